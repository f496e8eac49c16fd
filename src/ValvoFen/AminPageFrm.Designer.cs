namespace ValvoFen
{
    partial class AminPageFrm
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
            this.gridControlFet = new DevExpress.XtraGrid.GridControl();
            this.gridViewFet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlDep = new DevExpress.XtraGrid.GridControl();
            this.gridViewDep = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlJour = new DevExpress.XtraGrid.GridControl();
            this.gridViewJour = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saveBtn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlJour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJour)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlFet
            // 
            this.gridControlFet.Location = new System.Drawing.Point(12, 12);
            this.gridControlFet.MainView = this.gridViewFet;
            this.gridControlFet.Name = "gridControlFet";
            this.gridControlFet.Size = new System.Drawing.Size(860, 100);
            this.gridControlFet.TabIndex = 0;
            this.gridControlFet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFet});
            // 
            // gridViewFet
            // 
            this.gridViewFet.GridControl = this.gridControlFet;
            this.gridViewFet.Name = "gridViewFet";
            // 
            // gridControlDep
            // 
            this.gridControlDep.Location = new System.Drawing.Point(12, 118);
            this.gridControlDep.MainView = this.gridViewDep;
            this.gridControlDep.Name = "gridControlDep";
            this.gridControlDep.Size = new System.Drawing.Size(427, 350);
            this.gridControlDep.TabIndex = 1;
            this.gridControlDep.UseEmbeddedNavigator = true;
            this.gridControlDep.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDep});
            // 
            // gridViewDep
            // 
            this.gridViewDep.GridControl = this.gridControlDep;
            this.gridViewDep.Name = "gridViewDep";
            // 
            // gridControlJour
            // 
            this.gridControlJour.Location = new System.Drawing.Point(445, 118);
            this.gridControlJour.MainView = this.gridViewJour;
            this.gridControlJour.Name = "gridControlJour";
            this.gridControlJour.Size = new System.Drawing.Size(427, 350);
            this.gridControlJour.TabIndex = 2;
            this.gridControlJour.UseEmbeddedNavigator = true;
            this.gridControlJour.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewJour});
            // 
            // gridViewJour
            // 
            this.gridViewJour.GridControl = this.gridControlJour;
            this.gridViewJour.Name = "gridViewJour";
            // 
            // saveBtn
            // 
            this.saveBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.saveBtn.Appearance.Options.UseFont = true;
            this.saveBtn.Location = new System.Drawing.Point(12, 474);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(221, 71);
            this.saveBtn.TabIndex = 3;
            this.saveBtn.Text = "Save";
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // AminPageFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 557);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.gridControlJour);
            this.Controls.Add(this.gridControlDep);
            this.Controls.Add(this.gridControlFet);
            this.Name = "AminPageFrm";
            this.Text = "Admin Page";
            this.Load += new System.EventHandler(this.AminPageFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlJour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJour)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlFet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFet;
        private DevExpress.XtraGrid.GridControl gridControlDep;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDep;
        private DevExpress.XtraGrid.GridControl gridControlJour;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewJour;
        private DevExpress.XtraEditors.SimpleButton saveBtn;
    }
}
