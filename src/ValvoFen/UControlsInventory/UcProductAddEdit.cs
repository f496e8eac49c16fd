/*
 * Edits the item catalogue and each item's packages through two grids. Load fills the department
 * choices and the item grid. Focusing an item row stores its code and package query, and that in
 * turn loads the package grid. The add buttons insert rows straight into the database and then
 * reload, and Save pushes grid edits back through the same query strings that filled each grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlsInventory
{
    public partial class UcProductAddEdit : DevExpress.XtraEditors.XtraUserControl
    {
        DBClass DBObject = new DBClass();
        /// <summary>
        /// A separate instance for the package grid, so that the items and the packages are each
        /// filled and saved through their own object.
        /// </summary>
        DBClass DBObjectPack = new DBClass();
        /// <summary>
        /// packQry and itemCode stay null until an item row is focused; addPackBtn_Click and
        /// saveBtn_Click both use the values from the latest focus change.
        /// </summary>
        string itemsQry = "Select * From Items Order By ID", packQry, itemCode;

        public UcProductAddEdit()
        {
            InitializeComponent();
        }

        private void UcProductAddEdit_Load(object sender, EventArgs e)
        {
            DataTable deps = DBObject.dataget("Select Dep From Products_Dep Order By Dep_No", "get");
            depCombo.DataSource = deps;
            depCombo.ValueMember = "Dep";
            depCombo.DisplayMember = "Dep";
            foreach (DataRow r in deps.Rows)
            {
                // The same departments feed the in-grid editor for the dep_name column.
                depRepCombo.Items.Add(r[0].ToString());
            }
            FillItems();
        }

        void FillItems()
        {
            gridControlItems.DataSource = DBObject.dataget(itemsQry, "get");
            // ID and item_code are kept read-only, since a package row is tied to its item by
            // item_code.
            gridViewItems.Columns["ID"].OptionsColumn.AllowEdit = gridViewItems.Columns["item_code"].OptionsColumn.AllowEdit = false;
            gridViewItems.Columns["dep_name"].ColumnEdit = depRepCombo;
        }

        private void gridViewItems_FocusedRowChanged(object sender, EventArgs e)
        {
            if (gridViewItems.RowCount < 1)
            {
                return;
            }
            // Also raised by filter changes, so the package grid follows whichever item row is
            // focused after filtering.
            itemCode = gridViewItems.GetFocusedRowCellValue("item_code").ToString().Replace("'", "''");
            packQry = "Select * From Items_Packages Where Item_Code = '" + itemCode + "' Order By Package_Serial";
            gridControlPacks.DataSource = DBObjectPack.dataget(packQry, "get");
            gridViewPacks.Columns["ID"].OptionsColumn.AllowEdit = gridViewPacks.Columns["Item_Code"].OptionsColumn.AllowEdit = false;
        }

        private void addItemBtn_Click(object sender, EventArgs e)
        {
            string code = itemCodeTxt.Text.Replace("'", "''");
            if (UsersPermClass.NewItemPerm != "True")
            {
                MessageBox.Show("No Permission", "New Item");
            }
            else if (code == "" || itemNameTxt.Text == "")
            {
                MessageBox.Show("Null");
            }
            else if (DBObject.dataget("Select item_code From Items Where item_code = '" + code + "'", 0) != null)
            {
                MessageBox.Show("Item code used before");
            }
            else
            {
                // An item is inserted together with its first package, which has serial 1 and the
                // name 'Default'.
                DBObject.saveway("Insert into Items (item_code, item_name, dep_name, fUpPeriod, Basic_Calc, AddUser) Values (N'" + code + "', N'" + itemNameTxt.Text.Replace("'", "''") + "', N'" + depCombo.Text.Replace("'", "''") + "', " + fUpPeriodNum.Value + ", " + (basicCalcChBox.Checked ? 1 : 0) + ", '" + GeneralVarClass.userName + "')", "", 0);
                DBObject.saveway("Insert into Items_Packages (Item_Code, Package_Serial, Package_Name, NumOfDefault, Inventory_calc, AddUser) Values (N'" + code + "', 1, 'Default', 1, 1, '" + GeneralVarClass.userName + "')", "", 0);
                itemCodeTxt.Text = itemNameTxt.Text = "";
                FillItems();
                // Refills the grid and focuses the last row, which is the highest ID under Order
                // By ID; the focus change then loads that item's packages.
                gridViewItems.FocusedRowHandle = gridViewItems.RowCount - 1;
            }
        }

        private void addPackBtn_Click(object sender, EventArgs e)
        {
            if (UsersPermClass.NewItemPerm != "True")
            {
                MessageBox.Show("No Permission", "New Item");
            }
            else if (gridViewItems.RowCount > 0)
            {
                // The new serial is one more than the item's current maximum: serials 1 and 2 give
                // 3, and an item with no packages gets 1.
                DBObject.saveway("Insert into Items_Packages (Item_Code, Package_Serial, Package_Name, NumOfDefault, Inventory_calc, AddUser) Values (N'" + itemCode + "', (Select ISNULL(MAX(Package_Serial), 0) + 1 From Items_Packages Where Item_Code = N'" + itemCode + "'), 'New', 1, 1, '" + GeneralVarClass.userName + "')", "", 0);
                gridControlPacks.DataSource = DBObjectPack.dataget(packQry, "get");
            }
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            if (UsersPermClass.EditItemPerm == "True")
            {
                // Both grids are saved with the same query strings that filled them, so the
                // package save covers the item that was last focused.
                DBObject.dataget(itemsQry, "Update");
                DBObjectPack.dataget(packQry, "Update");
                MessageBox.Show("Done", "Save");
            }
            else
            {
                MessageBox.Show("No Permission", "Edit Items");
            }
        }
    }
}
