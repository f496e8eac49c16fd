/*
 * Fills the labels on load: "Welcome " plus GeneralVarClass.userName, and GeneralVarClass.sysDate
 * in the current culture's short date form.
 */
using System;
using DevExpress.XtraEditors;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControls
{
    // The page the Accounts, Administrator and General departments land on.
    public partial class UcWelcomePage : XtraUserControl
    {
        public UcWelcomePage()
        {
            InitializeComponent();
        }

        private void UcWelcomePage_Load(object sender, EventArgs e)
        {
            welcomeLbl.Text = "Welcome " + GeneralVarClass.userName;
            sysDateLbl.Text = "System Date is : " + GeneralVarClass.sysDate.ToShortDateString();
        }
    }
}
