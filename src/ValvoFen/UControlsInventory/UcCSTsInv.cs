/*
 * Lists customers in one grid and, for the focused customer, that customer's invoices with
 * computed totals in a second grid. Load fills the customer grid. The focused-row handler, also
 * wired to the customer grid's filter change, refills the invoice grid. The show button and a
 * double-click on the invoice grid both open cstInvDetailsFrm for the focused invoice.
 */
using System;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlsInventory
{
    public partial class UcCSTsInv : DevExpress.XtraEditors.XtraUserControl
    {
        DBClass DBObject = new DBClass();

        public UcCSTsInv()
        {
            InitializeComponent();
        }

        private void UcCSTsInv_Load(object sender, EventArgs e)
        {
            gridControlCst.DataSource = DBObject.dataget("Select customer_name, customer_code, remain From Customers ORDER BY customer_code", "get");
        }

        private void gridViewCst_FocusedRowChanged(object sender, EventArgs e)
        {
            // Covers an empty or fully filtered customer list, where there is no focused row to
            // read.
            if (gridViewCst.RowCount < 1)
            {
                return;
            }
            // Per invoice, Total sums Pack_QTY × OUT_Price × (1 + vat × taxOn − TaxCIP/100) over
            // its out_movements, as decimal(14,2). The left join with COALESCE gives 0 for an
            // invoice with no movements. Example: 2 × 50 with vat 0.14, taxOn 1 and TaxCIP 1 gives
            // 100 × 1.13 = 113.00. Invoices are matched to the customer by name, not by code.
            gridControlInv.DataSource = DBObject.dataget("SELECT Invoices_customers.sysInvNo, Invoices_customers.taxInvNo, Invoices_customers.invoice_date, Invoices_customers.invoice_comment, CONVERT([decimal](14,2), COALESCE(Sum(out_movements.Pack_QTY * out_movements.OUT_Price * (1 + out_movements.vat * out_movements.taxOn - out_movements.TaxCIP / 100)), 0)) AS Total, Invoices_customers.get_amount AS Paid, Invoices_customers.due_Date, Invoices_customers.AddUser FROM Invoices_customers left JOIN out_movements ON Invoices_customers.sysInvNo = out_movements.invoice_id Where Invoices_customers.customer = '" + gridViewCst.GetFocusedRowCellValue("customer_name").ToString().Replace("'", "''") + "' GROUP BY Invoices_customers.sysInvNo, Invoices_customers.taxInvNo, Invoices_customers.invoice_date, Invoices_customers.invoice_comment, Invoices_customers.get_amount, Invoices_customers.due_Date, Invoices_customers.AddUser ORDER BY Invoices_customers.sysInvNo", "get");
        }

        private void showInvBtn_Click(object sender, EventArgs e)
        {
            if (gridViewInv.RowCount < 1)
            {
                return;
            }
            // Passes the invoice's sysInvNo and the focused customer's name.
            cstInvDetailsFrm frm = new cstInvDetailsFrm(gridViewInv.GetFocusedRowCellValue("sysInvNo").ToString(), gridViewCst.GetFocusedRowCellValue("customer_name").ToString());
            frm.Show();
        }
    }
}
