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
            Ui.Run(() =>
            {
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
                Ui.Click(Ui.Field<Control>(form, "changeServerInfoBtn"));
                try
                {
                    Assert.Equal("127.0.0.2", Settings.Default.DBPath);
                    Assert.Equal("someone", Settings.Default.DBUser);
                    Assert.Equal("Valvo", Settings.Default.KeyWord);
                }
                finally
                {
                    Settings.Default.DBPath = old[0]; Settings.Default.DBUser = old[1]; Settings.Default.DBPass = old[2];
                    Settings.Default.KeyWord = old[3]; Settings.Default.DBName = old[4];
                    Settings.Default.Save();
                    form.Dispose();
                }
            });
        }
    }
}
