/*
 * Builds a DataSet named DataSetInvoicePOS with one item-line table, DataTableOfInv, of sixteen
 * columns.
 */
using System.Data;

namespace ValvoFen.DataSetsFdr
{
    public class DataSetInvoicePOS : DataSet
    {
        public DataSetInvoicePOS()
        {
            DataSetName = "DataSetInvoicePOS";
            DataTable table = Tables.Add("DataTableOfInv");
            // Columns.Add with only a name makes string columns, so quantities, prices and dates
            // are stored as text.
            foreach (string column in new[] { "Item_Code", "Item_Name", "OUT_Package", "Pack_QTY", "Pack_Price", "Store_", "Serial_", "Size_", "Color_", "Inv_Date", "Basic_", "Follow_Date", "Comment_", "Pack_Factor", "Pack_ID", "OnHand" })
                table.Columns.Add(column);
        }
    }
}
