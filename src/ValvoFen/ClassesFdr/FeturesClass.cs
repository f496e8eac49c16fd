/*
 * Fixed feature switches read by the rest of the program, held as "Yes"/"No" text, "POS", or
 * booleans. Text values compare case-sensitively, and HR holds "NO".
 */
namespace ValvoFen.ClassesFdr
{
    class FeturesClass
    {
        public static string ShowHotels = "No";
        public static string ShowTravelAg = "No";
        public static string ShowInsComp = "No";
        public static string HR = "NO";
        public static string Accounts = "Yes";
        public static string TaxFeture = "Yes";
        public static string ScrapFeture = "No";
        public static string BarCode = "No";
        public static string OperationSPA = "Yes";
        public static string ChangeInvDate = "No";
        public static string OfficeOrPOS = "POS";
        public static bool Tourism = false;
        public static bool Inventory = true;
    }
}
