namespace ValvoFen.UControlsHospital
{
    partial class HosInvoiceFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HosInvoiceFrm));
            this.jvHoldBtn = new System.Windows.Forms.Button();
            this.currCombo = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.clearInvBtn = new System.Windows.Forms.Button();
            this.costTxt = new System.Windows.Forms.TextBox();
            this.printInvBtn = new System.Windows.Forms.Button();
            this.closeCaseBtn = new System.Windows.Forms.Button();
            this.opReqTxt = new System.Windows.Forms.TextBox();
            this.addTreatsBtn = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.medTxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.medSuppTxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.S = new System.Windows.Forms.Label();
            this.serialTxt = new System.Windows.Forms.TextBox();
            this.userNameLbl = new System.Windows.Forms.Label();
            this.caseIdTxt = new System.Windows.Forms.TextBox();
            this.totalLbl = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Addbtn = new System.Windows.Forms.Button();
            this.itemTxt = new System.Windows.Forms.TextBox();
            this.NoteTxt = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.searchTxt = new System.Windows.Forms.TextBox();
            this.saveUpdatesBtn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // jvHoldBtn
            // 
            this.jvHoldBtn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.jvHoldBtn.Location = new System.Drawing.Point(1130, 207);
            this.jvHoldBtn.Name = "jvHoldBtn";
            this.jvHoldBtn.Size = new System.Drawing.Size(138, 48);
            this.jvHoldBtn.TabIndex = 1037;
            this.jvHoldBtn.Text = "JV Hold";
            this.jvHoldBtn.UseVisualStyleBackColor = true;
            this.jvHoldBtn.Click += new System.EventHandler(this.jvHoldBtn_Click);
            // 
            // currCombo
            // 
            this.currCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.currCombo.FormattingEnabled = true;
            this.currCombo.Items.AddRange(new object[] {
            "LE",
            "$",
            "€",
            "£"});
            this.currCombo.Location = new System.Drawing.Point(1023, 99);
            this.currCombo.Name = "currCombo";
            this.currCombo.Size = new System.Drawing.Size(95, 21);
            this.currCombo.TabIndex = 1036;
            this.currCombo.SelectedIndexChanged += new System.EventHandler(this.currCombo_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label8.Location = new System.Drawing.Point(1023, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 20);
            this.label8.TabIndex = 1035;
            this.label8.Text = "Currency";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clearInvBtn
            // 
            this.clearInvBtn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.clearInvBtn.Location = new System.Drawing.Point(1130, 537);
            this.clearInvBtn.Name = "clearInvBtn";
            this.clearInvBtn.Size = new System.Drawing.Size(138, 42);
            this.clearInvBtn.TabIndex = 1033;
            this.clearInvBtn.Text = "Clear Invoice";
            this.clearInvBtn.UseVisualStyleBackColor = true;
            this.clearInvBtn.Click += new System.EventHandler(this.clearInvBtn_Click);
            // 
            // costTxt
            // 
            this.costTxt.Location = new System.Drawing.Point(921, 99);
            this.costTxt.Name = "costTxt";
            this.costTxt.Size = new System.Drawing.Size(100, 21);
            this.costTxt.TabIndex = 1014;
            this.costTxt.TextChanged += new System.EventHandler(this.costTxt_TextChanged);
            // 
            // printInvBtn
            // 
            this.printInvBtn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.printInvBtn.Location = new System.Drawing.Point(1130, 125);
            this.printInvBtn.Name = "printInvBtn";
            this.printInvBtn.Size = new System.Drawing.Size(138, 48);
            this.printInvBtn.TabIndex = 1032;
            this.printInvBtn.Text = "Print Invoice";
            this.printInvBtn.UseVisualStyleBackColor = true;
            this.printInvBtn.Click += new System.EventHandler(this.printInvBtn_Click);
            // 
            // closeCaseBtn
            // 
            this.closeCaseBtn.BackColor = System.Drawing.Color.LightCoral;
            this.closeCaseBtn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.closeCaseBtn.Location = new System.Drawing.Point(1130, 596);
            this.closeCaseBtn.Name = "closeCaseBtn";
            this.closeCaseBtn.Size = new System.Drawing.Size(138, 48);
            this.closeCaseBtn.TabIndex = 1031;
            this.closeCaseBtn.Text = "Close the case";
            this.closeCaseBtn.UseVisualStyleBackColor = false;
            this.closeCaseBtn.Click += new System.EventHandler(this.closeCaseBtn_Click);
            // 
            // opReqTxt
            // 
            this.opReqTxt.Location = new System.Drawing.Point(172, 574);
            this.opReqTxt.Name = "opReqTxt";
            this.opReqTxt.Size = new System.Drawing.Size(88, 21);
            this.opReqTxt.TabIndex = 1030;
            this.opReqTxt.Text = "0";
            // 
            // addTreatsBtn
            // 
            this.addTreatsBtn.Location = new System.Drawing.Point(266, 574);
            this.addTreatsBtn.Name = "addTreatsBtn";
            this.addTreatsBtn.Size = new System.Drawing.Size(106, 68);
            this.addTreatsBtn.TabIndex = 1029;
            this.addTreatsBtn.Text = "Add Treats";
            this.addTreatsBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.addTreatsBtn.UseVisualStyleBackColor = true;
            this.addTreatsBtn.Click += new System.EventHandler(this.addTreatsBtn_Click);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label7.Location = new System.Drawing.Point(31, 621);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(138, 20);
            this.label7.TabIndex = 1028;
            this.label7.Text = "Medication";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // medTxt
            // 
            this.medTxt.Location = new System.Drawing.Point(172, 622);
            this.medTxt.Name = "medTxt";
            this.medTxt.Size = new System.Drawing.Size(88, 21);
            this.medTxt.TabIndex = 1027;
            this.medTxt.Text = "0";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label6.Location = new System.Drawing.Point(31, 597);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(138, 20);
            this.label6.TabIndex = 1026;
            this.label6.Text = "Medical supplies";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // medSuppTxt
            // 
            this.medSuppTxt.Location = new System.Drawing.Point(172, 598);
            this.medSuppTxt.Name = "medSuppTxt";
            this.medSuppTxt.Size = new System.Drawing.Size(88, 21);
            this.medSuppTxt.TabIndex = 1025;
            this.medSuppTxt.Text = "0";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label5.Location = new System.Drawing.Point(31, 574);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(138, 20);
            this.label5.TabIndex = 1024;
            this.label5.Text = "Laboratory";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // S
            // 
            this.S.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.S.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.S.Location = new System.Drawing.Point(423, 76);
            this.S.Name = "S";
            this.S.Size = new System.Drawing.Size(100, 20);
            this.S.TabIndex = 1023;
            this.S.Text = "S";
            this.S.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // serialTxt
            // 
            this.serialTxt.Location = new System.Drawing.Point(423, 99);
            this.serialTxt.Name = "serialTxt";
            this.serialTxt.Size = new System.Drawing.Size(100, 21);
            this.serialTxt.TabIndex = 1011;
            // 
            // userNameLbl
            // 
            this.userNameLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.userNameLbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.userNameLbl.Location = new System.Drawing.Point(31, 7);
            this.userNameLbl.Name = "userNameLbl";
            this.userNameLbl.Size = new System.Drawing.Size(259, 20);
            this.userNameLbl.TabIndex = 1022;
            this.userNameLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // caseIdTxt
            // 
            this.caseIdTxt.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.caseIdTxt.Location = new System.Drawing.Point(500, 10);
            this.caseIdTxt.Name = "caseIdTxt";
            this.caseIdTxt.ReadOnly = true;
            this.caseIdTxt.Size = new System.Drawing.Size(162, 30);
            this.caseIdTxt.TabIndex = 1021;
            this.caseIdTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // totalLbl
            // 
            this.totalLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.totalLbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.totalLbl.Location = new System.Drawing.Point(921, 45);
            this.totalLbl.Name = "totalLbl";
            this.totalLbl.Size = new System.Drawing.Size(99, 20);
            this.totalLbl.TabIndex = 1020;
            this.totalLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label4.Location = new System.Drawing.Point(921, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 20);
            this.label4.TabIndex = 1019;
            this.label4.Text = "Total Invoice";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label3.Location = new System.Drawing.Point(31, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(259, 20);
            this.label3.TabIndex = 1018;
            this.label3.Text = "Searching on Price List";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(921, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            this.label2.TabIndex = 1017;
            this.label2.Text = "Cost";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(727, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(191, 20);
            this.label1.TabIndex = 1016;
            this.label1.Text = "Item";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label12.Location = new System.Drawing.Point(526, 76);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(199, 20);
            this.label12.TabIndex = 1015;
            this.label12.Text = "Note";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(382, 125);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(740, 521);
            this.dataGridView2.TabIndex = 1010;
            this.dataGridView2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellClick);
            this.dataGridView2.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView2_UserDeletedRow);
            // 
            // Addbtn
            // 
            this.Addbtn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.Addbtn.Location = new System.Drawing.Point(1130, 74);
            this.Addbtn.Name = "Addbtn";
            this.Addbtn.Size = new System.Drawing.Size(138, 44);
            this.Addbtn.TabIndex = 1009;
            this.Addbtn.Text = "Add";
            this.Addbtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Addbtn.UseVisualStyleBackColor = true;
            this.Addbtn.Click += new System.EventHandler(this.Addbtn_Click);
            // 
            // itemTxt
            // 
            this.itemTxt.Location = new System.Drawing.Point(729, 99);
            this.itemTxt.Name = "itemTxt";
            this.itemTxt.ReadOnly = true;
            this.itemTxt.Size = new System.Drawing.Size(188, 21);
            this.itemTxt.TabIndex = 1013;
            // 
            // NoteTxt
            // 
            this.NoteTxt.Location = new System.Drawing.Point(526, 99);
            this.NoteTxt.Name = "NoteTxt";
            this.NoteTxt.Size = new System.Drawing.Size(199, 21);
            this.NoteTxt.TabIndex = 1012;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(31, 125);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(341, 428);
            this.dataGridView1.TabIndex = 1008;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // searchTxt
            // 
            this.searchTxt.Location = new System.Drawing.Point(31, 99);
            this.searchTxt.Name = "searchTxt";
            this.searchTxt.Size = new System.Drawing.Size(259, 21);
            this.searchTxt.TabIndex = 1007;
            this.searchTxt.TextChanged += new System.EventHandler(this.searchTxt_TextChanged);
            // 
            // saveUpdatesBtn
            // 
            this.saveUpdatesBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("saveUpdatesBtn.ImageOptions.Image")));
            this.saveUpdatesBtn.Location = new System.Drawing.Point(382, 72);
            this.saveUpdatesBtn.Name = "saveUpdatesBtn";
            this.saveUpdatesBtn.Size = new System.Drawing.Size(35, 48);
            this.saveUpdatesBtn.TabIndex = 1038;
            this.saveUpdatesBtn.Click += new System.EventHandler(this.saveUpdatesBtn_Click);
            // 
            // HosInvoiceFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1298, 668);
            this.Controls.Add(this.saveUpdatesBtn);
            this.Controls.Add(this.jvHoldBtn);
            this.Controls.Add(this.currCombo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.clearInvBtn);
            this.Controls.Add(this.costTxt);
            this.Controls.Add(this.printInvBtn);
            this.Controls.Add(this.closeCaseBtn);
            this.Controls.Add(this.opReqTxt);
            this.Controls.Add(this.addTreatsBtn);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.medTxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.medSuppTxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.S);
            this.Controls.Add(this.serialTxt);
            this.Controls.Add(this.userNameLbl);
            this.Controls.Add(this.caseIdTxt);
            this.Controls.Add(this.totalLbl);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.Addbtn);
            this.Controls.Add(this.itemTxt);
            this.Controls.Add(this.NoteTxt);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.searchTxt);
            this.IconOptions.Image = global::ValvoFen.Properties.Resources.if__M_1156669;
            this.Name = "HosInvoiceFrm";
            this.Text = "HosInvoiceFrm";
            this.Load += new System.EventHandler(this.HosInvoiceFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button jvHoldBtn;
        private System.Windows.Forms.ComboBox currCombo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button clearInvBtn;
        private System.Windows.Forms.TextBox costTxt;
        private System.Windows.Forms.Button printInvBtn;
        private System.Windows.Forms.Button closeCaseBtn;
        private System.Windows.Forms.TextBox opReqTxt;
        private System.Windows.Forms.Button addTreatsBtn;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox medTxt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox medSuppTxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label S;
        private System.Windows.Forms.TextBox serialTxt;
        private System.Windows.Forms.Label userNameLbl;
        private System.Windows.Forms.TextBox caseIdTxt;
        private System.Windows.Forms.Label totalLbl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button Addbtn;
        private System.Windows.Forms.TextBox itemTxt;
        private System.Windows.Forms.TextBox NoteTxt;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox searchTxt;
        private DevExpress.XtraEditors.SimpleButton saveUpdatesBtn;
    }
}
