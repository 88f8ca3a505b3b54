/*
 * Lists every payroll blanket encumbrance for one fiscal year in a read-only grid, and lets the
 * user open a blanket's detail, edit its amounts, or close all blankets. ArrangePage switches
 * between three views: page 0 reloads flxView, page 1 opens a separate detail form for the
 * selected row, and page 2 loads the selected blanket into flxEdit on a panel laid over the view
 * grid. Each database action creates its own PayrollBLL from the shared Logger and DataAccess and
 * disposes it when done. The selected flxView row supplies the PO and Fund for both editing and
 * saving, so that selection has to stay the same between Edit and Save. Hidden columns beyond the
 * visible ones carry the values used for sorting and saving.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Themes;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TrendsPayrollAuthorization.Forms
{
    public partial class BlanketPOActivityEditForm : Form
    {
        /// <summary>
        /// Filled by GetOriginalSizeControls on load and then passed to both resize helpers, so
        /// they all work from the same list of captured control sizes.
        /// </summary>
        private readonly List<ControlItem> l_ControlList = new List<ControlItem>();
        private SystemInfoModel Settings;
        /// <summary>
        /// The 768x521 base rectangle at the centred location, which the resize helpers scale from.
        /// </summary>
        private Rectangle originalFormSize;

        /// <summary>
        /// InitializeComponent must run before setTheme, because setTheme sets the theme on
        /// c1ThemeController1, which InitializeComponent creates.
        /// </summary>
        public BlanketPOActivityEditForm(IBusinessLogic businessLogic, PayrollYearListModel year, SystemInfoModel settings)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Year = year;
            Settings = settings;
            this.InitializeComponent();
            TopMost = false;
            GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get; }
        private PayrollYearListModel Year { get; set; }


        /// <summary>
        /// The designer lays the form out 1562 wide, with pnlEdit sitting beside the grid at x 758.
        /// This shrinks the form to 768x521 so that only the view grid shows, and pnlEdit is later
        /// moved to 0,0 when edit mode opens. Errors are only logged.
        /// </summary>
        private void BlanketPOActivityEditForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = this.Text + $" for Fiscal Year {Year.PayrollYear}";
                this.Size = new Size(768, 521);
                CenterToScreen();
                originalFormSize = new Rectangle(Location.X, Location.Y, 768, 521);

                this.GetOriginalSizeControls(l_ControlList);
                this.ResizeFormToSmallerMonitorAsync(originalFormSize, l_ControlList);
                // After each resize the helper calls ResizeCustom, which re-fits the columns and
                // reapplies the row highlighting.
                this.EnableOptimizedResize(originalFormSize, l_ControlList, form => ResizeCustom());

                ArrangePage(0);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Binds every blanket for the year and then styles the grid. Column 2 stretches to fill
        /// the spare width and columns 1 and 3 to 6 are auto-sized. A failure is logged and shown
        /// to the user, and DoEvents runs whether or not it failed.
        /// </summary>
        private void LoadViewAllBlanketsGrid()
        {
            try
            {
                using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
                {
                    flxView.DataSource = bll.GetAllPayrollBlankets(Year.PayrollYear);
                    flxView.Cols[1].TextAlign = TextAlignEnum.CenterCenter;
                    flxView.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
                    flxView.Cols[3].TextAlign = TextAlignEnum.LeftCenter;
                    flxView.Cols[4].TextAlign = TextAlignEnum.RightCenter;
                    flxView.Cols[5].TextAlign = TextAlignEnum.RightCenter;
                    flxView.Cols[6].TextAlign = TextAlignEnum.RightCenter;
                    flxView.Cols[7].TextAlign = TextAlignEnum.RightCenter;
                    flxView.Cols[2].StarWidth = "1*";
                    flxView.AutoSizeCol(1);
                    flxView.AutoSizeCol(3);
                    flxView.AutoSizeCol(4);
                    flxView.AutoSizeCol(5);
                    flxView.AutoSizeCol(6);

                    // Runs before the extra columns are hidden; SetNegativesRed reads columns 6
                    // and 10 by index whether or not they are visible.
                    SetNegativesRed();
                    foreach (C1.Win.C1FlexGrid.Column col in flxView.Cols)
                    {
                        // Columns 7 and above stay in the grid but are hidden; flxView_BeforeSort
                        // sorts on columns 7 to 9 in place of columns 4 to 6.
                        if (col.Index > 6)
                            col.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An error occurred loading all blanket encumbrances, please try again. \r\n \r\n Error: " + ex.Message);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Calls SyncBlanket for the same PO, year and fund before reading, so the edit data is
        /// read after that call completes. Only column 2 ends up editable, and columns after 4 are
        /// hidden but keep values that the sort handler, recalculation and saving use.
        /// </summary>
        private void LoadEditGrid(int PONum, int Fund)
        {
            try
            {
                using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
                {
                    bll.SyncBlanket(PONum, Year.PayrollYear, Fund);
                    flxEdit.DataSource = bll.GetBlanketEditInformation(PONum, Fund, Year.PayrollYear);
                    flxEdit.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
                    flxEdit.Cols[2].TextAlign = TextAlignEnum.RightCenter;
                    flxEdit.Cols[3].TextAlign = TextAlignEnum.RightCenter;
                    flxEdit.Cols[4].TextAlign = TextAlignEnum.CenterCenter;
                    flxEdit.Cols[1].StarWidth = "1*";
                    flxEdit.AutoSizeCol(2);
                    flxEdit.AutoSizeCol(3);
                    flxEdit.AutoSizeCol(4);
                    foreach (C1.Win.C1FlexGrid.Column col in flxEdit.Cols)
                    {
                        if (col.Index > 4)
                            col.Visible = false;
                        // Editing is turned off for every column, including the visible ones, and
                        // then switched back on for column 2 alone.
                        col.AllowEditing = false;
                    }
                    flxEdit.Cols[2].AllowEditing = true;
                    SetNegativesRed();
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An error occurred loading all blanket encumbrances, please try again. \r\n \r\n Error: " + ex.Message);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Returns true only when the typed response matches the phrase, ignoring case. For
        /// example, "I Wish To Close All My Blankets" passes, but the same phrase with a trailing
        /// space fails. Cancel (a null response) returns false, and so does any exception, which is
        /// written to the console.
        /// </summary>
        private bool CloseAllBlanketsCheck()
        {
            try
            {
                using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
                {
                    var testString = "i wish to close all my blankets";
                    var inputTitle = "Blanket PO's";
                    var inputBox = new InputBox("Please enter the phrase 'I wish to close all my blankets' , or hit cancel to cancel this action.", inputTitle);

                    inputBox.ShowDialog();
                    if (inputBox.Response != null && testString.ToLower().ToLower() == inputBox.Response.ToLower())
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Rejects text that Decimal.Parse cannot read, and rejects values whose rounded form is
        /// longer than 13 characters, with a minus sign counting as a character. For example,
        /// "12345678901234.5" rounds to 12345678901234 (14 characters) and fails, while
        /// "-123456789012.4" gives "-123456789012" (13 characters) and passes. Parse uses the
        /// current culture and accepts group separators, so "1,234.50" is valid.
        /// </summary>
        private bool ValidateDecimal(string value)
        {
            try
            {
                var test = Decimal.Parse(value);
                var test2 = Decimal.Round(Decimal.Parse(value));
                if (test2.ToString().Length > 13)
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Page 0 reloads the list, page 1 opens a detail window for the selected row, and page 2
        /// loads the selected blanket into the edit panel. Any other value changes nothing except
        /// running DoEvents. All exceptions, including failed PO or Fund parses, are logged and
        /// shown in a message.
        /// </summary>
        private void ArrangePage(int Page)
        {
            try
            {
                switch (Page)
                {
                    case 0:
                        LoadViewAllBlanketsGrid();
                        pnlEdit.Visible = false;
                        this.btnCloseAllBlankets.Visible = true;
                        this.Text = $"Display All Blanket Payroll Encumbrances for Fiscal Year {Year.PayrollYear}";
                        Application.DoEvents();
                        break;
                    case 1:
                        this.Text = "Blanket Detail";
                        pnlEdit.Visible = false;
                        var toprow = this.flxView.Selection.TopRow;
                        Application.DoEvents();
                        // Selection.TopRow is -1 when no row is selected, and in that case no
                        // detail form opens.
                        if (toprow > -1)
                        {
                            Row row = this.flxView.Rows[toprow];
                            // The detail form is shown modelessly, so this form stays usable and
                            // several detail windows can be open at once.
                            DisplayBlanketPOActivityForm displayForm = new DisplayBlanketPOActivityForm(BusinessLogic, Settings, Year.PayrollYear, int.Parse(row["PO"].ToString()), int.Parse(row["Fund"].ToString()));
                            displayForm.Show();
                        }
                        break;
                    case 2:
                        var toprow2 = this.flxView.Selection.TopRow;
                        if (toprow2 > -1)
                        {
                            Row row = this.flxView.Rows[toprow2];
                            LoadEditGrid(int.Parse(row["PO"].ToString()), int.Parse(row["Fund"].ToString()));
                            this.Text = $"Edit Existing Blanket Encumbrances ({row["PO"]} {row["Vendor"]})";
                        }

                        // Moves the panel from its designer spot beside the grid to cover flxView.
                        // With no selection it is still shown, holding whatever flxEdit already
                        // contains.
                        pnlEdit.Location = new Point(0, 0);
                        pnlEdit.Visible = true;
                        this.btnCloseAllBlankets.Visible = false;
                        Application.DoEvents();
                        break;
                }
                Application.DoEvents();
            }
            catch (Exception e)
            {
                Logger.Here().Error(e.Message);
                MessageBox.Show("An issue occurred setting the new view, please try again. Error Message: " + e.Message);
            }
        }

        /// <summary>
        /// Row 0 is the header in both grids and is skipped. In flxView, a row turns pink when
        /// column 6 is below zero or column 10 equals 1; otherwise its back colour is reset. In
        /// flxEdit, a row turns pink when column 2 is less than column 3, for example 100.00
        /// against 150.00. A row whose cells fail to parse keeps its current style.
        /// </summary>
        private void SetNegativesRed()
        {
            try
            {
                foreach (Row row in flxView.Rows)
                {
                    if (row.Index == 0)
                    {
                        continue;
                    }

                    try
                    {
                        if (decimal.Parse(row[6].ToString()) < 0 || decimal.Parse(row[10].ToString()) == 1)
                        {
                            row.StyleNew.BackColor = Color.FromArgb(255, 200, 200);
                            row.StyleNew.ForeColor = Color.Black;
                        }
                        else
                        {
                            row.StyleNew.BackColor = flxView.Styles.Normal.BackColor;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                foreach (Row row in flxEdit.Rows)
                {
                    if (row.Index == 0)
                    {
                        continue;
                    }

                    try
                    {
                        if (decimal.Parse(row[2].ToString()) < decimal.Parse(row[3].ToString()))
                        {
                            row.StyleNew.BackColor = Color.FromArgb(255, 200, 200);
                            row.StyleNew.ForeColor = Color.Black;
                        }
                        else
                        {
                            row.StyleNew.ForeColor = flxView.Styles.Normal.ForeColor;
                            row.StyleNew.BackColor = flxView.Styles.Normal.BackColor;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Applies the global theme name and is also called on every GlobalVars.ThemeChanged event.
        /// Errors go to the console only.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
                var isDark = GlobalVars.ThemeDarkLight == "Dark";
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Blankets are read fresh from the database rather than from the grid, and each one is
        /// closed with the same fixed extra arguments. The loop stops at the first failure, so
        /// blankets closed before it stay closed. The finally block reloads the list on both
        /// success and failure, but a cancelled confirmation returns before the try block and does
        /// not reload.
        /// </summary>
        private void btnCloseAllBlankets_Click(object sender, EventArgs e)
        {
            if (!CloseAllBlanketsCheck())
            {
                MessageBox.Show("The wrong phrase was entered or you hit cancel, closing blankets has been cancelled.", "Close Payroll Blankets");
                return;
            }

            try
            {
                using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
                {
                    DataTable tbl = bll.GetAllPayrollBlankets(Year.PayrollYear);
                    foreach (DataRow row in tbl.Rows)
                    {
                        bll.ClosePayrollPONoProofList(int.Parse(row["PO"].ToString()), 0, int.Parse(row["Fund"].ToString()), Year.PayrollYear, "H", 0, false);
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred closing blankets, some blankets may still be open, please try again. Error Message: " + ex.Message, "Close Payroll Blankets");
                return;
            }
            finally
            {
                ArrangePage(0);
            }
        }

        /// <summary>
        /// Reads the gross amount and charge code from the first data row; for example, a charge
        /// code of "10-200-3" becomes "102003". It then collects the distinct benefit group values
        /// from column 12 across all rows.
        /// </summary>
        private void btnRecalcBenefits_Click(object sender, EventArgs e)
        {
            try
            {
                btnRecalcBenefits.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                // The gross amount and charge code come from the first data row of flxEdit,
                // whatever row is scrolled into view.
                Row topRow = flxEdit.Rows[flxEdit.Rows.Fixed];
                DataTable tbl = new DataTable();
                Decimal grossAmount = Decimal.Parse(topRow[2].ToString());
                var chargecodestring = topRow[4].ToString().Replace("-", "");
                List<int> benefitsInChargeCode = new List<int>();
                foreach (Row row in flxEdit.Rows)
                {
                    if (row.Index != 0)
                    {
                        var benefitgrouptype = int.Parse(row[12].ToString());
                        if (!benefitsInChargeCode.Contains(benefitgrouptype))
                        {
                            benefitsInChargeCode.Add(benefitgrouptype);
                        }
                    }
                }

                using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
                {
                    // The order of these checks gives G_KEY_FRET priority: if both keys are
                    // present, mode 1 is used. Mode 2 is used only for the other key alone, and
                    // mode 0 when neither is present.
                    if (benefitsInChargeCode.Contains(bll.G_KEY_FRET()))
                        tbl = bll.PayrollBlanketPreviewRecordset(1, Year.PayrollYear, chargecodestring, grossAmount);
                    else if (benefitsInChargeCode.Contains(bll.G_KEY_RRET()))
                        tbl = bll.PayrollBlanketPreviewRecordset(2, Year.PayrollYear, chargecodestring, grossAmount);
                    else tbl = bll.PayrollBlanketPreviewRecordset(0, Year.PayrollYear, chargecodestring, grossAmount);
                }

                // Each preview row is matched to grid rows by Paye_Autoinc_key. Grid rows with no
                // match keep their amounts.
                foreach (DataRow row in tbl.Rows)
                {
                    foreach (Row setrow in flxEdit.Rows)
                    {
                        if (setrow.Index != 0)
                        {
                            if (row["Paye_Autoinc_key"].ToString() == setrow["Paye_Autoinc_key"].ToString())
                            {
                                // Column 2 gets the display text and column 15 the value parsed
                                // back from it. For example, an EncumAmt of 1234.5 becomes
                                // "1,234.50" in column 2 and 1234.50 in column 15.
                                setrow[2] = decimal.Parse(row["EncumAmt"].ToString()).ToString("#,##0.00");
                                setrow[15] = decimal.Parse(setrow[2].ToString());
                            }
                        }
                    }
                }

                SetNegativesRed();
                return;
            }
            catch (Exception ex)
            {
                btnRecalcBenefits.Enabled = true;
                Cursor.Current = Cursors.Default;
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred recalculating benefits, please try again. Error Message: " + ex.Message);
                return;
            }
            finally
            {
                // Re-enables the button and restores the cursor on both the success and failure
                // paths.
                btnRecalcBenefits.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Takes the PO and Fund from the row still selected in the hidden flxView and passes all
        /// of flxEdit to UpdateExistingBlanket. With no selection nothing is saved, but the view
        /// still reloads through ArrangePage(0).
        /// </summary>
        private void btnSaveChanges_Click(object sender, EventArgs e)
        {
            try
            {
                using (PayrollBLL bll = new PayrollBLL(Logger, DataAccess))
                {
                    var toprow2 = this.flxView.Selection.TopRow;
                    if (toprow2 > -1)
                    {
                        Row row = this.flxView.Rows[toprow2];
                        bll.UpdateExistingBlanket(flxEdit, Year.PayrollYear, int.Parse(row["Fund"].ToString()), int.Parse(row["PO"].ToString()));
                    }

                    ArrangePage(0);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred saving your changes, please try again. Error Message: " + ex.Message);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            ArrangePage(2);
        }

        /// <summary>
        /// Only switches back to the list view; flxView is not reloaded, and flxEdit is rebound the
        /// next time edit mode opens.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            pnlEdit.Visible = false;
            this.btnCloseAllBlankets.Visible = true;
            this.Text = $"Display All Blanket Payroll Encumbrances for Fiscal Year {Year.PayrollYear}";
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            ArrangePage(1);
        }

        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            // On cloud installs the grid prints without the preview dialog.
            if (CYBELIO.Trends.Data.modSettings.IsOnCloud)
                flxView.PrintGrid($"Blankets FY {Year.PayrollYear}", PrintGridFlags.FitToPageWidth);
            else
                flxView.PrintGrid($"Blankets FY {Year.PayrollYear}", (PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPreviewDialog));
        }

        /// <summary>
        /// Sets every data row's edit amount to its column 3 value, writing the display text to
        /// column 2 and the number to column 15. Afterwards column 2 equals column 3, so
        /// SetNegativesRed leaves no flxEdit row pink. Rows whose column 3 cannot be parsed are
        /// skipped.
        /// </summary>
        private void btnCloseBlanket_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Row row in flxEdit.Rows)
                {
                    if (row.Index == 0)
                    {
                        continue;
                    }
                    try
                    {
                        row[2] = decimal.Parse(row[3].ToString()).ToString("#,##0.00");
                        row[15] = decimal.Parse(row[3].ToString());
                    }
                    catch (Exception)
                    {
                    }
                }
                SetNegativesRed();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// An invalid column 2 entry is replaced by "0.00" and the handler returns before
        /// reformatting. A valid entry such as "1234.5" is rewritten as "1,234.50", and the
        /// highlighting is then refreshed.
        /// </summary>
        private void flxEdit_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Col == 2)
            {
                if (!ValidateDecimal(flxEdit.GetData(e.Row, e.Col).ToString()))
                {
                    flxEdit[e.Row, e.Col] = "0.00";
                    MessageBox.Show("That value was invalid either due to length or characters please provide another value.", "Blanket PO");
                    return;
                }
            }
            flxEdit[e.Row, e.Col] = decimal.Parse(flxEdit.GetData(e.Row, e.Col).ToString()).ToString("#,##0.00");
            SetNegativesRed();
        }

        /// <summary>
        /// Called by the resize helper after each resize to re-fit the auto-sized columns of both
        /// grids and reapply the row highlighting.
        /// </summary>
        private void ResizeCustom()
        {
            flxView.AutoSizeCol(1);
            flxView.AutoSizeCol(3);
            flxView.AutoSizeCol(4);
            flxView.AutoSizeCol(5);
            flxView.AutoSizeCol(6);

            flxEdit.AutoSizeCol(2);
            flxEdit.AutoSizeCol(3);
            flxEdit.AutoSizeCol(4);

            flxView.AutoSizeCol(1);
            flxView.AutoSizeCol(3);
            flxView.AutoSizeCol(4);
            flxView.AutoSizeCol(5);
            flxView.AutoSizeCol(6);
            SetNegativesRed();
        }

        /// <summary>
        /// Clicking the header of column 4, 5 or 6 cancels the built-in sort and instead sorts by
        /// hidden column 7, 8 or 9 respectively. Other columns sort normally.
        /// </summary>
        private void flxView_BeforeSort(object sender, SortColEventArgs e)
        {
            switch (e.Col)
            {
                case 4:
                    e.Cancel = true;
                    flxView.Sort(e.Order, 7);
                    break;
                case 5:
                    e.Cancel = true;
                    flxView.Sort(e.Order, 8);
                    break;
                case 6:
                    e.Cancel = true;
                    flxView.Sort(e.Order, 9);
                    break;
            }
            SetNegativesRed();
        }

        /// <summary>
        /// Double-clicking a row opens the edit panel for it, the same as the Edit button.
        /// </summary>
        private void flxView_DoubleClick(object sender, EventArgs e)
        {
            ArrangePage(2);
        }

        /// <summary>
        /// Column 2 sorts by hidden column 15, which recalculation and Close All Amounts keep in
        /// step with it. Column 3 sorts by column 14 and column 4 by column 13.
        /// </summary>
        private void flxEdit_BeforeSort(object sender, SortColEventArgs e)
        {
            switch (e.Col)
            {
                case 4:
                    e.Cancel = true;
                    flxEdit.Sort(e.Order, 13);
                    break;
                case 2:
                    e.Cancel = true;
                    flxEdit.Sort(e.Order, 15);
                    break;
                case 3:
                    e.Cancel = true;
                    flxEdit.Sort(e.Order, 14);
                    break;
            }
            SetNegativesRed();
        }
    }
}
