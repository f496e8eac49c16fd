using System.Data;

namespace ValvoFen
{
    public class DataSetRcvSell : DataSet
    {
        public DataSetRcvSell()
        {
            DataSetName = "DataSetRcvSell";
            DataTable t = Tables.Add("DataTableOfInv2");
            foreach (string c in new[] { "Item_Code", "Item_Name", "IN_Package", "Pack_QTY", "Pack_Price", "Store_", "Serial_", "Size_", "Color_", "Inv_Date", "Comment_", "Pack_Factor", "Pack_ID", "price1", "price2", "discount" })
                t.Columns.Add(c);
        }
    }
}
