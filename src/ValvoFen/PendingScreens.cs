// Placeholders for screens other issues bring into the build; each goes when its real screen lands.
using DevExpress.XtraEditors;

namespace ValvoFen.UControlsInventory
{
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
