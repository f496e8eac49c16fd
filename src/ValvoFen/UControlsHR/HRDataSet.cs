/*
 * Defines a DataSet with one table, SalariesTbl: an int EmpID, four string columns, eight decimal
 * money columns and a string CST.
 */
using System;
using System.Data;

namespace ValvoFen.UControlsHR
{
    class HRDataSet : DataSet
    {
        public HRDataSet()
        {
            DataTable salariesTbl = Tables.Add("SalariesTbl");
            salariesTbl.Columns.Add("EmpID", typeof(int));
            foreach (string c in new[] { "Period", "EmpName", "Department", "Position" }) salariesTbl.Columns.Add(c);
            foreach (string c in new[] { "Salary", "Accom_Allowance", "Meals_Allowance", "Trans_Allowance", "Deductions", "Insurance", "Taxes", "Total_Salary" }) salariesTbl.Columns.Add(c, typeof(decimal));
            // Added with no type, so CST is a string column.
            salariesTbl.Columns.Add("CST");
        }
    }
}
