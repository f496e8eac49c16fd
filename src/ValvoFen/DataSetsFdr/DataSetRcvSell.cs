/*
 * Builds a DataSet named DataSetRcvSell with one item-line table, DataTableOfInv2, of sixteen
 * columns.
 */
using System.Data;

namespace ValvoFen
{
    public class DataSetRcvSell : DataSet
    {
        public DataSetRcvSell()
        {
            DataSetName = "DataSetRcvSell";
            DataTable table = Tables.Add("DataTableOfInv2");
            // Every column is string-typed, including price1, price2 and discount, so readers must
            // parse them.
            foreach (string column in new[] { "Item_Code", "Item_Name", "IN_Package", "Pack_QTY", "Pack_Price", "Store_", "Serial_", "Size_", "Color_", "Inv_Date", "Comment_", "Pack_Factor", "Pack_ID", "price1", "price2", "discount" })
                table.Columns.Add(column);
        }
    }
}
