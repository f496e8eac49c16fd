/*
 * Defines a plain DataSet with two fixed tables, whose column types are picked from the column
 * names.
 */
using System;
using System.Data;

namespace ValvoFen.UControlsInventory
{
    // The daily report's tables, their columns in the order UcDailyReport fills them.
    public class DataSetDailyReport : DataSet
    {
        public DataSetDailyReport()
        {
            DataSetName = "DataSetDailyReport";
            Add("SellingReportTbl", "InvNo", "Contact", "Item", "Package", "QTY", "Price", "Total", "Date", "StockPlace", "DepNo", "DepName",
                "AddUser", "Sheft", "Currency", "CurrencyRate", "SalesName", "MasseurName");
            // Shares most columns with the selling table, but replaces StockPlace with MonySave,
            // adds LastAmount and the report currency pair, and puts Sheft last.
            Add("PLReportTbl", "InvNo", "Contact", "Item", "Package", "QTY", "Price", "Total", "Date", "MonySave", "DepNo", "DepName", "LastAmount",
                "AddUser", "Currency", "CurrencyRate", "SalesName", "MasseurName", "ReportCurrency", "ReportCurrencyRate", "Sheft");
        }

        void Add(string table, params string[] columns)
        {
            DataTable t = Tables.Add(table);
            // Date is DateTime. QTY, Price, Total, LastAmount and any name ending in "Rate"
            // (CurrencyRate, ReportCurrencyRate) are decimal. All others, including InvNo and
            // DepNo, are string.
            foreach (string c in columns)
                t.Columns.Add(c, c == "Date" ? typeof(DateTime) : c == "QTY" || c == "Price" || c == "Total" || c == "LastAmount" || c.EndsWith("Rate") ? typeof(decimal) : typeof(string));
        }
    }
}
