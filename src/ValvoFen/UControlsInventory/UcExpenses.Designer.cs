namespace ValvoFen.UControlsInventory
{
    partial class UcExpenses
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
            this.gridControlExp = new DevExpress.XtraGrid.GridControl();
            this.gridViewExp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.addBtn = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.monySaveCombo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.itemTxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.detailsTxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.amountTxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.currCombo = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExp)).BeginInit();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 18);
            this.label1.Text = "Item";
            this.itemTxt.Location = new System.Drawing.Point(12, 32);
            this.itemTxt.Name = "itemTxt";
            this.itemTxt.Size = new System.Drawing.Size(200, 21);
            this.label2.Location = new System.Drawing.Point(222, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 18);
            this.label2.Text = "Details";
            this.detailsTxt.Location = new System.Drawing.Point(222, 32);
            this.detailsTxt.Name = "detailsTxt";
            this.detailsTxt.Size = new System.Drawing.Size(200, 21);
            this.label3.Location = new System.Drawing.Point(432, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 18);
            this.label3.Text = "Amount";
            this.amountTxt.Location = new System.Drawing.Point(432, 32);
            this.amountTxt.Name = "amountTxt";
            this.amountTxt.Size = new System.Drawing.Size(200, 21);
            this.amountTxt.Text = "0";
            this.label4.Location = new System.Drawing.Point(642, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 18);
            this.label4.Text = "Mony Save";
            this.monySaveCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.monySaveCombo.Location = new System.Drawing.Point(642, 32);
            this.monySaveCombo.Name = "monySaveCombo";
            this.monySaveCombo.Size = new System.Drawing.Size(200, 21);
            this.label5.Location = new System.Drawing.Point(852, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 18);
            this.label5.Text = "Currency";
            this.currCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.currCombo.Location = new System.Drawing.Point(852, 32);
            this.currCombo.Name = "currCombo";
            this.currCombo.Size = new System.Drawing.Size(100, 21);
            // 
            // addBtn
            // 
            this.addBtn.Location = new System.Drawing.Point(962, 12);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new System.Drawing.Size(80, 41);
            this.addBtn.Text = "Add";
            this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // gridControlExp
            // 
            this.gridControlExp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlExp.Location = new System.Drawing.Point(12, 64);
            this.gridControlExp.MainView = this.gridViewExp;
            this.gridControlExp.Name = "gridControlExp";
            this.gridControlExp.Size = new System.Drawing.Size(1030, 550);
            this.gridControlExp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExp});
            this.gridViewExp.GridControl = this.gridControlExp;
            this.gridViewExp.Name = "gridViewExp";
            this.gridViewExp.OptionsBehavior.Editable = false;
            // 
            // UcExpenses
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.itemTxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.detailsTxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.amountTxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.monySaveCombo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.currCombo);
            this.Controls.Add(this.addBtn);
            this.Controls.Add(this.gridControlExp);
            this.Name = "UcExpenses";
            this.Size = new System.Drawing.Size(1054, 626);
            this.Load += new System.EventHandler(this.UcExpenses_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControlExp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExp;
        private DevExpress.XtraEditors.SimpleButton addBtn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox monySaveCombo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox itemTxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox detailsTxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox amountTxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox currCombo;
    }
}
