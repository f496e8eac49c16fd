/*
 * Represents a sales invoice that is stored in SQL tables and sent to a remote invoicing API. Add
 * inserts the header row and returns its new identity. GetInvoice rebuilds an Invoice, with its
 * lines, from a joined query. Submit serializes the invoice through CreateBody and posts it, and
 * SetUuid then records the returned UUID, the computed TotalAmount and an OK status. Cancel asks
 * the API to cancel a document by UUID and, when the API confirms, marks the row through
 * SetCancel. Submit and Cancel share a bearer token held in Config, which Login refreshes once the
 * stored TokenTime is an hour old or more.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
namespace ValvoFen
{
    /// <summary>
    /// Holds the header fields plus the line list. Every total below is recomputed from
    /// InvoiceLines on each read, so the list must be set before any total, CreateBody or SetUuid
    /// is used, because a foreach over a null list throws.
    /// </summary>
    public class Invoice
    {
        //Header
        public string BranchID { get; set; }
        /// <summary>
        /// Country through AdditionalInformation are the receiver's address; CreateBody copies them
        /// into the Receiver block under the same names.
        /// </summary>
        public string Country { get; set; }
        public string Governate { get; set; }
        public string RegionCity { get; set; }
        public string Street { get; set; }
        public string BuildingNumber { get; set; }
        public string PostalCode { get; set; }
        public string Floor { get; set; }
        public string Room { get; set; }
        public string Landmark { get; set; }
        public string AdditionalInformation { get; set; }
        /// <summary>
        /// These three fill the Receiver block's Type, ID and Name members in CreateBody.
        /// </summary>
        public string ReceiverType { get; set; }
        public string ReceiverId { get; set; }
        public string ReceiverName { get; set; }
        public DateTime DateTimeIssued { get; set; }
        public string InternalId { get; set; }
        public string PurchaseOrderReference { get; set; }
        public string PurchaseOrderDescription { get; set; }
        /// <summary>
        /// The bank fields are written by Add and read back by GetInvoice, but CreateBody does not
        /// include them in the submitted JSON.
        /// </summary>
        public string BankName { get; set; }
        public string BankAddress { get; set; }
        public string BankAccountNo { get; set; }

        //Items
        public List<InvoiceLine> InvoiceLines { get; set; }
        /// <summary>
        /// Sums each line's discount amount, then rounds to 5 decimals with midpoints away from
        /// zero; for example, 2.3333333 + 1.6666666 = 3.9999999 becomes 4.
        /// </summary>
        public double TotalDiscountAmount
        {
            get
            {
                double total = 0;
                foreach (InvoiceLine invoiceline in InvoiceLines)
                {
                    total += invoiceline.discount.amount;
                }
                return Math.Round(total, 5, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Unlike the discount total, this sum is not rounded here; NetAmount rounds only the
        /// difference.
        /// </summary>
        public double TotalSalesAmount
        {
            get
            {
                double total = 0;
                foreach (InvoiceLine invoiceline in InvoiceLines)
                {
                    total += invoiceline.salesTotal;
                }
                return total;
            }
        }

        /// <summary>
        /// Example: sales of 1000 and discounts summing to 50.123456 give a discount total of
        /// 50.12346 and a net of 949.87654.
        /// </summary>
        public double NetAmount
        {
            get { return Math.Round((TotalSalesAmount - TotalDiscountAmount), 5, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Delegates to TaxTotal.Calculate on every read, so each access, including serialization,
        /// recomputes the totals from the current lines.
        /// </summary>
        public List<TaxTotal> TaxTotals
        {
            get { return TaxTotal.Calculate(InvoiceLines); }
        }

        /// <summary>
        /// Sums line totals and subtracts ExtraDiscountAmount without rounding; lines of 570 and
        /// 430 with an extra discount of 25 give 975. This is the value that SetUuid stores.
        /// </summary>
        public double TotalAmount
        {
            get
            {
                double total = 0;
                foreach (InvoiceLine invoiceline in InvoiceLines)
                {
                    total += invoiceline.total;
                }
                return total - ExtraDiscountAmount;
            }
        }

        /// <summary>
        /// Neither the constructor nor GetInvoice sets this value, so it stays 0 unless a caller
        /// assigns it.
        /// </summary>
        public double ExtraDiscountAmount { get; set; }

        /// <summary>
        /// Computed the same way as TotalDiscountAmount, but CreateBody sends a literal 0 for this
        /// field rather than reading this property.
        /// </summary>
        public double TotalItemsDiscountAmount
        {
            get
            {
                double total = 0;
                foreach (InvoiceLine invoiceline in InvoiceLines)
                {
                    total += invoiceline.discount.amount;
                }
                return Math.Round(total, 5, MidpointRounding.AwayFromZero);

            }
        }
        /// <summary>
        /// Copies each argument as given, with no checks. The list is kept by reference, so later
        /// changes to it change every computed total.
        /// </summary>
        public Invoice(string branchId, string country, string governate, string regionCity, string street, string buildingNumber, string postalCode, string floor, string room, string landmark, string additionalInformation,
            string receiverType, string receiverId, string receiverName,
            DateTime dateTimeIssued, string internalId, string purchaseOrderRef, string purchaseOrderDescription, string bankName, string bankAddress, string bankAccountNo,
            List<InvoiceLine> invoiceLines)
        {
            this.BranchID = branchId;
            this.Country = country;
            this.Governate = governate;
            this.RegionCity = regionCity;
            this.Street = street;
            this.BuildingNumber = buildingNumber;
            this.PostalCode = postalCode;
            this.Floor = floor;
            this.Room = room;
            this.Landmark = landmark;
            this.AdditionalInformation = additionalInformation;

            this.ReceiverType = receiverType;
            this.ReceiverId = receiverId;
            this.ReceiverName = receiverName;

            this.DateTimeIssued = dateTimeIssued;
            this.InternalId = internalId;
            this.PurchaseOrderReference = purchaseOrderRef;
            this.PurchaseOrderDescription = purchaseOrderDescription;
            this.BankName = bankName;
            this.BankAddress = bankAddress;
            this.BankAccountNo = bankAccountNo;

            this.InvoiceLines = invoiceLines;

        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s. A null input returns null, which string concatenation turns into an empty
        /// string, so a null argument is stored as ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static string Add(string branchId, string country, string governate, string regionCity, string street, string buildingNumber, string postalCode, string floor, string room, string landmark, string additionalInformation,
            string receiverType, string receiverId, string receiverName,
            DateTime dateTimeIssued, string internalId, string purchaseOrderRef, string purchaseOrderDescription, string bankName, string bankAddress, string bankAccountNo)
        {
            // Most text values go into N'' literals, while Country, PostalCode, ReceiverType and
            // ReceiverID use plain '' literals. The date is written as yyyy-MM-dd HH:mm:ss on a
            // 24-hour clock.
            string sql = "INSERT INTO Invoice (BranchID, Country, Governate, RegionCity, Street, BuildingNumber, PostalCode, [Floor], Room, Landmark, AdditionalInformation, ReceiverType, ReceiverID, ReceiverName, DateTimeIssued, InternalId, PurchaseOrderReference, PurchaseOrderDescription, BankName, BankAddress, BankAccountNo) " +
                "VALUES (N'" + SqlText(branchId) + "', '" + SqlText(country) + "', N'" + SqlText(governate) + "', N'" + SqlText(regionCity) + "', N'" + SqlText(street) + "', N'" + SqlText(buildingNumber) + "', '" + SqlText(postalCode) + "', N'" + SqlText(floor) + "', N'" + SqlText(room) + "', N'" + SqlText(landmark) + "', N'" + SqlText(additionalInformation) + "', '"
                + SqlText(receiverType) + "', '" + SqlText(receiverId) + "', " + string.Format("N'{0}', '{1:yyyy-MM-dd HH:mm:ss}', ", SqlText(receiverName), dateTimeIssued) + "N'" + SqlText(internalId) + "', N'" + SqlText(purchaseOrderRef) + "', N'" + SqlText(purchaseOrderDescription) + "', N'" + SqlText(bankName) + "', N'" + SqlText(bankAddress) + "', N'" + SqlText(bankAccountNo) + "'); SELECT @@IDENTITY; ";
            // GetData runs the whole batch; the trailing SELECT supplies the row read below.
            DataTable dt = Utils.GetData(sql);
            if (dt.Rows.Count == 0)
                return "";
            else
                return dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// Works as an instance method because it reads this invoice's TotalAmount. The row it
        /// updates is chosen by the invoiceId argument, not by any value held on the object.
        /// </summary>
        public bool SetUuid(string invoiceId, string uuid)
        {
            // The UUID and invoice id are inlined as quoted literals, while TotalAmount is passed
            // as an SqlParameter converted to decimal.
            string sql = string.Format("UPDATE Invoice SET TotalAmount = @TotalAmount, UUID = N'{0}', [Status] = 'OK' ", SqlText(uuid)) +
                "WHERE InvoiceID = N'" + SqlText(invoiceId) + "';";
            return Utils.SetData(sql, new SqlParameter("@TotalAmount", Convert.ToDecimal(TotalAmount)));
        }

        /// <summary>
        /// Sets Status to Canceled on every row carrying this UUID. Cancel calls it only after the
        /// API confirms the cancellation.
        /// </summary>
        public static bool SetCancel(string uuid)
        {
            string sql = "UPDATE Invoice SET [Status] = 'Canceled' WHERE UUID = N'" + SqlText(uuid) + "';";
            return Utils.SetData(sql);
        }

        /// <summary>
        /// Requests a token with the client-credentials grant as a form-encoded body, blocking on
        /// the async call through GetAwaiter().GetResult().
        /// </summary>
        public static bool Login()
        {
            var tokenRequest = new[] {
                new KeyValuePair<string, string>("grant_type", "client_credentials"),
                new KeyValuePair<string, string>("client_id", "<CLIENT_ID>"),
                new KeyValuePair<string, string>("client_secret", "<CLIENT_SECRET>"),
                new KeyValuePair<string, string>("scope", "InvoicingAPI")
            };
            string url = Properties.Settings.Default.EtaIdUrl + "/connect/token";
            HttpClient httpClient = new HttpClient();
            try
            {
                HttpResponseMessage result = httpClient.PostAsync(url, new FormUrlEncodedContent(tokenRequest)).GetAwaiter().GetResult();
                String response = result.Content.ReadAsStringAsync().Result;
                // Only a 200 response counts as success; any other status falls through to the
                // final return false.
                if (result.StatusCode == HttpStatusCode.OK)
                {
                    dynamic objResponse = JObject.Parse(response);
                    // TokenTime is reset only when the returned token differs from the stored one,
                    // so the one-hour check in Submit and Cancel counts from when a new token
                    // first arrived.
                    if (Config.GeneratedAccessToken != objResponse.access_token.ToString())
                    {
                        Config.TokenTime = System.DateTime.Now;
                        Config.GeneratedAccessToken = objResponse.access_token.ToString();
                    }
                    return true;
                }
            }
            catch (WebException ex)
            {
                Stream responseStream = ex.Response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);
                string response = reader.ReadToEnd();
                dynamic objResponse = JObject.Parse(response);
                return false;
            }
            catch (Exception ex)
            {
                // Any other failure is written to the console and reported as false.
                Console.WriteLine(ex.Message);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Refreshes the token when it is an hour old or more; the result of Login is not checked
        /// before the request is sent.
        /// </summary>
        public static bool Cancel(string uuid, string reason)
        {
            if ((DateTime.Now - Config.TokenTime).TotalHours >= 1)
            {
                Login();
            }
            // Serialized to {"status":"cancelled","reason":...} with the caller's reason.
            var cancellation = new
            {
                status = "cancelled",
                reason = reason
            };
            string body = JsonConvert.SerializeObject(cancellation);
            // The UUID is appended to the path exactly as given.
            string url = Properties.Settings.Default.EtaApiUrl + "/api/v1.0/documents/state/" + uuid + "/state";
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            httpWebRequest.Method = "PUT";
            byte[] data = System.Text.Encoding.UTF8.GetBytes(body);
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.ContentLength = data.Length;
            httpWebRequest.Headers.Add("Authorization", "Bearer " + Config.GeneratedAccessToken);
            httpWebRequest.Headers.Add("cache-control", "no-cache");
            httpWebRequest.UserAgent = "swap-erp";
            httpWebRequest.Accept = "*/*";
            httpWebRequest.Headers.Add("Accept-Encoding", "gzip, deflate, br");
            httpWebRequest.KeepAlive = true;
            try
            {
                using (Stream stream = httpWebRequest.GetRequestStream())
                    stream.Write(data, 0, data.Length);

                var response = (HttpWebResponse)httpWebRequest.GetResponse();
                Stream responseStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);
                string result = reader.ReadToEnd();
                // Success requires both status 200 and a body of exactly "true". Only then is the
                // database row marked Canceled; any other body returns false and leaves the row
                // unchanged.
                if (response.StatusCode == HttpStatusCode.OK && result == "true")
                {
                    SetCancel(uuid);
                    return true;
                }
                return false;
            }
            catch (WebException ex)
            {
                // When no response was received, such as after a connection failure, there is no
                // body to read, so the method returns false at once.
                if (ex.Response == null)
                    return false;
                Stream responseStream = ex.Response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);
                string errorBody = reader.ReadToEnd();
                // Tries to print error.message and error.details from a JSON error body. If
                // parsing or member access fails, the raw body is printed instead.
                try
                {
                    dynamic objResponse = JObject.Parse(errorBody);
                    dynamic message = objResponse.error.message + " " + objResponse.error.details;
                    Console.WriteLine(message);
                }
                catch (Exception)
                {
                    Console.WriteLine(errorBody);
                }
                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Returns the UUID of the first accepted document, or "" on any status other than 202 or
        /// on any exception. A caller can then pass the UUID to SetUuid.
        /// </summary>
        public string Submit()
        {
            if ((System.DateTime.Now - Config.TokenTime).TotalHours >= 1)
            {
                Login();
            }

            // CreateBody reads every computed total, so InvoiceLines must be populated before this
            // call.
            string body = CreateBody();
            string url = Properties.Settings.Default.EtaApiUrl + "/api/v1/documentsubmissions";
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            httpWebRequest.Method = "POST";
            byte[] data = System.Text.Encoding.UTF8.GetBytes(body);
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.ContentLength = data.Length;
            httpWebRequest.Headers.Add("Authorization", "Bearer " + Config.GeneratedAccessToken);
            httpWebRequest.Headers.Add("cache-control", "no-cache");
            httpWebRequest.UserAgent = "swap-erp";
            httpWebRequest.Accept = "*/*";
            httpWebRequest.Headers.Add("Accept-Encoding", "gzip, deflate, br");
            httpWebRequest.KeepAlive = true;

            try
            {
                using (Stream stream = httpWebRequest.GetRequestStream())
                    stream.Write(data, 0, data.Length);

                var response = (HttpWebResponse)httpWebRequest.GetResponse();
                Stream responseStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream);
                string result = reader.ReadToEnd();
                // The body is parsed before the status is checked, so a non-JSON reply throws and
                // is caught below, returning "". Error statuses make GetResponse throw and reach
                // the same catch.
                dynamic objResponse = JObject.Parse(result);
                if (response.StatusCode == HttpStatusCode.Accepted)
                {
                    // Only the first entry of acceptedDocuments is read, matching the single
                    // document that CreateBody builds.
                    return objResponse.acceptedDocuments[0].uuid.ToString();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return "";
            }
            return "";
        }
        /// <summary>
        /// Builds anonymous objects for Json.NET, which uses each member name as written as the
        /// JSON key.
        /// </summary>
        private string CreateBody()
        {
            // Issuer block: fixed values, except Branch_ID, which comes from BranchID.
            var from = new
            {
                Address = new
                {
                    Branch_ID = BranchID,
                    Country = "EG",
                    Governate = "Red Sea",
                    RegionCity = "Hurghada",
                    Street = "Sample Street",
                    BuildingNumber = "1",
                    PostalCode = "84511",
                    Floor = "0",
                    Room = "0",
                    Landmark = "Sample Landmark",
                    AdditionalInformation = ""
                },
                Type = "B",
                ID = "000000000",
                Name = "Sample Trading Company"
            };
            // Receiver block: taken entirely from this invoice's header properties.
            var to = new
            {
                Address = new
                {
                    Country = Country,
                    Governate = Governate,
                    RegionCity = RegionCity,
                    Street = Street,
                    BuildingNumber = BuildingNumber,
                    PostalCode = PostalCode,
                    Floor = Floor,
                    Room = Room,
                    Landmark = Landmark,
                    AdditionalInformation = AdditionalInformation
                },
                Type = ReceiverType,
                ID = ReceiverId,
                Name = ReceiverName
            };
            var submission = new
            {
                Documents = new[]
                {
                new
                {
                    // DocumentType, its version and the activity code are fixed. The totals are
                    // read through the properties, so TaxTotals is calculated at this point.
                    Issuer = from,
                    Receiver = to,
                    DocumentType = "I",
                    DocumentTypeVersion = "0.9",
                    DateTimeIssued = DateTimeIssued.ToString("yyyy-MM-ddTHH:mm:ssZ"),
                    TaxpayerActivityCode = "4690",
                    InternalID = InternalId,
                    PurchaseOrderReference = PurchaseOrderReference,
                    PurchaseOrderDescription = PurchaseOrderDescription,
                    InvoiceLines = InvoiceLines,
                    TotalDiscountAmount = TotalDiscountAmount,
                    TotalSalesAmount = TotalSalesAmount,
                    NetAmount = NetAmount,
                    TaxTotals = TaxTotals,
                    TotalAmount = TotalAmount,
                    ExtraDiscountAmount = ExtraDiscountAmount,
                    TotalItemsDiscountAmount = 0
                }
                }
            };
            return JsonConvert.SerializeObject(submission);

        }

        /// <summary>
        /// An inner join returns one row per line, so an invoice with no lines yields no rows, and
        /// the method returns null.
        /// </summary>
        public static Invoice GetInvoice(string invoiceId)
        {
            string sql = "SELECT * FROM Invoice JOIN InvoiceLine ON Invoice.InvoiceID = InvoiceLine.InvoiceID WHERE Invoice.InvoiceID = N'" + SqlText(invoiceId) + "'";
            DataTable dt = Utils.GetData(sql);
            List<InvoiceLine> invoiceLines = new List<InvoiceLine>();
            foreach (DataRow dr in dt.Rows)
            {
                // Convert.ToInt32 turns a fractional stored quantity into a whole number, rounding
                // midpoints to even.
                int quantity = Convert.ToInt32(dr["Quantity"]);
                // The currency is fixed as EGP for every line.
                UnitValue unitValue = new UnitValue("EGP", Convert.ToDouble(dr["UnitValue"]));
                double discountRate = Convert.ToDouble(dr["DiscountRate"]);
                double t1Rate = Convert.ToDouble(dr["T1"]);
                double t4Rate = Convert.ToDouble(dr["T4"]);
                // The discount is built from the stored rate and the gross amount, quantity times
                // amountEGP.
                Discount discount = new Discount(discountRate, quantity * unitValue.amountEGP);
                List<TaxableItem> taxableItems = new List<TaxableItem>();
                // T1 and T4 share the same base, gross minus discount.amount; for example, 3 × 100
                // with a discount of 30 gives 270 for each. Their subtype codes are fixed.
                taxableItems.Add(new TaxableItem("T1", quantity * unitValue.amountEGP - discount.amount, "V009", t1Rate));
                taxableItems.Add(new TaxableItem("T4", quantity * unitValue.amountEGP - discount.amount, "W004", t4Rate));
                InvoiceLine invoiceLine = new InvoiceLine(dr["Description"].ToString(), dr["ItemType"].ToString(), dr["ItemCode"].ToString(), dr["UnitType"].ToString(), quantity, unitValue, dr["InternalCode"].ToString(),
                    Convert.ToDouble(dr["ValueDifference"]), Convert.ToDouble(dr["ItemsDiscount"]), discount, taxableItems);
                invoiceLines.Add(invoiceLine);
            }
            // Checked after the loop; with zero rows the loop does nothing and null is returned
            // here.
            if (dt.Rows.Count == 0)
                return null;
            // Header values are taken from the first row, since the join repeats them on every
            // line row.
            string BranchID = dt.Rows[0]["BranchID"].ToString();
            string Country = dt.Rows[0]["Country"].ToString();
            string Governate = dt.Rows[0]["Governate"].ToString();
            string RegionCity = dt.Rows[0]["RegionCity"].ToString();
            string Street = dt.Rows[0]["Street"].ToString();
            string BuildingNumber = dt.Rows[0]["BuildingNumber"].ToString();
            string PostalCode = dt.Rows[0]["PostalCode"].ToString();
            string Floor = dt.Rows[0]["Floor"].ToString();
            string Room = dt.Rows[0]["Room"].ToString();
            string Landmark = dt.Rows[0]["Landmark"].ToString();
            string AdditionalInformation = dt.Rows[0]["AdditionalInformation"].ToString();
            string ReceiverType = dt.Rows[0]["ReceiverType"].ToString();
            string ReceiverId = dt.Rows[0]["ReceiverID"].ToString();
            string ReceiverName = dt.Rows[0]["ReceiverName"].ToString();
            DateTime DateTimeIssued = Convert.ToDateTime(dt.Rows[0]["DateTimeIssued"]);
            string InternalId = dt.Rows[0]["InternalID"].ToString();
            string PurchaseOrderReference = dt.Rows[0]["PurchaseOrderReference"].ToString();
            string PurchaseOrderDescription = dt.Rows[0]["PurchaseOrderDescription"].ToString();
            string BankName = dt.Rows[0]["BankName"].ToString();
            string BankAddress = dt.Rows[0]["BankAddress"].ToString();
            string BankAccountNo = dt.Rows[0]["BankAccountNo"].ToString();
            return new Invoice(BranchID, Country, Governate, RegionCity, Street, BuildingNumber, PostalCode, Floor, Room, Landmark, AdditionalInformation,
                ReceiverType, ReceiverId, ReceiverName,
                DateTimeIssued, InternalId, PurchaseOrderReference, PurchaseOrderDescription, BankName, BankAddress, BankAccountNo, invoiceLines);
        }
    }
}
