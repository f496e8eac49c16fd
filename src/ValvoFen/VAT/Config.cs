using System;

namespace ValvoFen
{
    // The e-invoicing API's access token for this run: Invoice.Login sets it, Submit and Cancel log in again after an hour.
    static class Config
    {
        public static string GeneratedAccessToken;
        public static DateTime TokenTime;
    }
}
