namespace ValvoFen.UControlsHR
{
    partial class UcAttendance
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
            this.empCombo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.attDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.statusCombo = new System.Windows.Forms.ComboBox();
            this.addBtn = new DevExpress.XtraEditors.SimpleButton();
            this.deleteBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlAtt = new DevExpress.XtraGrid.GridControl();
            this.gridViewAtt = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAtt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAtt)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(16, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 23);
            this.label1.Text = "Emp Name";
            // 
            // empCombo
            // 
            this.empCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.empCombo.Location = new System.Drawing.Point(110, 17);
            this.empCombo.Name = "empCombo";
            this.empCombo.Size = new System.Drawing.Size(250, 21);
            this.empCombo.TabIndex = 0;
            this.empCombo.SelectedIndexChanged += new System.EventHandler(this.empCombo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(16, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 23);
            this.label2.Text = "Date";
            // 
            // attDate
            // 
            this.attDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.attDate.Location = new System.Drawing.Point(110, 44);
            this.attDate.Name = "attDate";
            this.attDate.Size = new System.Drawing.Size(250, 21);
            this.attDate.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(16, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 23);
            this.label3.Text = "Status";
            // 
            // statusCombo
            // 
            this.statusCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusCombo.Items.AddRange(new object[] {
            "Attend",
            "Vacation",
            "Day Off"});
            this.statusCombo.Location = new System.Drawing.Point(110, 71);
            this.statusCombo.Name = "statusCombo";
            this.statusCombo.Size = new System.Drawing.Size(250, 21);
            this.statusCombo.TabIndex = 2;
            // 
            // addBtn
            // 
            this.addBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.addBtn.Appearance.Options.UseFont = true;
            this.addBtn.Location = new System.Drawing.Point(16, 100);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new System.Drawing.Size(169, 71);
            this.addBtn.TabIndex = 3;
            this.addBtn.Text = "Add";
            this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // deleteBtn
            // 
            this.deleteBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.deleteBtn.Appearance.Options.UseFont = true;
            this.deleteBtn.Location = new System.Drawing.Point(191, 100);
            this.deleteBtn.Name = "deleteBtn";
            this.deleteBtn.Size = new System.Drawing.Size(169, 71);
            this.deleteBtn.TabIndex = 4;
            this.deleteBtn.Text = "Delete";
            this.deleteBtn.Click += new System.EventHandler(this.deleteBtn_Click);
            // 
            // gridControlAtt
            // 
            this.gridControlAtt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlAtt.Location = new System.Drawing.Point(380, 17);
            this.gridControlAtt.MainView = this.gridViewAtt;
            this.gridControlAtt.Name = "gridControlAtt";
            this.gridControlAtt.Size = new System.Drawing.Size(900, 665);
            this.gridControlAtt.TabIndex = 5;
            this.gridControlAtt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAtt});
            // 
            // gridViewAtt
            // 
            this.gridViewAtt.GridControl = this.gridControlAtt;
            this.gridViewAtt.Name = "gridViewAtt";
            this.gridViewAtt.OptionsBehavior.Editable = false;
            // 
            // UcAttendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.empCombo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.attDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.statusCombo);
            this.Controls.Add(this.addBtn);
            this.Controls.Add(this.deleteBtn);
            this.Controls.Add(this.gridControlAtt);
            this.Name = "UcAttendance";
            this.Size = new System.Drawing.Size(1300, 700);
            this.Load += new System.EventHandler(this.UcAttendance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAtt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAtt)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox empCombo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker attDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox statusCombo;
        private DevExpress.XtraEditors.SimpleButton addBtn;
        private DevExpress.XtraEditors.SimpleButton deleteBtn;
        private DevExpress.XtraGrid.GridControl gridControlAtt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAtt;
    }
}
