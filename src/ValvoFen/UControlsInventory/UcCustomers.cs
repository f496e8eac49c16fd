/*
 * Edits a contact table in an editable grid, with add, save and delete buttons gated by permission
 * strings. It defaults to Customers with customer_ columns. The internal constructor retargets the
 * table, the column prefix and the second Cash choice, and subclasses can override Perms. GetData
 * rebuilds the grid and records its query in Qry, which Save hands back to dataget with "Update".
 */
using System;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlsInventory
{
    public partial class UcCustomers : DevExpress.XtraEditors.XtraUserControl
    {
        DBClass DBObject = new DBClass();
        /// <summary>
        /// tbl and contact build every query, so the table needs ID, Cash, contact_name and
        /// contact_code columns.
        /// </summary>
        string Qry, tbl = "Customers", contact = "customer";

        public UcCustomers()
        {
            InitializeComponent();
        }

        internal UcCustomers(string table, string contactName, string notCash) : this()
        {
            tbl = table;
            contact = contactName;
            // Replaces "NotCash" as the second choice in the Cash editor.
            cashCombo.Items[1] = notCash;
        }

        // New, Edit, Delete
        protected virtual string[] Perms()
        {
            // Each entry is compared with the string "True" by the buttons below.
            return new[] { UsersPermClass.NewCSTPerm, UsersPermClass.EditCSTPerm, UsersPermClass.DeleteCSTPerm };
        }

        private void UcCustomers_Load(object sender, EventArgs e)
        {
            GetData("");
        }

        void GetData(string newIn)
        {
            if (newIn == "")
            {
                Qry = "Select * From " + tbl + " Order By " + contact + "_code";
            }
            else
            {
                // Shows only rows whose name is still the placeholder 'New', so a just-added row
                // appears alone for editing.
                Qry = "Select * From " + tbl + " Where " + contact + "_name = 'New'";
            }
            gridControlData.DataSource = null;
            // Clearing the columns lets the grid build them again from the new table. ID is then
            // locked, Cash gets the combo, and TypeOfCST gets the type combo only when that column
            // exists.
            gridViewData.Columns.Clear();
            gridControlData.DataSource = DBObject.dataget(Qry, "get");
            gridViewData.Columns["ID"].OptionsColumn.AllowEdit = false;
            gridViewData.Columns["Cash"].ColumnEdit = cashCombo;
            if (gridViewData.Columns["TypeOfCST"] != null)
            {
                gridViewData.Columns["TypeOfCST"].ColumnEdit = typeCombo;
            }
        }

        private void addNewBtn_Click(object sender, EventArgs e)
        {
            if (Perms()[0] == "True")
            {
                // The new code is the table's highest code plus one, or 1 when the table is empty.
                // For example, codes 1 to 7 give 8.
                DBObject.saveway("Insert into " + tbl + " (" + contact + "_name, " + contact + "_code) Values ('New', (Select ISNULL(MAX(" + contact + "_code), 0) + 1 From " + tbl + "))", "", 0);
                GetData("New");
            }
            else
            {
                MessageBox.Show("No Permission", "Add " + tbl);
            }
        }

        private void updateBtn_Click(object sender, EventArgs e)
        {
            if (Perms()[1] == "True")
            {
                // Reuses the query from the last GetData, so Qry must match the rows the grid
                // shows.
                DBObject.dataget(Qry, "Update");
                MessageBox.Show("Done", "Save");
            }
            else
            {
                MessageBox.Show("No Permission", "Edit " + tbl);
            }
            // Runs even without permission, so reloading drops any unsaved edits.
            GetData("");
        }

        private void deleteBtn_Click(object sender, EventArgs e)
        {
            if (Perms()[2] != "True")
            {
                MessageBox.Show("No Permission", "Delete " + tbl);
            }
            else if (gridViewData.RowCount > 0 && MessageBox.Show("Do You want to delete " + gridViewData.GetFocusedRowCellValue(contact + "_name"), "Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // ID goes into the SQL unquoted.
                DBObject.saveway("Delete From " + tbl + " Where ID = " + gridViewData.GetFocusedRowCellValue("ID"), "", 0);
                GetData("");
            }
        }
    }
}
