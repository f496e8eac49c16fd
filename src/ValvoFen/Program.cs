using System;
using System.Configuration;
using System.Windows.Forms;

namespace ValvoFen
{
    static class Program
    {
        // The start: the login window; it hides itself when it opens the main window, and the program ends through Application.Exit.
        [STAThread]
        static void Main()
        {
            // Mono's Settings.Save writes the settings still on their defaults as empty; set each to its value so that they are kept.
            foreach (SettingsProperty p in Properties.Settings.Default.Properties) Properties.Settings.Default[p.Name] = Properties.Settings.Default[p.Name];
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LoginPage());
        }
    }
}
