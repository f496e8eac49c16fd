-- ValvoFen database: the tables and starting rows the program uses (T-SQL for SQL Server; also run by the
-- SQL Server stand-in in stubs/SqlServer). Each module adds the tables its screens read and write.

-- Users and their permissions (LoginPage, MainPageFrm.UsersPerm). Password_ holds the string of the password's GetHashCode().
CREATE TABLE usersTbl (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    EmpID int NULL,
    UserName nvarchar(50) NOT NULL,
    Password_ nvarchar(50) NULL,
    Department nvarchar(50) NULL,
    AdminPerm bit NOT NULL DEFAULT ((0)),
    AddAccountPerm bit NOT NULL DEFAULT ((0)),
    EditAccountPerm bit NOT NULL DEFAULT ((0)),
    AddJVPerm bit NOT NULL DEFAULT ((0)),
    UpdateJVPerm bit NOT NULL DEFAULT ((0)),
    DeleteJVPerm bit NOT NULL DEFAULT ((0)),
    ClosingDays bit NOT NULL DEFAULT ((0)),
    ReOpenDayPerm bit NOT NULL DEFAULT ((0)),
    ClosingMonthPerm bit NOT NULL DEFAULT ((0)),
    ReOpenMonthPerm bit NOT NULL DEFAULT ((0)),
    ShowPLPerm bit NOT NULL DEFAULT ((0)),
    ShowBalancePerm bit NOT NULL DEFAULT ((0)),
    ChangeCurrencyPerm bit NOT NULL DEFAULT ((0)),
    UpdateClosedJVPerm bit NOT NULL DEFAULT ((0)),
    DeleteClosedJVPerm bit NOT NULL DEFAULT ((0)),
    AllocationPerm bit NOT NULL DEFAULT ((0)),
    SplitPerm bit NOT NULL DEFAULT ((0)),
    AddCases bit NOT NULL DEFAULT ((0)),
    UpdateCases bit NOT NULL DEFAULT ((0)),
    CloseCases bit NOT NULL DEFAULT ((0)),
    OpenClosedCases bit NOT NULL DEFAULT ((0)),
    UpdateClosedCases bit NOT NULL DEFAULT ((0)),
    AddInvoices bit NOT NULL DEFAULT ((0)),
    UpdateInvoices bit NOT NULL DEFAULT ((0)),
    ClearInvoice bit NOT NULL DEFAULT ((0)),
    addEditHotels bit NOT NULL DEFAULT ((0)),
    addEditInsCOmp bit NOT NULL DEFAULT ((0)),
    addEditTravelAg bit NOT NULL DEFAULT ((0)),
    addEditLocation bit NOT NULL DEFAULT ((0)),
    addEditDoctors bit NOT NULL DEFAULT ((0)),
    addEditMedical bit NOT NULL DEFAULT ((0)),
    addEditLab bit NOT NULL DEFAULT ((0)),
    addEditPlist bit NOT NULL DEFAULT ((0)),
    addEditNationality bit NOT NULL DEFAULT ((0)),
    NewItemPerm bit NOT NULL DEFAULT ((0)),
    EditItemPerm bit NOT NULL DEFAULT ((0)),
    ShowBPricePerm bit NOT NULL DEFAULT ((0)),
    ShowProfitPerm bit NOT NULL DEFAULT ((0)),
    DeleteItemPerm bit NOT NULL DEFAULT ((0)),
    SellingPerm bit NOT NULL DEFAULT ((0)),
    NewCSTPerm bit NOT NULL DEFAULT ((0)),
    EditCSTPerm bit NOT NULL DEFAULT ((0)),
    DeleteCSTPerm bit NOT NULL DEFAULT ((0)),
    ReturnSellPerm bit NOT NULL DEFAULT ((0)),
    DeleteSInvPerm bit NOT NULL DEFAULT ((0)),
    ReceivingPerm bit NOT NULL DEFAULT ((0)),
    NewSPLPerm bit NOT NULL DEFAULT ((0)),
    EditSPLPerm bit NOT NULL DEFAULT ((0)),
    DeleteSPLPerm bit NOT NULL DEFAULT ((0)),
    ReturnRecievePerm bit NOT NULL DEFAULT ((0)),
    DeleteRInvPerm bit NOT NULL DEFAULT ((0)),
    TaxPerm bit NOT NULL DEFAULT ((0)),
    DiscountPerm bit NOT NULL DEFAULT ((0)),
    changeSellPrice bit NOT NULL DEFAULT ((0))
)
GO

