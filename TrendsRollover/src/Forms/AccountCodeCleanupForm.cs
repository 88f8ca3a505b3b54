/*
 * Lists the accounts of one fiscal year and fund whose latest general-ledger entry is at least a
 * given number of months old, and deletes the ones the user ticks. Load fills the fund list and
 * then runs GetAPEncumbrances. That same query runs again whenever the fund, the months box, the
 * filter buttons or an option menu item changes. Each reload rebinds the grid, hides and labels
 * its columns, updates the selected and not-selected counts in the status strip and colours the
 * budgeted dimension columns. Row 0 of the grid is the header, and its check cell ticks or clears
 * every row. The search box and the grid drive each other: typing selects a row, and a selected
 * row writes its name or code back into the box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CYBELIO.Winforms;
using CYBELIO.Trends.Data;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Winforms;
using Serilog;
using System.Text.RegularExpressions;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.Enums;
using System.Diagnostics;

namespace TrendsRollover.Forms
{
    /// <summary>
    /// Form to remove account codes that have not been used for a number of months.
    /// </summary>
    public partial class AccountCodeCleanupForm : Form
    {
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private int Year { get; }
        /// <summary>
        /// ARGB value passed to Color.FromArgb to paint the background of grid columns whose
        /// dimension is budgeted.
        /// </summary>
        private const int BudgetUsedColorCode = -16711936;
        private int fund { get; set; }
        private int Fund
        {
            // Reads the fund from the selected item of the combo. If nothing is selected,
            // SelectedValue is null and ToString throws, so the catch logs the error, shows it and
            // falls back to fund 11.
            get
            {
                try
                {
                    return int.Parse(cboFund.SelectedValue.ToString());
                }
                catch (Exception e)
                {
                    Logger.Here().Error(e.Message);
                    MessageBox.Show("Error Message: " + e.Message);
                    return 11;
                }
            }
            set
            {
                fund = value;
            }
        }
        /// <summary>
        /// Static, so one count is shared by every instance of this form. It is passed by ref to
        /// the grid search routine and reset to 0 when the search box or the grid is clicked.
        /// </summary>
        private static int CharacterCount;

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountCodeCleanupForm"/> class.
        /// </summary>
        /// <param name="businessLogic"></param>
        public AccountCodeCleanupForm(IBusinessLogic businessLogic, int year)
        {

            // The logger and data access both come from the business logic object, so every query
            // and BLL on this form uses the same connection source.
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Year = year;
            // Controls must exist before setTheme runs, because it sets the theme on
            // c1ThemeController1 and looks up the context menu.
            InitializeComponent();
            TopMost = false;
            // Re-themes the form whenever the global theme changes, in addition to the initial
            // call below.
            TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }
        private void AccountCodeCleanupForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text += Year.ToString();
                // The fund combo must be filled first, because the query reads Fund and Year.
                FillFundCombo();
                GetAPEncumbrances();
                // These handlers are attached after the first query, so the initial load runs it
                // once. Each later CheckedChanged on the option items reruns it.
                txtFrom.Leave += TextBoxDecimalCurrency_Leave;
                txtFrom.KeyPress += Decimal_KeyPress;
                txtFrom.Click += TextBoxClickSelect;
                omit100ObjectCodesToolStripMenuItem.CheckedChanged += gridOptions_Click;
                omit200ObjectCodesToolStripMenuItem.CheckedChanged += gridOptions_Click;
                omitAccountsPayableCodesToolStripMenuItem.CheckedChanged += gridOptions_Click;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading this screen, please try again. Error Message: " + ex.Message);
            }
        }
        private void FillFundCombo()
        {
            var index = 0;
            // Detached so that setting DataSource and SelectedIndex below does not fire a query
            // per change. It is reattached on both exit paths.
            cboFund.SelectedIndexChanged -= cboFund_SelectedIndexChanged;
            using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                cboFund.DataSource = bll.GetFundList(DimensionType.Fund, Year);
                cboFund.DisplayMember = "ToString";
                cboFund.ValueMember = "Acid_Id_Number";
            }
            // Starts with no selection. If no fund has id "11", the combo stays at -1 and Fund
            // later falls back to 11 through its catch.
            cboFund.SelectedIndex = -1;
            foreach (FundListModel value in cboFund.Items)
            {
                if (value.ACID_id_number == "11")
                {
                    Fund = int.Parse(value.ACID_id_number);
                    cboFund.SelectedIndex = index;
                    cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;
                    return;
                }
                index += 1;
            }
            cboFund.SelectedIndexChanged += cboFund_SelectedIndexChanged;
        }
        private void GetAPEncumbrances()
        {
            SuspendLayout();
            Cursor = Cursors.WaitCursor;
            // Extra conditions are appended to the WHERE clause. For example, "Omit 100 Object
            // Codes" drops an object (DMV5) of 150 but keeps 99 and 200.
            var sql = "";
            if(omit100ObjectCodesToolStripMenuItem.Checked)
            {
                sql += "  AND (Cast(DMV5_number as Integer) < 100 OR Cast(DMV5_number as Integer) > 199) ";
            }
            if (omit200ObjectCodesToolStripMenuItem.Checked)
            {
                sql += "  AND (Cast(DMV5_number as Integer) < 200 OR Cast(DMV5_number as Integer) > 299) ";
            }
            if (omitAccountsPayableCodesToolStripMenuItem.Checked)
            {
                sql += " AND Cast(DMV5_number as Integer) > 99 AND Cast(DMV5_number as Integer) < 300 ";
            }

            // The CTE produces one row per concatenated account code and GL transaction age in
            // whole months. The main query joins accounts of this year and fund to those rows by
            // code and keeps each account's smallest age, meaning its most recent use. HAVING then
            // keeps accounts whose newest entry is at least @months old. Example: entries 3 and 20
            // months ago give 3, which is excluded when @months is 12. The inner join also means
            // accounts with no GL entries never appear.
            sql = $@"with GLEntries
                    as (select distinct
                            a.DMV2_number + a.DMV3_number + a.DMV4_number + a.DMV5_number + a.DMV6_number + a.dmv7_number + a.DMV8_number
                            + a.DMV9_number as Code,
                            datediff(month, gltr_date, getdate()) as monthsPassed
                        from genl_trans,
                             acct_trans a
                        where genl_Trans.gltr_acct_key = a.ACTR_autoinc_key
                       )
                    select a.ACTR_acct_name,
                           a.DMV2_number,
                           a.DMV3_number,
                           a.DMV4_number,
                           a.DMV5_number,
                           a.DMV6_number,
                           a.dmv7_number,
                           a.DMV8_number,
                           a.DMV9_number,
                           a.DMV2_number + a.DMV3_number + a.DMV4_number + a.DMV5_number + a.DMV6_number + a.dmv7_number + a.DMV8_number
                           + a.DMV9_number as Code,
                           a.actr_autoinc_key,
                           min(monthspassed) as monthspassed
                    from acct_trans a,
                         glentries
                    where a.actr_year = {Year}
                          AND a.dmv2_number = {Fund}
                          and glentries.code = a.DMV2_number + a.DMV3_number + a.DMV4_number + a.DMV5_number + a.DMV6_number
                                               + a.dmv7_number + a.DMV8_number + a.DMV9_number
                            {sql}
                    group by ACTR_acct_name,
                             a.DMV2_number,
                             a.DMV3_number,
                             a.DMV4_number,
                             a.DMV5_number,
                             a.DMV6_number,
                             a.dmv7_number,
                             a.DMV8_number,
                             a.DMV9_number,
                             actr_autoinc_key
                    having min(monthspassed) >= @months
                    order by a.DMV2_number,
                             a.DMV3_number,
                             a.DMV4_number,
                             a.DMV5_number,
                             a.DMV6_number,
                             a.dmv7_number,
                             a.DMV8_number,
                             a.DMV9_number";
            flxPO.Visible = true; 
            flxPO.BeginUpdate(); 
            try { 
                // Binds @months to the months text box, which the Leave handler keeps at an
                // integer of 12 or more.
                DataTable dtAPEncumbrances = DataAccess.GetDataTable(sql, new[] { "@months", txtFrom.Text }, 600); 
                // Row is cleared first, then the first data row is selected if any exist.
                // Rows.Count counts the header row, so a count of 1 means no results.
                flxPO.DataSource = dtAPEncumbrances; FormatImportGrid(); flxPO.Row = -1; if (flxPO.Rows.Count > 1) { flxPO.Row = 1; } 
                flxPO.EndUpdate(); UpdateGridSelectFigures(); ColorBudgetedDimsColumns(); ResumeLayout(); Cursor = Cursors.Default; 
            } 
            catch (Exception e) { flxPO.EndUpdate(); ResumeLayout(); Cursor = Cursors.Default; MessageBox.Show(e.Message); }
        }
        private void FormatImportGrid()
        {
            var normal = flxPO.Styles.Normal;
            CellStyle myStyle = flxPO.Styles.Add("Image");
            myStyle.ImageAlign = ImageAlignEnum.CenterCenter;
            myStyle.TextAlign = TextAlignEnum.CenterCenter;
            // The grid's column 0 is the check column and columns 1 to 9 hold the account name and
            // the eight dimension numbers. The code, key and months columns after them stay hidden
            // but remain readable by name.
            for (var i = 1; i < flxPO.Cols.Count; i++)
            {
                flxPO.Cols[i].Visible = false;
                flxPO.Cols[i].AllowEditing = false;
            }
            flxPO.Cols[0].AllowEditing = true;
            flxPO.Cols[1].Visible = true;
            flxPO.Cols[2].Visible = true;
            flxPO.Cols[3].Visible = true;
            flxPO.Cols[4].Visible = true;
            flxPO.Cols[5].Visible = true;
            flxPO.Cols[6].Visible = true;
            flxPO.Cols[7].Visible = true;
            flxPO.Cols[8].Visible = true;
            flxPO.Cols[9].Visible = true;
            flxPO.Cols[0].DataType = typeof(bool);
            flxPO.SetCellCheck(0, 0, CheckEnum.Unchecked);
            flxPO.SetCellStyle(0, 0, flxPO.Styles["Image"]);
            // The check column takes 4.2% of the grid width, and column 1 takes whatever width the
            // auto-sized dimension columns leave.
            flxPO.Cols[0].Width = (int)(flxPO.Width * 0.042);
            flxPO.Cols[1].StarWidth = "1*";
            flxPO.AutoSizeCol(2);
            flxPO.AutoSizeCol(3);
            flxPO.AutoSizeCol(4);
            flxPO.AutoSizeCol(5);
            flxPO.AutoSizeCol(6);
            flxPO.AutoSizeCol(7);
            flxPO.AutoSizeCol(8);
            flxPO.AutoSizeCol(9);
            flxPO.SetData(0, 0, " ");
            flxPO.SetData(0, 1, "Account Name");
            flxPO.SetData(0, 2, "Fund");
            flxPO.SetData(0, 3, "Proj");
            flxPO.SetData(0, 4, "Func");
            flxPO.SetData(0, 5, "Obj");
            flxPO.SetData(0, 6, "Prog");
            flxPO.SetData(0, 7, "Subj");
            flxPO.SetData(0, 8, "Job");
            flxPO.SetData(0, 9, "Site");
            flxPO.SetData(0, 10, "CurAppoKey");
            flxPO.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
            flxPO.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
            flxPO.Cols[3].TextAlign = TextAlignEnum.CenterCenter;
            flxPO.Cols[4].TextAlign = TextAlignEnum.CenterCenter;
            flxPO.Cols[5].TextAlign = TextAlignEnum.CenterCenter;
            flxPO.Cols[6].TextAlign = TextAlignEnum.CenterCenter;
            flxPO.Cols[7].TextAlign = TextAlignEnum.CenterCenter;
            flxPO.Cols[8].TextAlign = TextAlignEnum.CenterCenter;
            flxPO.Cols[9].TextAlign = TextAlignEnum.CenterCenter;
            flxPO.AutoSizeCol(2);
            flxPO.AutoSizeCol(3);
            flxPO.AutoSizeCol(4);
            flxPO.AutoSizeCol(5);
            flxPO.AutoSizeCol(6);
            flxPO.AutoSizeCol(7);
            flxPO.AutoSizeCol(8);
            flxPO.AutoSizeCol(9);
        }
        private void ColorBudgetedDimsColumns()
        {
            using (var bll = new BudgetBLL(Logger, DataAccess, Year))
            {
                // Each budgeted dimension key k colours grid column k + 1, because column 0 of the
                // grid is the check column.
                foreach (var key in bll.DimBudgeted)
                    if (key.Value == true)
                    {
                        flxPO.Cols[key.Key + 1].Style.BackColor = Color.FromArgb(BudgetUsedColorCode);
                    }
            }
        }
        private void UpdateGridSelectFigures()
        {
            int notSelCt = 0;
            int selCt = 0;
            try
            {
                // Starts at 1 to skip the header row, so the two counts always add up to the
                // number of data rows.
                for (int index = 1; index < flxPO.Rows.Count; index++)
                {
                    if (flxPO.GetCellCheck(index, 0) == CheckEnum.Checked)
                    {
                        selCt++;
                    }
                    else
                    {
                        notSelCt++;
                    }
                }
                ssLabelSel.Text = $"Selected to be removed: {selCt}";
                ssLabelNotSel.Text = $"Not Selected: {notSelCt}";
            }
            catch (Exception)
            {
                // On any error the labels are shown without numbers rather than with partial
                // counts.
                ssLabelSel.Text = $"Selected to be removed:";
                ssLabelNotSel.Text = $"Not Selected: ";
            }
        }
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
                // The menu is found by its control name, so renaming ctxMenuOptions in the
                // designer would make this throw, and the exception would only be written to the
                // console.
                ToolStrip ctxstrip = ToolStripManager.FindToolStrip("ctxMenuOptions");
                // The renderer takes the text colour first: white on the dark theme, black
                // otherwise, with the form's back colour.
                if (CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeDarkLight == "Dark")
                    ctxstrip.Renderer = new ToolStripRendererCustom(Color.White, this.BackColor);
                else
                    ctxstrip.Renderer = new ToolStripRendererCustom(Color.Black, this.BackColor);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the selection one row from the top selected row, so the user can
            // browse results without leaving the search box. Any exception from the move is
            // ignored, so the key then does nothing.
            int hiRow = flxPO.Selection.TopRow;
            if (e.KeyCode == Keys.Return)
            {
                return;
            }
            else if (e.KeyCode == Keys.Down)
            {
                try
                {
                    CellRange rg = flxPO.GetCellRange(hiRow + 1, 0);
                    flxPO.Select(rg);
                }
                catch
                {
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                try
                {
                    CellRange rg = flxPO.GetCellRange(hiRow - 1, 0);
                    flxPO.Select(rg);
                }
                catch
                {
                }
            }
        }
        private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetAPEncumbrances();
        }
        /// <summary>
        /// Reloads the grid, then clicking reset sets the months back to 12 and reloads a second
        /// time.
        /// </summary>
        private void chkBlankets_CheckedChanged(object sender, EventArgs e)
        {
            GetAPEncumbrances();
            btnResetFilter.PerformClick();
        }
        private void chkNonBlankets_CheckedChanged(object sender, EventArgs e)
        {
            GetAPEncumbrances();
            btnResetFilter.PerformClick();
        }
        private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Searches grid columns 1 and 10, the name and the code, keeping its progress in
            // CharacterCount. The key is marked handled so the text box does not insert the
            // character itself.
            CommonFormRoutines.SearchSelectGrid(ref flxPO, ref txtEmployeeSearch, 1, 10, ref CharacterCount, e.KeyChar, false);
            e.Handled = true;
        }
        private void txtEmployeeSearch_Click(object sender, EventArgs e)
        {
            txtEmployeeSearch.SelectionStart = 0;
            txtEmployeeSearch.SelectionLength = txtEmployeeSearch.TextLength;
            CharacterCount = 0;
        }
        private void flxPO_Click(Object sender, EventArgs e)
        {
            CharacterCount = 0;
        }
        private void flxPO_RowColChange(Object sender, EventArgs e)
        {
            // A top row below 1 means the header or no selection, so nothing is copied.
            int hiRow = flxPO.Selection.TopRow;
            if (hiRow < 1)
            {
                return;
            }
            try
            {
                Row dr = flxPO.Rows[hiRow];
                if (txtEmployeeSearch.Text == "")
                {
                    txtEmployeeSearch.Text = dr["ACTR_acct_name"].ToString();
                }
                else
                {
                    // A box holding only digits shows the selected row's code, and any other text
                    // shows its name. For example, "1234" gets the code and "Travel" gets the
                    // account name.
                    txtEmployeeSearch.Text = Regex.IsMatch(txtEmployeeSearch.Text, "^\\d+$") ? dr["code"].ToString() : dr["ACTR_acct_name"].ToString();
                }
                txtEmployeeSearch.Focus();
            }
            catch (Exception)
            {
                return;
            }
        }
        private void flxPO_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int row = flxPO.Selection.TopRow;
                if(row > 0)
                {
                    // Toggles the check only on data rows. Double-clicking the header leaves it as
                    // is but still refreshes the counts.
                    flxPO.SetCellCheck(row, 0, flxPO.GetCellCheck(row, 0) == CheckEnum.Checked? CheckEnum.Unchecked : CheckEnum.Checked);
                }
                UpdateGridSelectFigures();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
        private void flxPO_AfterEdit(object sender, RowColEventArgs e)
        {
            UpdateGridSelectFigures();
            // Only an edit of the header's check cell (0,0) spreads to the other rows. Edits of a
            // single row just get the recount above.
            if (e.Col != 0)
                return;
            if (e.Row != 0)
                return;
            // The loops start at 0, so the header cell is set as well and stays in step with the
            // rows.
            if (flxPO.GetCellCheck(e.Row, e.Col) == CheckEnum.Checked)
                for (var i = 0; i < flxPO.Rows.Count; i++)
                    flxPO.SetCellCheck(i, 0, CheckEnum.Checked);
            if (flxPO.GetCellCheck(e.Row, e.Col) == CheckEnum.Unchecked)
                for (var i = 0; i < flxPO.Rows.Count; i++)
                    flxPO.SetCellCheck(i, 0, CheckEnum.Unchecked);
            UpdateGridSelectFigures();
        }
        private void btnFilter_Click(object sender, EventArgs e)
        {
            GetAPEncumbrances();
        }
        private void btnResetFilter_Click(object sender, EventArgs e)
        {
            // 12 is the same default months value the designer puts in the box.
            txtFrom.Text = "12";
            GetAPEncumbrances();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if(MessageBox.Show("This will remove selected accounts, this can be undone by refreshing AP rollover. Are you sure you would like to continue?", "Cleanup Account Codes", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                try
                {
                    // Row 0 is the header and is skipped. Each checked data row is deleted by its
                    // actr_autoinc_key in its own command.
                    foreach (Row row in flxPO.Rows)
                    {
                        if (row.Index != 0 && flxPO.GetCellCheck(row.Index, 0) == CheckEnum.Checked)
                        {
                            string sql = "delete from acct_trans where actr_autoinc_key = @key";
                            DataAccess.ExecuteCommand(sql, new[] { "@key", flxPO.Rows[row.Index]["actr_autoinc_key"].ToString() },600);
                        }
                    }
                    using (var bll = new AccountsBLL(Logger, DataAccess))
                    {
                        // Runs after the account deletes so that budget items left with no
                        // matching account are removed too, as the label on the form says.
                        bll.DeleteBudgetAccountsNotAssociatedToAccountsTable();
                    }
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception)
                {
                    // The cursor is reset before the exception is rethrown to the outer catch,
                    // which logs it and shows the message.
                    Cursor.Current = Cursors.Default;
                    throw;
                }
                // Reloading rebinds the grid, which drops the removed rows and all checks.
                GetAPEncumbrances();
                MessageBox.Show("All selected accounts have been removed.", "Cleanup Account Codes");
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred removing accounts, please try again. Error Message: " + ex.Message);
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void TextBoxDecimalCurrency_Leave(object sender, EventArgs e)
        {
            try
            {
                (sender as TextBox).Text = (sender as TextBox).Text == "" ? "0" : (sender as TextBox).Text;
                (sender as TextBox).Text = int.Parse((sender as TextBox).Text).ToString();
                if (int.Parse((sender as TextBox).Text) < 12)
                {
                    (sender as TextBox).Text = "12";
                }
            }
            catch (Exception)
            {
                (sender as TextBox).Text = "12";
                return;
            }
        }
        private void Decimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Process digits, delete and backspace keys
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // Control characters pass, so Backspace and other editing keys still work in the
                // months box.
                e.Handled = true;
            }
        }
        private void TextBoxClickSelect(object sender, EventArgs e)
        {
            (sender as TextBox).SelectionStart = 0;
            (sender as TextBox).SelectionLength = (sender as TextBox).TextLength;
        }
        /// <summary>
        /// Shared by all three option menu items, so toggling any of them reruns the query with the
        /// new set of WHERE conditions.
        /// </summary>
        private void gridOptions_Click(object sender, EventArgs e)
        {
            GetAPEncumbrances();
        }
        /// <summary>
        /// Opens the options menu just below the button. Its items use CheckOnClick, so each click
        /// flips a filter and triggers gridOptions_Click.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            // get the clicked control from sender
            Button btn = (Button)sender;
            // now get the point of the bottom left of the control
            Point ptLowerLeft = new Point(0, btn.Height);
            // now convert the point to screen coordinates
            ptLowerLeft = btn.PointToScreen(ptLowerLeft);
            // finally feed the point into the Show method
            ctxMenuOptions.Show(ptLowerLeft);
        }
    }
}
