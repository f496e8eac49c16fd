using System;
using System.Data;

namespace ValvoFen.DataSetsFdr
{
    // The JV screens' typed DataSet: JVDetailsEdit (UcEditOldJVs) and JVTbl (UcAddJV's lines), columns in the order the code indexes them.
    public class DataSetJV : DataSet
    {
        public DataSetJV()
        {
            Tables.Add(new JVTblDataTable("JVDetailsEdit", "ID Acc_Code Description referance remarks DepitAmount CreditAmount Curr CurrValue AmountEGP Location_Name HotelName TravelAgency InsuranceComp Split_Reference"));
        }

        public class JVTblDataTable : DataTable
        {
            public JVTblDataTable() : this("JVTbl", "JV_Num Description Comment remarks JournalType Transaction_Ref Period Acc_Code DepitAmount CreditAmount Curr CurrValue AmountEGP Acc_Name AddUser AddDate LocationName HotelName TravelAgency InsCompany AttachPath ID Ref") { }

            internal JVTblDataTable(string name, string columns) : base(name)
            {
                foreach (string column in columns.Split(' '))
                {
                    Columns.Add(column, column == "AddDate" ? typeof(DateTime) : " DepitAmount CreditAmount CurrValue AmountEGP ".Contains(" " + column + " ") ? typeof(decimal) : typeof(string));
                }
            }
        }
    }
}
