/*
 * Runs SQL on GeneralVarClass.connString: GetData fills a table from a query, and SetData runs a
 * statement with parameters on its own connection. Only a SqlException is caught. Its message goes
 * to the console, GetData then returns the table as far as it was filled, and SetData returns
 * false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ValvoFen.ClassesFdr;

namespace ValvoFen
{
    // Invoice's SQL on the program's database (GeneralVarClass.connString, as DBClass uses it).
    static class Utils
    {
        public static DataTable GetData(string sql)
        {
            DataTable dt = new DataTable();
            try
            {
                // SqlDataAdapter opens and closes the connection itself around Fill.
                new SqlDataAdapter(sql, GeneralVarClass.connString).Fill(dt);
            }
            catch (SqlException ex)
            {
                Console.WriteLine(ex.Message);
            }
            return dt;
        }

        // True when the statement changed a row.
        public static bool SetData(string sql, params SqlParameter[] prms)
        {
            using (SqlConnection sqlConn = new SqlConnection(GeneralVarClass.connString))
            {
                try
                {
                    sqlConn.Open();
                    SqlCommand sqlCom = new SqlCommand(sql, sqlConn);
                    sqlCom.Parameters.AddRange(prms);
                    // ExecuteNonQuery gives the rows affected, and -1 under SET NOCOUNT ON, so
                    // that case also returns false.
                    return sqlCom.ExecuteNonQuery() > 0;
                }
                catch (SqlException ex)
                {
                    Console.WriteLine(ex.Message);
                    return false;
                }
            }
        }
    }
}
