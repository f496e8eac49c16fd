/*
 * A DevExpress wait form whose constructor only builds its designed layout.
 */
using DevExpress.XtraWaitForm;

namespace ValvoFen
{
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            InitializeComponent();
        }
    }
}
