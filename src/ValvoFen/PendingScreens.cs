// Placeholders for screens other issues bring into the build; each goes when its real screen lands.
using System;
using DevExpress.XtraEditors;

namespace ValvoFen
{
    class AminPageFrm : XtraForm { }
}

namespace ValvoFen.ReportsFdr
{
    class RPTsFrm : XtraForm { public RPTsFrm(string r, string n, DateTime d1, DateTime d2) { } }
}

namespace ValvoFen.UControls
{
    class UcAddJV : XtraUserControl { }
    class UcEditOldJVs : XtraUserControl { }
    class UcCurrencies : XtraUserControl { }
    class UcAccountsMgt : XtraUserControl { }
    class UcAccountsOperations : XtraUserControl { public UcAccountsOperations(int x) { } }
    class UcUsers : XtraUserControl { }
}

namespace ValvoFen.UControlsHospital
{
    class UcHosReception : XtraUserControl { }
    class UcControls : XtraUserControl { }
}

namespace ValvoFen.UControlsHR
{
    class UcEmployees : XtraUserControl { }
    class UcEmpActivities : XtraUserControl { }
    class UcAttendance : XtraUserControl { }
    class UcAttendCollected : XtraUserControl { }
    class UcSalaries : XtraUserControl { }
}

namespace ValvoFen.UControlsInventory
{
    class UcSelling : XtraUserControl { public UcSelling(string n, string v, string cst, object f0) { } }
    class UcReceiving : XtraUserControl { public UcReceiving(string n, string v, string cst) { } }
    class UcCSTsInv : XtraUserControl { }
    class UcProductAddEdit : XtraUserControl { }
    class UcCustomers : XtraUserControl { }
    class UcSuppliers : XtraUserControl { }
    class UcDailyReport : XtraUserControl { }
    class UcPOS : XtraUserControl { }
    class UcExpenses : XtraUserControl { }
    class ClosingSheftFrm : XtraForm { public ClosingSheftFrm(object s, string state) { } }
}

namespace ValvoFen.UControlsSPAOpr
{
    class UcSimpleOprSPA : XtraUserControl { }
    class UcSessionsSPA : XtraUserControl { }
}

namespace ValvoFen.UControlTurism
{
    class UcReservation : XtraUserControl { }
    class UcAddContract : XtraUserControl { }
}
