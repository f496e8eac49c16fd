/*
 * Shows three database tables in three grids and saves them back. Load fills each grid from its
 * query through dataget with "get". The Save button calls dataget with "Update" for the same three
 * queries, shows a message, then reloads the grids. Each grid's query goes through its own DBClass
 * instance, and that same instance handles its "Update" call.
 */
using System;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;

namespace ValvoFen
{
    public partial class AminPageFrm : DevExpress.XtraEditors.XtraForm
    {
        DBClass DBObjectFet = new DBClass();
        DBClass DBObjectDep = new DBClass();
        DBClass DBObjectJour = new DBClass();
        string fetQry = "Select * From ShownFetures";
        string depQry = "Select * From Emp_Dep_Tbl";
        string jourQry = "Select * From JornalTypes_Tbl";

        public AminPageFrm()
        {
            InitializeComponent();
        }

        private void AminPageFrm_Load(object sender, EventArgs e)
        {
            GetData();
        }

        void GetData()
        {
            gridControlFet.DataSource = DBObjectFet.dataget(fetQry, "get");
            gridControlDep.DataSource = DBObjectDep.dataget(depQry, "get");
            gridControlJour.DataSource = DBObjectJour.dataget(jourQry, "get");
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            DBObjectFet.dataget(fetQry, "Update");
            DBObjectDep.dataget(depQry, "Update");
            DBObjectJour.dataget(jourQry, "Update");
            MessageBox.Show("Done", "Save");
            // Reloading sets each grid's DataSource again from what dataget returns for the same
            // query after the three updates.
            GetData();
        }
    }
}
