/*
 * Shows one grid that works in one of two modes chosen by purposeCode. In mode 1 it lists
 * vendor-name rules for the selected year and lets the user add rules through a hidden panel of
 * linked combo boxes. In mode 2 it lists balance entries for the year, with Add hidden and Delete
 * shown only for one user ID. The constructor stores its dependencies, applies the theme, then
 * calls SetControls, which fills the combos (mode 1), loads the grid through formatGrid and shows
 * the form. Save and Delete both reload the grid by calling formatGrid again, and each data call
 * opens its own BLL in a using block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using C1.Win.C1FlexGrid;
using Serilog;
using Serilog.Core;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Data;
using CYBELIO.Winforms;

namespace TrendsFinancialReports.Forms
{
    public partial class AddEditDeleteMultiUseForm : Form
    {
        public AddEditDeleteMultiUseForm(IBusinessLogic businesslogic, string year, int purposecode)
        {
            BusinessLogic = businesslogic;
            DataAccess = businesslogic.DataAccess;
            Logger = businesslogic.Logger;
            purposeCode = purposecode;
            SelectedYear = year;
            InitializeComponent();

            // Subscribing keeps the theme in step when it is changed later; the direct call
            // applies the current theme now.
            GlobalVars.ThemeChanged += setTheme;
            setTheme();

            TopMost = false;

            // Must run after InitializeComponent and after purposeCode and SelectedYear are set,
            // because it reads both and touches the controls. It also shows the form, so
            // constructing the form displays it.
            SetControls();
        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private int purposeCode { get; set; }
        private string SelectedYear { get; set; }
        /// <summary>
        /// Set in the Load handler as the baseline size (921x611 at the current location);
        /// l_ControlList holds each control's original size for the resize routines.
        /// </summary>
        private Rectangle originalFormSize;
        private List<ControlItem> l_ControlList = new List<ControlItem>();

        /// <summary>
        /// Any exception from assigning the theme name is written to the console and swallowed, so
        /// a bad theme cannot break construction or the ThemeChanged event.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
  

        private void SetControls()
        {

            // For any purposeCode other than 1 or 2, neither branch runs and formatGrid does
            // nothing, so the grid stays empty.
            if (purposeCode == 1)
            {
                // Order matters: the project list is queried with the year combo's text, and the
                // encumbrance list with the year and the selected fund, so the year must be filled
                // first.
                fillYearComboVend();
                fillProjectComboVend();
                // Binding the fund DataSource raises SelectedIndexChanged, which already fills the
                // encumbrance combo. Selecting its first item in turn fills the check combo,
                // giving the cascade fund, encumbrance, check.
                fillFundComboVend();
                fillEncumComboVend();
            }
            else if (purposeCode == 2)
            {
                gridAddEdit.Size = new System.Drawing.Size(874, 494);
                btnDelete.Visible = GlobalVars.UserID == 32;
                // When Delete is hidden, Print moves into Delete's slot so there is no gap.
                btnPrint.Location = GlobalVars.UserID == 32 ? btnPrint.Location : btnDelete.Location;
                btnDelete.Text = "Delete Selected Entry";
                this.Text = "View Federal Report Entries";
                btnAdd.Visible = false;
            }

            formatGrid();

            this.Show();
            // Lets the newly shown form paint before the constructor returns.
            Application.DoEvents();
        }

        private void fillYearComboVend()
        {
            try
            {
                using (var GeneralLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    cboYearAddVend.DataSource = GeneralLookupsBLL.GetYearList();
                    cboYearAddVend.DisplayMember = "Text";
                    cboYearAddVend.ValueMember = "ACTR_year";
                }

                // Selects the item whose ACTR_year text equals SelectedYear and locks the combo,
                // so new rules always use that year. If no item matches, the combo stays enabled
                // on its default item.
                for (int i = 0; i <= cboYearAddVend.Items.Count - 1; i++)
                {
                    if (SelectedYear == (((CYBELIO.Trends.Data.Models.LookupModels.YearListModel)(this.cboYearAddVend.Items[i])).ACTR_year).ToString())
                    {
                        cboYearAddVend.SelectedIndex = i;
                        cboYearAddVend.Enabled = false ;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Error filling year list.");
            }
        }

        private void fillProjectComboVend()
        {
            try
            {
                using (var GeneralLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    // Keyed by the year combo's text. On an empty list, SelectedIndex = 0 throws;
                    // the catch logs it and the combo stays empty.
                    var projectList = GeneralLookupsBLL.GetUsedProjectList(cboYearAddVend.Text);
                    this.cboProjAddVend.Items.AddRange(projectList.Cast<object>().ToArray());
                    cboProjAddVend.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Error filling project list.");
            }
        }

        private void fillFundComboVend()
        {
            try
            {
                using (var GeneralLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    // int.Parse throws on a non-numeric year; the catch logs it and leaves the
                    // fund combo unbound.
                    cboFundAddVend.DataSource = GeneralLookupsBLL.GetFundList(DimensionType.General, int.Parse(SelectedYear));
                    cboFundAddVend.DisplayMember = "ACID_id_number";
                    cboFundAddVend.ValueMember = "ACID_id_number";
                 
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Error filling fund list.");
            }
        }

        private void fillEncumComboVend()
        {
            try
            {
                // Cleared first because this runs again on every fund change, so only the current
                // fund's orders remain listed.
                this.cboEncAddVend.Items.Clear();

                using (var GeneralLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    // If no fund is selected, SelectedValue is null and ToString throws; the catch
                    // logs it.
                    var encumList = GeneralLookupsBLL.PurchaseOrderListFundYear(cboYearAddVend.Text, cboFundAddVend.SelectedValue.ToString());
                    this.cboEncAddVend.Items.AddRange(encumList.Cast<object>().ToArray());
                    // Setting the index raises cboEncAddVend_SelectedIndexChanged, which refills
                    // the check combo for this order.
                    cboEncAddVend.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Error filling encumbrance list.");
            }
        }

        private void FillCheckNumberCombo()
        {
            try
            {
                // Cleared on every encumbrance change so the list matches the current year, fund
                // and order.
                this.cboCheck.Items.Clear();

                using (var GeneralLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    var checkList = GeneralLookupsBLL.CheckListFundYearPO(cboYearAddVend.Text, cboFundAddVend.SelectedValue.ToString(), cboEncAddVend.Text.ToString());
                    this.cboCheck.Items.AddRange(checkList.Cast<object>().ToArray());
                    cboCheck.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Error filling check number list.");
            }
        }

        private void cboEncAddVend_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillCheckNumberCombo();
        }

        /// <summary>
        /// Used both for the first load and to reload after a save or delete, so the grid always
        /// reflects the stored data.
        /// </summary>
        private void formatGrid()
        {
            if (purposeCode == 1)
            {
                formatGridVend();
            }
            else if (purposeCode == 2)
            {
                formatGridFedBalances();
            }
        }

        private void formatGridVend()
        {
            try
            {
                using (var FinancialReportsBLL = new FinancialReportsBLL(Logger, DataAccess))
                {
                    // Column indexes below assume the layout of the returned table. Columns 0 and
                    // 1 are hidden, and column 1 still supplies the key that btnDelete_Click
                    // reads.
                    gridAddEdit.DataSource = FinancialReportsBLL.GetTableFEDR_VendNamesLookup(SelectedYear);
                    gridAddEdit.Redraw = false;

                    gridAddEdit.Cols[0].Visible = false;
                    gridAddEdit.Cols[1].Visible = false;

                    gridAddEdit.Cols[2].TextAlign = TextAlignEnum.LeftTop;
                    gridAddEdit.Cols[3].TextAlign = TextAlignEnum.LeftTop;
                    gridAddEdit.Cols[4].TextAlign = TextAlignEnum.LeftTop;
                    gridAddEdit.Cols[5].TextAlign = TextAlignEnum.LeftTop;

                    gridAddEdit.AutoSizeCol(2);
                    gridAddEdit.AutoSizeCol(3);
                    gridAddEdit.AutoSizeCol(6);
                    gridAddEdit.AutoSizeCol(7);

                    // Both star widths are 1*, so columns 4 and 5 split the remaining width
                    // equally.
                    gridAddEdit.Cols[4].StarWidth = "1*";
                    gridAddEdit.Cols[5].StarWidth = "1*";

                    // ListBox mode allows several rows to be selected, and btnDelete_Click removes
                    // every one of them.
                    gridAddEdit.SelectionMode = SelectionModeEnum.ListBox;
                    gridAddEdit.Redraw = true;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Error formating grid.");
            }
        }

        private void formatGridFedBalances()
        {
            try
            {
                using (var FinancialReportsBLL = new FinancialReportsBLL(Logger, DataAccess))
                {
                    gridAddEdit.DataSource = FinancialReportsBLL.GetTableFEDR_BalsByYear(SelectedYear);
                    gridAddEdit.Redraw = false;

                    gridAddEdit.Cols[0].Visible = false;
                    gridAddEdit.Cols[1].Visible = false;

                    gridAddEdit.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
                    gridAddEdit.Cols[3].TextAlign = TextAlignEnum.LeftCenter;

                    // Columns 2 to 8 are sized with the same calls that ResizeCustom repeats after
                    // each resize.
                    gridAddEdit.AutoSizeCol(2, 20);
                    gridAddEdit.AutoSizeCol(3, 20);
                    gridAddEdit.AutoSizeCol(4, 20);
                    gridAddEdit.AutoSizeCol(5, 20);
                    gridAddEdit.AutoSizeCol(6, 20);
                    gridAddEdit.AutoSizeCol(7, 20);
                    gridAddEdit.AutoSizeCol(8, 20);

                    gridAddEdit.Cols[9].Visible = false;

                    // Column 9 is hidden, so ExtendLastCol stretches the last visible column to
                    // fill the grid width.
                    gridAddEdit.ExtendLastCol = true;
                    gridAddEdit.SelectionMode = SelectionModeEnum.ListBox;

                    gridAddEdit.Redraw = true;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Error formating grid.");
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

            // Formats today's date as, for example, 03-07-2024, for the "Printed on" footer.
            var currentTime = string.Format("{0:MM-dd-yyyy}", DateTime.Now);
            var Document = gridAddEdit.PrintParameters.PrintDocument;
            Document.DefaultPageSettings.Landscape = true;
            Document.DefaultPageSettings.Margins.Left = 50;
            Document.DefaultPageSettings.Margins.Right = 50;
            gridAddEdit.PrintParameters.HeaderFont = new Font("Arial", (float)14, FontStyle.Bold);
            gridAddEdit.PrintParameters.FooterFont = new Font("Arial", (float)10, FontStyle.Regular);

            // In cloud mode FitToPageWidth is left out; both paths open a preview dialog with the
            // same header and footer.
            if (modSettings.IsOnCloud)
            {
                gridAddEdit.PrintGrid($"Federal Reporting Ranges {SelectedYear}", PrintGridFlags.ShowPreviewDialog, $"Federal Reporting Ranges {SelectedYear}", "Printed on " + currentTime);
            }
            else
            {
                gridAddEdit.PrintGrid($"Federal Reporting Ranges {SelectedYear}", PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPreviewDialog, $"Federal Reporting Ranges {SelectedYear}", "Printed on " + currentTime);
            }
        }
        /// <summary>
        /// Runs after every resize in either mode, and re-sizes columns 2 to 8 the way
        /// formatGridFedBalances does.
        /// </summary>
        private void ResizeCustom()
        {
            this.gridAddEdit.AutoSizeCol(2, 20);
            this.gridAddEdit.AutoSizeCol(3, 20);
            this.gridAddEdit.AutoSizeCol(4, 20);
            this.gridAddEdit.AutoSizeCol(5, 20);
            this.gridAddEdit.AutoSizeCol(6, 20);
            this.gridAddEdit.AutoSizeCol(7, 20);
            this.gridAddEdit.AutoSizeCol(8, 20);

        }

        private void btnSaveAddVendor_Click(object sender, EventArgs e)
        {
            // Only spaces are removed before the check, so a name made of spaces alone is rejected
            // but one made of tabs is not.
            if (txtVendName.Text.Replace(" ", "") == "")
            {
                MessageBox.Show("A vendor name must be typed into the vendor text box.");
                return;
            }

            using (var FinancialReportsBLL = new FinancialReportsBLL(Logger, DataAccess))
            {
                // A check choice of "No Filter" is stored as "0". The other values are taken as
                // the combos' display text, and the fund as its selected value.
                FinancialReportsBLL.InsertEntryFEDR_vendNamesLookup(cboYearAddVend.Text, cboFundAddVend.SelectedValue.ToString(), cboEncAddVend.Text, txtVendName.Text, cboProjAddVend.Text, (cboCheck.Text == "No Filter" ? "0" : cboCheck.Text));
            }

            // Reloads the grid so the new rule appears, then hides the panel and re-enables Add,
            // as Cancel also does.
            formatGrid();
            this.pnlAddVendor.Visible = false;
            this.btnAdd.Enabled = true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.pnlAddVendor.Visible = true;
            // Disabling Add stops the panel from being opened again until Save or Cancel
            // re-enables it.
            this.btnAdd.Enabled = false;
            Application.DoEvents();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            using (var FinancialReportsBLL = new FinancialReportsBLL(Logger, DataAccess))
            {
                // One BLL instance serves every deletion. Each selected row is deleted by its
                // column 1 value, using the call for the current mode.
                foreach (Row r in this.gridAddEdit.Rows)
                {
                    if (r.Selected)
                    {
                        if (purposeCode == 1)
                        {
                            FinancialReportsBLL.DeleteEntryFEDR_vendNamesLookup(this.gridAddEdit.GetDataDisplay(r.Index, 1));
                        }
                        else if (purposeCode == 2)
                        {
                            FinancialReportsBLL.DeleteFEDR_BalsEntryByKey(this.gridAddEdit.GetDataDisplay(r.Index, 1));
                        }
                    }
                }
            }

            // Reloads the grid once, after all deletions, so removed rows disappear.
            formatGrid();
        }

        private void btnCancelAddVendor_Click(object sender, EventArgs e)
        {
            this.pnlAddVendor.Visible = false;
            btnAdd.Enabled = true;
        }

        private void cboFundAddVend_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillEncumComboVend();
        }

        private void AddEditDeleteMultiUseForm_Load(object sender, EventArgs e)
        {
            originalFormSize = new Rectangle(Location.X, Location.Y, 921, 611);
            // Must run first so l_ControlList holds the original sizes before the resize routines
            // read it.
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            // The returned task is discarded without awaiting, so Load carries on while the form
            // is shrunk for a smaller monitor.
            var _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
            CommonFormRoutines
                .EnableOptimizedResize(this,
                                        originalSize: originalFormSize,
                                        ListControlItems: l_ControlList,
                                        afterResizeAction: (form) =>
                                        {
                                            // Column widths are computed from content, so they are
                                            // redone after the form and controls are scaled.
                                            ResizeCustom();
                                        }
                                       );
        }
    }
}
