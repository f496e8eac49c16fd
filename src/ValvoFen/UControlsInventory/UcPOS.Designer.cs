namespace ValvoFen.UControlsInventory
{
    partial class UcPOS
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
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlInv = new DevExpress.XtraGrid.GridControl();
            this.gridViewInv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.addBtn = new DevExpress.XtraEditors.SimpleButton();
            this.saveBtn = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cstCombo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.salesCombo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.masseurCombo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.monySaveCombo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.currCombo = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.stockPlaceCombo = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.qtyTxt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.priceTxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.disTxt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.commentTxt = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.totalTxt = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInv)).BeginInit();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 18);
            this.label1.Text = "Room";
            this.cstCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cstCombo.Location = new System.Drawing.Point(12, 32);
            this.cstCombo.Name = "cstCombo";
            this.cstCombo.Size = new System.Drawing.Size(160, 21);
            this.label2.Location = new System.Drawing.Point(182, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 18);
            this.label2.Text = "Sales";
            this.salesCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.salesCombo.Location = new System.Drawing.Point(182, 32);
            this.salesCombo.Name = "salesCombo";
            this.salesCombo.Size = new System.Drawing.Size(160, 21);
            this.label3.Location = new System.Drawing.Point(352, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 18);
            this.label3.Text = "Masseur";
            this.masseurCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.masseurCombo.Location = new System.Drawing.Point(352, 32);
            this.masseurCombo.Name = "masseurCombo";
            this.masseurCombo.Size = new System.Drawing.Size(160, 21);
            this.label4.Location = new System.Drawing.Point(522, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 18);
            this.label4.Text = "Mony Save";
            this.monySaveCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.monySaveCombo.Location = new System.Drawing.Point(522, 32);
            this.monySaveCombo.Name = "monySaveCombo";
            this.monySaveCombo.Size = new System.Drawing.Size(160, 21);
            this.label5.Location = new System.Drawing.Point(692, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(160, 18);
            this.label5.Text = "Currency";
            this.currCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.currCombo.Location = new System.Drawing.Point(692, 32);
            this.currCombo.Name = "currCombo";
            this.currCombo.Size = new System.Drawing.Size(160, 21);
            this.label6.Location = new System.Drawing.Point(862, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(160, 18);
            this.label6.Text = "Stock";
            this.stockPlaceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stockPlaceCombo.Location = new System.Drawing.Point(862, 32);
            this.stockPlaceCombo.Name = "stockPlaceCombo";
            this.stockPlaceCombo.Size = new System.Drawing.Size(160, 21);
            this.label7.Location = new System.Drawing.Point(12, 470);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(160, 18);
            this.label7.Text = "QTY";
            this.qtyTxt.Location = new System.Drawing.Point(12, 490);
            this.qtyTxt.Name = "qtyTxt";
            this.qtyTxt.Size = new System.Drawing.Size(160, 21);
            this.qtyTxt.Text = "1";
            this.label8.Location = new System.Drawing.Point(182, 470);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(160, 18);
            this.label8.Text = "Price";
            this.priceTxt.Location = new System.Drawing.Point(182, 490);
            this.priceTxt.Name = "priceTxt";
            this.priceTxt.Size = new System.Drawing.Size(160, 21);
            this.priceTxt.Text = "0";
            this.label9.Location = new System.Drawing.Point(352, 470);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(160, 18);
            this.label9.Text = "Dis %";
            this.disTxt.Location = new System.Drawing.Point(352, 490);
            this.disTxt.Name = "disTxt";
            this.disTxt.Size = new System.Drawing.Size(160, 21);
            this.disTxt.Text = "0";
            this.label10.Location = new System.Drawing.Point(12, 560);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(160, 18);
            this.label10.Text = "Comment";
            this.commentTxt.Location = new System.Drawing.Point(12, 580);
            this.commentTxt.Name = "commentTxt";
            this.commentTxt.Size = new System.Drawing.Size(380, 21);
            this.label11.Location = new System.Drawing.Point(412, 560);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(160, 18);
            this.label11.Text = "Total";
            this.totalTxt.Location = new System.Drawing.Point(412, 580);
            this.totalTxt.Name = "totalTxt";
            this.totalTxt.Size = new System.Drawing.Size(380, 21);
            this.totalTxt.Text = "0";
            this.totalTxt.ReadOnly = true;
            // 
            // gridControlItems
            // 
            this.gridControlItems.Location = new System.Drawing.Point(12, 64);
            this.gridControlItems.MainView = this.gridViewItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.Size = new System.Drawing.Size(500, 400);
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            this.gridViewItems.GridControl = this.gridControlItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsBehavior.Editable = false;
            this.gridViewItems.OptionsFind.AlwaysVisible = true;
            this.gridViewItems.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewItems_FocusedRowChanged);
            this.gridViewItems.ColumnFilterChanged += new System.EventHandler(this.gridViewItems_FocusedRowChanged);
            // 
            // gridControlInv
            // 
            this.gridControlInv.Location = new System.Drawing.Point(530, 64);
            this.gridControlInv.MainView = this.gridViewInv;
            this.gridControlInv.Name = "gridControlInv";
            this.gridControlInv.Size = new System.Drawing.Size(500, 470);
            this.gridControlInv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInv});
            this.gridViewInv.GridControl = this.gridControlInv;
            this.gridViewInv.Name = "gridViewInv";
            this.gridViewInv.OptionsBehavior.Editable = false;
            // 
            // addBtn
            // 
            this.addBtn.Location = new System.Drawing.Point(12, 514);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new System.Drawing.Size(160, 36);
            this.addBtn.Text = "Add";
            this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(830, 560);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(200, 50);
            this.saveBtn.Text = "Save";
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // UcPOS
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cstCombo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.salesCombo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.masseurCombo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.monySaveCombo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.currCombo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.stockPlaceCombo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.qtyTxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.priceTxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.disTxt);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.commentTxt);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.totalTxt);
            this.Controls.Add(this.gridControlItems);
            this.Controls.Add(this.gridControlInv);
            this.Controls.Add(this.addBtn);
            this.Controls.Add(this.saveBtn);
            this.Name = "UcPOS";
            this.Size = new System.Drawing.Size(1050, 630);
            this.Load += new System.EventHandler(this.UcPOS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.GridControl gridControlInv;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInv;
        private DevExpress.XtraEditors.SimpleButton addBtn;
        private DevExpress.XtraEditors.SimpleButton saveBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cstCombo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox salesCombo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox masseurCombo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox monySaveCombo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox currCombo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox stockPlaceCombo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox qtyTxt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox priceTxt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox disTxt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox commentTxt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox totalTxt;
    }
}
