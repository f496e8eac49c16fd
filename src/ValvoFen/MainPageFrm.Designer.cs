namespace ValvoFen {
    partial class MainPageFrm {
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
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPageFrm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.usersBtn = new DevExpress.XtraBars.BarButtonItem();
            this.operationBtn = new DevExpress.XtraBars.BarButtonItem();
            this.AddJVBtn = new DevExpress.XtraBars.BarButtonItem();
            this.accountsMgtBtn = new DevExpress.XtraBars.BarButtonItem();
            this.barSysDate = new DevExpress.XtraBars.BarStaticItem();
            this.barUserName = new DevExpress.XtraBars.BarStaticItem();
            this.barVersion = new DevExpress.XtraBars.BarStaticItem();
            this.closingDayBtn0 = new DevExpress.XtraBars.BarButtonItem();
            this.reOpenDayBtn = new DevExpress.XtraBars.BarButtonItem();
            this.closingMonthBtn = new DevExpress.XtraBars.BarButtonItem();
            this.reOpenMonthBtn = new DevExpress.XtraBars.BarButtonItem();
            this.closingDayBtn = new DevExpress.XtraBars.BarButtonItem();
            this.reOpenMonthBtn0 = new DevExpress.XtraBars.BarButtonItem();
            this.currencyRateBtn = new DevExpress.XtraBars.BarButtonItem();
            this.AccOpBtn = new DevExpress.XtraBars.BarButtonItem();
            this.plBalanceRptFrm = new DevExpress.XtraBars.BarButtonItem();
            this.backupBtn = new DevExpress.XtraBars.BarButtonItem();
            this.editOldJVs = new DevExpress.XtraBars.BarButtonItem();
            this.adminPageBtn = new DevExpress.XtraBars.BarButtonItem();
            this.recPageBtn = new DevExpress.XtraBars.BarButtonItem();
            this.updateUserPermBtn = new DevExpress.XtraBars.BarButtonItem();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.skinRibbonGalleryBarItem2 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.controlBtn = new DevExpress.XtraBars.BarButtonItem();
            this.updateUserPermBtn2 = new DevExpress.XtraBars.BarButtonItem();
            this.skinRibbonGalleryBarItem3 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.prodGroupsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.prodDetailsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.prodPrevBtn = new DevExpress.XtraBars.BarButtonItem();
            this.suppliersBtn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.employeesBtn = new DevExpress.XtraBars.BarButtonItem();
            this.empActivitiesBtn = new DevExpress.XtraBars.BarButtonItem();
            this.empAttendanceBtn = new DevExpress.XtraBars.BarButtonItem();
            this.empAttendCollectedBtn = new DevExpress.XtraBars.BarButtonItem();
            this.empSalariesBtn = new DevExpress.XtraBars.BarButtonItem();
            this.skinRibbonGalleryBarItem4 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.addCSTsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.cstInvoicesBtn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.fastPOSBtn = new DevExpress.XtraBars.BarButtonItem();
            this.contractsBtn = new DevExpress.XtraBars.BarButtonItem();
            this.reservationBtn = new DevExpress.XtraBars.BarButtonItem();
            this.dailyReportBtn = new DevExpress.XtraBars.BarButtonItem();
            this.usersBtn0 = new DevExpress.XtraBars.BarButtonItem();
            this.updateUserPermBtn0 = new DevExpress.XtraBars.BarButtonItem();
            this.currencyRateBtn0 = new DevExpress.XtraBars.BarButtonItem();
            this.skinRibbonGalleryBarItem5 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.backupBtn2 = new DevExpress.XtraBars.BarButtonItem();
            this.adminPageBtn2 = new DevExpress.XtraBars.BarButtonItem();
            this.addExpensesBtn = new DevExpress.XtraBars.BarButtonItem();
            this.sheftReportBtn = new DevExpress.XtraBars.BarButtonItem();
            this.salesMasseursBtn = new DevExpress.XtraBars.BarButtonItem();
            this.sessionsPageBtn = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup22 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup23 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.accountsRibbon = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.operationSPARibbon = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.hrRibbon = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.inventoryRibbon = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup25 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup24 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tourRibbon = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage4 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage5 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage6 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage8 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage3 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage9 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage10 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage11 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage17 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage18 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage19 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage20 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage21 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage22 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage23 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage24 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage25 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage26 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage27 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage28 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage29 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage30 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage31 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage32 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage33 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage34 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage35 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage36 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage7 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.navigationPage12 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage13 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage14 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage15 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage16 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.ribbonPageGroup26 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.closeMonthBtn2 = new DevExpress.XtraBars.BarButtonItem();
            this.closeDayBtn2 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).BeginInit();
            this.navigationFrame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.usersBtn,
            this.operationBtn,
            this.AddJVBtn,
            this.accountsMgtBtn,
            this.barSysDate,
            this.barUserName,
            this.barVersion,
            this.closingDayBtn0,
            this.reOpenDayBtn,
            this.closingMonthBtn,
            this.reOpenMonthBtn,
            this.closingDayBtn,
            this.reOpenMonthBtn0,
            this.currencyRateBtn,
            this.AccOpBtn,
            this.plBalanceRptFrm,
            this.backupBtn,
            this.editOldJVs,
            this.adminPageBtn,
            this.recPageBtn,
            this.updateUserPermBtn,
            this.skinRibbonGalleryBarItem1,
            this.skinRibbonGalleryBarItem2,
            this.controlBtn,
            this.updateUserPermBtn2,
            this.skinRibbonGalleryBarItem3,
            this.prodGroupsBtn,
            this.prodDetailsBtn,
            this.prodPrevBtn,
            this.suppliersBtn,
            this.barButtonItem5,
            this.barButtonItem6,
            this.employeesBtn,
            this.empActivitiesBtn,
            this.empAttendanceBtn,
            this.empAttendCollectedBtn,
            this.empSalariesBtn,
            this.skinRibbonGalleryBarItem4,
            this.addCSTsBtn,
            this.cstInvoicesBtn,
            this.barButtonItem9,
            this.fastPOSBtn,
            this.contractsBtn,
            this.reservationBtn,
            this.dailyReportBtn,
            this.usersBtn0,
            this.updateUserPermBtn0,
            this.currencyRateBtn0,
            this.skinRibbonGalleryBarItem5,
            this.backupBtn2,
            this.adminPageBtn2,
            this.addExpensesBtn,
            this.sheftReportBtn,
            this.salesMasseursBtn,
            this.sessionsPageBtn,
            this.closeMonthBtn2,
            this.closeDayBtn2});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 65;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage4,
            this.accountsRibbon,
            this.operationSPARibbon,
            this.ribbonPage3,
            this.hrRibbon,
            this.inventoryRibbon,
            this.tourRibbon});
            this.ribbon.Size = new System.Drawing.Size(1298, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // usersBtn
            // 
            this.usersBtn.Caption = "Users";
            this.usersBtn.Id = 1;
            this.usersBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("usersBtn.ImageOptions.Image")));
            this.usersBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("usersBtn.ImageOptions.LargeImage")));
            this.usersBtn.Name = "usersBtn";
            this.usersBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.usersBtn_ItemClick);
            // 
            // operationBtn
            // 
            this.operationBtn.Caption = "Operation Page";
            this.operationBtn.Id = 2;
            this.operationBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("operationBtn.ImageOptions.Image")));
            this.operationBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("operationBtn.ImageOptions.LargeImage")));
            this.operationBtn.Name = "operationBtn";
            this.operationBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.operationBtn_ItemClick);
            // 
            // AddJVBtn
            // 
            this.AddJVBtn.Caption = "JV Page";
            this.AddJVBtn.Id = 3;
            this.AddJVBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("AddJVBtn.ImageOptions.Image")));
            this.AddJVBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("AddJVBtn.ImageOptions.LargeImage")));
            this.AddJVBtn.Name = "AddJVBtn";
            this.AddJVBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddJVBtn_ItemClick);
            // 
            // accountsMgtBtn
            // 
            this.accountsMgtBtn.Caption = "Accounts MGT";
            this.accountsMgtBtn.Id = 4;
            this.accountsMgtBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("accountsMgtBtn.ImageOptions.Image")));
            this.accountsMgtBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("accountsMgtBtn.ImageOptions.LargeImage")));
            this.accountsMgtBtn.Name = "accountsMgtBtn";
            this.accountsMgtBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.accountsMgtBtn_ItemClick);
            // 
            // barSysDate
            // 
            this.barSysDate.Caption = "Date";
            this.barSysDate.Id = 5;
            this.barSysDate.Name = "barSysDate";
            // 
            // barUserName
            // 
            this.barUserName.Caption = "UserName";
            this.barUserName.Id = 6;
            this.barUserName.Name = "barUserName";
            // 
            // barVersion
            // 
            this.barVersion.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barVersion.Caption = "Version";
            this.barVersion.Id = 7;
            this.barVersion.Name = "barVersion";
            // 
            // closingDayBtn0
            // 
            this.closingDayBtn0.Caption = "Closing Day";
            this.closingDayBtn0.Id = 8;
            this.closingDayBtn0.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closingDayBtn0.ImageOptions.Image")));
            this.closingDayBtn0.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("closingDayBtn0.ImageOptions.LargeImage")));
            this.closingDayBtn0.Name = "closingDayBtn0";
            this.closingDayBtn0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closingDayBtn_ItemClick);
            // 
            // reOpenDayBtn
            // 
            this.reOpenDayBtn.Caption = "ReOpen Day";
            this.reOpenDayBtn.Id = 9;
            this.reOpenDayBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("reOpenDayBtn.ImageOptions.Image")));
            this.reOpenDayBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("reOpenDayBtn.ImageOptions.LargeImage")));
            this.reOpenDayBtn.Name = "reOpenDayBtn";
            this.reOpenDayBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reOpenDayBtn_ItemClick);
            // 
            // closingMonthBtn
            // 
            this.closingMonthBtn.Caption = "Closing Month";
            this.closingMonthBtn.Id = 10;
            this.closingMonthBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closingMonthBtn.ImageOptions.Image")));
            this.closingMonthBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("closingMonthBtn.ImageOptions.LargeImage")));
            this.closingMonthBtn.Name = "closingMonthBtn";
            this.closingMonthBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closingMonthBtn_ItemClick);
            // 
            // reOpenMonthBtn
            // 
            this.reOpenMonthBtn.Caption = "ReOpen Month";
            this.reOpenMonthBtn.Id = 11;
            this.reOpenMonthBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("reOpenMonthBtn.ImageOptions.Image")));
            this.reOpenMonthBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("reOpenMonthBtn.ImageOptions.LargeImage")));
            this.reOpenMonthBtn.Name = "reOpenMonthBtn";
            // 
            // closingDayBtn
            // 
            this.closingDayBtn.Caption = "Closing Day";
            this.closingDayBtn.Id = 12;
            this.closingDayBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closingDayBtn.ImageOptions.Image")));
            this.closingDayBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("closingDayBtn.ImageOptions.LargeImage")));
            this.closingDayBtn.Name = "closingDayBtn";
            // 
            // reOpenMonthBtn0
            // 
            this.reOpenMonthBtn0.Caption = "ReOpen Month";
            this.reOpenMonthBtn0.Id = 13;
            this.reOpenMonthBtn0.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("reOpenMonthBtn0.ImageOptions.Image")));
            this.reOpenMonthBtn0.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("reOpenMonthBtn0.ImageOptions.LargeImage")));
            this.reOpenMonthBtn0.Name = "reOpenMonthBtn0";
            this.reOpenMonthBtn0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reOpenMonthBtn0_ItemClick);
            // 
            // currencyRateBtn
            // 
            this.currencyRateBtn.Caption = "Change Currency Rate";
            this.currencyRateBtn.Id = 14;
            this.currencyRateBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("currencyRateBtn.ImageOptions.Image")));
            this.currencyRateBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("currencyRateBtn.ImageOptions.LargeImage")));
            this.currencyRateBtn.Name = "currencyRateBtn";
            this.currencyRateBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.currencyRateBtn_ItemClick);
            // 
            // AccOpBtn
            // 
            this.AccOpBtn.Caption = "Acounts Operations";
            this.AccOpBtn.Id = 15;
            this.AccOpBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("AccOpBtn.ImageOptions.Image")));
            this.AccOpBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("AccOpBtn.ImageOptions.LargeImage")));
            this.AccOpBtn.Name = "AccOpBtn";
            this.AccOpBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AccOpBtn_ItemClick);
            // 
            // plBalanceRptFrm
            // 
            this.plBalanceRptFrm.Caption = "PL - Balance";
            this.plBalanceRptFrm.Id = 16;
            this.plBalanceRptFrm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("plBalanceRptFrm.ImageOptions.Image")));
            this.plBalanceRptFrm.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("plBalanceRptFrm.ImageOptions.LargeImage")));
            this.plBalanceRptFrm.Name = "plBalanceRptFrm";
            this.plBalanceRptFrm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.plBalanceRptFrm_ItemClick);
            // 
            // backupBtn
            // 
            this.backupBtn.Caption = "Backup";
            this.backupBtn.Id = 17;
            this.backupBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("backupBtn.ImageOptions.Image")));
            this.backupBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("backupBtn.ImageOptions.LargeImage")));
            this.backupBtn.Name = "backupBtn";
            this.backupBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.backupBtn_ItemClick);
            // 
            // editOldJVs
            // 
            this.editOldJVs.Caption = "Edit Old JVs";
            this.editOldJVs.Id = 18;
            this.editOldJVs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("editOldJVs.ImageOptions.Image")));
            this.editOldJVs.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("editOldJVs.ImageOptions.LargeImage")));
            this.editOldJVs.Name = "editOldJVs";
            this.editOldJVs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editOldJVs_ItemClick);
            // 
            // adminPageBtn
            // 
            this.adminPageBtn.Caption = "Admin Page";
            this.adminPageBtn.Id = 19;
            this.adminPageBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("adminPageBtn.ImageOptions.Image")));
            this.adminPageBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("adminPageBtn.ImageOptions.LargeImage")));
            this.adminPageBtn.Name = "adminPageBtn";
            this.adminPageBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.adminPageBtn_ItemClick);
            // 
            // recPageBtn
            // 
            this.recPageBtn.Caption = "Receiption Page";
            this.recPageBtn.Id = 20;
            this.recPageBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("recPageBtn.ImageOptions.Image")));
            this.recPageBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("recPageBtn.ImageOptions.LargeImage")));
            this.recPageBtn.Name = "recPageBtn";
            this.recPageBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.recPageBtn_ItemClick);
            // 
            // updateUserPermBtn
            // 
            this.updateUserPermBtn.Caption = "Update User Permissions";
            this.updateUserPermBtn.Id = 21;
            this.updateUserPermBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("updateUserPermBtn.ImageOptions.Image")));
            this.updateUserPermBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("updateUserPermBtn.ImageOptions.LargeImage")));
            this.updateUserPermBtn.Name = "updateUserPermBtn";
            this.updateUserPermBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.updateUserPermBtn_ItemClick);
            // 
            // skinRibbonGalleryBarItem1
            // 
            this.skinRibbonGalleryBarItem1.Caption = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem1.Id = 22;
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            // 
            // skinRibbonGalleryBarItem2
            // 
            this.skinRibbonGalleryBarItem2.Caption = "skinRibbonGalleryBarItem2";
            this.skinRibbonGalleryBarItem2.Id = 23;
            this.skinRibbonGalleryBarItem2.Name = "skinRibbonGalleryBarItem2";
            // 
            // controlBtn
            // 
            this.controlBtn.Caption = "Control All Data";
            this.controlBtn.Id = 27;
            this.controlBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("controlBtn.ImageOptions.Image")));
            this.controlBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("controlBtn.ImageOptions.LargeImage")));
            this.controlBtn.Name = "controlBtn";
            this.controlBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.controlBtn_ItemClick);
            // 
            // updateUserPermBtn2
            // 
            this.updateUserPermBtn2.Caption = "Update User Permissions";
            this.updateUserPermBtn2.Id = 28;
            this.updateUserPermBtn2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("updateUserPermBtn2.ImageOptions.Image")));
            this.updateUserPermBtn2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("updateUserPermBtn2.ImageOptions.LargeImage")));
            this.updateUserPermBtn2.Name = "updateUserPermBtn2";
            this.updateUserPermBtn2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.updateUserPermBtn2_ItemClick);
            // 
            // skinRibbonGalleryBarItem3
            // 
            this.skinRibbonGalleryBarItem3.Caption = "skinRibbonGalleryBarItem3";
            this.skinRibbonGalleryBarItem3.Id = 29;
            this.skinRibbonGalleryBarItem3.Name = "skinRibbonGalleryBarItem3";
            // 
            // prodGroupsBtn
            // 
            this.prodGroupsBtn.Caption = "Groups";
            this.prodGroupsBtn.Id = 31;
            this.prodGroupsBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("prodGroupsBtn.ImageOptions.Image")));
            this.prodGroupsBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("prodGroupsBtn.ImageOptions.LargeImage")));
            this.prodGroupsBtn.Name = "prodGroupsBtn";
            // 
            // prodDetailsBtn
            // 
            this.prodDetailsBtn.Caption = "Products Add";
            this.prodDetailsBtn.Id = 32;
            this.prodDetailsBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("prodDetailsBtn.ImageOptions.Image")));
            this.prodDetailsBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("prodDetailsBtn.ImageOptions.LargeImage")));
            this.prodDetailsBtn.Name = "prodDetailsBtn";
            this.prodDetailsBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.prodDetailsBtn_ItemClick);
            // 
            // prodPrevBtn
            // 
            this.prodPrevBtn.Caption = "Products Preview";
            this.prodPrevBtn.Id = 33;
            this.prodPrevBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("prodPrevBtn.ImageOptions.Image")));
            this.prodPrevBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("prodPrevBtn.ImageOptions.LargeImage")));
            this.prodPrevBtn.Name = "prodPrevBtn";
            // 
            // suppliersBtn
            // 
            this.suppliersBtn.Caption = "Suppliers";
            this.suppliersBtn.Id = 34;
            this.suppliersBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("suppliersBtn.ImageOptions.Image")));
            this.suppliersBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("suppliersBtn.ImageOptions.LargeImage")));
            this.suppliersBtn.Name = "suppliersBtn";
            this.suppliersBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.suppliersBtn_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Suppliers Invoices";
            this.barButtonItem5.Id = 35;
            this.barButtonItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.Image")));
            this.barButtonItem5.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem5.ImageOptions.LargeImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "New Purchase Invoice";
            this.barButtonItem6.Id = 36;
            this.barButtonItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.Image")));
            this.barButtonItem6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.LargeImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // employeesBtn
            // 
            this.employeesBtn.Caption = "Employees";
            this.employeesBtn.Id = 37;
            this.employeesBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("employeesBtn.ImageOptions.Image")));
            this.employeesBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("employeesBtn.ImageOptions.LargeImage")));
            this.employeesBtn.Name = "employeesBtn";
            this.employeesBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.employeesBtn_ItemClick);
            // 
            // empActivitiesBtn
            // 
            this.empActivitiesBtn.Caption = "Activities";
            this.empActivitiesBtn.Id = 38;
            this.empActivitiesBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("empActivitiesBtn.ImageOptions.Image")));
            this.empActivitiesBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("empActivitiesBtn.ImageOptions.LargeImage")));
            this.empActivitiesBtn.Name = "empActivitiesBtn";
            this.empActivitiesBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.empActivitiesBtn_ItemClick);
            // 
            // empAttendanceBtn
            // 
            this.empAttendanceBtn.Caption = "Attendance";
            this.empAttendanceBtn.Id = 39;
            this.empAttendanceBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("empAttendanceBtn.ImageOptions.Image")));
            this.empAttendanceBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("empAttendanceBtn.ImageOptions.LargeImage")));
            this.empAttendanceBtn.Name = "empAttendanceBtn";
            this.empAttendanceBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.empAttendanceBtn_ItemClick);
            // 
            // empAttendCollectedBtn
            // 
            this.empAttendCollectedBtn.Caption = "Collected Attendance";
            this.empAttendCollectedBtn.Id = 40;
            this.empAttendCollectedBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("empAttendCollectedBtn.ImageOptions.Image")));
            this.empAttendCollectedBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("empAttendCollectedBtn.ImageOptions.LargeImage")));
            this.empAttendCollectedBtn.Name = "empAttendCollectedBtn";
            this.empAttendCollectedBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.empAttendCollectedBtn_ItemClick);
            // 
            // empSalariesBtn
            // 
            this.empSalariesBtn.Caption = "Salaries";
            this.empSalariesBtn.Id = 41;
            this.empSalariesBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("empSalariesBtn.ImageOptions.Image")));
            this.empSalariesBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("empSalariesBtn.ImageOptions.LargeImage")));
            this.empSalariesBtn.Name = "empSalariesBtn";
            this.empSalariesBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.empSalariesBtn_ItemClick);
            // 
            // skinRibbonGalleryBarItem4
            // 
            this.skinRibbonGalleryBarItem4.Caption = "skinRibbonGalleryBarItem4";
            this.skinRibbonGalleryBarItem4.Id = 42;
            this.skinRibbonGalleryBarItem4.Name = "skinRibbonGalleryBarItem4";
            // 
            // addCSTsBtn
            // 
            this.addCSTsBtn.Caption = "Customers";
            this.addCSTsBtn.Id = 43;
            this.addCSTsBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addCSTsBtn.ImageOptions.Image")));
            this.addCSTsBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("addCSTsBtn.ImageOptions.LargeImage")));
            this.addCSTsBtn.Name = "addCSTsBtn";
            this.addCSTsBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addCSTsBtn_ItemClick);
            // 
            // cstInvoicesBtn
            // 
            this.cstInvoicesBtn.Caption = "CSTs Invoices";
            this.cstInvoicesBtn.Id = 44;
            this.cstInvoicesBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cstInvoicesBtn.ImageOptions.Image")));
            this.cstInvoicesBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("cstInvoicesBtn.ImageOptions.LargeImage")));
            this.cstInvoicesBtn.Name = "cstInvoicesBtn";
            this.cstInvoicesBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cstInvoicesBtn_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "New Selling Invoice";
            this.barButtonItem9.Id = 45;
            this.barButtonItem9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.ImageOptions.Image")));
            this.barButtonItem9.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.ImageOptions.LargeImage")));
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // fastPOSBtn
            // 
            this.fastPOSBtn.Caption = "Fast POS";
            this.fastPOSBtn.Id = 46;
            this.fastPOSBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("fastPOSBtn.ImageOptions.Image")));
            this.fastPOSBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("fastPOSBtn.ImageOptions.LargeImage")));
            this.fastPOSBtn.Name = "fastPOSBtn";
            this.fastPOSBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.fastPOSBtn_ItemClick);
            // 
            // contractsBtn
            // 
            this.contractsBtn.Caption = "Contracts";
            this.contractsBtn.Id = 47;
            this.contractsBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("contractsBtn.ImageOptions.Image")));
            this.contractsBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("contractsBtn.ImageOptions.LargeImage")));
            this.contractsBtn.Name = "contractsBtn";
            this.contractsBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.contractsBtn_ItemClick);
            // 
            // reservationBtn
            // 
            this.reservationBtn.Caption = "Reservation";
            this.reservationBtn.Id = 48;
            this.reservationBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("reservationBtn.ImageOptions.Image")));
            this.reservationBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("reservationBtn.ImageOptions.LargeImage")));
            this.reservationBtn.Name = "reservationBtn";
            this.reservationBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reservationBtn_ItemClick);
            // 
            // dailyReportBtn
            // 
            this.dailyReportBtn.Caption = "Daily Reports";
            this.dailyReportBtn.Id = 49;
            this.dailyReportBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dailyReportBtn.ImageOptions.Image")));
            this.dailyReportBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("dailyReportBtn.ImageOptions.LargeImage")));
            this.dailyReportBtn.Name = "dailyReportBtn";
            this.dailyReportBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.dailyReportBtn_ItemClick);
            // 
            // usersBtn0
            // 
            this.usersBtn0.Caption = "Users";
            this.usersBtn0.Id = 50;
            this.usersBtn0.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("usersBtn0.ImageOptions.Image")));
            this.usersBtn0.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("usersBtn0.ImageOptions.LargeImage")));
            this.usersBtn0.Name = "usersBtn0";
            this.usersBtn0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.usersBtn0_ItemClick);
            // 
            // updateUserPermBtn0
            // 
            this.updateUserPermBtn0.Caption = "Update User Permissions";
            this.updateUserPermBtn0.Id = 51;
            this.updateUserPermBtn0.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("updateUserPermBtn0.ImageOptions.Image")));
            this.updateUserPermBtn0.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("updateUserPermBtn0.ImageOptions.LargeImage")));
            this.updateUserPermBtn0.Name = "updateUserPermBtn0";
            this.updateUserPermBtn0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.updateUserPermBtn0_ItemClick);
            // 
            // currencyRateBtn0
            // 
            this.currencyRateBtn0.Caption = "Change Currency Rate";
            this.currencyRateBtn0.Id = 52;
            this.currencyRateBtn0.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("currencyRateBtn0.ImageOptions.Image")));
            this.currencyRateBtn0.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("currencyRateBtn0.ImageOptions.LargeImage")));
            this.currencyRateBtn0.Name = "currencyRateBtn0";
            this.currencyRateBtn0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.currencyRateBtn0_ItemClick);
            // 
            // skinRibbonGalleryBarItem5
            // 
            this.skinRibbonGalleryBarItem5.Caption = "skinRibbonGalleryBarItem5";
            this.skinRibbonGalleryBarItem5.Id = 55;
            this.skinRibbonGalleryBarItem5.Name = "skinRibbonGalleryBarItem5";
            // 
            // backupBtn2
            // 
            this.backupBtn2.Caption = "Backup";
            this.backupBtn2.Id = 56;
            this.backupBtn2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("backupBtn2.ImageOptions.Image")));
            this.backupBtn2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("backupBtn2.ImageOptions.LargeImage")));
            this.backupBtn2.Name = "backupBtn2";
            this.backupBtn2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.backupBtn2_ItemClick);
            // 
            // adminPageBtn2
            // 
            this.adminPageBtn2.Caption = "Admin Page";
            this.adminPageBtn2.Id = 57;
            this.adminPageBtn2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("adminPageBtn2.ImageOptions.Image")));
            this.adminPageBtn2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("adminPageBtn2.ImageOptions.LargeImage")));
            this.adminPageBtn2.Name = "adminPageBtn2";
            this.adminPageBtn2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.adminPageBtn2_ItemClick);
            // 
            // addExpensesBtn
            // 
            this.addExpensesBtn.Caption = "Add Expenses";
            this.addExpensesBtn.Id = 58;
            this.addExpensesBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addExpensesBtn.ImageOptions.Image")));
            this.addExpensesBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("addExpensesBtn.ImageOptions.LargeImage")));
            this.addExpensesBtn.Name = "addExpensesBtn";
            this.addExpensesBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addExpensesBtn_ItemClick);
            // 
            // sheftReportBtn
            // 
            this.sheftReportBtn.Caption = "Sheft Report";
            this.sheftReportBtn.Id = 60;
            this.sheftReportBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sheftReportBtn.ImageOptions.Image")));
            this.sheftReportBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("sheftReportBtn.ImageOptions.LargeImage")));
            this.sheftReportBtn.Name = "sheftReportBtn";
            this.sheftReportBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sheftReportBtn_ItemClick);
            // 
            // salesMasseursBtn
            // 
            this.salesMasseursBtn.Caption = "Sales And Masseurs";
            this.salesMasseursBtn.Id = 61;
            this.salesMasseursBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("salesMasseursBtn.ImageOptions.Image")));
            this.salesMasseursBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("salesMasseursBtn.ImageOptions.LargeImage")));
            this.salesMasseursBtn.Name = "salesMasseursBtn";
            this.salesMasseursBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.salesMasseursBtn_ItemClick);
            // 
            // sessionsPageBtn
            // 
            this.sessionsPageBtn.Caption = "Sessions Page";
            this.sessionsPageBtn.Id = 62;
            this.sessionsPageBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sessionsPageBtn.ImageOptions.Image")));
            this.sessionsPageBtn.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("sessionsPageBtn.ImageOptions.LargeImage")));
            this.sessionsPageBtn.Name = "sessionsPageBtn";
            this.sessionsPageBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.sessionsPageBtn_ItemClick);
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup22,
            this.ribbonPageGroup21,
            this.ribbonPageGroup26,
            this.ribbonPageGroup23});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "General";
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.ItemLinks.Add(this.skinRibbonGalleryBarItem5);
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            this.ribbonPageGroup22.Text = "Skin";
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this.usersBtn0);
            this.ribbonPageGroup21.ItemLinks.Add(this.updateUserPermBtn0);
            this.ribbonPageGroup21.ItemLinks.Add(this.currencyRateBtn0);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            this.ribbonPageGroup21.Text = "General";
            // 
            // ribbonPageGroup23
            // 
            this.ribbonPageGroup23.ItemLinks.Add(this.backupBtn2);
            this.ribbonPageGroup23.ItemLinks.Add(this.adminPageBtn2);
            this.ribbonPageGroup23.Name = "ribbonPageGroup23";
            this.ribbonPageGroup23.Text = "Admin";
            // 
            // accountsRibbon
            // 
            this.accountsRibbon.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup5,
            this.ribbonPageGroup4,
            this.ribbonPageGroup6});
            this.accountsRibbon.Name = "accountsRibbon";
            this.accountsRibbon.Text = "Accounts";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.skinRibbonGalleryBarItem2);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Skin";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.usersBtn);
            this.ribbonPageGroup1.ItemLinks.Add(this.updateUserPermBtn);
            this.ribbonPageGroup1.ItemLinks.Add(this.currencyRateBtn);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "General";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.accountsMgtBtn);
            this.ribbonPageGroup3.ItemLinks.Add(this.AddJVBtn);
            this.ribbonPageGroup3.ItemLinks.Add(this.AccOpBtn);
            this.ribbonPageGroup3.ItemLinks.Add(this.editOldJVs);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Accounts";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.plBalanceRptFrm);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Reports";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.closingDayBtn0);
            this.ribbonPageGroup4.ItemLinks.Add(this.reOpenDayBtn);
            this.ribbonPageGroup4.ItemLinks.Add(this.closingMonthBtn);
            this.ribbonPageGroup4.ItemLinks.Add(this.reOpenMonthBtn0);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Closing";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.backupBtn);
            this.ribbonPageGroup6.ItemLinks.Add(this.adminPageBtn);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Admin";
            // 
            // operationSPARibbon
            // 
            this.operationSPARibbon.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.operationSPARibbon.Name = "operationSPARibbon";
            this.operationSPARibbon.Text = "SPA Operation";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.operationBtn);
            this.ribbonPageGroup2.ItemLinks.Add(this.sessionsPageBtn);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Operation";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup12,
            this.ribbonPageGroup9,
            this.ribbonPageGroup11,
            this.ribbonPageGroup7});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Hospital";
            this.ribbonPage3.Visible = false;
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.skinRibbonGalleryBarItem3);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "Skin";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.controlBtn);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "Controls";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.updateUserPermBtn2);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "User Permissions";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.recPageBtn);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Receiption";
            // 
            // hrRibbon
            // 
            this.hrRibbon.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup17,
            this.ribbonPageGroup15,
            this.ribbonPageGroup16});
            this.hrRibbon.Name = "hrRibbon";
            this.hrRibbon.Text = "HR";
            this.hrRibbon.Visible = false;
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.skinRibbonGalleryBarItem4);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.Text = "Skin";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.employeesBtn);
            this.ribbonPageGroup15.ItemLinks.Add(this.empActivitiesBtn);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "Add | Edit";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.empAttendanceBtn);
            this.ribbonPageGroup16.ItemLinks.Add(this.empAttendCollectedBtn);
            this.ribbonPageGroup16.ItemLinks.Add(this.empSalariesBtn);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.Text = "Reports";
            // 
            // inventoryRibbon
            // 
            this.inventoryRibbon.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup25,
            this.ribbonPageGroup13,
            this.ribbonPageGroup14,
            this.ribbonPageGroup18,
            this.ribbonPageGroup24,
            this.ribbonPageGroup20});
            this.inventoryRibbon.Name = "inventoryRibbon";
            this.inventoryRibbon.Text = "Inventory";
            this.inventoryRibbon.Visible = false;
            // 
            // ribbonPageGroup25
            // 
            this.ribbonPageGroup25.ItemLinks.Add(this.salesMasseursBtn);
            this.ribbonPageGroup25.Name = "ribbonPageGroup25";
            this.ribbonPageGroup25.Text = "Sales & Masseurs";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.prodGroupsBtn);
            this.ribbonPageGroup13.ItemLinks.Add(this.prodDetailsBtn);
            this.ribbonPageGroup13.ItemLinks.Add(this.prodPrevBtn);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "Products";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.suppliersBtn);
            this.ribbonPageGroup14.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroup14.ItemLinks.Add(this.barButtonItem6);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "Suppliers";
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.ItemLinks.Add(this.addCSTsBtn);
            this.ribbonPageGroup18.ItemLinks.Add(this.cstInvoicesBtn);
            this.ribbonPageGroup18.ItemLinks.Add(this.barButtonItem9);
            this.ribbonPageGroup18.ItemLinks.Add(this.fastPOSBtn);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            this.ribbonPageGroup18.Text = "Customers";
            // 
            // ribbonPageGroup24
            // 
            this.ribbonPageGroup24.ItemLinks.Add(this.addExpensesBtn);
            this.ribbonPageGroup24.Name = "ribbonPageGroup24";
            this.ribbonPageGroup24.Text = "Expenses";
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.ItemLinks.Add(this.dailyReportBtn);
            this.ribbonPageGroup20.ItemLinks.Add(this.sheftReportBtn);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            this.ribbonPageGroup20.Text = "Reports";
            // 
            // tourRibbon
            // 
            this.tourRibbon.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup19});
            this.tourRibbon.Name = "tourRibbon";
            this.tourRibbon.Text = "Tourism";
            this.tourRibbon.Visible = false;
            // 
            // ribbonPageGroup19
            // 
            this.ribbonPageGroup19.ItemLinks.Add(this.contractsBtn);
            this.ribbonPageGroup19.ItemLinks.Add(this.reservationBtn);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            this.ribbonPageGroup19.Text = "Contracts & Reservation";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barSysDate);
            this.ribbonStatusBar.ItemLinks.Add(this.barUserName);
            this.ribbonStatusBar.ItemLinks.Add(this.barVersion);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 675);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1298, 24);
            // 
            // navigationFrame1
            // 
            this.navigationFrame1.Controls.Add(this.navigationPage1);
            this.navigationFrame1.Controls.Add(this.navigationPage2);
            this.navigationFrame1.Controls.Add(this.navigationPage4);
            this.navigationFrame1.Controls.Add(this.navigationPage5);
            this.navigationFrame1.Controls.Add(this.navigationPage6);
            this.navigationFrame1.Controls.Add(this.navigationPage8);
            this.navigationFrame1.Controls.Add(this.navigationPage3);
            this.navigationFrame1.Controls.Add(this.navigationPage9);
            this.navigationFrame1.Controls.Add(this.navigationPage10);
            this.navigationFrame1.Controls.Add(this.navigationPage11);
            this.navigationFrame1.Controls.Add(this.navigationPage17);
            this.navigationFrame1.Controls.Add(this.navigationPage18);
            this.navigationFrame1.Controls.Add(this.navigationPage19);
            this.navigationFrame1.Controls.Add(this.navigationPage20);
            this.navigationFrame1.Controls.Add(this.navigationPage21);
            this.navigationFrame1.Controls.Add(this.navigationPage22);
            this.navigationFrame1.Controls.Add(this.navigationPage23);
            this.navigationFrame1.Controls.Add(this.navigationPage24);
            this.navigationFrame1.Controls.Add(this.navigationPage25);
            this.navigationFrame1.Controls.Add(this.navigationPage26);
            this.navigationFrame1.Controls.Add(this.navigationPage27);
            this.navigationFrame1.Controls.Add(this.navigationPage28);
            this.navigationFrame1.Controls.Add(this.navigationPage29);
            this.navigationFrame1.Controls.Add(this.navigationPage30);
            this.navigationFrame1.Controls.Add(this.navigationPage31);
            this.navigationFrame1.Controls.Add(this.navigationPage32);
            this.navigationFrame1.Controls.Add(this.navigationPage33);
            this.navigationFrame1.Controls.Add(this.navigationPage34);
            this.navigationFrame1.Controls.Add(this.navigationPage35);
            this.navigationFrame1.Controls.Add(this.navigationPage36);
            this.navigationFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationFrame1.Location = new System.Drawing.Point(0, 158);
            this.navigationFrame1.Name = "navigationFrame1";
            this.navigationFrame1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPage1,
            this.navigationPage2,
            this.navigationPage3,
            this.navigationPage4,
            this.navigationPage5,
            this.navigationPage6,
            this.navigationPage8,
            this.navigationPage9,
            this.navigationPage10,
            this.navigationPage11,
            this.navigationPage17,
            this.navigationPage18,
            this.navigationPage19,
            this.navigationPage20,
            this.navigationPage21,
            this.navigationPage22,
            this.navigationPage23,
            this.navigationPage24,
            this.navigationPage25,
            this.navigationPage26,
            this.navigationPage27,
            this.navigationPage28,
            this.navigationPage29,
            this.navigationPage30,
            this.navigationPage31,
            this.navigationPage32,
            this.navigationPage33,
            this.navigationPage34,
            this.navigationPage35,
            this.navigationPage36});
            this.navigationFrame1.SelectedPage = this.navigationPage2;
            this.navigationFrame1.Size = new System.Drawing.Size(1298, 517);
            this.navigationFrame1.TabIndex = 8;
            this.navigationFrame1.Text = "navigationFrame1";
            // 
            // navigationPage1
            // 
            this.navigationPage1.AutoScroll = true;
            this.navigationPage1.Name = "navigationPage1";
            this.navigationPage1.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage2
            // 
            this.navigationPage2.AutoScroll = true;
            this.navigationPage2.Name = "navigationPage2";
            this.navigationPage2.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage4
            // 
            this.navigationPage4.AutoScroll = true;
            this.navigationPage4.Name = "navigationPage4";
            this.navigationPage4.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage5
            // 
            this.navigationPage5.AutoScroll = true;
            this.navigationPage5.Name = "navigationPage5";
            this.navigationPage5.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage6
            // 
            this.navigationPage6.AutoScroll = true;
            this.navigationPage6.Name = "navigationPage6";
            this.navigationPage6.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage8
            // 
            this.navigationPage8.AutoScroll = true;
            this.navigationPage8.Name = "navigationPage8";
            this.navigationPage8.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage3
            // 
            this.navigationPage3.AutoScroll = true;
            this.navigationPage3.Name = "navigationPage3";
            this.navigationPage3.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage9
            // 
            this.navigationPage9.Name = "navigationPage9";
            this.navigationPage9.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage10
            // 
            this.navigationPage10.Name = "navigationPage10";
            this.navigationPage10.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage11
            // 
            this.navigationPage11.Name = "navigationPage11";
            this.navigationPage11.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage17
            // 
            this.navigationPage17.Name = "navigationPage17";
            this.navigationPage17.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage18
            // 
            this.navigationPage18.Name = "navigationPage18";
            this.navigationPage18.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage19
            // 
            this.navigationPage19.Name = "navigationPage19";
            this.navigationPage19.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage20
            // 
            this.navigationPage20.Name = "navigationPage20";
            this.navigationPage20.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage21
            // 
            this.navigationPage21.Name = "navigationPage21";
            this.navigationPage21.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage22
            // 
            this.navigationPage22.Name = "navigationPage22";
            this.navigationPage22.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage23
            // 
            this.navigationPage23.Name = "navigationPage23";
            this.navigationPage23.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage24
            // 
            this.navigationPage24.Name = "navigationPage24";
            this.navigationPage24.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage25
            // 
            this.navigationPage25.Name = "navigationPage25";
            this.navigationPage25.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage26
            // 
            this.navigationPage26.Name = "navigationPage26";
            this.navigationPage26.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage27
            // 
            this.navigationPage27.Name = "navigationPage27";
            this.navigationPage27.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage28
            // 
            this.navigationPage28.Name = "navigationPage28";
            this.navigationPage28.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage29
            // 
            this.navigationPage29.Name = "navigationPage29";
            this.navigationPage29.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage30
            // 
            this.navigationPage30.Name = "navigationPage30";
            this.navigationPage30.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage31
            // 
            this.navigationPage31.Name = "navigationPage31";
            this.navigationPage31.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage32
            // 
            this.navigationPage32.Name = "navigationPage32";
            this.navigationPage32.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage33
            // 
            this.navigationPage33.Name = "navigationPage33";
            this.navigationPage33.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage34
            // 
            this.navigationPage34.Name = "navigationPage34";
            this.navigationPage34.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage35
            // 
            this.navigationPage35.Name = "navigationPage35";
            this.navigationPage35.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage36
            // 
            this.navigationPage36.Name = "navigationPage36";
            this.navigationPage36.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage7
            // 
            this.navigationPage7.Caption = "navigationPage7";
            this.navigationPage7.Name = "navigationPage7";
            this.navigationPage7.Size = new System.Drawing.Size(1298, 517);
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.usersBtn);
            this.ribbonPageGroup10.ItemLinks.Add(this.updateUserPermBtn);
            this.ribbonPageGroup10.ItemLinks.Add(this.currencyRateBtn);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "General";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Update User Permissions";
            this.barButtonItem1.Id = 21;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Update User Permissions";
            this.barButtonItem2.Id = 21;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Update User Permissions";
            this.barButtonItem3.Id = 21;
            this.barButtonItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.Image")));
            this.barButtonItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.LargeImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // navigationPage12
            // 
            this.navigationPage12.Caption = "navigationPage12";
            this.navigationPage12.Name = "navigationPage12";
            this.navigationPage12.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage13
            // 
            this.navigationPage13.Caption = "navigationPage13";
            this.navigationPage13.Name = "navigationPage13";
            this.navigationPage13.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage14
            // 
            this.navigationPage14.Caption = "navigationPage14";
            this.navigationPage14.Name = "navigationPage14";
            this.navigationPage14.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage15
            // 
            this.navigationPage15.Caption = "navigationPage15";
            this.navigationPage15.Name = "navigationPage15";
            this.navigationPage15.Size = new System.Drawing.Size(1298, 517);
            // 
            // navigationPage16
            // 
            this.navigationPage16.Caption = "navigationPage16";
            this.navigationPage16.Name = "navigationPage16";
            this.navigationPage16.Size = new System.Drawing.Size(1298, 517);
            // 
            // ribbonPageGroup26
            // 
            this.ribbonPageGroup26.ItemLinks.Add(this.closeDayBtn2);
            this.ribbonPageGroup26.ItemLinks.Add(this.closeMonthBtn2);
            this.ribbonPageGroup26.Name = "ribbonPageGroup26";
            this.ribbonPageGroup26.Text = "Closing";
            // 
            // closeMonthBtn2
            // 
            this.closeMonthBtn2.Caption = "Close Month";
            this.closeMonthBtn2.Id = 63;
            this.closeMonthBtn2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closeMonthBtn2.ImageOptions.Image")));
            this.closeMonthBtn2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("closeMonthBtn2.ImageOptions.LargeImage")));
            this.closeMonthBtn2.Name = "closeMonthBtn2";
            this.closeMonthBtn2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeMonthBtn2_ItemClick);
            // 
            // closeDayBtn2
            // 
            this.closeDayBtn2.Caption = "Close Day";
            this.closeDayBtn2.Id = 64;
            this.closeDayBtn2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            this.closeDayBtn2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.LargeImage")));
            this.closeDayBtn2.Name = "closeDayBtn2";
            this.closeDayBtn2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeDayBtn2_ItemClick);
            // 
            // MainPageFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1298, 699);
            this.Controls.Add(this.navigationFrame1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.Image = global::ValvoFen.Properties.Resources.if__M_1156669;
            this.Name = "MainPageFrm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "MainPageFrm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainPageFrm_FormClosing);
            this.Load += new System.EventHandler(this.MainPageFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).EndInit();
            this.navigationFrame1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage accountsRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem usersBtn;
        private DevExpress.XtraBars.BarButtonItem operationBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPage operationSPARibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem AddJVBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private DevExpress.XtraBars.BarButtonItem accountsMgtBtn;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage3;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage4;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage5;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage6;
        private DevExpress.XtraBars.BarStaticItem barSysDate;
        private DevExpress.XtraBars.BarStaticItem barUserName;
        private DevExpress.XtraBars.BarStaticItem barVersion;
        private DevExpress.XtraBars.BarButtonItem closingDayBtn0;
        private DevExpress.XtraBars.BarButtonItem reOpenDayBtn;
        private DevExpress.XtraBars.BarButtonItem closingMonthBtn;
        private DevExpress.XtraBars.BarButtonItem reOpenMonthBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem closingDayBtn;
        private DevExpress.XtraBars.BarButtonItem reOpenMonthBtn0;
        private DevExpress.XtraBars.BarButtonItem currencyRateBtn;
        private DevExpress.XtraBars.BarButtonItem AccOpBtn;
        private DevExpress.XtraBars.BarButtonItem plBalanceRptFrm;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem backupBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem editOldJVs;
        private DevExpress.XtraBars.BarButtonItem adminPageBtn;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage8;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage7;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage9;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage10;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage11;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem recPageBtn;
        private DevExpress.XtraBars.BarButtonItem updateUserPermBtn;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem controlBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem updateUserPermBtn2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem prodGroupsBtn;
        private DevExpress.XtraBars.BarButtonItem prodDetailsBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPage inventoryRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.BarButtonItem prodPrevBtn;
        private DevExpress.XtraBars.BarButtonItem suppliersBtn;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem employeesBtn;
        private DevExpress.XtraBars.BarButtonItem empActivitiesBtn;
        private DevExpress.XtraBars.BarButtonItem empAttendanceBtn;
        private DevExpress.XtraBars.BarButtonItem empAttendCollectedBtn;
        private DevExpress.XtraBars.BarButtonItem empSalariesBtn;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem4;
        private DevExpress.XtraBars.Ribbon.RibbonPage hrRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage12;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage13;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage14;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage15;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage16;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage17;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage18;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage19;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage20;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage21;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage22;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage23;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage24;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage25;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage26;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage27;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage28;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage29;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage30;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage31;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage32;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage33;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage34;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage35;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage36;
        private DevExpress.XtraBars.BarButtonItem addCSTsBtn;
        private DevExpress.XtraBars.BarButtonItem cstInvoicesBtn;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem fastPOSBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraBars.BarButtonItem contractsBtn;
        private DevExpress.XtraBars.BarButtonItem reservationBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPage tourRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        private DevExpress.XtraBars.BarButtonItem dailyReportBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraBars.BarButtonItem usersBtn0;
        private DevExpress.XtraBars.BarButtonItem updateUserPermBtn0;
        private DevExpress.XtraBars.BarButtonItem currencyRateBtn0;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem5;
        private DevExpress.XtraBars.BarButtonItem backupBtn2;
        private DevExpress.XtraBars.BarButtonItem adminPageBtn2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
        private DevExpress.XtraBars.BarButtonItem addExpensesBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;
        private DevExpress.XtraBars.BarButtonItem sheftReportBtn;
        private DevExpress.XtraBars.BarButtonItem salesMasseursBtn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        private DevExpress.XtraBars.BarButtonItem sessionsPageBtn;
        private DevExpress.XtraBars.BarButtonItem closeMonthBtn2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup26;
        private DevExpress.XtraBars.BarButtonItem closeDayBtn2;
    }
}
