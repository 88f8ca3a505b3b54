/*
 * Shows the activity of one purchase order, or of one of its line items, as a read-only grid with
 * encumbered, spent, pending and balance totals, and can print that grid. Each constructor first
 * settles FiscalYear, Fund and Number, either directly or by resolving them from a purchase id, a
 * purchase id plus detail id, or a requisition id. It then loads the order, its general ledger
 * entries and its invoices into the shared PurchaseOrderProp, GeneralProp and InvoiceProp fields.
 * FormatGrid turns those fields into GridEncumbrance rows, and the totals are summed from the same
 * data. Dimension lists load in the background and are read only when the pointer enters an
 * account cell, to build an HTML tooltip; printing copies GridEncumbrance into the off-screen
 * GridWork and prints that copy.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CYBELIO.Trends.Data.TrendsGlobals;
using Serilog;
using System.Drawing.Printing;
using CYBELIO.Trends.Data;


namespace CYBELIO.Trends.Winforms.Forms
{
    public partial class FrmPOActivityAP : Form
    {
        /// <summary>
        /// Reference bounds recorded at load, at the current position with size 1101 by 619, and
        /// passed with l_ControlList to the shared resize routines.
        /// </summary>
        private Rectangle originalFormSize;
        /// <summary>
        /// Caption for the message boxes shown when loading the order fails.
        /// </summary>
        private readonly string MsgBoxTitle = "Purchase Order Activity";
        /// <summary>
        /// Invoices for the order, set by a Fill method; only status O entries become grid rows or
        /// count toward the pending total.
        /// </summary>
        private IEnumerable<Data.Models.InvoicesModel> InvoiceProp;
        /// <summary>
        /// Filled by GetOriginalSizeControls at load and then passed to both resize routines, so it
        /// must be filled before either is called.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();
        /// <summary>
        /// Ledger entries for the order; the Fill methods sum them into the encumbered and spent
        /// totals before FormatGrid reads them, and type N entries get the order's issue date as
        /// their date on the way.
        /// </summary>
        private IEnumerable<Data.Models.GeneralLedgerModel> GeneralProp;
        /// <summary>
        /// Purchase order rows; btnPrint_Click refuses to print while this is null or empty.
        /// </summary>
        private IEnumerable<Data.Models.PurchaseOrderModel> PurchaseOrderProp;

        /// <summary>
        /// Opens the form for a known year, fund and number. The keys must be stored before
        /// FillPurchaseOrder runs, since it queries by them, and FillDimensions comes last because
        /// each dimension loader is built with FiscalYear.
        /// </summary>
        public FrmPOActivityAP(Serilog.ILogger logger, IDataAccess dataAccess, int year, string fund, string number)
        {
            InitializeComponent();
            Logger = logger;
            DataAccess = dataAccess;
            FiscalYear = year;
            Fund = fund;
            Number = number;

            // The form repaints on every global theme change; the direct SetTheme call applies the
            // current theme now.
            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
            SetTheme();
            Text = " Display All PO Activity";

            FillPurchaseOrder();
            FillDimensions();
        }


        /// <summary>
        /// Opens the form from a purchase id. A call with three arguments binds here rather than to
        /// the requisition overload, because C# prefers the candidate that needs no default
        /// argument.
        /// </summary>
        public FrmPOActivityAP(Serilog.ILogger logger, IDataAccess dataAccess, int purchaseId)
        {
            InitializeComponent();
            Logger = logger;
            DataAccess = dataAccess;

            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
            SetTheme();
            Text = " Display All PO Activity";

            // Resolves year, fund and number from the id, then runs the same fill as the key-based
            // constructor.
            FillPurchaseOrderById(purchaseId);
            FillDimensions();
        }

        /// <summary>
        /// Opens the form for a single line item: each query in FillPurchaseOrderItem is narrowed
        /// to detailId, so the rows and totals cover that item only.
        /// </summary>
        public FrmPOActivityAP(Serilog.ILogger logger, IDataAccess dataAccess, int purchaseId, int detailId)
        {
            InitializeComponent();
            Logger = logger;
            DataAccess = dataAccess;

            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
            SetTheme();
            Text = " Display Line Item Activity";

            FillPurchaseOrderItem(purchaseId, detailId);
            FillDimensions();
        }


        /// <summary>
        /// Opens the form from a requisition id. This overload is reached only when the bool
        /// argument is written out; it keeps the designer's title, which matches the other
        /// all-activity constructors.
        /// </summary>
        public FrmPOActivityAP(Serilog.ILogger logger, IDataAccess dataAccess, int requisitionId, bool requisition = true)
        {
            InitializeComponent();
            Logger = logger;
            DataAccess = dataAccess;

            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
            SetTheme();

            // The requisition lookup only supplies the keys; FillPurchaseOrder then reloads the
            // order by year, fund and number and replaces PurchaseOrderProp.
            FillPurchaseOrderByRequisitionId(requisitionId);
            FillDimensions();
        }

        /// <summary>
        /// Applies the global theme name to the controls registered with the theme controller, then
        /// copies the form's themed BackColor onto the four borderless read-only text boxes so they
        /// match the form background. Failures are written to the console only.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                c1ThemeController1.Theme = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeName;

                txtDescription.BackColor = BackColor;
                txtVendor.BackColor = BackColor;
                txtIssued.BackColor = BackColor;
                txtNumber.BackColor = BackColor;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Prints the activity grid: checks that an order was loaded, copies GridEncumbrance into
        /// GridWork, builds a file name, header and footer, then either prints straight to a PDF
        /// file in cloud mode or shows the page setup dialog first. Print failures get their own
        /// message; anything else, including a rethrown SetupGridWork error, falls to the outer
        /// catch.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block puts the cursor back whatever path is taken.
                Cursor.Current = Cursors.WaitCursor;

                // Validate PurchaseOrderProp
                if (PurchaseOrderProp == null || !PurchaseOrderProp.Any())
                {
                    Logger.Here().Error("No purchase orders available to print.");
                    MessageBox.Show("No purchase orders are available to print.",
                                    "Print Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                }

                int fiscalYear = 0;
                string fund = "";
                string poNumber = "";

                // Extract purchase order details
                foreach (var purchaseOrder in PurchaseOrderProp)
                {
                    int id = purchaseOrder.SYSI_id_num;
                    fiscalYear = purchaseOrder.APPO_fisyr;
                    fund = purchaseOrder.APPO_fund;
                    poNumber = purchaseOrder.APPO_encnum;
                    string vendorName = purchaseOrder.VendorName;
                }

                // GridWork is rebuilt on each print because it is a snapshot of GridEncumbrance
                // taken now, in its current sort order.
                SetupGridWork();

                // Generate metadata for printing
                string nowString = String.Format("{0:MM-dd-yyyy}", DateTime.Now);
                // With number N, year Y and fund F this gives PO_N_Y_F_Activity, used as the print
                // job title and, with .pdf added, as the document and output file name.
                string filename = $"PO_{poNumber}_{fiscalYear}_{fund}_Activity";
                string fileName = $"{filename}.pdf";
                // The header uses the form's FiscalYear, Fund and Number properties and the vendor
                // text box, not the values taken from the loop above.
                string header = $"Purchase Order Activity {FiscalYear} - {Fund} - {Number} For Vendor: {txtVendor.Text}";
                // The doubled braces leave literal {0} and {1} in the string for PrintGrid to fill
                // with the page number and page count; the tabs split the footer into left, centre
                // and right parts. The totals are the texts the Fill methods put in the labels.
                string footerTemplate = $"Printed on: {nowString}\tEncumbered: {lblEncumberedTotal.Text} | Expense: {lblExpenseTotal.Text} | Pending: {lblPendingTotal.Text} | Balance: {lblEndingBalance.Text}\tPage {{0}} of {{1}}";

                // Set print parameters
                System.Drawing.Printing.PrintDocument printDoc = GridWork.PrintParameters?.PrintDocument;
                if (printDoc != null)
                {
                    printDoc.DefaultPageSettings.Landscape = true;
                    // PrintDocument margins are in hundredths of an inch, so 50 is half an inch on
                    // each side.
                    printDoc.DefaultPageSettings.Margins.Left = 50;
                    printDoc.DefaultPageSettings.Margins.Right = 50;
                    printDoc.DocumentName = fileName;

                    GridWork.PrintParameters.HeaderFont = new Font("Arial", 12, FontStyle.Bold);
                    GridWork.PrintParameters.FooterFont = new Font("Arial", 10, FontStyle.Regular);

                    try
                    {
                        // In cloud mode no dialog is shown: the job goes to a PDF printer with
                        // PrintToFile set, writing fileName into the folder GetDocsFolder returns,
                        // requested with the CreateIfMissing option.
                        if (modSettings.IsOnCloud)
                        {
                            string outputPath = System.IO.Path.Combine(
                                CYBELIO.Trends.Data.modSettings.GetDocsFolder(
                                    modSettings.ExportFileType.PDF,
                                    modSettings.ValidationOptions.CreateIfMissing,
                                    modSettings.InvalidPathOptions.IsLocal).DocPath, fileName);

                            printDoc.PrinterSettings.PrinterName = "Microsoft Print to PDF";
                            printDoc.PrinterSettings.PrintToFile = true;
                            printDoc.PrinterSettings.PrintFileName = outputPath;

                            GridWork.PrintGrid(filename, PrintGridFlags.FitToPageWidth, header, footerTemplate);
                        }
                        else
                        {
                            // Locally the user gets the page setup dialog first; FitToPageWidth
                            // scales the visible columns to one page width in both branches.
                            GridWork.PrintGrid(
                                filename,
                                PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPageSetupDialog,
                                header,
                                footerTemplate);
                        }
                    }
                    catch (Exception printEx)
                    {
                        Logger.Here().Error(printEx, "Error occurred while printing or generating PDF.");
                        MessageBox.Show($"An error occurred while printing or generating the PDF. Please check the logs for more details.",
                                        "Print Error",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                }
                else
                {
                    Logger.Here().Error("Failed to retrieve the PrintDocument object.");
                    MessageBox.Show("Failed to initialize the printing process. Please try again.",
                                    "Print Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Unexpected error in btnPrint_Click.");
                MessageBox.Show($"An unexpected error occurred. Please check the logs for more details.",
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after an early return or an error too, returning focus to the visible grid.
                GridEncumbrance.Focus();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds the print grid from GridEncumbrance. GridWork sits at x 5000 in the designer
        /// layout, far outside the 1085-pixel client area, so filling it never shows on screen.
        /// Every data row is copied in its current order, whether or not a filter hides it, then
        /// only columns 1 and 3 to 7 are shown under print headings. Errors are logged and rethrown
        /// to btnPrint_Click, and EndUpdate still runs in finally.
        /// </summary>
        private void SetupGridWork()
        {
            try
            {
                GridWork.BeginUpdate();

                GridWork.Cols.Count = GridEncumbrance.Cols.Count;
                // Keeping only the heading row drops the rows of any earlier print, so repeated
                // prints don't pile up rows.
                GridWork.Rows.Count = 1;

                // Row 0 of GridEncumbrance is its heading row and is skipped; GridWork gets its
                // own headings below.
                for (int row = 1; row < GridEncumbrance.Rows.Count; row++)
                {
                    GridWork.Rows.Add();
                    int last_row = GridWork.Rows.Count - 1;

                    for (int col = 0; col < GridEncumbrance.Cols.Count; col++)
                    {

                        GridWork[last_row, col] = GridEncumbrance[row, col];
                    }
                }

                // Hide all columns, then show the printed ones; column 0, the hidden entry id, and
                // column 2 stay hidden.
                for (int i = 0; i < GridWork.Cols.Count; i++)
                {
                    GridWork.Cols[i].Visible = false;
                }

                GridWork.Cols[1].Visible = true;
                GridWork.Cols[3].Visible = true;
                GridWork.Cols[4].Visible = true;
                GridWork.Cols[5].Visible = true;
                GridWork.Cols[6].Visible = true;
                GridWork.Cols[7].Visible = true;

                GridWork.SetData(0, 1, "Issued");
                GridWork.SetData(0, 2, "Created");
                GridWork.SetData(0, 3, "Description");
                GridWork.SetData(0, 4, "Encumbrance");
                GridWork.SetData(0, 5, "Spent");
                GridWork.SetData(0, 6, "Check");
                GridWork.SetData(0, 7, "Classification");

                // Widths are multiples of GridWork's own small width, not of the page; at its
                // designer width of 224, column 3 gets 291 pixels and column 1 gets 102.
                // FitToPageWidth then scales the set to the page.
                GridWork.Cols[1].Width = (int)(GridWork.Width * 0.459);
                GridWork.Cols[3].Width = (int)(GridWork.Width * 1.300);
                GridWork.Cols[4].Width = (int)(GridWork.Width * 0.499);
                GridWork.Cols[5].Width = (int)(GridWork.Width * 0.499);
                GridWork.Cols[6].Width = (int)(GridWork.Width * 0.340);
                GridWork.Cols[7].Width = (int)(GridWork.Width * 1.2);

                GridWork.Cols[1].Format = "MM-dd-yyyy";
                GridWork.Cols[2].Format = "MM-dd-yyyy";

                GridWork.Cols[1].TextAlign = TextAlignEnum.CenterCenter;
                GridWork.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
                GridWork.Cols[3].TextAlign = TextAlignEnum.LeftCenter;
                GridWork.Cols[6].TextAlign = TextAlignEnum.CenterCenter;
                GridWork.Cols[7].TextAlign = TextAlignEnum.CenterCenter;

                GridWork.ShowCellLabels = false;

                GridWork.AllowMerging = AllowMergingEnum.None;

            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Error occurred during GridWork setup.");
                throw;
            }
            finally
            {
                GridWork.EndUpdate();
                GridWork.Refresh();
            }
        }



        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Layout stays suspended for the whole drag and is resumed once in OnResizeEnd, so
        /// controls are laid out once rather than at every intermediate size.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            this.SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            this.ResumeLayout();

            base.OnResizeEnd(e);
        }

        /// <summary>
        /// Fits the listed grid columns to their contents; handed as the extra callback to
        /// EnableOptimizedResize in the Load handler.
        /// </summary>
        private void ResizeCustom()
        {
            GridEncumbrance.AutoSizeCol(1);
            GridEncumbrance.AutoSizeCol(6);
            GridEncumbrance.AutoSizeCol(8);
        }


        /// <summary>
        /// Both are set only in the constructors and passed to every business-layer object this
        /// form creates.
        /// </summary>
        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get; }

        /// <summary>
        /// Re-applies the negative-amount colouring after each sort of GridEncumbrance.
        /// </summary>
        private void GridWrk_AfterSort(object sender, SortColEventArgs e)
        {
            SetNegativeRed();
        }

        /// <summary>
        /// Colours a data row red when either parsed value is below zero and back to the grid's
        /// normal fore colour otherwise, so a row that stops being negative loses the red. Blank or
        /// non-numeric cells fail TryParse and leave the value at 0, which counts as not negative.
        /// Row 0 is the heading and is skipped.
        /// </summary>
        private void SetNegativeRed()
        {

            foreach (Row row in GridEncumbrance.Rows)
            {
                if (row.Index >= 1)
                {
                    try
                    {
                        var encAmt = 0.0m;
                        // Reads columns 3 and 4 of the row as text; a cell holding -12.50 parses
                        // to -12.50 and turns the row red.
                        decimal.TryParse(Convert.ToString(row[3]), out encAmt);
                        var spendAmt = 0.0m;
                        decimal.TryParse(Convert.ToString(row[4]), out spendAmt);


                        if (encAmt < 0.0m || spendAmt < 0.0m)
                        {
                            row.StyleNew.ForeColor = Color.Red;
                        }
                        else
                        {
                            row.StyleNew.ForeColor = GridEncumbrance.Styles.Normal.ForeColor;
                        }
                    }
                    catch
                    {
                        continue;
                    }

                }
            }
        }



        /// <summary>
        /// Rebuilds GridEncumbrance from GeneralProp and InvoiceProp, so both must be loaded first;
        /// the Fill methods call it between BeginUpdate and EndUpdate. Columns: 0 hidden entry id,
        /// 1 date, 2 hidden, 3 description, 4 encumbered, 5 spent, 6 check number or Pend., 7
        /// formatted account. Ledger rows come first in query order, then open invoices, then rows
        /// are coloured.
        /// </summary>
        private void FormatGrid()
        {

            // Basic centres the three amount headings; Pending shows open-invoice cells in blue.
            CellStyle basicStyle = GridEncumbrance.Styles.Add("Basic");
            basicStyle.TextAlign = TextAlignEnum.CenterCenter;

            CellStyle pendingStyle = GridEncumbrance.Styles.Add("Pending");
            pendingStyle.ForeColor = Color.Blue;


            // Drops existing data rows, keeping only the heading row.
            GridEncumbrance.Rows.Count = 1;
            GridEncumbrance.Cols.Count = 8;


            // Widths are fractions of the grid width when this runs, 1058 in the designer layout:
            // 0.1066 gives 112 pixels and 0.2747 gives 290. The six visible columns add up to
            // about 96% of the width.
            GridEncumbrance.Cols[1].Width = (int)(GridEncumbrance.Width * .1066);
            GridEncumbrance.Cols[2].Width = (int)(GridEncumbrance.Width * .1066);
            GridEncumbrance.Cols[3].Width = (int)(GridEncumbrance.Width * .2747);
            GridEncumbrance.Cols[4].Width = (int)(GridEncumbrance.Width * .1047);
            GridEncumbrance.Cols[5].Width = (int)(GridEncumbrance.Width * .1047);
            GridEncumbrance.Cols[6].Width = (int)(GridEncumbrance.Width * .0947);
            GridEncumbrance.Cols[7].Width = (int)(GridEncumbrance.Width * .2747);

            GridEncumbrance.Cols[0].Visible = false;
            GridEncumbrance.Cols[2].Visible = false;

            GridEncumbrance.SetCellStyle(0, 4, basicStyle);
            GridEncumbrance.SetCellStyle(0, 5, basicStyle);
            GridEncumbrance.SetCellStyle(0, 6, basicStyle);

            GridEncumbrance.SetData(0, 1, "Issued");
            GridEncumbrance.SetData(0, 2, "Process");
            GridEncumbrance.SetData(0, 3, "Description");
            GridEncumbrance.SetData(0, 4, "Encumbered");
            GridEncumbrance.SetData(0, 5, "Spent");
            GridEncumbrance.SetData(0, 6, "Check");
            GridEncumbrance.SetData(0, 7, "Account");

            GridEncumbrance.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            GridEncumbrance.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
            GridEncumbrance.Cols[3].TextAlign = TextAlignEnum.LeftCenter;
            GridEncumbrance.Cols[4].TextAlign = TextAlignEnum.RightCenter;
            GridEncumbrance.Cols[5].TextAlign = TextAlignEnum.RightCenter;
            GridEncumbrance.Cols[6].TextAlign = TextAlignEnum.CenterCenter;
            GridEncumbrance.Cols[7].TextAlign = TextAlignEnum.CenterCenter;

            // Amount columns are typed as nullable decimals and shown with the N number format;
            // the unused side of each row gets an empty string.
            GridEncumbrance.Cols[4].DataType = typeof(decimal?);
            GridEncumbrance.Cols[5].DataType = typeof(decimal?);

            GridEncumbrance.Cols[4].Format = "N";
            GridEncumbrance.Cols[5].Format = "N";

            int last_row = 0;

            // Each ledger entry becomes one row. Type N puts the amount under Encumbered; type E
            // puts it under Spent with its check number; any other type leaves both amount cells
            // unset.
            foreach (var gl in GeneralProp)
            {
                GridEncumbrance.Rows.Add();
                last_row = GridEncumbrance.Rows.Count - 1;

                GridEncumbrance[last_row, 0] = gl.Id;
                // Dates show as day, abbreviated month and four-digit year; type N dates were
                // already replaced by the order's issue date in the Fill method.
                GridEncumbrance[last_row, 1] = $"{String.Format("{0:dd MMM yyyy}", Convert.ToDateTime(gl.GLTR_date))}";
                GridEncumbrance[last_row, 2] = $"{String.Format("{0:dd MMM yyyy}", Convert.ToDateTime(gl.GLTR_TimeDate))}";
                GridEncumbrance[last_row, 3] = $"{Convert.ToString(gl.GLTR_descr)}";

                if (gl.GLTR_TYPE == 'N')
                {
                    GridEncumbrance[last_row, 4] = gl.GLTR_net_amount;
                    GridEncumbrance[last_row, 5] = "";
                }

                if (gl.GLTR_TYPE == 'E')
                {
                    GridEncumbrance[last_row, 4] = "";
                    GridEncumbrance[last_row, 5] = gl.GLTR_net_amount;
                    GridEncumbrance[last_row, 6] = gl.GLTR_warnum;

                }

                // FormatClassification throws on an account shorter than 26 characters, which ends
                // the fill and lands in the calling Fill method's catch.
                GridEncumbrance[last_row, 7] = FormatClassification(gl.ACTR_id_num);

            }

            
            // Only open invoices, status O, are listed: id 0 in the hidden column, the invoice
            // number as description, the paid amount under Spent and Pend. as the check value,
            // with the text cells in blue.
            foreach (var invoice in InvoiceProp)
            {
                if (invoice.INVC_status == "O")
                {
	                GridEncumbrance.Rows.Add();
	                last_row = GridEncumbrance.Rows.Count - 1;

                    GridEncumbrance[last_row, 0] = 0;
	                GridEncumbrance[last_row, 1] = $"{String.Format("{0:dd MMM yyyy}", Convert.ToDateTime(invoice.INVC_datetime))}";
	                GridEncumbrance[last_row, 2] = $"";
	                GridEncumbrance[last_row, 3] = $"{invoice.INVC_number}";
	                GridEncumbrance[last_row, 4] = "";
	                GridEncumbrance[last_row, 5] = invoice.INVC_amt_paid;
	                GridEncumbrance[last_row, 6] = "Pend.";
	                GridEncumbrance[last_row, 7] = FormatClassification(invoice.ACTR_id_num);

                    GridEncumbrance.SetCellStyle(last_row, 1, pendingStyle);
                    GridEncumbrance.SetCellStyle(last_row, 3, pendingStyle);
                    GridEncumbrance.SetCellStyle(last_row, 5, pendingStyle);
                    GridEncumbrance.SetCellStyle(last_row, 6, pendingStyle);
                    GridEncumbrance.SetCellStyle(last_row, 7, pendingStyle);

                }
            }

            // Colouring runs last so it sees every row, ledger and invoice alike.
            SetNegativeRed();
        }

        /// <summary>
        /// Inserts dashes into a raw account string at fixed widths 1, 2, 3, 4, 3, 3, 4, 3 and 3,
        /// giving nine segments. Example: 12345678901234567890123456 becomes
        /// 1-23-456-7890-123-456-7890-123-456, 34 characters; anything past the 26th character is
        /// dropped. Fewer than 26 characters makes Substring throw ArgumentOutOfRangeException, and
        /// null throws NullReferenceException. The 34-character result is the length the tooltip
        /// handler requires.
        /// </summary>
        private string FormatClassification(string account)
        {
            var fmtAccount = $"{account.Substring(0, 1)}-{account.Substring(1, 2)}-{account.Substring(3, 3)}-{account.Substring(6, 4)}-{account.Substring(10, 3)}-{account.Substring(13, 3)}-{account.Substring(16, 4)}-{account.Substring(20, 3)}-{account.Substring(23, 3)}";

            return fmtAccount;
        }

        /// <summary>
        /// Loads the order by FiscalYear, Fund and Number and fills the header controls, the grid
        /// and the four totals. Only the first order row is shown; its key selects the invoices, so
        /// with no row the invoice query runs for id 0 and the issue date stays at the current
        /// time. Any failure is logged and shown in a message box, and controls not reached keep
        /// their earlier text.
        /// </summary>
        private void FillPurchaseOrder()
        {
            int purchaseId = 0;
            decimal encAmt = 0.0m;
            decimal spendAmt = 0.0m;
            decimal pendingAmt = 0.0m;
            DateTime IssuedDate = DateTime.Now;

            try
            {
                using (Data.BLL.PurchaseOrdersBLL bll = new Data.BLL.PurchaseOrdersBLL(Logger, DataAccess))
                {
                    PurchaseOrderProp = bll.GetPurchaseOrder(FiscalYear, Fund, Number);

                    foreach (var x in PurchaseOrderProp)
                    {
                        purchaseId = x.APPO_autoinc_key;
                        IssuedDate = x.APPO_date;

                        // The combo box is disabled in the designer and holds just this one value,
                        // so it only displays it.
                        cboFisyr.Items.Clear();
                        cboFisyr.Items.Add(x.APPO_fisyr);
                        cboFisyr.SelectedIndex = 0;

                        cboFund.Items.Clear();
                        cboFund.Items.Add(x.APPO_fund);
                        cboFund.SelectedIndex = 0;

                        txtNumber.Text = x.APPO_encnum;
                        txtVendor.Text = x.VendorName;
                        txtIssued.Text = $"{String.Format("{0:dd MMM yyyy}", (x.APPO_date))}";
                        txtDescription.Text = x.APPO_gendesc;

                        break;
                    }
                }
                //Encumbrance amount includes spend amounts - so it should be the total budget attached to po
                using (Data.BLL.GeneralLedgerBLL bll = new Data.BLL.GeneralLedgerBLL(Logger, DataAccess))
                {
                    // Type N entries add to the encumbered total and take the order's issue date
                    // as their display date; type E entries add to spent; other types count toward
                    // neither.
                    GeneralProp = bll.FillGLEntries(FiscalYear, Fund, Number);

                    foreach (var x in GeneralProp)
                    {
                        if (x.GLTR_TYPE == 'N')
                        {
                            encAmt += x.GLTR_net_amount;
                            x.GLTR_date = IssuedDate.ToString();
                        }

                        if (x.GLTR_TYPE == 'E')
                        {
                            spendAmt += x.GLTR_net_amount;
                        }
                    }
                }

                using (Data.BLL.InvoicesBLL bll = new Data.BLL.InvoicesBLL(Logger, DataAccess))
                {
                    // Only open invoices, status O, add to pending; other statuses are neither
                    // summed nor listed in the grid.
                    InvoiceProp = bll.FillInvoices(purchaseId);

                    foreach (var x in InvoiceProp)
                    {
                        if (x.INVC_status == "O")
                        {
                            pendingAmt += x.INVC_amt_paid;
                        }
                    }
                }

                // Repainting is held until FormatGrid has added every row.
                GridEncumbrance.BeginUpdate();
                FormatGrid();
                GridEncumbrance.EndUpdate();

                // Balance is encumbered minus spent and pending: 1000 encumbered, 300 spent and
                // 200 pending leave 500. The C format uses the current culture's currency.
                var endingBalance = encAmt - (spendAmt + pendingAmt);

                lblEncumberedTotal.Text = string.Format("{0:C}", encAmt, "");
                lblExpenseTotal.Text = string.Format("{0:C}", spendAmt, "");
                lblPendingTotal.Text = string.Format("{0:C}", pendingAmt, "");
                lblEndingBalance.Text = string.Format("{0:C}", endingBalance, "");
            }
            catch (Exception x)
            {
                Logger.Here().Error(x.Message);
                MessageBox.Show(x.Message, MsgBoxTitle);
                Console.WriteLine(x.Message);
            }
        }

        /// <summary>
        /// Looks up the order by its id for year, fund and number, then reuses FillPurchaseOrder.
        /// If several rows come back the last row's keys are kept; if none, the keys keep their
        /// defaults and the key-based lookup runs with them. Exceptions from this lookup are not
        /// caught here and reach the constructor's caller.
        /// </summary>
        private void FillPurchaseOrderById(int id)
        {
            using (Data.BLL.PurchaseOrdersBLL bll = new Data.BLL.PurchaseOrdersBLL(Logger, DataAccess))
            {

                foreach (var x in bll.GetPurchaseOrder(id))
                {
                    FiscalYear = x.APPO_fisyr;
                    Fund = x.APPO_fund;
                    Number = x.APPO_encnum;
                }
            }

            FillPurchaseOrder();
        }

        /// <summary>
        /// Same pattern as FillPurchaseOrderById, starting from a requisition id; the
        /// PurchaseOrderProp set here is replaced when FillPurchaseOrder reloads by the resolved
        /// keys.
        /// </summary>
        private void FillPurchaseOrderByRequisitionId(int id)
        {
            using (Data.BLL.RequisitionsBLL bll = new Data.BLL.RequisitionsBLL(Logger, DataAccess))
            {

                PurchaseOrderProp = bll.GetPurchaseOrder(id, true);

                foreach (var x in PurchaseOrderProp)
                {
                    FiscalYear = x.APPO_fisyr;
                    Fund = x.APPO_fund;
                    Number = x.APPO_encnum;
                }
            }

            FillPurchaseOrder();
        }



        /// <summary>
        /// Line-item form of FillPurchaseOrder: the same steps, but the order rows, ledger entries
        /// and invoices are each filtered to detailId, and the resolved year, fund and number are
        /// stored for the print header and the dimension lists. The Where filters are lazy, so each
        /// enumeration of these fields, by the totals loop or by FormatGrid, runs the filter again.
        /// </summary>
        private void FillPurchaseOrderItem(int id, int detailId)
        {
            int purchaseId = 0;
            decimal encAmt = 0.0m;
            decimal spendAmt = 0.0m;
            decimal pendingAmt = 0.0m;
            DateTime IssuedDate = DateTime.Now;

            try
            {
                using (Data.BLL.PurchaseOrdersBLL bll = new Data.BLL.PurchaseOrdersBLL(Logger, DataAccess))
                {
                    // Rows for other lines of the order are dropped; with no matching row
                    // purchaseId stays 0 and the header boxes keep their designer text.
                    PurchaseOrderProp = bll.GetPurchaseOrder(id).Where(o => o.PODT_autoinc_key == detailId);

                    foreach (var x in PurchaseOrderProp)
                    {
                        FiscalYear = x.APPO_fisyr;
                        Fund = x.APPO_fund;
                        Number = x.APPO_encnum;
                        purchaseId = x.APPO_autoinc_key;
                        IssuedDate = x.APPO_date;

                        cboFisyr.Items.Clear();
                        cboFisyr.Items.Add(x.APPO_fisyr);
                        cboFisyr.SelectedIndex = 0;

                        cboFund.Items.Clear();
                        cboFund.Items.Add(x.APPO_fund);
                        cboFund.SelectedIndex = 0;

                        txtNumber.Text = x.APPO_encnum;
                        txtVendor.Text = x.VendorName;
                        txtIssued.Text = $"{String.Format("{0:dd MMM yyyy}", (x.APPO_date))}";
                        txtDescription.Text = x.APPO_gendesc;

                        break;
                    }
                }

                //Encumbrance amount includes spend amounts - so it should be the total budget attached to po
                using (Data.BLL.GeneralLedgerBLL bll = new Data.BLL.GeneralLedgerBLL(Logger, DataAccess))
                {
                    GeneralProp = bll.FillGLEntries(FiscalYear, Fund, Number).Where(o => o.PODT_Autoinc_Key == detailId);

                    foreach (var gl in GeneralProp)
                    {
                        if (gl.GLTR_TYPE == 'N')
                        {
                            encAmt += gl.GLTR_net_amount;
                            gl.GLTR_date = IssuedDate.ToString();
                        }

                        if (gl.GLTR_TYPE == 'E')
                        {
                            spendAmt += gl.GLTR_net_amount;
                        }
                    }
                }

                using (Data.BLL.InvoicesBLL bll = new Data.BLL.InvoicesBLL(Logger, DataAccess))
                {
                    // Invoices are matched on their own line key, so invoices booked against
                    // another line of the same order are left out of pending and of the grid.
                    InvoiceProp = bll.FillInvoices(purchaseId).Where(o => o.INVC_podt_autoinc_key == detailId);

                    foreach (var x in InvoiceProp)
                    {
                        if (x.INVC_status == "O")
                        {
                            pendingAmt += x.INVC_amt_paid;
                        }
                    }
                }

                GridEncumbrance.BeginUpdate();
                FormatGrid();
                GridEncumbrance.EndUpdate();

                var endingBalance = encAmt - (spendAmt + pendingAmt);

                lblEncumberedTotal.Text = string.Format("{0:C}", encAmt, "");
                lblExpenseTotal.Text = string.Format("{0:C}", spendAmt, "");
                lblPendingTotal.Text = string.Format("{0:C}", pendingAmt, "");
                lblEndingBalance.Text = string.Format("{0:C}", endingBalance, "");
            }
            catch (Exception x)
            {
                Logger.Here().Error(x.Message);
                MessageBox.Show(x.Message, MsgBoxTitle);
                Console.WriteLine(x.Message);
            }
        }

        /// <summary>
        /// Dimension lists 2 to 9, each loaded in the background by its own loader; a list stays
        /// null until its load finishes, and AddToolTip searches the list whose number matches the
        /// account segment.
        /// </summary>
        private List<Data.Models.DimensionModel> LstDimension2 { get; set; }
        private List<Data.Models.DimensionModel> LstDimension3 { get; set; }
        private List<Data.Models.DimensionModel> LstDimension4 { get; set; }
        private List<Data.Models.DimensionModel> LstDimension5 { get; set; }
        private List<Data.Models.DimensionModel> LstDimension6 { get; set; }
        private List<Data.Models.DimensionModel> LstDimension7 { get; set; }
        private List<Data.Models.DimensionModel> LstDimension8 { get; set; }
        private List<Data.Models.DimensionModel> LstDimension9 { get; set; }

        /// <summary>
        /// Keys of the order: set by the first constructor or resolved by the lookups, and read by
        /// the ledger query, the print header, the tooltip's fiscal year line and each
        /// DimensionBLL.
        /// </summary>
        private int FiscalYear { get; set; }
        private string Fund { get; set; }
        private string Number { get; set; }


        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            if (txtDescription.Text.Length < 40)
            {
                txtDescription.Multiline = false;
                txtDescription.Size = new System.Drawing.Size(335, 29);
            }
            else
            {
                txtDescription.Multiline = true;
                txtDescription.Size = new System.Drawing.Size(335, 58);
            }

        }

        /// <summary>
        /// Sets the form to 1101 by 619, centres it, records that size at the current position as
        /// the reference bounds, snapshots the controls, then hands both to the shared resize
        /// helpers. The snapshot comes first because both helpers take the filled list. The async
        /// resize is started without awaiting, so Load can finish before it does.
        /// </summary>
        private void FrmPrint_Load(object sender, EventArgs e)
        {
            Size = new Size(1101, 619);
	        CenterToScreen(); //This will center the main form on the screen
	        TopMost = false;
			
	        //Add the original size of the form to the list
	        originalFormSize = new Rectangle(base.Location.X, base.Location.Y, 1101, 619);
			
	        //Initialize the list of all the form's controls (Auto-Scaling routines)
	        CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
			
	        //Fit the form within the users screen resolution - Call the Async version
	        var _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
			
	        //Enable the form's Resizing - Use the optimized version
	        CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => {
	            //Additional resize logic specific to this form
	            ResizeCustom();
	        });
        }

        /// <summary>
        /// Rebuilds the grid's tooltip each time the pointer enters a cell. All tooltips are
        /// cleared first, so a cell outside column 7 or in the heading row leaves none; a column 7
        /// data cell gets one only when its text is at least 34 characters, the length
        /// FormatClassification produces. The tip is set on the whole grid control, not on one
        /// cell.
        /// </summary>
        private void GridEncumbrance_MouseEnterCell(object sender, RowColEventArgs e)
        {
            c1SuperTooltip1.RemoveAll();

            if (e.Col != 7) { return; }

            if (e.Row >= GridEncumbrance.Rows.Fixed)
            {
                string tip;
                int row = e.Row, col = e.Col;
                // Column 7 cells are filled only from FormatClassification, so the cast to string
                // holds.
                string code = (string)GridEncumbrance.GetData(row, col);
                //if account code is < 34 chars, then exit
                if (code == null || code.Length < 34) { return; }

                if (string.IsNullOrEmpty(code)) { return; }
                tip = AddToolTip(code);

                c1SuperTooltip1.SetToolTip(GridEncumbrance, tip);

            }
        }

        /// <summary>
        /// Builds the tooltip HTML for a dashed account code, one paragraph per segment. Segment 1
        /// always shows the form's FiscalYear, whatever its text; segments 2 to 9 are looked up in
        /// LstDimension2 to LstDimension9 by the entries whose Number contains the segment text.
        /// Segments past the ninth are ignored. Any exception, such as a list still null because
        /// its load has not finished, replaces everything built so far with one red error line.
        /// </summary>
        private string AddToolTip(string code)
        {
            List<Data.Models.DimensionModel> didactics = new List<Data.Models.DimensionModel>();

            // Start the HTML content for the tooltip
            string htmlContent = "<div style='font-family:Arial, sans-serif; font-size:12px;'>";

            const int fiscalYearIndex = 1; // Dimension 1 corresponds to Fiscal Year
            const int dimension9Index = 9; // The last dimension is always Dimension 9

          try
            {
                string[] parts = code.Split('-');
                for (int counter = 0; counter < parts.Length; counter++)
                {

                    string item = parts[counter];


                    // counter is zero-based, so counter+1 numbers segments from 1; in
                    // 1-23-456-7890-123-456-7890-123-456 the text 23 is segment 2 and is matched
                    // against LstDimension2.
                    switch (counter+1)
                    {
                        case fiscalYearIndex:
                            htmlContent += $"<p><strong>Fiscal Year:</strong> {FiscalYear}</p>";
                            break;
                        case 2:
                            // Contains is a substring test, so a short segment can match a longer
                            // Number; GenerateDimensionHtml uses only the first match.
                            didactics = LstDimension2.Where(s => s.Number.Contains(item)).ToList();
                            htmlContent += GenerateDimensionHtml(didactics);
                            break;
                        case 3:
                            didactics = LstDimension3.Where(s => s.Number.Contains(item)).ToList();
                            htmlContent += GenerateDimensionHtml(didactics);
                            break;
                        case 4:
                            didactics = LstDimension4.Where(s => s.Number.Contains(item)).ToList();
                            htmlContent += GenerateDimensionHtml(didactics);
                            break;
                        case 5:
                            didactics = LstDimension5.Where(s => s.Number.Contains(item)).ToList();
                            htmlContent += GenerateDimensionHtml(didactics);
                            break;
                        case 6:
                            didactics = LstDimension6.Where(s => s.Number.Contains(item)).ToList();
                            htmlContent += GenerateDimensionHtml(didactics);
                            break;
                        case 7:
                            didactics = LstDimension7.Where(s => s.Number.Contains(item)).ToList();
                            htmlContent += GenerateDimensionHtml(didactics);
                            break;
                        case 8:
                            didactics = LstDimension8.Where(s => s.Number.Contains(item)).ToList();
                            htmlContent += GenerateDimensionHtml(didactics);
                            break;
                        case dimension9Index:

                            didactics = LstDimension9.Where(s => s.Number.Contains(item)).ToList();
                            htmlContent += GenerateDimensionHtml(didactics);
                            break;

                    }
                }
            }
            catch (Exception)
            {
                htmlContent = "<p style='color:red;'>Error generating tooltip description.</p>";
            }

            // Close the HTML content
            htmlContent += "</div>";

            return htmlContent;

        }

        /// <summary>
        /// Returns one HTML paragraph for the first dimension in the list, with its
        /// FriendlyDimmensionName, Type and Description, or a grey No data available line when the
        /// list is null, empty, or starts with a null entry.
        /// </summary>
        private string GenerateDimensionHtml(List<Data.Models.DimensionModel> didacts)
        {
            if (didacts == null || didacts.Count == 0)
            {
                return "<p style='color:gray;'>No data available</p>";
            }

            var didact = didacts.FirstOrDefault();

            if(didact == null)
            {
                return "<p style='color:gray;'>No data available</p>";
            }
            
            return $"<p><strong>[{didact.FriendlyDimmensionName}-{didact.Type}]</strong> {didact.Description}</p>";
        }

        /// <summary>
        /// Starts all eight loads without waiting; each is async void, so the constructor returns
        /// while they run and the lists fill in whatever order the queries finish. It must run
        /// after FiscalYear is set, since each DimensionBLL is created with it.
        /// </summary>
        private void FillDimensions()
        {
            FillDimension2Async();
            FillDimension3Async();
            FillDimension4Async();
            FillDimension5Async();
            FillDimension6Async();
            FillDimension7Async();
            FillDimension8Async();
            FillDimension9Async();

        }

        /// <summary>
        /// Runs Fill(2) on a thread-pool thread and stores the list once it returns; when started
        /// on the UI thread the assignment resumes there. The business object is disposed only
        /// after the await completes because the using block encloses it. Query errors are logged
        /// and leave the list null.
        /// </summary>
        private async void FillDimension2Async()
        {
            using (var bll = new Data.BLL.DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension2 = await Task.Run(() => bll.Fill(2).ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Dimension 3 counterpart of FillDimension2Async; its list serves segment 3 of the
        /// tooltip.
        /// </summary>
        private async void FillDimension3Async()
        {
            using (var bll = new Data.BLL.DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension3 = await Task.Run(() => bll.Fill(3).ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension4Async()
        {
            using (var bll = new Data.BLL.DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension4 = await Task.Run(() => bll.Fill(4).ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension5Async()
        {
            using (var bll = new Data.BLL.DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension5 = await Task.Run(() => bll.Fill(5).ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension6Async()
        {
            using (var bll = new Data.BLL.DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension6 = await Task.Run(() => bll.Fill(6).ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension7Async()
        {
            using (var bll = new Data.BLL.DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension7 = await Task.Run(() => bll.Fill(7).ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        private async void FillDimension8Async()
        {
            using (var bll = new Data.BLL.DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension8 = await Task.Run(() => bll.Fill(8).ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Dimension 9 counterpart of FillDimension2Async; its list serves the last segment of the
        /// tooltip.
        /// </summary>
        private async void FillDimension9Async()
        {
            using (var bll = new Data.BLL.DimensionBLL(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension9 = await Task.Run(() => bll.Fill(9).ToList());
                }
                catch (Exception ex)
                {
                    Logger.Here().Error(ex.Message);
                }
            }
        }

    }
}
