/*
 * Lists the accounts-payable purchase orders for one fiscal year and one fund whose encumbrances
 * are not fully spent, and closes the ones the user checks. On load the fund combo is filled and
 * set to fund "11" when that fund is listed. GetAPEncumbrances then runs a SQL query over
 * general-ledger transactions and binds the result to the flxPO grid. FormatImportGrid lays the
 * grid out, and UpdateGridSelectFigures shows the checked and unchecked counts in the status
 * strip. Changing the fund, either blanket check box or the balance range reloads the grid through
 * that same method, and btnClose_Click closes every checked row and then reloads.
 */
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TrendsRollover.Forms
{
    public partial class CloseAPPurchaseOrdersForm : Form
    {
        /// <summary>
        /// Collaborators taken from the business-logic object passed to the constructor; DataAccess
        /// runs every query on this form and Logger receives the error messages.
        /// </summary>
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        /// <summary>
        /// Fiscal year fixed at construction; it goes into the fund lookup, both year conditions of
        /// the SQL query and the window title.
        /// </summary>
        private int Year { get; }
        private int fund { get; set; }
        /// <summary>
        /// The getter parses the combo's selected value on every access, so each query uses the
        /// current selection. If nothing is selected or the value isn't an integer, the error is
        /// logged and shown in a message box, and 11 is returned. The setter only writes the fund
        /// field and never changes the combo.
        /// </summary>
        private int Fund { get { try { return int.Parse(cboFund.SelectedValue.ToString()); } catch (Exception ex) { Logger.Here().Error(ex.Message); MessageBox.Show("Error Message: " + ex.Message); return 11; } } set { fund = value; } }

        /// <summary>
        /// Running character count handed by reference to CommonFormRoutines.SearchSelectGrid;
        /// clicking the search box or the grid resets it to zero. Being static, it is shared by
        /// every open instance of this form.
        /// </summary>
        private static int CharacterCount;
        // -------------------------------------------------------------------------------------
        //  Constructor lets me override the Default Trends Year when it is opened from older payroll years
        // -------------------------------------------------------------------------------------
        public CloseAPPurchaseOrdersForm(IBusinessLogic businessLogic, int year)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Year = year;
            InitializeComponent();
            //Initial form load stuff that doesn't require Year
            this.TopMost = false;
            // The subscription keeps the form following later theme switches, and the direct call
            // applies the current theme at once.
            TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
            setTheme();

        }
        // -------------------------------------------------------------------------------------
        private void ClosePayrollPurchaseOrdersForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer title ends with "Fiscal Year ", so appending the year completes it.
                this.Text = this.Text + Year.ToString();

                // The combo must be filled before the first query, because GetAPEncumbrances reads
                // Fund from the combo's selection.
                FillFundCombo();

                GetAPEncumbrances();

                // The range boxes get reformatting on Leave, key filtering and select-on-click
                // here. For example, leaving txtFrom with "1234.5" turns it into "1,234.50" in a
                // culture with comma group separators.
                txtFrom.Leave += TextBoxDecimalCurrency_Leave;
                txtFrom.KeyPress += Decimal_KeyPress;
                txtFrom.Click += TextBoxClickSelect;

                txtTo.Leave += TextBoxDecimalCurrency_Leave;
                txtTo.KeyPress += Decimal_KeyPress;
                txtTo.Click += TextBoxClickSelect;

            }
            catch (Exception ex)
            {
                // Any load failure is logged and shown, and the form stays open with whatever was
                // filled so far.
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading this screen, please try again. Error Message: " + ex.Message);
            }
        }
        // -------------------------------------------------------------------------------------
        private void FillFundCombo()
        {
            // Position counter in the combo's item list, used to select the matching fund by
            // index.
            int recNumber = 0;
            // The handler is detached while rebinding, so that setting DataSource and
            // SelectedIndex doesn't start a query for each intermediate selection. Both exit paths
            // below attach it again.
            cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;
            using (var data = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFund.DataSource = data.GetFundList(DimensionType.Real, Year);
                cboFund.DisplayMember = "ToString";
                // ValueMember names the property that the Fund getter reads back through
                // SelectedValue and parses as an integer.
                cboFund.ValueMember = "Acid_Id_Number";
            }

            // Clearing the selection means that, when no fund "11" exists, nothing stays selected,
            // and Fund then reports an error and falls back to 11.
            cboFund.SelectedIndex = -1;
            // Items are walked in list order, and the first one whose ACID_id_number is "11" is
            // selected. If it is the third item, recNumber is 2 at the match.
            foreach (FundListModel item in cboFund.Items)
            {
                if (item.ACID_id_number == "11")
                {
                    Fund = int.Parse(item.ACID_id_number);
                    cboFund.SelectedIndex = recNumber;
                    cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;
                    return;
                }
                else
                {
                    recNumber++;
                }
            }
            // Reached only when no item matched, so the combo stays unselected.
            cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;
        }
        // -------------------------------------------------------------------------------------
        /// <summary>
        /// Loads the open AP encumbrances, filtered by the balance range when doFilter is set
        /// </summary>
        private void GetAPEncumbrances(bool doFilter = false)
        {
            // Balance-range expression for the DataView row filter, which is applied after the
            // query returns. With From 0 and To 100 it reads Balance >= '0' and Balance <= '100'.
            // When doFilter is false it stays empty and is not used.
            string filter = doFilter ? @" Balance >= '" + txtFrom.Text + "' and Balance <= '" + txtTo.Text + "' " : "";
            // When Show Blankets is unchecked, only encumbrance numbers having a purc_info row for
            // the same year and fund with poty_id_num other than 2 are kept. When it is checked,
            // the clause is empty.
            string blanketFilter = this.chkBlankets.Checked ? "" : @"  and gltr_encnum in (select appo_encnum from purc_info where poty_id_num <> 2 and appo_fisyr = gltr_fisyr and appo_fund = gltr_fund)  ";
            // Same idea for Show Non-Blankets, keeping rows with poty_id_num other than 1.
            // Unchecking both boxes applies both conditions together.
            string nonBlanketFilter = this.chkNonBlankets.Checked ? "" : @"  and gltr_encnum in (select appo_encnum from purc_info where poty_id_num <> 1 and appo_fisyr = gltr_fisyr and appo_fund = gltr_fund) ";

            // The CTE sums type 'E' transactions per encumbrance number as SpentTotal. The main
            // query groups the 'AP' type 'N' transactions by encumbrance number and sums them as
            // Encumbered. Balance is Encumbered minus SpentTotal, with SpentTotal counted as zero
            // when it is absent. Vendor, date, description and key come from purc_info. HAVING
            // drops encumbrances whose spent total equals the encumbered total: encumbered 500
            // with 500 spent disappears, while encumbered 500 with 120 spent shows a balance of
            // 380.
            string sql = string.Format(@"WITH Encumbrance AS 
                (
                    SELECT g.Gltr_fund, g.Gltr_encnum, SUM(gltr_net_amount) AS SpentTotal
                    FROM  GENL_TRANS g
                    WHERE GLTR_fisyr = {0}
                    AND GLTR_fund = {1}
                    AND GLTR_type = 'E'
                    GROUP BY g.Gltr_fund, g.Gltr_encnum
                )

                
                SELECT 0,
                       (
                           select vend_name
                           from vend_info
                           where VEND_id_num =
                           (
                               select distinct
                                   VEND_id_num
                               from purc_info
                               where appo_encnum = g.gltr_encnum
                                     and appo_fisyr = g.gltr_fisyr
                                     and appo_fund = g.gltr_fund
                           )
                       ) as vend_name,
                       gltr_fund,
                       gltr_encnum as gltr_encnum,
                       SUM(gltr_net_amount) AS Encumbered,
                       isnull(
                       (
                           select spenttotal
                           from encumbrance
                           where encumbrance.gltr_fund = g.gltr_fund
                                 and encumbrance.gltr_encnum = g.gltr_encnum
                       ),
                       0
                             ) as SpentTotal,
                       SUM(GLTR_net_amount) - isnull(
                                              (
                                                  select spenttotal
                                                  from encumbrance
                                                  where encumbrance.gltr_fund = g.gltr_fund
                                                        and encumbrance.gltr_encnum = g.gltr_encnum
                                              ),
                                              0
                                                    ) AS Balance,
                       (
                           select distinct
                               appo_date
                           from purc_info
                           where appo_encnum = g.gltr_encnum
                                 and appo_fisyr = g.gltr_fisyr
                                 and appo_fund = g.gltr_fund
                       ) as gltr_date,
                       (
                           select distinct
                               APPO_gendesc
                           from purc_info
                           where appo_encnum = g.gltr_encnum
                                 and appo_fisyr = g.gltr_fisyr
                                 and appo_fund = g.gltr_fund
                       ) appo_gendesc,
                       (
                           select distinct
                               appo_autoinc_key
                           from purc_info
                           where appo_encnum = g.gltr_encnum
                                 and appo_fisyr = g.gltr_fisyr
                                 and appo_fund = g.gltr_fund
                       ) as appo_autoinc_key
                FROM genl_trans g
                where gltr_fisyr = {2}
                      AND gltr_fund = {3}
                      AND GLTR_gen_code = 'AP'
                      and gltr_type = 'N'
                {4}
                {5}
                GROUP BY gltr_fisyr, gltr_fund, GLTR_encnum
                having isnull((select sum(spenttotal) from encumbrance where encumbrance.gltr_fund = g.GLTR_fund and encumbrance.gltr_encnum = g.GLTR_encnum),0) <> sum(GLTR_net_amount)
                ORDER BY gltr_fund, CAST(gltr_encnum AS Int)", Year, Fund, Year, Fund, nonBlanketFilter, blanketFilter);

            // Redraw is suspended while binding and formatting, and both the success and the
            // failure path call EndUpdate.
            this.flxPO.Visible = true;
            this.flxPO.BeginUpdate();
            try
            {
                Console.WriteLine(sql);
                DataTable dt = DataAccess.GetDataTable(sql, null, 600);
                if (doFilter)
                {
                    // The bound grid shows the table through its default view, so rows outside the
                    // range stay in the table but are not displayed or counted.
                    dt.DefaultView.RowFilter = filter;
                }
                // Binding keeps fixed column 0 for the check boxes and places the query's columns
                // from index 1 on: the literal 0, vendor, fund, PO number, encumbered, spent,
                // balance, date, description and key, ending at column 10.
                this.flxPO.DataSource = dt;
                this.FormatImportGrid();
                // Rows.Count includes the header row, so a count above 1 means at least one data
                // row exists, and that first data row is selected.
                this.flxPO.Row = -1;
                if (this.flxPO.Rows.Count > 1)
                {
                    this.flxPO.Row = 1;
                }
                this.flxPO.EndUpdate();
                // Counts are refreshed after every reload, because the set of rows has changed.
                this.UpdateGridSelectFigures();
            }
            catch (Exception ex)
            {
                // The grid is resumed even when the query fails, and only the error text is shown.
                this.flxPO.EndUpdate();
                MessageBox.Show(ex.Message);
            }
        }
        // -------------------------------------------------------------------------------------
        /// <summary>
        /// Formats the appropriate grid
        /// </summary>
        private void FormatImportGrid()
        {
            this.flxPO.Styles.Normal.WordWrap = true;
            CellStyle normal = this.flxPO.Styles.Normal;

            // Centered style that is later assigned to the header check-box cell.
            CellStyle image = this.flxPO.Styles.Add("Image");
            image.ImageAlign = ImageAlignEnum.CenterCenter;
            image.TextAlign = TextAlignEnum.CenterCenter;

            // Every column from 1 on is hidden and locked, and then only the displayed ones are
            // shown again. Columns 1 (the constant 0), 3 (fund) and 10 (purchase-order key) stay
            // hidden but can still be read by name, as btnClose_Click does with appo_autoinc_key.
            for (int c = 1; c < this.flxPO.Cols.Count; c++)
            {
                this.flxPO.Cols[c].Visible = false;
                this.flxPO.Cols[c].AllowEditing = false;
            }
            // Column 0 is the only editable column, so the user can tick a row's check box there.
            this.flxPO.Cols[0].AllowEditing = true;
            this.flxPO.Cols[1].Visible = false;
            this.flxPO.Cols[2].Visible = true;
            this.flxPO.Cols[4].Visible = true;
            this.flxPO.Cols[5].Visible = true;
            this.flxPO.Cols[6].Visible = true;
            this.flxPO.Cols[7].Visible = true;
            this.flxPO.Cols[8].Visible = true;
            this.flxPO.Cols[9].Visible = true;

            // A bool data type makes column 0 draw as check boxes. The header cell at row 0 starts
            // unchecked and acts as the select-all box handled in flxPO_AfterEdit.
            this.flxPO.Cols[0].DataType = typeof(bool);
            this.flxPO.SetCellCheck(0, 0, C1.Win.C1FlexGrid.CheckEnum.Unchecked);

            this.flxPO.SetCellStyle(0, 0, this.flxPO.Styles["Image"]);

            this.flxPO.AutoSizeCol(8);
            // The check column takes 4.2 percent of the grid width; with the designer width of
            // 1178 pixels that gives 49 pixels.
            this.flxPO.Cols[0].Width = (int)(flxPO.Width * 0.042);

            // Vendor and description share the remaining width in a 5 to 4 ratio.
            this.flxPO.Cols[2].StarWidth = "5*";
            this.flxPO.Cols[9].StarWidth = "4*";
            this.flxPO.AutoSizeCol(3, 5);
            this.flxPO.AutoSizeCol(4);
            this.flxPO.AutoSizeCol(5, 5);
            this.flxPO.AutoSizeCol(6, 5);
            this.flxPO.AutoSizeCol(7, 5);
            this.flxPO.AutoSizeCol(8, 15);

            this.flxPO.Cols[5].Format = @"#,##0.00";
            this.flxPO.Cols[6].Format = @"#,##0.00";
            this.flxPO.Cols[7].Format = @"#,##0.00";
            this.flxPO.Cols[8].Format = @"MM/dd/yyyy";

            // Headers are written after binding and replace the captions that came from the
            // query's column names.
            this.flxPO.SetData(0, 0, " ");
            this.flxPO.SetData(0, 2, "Vendor");
            this.flxPO.SetData(0, 3, "Fund");
            this.flxPO.SetData(0, 4, "PO");
            this.flxPO.SetData(0, 5, "Encumbered");
            this.flxPO.SetData(0, 6, "Spent");
            this.flxPO.SetData(0, 7, "Balance");
            this.flxPO.SetData(0, 8, "Issue Date");
            this.flxPO.SetData(0, 9, "Description");
            this.flxPO.SetData(0, 10, "CurAppoKey");

            this.flxPO.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
            this.flxPO.Cols[4].TextAlign = TextAlignEnum.CenterCenter;
            this.flxPO.Cols[5].TextAlign = TextAlignEnum.RightCenter;
            this.flxPO.Cols[6].TextAlign = TextAlignEnum.RightCenter;
            this.flxPO.Cols[7].TextAlign = TextAlignEnum.RightCenter;
            this.flxPO.Cols[8].TextAlign = TextAlignEnum.CenterCenter;

            // Row heights are fitted over every row and column so that wrapped vendor and
            // description text is fully visible.
            this.flxPO.AutoSizeRows(0, 0, this.flxPO.Rows.Count - 1, this.flxPO.Cols.Count - 1, 5, AutoSizeFlags.None);
        }
        // -------------------------------------------------------------------------------------
        // Updates the select figures for the users
        // -------------------------------------------------------------------------------------
        private void UpdateGridSelectFigures()
        {
            var notSelected = 0;
            var Selected = 0;
            try
            {
                // Counting starts at 1 to skip the header, and each displayed data row lands in
                // exactly one of the two counts. With 10 rows and 3 checked, the labels read
                // "Selected to be Closed:3" and "Not Selected:7".
                for (int r = 1; r < flxPO.Rows.Count; r++)
                {
                    if (flxPO.GetCellCheck(r, 0) == CheckEnum.Checked)
                    {
                        Selected++;
                    }
                    else
                    {
                        notSelected++;
                    }
                }
                ssLabelSel.Text = string.Format("Selected to be Closed:{0}", Selected);
                ssLabelNotSel.Text = string.Format("Not Selected:{0}", notSelected);
            }
            catch (Exception)
            {
                // On any error the labels fall back to their captions without numbers.
                ssLabelSel.Text = "Selected to be Closed:";
                ssLabelNotSel.Text = "Not Selected: ";
            }
        }
        // -------------------------------------------------------------------------------------
        private void setTheme()
        {
            try
            {
                // Applies the globally chosen theme name to every control registered with the
                // theme controller.
                this.c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
                bool isLight = TrendsGlobals.GlobalVars.ThemeDarkLight != "Dark";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        // -------------------------------------------------------------------------------------
        //----------------------------------
        //------ Auto Population  -----
        //----------------------------------
        private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down in the search box move the grid selection one row, so the user can
            // browse without leaving the box; other keys are ignored here. The selection change
            // runs flxPO_RowColChange, which rewrites the search text from the new row.
            int CurRow = this.flxPO.Selection.TopRow;
            if (e.KeyCode != Keys.Return)
            {
                if (e.KeyCode == Keys.Down)
                {
                    try
                    {
                        CellRange newEmplyRange = this.flxPO.GetCellRange(CurRow + 1, 0);
                        this.flxPO.Select(newEmplyRange);
                    }
                    catch
                    {
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    try
                    {
                        CellRange newEmplyRange = this.flxPO.GetCellRange(CurRow - 1, 0);
                        this.flxPO.Select(newEmplyRange);
                    }
                    catch
                    {
                    }
                }
            }
        }
        // -------------------------------------------------------------------------------------
        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new fund reloads the grid without the balance filter.
            GetAPEncumbrances();
        }
        // -------------------------------------------------------------------------------------
        private void chkBlankets_CheckedChanged(object sender, EventArgs e)
        {
            // GetAPEncumbrances reads both check boxes on each call. The reset click then reloads
            // once more and puts the range back to 0 and 100.
            GetAPEncumbrances();
            this.btnResetFilter.PerformClick();
        }
        // -------------------------------------------------------------------------------------
        private void chkNonBlankets_CheckedChanged(object sender, EventArgs e)
        {
            GetAPEncumbrances();
            this.btnResetFilter.PerformClick();
        }
        // -------------------------------------------------------------------------------------
        private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Type-ahead search is left to the shared routine, which is given columns 2 (vendor)
            // and 4 (PO number) and the running count. Marking the key handled stops the TextBox
            // from inserting the character itself.
            CommonFormRoutines.SearchSelectGrid(ref this.flxPO, ref this.txtEmployeeSearch, 2, 4, ref CharacterCount, e.KeyChar, false);
            e.Handled = true;
        }
        // -------------------------------------------------------------------------------------
        private void txtEmployeeSearch_Click(object sender, EventArgs e)
        {
            // Selecting all text and zeroing the count makes the next keystroke start a new
            // search.
            txtEmployeeSearch.SelectionStart = 0;
            txtEmployeeSearch.SelectionLength = txtEmployeeSearch.TextLength;
            CharacterCount = 0;
        }
        // -------------------------------------------------------------------------------------
        private void flxPO_Click(object sender, EventArgs e)
        {
            // Clicking the grid also ends the current type-ahead search.
            CharacterCount = 0;
        }
        // -------------------------------------------------------------------------------------
        private void flxPO_RowColChange(object sender, EventArgs e)
        {
            // Header and no-selection cases are skipped. An empty box gets the vendor name.
            // Otherwise a box holding only digits is treated as a PO search and gets the PO
            // number, so "1045" stays numeric while "abc" is replaced by the vendor. Errors are
            // ignored.
            int CurRow = this.flxPO.Selection.TopRow;
            if (CurRow < 1) { return; }
            try
            {
                Row row = this.flxPO.Rows[CurRow];

                if (txtEmployeeSearch.Text == "")
                {
                    txtEmployeeSearch.Text = row["vend_name"].ToString();
                }
                else
                {
                    txtEmployeeSearch.Text = Regex.IsMatch(txtEmployeeSearch.Text, @"^\d+$") ? (row["gltr_encnum"].ToString()) : (row["vend_name"].ToString());
                }
                txtEmployeeSearch.Focus();

            }
            catch (Exception)
            { }
        }
        // -------------------------------------------------------------------------------------
        private void flxPO_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Double-clicking a data row toggles its check box, and the header row is excluded
                // by the curRow > 0 test. The counts are refreshed either way.
                var curRow = flxPO.Selection.TopRow;
                if (curRow > 0)
                {
                    flxPO.SetCellCheck(curRow, 0, flxPO.GetCellCheck(curRow, 0) == CheckEnum.Checked ? CheckEnum.Unchecked : CheckEnum.Checked);
                }
                UpdateGridSelectFigures();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
        // -------------------------------------------------------------------------------------
        private void flxPO_AfterEdit(object sender, RowColEventArgs e)
        {
            // Counts refresh after any edit. Only the header check cell at row 0 and column 0 goes
            // on to copy its state to every row, the header included, after which the counts
            // refresh again.
            UpdateGridSelectFigures();

            if (e.Col != 0)
            {
                return;
            }
            if (e.Row != 0)
            {
                return;
            }

            if (this.flxPO.GetCellCheck(e.Row, e.Col) == CheckEnum.Checked)
            {
                for (int i = 0; i < this.flxPO.Rows.Count; i++)
                {
                    this.flxPO.SetCellCheck(i, 0, CheckEnum.Checked);
                }
            }
            if (this.flxPO.GetCellCheck(e.Row, e.Col) == CheckEnum.Unchecked)
            {
                for (int i = 0; i < this.flxPO.Rows.Count; i++)
                {
                    this.flxPO.SetCellCheck(i, 0, CheckEnum.Unchecked);
                }
            }
            UpdateGridSelectFigures();
        }
        // -------------------------------------------------------------------------------------
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Reloads from the database and then hides rows outside the From and To range.
            GetAPEncumbrances(true);
        }
        // -------------------------------------------------------------------------------------
        private void btnResetFilter_Click(object sender, EventArgs e)
        {
            // Reloads without the range filter, then restores the default bounds. These are plain
            // "0" and "100" until the boxes are left again.
            GetAPEncumbrances();
            txtFrom.Text = "0";
            txtTo.Text = "100";
        }
        // -------------------------------------------------------------------------------------
        // Close the Purchase orders!
        // -------------------------------------------------------------------------------------
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                //------------ Make sure they want to continue -------------
                Cursor.Current = Cursors.WaitCursor;

                DialogResult Answer;
                // Asks for confirmation first, because closing cannot be reversed; answering No
                // leaves everything unchanged.
                Answer = MessageBox.Show("This will close all selected Accounts Payable encumbrance for the fiscal year, once done this cannot be undone. Are you sure you would like to continue?",
                                         "Close AP Purchase Orders", MessageBoxButtons.YesNo);
                if (Answer == DialogResult.No) { return; }
                //----------------------------------------------------

                lblCloseMessage.Visible = true;
                // The button is disabled because Application.DoEvents below lets other clicks run
                // while the loop is going.
                btnClose.Enabled = false;

                try
                {
                    using (var data = new PurchaseOrdersBLL(Logger, DataAccess))
                    {
                        // Each checked data row is closed separately through its hidden
                        // purchase-order key and the current user ID. If one call throws, the loop
                        // stops; earlier rows stay closed and later ones are not attempted, and
                        // the outer catch reports the error without reloading.
                        for (int r = 1; r < flxPO.Rows.Count; r++)
                        {
                            if (flxPO.GetCellCheck(r, 0) == CheckEnum.Checked)
                            {
                                var row = this.flxPO.Rows[r];
                                data.ClosePurchaseOrderSingle(int.Parse(row["appo_autoinc_key"].ToString()), TrendsGlobals.GlobalVars.UserID);
                                lblCloseMessage.Text = "Closing PO " + row["gltr_encnum"].ToString() + ".";
                                // Pumps messages so the "Closing PO" label repaints between rows.
                                Application.DoEvents();
                            }
                        }
                    }

                    // Restores cursor, button and label before the reload, both here and in the
                    // catch.
                    Cursor.Current = Cursors.Default;
                    btnClose.Enabled = true;
                    lblCloseMessage.Visible = false;
                }
                catch (Exception)
                {
                    Cursor.Current = Cursors.Default;
                    btnClose.Enabled = true;
                    lblCloseMessage.Visible = false;
                    // Rethrown so that the outer handler logs the error and shows it.
                    throw;
                }


                // The grid reloads and the filter resets once the loop has finished. Orders
                // that are now closed drop off the list unless they still have an open balance.
                GetAPEncumbrances();
                // The reset reloads the grid a second time and puts the range back to 0 and 100.
                btnResetFilter.PerformClick();
                MessageBox.Show("All selected purchase orders have been closed.", "Close AP Purchase Orders");
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred closing purchase orders, please try again. Error Message: " + ex.Message);
            }
        }

        // -------------------------------------------------------------------------------------
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        // -------------------------------------------------------------------------------------
        private void TextBoxDecimalCurrency_Leave(object sender, EventArgs e)
        {
            // A blank box becomes "0". The text is then parsed with currency rules, which allow a
            // currency symbol and group separators, and shown with two decimals. In an en-US
            // culture "$1,234.5" becomes "1,234.50", and any text that fails to parse becomes
            // "0.00".
            try
            {
                //	Clean up of the text box
                (sender as TextBox).Text = (((sender as TextBox).Text == "") ? "0" : (sender as TextBox).Text);
                (sender as TextBox).Text = string.Format("{0:N}", decimal.Parse((sender as TextBox).Text, System.Globalization.NumberStyles.Currency));
            }
            catch (Exception)
            {
                (sender as TextBox).Text = string.Format("{0:N}", Convert.ToDecimal("0"));
            }
        }
        // -------------------------------------------------------------------------------------
        private void Decimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only control keys, digits, '.', ',' and '$' get through; any other key is swallowed.
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.') || (e.KeyChar == ',') || (e.KeyChar == '$')))
            {
                e.Handled = true;
            }
            // only allow one decimal point
            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                // A second point is rejected whenever the text already has one. With "12.5" in the
                // box, typing '.' does nothing.
                e.Handled = true;
            }
        }
        // -------------------------------------------------------------------------------------
        private void TextBoxClickSelect(object sender, EventArgs e)
        {
            (sender as TextBox).SelectionStart = 0;
            (sender as TextBox).SelectionLength = (sender as TextBox).TextLength;
        }
        // -------------------------------------------------------------------------------------
    }
}
