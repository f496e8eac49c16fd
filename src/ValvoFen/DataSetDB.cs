using System.Data;

namespace ValvoFen
{
    // The login's list of databases: table DBTbl, column DB_Name.
    class DataSetDB : DataSet
    {
        public DataSetDB()
        {
            Tables.Add("DBTbl").Columns.Add("DB_Name");
        }
    }
}
