/*
 * Process-wide session state held in static fields: user, session date, shift, stores, printers
 * and account codes. It also builds connection strings from the application settings. The state
 * lives for the whole process and is shared by every form and every DBClass instance, with no
 * locking or validation on the setters.
 */
using System;

namespace ValvoFen.ClassesFdr
{
    class GeneralVarClass
    {

        private static string userName_ = "";
        /// <summary>
        /// Set once when the type is first used, so the session date starts at that moment's date
        /// and time. CheckSysDate compares only its short-date form with today and with the last
        /// closing day.
        /// </summary>
        private static DateTime sysDate_ = DateTime.Now;
        /// <summary>
        /// Starts at 0 until a login or shift routine assigns it.
        /// </summary>
        private static int sheftNo_ = 0;
        private static string Period_ = "";
        private static string MainStore_ = "";
        private static string CustodyStore_ = "";
        private static string CasherPrinter_ = "";
        private static string OperationPrinter_ = "";
        private static string oneArea_ = "";
        private static string oneTable_ = "";
        /// <summary>
        /// Rebuilt from the settings on every read, so a settings change reaches each DBClass
        /// created afterwards. Timeout=30 is the connect timeout in seconds.
        /// </summary>
        public static string connString => "Data Source=" + Properties.Settings.Default["DBPath"].ToString() +
                ";Initial Catalog=" + Properties.Settings.Default["DBName"].ToString() +
                ";Persist Security Info=True;User ID=" + Properties.Settings.Default["DBUser"].ToString() +
                ";Password=" + Properties.Settings.Default["DBPass"].ToString() + ";Timeout=30";
        /// <summary>
        /// This string has no Initial Catalog, so the connection opens in the login's default
        /// database on the server.
        /// </summary>
        public static string LoginconnString => "Data Source=" + Properties.Settings.Default["DBPath"].ToString() + ";User ID=" + Properties.Settings.Default["DBUser"].ToString() +
                ";Password=" + Properties.Settings.Default["DBPass"].ToString() + ";Timeout=30";
        private static string currentLocation_ = "";
        private static string taxesAccountCode_ = "";
        private static string revenuAccountCode_ = "";

        /// <summary>
        /// Each property below only passes through to its backing field, and the empty-string
        /// defaults stand until something assigns them.
        /// </summary>
        public static string userName
        {
            get { return userName_; }
            set { userName_ = value; }
        }
        public static DateTime sysDate
        {
            get { return sysDate_; }
            set { sysDate_ = value; }
        }
        public static int sheftNo
        {
            get { return sheftNo_; }
            set { sheftNo_ = value; }
        }
        public static string Period
        {
            get { return Period_; }
            set { Period_ = value; }
        }
        public static string MainStore
        {
            get { return MainStore_; }
            set { MainStore_ = value; }
        }
        public static string CustodyStore
        {
            get { return CustodyStore_; }
            set { CustodyStore_ = value; }
        }
        public static string CasherPrinter
        {
            get { return CasherPrinter_; }
            set { CasherPrinter_ = value; }
        }
        public static string OperationPrinter
        {
            get { return OperationPrinter_; }
            set { OperationPrinter_ = value; }
        }

        public static string oneArea
        {
            get { return oneArea_; }
            set { oneArea_ = value; }
        }
        public static string oneTable
        {
            get { return oneTable_; }
            set { oneTable_ = value; }
        }


        public static string currentLocation
        {
            get { return currentLocation_; }
            set { currentLocation_ = value; }
        }
        public static string taxesAccountCode
        {
            get { return taxesAccountCode_; }
            set { taxesAccountCode_ = value; }
        }
        public static string revenuAccountCode
        {
            get { return revenuAccountCode_; }
            set { revenuAccountCode_ = value; }
        }


    }
}
