/*
 * Runs a point-of-sale selling screen that builds a customer invoice in memory and then writes it
 * to the database. Picking a customer row fills the customer fields, the default discount, the
 * payment type and an old balance. Picking an item row loads its packages, sizes and colors, and
 * GetPackagePrices and showOnHand_Serial then compute prices, on-hand packages and a batch-based
 * cost through basicCalc. addToInvBtn_Click copies the entry fields into the DataTableOfInv table
 * of dsOfInv, and totalCalc turns that table plus the discount and tax inputs into the totals
 * boxes. saveInvBtn_Click inserts a header, out_movements lines, an optional negative discount
 * line, a payment row and the customer's remaining balance, then prints and resets. Fields such as
 * packageFactor, basic, packageID, invID, taxOn, VATValue and CIPTax carry state between these
 * handlers, so each must be set before a later step reads it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ValvoFen.DataSetsFdr;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlsInventory
{
    public class UcSelling : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Every query goes through this object. dataget with an int second argument is used as a
        /// single-value lookup returning a string, and callers test that string against null or
        /// "Yes". dataget with "get" returns a DataTable. saveway runs statements that return
        /// nothing.
        /// </summary>
        DBClass DBObject = new DBClass();
        DataTable taxInfo = new DataTable();
        DataTable basicDt = new DataTable();
        DataTable PackageInfo = new DataTable();
        /// <summary>
        /// Pieces per selected package, taken from the NumOfDefault value of packCombo. Stock sums
        /// are in pieces, so showOnHand_Serial divides by this and basicCalc multiplies by it. It
        /// starts at 1, which makes packages and pieces the same until a package is chosen.
        /// </summary>
        int packageFactor = 1;
        /// <summary>
        /// CIPTax is the rate used in the current totals, equal to CIPTaxValue only when the
        /// discounted total reaches 300 and 0 otherwise. basic is the per-package cost last
        /// computed by basicCalc; addToInvBtn_Click stores it in each line and it is saved as the
        /// Basic column.
        /// </summary>
        decimal CIPTax = 0, basic = 0;
        /// <summary>
        /// 0 means a new invoice: the number comes from MAX(sysInvNo) + 1 and saving inserts a
        /// header row. 1 means lines are appended to the existing invoice whose number is in
        /// sysInvNoTxt, and no header is inserted.
        /// </summary>
        int fillSameInvoice = 0;
        DateTime dueDate, fUpDate;
        /// <summary>
        /// cashIndecation and taxIndecation hold the "True"/"False" and "Tax"/"NoTax" strings that
        /// are written into the header's paid and Tax columns.
        /// </summary>
        string sumQtyQry, cashIndecation, taxIndecation;
        string packageID, ItemDepartment, basicCalcRatio, newInvQry, scrInsertQry, cashInsertQry, oldBalanceQry, scrItemName, fillInvQry, scrItemCode;
        /// <summary>
        /// taxOn is 1 or 0 and is saved on each line. The old-balance query multiplies vat by it,
        /// so VAT only counts for lines saved with tax on. invID is reused during saving: it holds
        /// first the sale's number and afterwards the payment row's number.
        /// </summary>
        int n, n0, invID, taxOn, fUpPeriod;
        /// <summary>
        /// Last automatically assigned tax invoice number. taxInvNoTxt_Leave falls back to it when
        /// a typed number is already taken.
        /// </summary>
        long taxInvID;
        /// <summary>
        /// VATValue is kept as a fraction, as in totalDis * (1 + VATValue). CIPTax is kept as a
        /// percentage and divided by 100. oldBalanceAmount is the customer's balance read when the
        /// customer was picked; it is stored in the header and added into the new remaining
        /// balance.
        /// </summary>
        decimal CIPTaxValue = 0, VATValue = 0, VatTax, total = 0, totalDis = 0, outQtyBill = 0, sumOnHand = 0, oldBalanceAmount=0;
        Boolean directChoose = false;
        /// <summary>
        /// Set only when the control is opened for an existing invoice.
        /// </summary>
        cstInvDetailsFrm detailsFrm;
        string adminPass, itemPiece;
        /// <summary>
        /// Working values for basicCalc's walk over purchase batches. All quantities are in pieces,
        /// not packages.
        /// </summary>
        decimal remainQty, sellQty, availableQty, qtyFromBatch;
        int onHandBatches, newerBatchesUsed;
        decimal sellAmount;

        /// <summary>
        /// Per-line values filled inside the save loop. After the loop they still hold the last
        /// row's values, and the discount line reuses lineDate, lineBasic, lineStore, lineSerial
        /// and lineFollowDate from them.
        /// </summary>
        string basicQry, lineItemName, lineItemCode, lineQty, linePrice, lineDate, lineBasic, lineStore, lineSerial, lineFollowDate, lineComment, packName, packFactor, nSize, nColor;

        /// <summary>
        /// In-memory invoice lines. Columns are read by position: 0 code, 1 name, 2 package, 3 qty,
        /// 4 price, 5 store, 6 serial, 7 size, 8 color, 9 date, 10 basic, 11 follow date, 12
        /// comment, 13 factor, 14 package ID, 15 on-hand at add time.
        /// </summary>
        DataSetInvoicePOS dsOfInv = new DataSetInvoicePOS();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Any mode other than "New" opens the control on an existing invoice. That mode hides the
        /// normal save button, the customer and payment group boxes and the tax number box, and
        /// filters the customer grid to the given customer so its row supplies the customer
        /// details.
        /// </summary>
        public UcSelling(string mode, string invNo, string cst, cstInvDetailsFrm detailsFrm)
        {
            InitializeComponent();

            if (mode == "New")
            {
                saveSameInvBtn.Visible = false;
                fillSameInvoice = 0;
            }
            else
            {
                this.detailsFrm = detailsFrm;
                saveInvBtn.Visible = false;
                fillSameInvoice = 1;
                sysInvNoTxt.Text = invNo;
                cstNameTxt.Text = cst;
                groupBox3.Visible = false;
                groupBox2.Visible = false;
                taxInvNoTxt.Visible = false;
                gridViewCst.ApplyFindFilter(cst);
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example
        /// it's becomes it''s. A null value is returned unchanged.
        /// </summary>
        string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        void JVProccess()
        {
            int JVNum;

            // The next number is the JV_Num of the row with the highest ID, not the highest
            // JV_Num, plus one.
            JVNum = Convert.ToInt32(DBObject.dataget("Select JV_Num From JV Where ID = (Select MAX(ID) From JV)",0)) + 1;

            DBObject.saveway("Insert ", "", 0);

        }

        /// <summary>
        /// Reads only the first row of TaxValues: column 1 becomes VatTax, used as a fraction, and
        /// column 2 becomes CIPTaxValue, used as a percentage. An empty table throws here, and
        /// UcSelling_Load does not catch that.
        /// </summary>
        void taxesValues()
        {
            taxInfo = DBObject.dataget("Select * From TaxValues", "get");
            VatTax = Convert.ToDecimal(taxInfo.Rows[0][1]);
            CIPTaxValue = Convert.ToDecimal(taxInfo.Rows[0][2]);
        }

        /// <summary>
        /// Lenient parse used for text boxes and labels. Anything Convert.ToDecimal rejects, such
        /// as "Error" or letters, gives 0, and a null string also gives 0. Callers therefore treat
        /// unreadable input the same as zero.
        /// </summary>
        decimal checkNumeric(string chechedTxt)
        {
            try
            {
                return Convert.ToDecimal(chechedTxt);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Resets the item entry area after a sale or on load. It also re-runs invoice numbering
        /// with firstTime true, so the tax invoice number and the TaxStateSell setting are
        /// refreshed as well.
        /// </summary>
        public void refreshPage()
        {
            itemNameTxt.Text = itemCodeTxt.Text = itemSerialTxt.Text = "";
            outQtyTxt.Text = "1";
            outPriceTxt.Text = basicPriceLbl.Text  = dealerPriceLbl.Text = clintPriceLbl.Text = onHandLbl.Text = avPriceLbl.Text = "0.00";
            disAmountTxt.Text = discontPrgTxt.Text = "0.00";

            getInvoiceNumber(true);

            // Permission values are compared as the exact strings "True"; any other value leaves
            // the discount boxes read-only.
            if (UsersPermClass.addDisPerm == "True")
            {
                discontPrgTxt.ReadOnly = false;
                disAmountTxt.ReadOnly = false;
            }
            else
            {
                discontPrgTxt.ReadOnly = true;
                disAmountTxt.ReadOnly = true;
            }

            if (UsersPermClass.changeSellPricePerm == "True")
            {
                outPriceTxt.ReadOnly = false;
            }
            else
            {
                outPriceTxt.ReadOnly = true;
            }

            // The invoice date can only be edited when the ShownFetures lookup returns exactly
            // "Yes".
            if (DBObject.dataget("Select ChangeInvDate From ShownFetures", 0) == "Yes")
            {
                invDateTxt.Enabled = true;
            }
            else
            {
                invDateTxt.Enabled = false;
            }
        }

        public void totalCalc()
        {
            try
            {
                total = totalDis = 0;

                for (int i = 0; i <= dsOfInv.Tables["DataTableOfInv"].Rows.Count - 1; i++)
                {
                    // Column 15 holds the on-hand package count captured when the line was added.
                    // A quantity edited above it is clamped back down before it is summed.
                    if (Convert.ToDecimal(dsOfInv.Tables["DataTableOfInv"].Rows[i][3]) > Convert.ToDecimal(dsOfInv.Tables["DataTableOfInv"].Rows[i][15]))
                    {
                        dsOfInv.Tables["DataTableOfInv"].Rows[i][3] = dsOfInv.Tables["DataTableOfInv"].Rows[i][15].ToString();
                        MessageBox.Show("More Than Stock");
                    }
                    total = total + Convert.ToDecimal(dsOfInv.Tables["DataTableOfInv"].Rows[i][3]) * Convert.ToDecimal(dsOfInv.Tables["DataTableOfInv"].Rows[i][4]);
                }

                // The discount amount is taken off before the percentage, so the percentage
                // applies to the reduced sum.
                total = total - Convert.ToDecimal(disAmountTxt.Text);

                itemsAmTxt.Text = Math.Round(total, 2).ToString();

                totalDis = total - total * (Convert.ToDecimal(discontPrgTxt.Text) / 100);
                totalDisTxt.Text = Math.Round(totalDis, 2).ToString();

                if (taxChBox.Checked)
                {
                    // The CIP rate only applies once the discounted total reaches 300; below that
                    // CIPTax is 0 and only VAT is added.
                    if (totalDis >= 300)
                    {
                        CIPTax = CIPTaxValue;
                    }
                    else
                    {
                        CIPTax = 0;
                    }
                    VATValue = VatTax;
                    // VAT is added as a fraction, while CIP is divided by 100 and subtracted.
                    totalTaxtxt.Text = Math.Round(totalDis * (1 + (VATValue) - (CIPTax / 100)), 2).ToString();

                }

                else
                {
                    totalTaxtxt.Text = totalDisTxt.Text;
                    VATValue = CIPTax = 0;
                }
                // Every recalculation rewrites the payment fields. For Cash the paid amount equals
                // the taxed total and due days are 0. Otherwise due days become 30 and the paid
                // amount becomes 0.00, replacing whatever the user had typed.
                if (paymentCombo.Text == "Cash")
                {
                    payAmountTxt.ReadOnly = dueDaysTxt.ReadOnly = true;
                    dueDaysTxt.Text = "0";
                    payAmountTxt.Text = totalTaxtxt.Text;
                }
                else
                {
                    payAmountTxt.ReadOnly = dueDaysTxt.ReadOnly = false;
                    dueDaysTxt.Text = "30";
                    payAmountTxt.Text = "0.00";
                }
            }
            catch (Exception xx)
            {
                // Any failure, such as non-numeric discount text, ends the calculation with a
                // message, and the fields computed so far keep their new values.
                MessageBox.Show(xx.Message, "Total Calc");
            }
        }

        /// <summary>
        /// Same discount, tax and payment steps as totalCalc, but it starts from the amount already
        /// in itemsAmTxt instead of summing the lines. The discount amount is therefore not
        /// subtracted again. There is no try/catch here, so non-numeric text throws to the caller.
        /// </summary>
        public void totalCalcFromItemsAmount()
        {
                total = Convert.ToDecimal(itemsAmTxt.Text);

                totalDis = total - total * (Convert.ToDecimal(discontPrgTxt.Text) / 100);
                totalDisTxt.Text = Math.Round(totalDis, 2).ToString();

                if (taxChBox.Checked)
                {
                    if (totalDis >= 300)
                    {
                        CIPTax = CIPTaxValue;
                    }
                    else
                    {
                        CIPTax = 0;
                    }
                    VATValue = VatTax;
                    totalTaxtxt.Text = Math.Round(totalDis * (1 + (VATValue) - (CIPTax / 100)), 2).ToString();

                }

                else
                {
                    totalTaxtxt.Text = totalDisTxt.Text;
                    VATValue = CIPTax = 0;
                }
                if (paymentCombo.Text == "Cash")
                {
                    payAmountTxt.ReadOnly = dueDaysTxt.ReadOnly = true;
                    dueDaysTxt.Text = "0";
                    payAmountTxt.Text = totalTaxtxt.Text;
                }
                else
                {
                    payAmountTxt.ReadOnly = dueDaysTxt.ReadOnly = false;
                    dueDaysTxt.Text = "30";
                    payAmountTxt.Text = "0.00";
                }
        }


        /// <summary>
        /// Only checked when tax is on. The lookup is parameterized, and a non-null result means
        /// some invoice already uses that tax number, so the box reverts to the last auto-assigned
        /// taxInvID.
        /// </summary>
        private void taxInvNoTxt_Leave(object sender, EventArgs e)
        {
            if (taxChBox.Checked)
            {
                if ((DBObject.dataget("select * from Invoices_customers Where taxInvNo = @TaxInvNo", 0, new SqlParameter("@TaxInvNo", checkNumeric(taxInvNoTxt.Text)))) != null)
                {
                    MessageBox.Show("رقم الفاتورة استخدم من قبل");
                    taxInvNoTxt.Text = taxInvID.ToString();
                }
            }
        }

        /// <summary>
        /// Numbers shown here are only a preview. saveInvBtn_Click re-reads MAX(sysInvNo) just
        /// before inserting, so the saved number can differ if another sale was saved in between.
        /// </summary>
        private void getInvoiceNumber(bool firstTime)
        {
            invDateTxt.Value = GeneralVarClass.sysDate;
            // In existing-invoice mode the number passed to the constructor is kept.
            if (fillSameInvoice == 0)
            {
                invID = Convert.ToInt32(DBObject.dataget("select MAX(sysInvNo) from Invoices_customers", 0)) + 1;
                sysInvNoTxt.Text = invID.ToString();
            }
            if (firstTime)
            {
                if (taxChBox.Checked)
                {
                    // The setting is only written to memory here; it is persisted when
                    // addToInvBtn_Click calls Settings.Default.Save.
                    Properties.Settings.Default["TaxStateSell"] = "True";
                    // Tax invoices get their own sequence, MAX(taxInvNo) + 1, and the box stays
                    // editable so a number can be typed in and then checked by taxInvNoTxt_Leave.
                    taxInvID = Convert.ToInt64(DBObject.dataget("select MAX(taxInvNo) from Invoices_customers", 0)) + 1;
                    taxInvNoTxt.Text = taxInvID.ToString();
                    taxOn = 1;
                    taxIndecation = "Tax";
                    taxInvNoTxt.ReadOnly = false;
                }
                else
                {
                    Properties.Settings.Default["TaxStateSell"] = "False";
                    taxInvID = 0;
                    taxInvNoTxt.Text = "0";
                    taxInvNoTxt.ReadOnly = true;
                    taxOn = 0;
                    taxIndecation = "NoTax";
                }


            }
        }

        /// <summary>
        /// Counts pieces of the current item already on this invoice, matching item code, store and
        /// serial but not size or color. Each line adds Pack_QTY × Pack_Factor. Example: lines of 2
        /// packs × 12 and 5 × 1 give 29 pieces. showOnHand_Serial subtracts this so the same stock
        /// cannot be added twice.
        /// </summary>
        decimal outOfthisBill()
        {
            outQtyBill = 0;
            for (int i=0; i <= gridViewInvoice.RowCount-1; i++)
            {
                if (gridViewInvoice.GetRowCellValue(i, "Item_Code").ToString() == itemCodeTxt.Text && gridViewInvoice.GetRowCellValue(i, "Store_").ToString() == stockPlaceCombo.Text
                    && gridViewInvoice.GetRowCellValue(i, "Serial_").ToString() == itemSerialTxt.Text)
                {
                    outQtyBill = outQtyBill + Convert.ToDecimal(gridViewInvoice.GetRowCellValue(i, "Pack_QTY")) * Convert.ToDecimal(gridViewInvoice.GetRowCellValue(i, "Pack_Factor"));
                }
            }
            return Math.Round(outQtyBill,2);
        }

        /// <summary>
        /// Shows how many packages of the selected item can still be sold, then the batch-based
        /// cost. Example: 120 pieces in, 40 out and 20 already on the bill leave 60 pieces; with
        /// factor 12 that is 5 packages.
        /// </summary>
        void showOnHand_Serial(int factor)
        {
            try
            {
                // Nets in-movement pieces against out-movement pieces for the exact item, store,
                // serial, size and color. The left joins with COALESCE give 0 for a side with no
                // movements.
                sumQtyQry = "select(COALESCE(TotalIn.SumOfIN_QTY , 0) - COALESCE(TotalOut.SumOfOUT_QTY , 0))AS [Stock] From Items left join( SELECT out_movements.item_no, Sum((out_movements.Pack_QTY) * (out_movements.Pack_Factor)) AS SumOfOUT_QTY, out_movements.Stock_Place, out_movements.PieceSerial FROM out_movements Where(((out_movements.item_no) = '" + SqlText(itemCodeTxt.Text) + "') AND((out_movements.Stock_Place) = '" + SqlText(stockPlaceCombo.Text) + "') AND((out_movements.PieceSerial) = '" + SqlText(itemSerialTxt.Text) + "') AND ((out_movements.PieceSize) = '" + SqlText(itemSizeCombo.Text) + "') AND ((out_movements.PieceColor) = '" + SqlText(itemColorCombo.Text) + "')) GROUP BY out_movements.item_no, out_movements.Stock_Place, out_movements.PieceSerial ) TotalOut On Items.item_code = TotalOut.item_no left join( SELECT in_movements.item_no, Sum((in_movements.Pack_QTY) * (in_movements.Pack_Factor)) AS SumOfIN_QTY, in_movements.Stock_Place, in_movements.PieceSerial FROM in_movements Where(((in_movements.item_no) = '" + SqlText(itemCodeTxt.Text) + "') AND((in_movements.Stock_Place) = '" + SqlText(stockPlaceCombo.Text) + "') AND((in_movements.PieceSerial) = '" + SqlText(itemSerialTxt.Text) + "') AND ((in_movements.PieceSize) = '" + SqlText(itemSizeCombo.Text) + "') AND ((in_movements.PieceColor) = '" + SqlText(itemColorCombo.Text) + "')) GROUP BY in_movements.item_no, in_movements.Stock_Place, in_movements.PieceSerial ) TotalIn On Items.item_code = TotalIn.item_no Where(Items.item_code) = '" + SqlText(itemCodeTxt.Text) + "'";
                sumOnHand = Convert.ToDecimal(DBObject.dataget(sumQtyQry, 0));
                // Negative stock is shown as 0 and is not reduced by this bill's lines. Positive
                // stock is reduced and can become negative if the bill already holds more.
                if (sumOnHand >= 0)
                {
                    sumOnHand = sumOnHand - outOfthisBill();
                }
                else
                {
                    sumOnHand = 0;
                }
                sumOnHand = sumOnHand / factor;
                onHandLbl.Text = sumOnHand.ToString();

                // The cost is computed as if the whole on-hand quantity were sold, not the
                // quantity typed in outQtyTxt.
                basicCalc(Convert.ToDecimal(onHandLbl.Text));
                avPriceLbl.Text = basic.ToString();
            }
            catch (Exception)
            {
                // Any failure shows "Error". checkNumeric reads that as 0, so addToInvBtn_Click
                // then refuses the line.
                onHandLbl.Text = "Error";
            }
        }

        /// <summary>
        /// Computes a per-package cost from purchase batches. It assumes the oldest stock is still
        /// on hand and prices from there toward newer batches.
        /// </summary>
        void basicCalc(decimal outQtyObj)
        {
            //////////////////////////Avaliable Qty Section on Hand
            basicQry = "SELECT in_movements.invoice_id, in_movements.item_no, SUM((in_movements.Pack_QTY)*(in_movements.Pack_Factor)) AS QTY, ((in_movements.Pack_Price) * (100 - (in_movements.dis)) / ((in_movements.Pack_Factor) * 100)) AS Price, in_movements.PieceSerial, in_movements.THE_DATE, in_movements.Stock_Place FROM in_movements Where (((in_movements.item_no)='" + SqlText(itemCodeTxt.Text) + "') AND (in_movements.invoice_id <> 2) AND (in_movements.PieceSerial = '" + SqlText(itemSerialTxt.Text) + "') AND (in_movements.Stock_Place = '" + SqlText(stockPlaceCombo.Text) + "')) GROUP BY in_movements.invoice_id, in_movements.item_no, ((in_movements.Pack_QTY) * (in_movements.Pack_Factor)), ((in_movements.Pack_Price) * (100 - (in_movements.dis)) / ((in_movements.Pack_Factor) * 100)), in_movements.PieceSerial, in_movements.THE_DATE, in_movements.Stock_Place ORDER BY in_movements.invoice_id DESC";
            // Batches come newest first (invoice_id DESC), with a per-piece price after the line
            // discount: Pack_Price × (100 − dis) / (Pack_Factor × 100). Rows with invoice_id 2 are
            // left out, and size and color are not filtered.
            basicDt = DBObject.dataget(basicQry, "get");

            try
            {
                // Walks from the newest batch until the on-hand pieces are used up. The batch
                // where that happens is the oldest one still partly in stock, and availableQty is
                // what remains of it. Example: batches 10 @5, 20 @4, 30 @3 with 25 on hand:
                // 25−10=15, 15−20=−5, so the stop is at batch 2 and available = 20 − 5 = 15
                // pieces.
                remainQty = Convert.ToDecimal(onHandLbl.Text) * packageFactor;
                onHandBatches = newerBatchesUsed = 0;
                do
                {
                    onHandBatches = onHandBatches + 1;
                    remainQty = remainQty - Convert.ToDecimal(basicDt.Rows[onHandBatches - 1][2]);
                }
                while (remainQty > 0);
                availableQty = Convert.ToDecimal(basicDt.Rows[onHandBatches-1][2]) + remainQty;

                // If the oldest remaining batch covers the whole quantity, the cost is simply its
                // piece price times the package factor.
                if (availableQty >= outQtyObj * packageFactor)
                {
                    basic = Convert.ToDecimal(basicDt.Rows[onHandBatches - 1][3]) * packageFactor;
                }
                else
                {
                    // Otherwise the shortfall is taken from newer batches, moving toward index 0.
                    // Continuing the example with 25 pieces wanted: 15 @4 = 60, then 10 from the
                    // 10 @5 batch = 50, so 110 / 25 = 4.40 per package.
                    sellQty = outQtyObj * packageFactor - availableQty;
                    sellAmount = availableQty * Convert.ToDecimal(basicDt.Rows[onHandBatches - 1][3]);
                    do
                    {
                        newerBatchesUsed = newerBatchesUsed + 1;
                        if (sellQty > Convert.ToDecimal(basicDt.Rows[onHandBatches - newerBatchesUsed - 1][2]))
                        {
                            qtyFromBatch = Convert.ToDecimal(basicDt.Rows[onHandBatches - newerBatchesUsed - 1][2]);
                        }
                        else
                        {
                            qtyFromBatch = sellQty;
                        }
                        sellQty = sellQty - Convert.ToDecimal(basicDt.Rows[onHandBatches - newerBatchesUsed - 1][2]);
                        basic = Convert.ToDecimal(basicDt.Rows[onHandBatches - newerBatchesUsed - 1][3]);
                        sellAmount = sellAmount + basic * qtyFromBatch;
                    }
                    while (sellQty > 0);
                    // sellAmount is in piece prices times pieces, and dividing by the package
                    // quantity gives a per-package cost.
                    basic = sellAmount / outQtyObj;
                }
                // The rounded cost is multiplied by the item's Basic_Calc value as an integer. A
                // missing or non-numeric ratio throws and ends with basic 0.
                basic = Math.Round(basic, 2) * Convert.ToInt16(basicCalcRatio);
            }
            catch (Exception)
            {
                // Empty batch data, or more stock than all batches hold, runs past the table and
                // falls back to a cost of 0.
                basic = 0;
            }
        }

        /// <summary>
        /// Columns are hidden by position, so their indexes follow the SELECT order. Only
        /// customer_name (0) and Tel_no (6) stay visible, while the hidden columns are still read
        /// by name in the customer handlers.
        /// </summary>
        void FillCstGrid()
        {
            gridControlCst.DataSource = DBObject.dataget("Select customer_name, customer_code, Cash, TypeOfCST, Discount, CST_Group, Tel_no, comments From Customers ORDER BY customer_code","get");
            gridViewCst.OptionsBehavior.Editable = false;
            gridViewCst.Columns[0].Width = 200;
            gridViewCst.Columns[1].Visible = false;
            gridViewCst.Columns[2].Visible = false;
            gridViewCst.Columns[3].Visible = false;
            gridViewCst.Columns[4].Visible = false;
            gridViewCst.Columns[5].Visible = false;
            gridViewCst.Columns[7].Visible = false;
        }

        /// <summary>
        /// Lists stock rows with non-zero Stock. The item handlers read its columns by name
        /// (item_name, item_code, PieceSerial, Basic_Calc, fUpPeriod, Package_Name, PieceSize), so
        /// the view must keep those columns.
        /// </summary>
        void FillItemsGrid()
        {
            gridControlItems.DataSource = DBObject.dataget("Select * From SellingStock Where Stock != 0","get");
            gridViewItems.OptionsBehavior.Editable = false;
            gridViewItems.Columns[0].Width = 200;
            gridViewItems.Columns[1].Width = 200;
            gridViewItems.Columns[2].Width = 200;
            gridViewItems.Columns[8].Visible = false;
        }

        /// <summary>
        /// Load order matters. Grids and combos are filled before the saved default shop is
        /// applied, and the check box state is set before the tax rates are loaded.
        /// </summary>
        private void UcSelling_Load(object sender, EventArgs e)
        {
            refreshPage();
            FillCstGrid();
            FillItemsGrid();
            stockPlaceCombo.DataSource = DBObject.dataget("Select * From Stock_Places Order By ID", "get");
            stockPlaceCombo.ValueMember = "places";
            stockPlaceCombo.DisplayMember = "places";
            // Called directly so the on-hand label reflects the first store as soon as the combo
            // is bound.
            stockPlaceCombo_SelectedIndexChanged(stockPlaceCombo, EventArgs.Empty);
            currCombo.DataSource = DBObject.dataget("Select * From CurrenciesTbl Order By ID", "get");
            currCombo.ValueMember = "Value";
            currCombo.DisplayMember = "Curr";
            // A missing DefShop setting throws here and is ignored, leaving the first store
            // selected.
            try
            {
                stockPlaceCombo.Text = Properties.Settings.Default["DefShop"].ToString();
            }
            catch
            {
            }
            monyStoreCombo.DataSource = DBObject.dataget("Select * From Mony_Saves_Tbl Order By ID", "get");
            monyStoreCombo.ValueMember = "Save_Name";
            monyStoreCombo.DisplayMember = "Save_Name";
            paymentCombo.Text = "Cash";

            // Print mode is restored from the DefPrintStatus setting: "A4", "Rec", or no printing
            // for any other value.
            if (Properties.Settings.Default["DefPrintStatus"].ToString() == "A4")
            {
                printA4Radio.Checked = true;
            }
            else if (Properties.Settings.Default["DefPrintStatus"].ToString() == "Rec")
            {
                printRecRadio.Checked = true;
            }
            else
            {
                noPrintRadio.Checked = true;
            }

            // With the tax feature enabled, the last tax choice is restored from TaxStateSell.
            // Changing Checked fires taxChBox_CheckedChanged, which renumbers and recalculates.
            if (FeturesClass.TaxFeture != "No")
            {
                taxChBox.Visible = true;
                if (Properties.Settings.Default["TaxStateSell"].ToString() == "False")
                {
                    taxChBox.Checked = false;
                }
                else
                {
                    taxChBox.Checked = true;
                }
            }
            else
            {
                taxChBox.Visible = false;
                label5.Visible = false;
                taxChBox.Checked = false;
            }

            if (FeturesClass.ScrapFeture == "Yes")
            {
                addScrapBtn.Visible = true;
            }
            else
            {
                addScrapBtn.Visible = false;
            }

            if (UsersPermClass.ShowBPricePerm == "False")
            {
                basicPriceLbl.Visible = false;
                avPriceLbl.Visible = false;
            }

            // Rates are loaded here, so only totals computed after this point use the real VAT and
            // CIP values.
            taxesValues();
            getInvoiceNumber(true);
        }

        /// <summary>
        /// Keyboard shortcuts: F5 adds the current item, Ctrl+S saves, Ctrl+N focuses the item
        /// name, and Enter takes the first row of the filtered item list.
        /// </summary>
        private void UcSelling_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                addToInvBtn.PerformClick();
            }
            else if ((e.KeyCode == Keys.S) && (ModifierKeys == Keys.Control))
            {
                saveInvBtn.PerformClick();
            }
            else if (e.KeyCode == Keys.N && ModifierKeys == Keys.Control)
            {
                itemNameTxt.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                gridViewItems_ColumnFilterChanged(null, null);
            }
        }

        /// <summary>
        /// Loads everything needed to sell the focused item. Binding packCombo and then setting its
        /// Text can fire packCombo_SelectedIndexChanged more than once; the explicit call makes
        /// sure packageFactor and the prices are set before showOnHand_Serial runs at the end.
        /// </summary>
        private void gridViewItems_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridViewItems.RowCount < 1)
            {
                return;
            }
            else
            {
                // Any failure, such as a null cell turning ToString into an exception, is
                // swallowed and leaves the fields already set.
                try {
                    itemNameTxt.Text = gridViewItems.GetFocusedRowCellValue("item_name").ToString();
                    itemCodeTxt.Text = gridViewItems.GetFocusedRowCellValue("item_code").ToString();
                    itemSerialTxt.Text = gridViewItems.GetFocusedRowCellValue("PieceSerial").ToString();
                    basicCalcRatio = gridViewItems.GetFocusedRowCellValue("Basic_Calc").ToString();
                    fUpPeriod = Convert.ToInt16(gridViewItems.GetFocusedRowCellValue("fUpPeriod"));
                    // The follow-up date is the system date plus the item's fUpPeriod days, and it
                    // is stored on each line added afterwards.
                    fUpDate = GeneralVarClass.sysDate.AddDays(fUpPeriod);
                    packCombo.DataSource = DBObject.dataget("Select * From Items_Packages Where Item_Code = '" + SqlText(itemCodeTxt.Text) + "' Order By Package_Serial", "get");
                    packCombo.ValueMember = "NumOfDefault";
                    packCombo.DisplayMember = "Package_Name";
                    packCombo_SelectedIndexChanged(packCombo, EventArgs.Empty);
                    packCombo.Text = gridViewItems.GetFocusedRowCellValue("Package_Name").ToString();

                    itemSizeCombo.DataSource = DBObject.dataget("Select pieceSize From in_movements Where item_no = '" + SqlText(itemCodeTxt.Text) + "' Group By pieceSize", "get");
                    itemSizeCombo.ValueMember = "pieceSize";
                    itemSizeCombo.DisplayMember = "pieceSize";
                    itemSizeCombo.Text = gridViewItems.GetFocusedRowCellValue("PieceSize").ToString();

                    itemColorCombo.DataSource = DBObject.dataget("Select pieceColor From in_movements Where item_no = '" + SqlText(itemCodeTxt.Text) + "' Group By pieceColor", "get");
                    itemColorCombo.ValueMember = "pieceColor";
                    itemColorCombo.DisplayMember = "pieceColor";

                    showOnHand_Serial(packageFactor);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Same loading steps as gridViewItems_FocusedRowChanged, then it moves focus to the
        /// quantity box so the user can type it right away.
        /// </summary>
        private void gridViewItems_DoubleClick(object sender, EventArgs e)
        {
            if (gridViewItems.RowCount < 1)
            {
                return;
            }
            else
            {
                try
                {
                    itemNameTxt.Text = gridViewItems.GetFocusedRowCellValue("item_name").ToString();
                    itemCodeTxt.Text = gridViewItems.GetFocusedRowCellValue("item_code").ToString();
                    itemSerialTxt.Text = gridViewItems.GetFocusedRowCellValue("PieceSerial").ToString();
                    basicCalcRatio = gridViewItems.GetFocusedRowCellValue("Basic_Calc").ToString();
                    fUpPeriod = Convert.ToInt16(gridViewItems.GetFocusedRowCellValue("fUpPeriod"));
                    fUpDate = GeneralVarClass.sysDate.AddDays(fUpPeriod);
                    packCombo.DataSource = DBObject.dataget("Select * From Items_Packages Where Item_Code = '" + SqlText(itemCodeTxt.Text) + "' Order By Package_Serial", "get");
                    packCombo.ValueMember = "NumOfDefault";
                    packCombo.DisplayMember = "Package_Name";
                    packCombo_SelectedIndexChanged(packCombo, EventArgs.Empty);
                    packCombo.Text = gridViewItems.GetFocusedRowCellValue("Package_Name").ToString();

                    itemSizeCombo.DataSource = DBObject.dataget("Select pieceSize From in_movements Where item_no = '" + SqlText(itemCodeTxt.Text) + "' Group By pieceSize", "get");
                    itemSizeCombo.ValueMember = "pieceSize";
                    itemSizeCombo.DisplayMember = "pieceSize";
                    itemSizeCombo.Text = gridViewItems.GetFocusedRowCellValue("PieceSize").ToString();

                    itemColorCombo.DataSource = DBObject.dataget("Select pieceColor From in_movements Where item_no = '" + SqlText(itemCodeTxt.Text) + "' Group By pieceColor", "get");
                    itemColorCombo.ValueMember = "pieceColor";
                    itemColorCombo.DisplayMember = "pieceColor";

                    showOnHand_Serial(packageFactor);
                    outQtyTxt.Focus();
                }
                catch
                {

                }
            }
        }

        private void gridViewItems_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Uses row 0, the first row left after filtering, so typing in the find panel selects the
        /// top match without a click. Enter in UcSelling_KeyDown calls this too.
        /// </summary>
        private void gridViewItems_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (gridViewItems.RowCount < 1)
            {
                return;
            }
            else
            {
                try
                {
                    itemNameTxt.Text = gridViewItems.GetRowCellValue(0, "item_name").ToString();
                    itemCodeTxt.Text = gridViewItems.GetRowCellValue(0, "item_code").ToString();
                    itemSerialTxt.Text = gridViewItems.GetRowCellValue(0, "PieceSerial").ToString();
                    basicCalcRatio = gridViewItems.GetRowCellValue(0, "Basic_Calc").ToString();
                    fUpPeriod = Convert.ToInt16(gridViewItems.GetRowCellValue(0, "fUpPeriod"));
                    fUpDate = GeneralVarClass.sysDate.AddDays(fUpPeriod);
                    packCombo.DataSource = DBObject.dataget("Select * From Items_Packages Where Item_Code = '" + SqlText(itemCodeTxt.Text) + "' Order By Package_Serial", "get");
                    packCombo.ValueMember = "NumOfDefault";
                    packCombo.DisplayMember = "Package_Name";
                    packCombo_SelectedIndexChanged(packCombo, EventArgs.Empty);
                    packCombo.Text = gridViewItems.GetRowCellValue(0, "Package_Name").ToString();

                    itemSizeCombo.DataSource = DBObject.dataget("Select pieceSize From in_movements Where item_no = '" + SqlText(itemCodeTxt.Text) + "' Group By pieceSize", "get");
                    itemSizeCombo.ValueMember = "pieceSize";
                    itemSizeCombo.DisplayMember = "pieceSize";
                    itemSizeCombo.Text = gridViewItems.GetRowCellValue(0, "PieceSize").ToString();

                    itemColorCombo.DataSource = DBObject.dataget("Select pieceColor From in_movements Where item_no = '" + SqlText(itemCodeTxt.Text) + "' Group By pieceColor", "get");
                    itemColorCombo.ValueMember = "pieceColor";
                    itemColorCombo.DisplayMember = "pieceColor";

                    showOnHand_Serial(packageFactor);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Only the exact text "Dealler" gets the dealer price; every other customer type gets the
        /// client price.
        /// </summary>
        void GetDefaultOutPrice()
        {
            if (cstTypeTxt.Text == "Dealler")
            {
                outPriceTxt.Text = dealerPriceLbl.Text;
            }
            else
            {
                outPriceTxt.Text = clintPriceLbl.Text;
            }
        }

        /// <summary>
        /// Loads the prices of the chosen package. The basic label shows Basic_Price plus
        /// transAmount. If the query returns no row, the index access throws and is ignored, so
        /// packageFactor, packageID and the labels keep their previous values.
        /// </summary>
        void GetPackagePrices()
        {
            try
            {
                PackageInfo = DBObject.dataget("Select (Basic_Price + transAmount) , Dealer_Price, Clint_Price, ID From Items_Packages Where ((Item_Code = '" + SqlText(itemCodeTxt.Text) + "') AND (Package_Name = '" + SqlText(packCombo.Text) + "'))", "get");

                basicPriceLbl.Text = PackageInfo.Rows[0][0].ToString();
                dealerPriceLbl.Text = PackageInfo.Rows[0][1].ToString();
                clintPriceLbl.Text = PackageInfo.Rows[0][2].ToString();
                packageID = PackageInfo.Rows[0][3].ToString();
                // SelectedValue is the NumOfDefault column, the pieces per package, and it must
                // fit in Int16.
                packageFactor = Convert.ToInt16(packCombo.SelectedValue);
                showOnHand_Serial(packageFactor);
                GetDefaultOutPrice();
            }
            catch
            {

            }
        }

        private void packCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetPackagePrices();
        }

        private void stockPlaceCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            showOnHand_Serial(packageFactor);
        }

        /// <summary>
        /// Zero or unreadable prices are both shown as 0.00.
        /// </summary>
        private void outPriceTxt_Leave(object sender, EventArgs e)
        {
            if (checkNumeric(outPriceTxt.Text) == 0)
            {
                outPriceTxt.Text = "0.00";
            }           
        }

        /// <summary>
        /// A quantity set to 0.00 here is refused by addToInvBtn_Click.
        /// </summary>
        private void outQtyTxt_Leave(object sender, EventArgs e)
        {
            if (checkNumeric(outQtyTxt.Text) == 0)
            {
                outQtyTxt.Text = "0.00";
            }
        }

        /// <summary>
        /// Fills the customer area from the first filtered row, which is also how the constructor's
        /// ApplyFindFilter loads the customer in existing-invoice mode. Setting discontPrgTxt fires
        /// its TextChanged, which runs totalCalc.
        /// </summary>
        private void gridViewCst_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (gridViewCst.RowCount < 1)
            {
                return;
            }
            else
            {
                cstNameTxt.Text = gridViewCst.GetRowCellValue(0, "customer_name").ToString();
                cstTypeTxt.Text = gridViewCst.GetRowCellValue(0, "TypeOfCST").ToString();
                cstDisTxt.Text = discontPrgTxt.Text = gridViewCst.GetRowCellValue(0, "Discount").ToString();
                cstGroupTxt.Text = gridViewCst.GetRowCellValue(0, "CST_Group").ToString();
                cstCommentTxt.Text = gridViewCst.GetRowCellValue(0, "comments").ToString();
                // The Cash column value drives paymentCombo, whose items are "NotCash" and "Cash".
                paymentCombo.Text = gridViewCst.GetRowCellValue(0, "Cash").ToString();
                cstPayTypeTxt.Text = gridViewCst.GetRowCellValue(0, "Cash").ToString();

                // Old balance is the sum of each line's qty × price × (1 + vat × taxOn −
                // TaxCIP/100) minus the sum of get_amount. Example: 2 × 50 with vat 0.1, taxOn 1
                // and TaxCIP 1 gives 100 × 1.09 = 109. The 1 passed to dataget points at
                // OldBalance, the second selected column.
                oldBalanceQry = "SELECT Invoices_customers.customer, CONVERT([decimal](14,2), COALESCE(Sum(((([Pack_QTY] *[OUT_Price]) * (1 + ([vat]) *[taxOn] - [TaxCIP] / 100)))), 0) - COALESCE(Sum(Invoices_customers.get_amount), 0)) AS OldBalance FROM Invoices_customers left JOIN out_movements ON Invoices_customers.sysInvNo = out_movements.invoice_id Where(((Invoices_customers.customer) = '" + SqlText(cstNameTxt.Text) + "')) GROUP BY Invoices_customers.customer";
                try
                {
                    oldBalanceAmount = Convert.ToDecimal(DBObject.dataget(oldBalanceQry,1));
                }
                catch
                {
                    oldBalanceAmount = 0;
                }
                balanceLbl.Text = oldBalanceAmount.ToString();

                GetDefaultOutPrice();
            }
        }

        /// <summary>
        /// Same customer loading as the filter handler, but it reads the focused row instead of the
        /// first row.
        /// </summary>
        private void gridViewCst_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridViewCst.RowCount < 1)
            {
                return;
            }
            else
            {
                cstNameTxt.Text = gridViewCst.GetFocusedRowCellValue("customer_name").ToString();
                cstTypeTxt.Text = gridViewCst.GetFocusedRowCellValue("TypeOfCST").ToString();
                cstDisTxt.Text = discontPrgTxt.Text = gridViewCst.GetFocusedRowCellValue("Discount").ToString();
                cstGroupTxt.Text = gridViewCst.GetFocusedRowCellValue("CST_Group").ToString();
                cstCommentTxt.Text = gridViewCst.GetFocusedRowCellValue("comments").ToString();
                paymentCombo.Text = gridViewCst.GetFocusedRowCellValue("Cash").ToString();
                cstPayTypeTxt.Text = gridViewCst.GetFocusedRowCellValue("Cash").ToString();

                oldBalanceQry = "SELECT Invoices_customers.customer, CONVERT([decimal](14,2), COALESCE(Sum(((([Pack_QTY] *[OUT_Price]) * (1 + ([vat]) *[taxOn] - [TaxCIP] / 100)))), 0) - COALESCE(Sum(Invoices_customers.get_amount), 0)) AS OldBalance FROM Invoices_customers left JOIN out_movements ON Invoices_customers.sysInvNo = out_movements.invoice_id Where(((Invoices_customers.customer) = '" + SqlText(cstNameTxt.Text) + "')) GROUP BY Invoices_customers.customer";
                try
                {
                    oldBalanceAmount = Convert.ToDecimal(DBObject.dataget(oldBalanceQry, 1));
                }
                catch
                {
                    oldBalanceAmount = 0;
                }
                balanceLbl.Text = oldBalanceAmount.ToString();

                GetDefaultOutPrice();
            }
        }

        private void gridViewCst_DoubleClick(object sender, EventArgs e)
        {
            // The handler never reads its arguments, so it can be called with nulls.
            gridViewCst_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Turning tax on or off renumbers the tax invoice and recalculates, because both the tax
        /// number and the totals depend on the check box.
        /// </summary>
        private void taxChBox_CheckedChanged(object sender, EventArgs e)
        {
            getInvoiceNumber(true);
            totalCalc();
        }

        /// <summary>
        /// Adds the current item as a line. The quantity is in packages and is compared with the
        /// on-hand label, which is also in packages.
        /// </summary>
        private void addToInvBtn_Click(object sender, EventArgs e)
        {
            if (( itemCodeTxt.Text != "" ) && ( itemNameTxt.Text != "" ) && ( Convert.ToDecimal( outQtyTxt.Text )!=0 ))
            {
                if (Convert.ToDecimal(outQtyTxt.Text) <= checkNumeric(onHandLbl.Text))
                {
                    // The array order fixes the column positions that totalCalc and
                    // saveInvBtn_Click read by index. basic, packageFactor and packageID come from
                    // the last item selection, and onHandLbl becomes column 15, the clamp limit
                    // used in totalCalc.
                    dsOfInv.Tables["DataTableOfInv"].Rows.Add(
                     new object[] { itemCodeTxt.Text, itemNameTxt.Text, packCombo.Text, outQtyTxt.Text, outPriceTxt.Text, stockPlaceCombo.Text
                 ,itemSerialTxt.Text, itemSizeCombo.Text, itemColorCombo.Text, invDateTxt.Value.ToShortDateString(), basic.ToString(),fUpDate.ToShortDateString(),invCommentTxt.Text, packageFactor.ToString(), packageID.ToString(),onHandLbl.Text} );
                    // AcceptChanges marks the new row unchanged, and rebinding makes the grid show
                    // it.
                    dsOfInv.Tables["DataTableOfInv"].AcceptChanges();
                    gridControlInvoice.DataSource = dsOfInv.Tables["DataTableOfInv"];
                    totalCalc();

                    // Only the entry boxes are cleared. packageFactor, basic and packageID keep
                    // the last item's values until another item is picked.
                    itemNameTxt.Text = itemCodeTxt.Text = itemSerialTxt.Text = "";
                    outQtyTxt.Text = "1";
                    outPriceTxt.Text = basicPriceLbl.Text = dealerPriceLbl.Text = clintPriceLbl.Text = onHandLbl.Text = avPriceLbl.Text = "0.00";
                }
                else if (checkNumeric(onHandLbl.Text) <= 0)
                {
                    MessageBox.Show("Not valid selling");
                }
                else
                {
                    // Offers the maximum by putting the on-hand count into the quantity box; the
                    // user must press add again.
                    MessageBox.Show("It's only " + onHandLbl.Text + " pieces valid for sale");
                    outQtyTxt.Text = onHandLbl.Text;
                }
                // The chosen store is saved as DefShop whenever the inputs pass the first check,
                // even if the line was refused.
                Properties.Settings.Default["DefShop"] = stockPlaceCombo.Text;
                Properties.Settings.Default.Save();

                gridControlItems.Focus();
                gridViewItems.ShowFindPanel();
            }
            else
            {
                MessageBox.Show("Null");
            }
        }

        /// <summary>
        /// Runs after a quantity or price cell is edited in the invoice grid. The first total uses
        /// only the edited row, but totalCalc then sums every row and overwrites itemsAmTxt.
        /// </summary>
        private void gridViewInvoice_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            try{
                if (view == null)
                    return;
                total = 0;
                totalDis = 0; 
                total = total + Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Pack_QTY"))* Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Pack_Price"));

                total = total - Convert.ToDecimal( disAmountTxt.Text);
                itemsAmTxt.Text = Math.Round(total, 2).ToString();
                totalCalc();
                }
                catch
                {
                    view.SetFocusedRowCellValue("Pack_Price", 0);
                    return;
                }
        }
        /// <summary>
        /// Unreadable discount text becomes 0.00. That assignment fires this handler again with
        /// valid text, so totalCalc runs twice in that case.
        /// </summary>
        private void discontPrgTxt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDecimal(discontPrgTxt.Text);
            }
            catch
            {
                discontPrgTxt.Text = "0.00";
            }
            totalCalc();
        }

        /// <summary>
        /// Same payment rules as the end of totalCalc, applied when the user switches the payment
        /// type.
        /// </summary>
        private void paymentCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (paymentCombo.Text == "Cash")
            {
                payAmountTxt.ReadOnly = dueDaysTxt.ReadOnly = true;
                dueDaysTxt.Text = "0";
                payAmountTxt.Text = totalTaxtxt.Text;
            }
            else
            {
                payAmountTxt.ReadOnly = dueDaysTxt.ReadOnly = false;
                dueDaysTxt.Text = "30";
                payAmountTxt.Text = "0.00";
            }
        }

        /// <summary>
        /// Saves the invoice. In new mode the number is re-read just before the insert. The header
        /// goes in first, then lines, the discount line, the payment row and the customer balance,
        /// and only then are the screen and table reset.
        /// </summary>
        private void saveInvBtn_Click(object sender, EventArgs e)
        {
            if (fillSameInvoice == 0)
            {
                invID = Convert.ToInt32(DBObject.dataget("select MAX(sysInvNo) from Invoices_customers", 0)) + 1;
                sysInvNoTxt.Text = invID.ToString();
            }
            if (gridViewInvoice.DataRowCount > 0)
            {
                DialogResult dialogResult = MessageBox.Show("Do You want to save that invoice", "Save", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    if (paymentCombo.Text == "Cash")
                    {
                        cashIndecation = "True";
                        dueDate = GeneralVarClass.sysDate;
                    }
                    else
                    {
                        cashIndecation = "False";
                        // A credit invoice is due the system date plus the days typed in
                        // dueDaysTxt.
                        dueDate = GeneralVarClass.sysDate.AddDays(Convert.ToInt32(dueDaysTxt.Text));
                    }
                    if (fillSameInvoice == 0)
                    {
                        // The header is written with amount 0; line values live in out_movements.
                        // The tax invoice number is the only parameter, and the remaining values
                        // are embedded as text.
                        newInvQry = "insert into Invoices_customers (sysInvNo, taxInvNo, customer, amount, invoice_date, invoice_comment, paid, old_palance, Tax, CIPTax, discount, due_Date, AddUser, period) values (" + invID.ToString() + " , @TaxInvNo , '" + SqlText(cstNameTxt.Text) + "', 0 , '" + invDateTxt.Value.ToString() + "' , '" + SqlText(invCommentTxt.Text) + "' , '" + cashIndecation + "' , " + oldBalanceAmount.ToString() + " , '" + taxIndecation + "' , " + CIPTax.ToString() + " , " + Convert.ToDecimal(discontPrgTxt.Text).ToString() + " , '" + dueDate.ToString() + "' , '" + GeneralVarClass.userName + "' , '" + GeneralVarClass.Period + "')";
                        DBObject.saveway(newInvQry, "", 0, new SqlParameter("@TaxInvNo", checkNumeric(taxInvNoTxt.Text)));
                    }
                    for (int x = 0; x <= dsOfInv.Tables["DataTableOfInv"].Rows.Count - 1; x++)
                    {
                        lineItemName = dsOfInv.Tables["DataTableOfInv"].Rows[x][1].ToString();
                        lineItemCode = dsOfInv.Tables["DataTableOfInv"].Rows[x][0].ToString();
                        packName = dsOfInv.Tables["DataTableOfInv"].Rows[x][2].ToString();
                        lineQty = dsOfInv.Tables["DataTableOfInv"].Rows[x][3].ToString();
                        linePrice = dsOfInv.Tables["DataTableOfInv"].Rows[x][4].ToString();
                        lineDate = dsOfInv.Tables["DataTableOfInv"].Rows[x][9].ToString();
                        lineBasic = dsOfInv.Tables["DataTableOfInv"].Rows[x][10].ToString();
                        lineStore = dsOfInv.Tables["DataTableOfInv"].Rows[x][5].ToString();
                        lineSerial = dsOfInv.Tables["DataTableOfInv"].Rows[x][6].ToString();
                        nSize = dsOfInv.Tables["DataTableOfInv"].Rows[x][7].ToString();
                        nColor = dsOfInv.Tables["DataTableOfInv"].Rows[x][8].ToString();
                        lineFollowDate = dsOfInv.Tables["DataTableOfInv"].Rows[x][11].ToString();
                        lineComment = dsOfInv.Tables["DataTableOfInv"].Rows[x][12].ToString();

                        packFactor = dsOfInv.Tables["DataTableOfInv"].Rows[x][13].ToString();
                        packageID = dsOfInv.Tables["DataTableOfInv"].Rows[x][14].ToString();


                        // Every line gets the same tax flag, VAT rate, discount percent and CIP
                        // rate from the current totals, so they describe the whole invoice rather
                        // than each line.
                        fillInvQry = "insert into out_movements (invoice_id, item_no, OUT_Package, Pack_Factor, Pack_QTY, Pack_Price, THE_DATE, Basic, Stock_Place, PieceSerial, PieceSize, PieceColor, fUpDate, comments, taxOn, vat, dis, TaxCIP, AddUser, PackID) values(" + invID.ToString() + ",'" + SqlText(lineItemCode) + "', '" + SqlText(packName) + "' , " + Convert.ToInt16(packFactor).ToString() + " , " + Convert.ToDecimal(lineQty).ToString() + "," + Convert.ToDecimal(linePrice).ToString() + ",'" + Convert.ToDateTime(lineDate).ToString() + "' , " + Convert.ToDecimal(lineBasic).ToString() + " , '" + SqlText(lineStore) + "' , '" + SqlText(lineSerial) + "' , '" + SqlText(nSize) + "' , '" + SqlText(nColor) + "' , '" + Convert.ToDateTime(lineFollowDate).ToString() + "' , '" + SqlText(lineComment) + "' , " + taxOn.ToString() + ", " + VATValue.ToString() + " , " + Convert.ToDecimal(discontPrgTxt.Text).ToString() + " ,  " + CIPTax.ToString() + " , '" + GeneralVarClass.userName + "' , " + packageID + ")";
                        DBObject.saveway(fillInvQry, "", 0);

                    }
                    // Add Line for the dis
                    if (checkNumeric(disAmountTxt.Text) > 0)
                    {
                        //Check if discount Item have been Added to Items or not
                        scrItemCode = DBObject.dataget("Select * From Items Where item_code = '99999'", 0);

                        // Item 99999 and its package row are created the first time a discount
                        // amount is used, so that the discount line can point to a valid item and
                        // package.
                        if (scrItemCode == null)
                        {
                            scrItemCode = "insert into Items (item_code , item_name , dep_name , AddUser) values('99999','خصم', 'None' , '" + GeneralVarClass.userName + "')";
                            DBObject.saveway(scrItemCode, "", 0);
                            scrItemCode = "Insert into Items_Packages (Item_Code, Package_Serial, Package_Name, NumOfDefault, Inventory_calc, AddUser) Values ('99999' , 1 , 'Default' , 1 , 1 , '" + GeneralVarClass.userName + "')";
                            DBObject.saveway(scrItemCode, "", 0);
                        }
                        packageID = DBObject.dataget("Select ID From Items_Packages Where Item_Code = '99999'", 0);

                        // The discount amount is saved as one package of item 99999 at a negative
                        // price. Date, cost, store, serial and follow date are copied from the
                        // last saved line.
                        fillInvQry = "insert into out_movements (invoice_id, item_no, OUT_Package, Pack_Factor, Pack_QTY, Pack_Price, THE_DATE, Basic, Stock_Place, PieceSerial, PieceSize, PieceColor, fUpDate, comments, taxOn, vat, dis, TaxCIP, AddUser, PackID) values(" + invID.ToString() + ",'99999', 'Default' , 1 , 1," + (Convert.ToDecimal(disAmountTxt.Text) * (-1)).ToString() + ",'" + Convert.ToDateTime(lineDate).ToString() + "' , " + Convert.ToDecimal(lineBasic).ToString() + " , '" + SqlText(lineStore) + "' , '" + SqlText(lineSerial) + "' , 'NoSize' , 'NoColor' , '" + Convert.ToDateTime(lineFollowDate).ToString() + "' , 'Discount' , " + taxOn.ToString() + ", " + VATValue.ToString() + " , " + Convert.ToDecimal(discontPrgTxt.Text).ToString() + " ,  " + CIPTax.ToString() + " , '" + GeneralVarClass.userName + "' , " + packageID + ")";
                        DBObject.saveway(fillInvQry, "", 0);
                    }




                    // The payment is a separate Invoices_customers row with its own next sysInvNo.
                    // From here invID refers to that row, while sysInvNoTxt still shows the sale's
                    // number.
                    invID = Convert.ToInt32(DBObject.dataget("select MAX(sysInvNo) from Invoices_customers", 0)) + 1;

                    // Cash sales record the whole taxed total as paid. Credit sales add a payment
                    // row only when a positive amount was typed.
                    if (paymentCombo.Text == "Cash")
                    {
                        cashInsertQry = "insert into Invoices_customers (sysInvNo, taxInvNo, customer, amount, invoice_date, invoice_comment, paid, old_palance, Tax, CIPTax, discount, due_Date, AddUser, saveName, period, currency, currencyRate) values (" + invID.ToString() + " , 0 , '" + SqlText(cstNameTxt.Text) + "', " + Convert.ToDecimal(totalTaxtxt.Text).ToString() + " , '" + invDateTxt.Value.ToString() + "' , 'Cash of Invoice : " + sysInvNoTxt.Text + "' , 'True' , " + oldBalanceAmount.ToString() + " , 'NoTax' , 0 , 0 , '" + dueDate.ToString() + "' , '" + GeneralVarClass.userName + "' , '" + SqlText(monyStoreCombo.Text) + "' , '" + GeneralVarClass.Period + "' , '" + SqlText(currCombo.Text) + "' , " + currCombo.SelectedValue + ")";
                        DBObject.saveway(cashInsertQry, "", 0);
                    }
                    else
                    {
                        if (checkNumeric(payAmountTxt.Text) > 0)
                        {
                            cashInsertQry = "insert into Invoices_customers (sysInvNo, taxInvNo, customer, amount, invoice_date, invoice_comment, paid, old_palance, Tax, CIPTax, discount, due_Date, AddUser, saveName, period, currency, currencyRate) values (" + invID.ToString() + " , 0 , '" + SqlText(cstNameTxt.Text) + "', " + Convert.ToDecimal(payAmountTxt.Text).ToString() + " , '" + invDateTxt.Value.ToString() + "' , 'Payment from Invoice : " + sysInvNoTxt.Text + "' , 'True' , " + oldBalanceAmount.ToString() + " , '' , 0 , 0 , '" + dueDate.ToString() + "' , '" + GeneralVarClass.userName + "' , '" + SqlText(monyStoreCombo.Text) + "' , '" + GeneralVarClass.Period + "' , '" + SqlText(currCombo.Text) + "' , " + currCombo.SelectedValue + ")";
                            DBObject.saveway(cashInsertQry, "", 0);
                        }
                    }

                    //Update Customer Reamin Balance with new values 
                    DBObject.saveway("Update Customers Set remain = " + (Convert.ToDecimal(totalTaxtxt.Text) + oldBalanceAmount - checkNumeric(payAmountTxt.Text)).ToString() + " Where customer_name = '" + SqlText(cstNameTxt.Text) + "'", "", 0);
                    // Printing reads the saved lines by sysInvNoTxt, so it has to run before
                    // refreshPage assigns a new number.
                    PrintInvoice();

                    dsOfInv.Tables["DataTableOfInv"].Rows.Clear();
                    dsOfInv.Tables["DataTableOfInv"].AcceptChanges();
                    gridControlInvoice.DataSource = dsOfInv.Tables["DataTableOfInv"];



                    disAmountTxt.Text = "0";
                    totalCalc();

                    refreshPage();
                    invCommentTxt.Text = "";
                    monyStoreCombo.Text = "";
                }
            }
            else
            {
                MessageBox.Show("Empty Invoice");
            }
        }

        /// <summary>
        /// Appends the current lines to the invoice opened in the constructor. It switches to
        /// existing-invoice mode, forces a credit sale with 0 paid so no payment row is written,
        /// turns printing off and then runs the normal save.
        /// </summary>
        private void saveSameInvBtn_Click(object sender, EventArgs e)
        {
            invID = Convert.ToInt32(sysInvNoTxt.Text);
            fillSameInvoice = 1;
            paymentCombo.Text = "NotCash";
            payAmountTxt.Text = "0";
            noPrintRadio.Checked = true;
            saveInvBtn.Visible = true;
            saveInvBtn.PerformClick();
        }

        private void addScrapBtn_Click(object sender, EventArgs e)
        {

        }

        private void itemsAmTxt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After a grid deletion the table is accepted, rebound and re-totalled, so the totals
        /// follow the remaining lines.
        /// </summary>
        private void gridViewInvoice_RowDeleted(object sender, DevExpress.Data.RowDeletedEventArgs e)
        {
            dsOfInv.Tables["DataTableOfInv"].AcceptChanges();
            gridControlInvoice.DataSource = dsOfInv.Tables["DataTableOfInv"];
            totalCalc();
        }

        private void refreshItemsBtn_Click(object sender, EventArgs e)
        {
            FillItemsGrid();
        }

        private void refreshCSTBtn_Click(object sender, EventArgs e)
        {
            FillCstGrid();
        }

        /// <summary>
        /// Unreadable discount amounts become 0.00 before the totals are recomputed.
        /// </summary>
        private void disAmountTxt_Leave(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDecimal(disAmountTxt.Text);
            }
            catch
            {
                disAmountTxt.Text = "0.00";
            }
            totalCalc();
        }

        /// <summary>
        /// Keeps the invoice date within the month and year of the system date; picking any day
        /// outside that month snaps back to the system date.
        /// </summary>
        private void invDateTxt_ValueChanged(object sender, EventArgs e)
        {
            if (invDateTxt.Value.Year != GeneralVarClass.sysDate.Year)
            {
                invDateTxt.Value = GeneralVarClass.sysDate;
            }
            else if (invDateTxt.Value.Month != GeneralVarClass.sysDate.Month)
            {
                invDateTxt.Value = GeneralVarClass.sysDate;
            }
        }

        /// <summary>
        /// Builds a report in code and shows a preview. The lines come from the database by
        /// sysInvNoTxt rather than invID, which at this point holds the payment row's number.
        /// </summary>
        void PrintInvoice()
        {
            if (noPrintRadio.Checked)
            {
                return;
            }
            DevExpress.XtraReports.UI.XtraReport rpt = new DevExpress.XtraReports.UI.XtraReport { DisplayName = printA4Radio.Checked ? "Invoice A4" : "Invoice Receipt" };
            rpt.DataSource = DBObject.dataget("Select out_movements.item_no, Items.item_name, out_movements.OUT_Package, out_movements.Pack_QTY, out_movements.Pack_Price, out_movements.dis From out_movements left join Items On out_movements.item_no = Items.item_code Where out_movements.invoice_id = " + sysInvNoTxt.Text + " Order By out_movements.ID", "get");
            // names and values are paired by index, so both arrays must keep the same length and
            // order. Each parameter takes the control's Text.
            string[] names = { "InvNo", "TaxInvNo", "Customer", "InvDate", "ItemsAmount", "Discount", "TotalAfterDis", "Total", "Payment", "Paid" };
            Control[] values = { sysInvNoTxt, taxInvNoTxt, cstNameTxt, invDateTxt, itemsAmTxt, disAmountTxt, totalDisTxt, totalTaxtxt, paymentCombo, payAmountTxt };
            for (int i = 0; i < names.Length; i++)
            {
                rpt.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = names[i], Value = values[i].Text });
            }
            new DevExpress.XtraReports.UI.ReportPrintTool(rpt).ShowPreview();
        }

        /// <summary>
        /// Disposes the components container that InitializeComponent creates, then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires all controls. Designer defaults such as no printing, a disabled date
        /// picker, read-only discount boxes and the NotCash/Cash payment items are changed later by
        /// UcSelling_Load and refreshPage.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcSelling));
            this.Inv_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.refreshItemsBtn = new DevExpress.XtraEditors.SimpleButton();
            this.label23 = new System.Windows.Forms.Label();
            this.Color_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.On_Hand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.Basic_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Follow_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Comment_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pack_Factor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label20 = new System.Windows.Forms.Label();
            this.itemSizeCombo = new System.Windows.Forms.ComboBox();
            this.itemColorCombo = new System.Windows.Forms.ComboBox();
            this.addScrapBtn = new DevExpress.XtraEditors.SimpleButton();
            this.addToInvBtn = new DevExpress.XtraEditors.SimpleButton();
            this.onHandLbl = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.packCombo = new System.Windows.Forms.ComboBox();
            this.Pack_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stockPlaceCombo = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.noPrintRadio = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.printA4Radio = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.disAmountTxt = new System.Windows.Forms.TextBox();
            this.totalDisTxt = new System.Windows.Forms.TextBox();
            this.saveSameInvBtn = new DevExpress.XtraEditors.SimpleButton();
            this.saveInvBtn = new DevExpress.XtraEditors.SimpleButton();
            this.printRecRadio = new System.Windows.Forms.RadioButton();
            this.invCommentTxt = new System.Windows.Forms.TextBox();
            this.discontPrgTxt = new System.Windows.Forms.TextBox();
            this.totalTaxtxt = new System.Windows.Forms.TextBox();
            this.itemsAmTxt = new System.Windows.Forms.TextBox();
            this.outPriceTxt = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.itemNameTxt = new System.Windows.Forms.TextBox();
            this.itemCodeTxt = new System.Windows.Forms.TextBox();
            this.itemSerialTxt = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.outQtyTxt = new System.Windows.Forms.TextBox();
            this.Size_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.avPriceLbl = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.taxChBox = new System.Windows.Forms.CheckBox();
            this.clintPriceLbl = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.currCombo = new System.Windows.Forms.ComboBox();
            this.dealerPriceLbl = new System.Windows.Forms.Label();
            this.basicPriceLbl = new System.Windows.Forms.Label();
            this.sysInvNoTxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.payAmountTxt = new System.Windows.Forms.TextBox();
            this.invDateTxt = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.taxInvNoTxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dueDaysTxt = new System.Windows.Forms.TextBox();
            this.paymentCombo = new System.Windows.Forms.ComboBox();
            this.monyStoreCombo = new System.Windows.Forms.ComboBox();
            this.gridControlInvoice = new DevExpress.XtraGrid.GridControl();
            this.dataTableOfInvDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Item_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Item_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OUT_Package = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pack_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pack_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Store_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Serial_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.refreshCSTBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlCst = new DevExpress.XtraGrid.GridControl();
            this.gridViewCst = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label37 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cstCommentTxt = new System.Windows.Forms.TextBox();
            this.balanceLbl = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cstGroupTxt = new System.Windows.Forms.TextBox();
            this.cstPayTypeTxt = new System.Windows.Forms.TextBox();
            this.cstDisTxt = new System.Windows.Forms.TextBox();
            this.cstTypeTxt = new System.Windows.Forms.TextBox();
            this.cstNameTxt = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableOfInvDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoice)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCst)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Inv_Date
            // 
            this.Inv_Date.Caption = "Date";
            this.Inv_Date.FieldName = "Inv_Date";
            this.Inv_Date.Name = "Inv_Date";
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label30.Location = new System.Drawing.Point(257, 159);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(92, 23);
            this.label30.TabIndex = 417;
            this.label30.Text = "Item Color";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(257, 136);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(92, 23);
            this.label31.TabIndex = 416;
            this.label31.Text = "Item Size";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(257, 255);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(92, 23);
            this.label22.TabIndex = 406;
            this.label22.Text = "Price";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridViewItems
            // 
            this.gridViewItems.GridControl = this.gridControlItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsFind.AlwaysVisible = true;
            this.gridViewItems.OptionsFind.FindDelay = 500;
            this.gridViewItems.OptionsView.ColumnAutoWidth = false;
            this.gridViewItems.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewItems_FocusedRowChanged);
            this.gridViewItems.ColumnFilterChanged += new System.EventHandler(this.gridViewItems_ColumnFilterChanged);
            this.gridViewItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewItems_KeyDown);
            this.gridViewItems.DoubleClick += new System.EventHandler(this.gridViewItems_DoubleClick);
            // 
            // gridControlItems
            // 
            this.gridControlItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlItems.Location = new System.Drawing.Point(6, 23);
            this.gridControlItems.MainView = this.gridViewItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.Size = new System.Drawing.Size(245, 350);
            this.gridControlItems.TabIndex = 389;
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            // 
            // refreshItemsBtn
            // 
            this.refreshItemsBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.refreshItemsBtn.Location = new System.Drawing.Point(6, 328);
            this.refreshItemsBtn.Name = "refreshItemsBtn";
            this.refreshItemsBtn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.refreshItemsBtn.Size = new System.Drawing.Size(33, 42);
            this.refreshItemsBtn.TabIndex = 418;
            this.refreshItemsBtn.Click += new System.EventHandler(this.refreshItemsBtn_Click);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(257, 231);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(92, 23);
            this.label23.TabIndex = 405;
            this.label23.Text = "Qty";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Color_
            // 
            this.Color_.Caption = "Color";
            this.Color_.FieldName = "Color_";
            this.Color_.Name = "Color_";
            this.Color_.Visible = true;
            this.Color_.VisibleIndex = 8;
            // 
            // On_Hand
            // 
            this.On_Hand.Caption = "OnHand";
            this.On_Hand.FieldName = "OnHand";
            this.On_Hand.Name = "On_Hand";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(257, 208);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(92, 23);
            this.label24.TabIndex = 404;
            this.label24.Text = "Store Place";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(257, 185);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(92, 23);
            this.label25.TabIndex = 403;
            this.label25.Text = "Item Package";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(257, 66);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(92, 23);
            this.label21.TabIndex = 390;
            this.label21.Text = "Item Name";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(257, 112);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(92, 23);
            this.label19.TabIndex = 394;
            this.label19.Text = "Item Serial";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Basic_
            // 
            this.Basic_.Caption = "Basic";
            this.Basic_.FieldName = "Basic_";
            this.Basic_.Name = "Basic_";
            // 
            // Follow_Date
            // 
            this.Follow_Date.Caption = "Follow Date";
            this.Follow_Date.FieldName = "Follow_Date";
            this.Follow_Date.Name = "Follow_Date";
            // 
            // Comment_
            // 
            this.Comment_.Caption = "Comment";
            this.Comment_.FieldName = "Comment_";
            this.Comment_.Name = "Comment_";
            // 
            // Pack_Factor
            // 
            this.Pack_Factor.Caption = "Pack Factor";
            this.Pack_Factor.FieldName = "Pack_Factor";
            this.Pack_Factor.Name = "Pack_Factor";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(257, 89);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(92, 23);
            this.label20.TabIndex = 392;
            this.label20.Text = "Item Code";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // itemSizeCombo
            // 
            this.itemSizeCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.itemSizeCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.itemSizeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemSizeCombo.FormattingEnabled = true;
            this.itemSizeCombo.Location = new System.Drawing.Point(351, 136);
            this.itemSizeCombo.Name = "itemSizeCombo";
            this.itemSizeCombo.Size = new System.Drawing.Size(102, 21);
            this.itemSizeCombo.TabIndex = 394;
            // 
            // itemColorCombo
            // 
            this.itemColorCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.itemColorCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.itemColorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemColorCombo.FormattingEnabled = true;
            this.itemColorCombo.Location = new System.Drawing.Point(351, 160);
            this.itemColorCombo.Name = "itemColorCombo";
            this.itemColorCombo.Size = new System.Drawing.Size(102, 21);
            this.itemColorCombo.TabIndex = 395;
            // 
            // addScrapBtn
            // 
            this.addScrapBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.addScrapBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.addScrapBtn.Appearance.Options.UseFont = true;
            this.addScrapBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.addScrapBtn.Location = new System.Drawing.Point(351, 328);
            this.addScrapBtn.Name = "addScrapBtn";
            this.addScrapBtn.Size = new System.Drawing.Size(134, 42);
            this.addScrapBtn.TabIndex = 413;
            this.addScrapBtn.Text = "Add Scrap";
            this.addScrapBtn.Click += new System.EventHandler(this.addScrapBtn_Click);
            // 
            // addToInvBtn
            // 
            this.addToInvBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.addToInvBtn.Appearance.Options.UseFont = true;
            this.addToInvBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addToInvBtn.ImageOptions.Image")));
            this.addToInvBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.addToInvBtn.Location = new System.Drawing.Point(260, 20);
            this.addToInvBtn.Name = "addToInvBtn";
            this.addToInvBtn.Size = new System.Drawing.Size(228, 42);
            this.addToInvBtn.TabIndex = 412;
            this.addToInvBtn.Text = "Add To Invoice";
            this.addToInvBtn.Click += new System.EventHandler(this.addToInvBtn_Click);
            // 
            // onHandLbl
            // 
            this.onHandLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.onHandLbl.BackColor = System.Drawing.Color.Transparent;
            this.onHandLbl.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.onHandLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.onHandLbl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.onHandLbl.Location = new System.Drawing.Point(266, 344);
            this.onHandLbl.Name = "onHandLbl";
            this.onHandLbl.Size = new System.Drawing.Size(71, 23);
            this.onHandLbl.TabIndex = 408;
            this.onHandLbl.Text = "0.00";
            this.onHandLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(257, 321);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 23);
            this.label18.TabIndex = 407;
            this.label18.Text = "On Hand";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // packCombo
            // 
            this.packCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.packCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.packCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.packCombo.FormattingEnabled = true;
            this.packCombo.Location = new System.Drawing.Point(351, 185);
            this.packCombo.Name = "packCombo";
            this.packCombo.Size = new System.Drawing.Size(102, 21);
            this.packCombo.TabIndex = 396;
            this.packCombo.SelectedIndexChanged += new System.EventHandler(this.packCombo_SelectedIndexChanged);
            // 
            // Pack_ID
            // 
            this.Pack_ID.Caption = "Pack ID";
            this.Pack_ID.FieldName = "Pack_ID";
            this.Pack_ID.Name = "Pack_ID";
            // 
            // stockPlaceCombo
            // 
            this.stockPlaceCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stockPlaceCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stockPlaceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stockPlaceCombo.FormattingEnabled = true;
            this.stockPlaceCombo.Location = new System.Drawing.Point(351, 209);
            this.stockPlaceCombo.Name = "stockPlaceCombo";
            this.stockPlaceCombo.Size = new System.Drawing.Size(102, 21);
            this.stockPlaceCombo.TabIndex = 397;
            this.stockPlaceCombo.SelectedIndexChanged += new System.EventHandler(this.stockPlaceCombo_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(12, 34);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(20, 13);
            this.label29.TabIndex = 8;
            this.label29.Text = "No";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(12, 73);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(20, 13);
            this.label27.TabIndex = 7;
            this.label27.Text = "A4";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(1, 109);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(43, 13);
            this.label26.TabIndex = 6;
            this.label26.Text = "Receipt";
            // 
            // noPrintRadio
            // 
            this.noPrintRadio.AutoSize = true;
            this.noPrintRadio.Checked = true;
            this.noPrintRadio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.noPrintRadio.Location = new System.Drawing.Point(15, 18);
            this.noPrintRadio.Name = "noPrintRadio";
            this.noPrintRadio.Size = new System.Drawing.Size(14, 13);
            this.noPrintRadio.TabIndex = 2;
            this.noPrintRadio.TabStop = true;
            this.noPrintRadio.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(157, 39);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(18, 13);
            this.label28.TabIndex = 449;
            this.label28.Text = "%";
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label36.Location = new System.Drawing.Point(6, 104);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 23);
            this.label36.TabIndex = 454;
            this.label36.Text = "After Tax";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(6, 59);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(92, 23);
            this.label32.TabIndex = 386;
            this.label32.Text = "Discount Amt";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(6, 36);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(92, 23);
            this.label33.TabIndex = 385;
            this.label33.Text = "Discount PRG";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // printA4Radio
            // 
            this.printA4Radio.AutoSize = true;
            this.printA4Radio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.printA4Radio.Location = new System.Drawing.Point(15, 54);
            this.printA4Radio.Name = "printA4Radio";
            this.printA4Radio.Size = new System.Drawing.Size(14, 13);
            this.printA4Radio.TabIndex = 0;
            this.printA4Radio.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(6, 12);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(92, 23);
            this.label34.TabIndex = 383;
            this.label34.Text = "Items Amount";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(6, 81);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(92, 23);
            this.label35.TabIndex = 384;
            this.label35.Text = "After Discount";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // disAmountTxt
            // 
            this.disAmountTxt.Location = new System.Drawing.Point(102, 59);
            this.disAmountTxt.MaxLength = 5;
            this.disAmountTxt.Name = "disAmountTxt";
            this.disAmountTxt.ReadOnly = true;
            this.disAmountTxt.Size = new System.Drawing.Size(76, 21);
            this.disAmountTxt.TabIndex = 453;
            this.disAmountTxt.Text = "0";
            this.disAmountTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.disAmountTxt.Leave += new System.EventHandler(this.disAmountTxt_Leave);
            // 
            // totalDisTxt
            // 
            this.totalDisTxt.Location = new System.Drawing.Point(102, 83);
            this.totalDisTxt.Name = "totalDisTxt";
            this.totalDisTxt.ReadOnly = true;
            this.totalDisTxt.Size = new System.Drawing.Size(76, 21);
            this.totalDisTxt.TabIndex = 451;
            this.totalDisTxt.Text = "0";
            this.totalDisTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // saveSameInvBtn
            // 
            this.saveSameInvBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveSameInvBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.saveSameInvBtn.Appearance.Options.UseFont = true;
            this.saveSameInvBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("saveSameInvBtn.ImageOptions.Image")));
            this.saveSameInvBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.saveSameInvBtn.Location = new System.Drawing.Point(1196, 27);
            this.saveSameInvBtn.Name = "saveSameInvBtn";
            this.saveSameInvBtn.Size = new System.Drawing.Size(89, 58);
            this.saveSameInvBtn.TabIndex = 466;
            this.saveSameInvBtn.Text = "Same Inv.";
            this.saveSameInvBtn.Click += new System.EventHandler(this.saveSameInvBtn_Click);
            // 
            // saveInvBtn
            // 
            this.saveInvBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveInvBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.saveInvBtn.Appearance.Options.UseFont = true;
            this.saveInvBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("saveInvBtn.ImageOptions.Image")));
            this.saveInvBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.saveInvBtn.Location = new System.Drawing.Point(1196, 97);
            this.saveInvBtn.Name = "saveInvBtn";
            this.saveInvBtn.Size = new System.Drawing.Size(89, 58);
            this.saveInvBtn.TabIndex = 463;
            this.saveInvBtn.Text = "Save Invoice";
            this.saveInvBtn.Click += new System.EventHandler(this.saveInvBtn_Click);
            // 
            // printRecRadio
            // 
            this.printRecRadio.AutoSize = true;
            this.printRecRadio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.printRecRadio.Location = new System.Drawing.Point(15, 94);
            this.printRecRadio.Name = "printRecRadio";
            this.printRecRadio.Size = new System.Drawing.Size(14, 13);
            this.printRecRadio.TabIndex = 1;
            this.printRecRadio.UseVisualStyleBackColor = true;
            // 
            // invCommentTxt
            // 
            this.invCommentTxt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.invCommentTxt.Location = new System.Drawing.Point(609, 647);
            this.invCommentTxt.Name = "invCommentTxt";
            this.invCommentTxt.Size = new System.Drawing.Size(676, 21);
            this.invCommentTxt.TabIndex = 462;
            this.invCommentTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // discontPrgTxt
            // 
            this.discontPrgTxt.Location = new System.Drawing.Point(102, 36);
            this.discontPrgTxt.MaxLength = 5;
            this.discontPrgTxt.Name = "discontPrgTxt";
            this.discontPrgTxt.ReadOnly = true;
            this.discontPrgTxt.Size = new System.Drawing.Size(51, 21);
            this.discontPrgTxt.TabIndex = 448;
            this.discontPrgTxt.Text = "0";
            this.discontPrgTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.discontPrgTxt.TextChanged += new System.EventHandler(this.discontPrgTxt_TextChanged);
            // 
            // totalTaxtxt
            // 
            this.totalTaxtxt.Location = new System.Drawing.Point(102, 106);
            this.totalTaxtxt.Name = "totalTaxtxt";
            this.totalTaxtxt.ReadOnly = true;
            this.totalTaxtxt.Size = new System.Drawing.Size(76, 21);
            this.totalTaxtxt.TabIndex = 446;
            this.totalTaxtxt.Text = "0";
            this.totalTaxtxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // itemsAmTxt
            // 
            this.itemsAmTxt.Location = new System.Drawing.Point(102, 12);
            this.itemsAmTxt.Name = "itemsAmTxt";
            this.itemsAmTxt.ReadOnly = true;
            this.itemsAmTxt.Size = new System.Drawing.Size(76, 21);
            this.itemsAmTxt.TabIndex = 444;
            this.itemsAmTxt.Text = "0";
            this.itemsAmTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.itemsAmTxt.TextChanged += new System.EventHandler(this.itemsAmTxt_TextChanged);
            // 
            // outPriceTxt
            // 
            this.outPriceTxt.Location = new System.Drawing.Point(351, 257);
            this.outPriceTxt.Name = "outPriceTxt";
            this.outPriceTxt.Size = new System.Drawing.Size(63, 21);
            this.outPriceTxt.TabIndex = 399;
            this.outPriceTxt.Text = "0";
            this.outPriceTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.outPriceTxt.Leave += new System.EventHandler(this.outPriceTxt_Leave);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.label34);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.disAmountTxt);
            this.groupBox5.Controls.Add(this.totalDisTxt);
            this.groupBox5.Controls.Add(this.discontPrgTxt);
            this.groupBox5.Controls.Add(this.totalTaxtxt);
            this.groupBox5.Controls.Add(this.itemsAmTxt);
            this.groupBox5.Location = new System.Drawing.Point(951, 22);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(188, 133);
            this.groupBox5.TabIndex = 461;
            this.groupBox5.TabStop = false;
            // 
            // itemNameTxt
            // 
            this.itemNameTxt.Location = new System.Drawing.Point(351, 66);
            this.itemNameTxt.Name = "itemNameTxt";
            this.itemNameTxt.ReadOnly = true;
            this.itemNameTxt.Size = new System.Drawing.Size(137, 21);
            this.itemNameTxt.TabIndex = 389;
            this.itemNameTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // itemCodeTxt
            // 
            this.itemCodeTxt.Location = new System.Drawing.Point(351, 89);
            this.itemCodeTxt.Name = "itemCodeTxt";
            this.itemCodeTxt.ReadOnly = true;
            this.itemCodeTxt.Size = new System.Drawing.Size(137, 21);
            this.itemCodeTxt.TabIndex = 391;
            this.itemCodeTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // itemSerialTxt
            // 
            this.itemSerialTxt.Location = new System.Drawing.Point(351, 112);
            this.itemSerialTxt.Name = "itemSerialTxt";
            this.itemSerialTxt.ReadOnly = true;
            this.itemSerialTxt.Size = new System.Drawing.Size(137, 21);
            this.itemSerialTxt.TabIndex = 393;
            this.itemSerialTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.noPrintRadio);
            this.groupBox6.Controls.Add(this.printRecRadio);
            this.groupBox6.Controls.Add(this.printA4Radio);
            this.groupBox6.Location = new System.Drawing.Point(1145, 22);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(44, 133);
            this.groupBox6.TabIndex = 465;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Print";
            // 
            // outQtyTxt
            // 
            this.outQtyTxt.Location = new System.Drawing.Point(351, 233);
            this.outQtyTxt.Name = "outQtyTxt";
            this.outQtyTxt.Size = new System.Drawing.Size(63, 21);
            this.outQtyTxt.TabIndex = 398;
            this.outQtyTxt.Text = "1";
            this.outQtyTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.outQtyTxt.Leave += new System.EventHandler(this.outQtyTxt_Leave);
            // 
            // Size_
            // 
            this.Size_.Caption = "Size";
            this.Size_.FieldName = "Size_";
            this.Size_.Name = "Size_";
            this.Size_.Visible = true;
            this.Size_.VisibleIndex = 7;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(4, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 23);
            this.label7.TabIndex = 380;
            this.label7.Text = "Amount";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // avPriceLbl
            // 
            this.avPriceLbl.BackColor = System.Drawing.Color.Transparent;
            this.avPriceLbl.ForeColor = System.Drawing.Color.Maroon;
            this.avPriceLbl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.avPriceLbl.Location = new System.Drawing.Point(154, 84);
            this.avPriceLbl.Name = "avPriceLbl";
            this.avPriceLbl.Size = new System.Drawing.Size(55, 23);
            this.avPriceLbl.TabIndex = 416;
            this.avPriceLbl.Text = "0.00";
            this.avPriceLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(5, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 23);
            this.label5.TabIndex = 375;
            this.label5.Text = "Tax Invoice";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(5, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 23);
            this.label2.TabIndex = 370;
            this.label2.Text = "Inv Date";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(5, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 23);
            this.label1.TabIndex = 183;
            this.label1.Text = "System Inv No";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(5, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(92, 23);
            this.label11.TabIndex = 181;
            this.label11.Text = "Tax Inv No";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // taxChBox
            // 
            this.taxChBox.AutoSize = true;
            this.taxChBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.taxChBox.Location = new System.Drawing.Point(99, 91);
            this.taxChBox.Name = "taxChBox";
            this.taxChBox.Size = new System.Drawing.Size(15, 14);
            this.taxChBox.TabIndex = 376;
            this.taxChBox.UseVisualStyleBackColor = true;
            this.taxChBox.CheckedChanged += new System.EventHandler(this.taxChBox_CheckedChanged);
            // 
            // clintPriceLbl
            // 
            this.clintPriceLbl.BackColor = System.Drawing.Color.Transparent;
            this.clintPriceLbl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.clintPriceLbl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.clintPriceLbl.Location = new System.Drawing.Point(154, 107);
            this.clintPriceLbl.Name = "clintPriceLbl";
            this.clintPriceLbl.Size = new System.Drawing.Size(54, 23);
            this.clintPriceLbl.TabIndex = 411;
            this.clintPriceLbl.Text = "0.00";
            this.clintPriceLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(4, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 23);
            this.label3.TabIndex = 371;
            this.label3.Text = "Payment Type";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(4, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 23);
            this.label4.TabIndex = 373;
            this.label4.Text = "Money Store";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // currCombo
            // 
            this.currCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.currCombo.FormattingEnabled = true;
            this.currCombo.Location = new System.Drawing.Point(98, 84);
            this.currCombo.Name = "currCombo";
            this.currCombo.Size = new System.Drawing.Size(96, 21);
            this.currCombo.TabIndex = 384;
            // 
            // dealerPriceLbl
            // 
            this.dealerPriceLbl.BackColor = System.Drawing.Color.Transparent;
            this.dealerPriceLbl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dealerPriceLbl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dealerPriceLbl.Location = new System.Drawing.Point(80, 107);
            this.dealerPriceLbl.Name = "dealerPriceLbl";
            this.dealerPriceLbl.Size = new System.Drawing.Size(54, 23);
            this.dealerPriceLbl.TabIndex = 410;
            this.dealerPriceLbl.Text = "0.00";
            this.dealerPriceLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // basicPriceLbl
            // 
            this.basicPriceLbl.BackColor = System.Drawing.Color.Transparent;
            this.basicPriceLbl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.basicPriceLbl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.basicPriceLbl.Location = new System.Drawing.Point(6, 107);
            this.basicPriceLbl.Name = "basicPriceLbl";
            this.basicPriceLbl.Size = new System.Drawing.Size(54, 23);
            this.basicPriceLbl.TabIndex = 409;
            this.basicPriceLbl.Text = "0.00";
            this.basicPriceLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sysInvNoTxt
            // 
            this.sysInvNoTxt.Location = new System.Drawing.Point(99, 17);
            this.sysInvNoTxt.Name = "sysInvNoTxt";
            this.sysInvNoTxt.ReadOnly = true;
            this.sysInvNoTxt.Size = new System.Drawing.Size(96, 21);
            this.sysInvNoTxt.TabIndex = 182;
            this.sysInvNoTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(4, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 23);
            this.label6.TabIndex = 378;
            this.label6.Text = "Due Days";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // payAmountTxt
            // 
            this.payAmountTxt.Location = new System.Drawing.Point(98, 62);
            this.payAmountTxt.Name = "payAmountTxt";
            this.payAmountTxt.Size = new System.Drawing.Size(54, 21);
            this.payAmountTxt.TabIndex = 379;
            this.payAmountTxt.Text = "0";
            this.payAmountTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // invDateTxt
            // 
            this.invDateTxt.Enabled = false;
            this.invDateTxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.invDateTxt.Location = new System.Drawing.Point(99, 63);
            this.invDateTxt.Name = "invDateTxt";
            this.invDateTxt.Size = new System.Drawing.Size(96, 21);
            this.invDateTxt.TabIndex = 369;
            this.invDateTxt.ValueChanged += new System.EventHandler(this.invDateTxt_ValueChanged);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(514, 647);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(92, 23);
            this.label17.TabIndex = 464;
            this.label17.Text = "Comment";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // taxInvNoTxt
            // 
            this.taxInvNoTxt.Location = new System.Drawing.Point(99, 40);
            this.taxInvNoTxt.Name = "taxInvNoTxt";
            this.taxInvNoTxt.Size = new System.Drawing.Size(96, 21);
            this.taxInvNoTxt.TabIndex = 180;
            this.taxInvNoTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.taxInvNoTxt.Leave += new System.EventHandler(this.taxInvNoTxt_Leave);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(155, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 21);
            this.label9.TabIndex = 382;
            this.label9.Text = "LE";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(155, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 21);
            this.label8.TabIndex = 381;
            this.label8.Text = "Days";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dueDaysTxt
            // 
            this.dueDaysTxt.Location = new System.Drawing.Point(98, 39);
            this.dueDaysTxt.Name = "dueDaysTxt";
            this.dueDaysTxt.Size = new System.Drawing.Size(54, 21);
            this.dueDaysTxt.TabIndex = 377;
            this.dueDaysTxt.Text = "45";
            this.dueDaysTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // paymentCombo
            // 
            this.paymentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paymentCombo.FormattingEnabled = true;
            this.paymentCombo.Items.AddRange(new object[] {
            "NotCash",
            "Cash"});
            this.paymentCombo.Location = new System.Drawing.Point(98, 16);
            this.paymentCombo.Name = "paymentCombo";
            this.paymentCombo.Size = new System.Drawing.Size(96, 21);
            this.paymentCombo.TabIndex = 372;
            this.paymentCombo.SelectedIndexChanged += new System.EventHandler(this.paymentCombo_SelectedIndexChanged);
            // 
            // monyStoreCombo
            // 
            this.monyStoreCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.monyStoreCombo.FormattingEnabled = true;
            this.monyStoreCombo.Location = new System.Drawing.Point(98, 106);
            this.monyStoreCombo.Name = "monyStoreCombo";
            this.monyStoreCombo.Size = new System.Drawing.Size(96, 21);
            this.monyStoreCombo.TabIndex = 374;
            // 
            // gridControlInvoice
            // 
            this.gridControlInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlInvoice.DataSource = this.dataTableOfInvDataTableBindingSource;
            this.gridControlInvoice.Location = new System.Drawing.Point(514, 161);
            this.gridControlInvoice.MainView = this.gridViewInvoice;
            this.gridControlInvoice.Name = "gridControlInvoice";
            this.gridControlInvoice.Size = new System.Drawing.Size(770, 478);
            this.gridControlInvoice.TabIndex = 459;
            this.gridControlInvoice.UseEmbeddedNavigator = true;
            this.gridControlInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInvoice});
            // 
            // gridViewInvoice
            // 
            this.gridViewInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Item_Code,
            this.Item_Name,
            this.OUT_Package,
            this.Pack_QTY,
            this.Pack_Price,
            this.Store_,
            this.Serial_,
            this.Size_,
            this.Color_,
            this.Inv_Date,
            this.Basic_,
            this.Follow_Date,
            this.Comment_,
            this.Pack_Factor,
            this.Pack_ID,
            this.On_Hand});
            this.gridViewInvoice.GridControl = this.gridControlInvoice;
            this.gridViewInvoice.Name = "gridViewInvoice";
            this.gridViewInvoice.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewInvoice.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewInvoice.OptionsView.ShowFooter = true;
            this.gridViewInvoice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewInvoice_CellValueChanged);
            this.gridViewInvoice.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(this.gridViewInvoice_RowDeleted);
            // 
            // Item_Code
            // 
            this.Item_Code.Caption = "Item Code";
            this.Item_Code.FieldName = "Item_Code";
            this.Item_Code.Name = "Item_Code";
            this.Item_Code.OptionsColumn.AllowEdit = false;
            this.Item_Code.Visible = true;
            this.Item_Code.VisibleIndex = 0;
            this.Item_Code.Width = 150;
            // 
            // Item_Name
            // 
            this.Item_Name.Caption = "Item Name";
            this.Item_Name.FieldName = "Item_Name";
            this.Item_Name.Name = "Item_Name";
            this.Item_Name.OptionsColumn.AllowEdit = false;
            this.Item_Name.Visible = true;
            this.Item_Name.VisibleIndex = 1;
            this.Item_Name.Width = 200;
            // 
            // OUT_Package
            // 
            this.OUT_Package.Caption = "Package";
            this.OUT_Package.FieldName = "OUT_Package";
            this.OUT_Package.Name = "OUT_Package";
            this.OUT_Package.OptionsColumn.AllowEdit = false;
            this.OUT_Package.Visible = true;
            this.OUT_Package.VisibleIndex = 2;
            this.OUT_Package.Width = 88;
            // 
            // Pack_QTY
            // 
            this.Pack_QTY.Caption = "QTY";
            this.Pack_QTY.FieldName = "Pack_QTY";
            this.Pack_QTY.Name = "Pack_QTY";
            this.Pack_QTY.Visible = true;
            this.Pack_QTY.VisibleIndex = 3;
            this.Pack_QTY.Width = 50;
            // 
            // Pack_Price
            // 
            this.Pack_Price.Caption = "Price";
            this.Pack_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Pack_Price.FieldName = "Pack_Price";
            this.Pack_Price.Name = "Pack_Price";
            this.Pack_Price.Visible = true;
            this.Pack_Price.VisibleIndex = 4;
            this.Pack_Price.Width = 50;
            // 
            // Store_
            // 
            this.Store_.Caption = "Store";
            this.Store_.FieldName = "Store_";
            this.Store_.Name = "Store_";
            this.Store_.OptionsColumn.AllowEdit = false;
            this.Store_.Visible = true;
            this.Store_.VisibleIndex = 5;
            this.Store_.Width = 80;
            // 
            // Serial_
            // 
            this.Serial_.Caption = "Serial";
            this.Serial_.FieldName = "Serial_";
            this.Serial_.Name = "Serial_";
            this.Serial_.OptionsColumn.AllowEdit = false;
            this.Serial_.Visible = true;
            this.Serial_.VisibleIndex = 6;
            this.Serial_.Width = 134;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label38.Location = new System.Drawing.Point(4, 83);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(92, 23);
            this.label38.TabIndex = 383;
            this.label38.Text = "Currency";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox4.Controls.Add(this.refreshItemsBtn);
            this.groupBox4.Controls.Add(this.gridControlItems);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.itemSizeCombo);
            this.groupBox4.Controls.Add(this.itemColorCombo);
            this.groupBox4.Controls.Add(this.addScrapBtn);
            this.groupBox4.Controls.Add(this.addToInvBtn);
            this.groupBox4.Controls.Add(this.onHandLbl);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.packCombo);
            this.groupBox4.Controls.Add(this.stockPlaceCombo);
            this.groupBox4.Controls.Add(this.outPriceTxt);
            this.groupBox4.Controls.Add(this.outQtyTxt);
            this.groupBox4.Controls.Add(this.itemNameTxt);
            this.groupBox4.Controls.Add(this.itemCodeTxt);
            this.groupBox4.Controls.Add(this.itemSerialTxt);
            this.groupBox4.Location = new System.Drawing.Point(15, 295);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(494, 379);
            this.groupBox4.TabIndex = 460;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Products Info";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.refreshCSTBtn);
            this.groupBox3.Controls.Add(this.gridControlCst);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cstCommentTxt);
            this.groupBox3.Controls.Add(this.balanceLbl);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.cstGroupTxt);
            this.groupBox3.Controls.Add(this.cstPayTypeTxt);
            this.groupBox3.Controls.Add(this.cstDisTxt);
            this.groupBox3.Controls.Add(this.cstTypeTxt);
            this.groupBox3.Controls.Add(this.cstNameTxt);
            this.groupBox3.Location = new System.Drawing.Point(14, 22);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(495, 267);
            this.groupBox3.TabIndex = 458;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Customer Info";
            // 
            // refreshCSTBtn
            // 
            this.refreshCSTBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.refreshCSTBtn.Location = new System.Drawing.Point(6, 213);
            this.refreshCSTBtn.Name = "refreshCSTBtn";
            this.refreshCSTBtn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.refreshCSTBtn.Size = new System.Drawing.Size(33, 42);
            this.refreshCSTBtn.TabIndex = 419;
            this.refreshCSTBtn.Click += new System.EventHandler(this.refreshCSTBtn_Click);
            // 
            // gridControlCst
            // 
            this.gridControlCst.Location = new System.Drawing.Point(7, 20);
            this.gridControlCst.MainView = this.gridViewCst;
            this.gridControlCst.Name = "gridControlCst";
            this.gridControlCst.Size = new System.Drawing.Size(245, 236);
            this.gridControlCst.TabIndex = 0;
            this.gridControlCst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCst});
            // 
            // gridViewCst
            // 
            this.gridViewCst.GridControl = this.gridControlCst;
            this.gridViewCst.Name = "gridViewCst";
            this.gridViewCst.OptionsFind.AlwaysVisible = true;
            this.gridViewCst.OptionsView.ColumnAutoWidth = false;
            this.gridViewCst.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewCst_FocusedRowChanged);
            this.gridViewCst.ColumnFilterChanged += new System.EventHandler(this.gridViewCst_ColumnFilterChanged);
            this.gridViewCst.DoubleClick += new System.EventHandler(this.gridViewCst_DoubleClick);
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label37.Location = new System.Drawing.Point(258, 137);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(92, 23);
            this.label37.TabIndex = 421;
            this.label37.Text = "Comment";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(258, 110);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(92, 23);
            this.label15.TabIndex = 386;
            this.label15.Text = "CST Group";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(258, 86);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(92, 23);
            this.label14.TabIndex = 384;
            this.label14.Text = "Payment Type";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(258, 63);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(92, 23);
            this.label13.TabIndex = 382;
            this.label13.Text = "CST Discount";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(258, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(92, 23);
            this.label12.TabIndex = 380;
            this.label12.Text = "CST Type";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(258, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(92, 23);
            this.label10.TabIndex = 378;
            this.label10.Text = "CST Name";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cstCommentTxt
            // 
            this.cstCommentTxt.Location = new System.Drawing.Point(352, 137);
            this.cstCommentTxt.Name = "cstCommentTxt";
            this.cstCommentTxt.ReadOnly = true;
            this.cstCommentTxt.Size = new System.Drawing.Size(137, 21);
            this.cstCommentTxt.TabIndex = 420;
            this.cstCommentTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // balanceLbl
            // 
            this.balanceLbl.BackColor = System.Drawing.Color.Transparent;
            this.balanceLbl.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.balanceLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.balanceLbl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.balanceLbl.Location = new System.Drawing.Point(343, 220);
            this.balanceLbl.Name = "balanceLbl";
            this.balanceLbl.Size = new System.Drawing.Size(80, 23);
            this.balanceLbl.TabIndex = 388;
            this.balanceLbl.Text = "0.00";
            this.balanceLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(257, 220);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 23);
            this.label16.TabIndex = 387;
            this.label16.Text = "Balance";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cstGroupTxt
            // 
            this.cstGroupTxt.Location = new System.Drawing.Point(352, 110);
            this.cstGroupTxt.Name = "cstGroupTxt";
            this.cstGroupTxt.ReadOnly = true;
            this.cstGroupTxt.Size = new System.Drawing.Size(137, 21);
            this.cstGroupTxt.TabIndex = 385;
            this.cstGroupTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cstPayTypeTxt
            // 
            this.cstPayTypeTxt.Location = new System.Drawing.Point(352, 86);
            this.cstPayTypeTxt.Name = "cstPayTypeTxt";
            this.cstPayTypeTxt.ReadOnly = true;
            this.cstPayTypeTxt.Size = new System.Drawing.Size(92, 21);
            this.cstPayTypeTxt.TabIndex = 383;
            this.cstPayTypeTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cstDisTxt
            // 
            this.cstDisTxt.Location = new System.Drawing.Point(352, 63);
            this.cstDisTxt.Name = "cstDisTxt";
            this.cstDisTxt.ReadOnly = true;
            this.cstDisTxt.Size = new System.Drawing.Size(92, 21);
            this.cstDisTxt.TabIndex = 381;
            this.cstDisTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cstTypeTxt
            // 
            this.cstTypeTxt.Location = new System.Drawing.Point(352, 40);
            this.cstTypeTxt.Name = "cstTypeTxt";
            this.cstTypeTxt.ReadOnly = true;
            this.cstTypeTxt.Size = new System.Drawing.Size(92, 21);
            this.cstTypeTxt.TabIndex = 379;
            this.cstTypeTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cstNameTxt
            // 
            this.cstNameTxt.Location = new System.Drawing.Point(352, 17);
            this.cstNameTxt.Name = "cstNameTxt";
            this.cstNameTxt.ReadOnly = true;
            this.cstNameTxt.Size = new System.Drawing.Size(137, 21);
            this.cstNameTxt.TabIndex = 377;
            this.cstNameTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.avPriceLbl);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.taxChBox);
            this.groupBox1.Controls.Add(this.clintPriceLbl);
            this.groupBox1.Controls.Add(this.dealerPriceLbl);
            this.groupBox1.Controls.Add(this.basicPriceLbl);
            this.groupBox1.Controls.Add(this.invDateTxt);
            this.groupBox1.Controls.Add(this.sysInvNoTxt);
            this.groupBox1.Controls.Add(this.taxInvNoTxt);
            this.groupBox1.Location = new System.Drawing.Point(514, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(214, 133);
            this.groupBox1.TabIndex = 456;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Invoices Info";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.currCombo);
            this.groupBox2.Controls.Add(this.payAmountTxt);
            this.groupBox2.Controls.Add(this.dueDaysTxt);
            this.groupBox2.Controls.Add(this.paymentCombo);
            this.groupBox2.Controls.Add(this.monyStoreCombo);
            this.groupBox2.Location = new System.Drawing.Point(735, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(214, 133);
            this.groupBox2.TabIndex = 457;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Payment Method";
            // 
            // UcSelling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.saveSameInvBtn);
            this.Controls.Add(this.saveInvBtn);
            this.Controls.Add(this.invCommentTxt);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.gridControlInvoice);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "UcSelling";
            this.Size = new System.Drawing.Size(1298, 696);
            this.Load += new System.EventHandler(this.UcSelling_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UcSelling_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableOfInvDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoice)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCst)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Invoice grid columns bind by FieldName to DataTableOfInv; outOfthisBill and
        /// gridViewInvoice_CellValueChanged read values by those names.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn Inv_Date;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraEditors.SimpleButton refreshItemsBtn;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraGrid.Columns.GridColumn Color_;
        private DevExpress.XtraGrid.Columns.GridColumn On_Hand;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraGrid.Columns.GridColumn Basic_;
        private DevExpress.XtraGrid.Columns.GridColumn Follow_Date;
        private DevExpress.XtraGrid.Columns.GridColumn Comment_;
        private DevExpress.XtraGrid.Columns.GridColumn Pack_Factor;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox itemSizeCombo;
        private System.Windows.Forms.ComboBox itemColorCombo;
        private DevExpress.XtraEditors.SimpleButton addScrapBtn;
        private DevExpress.XtraEditors.SimpleButton addToInvBtn;
        /// <summary>
        /// Its text is both shown to the user and parsed back as the on-hand package count for add
        /// checks and line clamps.
        /// </summary>
        private System.Windows.Forms.Label onHandLbl;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox packCombo;
        private DevExpress.XtraGrid.Columns.GridColumn Pack_ID;
        private System.Windows.Forms.ComboBox stockPlaceCombo;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.RadioButton noPrintRadio;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.RadioButton printA4Radio;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        /// <summary>
        /// Public, and read as the discount amount every time totalCalc runs.
        /// </summary>
        public System.Windows.Forms.TextBox disAmountTxt;
        private System.Windows.Forms.TextBox totalDisTxt;
        private DevExpress.XtraEditors.SimpleButton saveSameInvBtn;
        private DevExpress.XtraEditors.SimpleButton saveInvBtn;
        private System.Windows.Forms.RadioButton printRecRadio;
        private System.Windows.Forms.TextBox invCommentTxt;
        private System.Windows.Forms.TextBox discontPrgTxt;
        private System.Windows.Forms.TextBox totalTaxtxt;
        /// <summary>
        /// Public, and the starting amount for totalCalcFromItemsAmount.
        /// </summary>
        public System.Windows.Forms.TextBox itemsAmTxt;
        private System.Windows.Forms.TextBox outPriceTxt;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox itemNameTxt;
        private System.Windows.Forms.TextBox itemCodeTxt;
        private System.Windows.Forms.TextBox itemSerialTxt;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox outQtyTxt;
        private DevExpress.XtraGrid.Columns.GridColumn Size_;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label avPriceLbl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox taxChBox;
        private System.Windows.Forms.Label clintPriceLbl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox currCombo;
        private System.Windows.Forms.Label dealerPriceLbl;
        private System.Windows.Forms.Label basicPriceLbl;
        private System.Windows.Forms.TextBox sysInvNoTxt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox payAmountTxt;
        /// <summary>
        /// Public. Its value is limited to the system date's month by invDateTxt_ValueChanged and
        /// saved as the invoice and line date.
        /// </summary>
        public System.Windows.Forms.DateTimePicker invDateTxt;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox taxInvNoTxt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox dueDaysTxt;
        /// <summary>
        /// Its Text "Cash" or "NotCash" decides due days, the paid amount and the kind of payment
        /// row.
        /// </summary>
        private System.Windows.Forms.ComboBox paymentCombo;
        private System.Windows.Forms.ComboBox monyStoreCombo;
        /// <summary>
        /// Public. Its data source is replaced by the DataTableOfInv table each time a line is
        /// added or removed.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gridControlInvoice;
        private System.Windows.Forms.BindingSource dataTableOfInvDataTableBindingSource;
        /// <summary>
        /// Editable grid for the invoice lines; edits and deletions trigger a recalculation of the
        /// totals.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn Item_Code;
        private DevExpress.XtraGrid.Columns.GridColumn Item_Name;
        private DevExpress.XtraGrid.Columns.GridColumn OUT_Package;
        private DevExpress.XtraGrid.Columns.GridColumn Pack_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn Pack_Price;
        private DevExpress.XtraGrid.Columns.GridColumn Store_;
        private DevExpress.XtraGrid.Columns.GridColumn Serial_;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.SimpleButton refreshCSTBtn;
        private DevExpress.XtraGrid.GridControl gridControlCst;
        /// <summary>
        /// Customer list, filtered by the find panel or by the constructor in existing-invoice
        /// mode.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCst;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox cstCommentTxt;
        private System.Windows.Forms.Label balanceLbl;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox cstGroupTxt;
        private System.Windows.Forms.TextBox cstPayTypeTxt;
        private System.Windows.Forms.TextBox cstDisTxt;
        private System.Windows.Forms.TextBox cstTypeTxt;
        private System.Windows.Forms.TextBox cstNameTxt;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