-- Departments and the location each one works in (LoginPage's department list).
CREATE TABLE Emp_Dep_Tbl (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DepName nvarchar(50) NOT NULL,
    LocationName nvarchar(50) NULL
)
GO

-- Closed days: the system date is the day after the last one (LoginPage, MainPageFrm.closingDays).
CREATE TABLE closingDaysTbl (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ss_Date date NOT NULL,
    ss_Old decimal(18,2) NOT NULL DEFAULT ((0)),
    ss_In decimal(18,2) NOT NULL DEFAULT ((0)),
    saveName nvarchar(50) NULL
)
GO

-- Accounting periods 'yyyyMM'; the last one is the open period (Status 'Opened' or 'Closed').
CREATE TABLE Periods_Tbl (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Period nvarchar(6) NOT NULL,
    Status nvarchar(20) NOT NULL DEFAULT (N'Opened'),
    stockAmount decimal(18,2) NOT NULL DEFAULT ((0))
)
GO

-- Held (open shift) invoices: a row with InvNo != 0 keeps the day from being closed.
CREATE TABLE Inv_Hold (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InvNo int NOT NULL DEFAULT ((0))
)
GO

-- Features shown ('Yes'/'No') and the backup folder (BackUp_Path1 + BackUp_Path2).
CREATE TABLE ShownFetures (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Hospital nvarchar(10) NOT NULL DEFAULT (N'No'),
    Inventory nvarchar(10) NOT NULL DEFAULT (N'No'),
    ChangeInvDate nvarchar(10) NOT NULL DEFAULT (N'No'),
    BarCode nvarchar(10) NOT NULL DEFAULT (N'No'),
    BackUp_Path1 nvarchar(255) NOT NULL DEFAULT (N''),
    BackUp_Path2 nvarchar(255) NOT NULL DEFAULT (N'')
)
GO

-- Folder of the images printed on reports.
CREATE TABLE Report1Tbl (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RptImgPath nvarchar(255) NOT NULL DEFAULT (N'')
)
GO

CREATE TABLE ImgLinks (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    imgpath1 nvarchar(255) NOT NULL DEFAULT (N'')
)
GO

-- Starting rows
INSERT INTO Emp_Dep_Tbl (DepName, LocationName) VALUES (N'Administrator', N'Main')
GO

-- password 'admin': "admin".GetHashCode() under Mono is 66403596
INSERT INTO usersTbl (EmpID, UserName, Password_, Department,
    AdminPerm, AddAccountPerm, EditAccountPerm, AddJVPerm, UpdateJVPerm, DeleteJVPerm, ClosingDays, ReOpenDayPerm, ClosingMonthPerm,
    ReOpenMonthPerm, ShowPLPerm, ShowBalancePerm, ChangeCurrencyPerm, UpdateClosedJVPerm, DeleteClosedJVPerm, AllocationPerm, SplitPerm,
    AddCases, UpdateCases, CloseCases, OpenClosedCases, UpdateClosedCases, AddInvoices, UpdateInvoices, ClearInvoice,
    addEditHotels, addEditInsCOmp, addEditTravelAg, addEditLocation, addEditDoctors, addEditMedical, addEditLab, addEditPlist, addEditNationality,
    NewItemPerm, EditItemPerm, ShowBPricePerm, ShowProfitPerm, DeleteItemPerm, SellingPerm, NewCSTPerm, EditCSTPerm, DeleteCSTPerm,
    ReturnSellPerm, DeleteSInvPerm, ReceivingPerm, NewSPLPerm, EditSPLPerm, DeleteSPLPerm, ReturnRecievePerm, DeleteRInvPerm,
    TaxPerm, DiscountPerm, changeSellPrice)
VALUES (1, N'admin', N'66403596', N'Administrator',
    1, 1, 1, 1, 1, 1, 1, 1, 1,
    1, 1, 1, 1, 1, 1, 1, 1,
    1, 1, 1, 1, 1, 1, 1, 1,
    1, 1, 1, 1, 1, 1, 1, 1, 1,
    1, 1, 1, 1, 1, 1, 1, 1, 1,
    1, 1, 1, 1, 1, 1, 1, 1,
    1, 1, 1)
GO

-- the last closed day is yesterday, so the program opens on today
INSERT INTO closingDaysTbl (ss_Date, ss_Old, ss_In, saveName) VALUES (DATEADD(day, -1, CAST(GETDATE() AS date)), 0, 0, N'All')
GO

INSERT INTO Periods_Tbl (Period, Status, stockAmount) VALUES (CONVERT(nvarchar(6), GETDATE(), 112), N'Opened', 0)
GO

SET IDENTITY_INSERT ShownFetures ON
INSERT INTO ShownFetures (ID, Hospital, Inventory, ChangeInvDate, BarCode, BackUp_Path1, BackUp_Path2) VALUES (1, N'Yes', N'Yes', N'No', N'No', N'', N'')
SET IDENTITY_INSERT ShownFetures OFF
GO

INSERT INTO Report1Tbl (RptImgPath) VALUES (N'')
INSERT INTO ImgLinks (imgpath1) VALUES (N'')
GO

-- Accounts
CREATE TABLE Accounts_Main (
    Dep_ID int IDENTITY(1,1) PRIMARY KEY,
    Dep_Name nvarchar(100) NULL,
    Depit_Credit nvarchar(10) NULL,
    Active bit NOT NULL DEFAULT 1
);
GO
CREATE TABLE Accounts_Items (
    Account_ID nvarchar(50) NOT NULL PRIMARY KEY,
    Account_Name nvarchar(150) NULL,
    Dep_Code int NULL,
    Acc_Type nvarchar(50) NULL,
    Active bit NOT NULL DEFAULT 1
);
GO
CREATE TABLE JornalTypes_Tbl (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Jornal_Type nvarchar(100) NULL,
    Transaction_Ref nvarchar(50) NULL
);
GO
CREATE TABLE CurrenciesTbl (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Curr nvarchar(20) NULL,
    Value decimal(18,4) NULL,
    ChangeDate datetime NULL,
    Report bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE Curr_History_Tbl (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Curr nvarchar(20) NULL,
    Value decimal(18,4) NULL,
    ChangeDate datetime NULL
);
GO
CREATE TABLE Location_Tbl (
    LocationID int IDENTITY(1,1) PRIMARY KEY,
    LocationName nvarchar(100) NULL
);
GO
CREATE TABLE Hotels (
    Hotel_ID int IDENTITY(1,1) PRIMARY KEY,
    Hotel_name nvarchar(100) NULL
);
GO
CREATE TABLE Travel_Agency (
    Agent_ID int IDENTITY(1,1) PRIMARY KEY,
    Agent_name nvarchar(100) NULL
);
GO
CREATE TABLE InsuranceComp (
    ID int IDENTITY(1,1) PRIMARY KEY,
    insComp_Name nvarchar(100) NULL
);
GO
CREATE TABLE JV (
    ID int IDENTITY(1,1) NOT NULL,
    JV_Num int NOT NULL PRIMARY KEY,
    Comment nvarchar(500) NULL,
    remarks nvarchar(500) NULL,
    JournalType nvarchar(100) NULL,
    Transaction_Ref nvarchar(50) NULL,
    AddDate datetime NULL,
    AddUser nvarchar(50) NULL,
    Period nvarchar(6) NULL,
    JV_Status nvarchar(20) NULL,
    PostedDate datetime NULL,
    PostedUser nvarchar(50) NULL,
    ModifiedDate datetime NULL,
    ModifiedUser nvarchar(50) NULL
);
GO
CREATE TABLE JV_Details (
    ID int IDENTITY(1,1) PRIMARY KEY,
    JV_Num int NOT NULL REFERENCES JV (JV_Num) ON DELETE CASCADE,
    Acc_Code nvarchar(50) NULL,
    Description nvarchar(500) NULL,
    remarks nvarchar(500) NULL,
    referance nvarchar(100) NULL,
    DepitAmount decimal(18,2) NOT NULL DEFAULT 0,
    CreditAmount decimal(18,2) NOT NULL DEFAULT 0,
    Curr nvarchar(20) NULL,
    CurrValue decimal(18,4) NOT NULL DEFAULT 1,
    AmountEGP AS ((DepitAmount - CreditAmount) * CurrValue),
    Location_Name nvarchar(100) NULL,
    Location_ID int NULL,
    HotelName nvarchar(100) NULL,
    TravelAgency nvarchar(100) NULL,
    InsuranceComp nvarchar(100) NULL,
    AttachFile nvarchar(500) NULL,
    Allocation_Marker nvarchar(50) NULL,
    Allocation_Ref nvarchar(50) NULL,
    Allocation_Period nvarchar(6) NULL,
    Allocated_By nvarchar(50) NULL,
    Allocation_Date datetime NULL,
    Split_Original_Line int NULL,
    Split_Date datetime NULL,
    Split_Reference nvarchar(50) NULL,
    Split_By nvarchar(50) NULL
);
GO
CREATE TABLE JV_Hold (
    ID int IDENTITY(1,1) PRIMARY KEY,
    JV_Num int NOT NULL,
    Description nvarchar(500) NULL,
    Comment nvarchar(500) NULL,
    remarks nvarchar(500) NULL,
    JournalType nvarchar(100) NULL,
    Transaction_Ref nvarchar(50) NULL,
    AddDate datetime NULL,
    AddUser nvarchar(50) NULL,
    Period nvarchar(6) NULL,
    JV_Status nvarchar(20) NULL,
    Acc_Code nvarchar(50) NULL,
    Acc_Name nvarchar(150) NULL,
    DepitAmount decimal(18,2) NOT NULL DEFAULT 0,
    CreditAmount decimal(18,2) NOT NULL DEFAULT 0,
    Curr nvarchar(20) NULL,
    CurrValue decimal(18,4) NOT NULL DEFAULT 1,
    AmountEGP AS ((DepitAmount - CreditAmount) * CurrValue),
    Location_Name nvarchar(100) NULL,
    Location_ID int NULL,
    HotelName nvarchar(100) NULL,
    TravelAgency nvarchar(100) NULL,
    InsuranceComp nvarchar(100) NULL,
    AttachPath nvarchar(500) NULL,
    referance nvarchar(100) NULL
);
GO
CREATE TABLE JV_Deleted (
    ID int IDENTITY(1,1) PRIMARY KEY,
    JV_Num int NOT NULL,
    Description nvarchar(500) NULL,
    Comment nvarchar(500) NULL,
    remarks nvarchar(500) NULL,
    JournalType nvarchar(100) NULL,
    Transaction_Ref nvarchar(50) NULL,
    Period nvarchar(6) NULL,
    Acc_Code nvarchar(50) NULL,
    DepitAmount decimal(18,2) NULL,
    CreditAmount decimal(18,2) NULL,
    Curr nvarchar(20) NULL,
    CurrValue decimal(18,4) NULL,
    Acc_Name nvarchar(150) NULL,
    AddUser nvarchar(50) NULL,
    AddDate datetime NULL,
    Location_Name nvarchar(100) NULL,
    Location_ID int NULL,
    AttachPath nvarchar(500) NULL,
    JV_Status nvarchar(20) NULL,
    Allocation_Marker nvarchar(50) NULL,
    Allocation_Ref nvarchar(50) NULL,
    Allocation_Period nvarchar(6) NULL,
    Allocated_By nvarchar(50) NULL,
    Allocation_Date datetime NULL,
    Split_Original_Line int NULL,
    Split_Date datetime NULL,
    Split_Reference nvarchar(50) NULL,
    Split_By nvarchar(50) NULL,
    HotelName nvarchar(100) NULL,
    TravelAgency nvarchar(100) NULL,
    InsuranceComp nvarchar(100) NULL,
    referance nvarchar(100) NULL,
    DeletedUser nvarchar(50) NULL,
    DeletedDate datetime NULL DEFAULT GETDATE()
);
GO
CREATE TABLE JV_Modified (
    ID int IDENTITY(1,1) PRIMARY KEY,
    JV_Num int NOT NULL,
    Description nvarchar(500) NULL,
    Comment nvarchar(500) NULL,
    remarks nvarchar(500) NULL,
    JournalType nvarchar(100) NULL,
    Transaction_Ref nvarchar(50) NULL,
    Period nvarchar(6) NULL,
    Acc_Code nvarchar(50) NULL,
    DepitAmount decimal(18,2) NULL,
    CreditAmount decimal(18,2) NULL,
    Curr nvarchar(20) NULL,
    CurrValue decimal(18,4) NULL,
    Acc_Name nvarchar(150) NULL,
    AddUser nvarchar(50) NULL,
    AddDate datetime NULL,
    Location_Name nvarchar(100) NULL,
    Location_ID int NULL,
    AttachPath nvarchar(500) NULL,
    JV_Status nvarchar(20) NULL,
    Allocation_Marker nvarchar(50) NULL,
    Allocation_Ref nvarchar(50) NULL,
    Allocation_Period nvarchar(6) NULL,
    Allocated_By nvarchar(50) NULL,
    Allocation_Date datetime NULL,
    Split_Original_Line int NULL,
    Split_Date datetime NULL,
    Split_Reference nvarchar(50) NULL,
    Split_By nvarchar(50) NULL,
    HotelName nvarchar(100) NULL,
    TravelAgency nvarchar(100) NULL,
    InsuranceComp nvarchar(100) NULL,
    referance nvarchar(100) NULL,
    ModifiedUser nvarchar(50) NULL,
    ModifiedDate datetime NULL DEFAULT GETDATE()
);
GO
INSERT INTO CurrenciesTbl (Curr, Value, ChangeDate, Report) VALUES (N'LE', 1, GETDATE(), 1);
GO

-- Tax e-invoices
-- The e-invoices sent to the tax authority (VAT/Invoice.cs): UUID is the document's id there, [Status] 'OK' once sent, 'Canceled' once cancelled.
CREATE TABLE Invoice (
    InvoiceID int IDENTITY(1,1) PRIMARY KEY,
    BranchID nvarchar(50) NULL,
    Country nvarchar(2) NULL,
    Governate nvarchar(100) NULL,
    RegionCity nvarchar(100) NULL,
    Street nvarchar(200) NULL,
    BuildingNumber nvarchar(100) NULL,
    PostalCode nvarchar(30) NULL,
    [Floor] nvarchar(100) NULL,
    Room nvarchar(100) NULL,
    Landmark nvarchar(500) NULL,
    AdditionalInformation nvarchar(500) NULL,
    ReceiverType nvarchar(1) NULL,
    ReceiverID nvarchar(30) NULL,
    ReceiverName nvarchar(200) NULL,
    DateTimeIssued datetime NULL,
    InternalId nvarchar(50) NULL,
    PurchaseOrderReference nvarchar(100) NULL,
    PurchaseOrderDescription nvarchar(500) NULL,
    BankName nvarchar(100) NULL,
    BankAddress nvarchar(500) NULL,
    BankAccountNo nvarchar(50) NULL,
    UUID nvarchar(50) NULL,
    TotalAmount decimal(18,5) NULL,
    [Status] nvarchar(20) NULL
);
GO
-- Its lines: DiscountRate, T1 (VAT) and T4 (withholding) are percentages.
CREATE TABLE InvoiceLine (
    InvoiceID int NOT NULL,
    Description nvarchar(500) NULL,
    ItemType nvarchar(10) NULL,
    ItemCode nvarchar(100) NULL,
    UnitType nvarchar(30) NULL,
    Quantity int NOT NULL,
    UnitValue decimal(18,5) NOT NULL,
    InternalCode nvarchar(50) NULL,
    ValueDifference decimal(18,5) NOT NULL DEFAULT ((0)),
    ItemsDiscount decimal(18,5) NOT NULL DEFAULT ((0)),
    DiscountRate decimal(18,5) NOT NULL DEFAULT ((0)),
    T1 decimal(18,5) NOT NULL DEFAULT ((0)),
    T4 decimal(18,5) NOT NULL DEFAULT ((0))
);
GO

-- Hospital
CREATE TABLE Cases (
    P_ID int IDENTITY(1,1) PRIMARY KEY,
    case_id nvarchar(50) NOT NULL,
    P_name nvarchar(150) NULL,
    Ex_date datetime NULL,
    Nationality nvarchar(100) NULL,
    Birth_date datetime NULL,
    Sex nvarchar(10) NULL,
    Hotel nvarchar(100) NULL,
    Room_No nvarchar(20) NULL,
    Arrival_date datetime NULL,
    Departure_date datetime NULL,
    Travel_Agency nvarchar(100) NULL,
    Ins_Comp nvarchar(100) NULL,
    P_Ref_No nvarchar(50) NULL,
    Policy_No nvarchar(50) NULL,
    PhoneAddress nvarchar(255) NULL,
    PhoneNumber nvarchar(50) NULL,
    G_Ex nvarchar(500) NULL,
    Temp nvarchar(20) NULL,
    Pulse nvarchar(20) NULL,
    R_P nvarchar(20) NULL,
    Diagnosis nvarchar(500) NULL,
    Hotel_ArrDate datetime NULL,
    Hotel_DepDate datetime NULL,
    Inv_type nvarchar(50) NULL,
    EntryUser nvarchar(50) NULL,
    ModifyUser nvarchar(50) NULL,
    closecase nvarchar(10) NOT NULL DEFAULT (N'Opened')
);
GO
-- the reception's treatments grid reads these by position: ID 0, Details 2, Doctor 7, Done 9
CREATE TABLE Treatments (
    ID int IDENTITY(1,1) PRIMARY KEY,
    CaseNo nvarchar(50) NULL,
    Details nvarchar(150) NULL,
    Qty int NOT NULL DEFAULT 1,
    EntryUser nvarchar(50) NULL,
    EntryDate datetime NULL DEFAULT GETDATE(),
    Cost decimal(18,2) NOT NULL DEFAULT 0,
    Doctor nvarchar(100) NULL,
    type nvarchar(20) NULL,
    Done bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE CaseInvoice (
    ID int IDENTITY(1,1) PRIMARY KEY,
    S nvarchar(10) NULL,
    CaseNo nvarchar(50) NULL,
    ItemName nvarchar(150) NULL,
    AreaName nvarchar(50) NULL,
    Price decimal(18,2) NOT NULL DEFAULT 0,
    Notes nvarchar(255) NULL,
    curr nvarchar(20) NULL,
    EntryUser nvarchar(50) NULL,
    EntryDate datetime NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL
);
GO
CREATE TABLE priceList (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Item nvarchar(150) NULL,
    price decimal(18,2) NOT NULL DEFAULT 0,
    area nvarchar(50) NULL,
    ItemAccount nvarchar(50) NULL
);
GO
CREATE TABLE Doctors (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Doctor_name nvarchar(100) NULL
);
GO
CREATE TABLE Nationalities (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Nat nvarchar(100) NULL
);
GO
CREATE TABLE Medical (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Med_name nvarchar(150) NULL,
    mCost decimal(18,2) NOT NULL DEFAULT 0,
    type nvarchar(20) NULL
);
GO
CREATE TABLE Lab (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Lab_Name nvarchar(150) NULL,
    lCost decimal(18,2) NOT NULL DEFAULT 0
);
GO

-- Tourism
-- Hotel contracts (UcAddContract); UcReservation lists the active ones whose dates hold the arrival.
CREATE TABLE TourContracts_Tbl (
    contract_ID int IDENTITY(1,1) PRIMARY KEY,
    hotel_Name nvarchar(100) NULL,
    begin_Date datetime NULL,
    end_Date datetime NULL,
    active bit NOT NULL DEFAULT 1
);
GO
-- A contract's SPOs and their nightly rates; each SPO's room-category and meal-type extras.
CREATE TABLE TourContSPOs_Tbl (
    SPO_ID int IDENTITY(1,1) PRIMARY KEY,
    contract_ID int NULL,
    SPO_Name nvarchar(100) NULL,
    SGL_Rate decimal(18,2) NOT NULL DEFAULT 0,
    DBL_Rate decimal(18,2) NOT NULL DEFAULT 0,
    TPL_Rate decimal(18,2) NOT NULL DEFAULT 0,
    Child_Rate decimal(18,2) NOT NULL DEFAULT 0
);
GO
CREATE TABLE TourRoomCatExtra (
    ID int IDENTITY(1,1) PRIMARY KEY,
    SPO_ID int NULL,
    room_Category nvarchar(100) NULL,
    extra_Amount decimal(18,2) NOT NULL DEFAULT 0,
    roomsCount int NOT NULL DEFAULT 0
);
GO
CREATE TABLE TourMealTypesExtra (
    ID int IDENTITY(1,1) PRIMARY KEY,
    SPO_ID int NULL,
    meal_Type nvarchar(100) NULL,
    extra_Amount decimal(18,2) NOT NULL DEFAULT 0
);
GO
CREATE TABLE TourRoomCatTbl (
    ID int IDENTITY(1,1) PRIMARY KEY,
    RoomCategory nvarchar(100) NULL
);
GO
CREATE TABLE TourMealTypesTbl (
    ID int IDENTITY(1,1) PRIMARY KEY,
    MealType nvarchar(100) NULL
);
GO
-- Reservations (UcReservation): JV_Num is the JV header started for each one.
CREATE TABLE TourReservationTbl (
    Res_ID int IDENTITY(1,1) PRIMARY KEY,
    JV_Num int NULL,
    customer_name nvarchar(200) NULL,
    guest_Name nvarchar(200) NULL,
    hotel_Name nvarchar(100) NULL,
    contract_ID int NULL,
    SPO_ID int NULL,
    SPO_Name nvarchar(100) NULL,
    room_Type nvarchar(10) NULL,
    room_Category nvarchar(100) NULL,
    meal_Type nvarchar(100) NULL,
    booking_Date datetime NULL,
    arrival_Date datetime NULL,
    departure_Date datetime NULL,
    rooms_Count int NOT NULL DEFAULT 0,
    childs_Count int NOT NULL DEFAULT 0,
    nights_Count int NOT NULL DEFAULT 0,
    room_Rate decimal(18,2) NOT NULL DEFAULT 0,
    cat_Rate decimal(18,2) NOT NULL DEFAULT 0,
    meal_Rate decimal(18,2) NOT NULL DEFAULT 0,
    child_Rate decimal(18,2) NOT NULL DEFAULT 0,
    discount_PRTG decimal(18,2) NOT NULL DEFAULT 0,
    discount_Amount decimal(18,2) NOT NULL DEFAULT 0,
    total_Amount decimal(18,2) NOT NULL DEFAULT 0,
    paid decimal(18,2) NOT NULL DEFAULT 0,
    remaining decimal(18,2) NOT NULL DEFAULT 0,
    Curr nvarchar(20) NULL,
    note nvarchar(500) NULL
);
GO

-- Inventory
-- Item departments; receiving lists the items of 'Stock' departments other than Dep_No 0.
CREATE TABLE Products_Dep (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Dep_No int NOT NULL DEFAULT 0,
    Dep nvarchar(100) NOT NULL,
    Type nvarchar(20) NOT NULL DEFAULT N'Stock'
);
GO
CREATE TABLE Items (
    ID int IDENTITY(1,1) PRIMARY KEY,
    item_code nvarchar(50) NOT NULL UNIQUE,
    item_name nvarchar(200) NULL,
    dep_name nvarchar(100) NULL,
    fUpPeriod int NOT NULL DEFAULT 0,
    Basic_Calc int NOT NULL DEFAULT 1,
    AddUser nvarchar(50) NULL
);
GO
-- An item's packages: NumOfDefault base units each; Package_Serial 1 is its default package.
CREATE TABLE Items_Packages (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Item_Code nvarchar(50) NOT NULL,
    Package_Serial int NOT NULL DEFAULT 1,
    Package_Name nvarchar(100) NOT NULL,
    NumOfDefault int NOT NULL DEFAULT 1,
    Inventory_calc bit NOT NULL DEFAULT 1,
    Basic_Price decimal(18,2) NOT NULL DEFAULT 0,
    transAmount decimal(18,2) NOT NULL DEFAULT 0,
    Dealer_Price decimal(18,2) NOT NULL DEFAULT 0,
    Clint_Price decimal(18,2) NOT NULL DEFAULT 0,
    AddUser nvarchar(50) NULL
);
GO
-- One item master: the receiving screen's names for Items and Items_Packages.
CREATE VIEW Products AS SELECT ID, item_code, item_name, dep_name, fUpPeriod, Basic_Calc, AddUser FROM Items;
GO
CREATE VIEW Product_Packages AS SELECT ID, ID AS Pack_ID, Item_Code, Package_Serial, Package_Name, NumOfDefault, Inventory_calc,
    Basic_Price, transAmount, Dealer_Price, Clint_Price FROM Items_Packages;
GO
CREATE TABLE Stock_Places (
    ID int IDENTITY(1,1) PRIMARY KEY,
    places nvarchar(100) NOT NULL
);
GO
CREATE TABLE Mony_Saves_Tbl (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Save_Name nvarchar(100) NOT NULL
);
GO
-- VAT as a fraction, the CIP tax as a percent.
CREATE TABLE TaxValues (
    ID int IDENTITY(1,1) PRIMARY KEY,
    VAT decimal(18,4) NOT NULL DEFAULT 0,
    CIPTax decimal(18,2) NOT NULL DEFAULT 0
);
GO
CREATE TABLE Customers (
    ID int IDENTITY(1,1) PRIMARY KEY,
    customer_name nvarchar(200) NOT NULL,
    customer_code int NULL,
    Cash nvarchar(10) NOT NULL DEFAULT N'Cash',
    TypeOfCST nvarchar(20) NOT NULL DEFAULT N'Client',
    Discount decimal(18,2) NOT NULL DEFAULT 0,
    CST_Group nvarchar(100) NULL,
    Tel_no nvarchar(50) NULL,
    address nvarchar(200) NULL,
    comments nvarchar(500) NULL,
    remain decimal(18,2) NOT NULL DEFAULT 0
);
GO
CREATE TABLE Suppliers (
    ID int IDENTITY(1,1) PRIMARY KEY,
    supplier_name nvarchar(200) NOT NULL,
    supplier_code int NULL,
    Cash nvarchar(10) NOT NULL DEFAULT N'Cash',
    Discount decimal(18,2) NOT NULL DEFAULT 0,
    Sup_Group nvarchar(100) NULL,
    Tel_no nvarchar(50) NULL,
    comments nvarchar(500) NULL,
    remain decimal(18,2) NOT NULL DEFAULT 0
);
GO
-- Invoice headers (amount 0) and payment rows (amount paid) share the sysInvNo sequence.
CREATE TABLE Invoices_customers (
    ID int IDENTITY(1,1) PRIMARY KEY,
    sysInvNo int NOT NULL,
    taxInvNo bigint NOT NULL DEFAULT 0,
    customer nvarchar(200) NULL,
    amount decimal(18,2) NOT NULL DEFAULT 0,
    get_amount AS (amount),
    invoice_date datetime NULL,
    invoice_comment nvarchar(500) NULL,
    paid bit NOT NULL DEFAULT 0,
    old_palance decimal(18,2) NOT NULL DEFAULT 0,
    Tax nvarchar(10) NULL,
    CIPTax decimal(18,2) NOT NULL DEFAULT 0,
    discount decimal(18,2) NOT NULL DEFAULT 0,
    due_Date datetime NULL,
    AddUser nvarchar(50) NULL,
    saveName nvarchar(100) NULL,
    period nvarchar(6) NULL,
    currency nvarchar(20) NULL,
    currencyRate decimal(18,4) NULL
);
GO
CREATE TABLE Invoices_suppliers (
    ID int IDENTITY(1,1) PRIMARY KEY,
    sysInvNo int NOT NULL,
    taxInvNo bigint NOT NULL DEFAULT 0,
    supplier nvarchar(200) NULL,
    amount decimal(18,2) NOT NULL DEFAULT 0,
    paid_amount AS (amount),
    invoice_date datetime NULL,
    invoice_comment nvarchar(500) NULL,
    paid bit NOT NULL DEFAULT 0,
    old_palance decimal(18,2) NOT NULL DEFAULT 0,
    Tax nvarchar(10) NULL,
    CIPTax decimal(18,2) NOT NULL DEFAULT 0,
    discount decimal(18,2) NOT NULL DEFAULT 0,
    due_Date datetime NULL,
    AddUser nvarchar(50) NULL,
    saveName nvarchar(100) NULL,
    period nvarchar(6) NULL,
    currency nvarchar(20) NULL,
    currencyRate decimal(18,4) NULL
);
GO
-- Invoice lines; IN_Price / OUT_Price are the package prices after the line's discount percent.
CREATE TABLE in_movements (
    ID int IDENTITY(1,1) PRIMARY KEY,
    invoice_id int NOT NULL,
    item_no nvarchar(50) NOT NULL,
    IN_Package nvarchar(100) NULL,
    Pack_Factor int NOT NULL DEFAULT 1,
    Pack_QTY decimal(18,2) NOT NULL DEFAULT 0,
    Pack_Price decimal(18,2) NOT NULL DEFAULT 0,
    IN_Price AS (Pack_Price * (100 - dis) / 100),
    THE_DATE datetime NULL,
    Stock_Place nvarchar(100) NULL,
    PieceSerial nvarchar(100) NOT NULL DEFAULT N'NoSerial',
    PieceSize nvarchar(50) NOT NULL DEFAULT N'NoSize',
    PieceColor nvarchar(50) NOT NULL DEFAULT N'NoColor',
    comments nvarchar(500) NULL,
    taxOn int NOT NULL DEFAULT 0,
    vat decimal(18,4) NOT NULL DEFAULT 0,
    dis decimal(18,2) NOT NULL DEFAULT 0,
    TaxCIP decimal(18,2) NOT NULL DEFAULT 0,
    AddUser nvarchar(50) NULL,
    PackID int NULL
);
GO
CREATE TABLE out_movements (
    ID int IDENTITY(1,1) PRIMARY KEY,
    invoice_id int NOT NULL,
    item_no nvarchar(50) NOT NULL,
    OUT_Package nvarchar(100) NULL,
    Pack_Factor int NOT NULL DEFAULT 1,
    Pack_QTY decimal(18,2) NOT NULL DEFAULT 0,
    Pack_Price decimal(18,2) NOT NULL DEFAULT 0,
    OUT_Price AS (Pack_Price * (100 - dis) / 100),
    THE_DATE datetime NULL,
    Basic decimal(18,2) NOT NULL DEFAULT 0,
    Stock_Place nvarchar(100) NULL,
    PieceSerial nvarchar(100) NOT NULL DEFAULT N'NoSerial',
    PieceSize nvarchar(50) NOT NULL DEFAULT N'NoSize',
    PieceColor nvarchar(50) NOT NULL DEFAULT N'NoColor',
    fUpDate datetime NULL,
    comments nvarchar(500) NULL,
    taxOn int NOT NULL DEFAULT 0,
    vat decimal(18,4) NOT NULL DEFAULT 0,
    dis decimal(18,2) NOT NULL DEFAULT 0,
    TaxCIP decimal(18,2) NOT NULL DEFAULT 0,
    AddUser nvarchar(50) NULL,
    PackID int NULL
);
GO
-- The selling invoice's item list: stock on hand in base units per item, serial, size, colour and store.
CREATE VIEW SellingStock AS
SELECT Items.item_name, Items.item_code, m.PieceSerial, m.PieceSize, m.PieceColor, m.Stock_Place, SUM(m.QTY) AS Stock,
    Items_Packages.Package_Name, Items.Basic_Calc, Items.fUpPeriod
FROM (Items INNER JOIN (SELECT item_no, PieceSerial, PieceSize, PieceColor, Stock_Place, Pack_QTY * Pack_Factor AS QTY FROM in_movements
    UNION ALL SELECT item_no, PieceSerial, PieceSize, PieceColor, Stock_Place, -(Pack_QTY * Pack_Factor) FROM out_movements) m ON Items.item_code = m.item_no)
    LEFT JOIN Items_Packages ON Items_Packages.Item_Code = Items.item_code AND Items_Packages.Package_Serial = 1
WHERE Items.item_code <> '99999'
GROUP BY Items.item_name, Items.item_code, m.PieceSerial, m.PieceSize, m.PieceColor, m.Stock_Place, Items_Packages.Package_Name, Items.Basic_Calc, Items.fUpPeriod;
GO
-- The sales and purchase journals: item lines (Prod_Pack_ID, dep_ind/cred_ind 1 on the debit/credit side) and money lines (Acc_Code).
CREATE TABLE JV_Suppliers (
    ID int IDENTITY(1,1) PRIMARY KEY,
    JV_Num int NOT NULL,
    Tax_Inv_No bigint NOT NULL DEFAULT 0,
    Supplier_Name nvarchar(200) NULL,
    PostedDate datetime NULL,
    AddUser nvarchar(50) NULL,
    JournalType nvarchar(10) NULL
);
GO
CREATE TABLE JV_Sup_Details (
    ID int IDENTITY(1,1) PRIMARY KEY,
    JV_Num int NOT NULL,
    Acc_Code nvarchar(50) NULL,
    Description nvarchar(500) NULL,
    Prod_Pack_ID int NULL,
    Pack_QTY decimal(18,2) NOT NULL DEFAULT 0,
    Pack_Price decimal(18,2) NOT NULL DEFAULT 0,
    dis decimal(18,2) NOT NULL DEFAULT 0,
    dep_ind int NOT NULL DEFAULT 0,
    cred_ind int NOT NULL DEFAULT 0,
    DepitAmount decimal(18,2) NOT NULL DEFAULT 0,
    CreditAmount decimal(18,2) NOT NULL DEFAULT 0,
    Curr nvarchar(20) NULL,
    CurrValue decimal(18,4) NOT NULL DEFAULT 1,
    AmountEGP AS ((DepitAmount - CreditAmount) * CurrValue),
    Tax_Value decimal(18,2) NOT NULL DEFAULT 0,
    CIP_Value decimal(18,2) NOT NULL DEFAULT 0,
    Stock_Place nvarchar(100) NULL,
    PieceSerial nvarchar(100) NULL,
    PieceSize nvarchar(50) NULL,
    PieceColor nvarchar(50) NULL
);
GO
CREATE TABLE JV_CST_Details (
    ID int IDENTITY(1,1) PRIMARY KEY,
    JV_Num int NOT NULL,
    Acc_Code nvarchar(50) NULL,
    Description nvarchar(500) NULL,
    Prod_Pack_ID int NULL,
    Pack_QTY decimal(18,2) NOT NULL DEFAULT 0,
    Pack_Price decimal(18,2) NOT NULL DEFAULT 0,
    dis decimal(18,2) NOT NULL DEFAULT 0,
    dep_ind int NOT NULL DEFAULT 0,
    cred_ind int NOT NULL DEFAULT 0,
    DepitAmount decimal(18,2) NOT NULL DEFAULT 0,
    CreditAmount decimal(18,2) NOT NULL DEFAULT 0,
    Curr nvarchar(20) NULL,
    CurrValue decimal(18,4) NOT NULL DEFAULT 1,
    AmountEGP AS ((DepitAmount - CreditAmount) * CurrValue),
    Tax_Value decimal(18,2) NOT NULL DEFAULT 0,
    CIP_Value decimal(18,2) NOT NULL DEFAULT 0,
    Service_Amount decimal(18,2) NOT NULL DEFAULT 0,
    Stock_Place nvarchar(100) NULL,
    PieceSerial nvarchar(100) NULL,
    PieceSize nvarchar(50) NULL,
    PieceColor nvarchar(50) NULL
);
GO
INSERT INTO Products_Dep (Dep_No, Dep, Type) VALUES (0, N'None', N'Service');
INSERT INTO Products_Dep (Dep_No, Dep, Type) VALUES (1, N'Main', N'Stock');
INSERT INTO Stock_Places (places) VALUES (N'Main Store');
INSERT INTO Mony_Saves_Tbl (Save_Name) VALUES (N'Main Save');
INSERT INTO TaxValues (VAT, CIPTax) VALUES (0.14, 1);
-- Number 0 opens the invoice and journal sequences: the screens number the next one MAX + 1.
INSERT INTO Invoices_customers (sysInvNo, taxInvNo, customer, invoice_comment) VALUES (0, 0, N'None', N'Opening');
INSERT INTO Invoices_suppliers (sysInvNo, taxInvNo, supplier, invoice_comment) VALUES (0, 0, N'None', N'Opening');
INSERT INTO JV_Suppliers (JV_Num, Tax_Inv_No) VALUES (0, 0);
GO

-- HR
CREATE TABLE Emp_Tbl (
    EmpID int IDENTITY(1,1) PRIMARY KEY,
    EmpName nvarchar(100) NULL,
    Location nvarchar(100) NULL,
    EmpNatonal_ID nvarchar(20) NULL,
    BirthDate datetime NULL,
    Gender nvarchar(10) NULL,
    Nationality nvarchar(50) NULL,
    PhoneNumber nvarchar(50) NULL,
    Address nvarchar(200) NULL,
    HiringDate datetime NULL,
    holydaysPerYear int NOT NULL DEFAULT 0,
    extraHolydays int NOT NULL DEFAULT 0,
    transHolidays int NOT NULL DEFAULT 0,
    CST nvarchar(100) NULL,
    Education nvarchar(100) NULL,
    Housing nvarchar(100) NULL,
    SocialIns_No nvarchar(50) NULL,
    SocialIns_StartDate datetime NULL,
    MedicalCer_ExpDate datetime NULL,
    Custodies nvarchar(200) NULL,
    VaccineStatus nvarchar(50) NULL,
    ResignationDate datetime NULL,
    resigned bit NOT NULL DEFAULT 0
);
GO
CREATE TABLE Emp_Position_Tbl (
    ID int IDENTITY(1,1) PRIMARY KEY,
    EmpID int NOT NULL,
    Department nvarchar(50) NULL,
    Position nvarchar(50) NULL,
    BasicSalary decimal(18,2) NOT NULL DEFAULT 0,
    IncreaseBeforeYear decimal(18,2) NOT NULL DEFAULT 0,
    IncreaseThisYear decimal(18,2) NOT NULL DEFAULT 0,
    Accom_Allowance decimal(18,2) NOT NULL DEFAULT 0,
    Meals_Allowance decimal(18,2) NOT NULL DEFAULT 0,
    Trans_Allowance decimal(18,2) NOT NULL DEFAULT 0,
    InsuranceAmount decimal(18,2) NOT NULL DEFAULT 0,
    TaxesAmount decimal(18,2) NOT NULL DEFAULT 0,
    Status_ nvarchar(20) NULL
);
GO
CREATE TABLE Attendance_Tbl (
    ID int IDENTITY(1,1) PRIMARY KEY,
    EmpID int NOT NULL,
    DateAtt date NULL,
    Status nvarchar(20) NULL,
    Period nvarchar(6) NULL,
    RefNo int NOT NULL DEFAULT 0
);
GO
CREATE TABLE Emp_Deductions_Tbl (
    ID int IDENTITY(1,1) PRIMARY KEY,
    EmpID int NOT NULL,
    PenalityDays int NOT NULL DEFAULT 0,
    PenalityAmount decimal(18,2) NOT NULL DEFAULT 0,
    PenDetails nvarchar(200) NULL,
    Pen_Date datetime NULL,
    AbsentDays int NOT NULL DEFAULT 0,
    AbsentAmount decimal(18,2) NOT NULL DEFAULT 0,
    AbsDetails nvarchar(200) NULL,
    AbsFromDate datetime NULL,
    AbsToDate datetime NULL,
    SickLeaveDays int NOT NULL DEFAULT 0,
    SickLeaveAmount decimal(18,2) NOT NULL DEFAULT 0,
    SickDetails nvarchar(200) NULL,
    SickFromDate datetime NULL,
    SickToDate datetime NULL,
    CLAmount decimal(18,2) NOT NULL DEFAULT 0,
    CLDetails nvarchar(200) NULL,
    CL_Date datetime NULL,
    advAmount decimal(18,2) NOT NULL DEFAULT 0,
    advDetails nvarchar(200) NULL,
    adv_Date datetime NULL,
    BasicSalary decimal(18,2) NOT NULL DEFAULT 0,
    IncreaseBeforeYear decimal(18,2) NOT NULL DEFAULT 0,
    IncreaseThisYear decimal(18,2) NOT NULL DEFAULT 0,
    Accom_Allowance decimal(18,2) NOT NULL DEFAULT 0,
    Meals_Allowance decimal(18,2) NOT NULL DEFAULT 0,
    Trans_Allowance decimal(18,2) NOT NULL DEFAULT 0,
    InsuranceAmount decimal(18,2) NOT NULL DEFAULT 0,
    TaxesAmount decimal(18,2) NOT NULL DEFAULT 0,
    Period nvarchar(6) NULL
);
GO
CREATE TABLE expenses (
    ID int IDENTITY(1,1) PRIMARY KEY,
    amount decimal(18,2) NOT NULL DEFAULT 0,
    saveName nvarchar(100) NULL,
    Exp_Details nvarchar(500) NULL,
    Exp_Date datetime NULL,
    AddUser nvarchar(50) NULL,
    period nvarchar(6) NULL,
    Exp_Item nvarchar(100) NULL,
    Emp_ID int NULL,
    Location nvarchar(100) NULL
);
GO

-- POS, daily report and SPA operations
-- Sales journal headers; JournalType '01' a sale, '05' an expense.
CREATE TABLE JV_Customers (
    ID int IDENTITY(1,1) PRIMARY KEY,
    JV_Num int NOT NULL,
    Customer_Name nvarchar(200) NULL,
    PostedDate datetime NULL,
    AddUser nvarchar(50) NULL,
    Sheft int NOT NULL DEFAULT 0,
    Sales_Name nvarchar(100) NULL,
    Masseur_Name nvarchar(100) NULL,
    Comment nvarchar(500) NULL,
    JournalType nvarchar(10) NULL
);
GO
-- The sessions of a sold line (JV_CST_Details.ID).
CREATE TABLE SessionsTbl (
    ID int IDENTITY(1,1) PRIMARY KEY,
    JVDetailsID int NOT NULL,
    SessionDate datetime NULL,
    Done bit NOT NULL DEFAULT 0,
    Comment nvarchar(500) NULL
);
GO
