/*
 * Defines a DataSet with one table, DataTable2: an int EmpID, three string columns, twelve int
 * columns named by number and three int totals.
 */
using System;
using System.Data;

namespace ValvoFen.UControlsHR
{
    class DataSetAttendance : DataSet
    {
        public DataSetAttendance()
        {
            DataTable dataTable2 = Tables.Add("DataTable2");
            dataTable2.Columns.Add("EmpID", typeof(int));
            foreach (string c in new[] { "EmpName", "Location", "Department" }) dataTable2.Columns.Add(c);
            // The loop runs m = 1 to 12 inclusive, giving columns "1" through "12".
            for (int m = 1; m <= 12; m++) dataTable2.Columns.Add(m.ToString(), typeof(int));
            foreach (string c in new[] { "Total", "HolidaysPerYear", "Remaining" }) dataTable2.Columns.Add(c, typeof(int));
        }
    }
}
