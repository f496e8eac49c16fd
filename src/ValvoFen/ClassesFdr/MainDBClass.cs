/*
 * Offers the same query and write helpers as DBClass, but against the database named by the
 * MainDBName setting, with a fixed sa login and the DBPass setting. None of these methods takes
 * SqlParameters, so every value must already be part of the query text. Writes still pass
 * CheckSysDate, which reads closingDaysTbl through this connection, meaning the main database. dt1
 * carries the last loaded table from a "get" read or a reload to the next update call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ValvoFen.ClassesFdr
{
    class MainDBClass
    {
        SqlConnection sqlConn = new SqlConnection();
        DataTable dt1 = new DataTable();
        public MainDBClass()
        {
            try
            {
                // This string has no Timeout entry, so SqlClient's default connect timeout applies
                // here instead of the 30 seconds used by GeneralVarClass.connString.
                string conn = "Data Source=" + Properties.Settings.Default["DBPath"].ToString() + ";Initial Catalog=" + Properties.Settings.Default["MainDBName"].ToString() + ";Persist Security Info=True;User ID=sa;Password=" + Properties.Settings.Default["DBPass"].ToString();
                SqlConnection sqlConn = new SqlConnection(conn);

                this.sqlConn = sqlConn;
            }
            catch
            {
                MessageBox.Show("Kindly check your connection");
            }

        }
        private bool CheckSysDate()
        {
            // The newest closing row in the main database gives the last closed day. No row
            // becomes null, and Convert.ToDateTime turns that into DateTime.MinValue.
            DateTime LastDate = Convert.ToDateTime((dataget("Select ss_Date, ([ss_Old]+[ss_In]) From closingDaysTbl Where ID = (Select MAX(ID) From closingDaysTbl)", 0)));

            if (DateTime.Now.ToShortDateString() != GeneralVarClass.sysDate.ToShortDateString())
            {
                // A session date differing from today passes only when it is exactly one day after
                // that closing. Failure shows a message, exits the application and returns false.
                if (LastDate.AddDays(1).ToShortDateString() != GeneralVarClass.sysDate.ToShortDateString())
                {
                    MessageBox.Show("System date error", "Date Error");
                    Application.Exit();
                    return false;
                }
            }
            return true;
        }

        public string dataget(string qry, int x)
        {
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(qry, this.sqlConn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // The first row's column x is returned as text, and any error, including an empty
                // result, gives null.
                var x1 = dt.Rows[0][x].ToString();
                return (x1);
            }
            catch (Exception)
            {

                return (null);
            }

        }
        public DataTable dataget(string qry1, string state)
        {
            SqlDataAdapter da = new SqlDataAdapter(qry1, this.sqlConn);
            if (state == "get")
            {
                DataTable dt = new DataTable();
                try
                {
                    da.Fill(dt);

                    dt1 = dt;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "Error of DataGet");

                }
                return (dt);
            }
            else
            {
                if (!CheckSysDate()) return (null);
                try
                {
                    SqlCommandBuilder sqlCom = new SqlCommandBuilder(da);
                    // This writes back dt1, so the caller must edit the table returned by a prior
                    // "get" on this instance, with qry1 selecting that same table.
                    da.Update(dt1);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }

                return (null);
            }

        }
        public void saveway(string qry1, string qry2, int y)
        {
            SqlCommand sqlCom = new SqlCommand();
            sqlCom.Connection = sqlConn;
            sqlCom.CommandText = qry1;
            try
            {

                // The literal "First Time" in qry2 skips the date check. When y == 1, qry2 is
                // instead run as a select that replaces dt1.
                if (qry2 != "First Time")
                {
                    if (!CheckSysDate()) return;
                }
                sqlConn.Open();
                sqlCom.ExecuteNonQuery();
                sqlConn.Close();
                if (y == 1)
                {
                    SqlDataAdapter da = new SqlDataAdapter(qry2, this.sqlConn);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    dt1 = dt;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "SaveWay Error");
                // The connection is closed on failure too, so the next Open on this instance does
                // not find it already open.
                sqlConn.Close();
            }

        }
    }
}
