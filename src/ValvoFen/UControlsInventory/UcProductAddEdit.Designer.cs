namespace ValvoFen.UControlsInventory
{
    partial class UcProductAddEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.itemCodeTxt = new System.Windows.Forms.TextBox();
            this.itemNameTxt = new System.Windows.Forms.TextBox();
            this.depCombo = new System.Windows.Forms.ComboBox();
            this.fUpPeriodNum = new System.Windows.Forms.NumericUpDown();
            this.basicCalcChBox = new System.Windows.Forms.CheckBox();
            this.addItemBtn = new DevExpress.XtraEditors.SimpleButton();
            this.addPackBtn = new DevExpress.XtraEditors.SimpleButton();
            this.saveBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlPacks = new DevExpress.XtraGrid.GridControl();
            this.gridViewPacks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.depRepCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.fUpPeriodNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPacks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPacks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depRepCombo)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 21);
            this.label1.Text = "Item Code";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 21);
            this.label2.Text = "Item Name";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 21);
            this.label3.Text = "Department";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 21);
            this.label4.Text = "Follow Up Days";
            // 
            // itemCodeTxt
            // 
            this.itemCodeTxt.Location = new System.Drawing.Point(98, 12);
            this.itemCodeTxt.Name = "itemCodeTxt";
            this.itemCodeTxt.Size = new System.Drawing.Size(200, 21);
            // 
            // itemNameTxt
            // 
            this.itemNameTxt.Location = new System.Drawing.Point(98, 39);
            this.itemNameTxt.Name = "itemNameTxt";
            this.itemNameTxt.Size = new System.Drawing.Size(200, 21);
            // 
            // depCombo
            // 
            this.depCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.depCombo.Location = new System.Drawing.Point(98, 66);
            this.depCombo.Name = "depCombo";
            this.depCombo.Size = new System.Drawing.Size(200, 21);
            // 
            // fUpPeriodNum
            // 
            this.fUpPeriodNum.Location = new System.Drawing.Point(98, 93);
            this.fUpPeriodNum.Maximum = new decimal(new int[] { 3650, 0, 0, 0 });
            this.fUpPeriodNum.Name = "fUpPeriodNum";
            this.fUpPeriodNum.Size = new System.Drawing.Size(80, 21);
            // 
            // basicCalcChBox
            // 
            this.basicCalcChBox.Checked = true;
            this.basicCalcChBox.Location = new System.Drawing.Point(184, 93);
            this.basicCalcChBox.Name = "basicCalcChBox";
            this.basicCalcChBox.Size = new System.Drawing.Size(114, 21);
            this.basicCalcChBox.Text = "Basic Calc";
            // 
            // addItemBtn
            // 
            this.addItemBtn.Location = new System.Drawing.Point(304, 12);
            this.addItemBtn.Name = "addItemBtn";
            this.addItemBtn.Size = new System.Drawing.Size(120, 50);
            this.addItemBtn.Text = "Add Item";
            this.addItemBtn.Click += new System.EventHandler(this.addItemBtn_Click);
            // 
            // addPackBtn
            // 
            this.addPackBtn.Location = new System.Drawing.Point(430, 12);
            this.addPackBtn.Name = "addPackBtn";
            this.addPackBtn.Size = new System.Drawing.Size(120, 50);
            this.addPackBtn.Text = "Add Package";
            this.addPackBtn.Click += new System.EventHandler(this.addPackBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(556, 12);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(120, 50);
            this.saveBtn.Text = "Save";
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // gridControlItems
            // 
            this.gridControlItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlItems.Location = new System.Drawing.Point(12, 124);
            this.gridControlItems.MainView = this.gridViewItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.depRepCombo});
            this.gridControlItems.Size = new System.Drawing.Size(480, 488);
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            // 
            // gridViewItems
            // 
            this.gridViewItems.GridControl = this.gridControlItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsFind.AlwaysVisible = true;
            this.gridViewItems.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewItems_FocusedRowChanged);
            this.gridViewItems.ColumnFilterChanged += new System.EventHandler(this.gridViewItems_FocusedRowChanged);
            // 
            // gridControlPacks
            // 
            this.gridControlPacks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlPacks.Location = new System.Drawing.Point(498, 124);
            this.gridControlPacks.MainView = this.gridViewPacks;
            this.gridControlPacks.Name = "gridControlPacks";
            this.gridControlPacks.Size = new System.Drawing.Size(490, 488);
            this.gridControlPacks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPacks});
            // 
            // gridViewPacks
            // 
            this.gridViewPacks.GridControl = this.gridControlPacks;
            this.gridViewPacks.Name = "gridViewPacks";
            // 
            // depRepCombo
            // 
            this.depRepCombo.Name = "depRepCombo";
            // 
            // UcProductAddEdit
            // 
            this.Controls.Add(this.gridControlPacks);
            this.Controls.Add(this.gridControlItems);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.addPackBtn);
            this.Controls.Add(this.addItemBtn);
            this.Controls.Add(this.basicCalcChBox);
            this.Controls.Add(this.fUpPeriodNum);
            this.Controls.Add(this.depCombo);
            this.Controls.Add(this.itemNameTxt);
            this.Controls.Add(this.itemCodeTxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "UcProductAddEdit";
            this.Size = new System.Drawing.Size(1000, 624);
            this.Load += new System.EventHandler(this.UcProductAddEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fUpPeriodNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPacks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPacks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depRepCombo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox itemCodeTxt;
        private System.Windows.Forms.TextBox itemNameTxt;
        private System.Windows.Forms.ComboBox depCombo;
        private System.Windows.Forms.NumericUpDown fUpPeriodNum;
        private System.Windows.Forms.CheckBox basicCalcChBox;
        private DevExpress.XtraEditors.SimpleButton addItemBtn;
        private DevExpress.XtraEditors.SimpleButton addPackBtn;
        private DevExpress.XtraEditors.SimpleButton saveBtn;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.GridControl gridControlPacks;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPacks;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox depRepCombo;
    }
}
