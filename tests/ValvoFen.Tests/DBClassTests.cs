/*
 * Checks the program's DBClass data access against the run's database: dataget reading one cell or
 * a whole table and showing an error box, saveway running statements and refusing them on a moved
 * system date, and dataget writing a fetched table's edits back. Each test first calls Db.Start,
 * which also resets GeneralVarClass.sysDate, so the date one test moves does not reach the next.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;
using Xunit;

namespace ValvoFen.Tests
{
    public class DBClassTests
    {
        static object Scalar(string sql) => Db.Scalar(sql);

        [Fact]
        public void ReadsACellOrNullAndATable()
        {
            Db.Start();
            Ui.Run(() =>
            {
                var db = new DBClass();
                // The int argument is a column index into the first row, here Department; no row,
                // or a column that does not exist, gives null.
                Assert.Equal("Administrator", db.dataget("Select UserName, Department From usersTbl Where UserName = 'admin'", 1));
                Assert.Null(db.dataget("Select UserName From usersTbl Where UserName = 'nobody'", 0));
                Assert.Null(db.dataget("Select NoSuchColumn From usersTbl", 0));
                var dt = db.dataget("Select Curr, Value From CurrenciesTbl Where Curr = 'LE'", "get");
                Assert.Equal(1m, dt.Rows[0]["Value"]);
            });
        }

        [Fact]
        public void AFailingQueryShowsSqlServersError()
        {
            Db.Start();
            Ui.Run(() =>
            {
                using (var boxes = new Boxes())
                {
                    // A failing query still returns a DataTable, empty, after showing SQL Server's
                    // own message in a box captioned Error of DataGet.
                    var dt = new DBClass().dataget("Select * From NoSuchTable", "get");
                    Assert.Equal(0, dt.Rows.Count);
                    Assert.Equal("Error of DataGet", boxes.Captions[0]);
                    Assert.Contains("Invalid object name 'NoSuchTable'", boxes.Texts[0]);
                }
            });
        }

        [Fact]
        public void SavewayRunsAStatementAndShowsItsError()
        {
            Db.Start();
            Ui.Run(() =>
            {
                var db = new DBClass();
                db.saveway("Insert into Hotels (Hotel_name) Values (N'DB-Test Hotel')", "", 0);
                Assert.Equal(1, Scalar("Select COUNT(*) From Hotels Where Hotel_name = 'DB-Test Hotel'"));
                using (var boxes = new Boxes())
                {
                    db.saveway("Insert into Hotels (NoSuchColumn) Values (1)", "", 0);
                    Assert.Equal("SaveWay Error", boxes.Captions[0]);
                    // With the system date nine days back, saveway refuses even a valid insert
                    // with a Date Error box and writes nothing.
                    GeneralVarClass.sysDate = System.DateTime.Now.AddDays(-9); // a system date the closed days don't lead to
                    db.saveway("Insert into Hotels (Hotel_name) Values (N'DB-Late Hotel')", "", 0);
                    Assert.Equal("Date Error", boxes.Captions[1]);
                }
                Assert.Equal(0, Scalar("Select COUNT(*) From Hotels Where Hotel_name = 'DB-Late Hotel'"));
            });
        }

        [Fact]
        public void UpdateWritesBackTheEditsOfTheFetchedTable()
        {
            Db.Start();
            Ui.Run(() =>
            {
                var db = new DBClass();
                db.saveway("Insert into Location_Tbl (LocationName) Values (N'DB-A')", "", 0);
                db.saveway("Insert into Location_Tbl (LocationName) Values (N'DB-B')", "", 0);
                const string q = "Select * From Location_Tbl Where LocationName Like 'DB-%' Order By LocationID";
                var dt = db.dataget(q, "get");
                dt.Rows[0]["LocationName"] = "DB-A2";
                dt.Rows[1].Delete();
                dt.Rows.Add(null, "DB-C");
                // Update writes back the edits of the table this same DBClass returned for the
                // same query: one changed row, one deleted row and one added row whose null first
                // column is left for the database, leaving DB-A2 and DB-C.
                db.dataget(q, "Update");
                var names = db.dataget(q, "get");
                Assert.Equal(new[] { "DB-A2", "DB-C" }, new[] { names.Rows[0][1], names.Rows[1][1] });
                Assert.Equal(2, names.Rows.Count);
            });
        }
    }
}
