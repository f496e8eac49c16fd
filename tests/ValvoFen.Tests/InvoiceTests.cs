/*
 * Tests the Invoice type end to end against a database and a local HTTP server that is launched
 * once for the whole run. Store writes an invoice and its two lines, and Submitted also submits it
 * and stores the returned UUID. Read and Row query the tables directly, so each assertion checks
 * what was persisted rather than what the objects hold. Eta points both API settings at the
 * launched server, and the submit and cancel tests then reach that server.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using ValvoFen.Properties;
using Xunit;

namespace ValvoFen.Tests
{
    public class InvoiceTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so both starts run before each one;
        /// Eta.Start returns at once after its first call.
        /// </summary>
        public InvoiceTests()
        {
            Db.Start();
            Eta.Start();
        }

        // Stores an invoice with two lines as a caller would: Invoice.Add, then its lines through Utils.SetData.
        static string Store(string internalId, string receiverName = "O'Neil Trading")
        {
            // The arguments follow Invoice.Add's order. The receiver name is passed through so a
            // test can check an apostrophe in it or leave it empty. The returned id is a string
            // that goes straight into the line SQL below.
            string id = Invoice.Add("0", "EG", "Cairo", "Nasr City", "Abbas St", "12", "11765", "2", "5", "Mall", "", "B", "987654321", receiverName,
                new DateTime(2024, 3, 5, 10, 30, 0), internalId, "PO-7", "", "NBE", "Cairo", "1001");
            // Both lines go in one INSERT with the id concatenated. The chair is 3 at 100.5 with a
            // discount rate of 10 and T4 1. The desk is 2 at 250 with 5 of items discount and T4
            // 3. Both have T1 14. SetData must report success or the test fails here.
            Assert.True(Utils.SetData("INSERT INTO InvoiceLine (InvoiceID, Description, ItemType, ItemCode, UnitType, Quantity, UnitValue, InternalCode, " +
                "ValueDifference, ItemsDiscount, DiscountRate, T1, T4) VALUES (" + id + ", N'Chair', 'EGS', 'EG-1-C', 'EA', 3, 100.5, 'C1', 0, 0, 10, 14, 1), (" +
                id + ", N'Desk', 'EGS', 'EG-1-D', 'EA', 2, 250, 'D1', 0, 5, 0, 14, 3)"));
            return id;
        }

        static string Submitted(string internalId, out string uuid)
        {
            string id = Store(internalId);
            Invoice invoice = Invoice.GetInvoice(id);
            // Submit returns the UUID the API accepted, and SetUuid writes it to the invoice row;
            // storing it must report success.
            uuid = invoice.Submit();
            Assert.True(invoice.SetUuid(id, uuid));
            return id;
        }

        static DataTable Read(string sql)
        {
            var dt = new DataTable();
            // Fill opens and closes the connection itself, so reads need no connection handling
            // here.
            new SqlDataAdapter(sql, Db.ConnString).Fill(dt);
            return dt;
        }

        /// <summary>
        /// Rows[0] throws when no invoice has that id, so a missing row fails the test at once.
        /// </summary>
        static DataRow Row(string id) => Read("SELECT * FROM Invoice WHERE InvoiceID = " + id).Rows[0];

        [Fact]
        public void AddStoresTheInvoiceAndReturnsItsId()
        {
            string id = Store("ADD-1");
            Assert.True(int.Parse(id) > 0);
            // The apostrophe in the default receiver name must come back unchanged, and the issue
            // time must keep its minutes.
            Assert.Equal("O'Neil Trading", Row(id)["ReceiverName"]);
            Assert.Equal(new DateTime(2024, 3, 5, 10, 30, 0), Row(id)["DateTimeIssued"]);
            Assert.Equal(2, Read("SELECT * FROM InvoiceLine WHERE InvoiceID = " + id).Rows.Count);
        }

        [Fact]
        public void GetInvoiceRebuildsLinesTaxesAndTotals()
        {
            var invoice = Invoice.GetInvoice(Store("GET-1"));
            // Region city, receiver id, internal id and bank account must be filled back from the
            // stored row.
            Assert.Equal(new[] { "Nasr City", "987654321", "GET-1", "1001" }, new[] { invoice.RegionCity, invoice.ReceiverId, invoice.InternalId, invoice.BankAccountNo });
            InvoiceLine chair = invoice.InvoiceLines[0], desk = invoice.InvoiceLines[1];
            // 3 x 100.5 less 10%; VAT 14% of the net total, withholding 1%.
            Assert.Equal(new[] { 301.5, 30.15, 271.35, 37.989, 2.7135, 306.6255 },
                new[] { chair.salesTotal, chair.discount.amount, chair.netTotal, chair.taxableItems[0].amount, chair.taxableItems[1].amount, chair.total });
            // 2 x 250 with 5 of items discount: withholding 3% of (net - items discount), and the items discount off the total.
            Assert.Equal(new[] { 500, 70, 14.85, 550.15 }, new[] { desk.netTotal, desk.taxableItems[0].amount, desk.taxableItems[1].amount, desk.total });
            // Per-type totals add the lines: T1 is 37.989 + 70 = 107.989, and T4 is 2.7135 + 14.85
            // = 17.5635.
            Assert.Equal(new[] { "T1 107.989", "T4 17.5635" }, invoice.TaxTotals.Select(t => t.taxType + " " + t.amount));
            // Sales are 301.5 + 500 = 801.5, the discount is only the chair's 30.15, and net is
            // 271.35 + 500 = 771.35.
            Assert.Equal(new[] { 801.5, 30.15, 771.35 }, new[] { invoice.TotalSalesAmount, invoice.TotalDiscountAmount, invoice.NetAmount });
            // The total is 306.6255 + 550.15 = 856.7755, compared to five decimal places because
            // the amounts are doubles.
            Assert.Equal(856.7755, invoice.TotalAmount, 5);
        }

        [Fact]
        public void SubmitLogsInAndSetUuidStoresTheAcceptedUuid()
        {
            Config.GeneratedAccessToken = null; // as the program starts: no token yet
            Config.TokenTime = default;
            string id = Submitted("SUB-1", out string uuid);
            // An accepted UUID is 26 upper-case letters or digits.
            Assert.Matches("^[0-9A-Z]{26}$", uuid);
            // With no token at the start, Submit had to log in and keep the new token in Config.
            Assert.NotNull(Config.GeneratedAccessToken);
            // The stored total comes back as a decimal, and Status reads OK after submit and
            // SetUuid.
            Assert.Equal(new object[] { uuid, 856.7755m, "OK" }, new[] { Row(id)["UUID"], Row(id)["TotalAmount"], Row(id)["Status"] });
            Ui.InCulture("de-DE", () => id = Submitted("SUB-1-DE", out uuid)); // a comma decimal separator
            // The stored total must not change when the culture writes decimals with a comma.
            Assert.Equal(856.7755m, Row(id)["TotalAmount"]);
        }

        [Fact]
        public void SubmitLogsInAgainWhenTheTokenIsAnHourOld()
        {
            Config.GeneratedAccessToken = "expired";
            // At 61 minutes the token is just past an hour old, so Submit must fetch a new token
            // instead of using this one.
            Config.TokenTime = DateTime.Now.AddMinutes(-61);
            Assert.NotEqual("", Invoice.GetInvoice(Store("SUB-2")).Submit());
            Assert.NotEqual("expired", Config.GeneratedAccessToken);
        }

        [Fact]
        public void SubmitOfADocumentTheApiRefusesReturnsNothing()
        {
            // An empty receiver name makes the API refuse the document, and Submit then returns
            // the empty string instead of a UUID.
            Assert.Equal("", Invoice.GetInvoice(Store("SUB-3", receiverName: "")).Submit());
        }

        [Fact]
        public void CancelCancelsTheAcceptedDocumentOnly()
        {
            string id = Submitted("CAN-1", out string uuid);
            // Console output is captured because the refusal texts are checked in it. The writer
            // and the URL are restored in finally, so other tests see neither change.
            TextWriter console = Console.Out, output = new StringWriter();
            string api = Settings.Default.EtaApiUrl;
            Console.SetOut(output);
            try
            {
                // An unknown UUID is refused and leaves the stored invoice's status as it was.
                Assert.False(Invoice.Cancel("UNKNOWN0000000000000000000", "Wrong invoice details"));
                Assert.Equal("OK", Row(id)["Status"]);
                Assert.True(Invoice.Cancel(uuid, "Wrong invoice details"));
                Assert.Equal("Canceled", Row(id)["Status"]);
                // A second cancel of the same UUID is refused too.
                Assert.False(Invoice.Cancel(uuid, "Wrong invoice details"));
                // A host the server does not serve answers with its own HTML page.
                Settings.Default.EtaApiUrl = api.Replace("127.0.0.1", "localhost");
                Assert.False(Invoice.Cancel(uuid, "Wrong invoice details"));
            }
            finally { Console.SetOut(console); Settings.Default.EtaApiUrl = api; }
            // Each refusal left its text in the captured output: not found, already cancelled, and
            // the wrong host's HTML page.
            Assert.Contains("Document not found", output.ToString());
            Assert.Contains("The document is already cancelled", output.ToString());
            Assert.Contains("<h1>Not Found (Not Found)</h1>", output.ToString());
        }
    }

    // The tax authority stand-in for the run, on a free port, with the program's two API settings pointed at it.
    static class Eta
    {
        static Process server;

        public static void Start()
        {
            // The lock keeps tests that run in parallel from launching two servers, and the null
            // check makes every later call return at once.
            lock (typeof(Eta))
            {
                if (server != null) return;
                // Launches the named server and receives, through port, the port it listens on.
                server = Db.Launch("EInvoicing", "ValvoFen.EInvoicing.dll", "", out int port);
                // The identity URL and the API URL both use this one server, on the loopback
                // address that the cancel test rewrites to localhost.
                Settings.Default.EtaIdUrl = Settings.Default.EtaApiUrl = "http://127.0.0.1:" + port;
            }
        }
    }
}
