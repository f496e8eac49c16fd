using System;
using System.Data;

namespace ValvoFen.DataSetsFdr
{
    // The JV screens' typed DataSet: JVDetailsEdit (UcEditOldJVs) and JVTbl (UcAddJV's lines), columns in the order the code indexes them.
    public class DataSetJV : DataSet
    {
        public DataSetJV()
        {
            Tables.Add(AddColumns(new DataTable("JVDetailsEdit"), "ID Acc_Code Description referance remarks DepitAmount CreditAmount Curr CurrValue AmountEGP Location_Name HotelName TravelAgency InsuranceComp Split_Reference"));
        }

        // Amounts are decimals, AddDate a date, the rest strings (ID too: a line not saved yet has the ID "New").
        static DataTable AddColumns(DataTable table, string columns)
        {
            foreach (string column in columns.Split(' '))
            {
                table.Columns.Add(column, column == "AddDate" ? typeof(DateTime) : " DepitAmount CreditAmount CurrValue AmountEGP ".Contains(" " + column + " ") ? typeof(decimal) : typeof(string));
            }
            return table;
        }

        public class JVTblDataTable : DataTable
        {
            public JVTblDataTable() : base("JVTbl")
            {
                AddColumns(this, "JV_Num Description Comment remarks JournalType Transaction_Ref Period Acc_Code DepitAmount CreditAmount Curr CurrValue AmountEGP Acc_Name AddUser AddDate LocationName HotelName TravelAgency InsCompany AttachPath ID Ref");
            }
        }
    }
}
