/*
 * Shows one invoice's lines. The constructor keeps the invoice number and customer name, and Load
 * shows them in the labels and fills the read-only grid from out_movements left-joined to Items
 * for that invoice, in ID order. Add Items opens a maximized form holding a UcSelling on the same
 * invoice, handed this form as well.
 */
using System;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlsInventory
{
    public partial class cstInvDetailsFrm : DevExpress.XtraEditors.XtraForm
    {
        DBClass DBObject = new DBClass();
        string invNo, cstName;

        public cstInvDetailsFrm(string inv, string cst)
        {
            InitializeComponent();
            invNo = inv;
            cstName = cst;
        }

        private void cstInvDetailsFrm_Load(object sender, EventArgs e)
        {
            invNoLbl.Text = invNo;
            cstNameLbl.Text = cstName;
            // Convert.ToInt32 throws on Load when invNo is not a whole number, and gives 0 when it
            // is null. The left join keeps a line whose item_no has no Items row, with an empty
            // item_name.
            gridControlLines.DataSource = DBObject.dataget("Select out_movements.item_no, Items.item_name, out_movements.OUT_Package, out_movements.Pack_QTY, out_movements.Pack_Price, out_movements.dis, out_movements.Stock_Place, out_movements.PieceSerial, out_movements.PieceSize, out_movements.PieceColor, out_movements.THE_DATE, out_movements.AddUser From out_movements left join Items On out_movements.item_no = Items.item_code Where out_movements.invoice_id = " + Convert.ToInt32(invNo) + " Order By out_movements.ID", "get");
        }

        private void addLinesBtn_Click(object sender, EventArgs e)
        {
            Form frm = new DevExpress.XtraEditors.XtraForm { Text = "Invoice : " + invNo, WindowState = FormWindowState.Maximized };
            frm.Controls.Add(new UcSelling("Same", invNo, cstName, this) { Dock = DockStyle.Fill });
            frm.Show();
        }
    }
}
