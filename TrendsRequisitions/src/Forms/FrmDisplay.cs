/*
 * Shows the requisitions for one fiscal year and fund in a header grid, with a detail grid of line
 * items for the selected requisition, and reports the chosen requisition to listeners. The
 * constructor sets the user's reviewer and approver flags, loads a per-requisition ledger summary
 * into TableGLEntries once, and sets the default controls. The sort radio buttons, the status
 * combo and the converter checkbox rebuild GridHeader from the database through
 * FillRequisitionsByNumber or FillRequisitionsByVendor. Moving to a header row fires
 * GridHeader_RowColChange, which sets RequisitionId, fills the labels and calls SetDetail to query
 * and lay out GridDetail. The unpaid checkbox hides header rows using balances from
 * TableGLEntries, and Select or a double click raises DocumentSelected with RequisitionId and then
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using CYBELIO.Winforms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.BLL;
using Serilog;
namespace TrendsRequisitions.Forms
{
    public class FrmDisplay : Form
    {
        #region Control Sizing
        /// <summary>
        /// Filled with the controls' initial bounds by GetOriginalSizeControls in FrmDisplay_Load
        /// and handed to both resize helpers, so it must be populated before they run.
        /// </summary>
        List<ControlItem> l_ControlList = new List<ControlItem>();
        #endregion

        #region Public Declarations

        /// <summary>
        /// Static, so one counter is shared by every open FrmDisplay; txtSearchVendor_Click resets
        /// it to 0 and SearchSelectGrid receives it by reference on each key press.
        /// </summary>
        private static int CharacterCount;

        // Original form size
        private Rectangle originalFormSize;

        /// <summary>
        /// Kept so btnCopy_Click can pass it on to FrmCopy; the logger and data access below are
        /// taken from it in the constructor.
        /// </summary>
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        /// <summary>
        /// Assigned twice in the constructor; the second assignment replaces the shared logger with
        /// one tagged with the FrmDisplay context, and that tagged logger is what FillUser passes
        /// to RequisitionsBLL.
        /// </summary>
        private ILogger Logger { get; }

        // Position
        private bool Approver { get; set; } = false;
        /// <summary>
        /// Set once by the constructor and embedded in every query; a value below 2000 makes both
        /// fill methods return 0 without querying.
        /// </summary>
        private int FiscalYear { get; set; } = 0;
        /// <summary>
        /// Every query that filters on fund writes this value through SqlFund, which emits it bare
        /// when it parses as an integer and quoted otherwise.
        /// </summary>
        private string Fund { get; set; } = "";
        /// <summary>
        /// Requisition queries compare APRQ_orig_user with it, FillUser looks up reviewer rights
        /// with it, and a value below 1 stops both fill methods before they query.
        /// </summary>
        private int PassId { get; set; } = 0;
        private bool Reviewer { get; set; } = false;
        /// <summary>
        /// Holds the key of the requisition on the current header row; GridHeader_RowColChange sets
        /// it only from keys above 0, and SetDetail, OnDocumentSelected and btnCopy_Click read it.
        /// It is 0 until a row sets it.
        /// </summary>
        public int RequisitionId { get { return _RequisitionId; } set { _RequisitionId = value; } }
        

        // Message Box Title
        private readonly string MsgBoxTitle = "Display Requisitions";

        // E,N
        DataTable TableGLEntries;
        int _RequisitionId;

        #endregion Public Declarations

        #region constructor and delegates

        /// <summary>
        /// Steps run in a fixed order: dependencies and filter values are stored, the theme is
        /// applied, the year and fund combos get their single value, FillUser sets the role flags,
        /// FillGLEntries caches ledger totals, and only then are the status and sort controls set.
        /// </summary>
        public FrmDisplay(IBusinessLogic businessLogic, int fiscalYear, string fund, int passId)
        {
            // Creates every control; all later lines reference them, so this call must stay first.
            InitializeComponent();

            // Set public properties
            this.BusinessLogic = businessLogic;
            this.Logger = businessLogic.Logger;
            this.DataAccess = businessLogic.DataAccess;
            this.FiscalYear = fiscalYear;
            this.Fund = fund;
            this.PassId = passId;

            // create a ForContext() logger for this form
            Logger =
                businessLogic
                .Logger
                .ForContext<FrmDisplay>();

            //  Make an event handler for theme change
            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;

            // update the form
            SetTheme();

            try
            {
                // Both combos are disabled in the designer, so each only shows the one year or
                // fund passed in.
                cboFisyr.Items.Clear();
                cboFisyr.Items.Add(FiscalYear);
                cboFisyr.SelectedIndex = 0;

                cboFund.Items.Clear();
                cboFund.Items.Add(Fund);
                cboFund.SelectedIndex = 0;

                // Blanks the designer text of two status slots; slot 0 later shows the row count
                // and slot 1 the role text from FillUser.
                Strip1.Items[0].Text = " ";
                Strip1.Items[1].Text = " ";

                // chkUnpaid starts unchecked in the designer, so both unpaid labels start hidden.
                lblUnpaid.Visible = chkUnpaid.Checked ? true : false;
                lblDispUnpaid.Visible = chkUnpaid.Checked ? true : false;

                FillUser();

                // Must run before any grid fill, because GridHeader_RowColChange and
                // chkUnpaid_Click call FillGLBalance, which reads the table loaded here.
                FillGLEntries();

                // Note this will draw grid
                cboStatus.SelectedIndexChanged -= cboStatus_SelectedIndexChanged;
                // The handler is detached around this assignment so choosing "All" here does not
                // start a fill; it is reattached for later user changes.
                cboStatus.SelectedIndex = 0;
                cboStatus.SelectedIndexChanged += cboStatus_SelectedIndexChanged;

                // The Checked state of this button is what cboStatus_SelectedIndexChanged and
                // chkConverter_Click test to choose FillRequisitionsByNumber.
                rdoByNumber.Checked = true;
            }
            catch (Exception)
            {
                // Rethrows with the stack trace kept, so a failure while building the form reaches
                // the code that constructed it.
                throw;

            }


        }

        // This handler is called when the Logic code is done
        private void SetTheme()
        {

            // Runs once from the constructor and again on every global ThemeChanged event; it
            // applies the global theme name to the form's theme controller and writes any
            // exception to the console so it does not escape the event.
            try
            {
                this.c1ThemeController1.Theme = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

        }// End of SetTheme()

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens FrmCopy without blocking, for whatever requisition RequisitionId holds; this form
        /// stays open, and any exception is written to the console.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the default cursor even if FrmCopy fails to
                // construct.
                Cursor.Current = Cursors.WaitCursor;

                GridHeader.Focus();

                // Insert form
                FrmCopy frm = new FrmCopy(BusinessLogic, RequisitionId);
                // Load form
                frm.Show();
            }
            catch (Exception e1)
            {
                Console.WriteLine(e1.Message);

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// DocumentSelected is raised before Close, so subscribers get RequisitionId while the form
        /// is still open; GridHeader_DoubleClick reaches this handler through PerformClick.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            OnDocumentSelected();
            Close();
        }

        /// <summary>
        /// PerformClick reruns the Click handler of whichever sort button is checked, so the grid
        /// is queried again with the converter condition switched on or off.
        /// </summary>
        private void chkConverter_Click(object sender, EventArgs e)
        {
            // Re-fill whatever is checked
            if (rdoByNumber.Checked){ rdoByNumber.PerformClick(); }

            if (rdoByVendor.Checked){ rdoByVendor.PerformClick(); }
        }

        /// <summary>
        /// Shows only rows that have an encumbrance number and a balance that could be computed, or
        /// shows every row again, by changing row visibility instead of querying again. The value
        /// -0.1 is a sentinel for "no balance": it is set when APRQ_encnum is empty and returned by
        /// FillGLBalance on failure, and rows carrying it are hidden. Example: a row with an
        /// encumbrance whose N entries sum to 500 and E entries to 200 gets 300 and stays visible;
        /// a row without an encumbrance gets -0.1 and is hidden.
        /// </summary>
        private void chkUnpaid_Click(object sender, EventArgs e)
        {
            decimal netTotal = -.1M;
            int id;
            int count = 0;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Save grid attributes that we mess with
                // watch out for moving to delete
                GridHeader.BeginUpdate();
                // With RowColChange detached, hiding rows does not reload the labels and detail
                // grid once per row; the handler is reattached after EndUpdate.
                GridHeader.RowColChange -= GridHeader_RowColChange;


                // Show unpaid
                if (chkUnpaid.Checked)
                {
                    // Starts at 1 because row 0 is the column header.
                    for (int i = 1; i < GridHeader.Rows.Count; i++)
                    {
                        id = Convert.ToInt32(GridHeader[i, "APRQ_autoinc_key"]);
                        decimal fiscalYear = Convert.ToInt32(GridHeader[i, "APRQ_fisyr"]);

                        // Encumbered
                        if (Convert.ToString(GridHeader[i, "APRQ_encnum"]).Length > 0)
                        {
                            // The balance comes from the cached TableGLEntries, so no query runs
                            // for each row.
                            netTotal = FillGLBalance(id);
                        }
                        else
                        {
                            netTotal = -.1M;
                        }


                        // count rows
                        if (netTotal != 0) { count++; }

                        // hide depending
                        if (netTotal == -.1M)
                        {

                            GridHeader.Rows[i].Visible = false;
                        }
                        else
                        {
                            GridHeader.Rows[i].Visible = true;
                        }

                        // set balance to zero
                        netTotal = -.1M;
                    }
                }

                // Show all
                if (!chkUnpaid.Checked)
                {
                    for (int i = 1; i < GridHeader.Rows.Count; i++)
                    {
                        GridHeader.Rows[i].Visible = true;
                        count++;
                    }
                }

                // restore grid
                GridHeader.EndUpdate();
                // Setting Row to -1 before reattaching the handler makes the later move to the
                // first visible row a real change, so RowColChange fires once and loads that row's
                // details.
                GridHeader.Row = -1;
                GridHeader.RowColChange += GridHeader_RowColChange;


                // find first visible row
                for (int i = 1; i < GridHeader.Rows.Count; i++)
                {
                    if (GridHeader.Rows[i].Visible == true)
                    {
                        GridHeader.Row = i;
                        break;
                    }

                }


                lblUnpaid.Visible = chkUnpaid.Checked ? true : false;
                lblDispUnpaid.Visible = chkUnpaid.Checked ? true : false;

                // When the count is 0, NothingAvailable empties the detail grid and labels and
                // shows the no-requisitions message.
                if (count == 0)
                {
                    lblUnpaid.Visible = false;
                    lblDispUnpaid.Visible = false;
                    // clear the grid & hide the labels
                    // clear the statusbar
                    NothingAvailable();
                }

                Strip1.Items[0].Text = $"{count} rows returned.";
            }
            catch (Exception e1)
            {
                Console.WriteLine(e1.Message);

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }


        }

        /// <summary>
        /// Queries again with the checked sort, so the new status filter applies to fresh data; the
        /// constructor detaches this handler while it sets the first index.
        /// </summary>
        private void cboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-fill whatever is checked
            if (rdoByNumber.Checked)
            {
                FillRequisitionsByNumber();
            }
            else if (rdoByVendor.Checked)
            {
                FillRequisitionsByVendor();
            }
        }

        /// <summary>
        /// Handlers receive this form as sender and args carrying the chosen Id and a Successful
        /// flag.
        /// </summary>
        public delegate void DocumentSelectedEventHandler(object sender, TrendsRequisitions.FormEventArgs e);

        public event DocumentSelectedEventHandler DocumentSelected;

        /// <summary>
        /// Builds the args from RequisitionId with Successful set to true; the null-conditional
        /// invoke does nothing when no handler is attached. Being virtual, a subclass can change
        /// how the choice is announced.
        /// </summary>
        protected virtual void OnDocumentSelected()
        {
            TrendsRequisitions.FormEventArgs args = new TrendsRequisitions.FormEventArgs();

            args.Id = RequisitionId;
            args.Successful = true;
            DocumentSelected?.Invoke(this, args);
        }
        #endregion constructor and delegates

        #region form resizing
        /// <summary>
        /// Layout stays suspended for the whole drag and resumes in OnResizeEnd, so child layout
        /// runs once when the border is released instead of at every size in between.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            ResumeLayout();
            base.OnResizeEnd(e);
        }

        /// <summary>
        /// Passed as the callback to EnableOptimizedResize in FrmDisplay_Load. Header columns 4, 5
        /// and 7 are Number, Status and Issued, and detail columns 1 and 6 are quantity and the
        /// account string, following the SELECT order of the fill queries.
        /// </summary>
        private void ResizeCustom()
        {
            GridHeader.AutoSizeCol(4, 15);
            GridHeader.AutoSizeCol(5, 15);
            GridHeader.AutoSizeCol(7);

            GridDetail.AutoSizeCol(1);
            GridDetail.AutoSizeCol(6, 15);
        }

        #endregion form resizing

        #region Grid Event Methods

        /// ********************************************************
        /// <summary>
        ///     Select/unselect index based upon GridHeader visibility after filter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridHeader_AfterFilter(object sender, EventArgs e)
        {

            // Selection.TopRow is -1 when nothing is selected, which skips the search. When the
            // current row has been hidden by the filter, the first visible data row is selected
            // across columns 0 to 5 and the method returns; any exception is swallowed.
            try
            {

                // grab where cursor is
                int currentRow = GridHeader.Selection.TopRow;

                // if the row it's on is not visible we need to find a visible row to select.
                if (currentRow > -1 && !GridHeader.Rows[currentRow].Visible)
                {

                    // go thru rows to find one that is visible
                    foreach (Row r in GridHeader.Rows)
                    {
                        // skip header
                        if (r.Index == 0) { continue; }
                        if (r.IsVisible)
                        {
                            // Select & Center in Grid
                            CellRange rng = new CellRange();
                            rng.r1 = r.Index;
                            rng.r2 = r.Index;
                            rng.c1 = 0;
                            rng.c2 = 5;
                            GridHeader.Select(rng);
                            return;
                        }
                    }
                }


            }


            catch (Exception)
            {
            }

        }

        /// ********************************************************
        /// <summary>
        ///      Double click on selects 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridHeader_DoubleClick(object sender, EventArgs e)
        {
            // Does the same as pressing Select: raises DocumentSelected and closes the form.
            btnSelect.PerformClick();
        }

        /// ********************************************************
        /// <summary>
        ///      Select new row 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridHeader_RowColChange(object sender, EventArgs e)
        {
            // avoid row < 0 scenario on startup
            if (GridHeader.Row < 1)
            {
                // Row is -1 before any selection and 0 is the column header, so neither holds
                // requisition data.
                return;
            }

            // grab the d.id of the record, there may not be one
            int i1 = GridHeader.Row;

            // A key of 0 or less leaves RequisitionId unchanged; SetDetail below uses whatever
            // RequisitionId holds.
            int d = Convert.ToInt32(GridHeader[i1, "APRQ_autoinc_key"]);

            // even though form-level variable, might be 0 when T invoked
            if (d > 0)
            {
                RequisitionId = d;
            }

            int fiscalYear = Convert.ToInt32(GridHeader[i1, "APRQ_fisyr"]);

            string rv1;
            rv1 = Convert.ToString(GridHeader[i1, "APRQ_fund"]);

            // load primary key vars
            string encumbrance = Convert.ToString(GridHeader[i1, "APRQ_encnum"]);
            // "ARPQ_Status" is the alias the fill queries give to their CASE expression, so the
            // name read here must keep that exact spelling.
            string status = Convert.ToString(GridHeader[i1, "ARPQ_Status"]);

            // Display general description
            lblDescription.Text = Convert.ToString(GridHeader[i1, "APRQ_gendesc"]);

            // Display Attention
            lblAttention.Text = Convert.ToString(GridHeader[i1, "APRQ_attn"]);

            // Display Encumbrance
            lblEncumbrance.Text = encumbrance;


            // show balance if requested
            if (chkUnpaid.Checked)
            {
                // The balance is only computed while chkUnpaid is checked and is shown in the
                // current culture's currency format.
                decimal netTotal = FillGLBalance(d);
                // Display Unpaid Encumbrance
                lblUnpaid.Text = $"{netTotal:C}";
            }

            // Reloads GridDetail for the RequisitionId set above.
            SetDetail();

        }

        /// ********************************************************
        /// <summary>
        ///      Support looking for Vendor 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridHeader_SelChange(object sender, EventArgs e)
        {

            // grab the d.id of the record, there may not be one
            int i1 = GridHeader.Row;
            // Only rdoByVendor_Click attaches this handler and rdoByNumber_Click removes it, so
            // vendor names are copied into the search box only in vendor order. Rows below 1 hold
            // no vendor.
            if (i1 < 1)
            {
                return;
            }
            try
            {
                string vn = Convert.ToString(GridHeader[i1, "VEND_Name"]);
                txtSearchVendor.Text = vn;
            }
            catch (Exception e1)
            {
                Console.WriteLine(e1.Message);
            }

        }
        #endregion Grid Event Methods

        #region GridOperations
        /// <summary>
        /// Runs after each header fill, once the new DataSource has produced its columns. Every
        /// column is hidden and four are shown by name; captions and alignment then go by index,
        /// where 1 is VEND_Name, 4 APRQ_reqnum, 5 ARPQ_Status and 7 APRQ_date in the SELECT order.
        /// Changing that SELECT list shifts these indices.
        /// </summary>
        private void FormatHeader()
        {
            // format styles
            CellStyle s = GridHeader.Styles.Add("Basic");
            s.TextAlign = TextAlignEnum.CenterCenter;

            // Get reference
            CellStyle f = GridHeader.Styles.Fixed;

            // Make new
            f = GridHeader.Styles.Add("Fixed");
            f.BackColor = System.Drawing.SystemColors.Control;

            // hide all columns
            for (int i = 0; i < GridHeader.Cols.Count; i++)
            {
                GridHeader.Cols[i].Visible = false;
            }

            // show columns being used
            GridHeader.Cols["VEND_Name"].Visible = true;
            GridHeader.Cols["APRQ_reqnum"].Visible = true;
            GridHeader.Cols["ARPQ_Status"].Visible = true;
            GridHeader.Cols["APRQ_date"].Visible = true;

            // sizing columns
            GridHeader.Cols["VEND_Name"].StarWidth = "3*";

            // Naming columns
            GridHeader.SetData(0, 1, "Vendor");
            GridHeader.SetData(0, 4, "Number");
            GridHeader.SetData(0, 5, "Status");
            GridHeader.SetData(0, 7, "Issued");

            // format columns
            GridHeader.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            GridHeader.Cols[4].TextAlign = TextAlignEnum.CenterCenter;
            GridHeader.Cols[5].TextAlign = TextAlignEnum.CenterCenter;
            GridHeader.Cols[7].TextAlign = TextAlignEnum.CenterCenter;

            // set column formats
            GridHeader.Cols[7].Format = "MM-dd-yyyy";

            GridHeader.AutoSizeCol(4, 15);
            GridHeader.AutoSizeCol(5, 15);
            GridHeader.AutoSizeCol(7);

        }

        /// ********************************************************
        /// <summary>
        ///     Format the detail grid. Column order is based upon qury not
        ///     order displayed.
        /// </summary>
        private void FormatDetail()
        {

            // make numbers centered
            CellStyle s = GridDetail.Styles.Normal;

            // Column Styles
            CellStyle c = GridDetail.Styles.Add("Center");
            c.TextAlign = TextAlignEnum.CenterTop;

            CellStyle d = GridDetail.Styles.Normal;

            CellStyle r = GridDetail.Styles.Add("Right");
            r.TextAlign = TextAlignEnum.CenterTop;

            CellStyle e = GridDetail.Styles.Normal;

            CellStyle l = GridDetail.Styles.Add("Left");
            r.TextAlign = TextAlignEnum.LeftCenter;

            // make sure fixed row column header not highlighted
            GridDetail.Styles.SelectedColumnHeader.ForeColor = GridDetail.Styles.Normal.ForeColor;
            GridDetail.Styles.SelectedColumnHeader.BackColor = GridDetail.Styles.Normal.BackColor;

            // Called only from NothingAvailable after the detail DataSource is cleared, so the
            // empty grid keeps the same captions and column layout as a filled one. Indices follow
            // the SELECT in SetDetail: 1 quantity, 2 unit price, 3 total, 5 description, 6 account
            // string.
            GridDetail.Cols[1].Visible = true;     // RQDT_qty
            GridDetail.Cols[2].Visible = true;     // RQDT_unitp
            GridDetail.Cols[3].Visible = true;     // RQDT_totalp
            GridDetail.Cols[5].Visible = true;     // RQDT_descr
            GridDetail.Cols[6].Visible = true;     // AccountFormat


            // Sizing columns
            GridDetail.Cols[2].StarWidth = "1*";
            GridDetail.Cols[3].StarWidth = "1*";
            GridDetail.Cols[5].StarWidth = "4*";
            GridDetail.AutoSizeCol(1);
            GridDetail.AutoSizeCol(6);

            // Header alignment
            GridDetail.SetCellStyle(0, 1, c);
            GridDetail.SetCellStyle(0, 2, c);
            GridDetail.SetCellStyle(0, 3, c);
            GridDetail.SetCellStyle(0, 6, l);

            // Header columns
            GridDetail.SetData(0, 1, "Qty");
            GridDetail.SetData(0, 2, "Cost");
            GridDetail.SetData(0, 3, "Total Price");
            GridDetail.SetData(0, 5, " Remarks");
            GridDetail.SetData(0, 6, "Classification");

            // format columns
            GridDetail.Cols[1].TextAlign = TextAlignEnum.CenterCenter;
            GridDetail.Cols[2].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols[3].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols[5].TextAlign = TextAlignEnum.LeftCenter;
            GridDetail.Cols[6].TextAlign = TextAlignEnum.LeftCenter;
            // set column formats
            GridDetail.Cols[2].Format = "0.00";
            // "c" is the .NET standard currency format, so totals show the culture's currency
            // symbol, while unit costs keep two fixed decimals.
            GridDetail.Cols[3].Format = "c";


            // select first row, disable the event
            GridDetail.RowColChange -= GridHeader_RowColChange;


        }// End of FormatDetail()

        // Fund as a SQL literal
        private string SqlFund()
        {
            // Example: "12" becomes 12 and A'B becomes 'A''B'. Doubling each quote stops a quote
            // inside the fund code from ending the SQL literal early.
            int number;
            if (int.TryParse(Fund, out number)) { return number.ToString(); }
            return "'" + (Fund ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Called only from the constructor, so the balances shown later reflect the ledger as it
        /// was when the form opened.
        /// </summary>
        private void FillGLEntries()
        {
            string s;

            // Sums gltr_net_amount for each requisition, encumbrance number and entry type,
            // joining ledger rows to requisitions on encumbrance, year and fund and leaving out
            // type 'J'. Only this form's year and fund are read. The cast in ORDER BY sorts
            // encumbrance numbers as numbers.
            s =
$@"Select 
                aprq_autoinc_key, 
                aprq_reqnum, 
                sum(gltr_net_amount) As Netamount, 
                gltr_fisyr,  
                gltr_fund, 
                gltr_encnum, 
                gltr_type 
            From 
                genl_trans, req_info
            Where 
                aprq_encnum = gltr_encnum
            And 
                gltr_fisyr = aprq_fisyr  
            And 
                gltr_fund = aprq_fund 
            And 
                gltr_type <> 'J' 
            And 
                gltr_fisyr = {FiscalYear}
            And 
                gltr_fund = {SqlFund()}
            Group by 
                gltr_fisyr, gltr_fund, gltr_encnum, gltr_type, aprq_autoinc_key, aprq_reqnum
            Order by 
                gltr_fisyr, gltr_fund, cast(gltr_encnum as int), gltr_type desc";

            // We will use currently logged in user to set database connection, albeit that should be same
            TableGLEntries = DataAccess.GetDataTable(s, null, 600);
        }

        private decimal FillGLBalance(int id)
        {

            try
            {

                // Sums Netamount over this requisition's type N rows and subtracts the same sum
                // over its type E rows. Example: N rows of 1000 and 250 with one E row of 400 give
                // 1250 - 400 = 850; a requisition with no rows gives 0. Field<int> and
                // Field<decimal> need the columns to hold those types, and a mismatch throws.
                decimal credits = TableGLEntries.AsEnumerable().Where(y => y.Field<int>("aprq_autoinc_key") == id).Where(y => y.Field<string>("gltr_type") == "N").Sum(x => x.Field<decimal>("Netamount"));
                decimal debits = TableGLEntries.AsEnumerable().Where(y => y.Field<int>("aprq_autoinc_key") == id).Where(y => y.Field<string>("gltr_type") == "E").Sum(x => x.Field<decimal>("Netamount"));
                // return balance remaining
                return credits - debits;
            }
            catch (Exception)
            {

                // Any exception, including TableGLEntries being null, yields the -0.1 sentinel
                // that chkUnpaid_Click treats as "hide this row".
                return -.1M;
            }


        }


        /// ********************************************************
        /// <summary>
        ///     Fills the Requisition Header Grid
        /// </summary>
        private int FillRequisitionsByNumber()
        {

            // any one can pick up and hold
            if (FiscalYear < 2000 || PassId < 1) return 0;

            // Convert(Integer, ...) orders requisition numbers numerically, so 10 comes after 9
            // rather than after 1.
            string orderClause = @" ORDER BY Convert(Integer, APRQ_Reqnum)";


            // if dbo, only show yours
            string whereUser = $@" AND APRQ_orig_user = {PassId}";

            // converter wants to see all even though not reviewer or approver.
            if (PassId == 32 || chkConverter.Checked)
            {
                // For PassId 32 or a checked chkConverter, rows from every originator with a
                // positive id are shown instead of only the current user's.
                whereUser = $@" AND APRQ_orig_user > 0";
            }

            // Set where clause
            string whereClause =
            $@" FROM [dbo].[REQ_INFO] r INNER JOIN [VEND_INFO] v ON v.Vend_Id_num = r.Vend_Id_num" +
            $@" WHERE APRQ_fisyr = {FiscalYear}" +
            $@" AND APRQ_fund = {SqlFund()}";

            // The CASE turns status codes C, H and O into the words the status filter matches; any
            // other code becomes null, which only the "All" choice shows.
            string sqlSelect =
                $@"SELECT r.APRQ_autoinc_key, VEND_Name, APRQ_fisyr, APRQ_fund, APRQ_reqnum," +
                $@" case when APRQ_status = 'C' then 'Converted' when APRQ_Status = 'H' then 'Hold' when APRQ_Status = 'O' then 'Open' end as ARPQ_Status," +
                $@" r.VEND_id_num AS VendorId, APRQ_date, APRQ_gendesc, APRQ_remarks, APRQ_attn, APRQ_ven_attn, APRQ_datetime, APRQ_last_user, APRQ_encnum";

            // The parts must keep this order: column list, FROM and WHERE, the user condition, and
            // ORDER BY last.
            string rv = sqlSelect + whereClause + whereUser + orderClause;

            GridHeader.BeginUpdate();
            // Detached so binding the new table does not fire RowColChange for rows that are still
            // loading; it is reattached only after the empty-result check.
            GridHeader.RowColChange -= GridHeader_RowColChange;

            // hold row count
            DataTable t = DataAccess.GetDataTable(rv, null, 600);

            // Filter datatable
            switch (cboStatus.SelectedIndex)
            {

                // cboStatus indices follow its designer items: 0 All with no filter, 1 Open, 2
                // Converted, 3 Hold. The filter is set on the table's DefaultView, which the grid
                // shows once bound.
                case 1:
                    t.DefaultView.RowFilter = "ARPQ_Status = 'Open'";
                    break;
                case 2:
                    t.DefaultView.RowFilter = "ARPQ_Status = 'Converted'";
                    break;
                case 3:
                    t.DefaultView.RowFilter = "ARPQ_Status = 'Hold'";
                    break;
                default:
                    break;
            }


            GridHeader.DataSource = t;

            FormatHeader();

            // Row 0 is the column header, so a count of 1 means no requisition passed the query
            // and the filter.
            if (GridHeader.Rows.Count <= 1)
            {
                // clear the grid & hide the labels
                NothingAvailable();
                return 0;
            }

            // Setting Row to -1, reattaching the handler and then setting Row to 1 makes
            // RowColChange fire for the first requisition, which fills the labels and the detail
            // grid.
            GridHeader.Row = -1;
            GridHeader.RowColChange += GridHeader_RowColChange;
            GridHeader.Row = 1;

            GridHeader.EndUpdate();

            // to v correct for loop
            Strip1.Items[0].Text = $"{GridHeader.Rows.Count - 1} rows returned.";

            // The return value counts the header row: with 3 requisitions shown it is 4, while the
            // status strip reads "3 rows returned."
            return GridHeader.Rows.Count;
        }


        /// <summary>
        /// Follows the same steps as FillRequisitionsByNumber except for the ORDER BY, which sorts
        /// by vendor name and then numerically by requisition number, so each vendor's rows sit
        /// together for the vendor search box.
        /// </summary>
        private int FillRequisitionsByVendor()
        {

            // any one can pick up and hold
            if (FiscalYear < 2000 || PassId < 1) return 0;

            //  closes with from prior query which is important.
            string orderClause = @" ORDER BY VEND_Name, Convert(Integer, APRQ_Reqnum)";


            // if dbo, only show yours
            string whereUser = $@" AND APRQ_orig_user = {PassId}";

            // converter wants to see all even though not reviewer or approver.
            if (PassId == 32 || chkConverter.Checked)
            {
                whereUser = $@" AND APRQ_orig_user > 0";
            }

            // Set where clause
            string whereClause =
                $@" FROM [dbo].[REQ_INFO] r INNER JOIN [VEND_INFO] v ON v.Vend_Id_num = r.Vend_Id_num" +
                $@" WHERE APRQ_fisyr = {FiscalYear}" +
                $@" AND APRQ_fund = {SqlFund()}";


            string sqlSelect =
                $@"SELECT r.APRQ_autoinc_key, VEND_Name, APRQ_fisyr, APRQ_fund, APRQ_reqnum," +
                $@" case when APRQ_status = 'C' then 'Converted' when APRQ_Status = 'H' then 'Hold' when APRQ_Status = 'O' then 'Open' end as ARPQ_Status," +
                $@" r.VEND_id_num AS VendorId, APRQ_date, APRQ_gendesc, APRQ_remarks, APRQ_attn, APRQ_ven_attn, APRQ_datetime, APRQ_last_user, APRQ_encnum";

            string rv = sqlSelect + whereClause + whereUser + orderClause;

            GridHeader.BeginUpdate();
            GridHeader.RowColChange -= GridHeader_RowColChange;

            // hold row count
            DataTable t = DataAccess.GetDataTable(rv, null, 600);

            // Filter datatable
            var v = cboStatus.SelectedIndex;
            switch (cboStatus.SelectedIndex)
            {
                case 1:
                    t.DefaultView.RowFilter = "ARPQ_Status = 'Open'";
                    break;
                case 2:
                    t.DefaultView.RowFilter = "ARPQ_Status = 'Converted'";
                    break;
                case 3:
                    t.DefaultView.RowFilter = "ARPQ_Status = 'Hold'";
                    break;
                default:
                    break;
            }


            GridHeader.DataSource = t;


            int vendor;
            for (int i = 1; i < GridHeader.Rows.Count; i++)
            {
                vendor = Convert.ToInt32(GridHeader[i, 6]);

            }


            FormatHeader();

            if (GridHeader.Rows.Count <= 1)
            {
                // clear the grid & hide the labels
                NothingAvailable();
                return 0;
            }

            GridHeader.Row = -1;
            GridHeader.RowColChange += GridHeader_RowColChange;
            GridHeader.Row = 1;

            GridHeader.EndUpdate();

            // to v correct for loop
            Strip1.Items[0].Text = $"{GridHeader.Rows.Count - 1} rows returned.";
            return GridHeader.Rows.Count;
        }


        private void FillUser()
        {

            // Hidden by default; only a reviewer record at approver level shows it, and then
            // unchecked.
            chkConverter.Visible = false;

            // Status slot 1 reads "Administrator" for PassId 32.
            if (PassId == 32){ Strip1.Items[1].Text = "Administrator"; }

            // The BLL instance is disposed when the using block ends; a null reviewer record
            // leaves both flags false.
            using (var bll = new RequisitionsBLL(this.Logger, DataAccess))
            {
                // set Reviewer & Approver

                ReviewerModel rvm = bll.GetReviewerSingle(PassId);

                // APRV_level 'A' marks an approver and 'R' a reviewer; any other level sets
                // neither flag.
                if( rvm != null)
                {
                    // Check Approver flag
                    if (rvm.APRV_level == char.Parse("A"))
                    {
                        chkConverter.Checked = false;
                        chkConverter.Visible = true;
                        Approver = true;
                    }
                    if(rvm.APRV_level == char.Parse("R"))
                    {
                        Reviewer = true;
                    }
                }

            }

            // The administrator is always an approver.
            if (CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.UserID == 32) {Approver = true;}

        }



        /// <summary>
        /// Shared empty-result path for both fill methods and chkUnpaid_Click. EndUpdate closes the
        /// BeginUpdate opened by a fill that returns early; the detail grid is then emptied and
        /// given its captions again, the labels are blanked and a message is shown.
        /// </summary>
        private void NothingAvailable()
        {
            // Clear the grids
            GridHeader.EndUpdate();
            GridDetail.DataSource = null;
            FormatDetail();
            // A count of 1 keeps only the column header row.
            GridDetail.Rows.Count = 1;
            lblDescription.Text = "";
            lblAttention.Text = "";
            lblEncumbrance.Text = "";
            lblReqTotal.Text = "";
            // The message box is modal, so this method returns only after the user closes it.
            MessageBox.Show("No Requisitions Available To Display For Selected Criteria.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        private void SetDetail()
        {

            // Only a negative id stops the query; 0 still runs it.
            if (RequisitionId < 0) { return; }

            // Local declarations
            string rs = 
            $@"SELECT RQDT_autoinc_key, RQDT_qty, RQDT_unitp, RQDT_totalp, RQDT_status, RQDT_descr,
                (
                  DMV1_number + '-' 
                + DMV2_number + '-' 
                + DMV3_number + '-' 
                + DMV4_number + '-' 
                + DMV5_number + '-' 
                + DMV6_number + '-' 
                + DMV7_number + '-' 
                + DMV8_number + '-' 
                + DMV9_number
                ) AS AccountFormat,
                RQDT_acct_key";

            // Detail lines whose RQDT_status is 'D' are left out and lines are ordered by their
            // own key; the inner join keeps only lines whose account key matches an ACCT_TRANS
            // row. The account string joins nine DMV segment numbers with dashes.
            string whereClauses =
            $@" FROM [dbo].[REQ_DETL]
                INNER JOIN
                [dbo].[ACCT_TRANS] ON RQDT_acct_key = ACTR_autoinc_key
                WHERE APRQ_autoinc_key = {RequisitionId}
                AND RQDT_status NOT IN ('D')
                ORDER BY REQ_DETL.RQDT_autoinc_key";


            string rv = rs + whereClauses;


            // Column Styles
            CellStyle c = GridDetail.Styles.Normal;
            c = GridDetail.Styles.Add("Center");
            c.TextAlign = TextAlignEnum.CenterTop;

            CellStyle d = GridDetail.Styles.Normal;

            CellStyle r = GridDetail.Styles.Add("Right");
            r.TextAlign = TextAlignEnum.CenterTop;

            CellStyle e = GridDetail.Styles.Normal;
            e = GridDetail.Styles.Add("Left");
            r.TextAlign = TextAlignEnum.LeftCenter;


            GridDetail.BeginUpdate();

            GridDetail.RowColChange -= GridHeader_RowColChange;

            // Visibility, captions and formats below are set after binding, on the columns the new
            // table produced.
            GridDetail.DataSource = DataAccess.GetDataTable(rv, null, 600);


            // hide all columns
            for (int i = 0; i < GridDetail.Cols.Count; i++)
            {
                GridDetail.Cols[i].Visible = false;
            }

            // show columns being used
            decimal netTotal = 0;

            // Determine total for requisition
            for (int i = 1; i < GridDetail.Rows.Count; i++)
            {
                // Column 3 is RQDT_totalp, so the requisition total is the sum of line totals; for
                // example lines of 12.50 and 30.00 give 42.50, shown in currency format. Row 0,
                // the header, is skipped.
                netTotal = netTotal + Convert.ToDecimal(GridDetail[i, 3]);
            }

            // Display Requisition Total either way
            lblReqTotal.Text = $"{netTotal:C}";

            GridDetail.Cols[1].Visible = true;     // RQDT_qty
            GridDetail.Cols[2].Visible = true;     // RQDT_unitp
            GridDetail.Cols[3].Visible = true;     // RQDT_totalp
            GridDetail.Cols[5].Visible = true;     // RQDT_descr
            GridDetail.Cols[6].Visible = true;     // AccountFormat


            // Sizing columns
            GridDetail.Cols[2].StarWidth = "1*";
            GridDetail.Cols[3].StarWidth = "1*";
            GridDetail.Cols[5].StarWidth = "4*";

            // Header alignment
            GridDetail.SetCellStyle(0, 1, c);
            GridDetail.SetCellStyle(0, 2, c);
            GridDetail.SetCellStyle(0, 3, c);
            GridDetail.SetCellStyle(0, 6, e);


            // Header columns
            GridDetail.SetData(0, 1, "Qty");
            GridDetail.SetData(0, 2, "Cost");
            GridDetail.SetData(0, 3, "Total Price");
            GridDetail.SetData(0, 5, " Remarks");
            GridDetail.SetData(0, 6, "Classification");

            // format columns
            GridDetail.Cols[1].TextAlign = TextAlignEnum.CenterCenter;
            GridDetail.Cols[2].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols[3].TextAlign = TextAlignEnum.RightCenter;
            GridDetail.Cols[5].TextAlign = TextAlignEnum.LeftCenter;
            GridDetail.Cols[6].TextAlign = TextAlignEnum.RightCenter;


            // set column formats
            GridDetail.Cols[2].Format = "0.00";
            GridDetail.Cols[3].Format = "c";


            // select first detail row, disable the event
            GridDetail.Row = -1;

            GridDetail.RowColChange -= GridHeader_RowColChange;


            // fill
            GridDetail.Row = 1;
            // Columns are auto-sized after binding so their widths fit the new line data.
            GridDetail.AutoSizeCol(1);
            GridDetail.AutoSizeCol(6, 15);

            // Pairs with the BeginUpdate above, so the grid repaints once with the new data.
            GridDetail.EndUpdate();
        }




        #endregion GridOperations

        #region Other Event Methods
        private void rdoByNumber_Click(object sender, EventArgs e)
        {

            // Click can also come through PerformClick from chkConverter_Click, and the Checked
            // test makes this a no-op unless number order is selected.
            if (!rdoByNumber.Checked) { return; }

            // Removing SelChange stops row moves from writing vendor names into the search box,
            // which is disabled and cleared in this mode.
            GridHeader.SelChange -= GridHeader_SelChange;

            txtSearchVendor.Enabled = rdoByVendor.Checked ? true : false;

            txtSearchVendor.Text = "";

            FillRequisitionsByNumber();
        }

        private void rdoByVendor_Click(object sender, EventArgs e)
        {

            if (!rdoByVendor.Checked) { return; }


            // SelChange is off during the fill so loading rows writes no vendor name, then on
            // again so later selections update the search box.
            GridHeader.SelChange -= GridHeader_SelChange;

            FillRequisitionsByVendor();

            GridHeader.SelChange += GridHeader_SelChange;

            txtSearchVendor.Enabled = rdoByVendor.Checked ? true : false;

            txtSearchVendor.Text = "";

            // Selecting row 1, column 1 (the Vendor column) after the box is cleared fires
            // SelChange, which copies the first vendor's name into the search box; any exception
            // is swallowed.
            try { GridHeader.Select(1, 1); }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Selecting all the text lets the next key press replace it, and resetting CharacterCount
        /// resets the shared counter that SearchSelectGrid receives by reference.
        /// </summary>
        private void txtSearchVendor_Click(object sender, EventArgs e)
        {
            this.txtSearchVendor.SelectionStart = 0;
            this.txtSearchVendor.SelectionLength = this.txtSearchVendor.TextLength;
            CharacterCount = 0;
        }

        /// <summary>
        /// Up and Down move the grid selection one row from the top selected row while focus stays
        /// in the search box; any exception from GetCellRange or Select is ignored, and other keys
        /// do nothing here.
        /// </summary>
        private void txtSearchVendor_KeyDown(object sender, KeyEventArgs e)
        {
            // grab the d.id of the record, there may not be one
            int i1 = GridHeader.Selection.TopRow;

            // Up and Down arrows move the selection in the grid
            if (e.KeyCode == Keys.Down)
            {
                try
                {
                    CellRange r = GridHeader.GetCellRange(i1 + 1, 0);
                    GridHeader.Select(r);
                }
                catch
                {
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Send up event to Grid
                try
                {
                    CellRange r = GridHeader.GetCellRange(i1 - 1, 0);
                    GridHeader.Select(r);
                }
                catch
                {
                }
            }

        }

        private void txtSearchVendor_KeyPress(object sender, KeyPressEventArgs e)
        {
            /// pass key press to SearchSelectGrid to build string of key presses in
            /// textbox that is then used for word find into grid.
            CommonFormRoutines.SearchSelectGrid(ref GridHeader, ref txtSearchVendor, 1, 1, ref CharacterCount, e.KeyChar, false);
            // Marking the key handled stops the TextBox from inserting the character itself;
            // SearchSelectGrid has already received the key and the counter.
            e.Handled = true;
        }

        #endregion

        /// <summary>
        /// The form is laid out against a fixed 1100 by 780 size at its current location, and the
        /// controls' initial bounds are recorded before any resizing so the resize helpers can
        /// scale from them.
        /// </summary>
        private void FrmDisplay_Load(object sender, EventArgs e)
        {
            // set form size
            int ht = 780;
            int wd = 1100;

            // Optimize for speed when resizing
            originalFormSize = new Rectangle(this.Location.X, this.Location.Y, wd, ht);

            // Get original size from form before doing any resizing 
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

            // Resize available real estate
            var t = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

            // Fix up the size
            TopMost = false;
            // After the monitor adjustment call, the size is set to 1100 by 780 and the form is
            // centered.
            this.Size = new Size(wd, ht);

            // Center on screen
            CenterToScreen();

            // Enable "resizer" for optimized resizing
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form =>
            {
                // After each optimized resize, the grid columns are auto-sized again to fit the
                // new width.
                ResizeCustom();
            });

        }

        /// <summary>
        /// Disposes the components container, which holds toolTip1, before the base form disposes
        /// itself and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires their handlers. GridHeader gets RowColChange,
        /// AfterFilter and DoubleClick here, while its SelChange is attached only in code by
        /// rdoByVendor_Click. cboStatus lists its items in the order All, Open, Converted, Hold
        /// that the fill methods' switch relies on, and cboFisyr and cboFund start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDisplay));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.rdoByNumber = new System.Windows.Forms.RadioButton();
            this.rdoByVendor = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.GridHeader = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.GridDetail = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txtSearchVendor = new System.Windows.Forms.TextBox();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.lblAttention = new System.Windows.Forms.Label();
            this.lblEncumbrance = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblReqTotal = new System.Windows.Forms.Label();
            this.lblDispReqTotal = new System.Windows.Forms.Label();
            this.lblDispPurchaseOrder = new System.Windows.Forms.Label();
            this.lblDispAttention = new System.Windows.Forms.Label();
            this.lblDispDescription = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkUnpaid = new System.Windows.Forms.CheckBox();
            this.lblDispUnpaid = new System.Windows.Forms.Label();
            this.lblUnpaid = new System.Windows.Forms.Label();
            this.chkConverter = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Strip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnCopy = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cboFisyr = new System.Windows.Forms.ComboBox();
            this.cboFund = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridHeader)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.Strip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(175, 180);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(219, 25);
            this.comboBox1.TabIndex = 5;
            this.c1ThemeController1.SetTheme(this.comboBox1, "(default)");
            this.comboBox1.Visible = false;
            // 
            // rdoByNumber
            // 
            this.rdoByNumber.AutoSize = true;
            this.rdoByNumber.Location = new System.Drawing.Point(19, 147);
            this.rdoByNumber.Name = "rdoByNumber";
            this.rdoByNumber.Size = new System.Drawing.Size(192, 25);
            this.rdoByNumber.TabIndex = 2;
            this.rdoByNumber.Text = "Descending By Number";
            this.c1ThemeController1.SetTheme(this.rdoByNumber, "(default)");
            this.rdoByNumber.UseVisualStyleBackColor = true;
            this.rdoByNumber.Click += new System.EventHandler(this.rdoByNumber_Click);
            // 
            // rdoByVendor
            // 
            this.rdoByVendor.AutoSize = true;
            this.rdoByVendor.Location = new System.Drawing.Point(20, 188);
            this.rdoByVendor.Name = "rdoByVendor";
            this.rdoByVendor.Size = new System.Drawing.Size(230, 25);
            this.rdoByVendor.TabIndex = 3;
            this.rdoByVendor.Text = "Descending By Vendor Name";
            this.c1ThemeController1.SetTheme(this.rdoByVendor, "(default)");
            this.rdoByVendor.UseVisualStyleBackColor = true;
            this.rdoByVendor.Click += new System.EventHandler(this.rdoByVendor_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(160, 147);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(113, 25);
            this.radioButton1.TabIndex = 4;
            this.radioButton1.Text = "By Reviewer";
            this.c1ThemeController1.SetTheme(this.radioButton1, "(default)");
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.GridHeader);
            this.panel1.Location = new System.Drawing.Point(2, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(794, 334);
            this.panel1.TabIndex = 53;
            this.c1ThemeController1.SetTheme(this.panel1, "(default)");
            // 
            // GridHeader
            // 
            this.GridHeader.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridHeader.AllowEditing = false;
            this.GridHeader.AllowFiltering = true;
            this.GridHeader.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.GridHeader.ColumnInfo = "4,0,0,0,0,-1,Columns:";
            this.GridHeader.ExtendLastCol = true;
            this.GridHeader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridHeader.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridHeader.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.GridHeader.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.GridHeader.Location = new System.Drawing.Point(8, 8);
            this.GridHeader.Name = "GridHeader";
            this.GridHeader.Rows.Count = 1;
            this.GridHeader.Rows.MinSize = 25;
            this.GridHeader.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridHeader.ShowFilterIcon = C1.Win.C1FlexGrid.FilterIconVisibility.FilteredColumns;
            this.GridHeader.Size = new System.Drawing.Size(780, 307);
            this.GridHeader.TabIndex = 49;
            this.c1ThemeController1.SetTheme(this.GridHeader, "(default)");
            this.GridHeader.RowColChange += new System.EventHandler(this.GridHeader_RowColChange);
            this.GridHeader.AfterFilter += new System.EventHandler(this.GridHeader_AfterFilter);
            this.GridHeader.DoubleClick += new System.EventHandler(this.GridHeader_DoubleClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.GridDetail);
            this.panel2.Location = new System.Drawing.Point(2, 480);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1082, 237);
            this.panel2.TabIndex = 54;
            this.c1ThemeController1.SetTheme(this.panel2, "(default)");
            // 
            // GridDetail
            // 
            this.GridDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridDetail.AllowEditing = false;
            this.GridDetail.ColumnInfo = "10,0,0,0,0,-1,Columns:";
            this.GridDetail.ExtendLastCol = true;
            this.GridDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridDetail.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridDetail.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            this.GridDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.GridDetail.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.GridDetail.Location = new System.Drawing.Point(8, 8);
            this.GridDetail.Name = "GridDetail";
            this.GridDetail.Rows.Count = 1;
            this.GridDetail.Rows.MinSize = 25;
            this.GridDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridDetail.Size = new System.Drawing.Size(1066, 226);
            this.GridDetail.TabIndex = 48;
            this.GridDetail.TabStop = false;
            this.c1ThemeController1.SetTheme(this.GridDetail, "(default)");
            // 
            // txtSearchVendor
            // 
            this.txtSearchVendor.Enabled = false;
            this.txtSearchVendor.Location = new System.Drawing.Point(34, 220);
            this.txtSearchVendor.Name = "txtSearchVendor";
            this.txtSearchVendor.Size = new System.Drawing.Size(222, 29);
            this.txtSearchVendor.TabIndex = 6;
            this.c1ThemeController1.SetTheme(this.txtSearchVendor, "(default)");
            this.txtSearchVendor.Click += new System.EventHandler(this.txtSearchVendor_Click);
            this.txtSearchVendor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchVendor_KeyDown);
            this.txtSearchVendor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchVendor_KeyPress);
            // 
            // cboStatus
            // 
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "All",
            "Open",
            "Converted",
            "Hold"});
            this.cboStatus.Location = new System.Drawing.Point(117, 103);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(139, 29);
            this.cboStatus.TabIndex = 7;
            this.c1ThemeController1.SetTheme(this.cboStatus, "(default)");
            this.cboStatus.SelectedIndexChanged += new System.EventHandler(this.cboStatus_SelectedIndexChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.Location = new System.Drawing.Point(9, 106);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(102, 29);
            this.lblFilter.TabIndex = 8;
            this.lblFilter.Text = "Status Filter:";
            this.lblFilter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblFilter, "(default)");
            // 
            // lblAttention
            // 
            this.lblAttention.AutoSize = true;
            this.lblAttention.Location = new System.Drawing.Point(308, 361);
            this.lblAttention.Name = "lblAttention";
            this.lblAttention.Size = new System.Drawing.Size(74, 21);
            this.lblAttention.TabIndex = 73;
            this.lblAttention.Text = "Attention";
            this.lblAttention.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblAttention, "(default)");
            // 
            // lblEncumbrance
            // 
            this.lblEncumbrance.AutoSize = true;
            this.lblEncumbrance.Location = new System.Drawing.Point(160, 361);
            this.lblEncumbrance.Name = "lblEncumbrance";
            this.lblEncumbrance.Size = new System.Drawing.Size(19, 21);
            this.lblEncumbrance.TabIndex = 72;
            this.lblEncumbrance.Text = "0";
            this.lblEncumbrance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblEncumbrance, "(default)");
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(6, 422);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(790, 44);
            this.lblDescription.TabIndex = 67;
            this.lblDescription.Text = "Description";
            this.c1ThemeController1.SetTheme(this.lblDescription, "(default)");
            // 
            // lblReqTotal
            // 
            this.lblReqTotal.AutoSize = true;
            this.lblReqTotal.Location = new System.Drawing.Point(6, 361);
            this.lblReqTotal.Name = "lblReqTotal";
            this.lblReqTotal.Size = new System.Drawing.Size(40, 21);
            this.lblReqTotal.TabIndex = 71;
            this.lblReqTotal.Text = "0.00";
            this.lblReqTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.c1ThemeController1.SetTheme(this.lblReqTotal, "(default)");
            // 
            // lblDispReqTotal
            // 
            this.lblDispReqTotal.AutoSize = true;
            this.lblDispReqTotal.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispReqTotal.Location = new System.Drawing.Point(6, 338);
            this.lblDispReqTotal.Name = "lblDispReqTotal";
            this.lblDispReqTotal.Size = new System.Drawing.Size(135, 21);
            this.lblDispReqTotal.TabIndex = 68;
            this.lblDispReqTotal.Text = "Requisition Total:";
            this.c1ThemeController1.SetTheme(this.lblDispReqTotal, "(default)");
            // 
            // lblDispPurchaseOrder
            // 
            this.lblDispPurchaseOrder.AutoSize = true;
            this.lblDispPurchaseOrder.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispPurchaseOrder.Location = new System.Drawing.Point(160, 338);
            this.lblDispPurchaseOrder.Name = "lblDispPurchaseOrder";
            this.lblDispPurchaseOrder.Size = new System.Drawing.Size(127, 21);
            this.lblDispPurchaseOrder.TabIndex = 69;
            this.lblDispPurchaseOrder.Text = "Purchase Order:";
            this.c1ThemeController1.SetTheme(this.lblDispPurchaseOrder, "(default)");
            // 
            // lblDispAttention
            // 
            this.lblDispAttention.AutoSize = true;
            this.lblDispAttention.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispAttention.Location = new System.Drawing.Point(308, 338);
            this.lblDispAttention.Name = "lblDispAttention";
            this.lblDispAttention.Size = new System.Drawing.Size(84, 21);
            this.lblDispAttention.TabIndex = 70;
            this.lblDispAttention.Text = "Attention:";
            this.c1ThemeController1.SetTheme(this.lblDispAttention, "(default)");
            // 
            // lblDispDescription
            // 
            this.lblDispDescription.AutoSize = true;
            this.lblDispDescription.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispDescription.Location = new System.Drawing.Point(6, 399);
            this.lblDispDescription.Name = "lblDispDescription";
            this.lblDispDescription.Size = new System.Drawing.Size(184, 21);
            this.lblDispDescription.TabIndex = 74;
            this.lblDispDescription.Text = "Requisition Description:";
            this.c1ThemeController1.SetTheme(this.lblDispDescription, "(default)");
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(874, 350);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(136, 30);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.TabStop = false;
            this.btnSelect.Text = "Select";
            this.c1ThemeController1.SetTheme(this.btnSelect, "(default)");
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(874, 386);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(136, 30);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.c1ThemeController1.SetTheme(this.btnCancel, "(default)");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkUnpaid
            // 
            this.chkUnpaid.AutoSize = true;
            this.chkUnpaid.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUnpaid.Location = new System.Drawing.Point(20, 255);
            this.chkUnpaid.Name = "chkUnpaid";
            this.chkUnpaid.Size = new System.Drawing.Size(245, 24);
            this.chkUnpaid.TabIndex = 9;
            this.chkUnpaid.Text = "Show Unpaid Encumbrance Reqs";
            this.c1ThemeController1.SetTheme(this.chkUnpaid, "(default)");
            this.toolTip1.SetToolTip(this.chkUnpaid, " Shows all requisitions with an unpaid balance ");
            this.chkUnpaid.UseVisualStyleBackColor = true;
            this.chkUnpaid.Click += new System.EventHandler(this.chkUnpaid_Click);
            // 
            // lblDispUnpaid
            // 
            this.lblDispUnpaid.AutoSize = true;
            this.lblDispUnpaid.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispUnpaid.Location = new System.Drawing.Point(680, 338);
            this.lblDispUnpaid.Name = "lblDispUnpaid";
            this.lblDispUnpaid.Size = new System.Drawing.Size(66, 21);
            this.lblDispUnpaid.TabIndex = 76;
            this.lblDispUnpaid.Text = "Unpaid:";
            this.c1ThemeController1.SetTheme(this.lblDispUnpaid, "(default)");
            // 
            // lblUnpaid
            // 
            this.lblUnpaid.AutoSize = true;
            this.lblUnpaid.Location = new System.Drawing.Point(680, 361);
            this.lblUnpaid.Name = "lblUnpaid";
            this.lblUnpaid.Size = new System.Drawing.Size(40, 21);
            this.lblUnpaid.TabIndex = 77;
            this.lblUnpaid.Text = "0.00";
            this.lblUnpaid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblUnpaid, "(default)");
            // 
            // chkConverter
            // 
            this.chkConverter.AutoSize = true;
            this.chkConverter.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkConverter.Location = new System.Drawing.Point(20, 283);
            this.chkConverter.Name = "chkConverter";
            this.chkConverter.Size = new System.Drawing.Size(179, 24);
            this.chkConverter.TabIndex = 10;
            this.chkConverter.Text = "Show All For Converter";
            this.c1ThemeController1.SetTheme(this.chkConverter, "(default)");
            this.toolTip1.SetToolTip(this.chkConverter, " Shows all requisitions with an unpaid balance ");
            this.chkConverter.UseVisualStyleBackColor = true;
            this.chkConverter.Click += new System.EventHandler(this.chkConverter_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cboFisyr);
            this.groupBox1.Controls.Add(this.cboFund);
            this.groupBox1.Controls.Add(this.chkConverter);
            this.groupBox1.Controls.Add(this.chkUnpaid);
            this.groupBox1.Controls.Add(this.lblFilter);
            this.groupBox1.Controls.Add(this.cboStatus);
            this.groupBox1.Controls.Add(this.txtSearchVendor);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.rdoByVendor);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.rdoByNumber);
            this.groupBox1.Location = new System.Drawing.Point(799, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(273, 317);
            this.groupBox1.TabIndex = 52;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Display Options";
            this.c1ThemeController1.SetTheme(this.groupBox1, "(default)");
            // 
            // Strip1
            // 
            this.Strip1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Strip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.Strip1.Location = new System.Drawing.Point(0, 719);
            this.Strip1.Name = "Strip1";
            this.Strip1.Size = new System.Drawing.Size(1302, 22);
            this.Strip1.TabIndex = 66;
            this.Strip1.Text = "statusStrip1";
            this.c1ThemeController1.SetTheme(this.Strip1, "(default)");
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(65, 17);
            this.toolStripStatusLabel1.Text = "Poor Tom";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(66, 17);
            this.toolStripStatusLabel2.Text = "Black Dog";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(0, 17);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(874, 422);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(136, 30);
            this.btnCopy.TabIndex = 78;
            this.btnCopy.TabStop = false;
            this.btnCopy.Text = "Copy";
            this.c1ThemeController1.SetTheme(this.btnCopy, "(default)");
            this.toolTip1.SetToolTip(this.btnCopy, " Copy Requisition Into Current Year ");
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // cboFisyr
            // 
            this.cboFisyr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFisyr.Enabled = false;
            this.cboFisyr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFisyr.FormattingEnabled = true;
            this.cboFisyr.Location = new System.Drawing.Point(13, 56);
            this.cboFisyr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboFisyr.Name = "cboFisyr";
            this.cboFisyr.Size = new System.Drawing.Size(86, 29);
            this.cboFisyr.TabIndex = 11;
            this.cboFisyr.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFisyr, "(default)");
            // 
            // cboFund
            // 
            this.cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFund.Enabled = false;
            this.cboFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFund.FormattingEnabled = true;
            this.cboFund.Location = new System.Drawing.Point(116, 56);
            this.cboFund.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboFund.Name = "cboFund";
            this.cboFund.Size = new System.Drawing.Size(83, 29);
            this.cboFund.TabIndex = 12;
            this.cboFund.TabStop = false;
            this.c1ThemeController1.SetTheme(this.cboFund, "(default)");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 21);
            this.label5.TabIndex = 119;
            this.label5.Text = "Fiscal Year:";
            this.c1ThemeController1.SetTheme(this.label5, "(default)");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(117, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 21);
            this.label6.TabIndex = 120;
            this.label6.Text = "Fund:";
            this.c1ThemeController1.SetTheme(this.label6, "(default)");
            // 
            // FrmDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1302, 741);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.lblUnpaid);
            this.Controls.Add(this.lblDispUnpaid);
            this.Controls.Add(this.lblEncumbrance);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblAttention);
            this.Controls.Add(this.lblReqTotal);
            this.Controls.Add(this.lblDispDescription);
            this.Controls.Add(this.lblDispReqTotal);
            this.Controls.Add(this.lblDispPurchaseOrder);
            this.Controls.Add(this.lblDispAttention);
            this.Controls.Add(this.Strip1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmDisplay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Display Requisitions";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmDisplay_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridHeader)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Strip1.ResumeLayout(false);
            this.Strip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Container created with the form; toolTip1 is added to it, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        /// <summary>
        /// Shows the detail lines of the selected requisition; SetDetail fills it and
        /// NothingAvailable empties it.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid GridDetail;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.RadioButton rdoByNumber;
        private System.Windows.Forms.RadioButton rdoByVendor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Shows requisitions bound from the fill methods' table, with row 0 as the column header
        /// and data starting at row 1.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid GridHeader;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton1;
        /// <summary>
        /// Item 0 shows the row count and item 1 the role text set in FillUser.
        /// </summary>
        private System.Windows.Forms.StatusStrip Strip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        /// <summary>
        /// Enabled only in vendor order; its key presses go to SearchSelectGrid and its Up and Down
        /// keys move the grid selection.
        /// </summary>
        private System.Windows.Forms.TextBox txtSearchVendor;
        private System.Windows.Forms.Label lblFilter;
        /// <summary>
        /// Item order All, Open, Converted, Hold matches the status filter indices 0 to 3.
        /// </summary>
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Label lblAttention;
        private System.Windows.Forms.Label lblEncumbrance;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblReqTotal;
        private System.Windows.Forms.Label lblDispReqTotal;
        private System.Windows.Forms.Label lblDispPurchaseOrder;
        private System.Windows.Forms.Label lblDispAttention;
        private System.Windows.Forms.Label lblDispDescription;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// Switches header rows between all rows and rows with a ledger balance, and shows or hides
        /// the unpaid labels.
        /// </summary>
        private System.Windows.Forms.CheckBox chkUnpaid;
        private System.Windows.Forms.Label lblDispUnpaid;
        private System.Windows.Forms.Label lblUnpaid;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Visible only to approvers; clicking it queries again with or without the all-originators
        /// condition.
        /// </summary>
        private System.Windows.Forms.CheckBox chkConverter;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.ComboBox cboFisyr;
        private System.Windows.Forms.ComboBox cboFund;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
    }
}
