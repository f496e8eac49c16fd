/*
 * Drives the server connection form on the UI thread. The first test checks that the form opens
 * showing the saved connection settings, and that its change button writes typed values back into
 * Settings.Default; the old values are restored afterwards. The second test creates two extra
 * databases, checks which names the database list offers, and checks that saving a folder path
 * writes it into three tables.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ValvoFen.Properties;
using Xunit;

namespace ValvoFen.Tests
{
    public class ServerConnectionTests
    {
        [Fact]
        public void OpensWithTheSettingsAndStoresWhatWasTyped()
        {
            Db.Start();
            Ui.Run(() =>
            {
                // Snapshot in the order DBPath, DBUser, DBPass, KeyWord, DBName; the finally block
                // restores by these indexes.
                var old = new[] { Settings.Default.DBPath, Settings.Default.DBUser, Settings.Default.DBPass, Settings.Default.KeyWord, Settings.Default.DBName };
                var form = new serverConnectionFrm();
                form.Show();
                Ui.Pump();
                Assert.Equal(Settings.Default.DBPath, Ui.Field<TextBox>(form, "serverIpTxt").Text);
                Assert.Equal(Settings.Default.DBUser, Ui.Field<TextBox>(form, "dbUserTxt").Text);
                Assert.Equal(Settings.Default.DBPass, Ui.Field<TextBox>(form, "dbPassTxt").Text);
                Assert.Equal(Settings.Default.KeyWord, Ui.Field<TextBox>(form, "keyWordTxt").Text);

                Ui.Field<TextBox>(form, "serverIpTxt").Text = "127.0.0.2";
                Ui.Field<TextBox>(form, "dbUserTxt").Text = "someone";
                Ui.Field<TextBox>(form, "keyWordTxt").Text = "Valvo";
                // DBPass is left as loaded, so only three settings are asserted, yet all five are
                // restored below.
                Ui.Click(Ui.Field<Control>(form, "changeServerInfoBtn"));
                try
                {
                    Assert.Equal("127.0.0.2", Settings.Default.DBPath);
                    Assert.Equal("someone", Settings.Default.DBUser);
                    Assert.Equal("Valvo", Settings.Default.KeyWord);
                }
                finally
                {
                    // Runs even when an assertion fails, and Save persists the restored values so
                    // later tests and runs see the original connection settings.
                    Settings.Default.DBPath = old[0]; Settings.Default.DBUser = old[1]; Settings.Default.DBPass = old[2];
                    Settings.Default.KeyWord = old[3]; Settings.Default.DBName = old[4];
                    Settings.Default.Save();
                    form.Dispose();
                }
            });
        }
    

        [Fact]
        public void ListsTheDatabasesOfTheKeyWordAndSavesTheFolderPath()
        {
            Db.Start();
            using (var c = new SqlConnection("Data Source=127.0.0.1," + Db.Port + ";User ID=sa;Password=" + Db.Password))
            {
                c.Open();
                new SqlCommand("CREATE DATABASE ValvoFenOld", c).ExecuteNonQuery();
                new SqlCommand("CREATE DATABASE OtherApp", c).ExecuteNonQuery();
            }
            Ui.Run(() =>
            {
                var form = new serverConnectionFrm();
                form.Show();
                Ui.Pump();
                // Sorted before comparing so the combo's order does not matter; OtherApp must be
                // left out of the list.
                var names = Ui.Field<ComboBox>(form, "DBcombo").Items.Cast<object>().Select(o => o.ToString()).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "ValvoFen", "ValvoFenOld" }, names);

                // The apostrophe checks that a quote inside the path reaches all three tables
                // unchanged.
                Ui.Field<TextBox>(form, "folderPathTxt").Text = "/tmp/it's here";
                Ui.Click(Ui.Field<Control>(form, "saveFolderPathBtn"));
                var db = new ClassesFdr.DBClass();
                Assert.Equal("/tmp/it's here", db.dataget("Select BackUp_Path1 From ShownFetures Where ID = 1", 0));
                Assert.Equal("/tmp/it's here", db.dataget("Select RptImgPath From Report1Tbl", 0));
                Assert.Equal("/tmp/it's here", db.dataget("Select imgpath1 From ImgLinks", 0));
                form.Dispose();
            });
        }
    }
}
