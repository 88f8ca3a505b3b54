/*
 * Prints the budget levels of one fiscal year. The constructor fixes whether primary or secondary
 * levels are used, reads the system settings and lists that kind of level, every one checked. The
 * Print click casts the checked items back to their model type and builds a table from them. It
 * passes the table to one of four RequisitionDoc render methods, picked by level kind and the
 * Summary or Detail choice. The theme handler is added when the form is built and removed when it
 * closes.
 */
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Utils;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TrendsRequisitions.Reports;

namespace TrendsRequisitions.Forms
{
    /// <summary>
    /// Chooses the primary or secondary budget levels of a fiscal year and prints their budget
    /// report, as a summary or in detail, through RequisitionDoc. Opened from the main form's
    /// print menu (primary level budget, secondary level budget).
    /// </summary>
    public partial class FrmSelectPrint : Form
    {
        /// <summary>
        /// Picks the level list, the captions and the render methods, and stays fixed for the life
        /// of the form.
        /// </summary>
        public enum ReportingType
        {
            Primary,
            Secondary
        }

        public FrmSelectPrint(IBusinessLogic businessLogic, ReportingType report, int year, int passId)
        {
            InitializeComponent();

            this.BusinessLogic = businessLogic;
            this.DataAccess = businessLogic.DataAccess;
            this.Logger = businessLogic.Logger.ForContext<FrmSelectPrint>();
            this.ReportType = report;
            this.FiscalYear = year;
            this.PassId = passId;

            this.Text = report == ReportingType.Primary ? "Print Primary Level Budget" : "Print Secondary Level Budget";
            this.grpLevels.Text = report == ReportingType.Primary ? "Primary Levels" : "Secondary Levels";

            GlobalVars.ThemeChanged += SetTheme;
            SetTheme();

            try
            {
                // Both loads share one handler, so a failure in the settings skips the level list
                // and leaves it empty.
                FillSystemSettings();
                FillLevels();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "FillLevels(): Error loading the budget levels.");
                MessageBox.Show("Error loading the budget levels: " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private ReportingType ReportType { get; }
        private int FiscalYear { get; }
        private int PassId { get; }
        /// <summary>
        /// Set by FillSystemSettings and handed to RequisitionDoc when printing.
        /// </summary>
        private SystemInfoModel SystemInfoProp { get; set; }

        private void SetTheme()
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

        private void FillSystemSettings()
        {
            using (GeneralLookupsBLL bll = new(Logger, DataAccess))
            {
                // Each row overwrites the last, so the final one returned is kept; with no rows
                // the property stays null.
                foreach (SystemInfoModel q in bll.GetSystemSettings())
                {
                    SystemInfoProp = q;
                }
            }
        }

        /// <summary>
        /// Lists the levels that have a budget in the fiscal year, all of them checked.
        /// </summary>
        private void FillLevels()
        {
            lstLevels.Items.Clear();
            using (var bll = new BudgetBLL(Logger, DataAccess, FiscalYear))
            {
                // Each list is cast to object so the two branches share one type. The items keep
                // their model type, which btnPrint_Click relies on when it casts them back.
                IEnumerable<object> levels = ReportType == ReportingType.Primary
                    ? bll.PrimaryFillYear().Cast<object>()
                    : bll.SecondaryFillYear().Cast<object>();
                foreach (object level in levels)
                {
                    // Adding with true checks each level, so printing without changes covers every
                    // level listed for the year.
                    lstLevels.Items.Add(level, true);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Renders the chosen report for the checked levels.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // An empty selection stops here before any report is built; with no levels listed at
            // all, this check always stops the print.
            if (lstLevels.CheckedItems.Count == 0)
            {
                MessageBox.Show("Please select at least one level.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool pageBreak = chkPageBreak.Checked;
                // The document is disposed when the try block ends, after the chosen render call
                // returns.
                using var doc = new RequisitionDoc(BusinessLogic, SystemInfoProp);
                if (ReportType == ReportingType.Primary)
                {
                    // The cast matches the type PrimaryFillYear produced, and the checked models
                    // are turned into the table the renderer takes.
                    DataTable table = lstLevels.CheckedItems.Cast<BudgetPrimaryLevelModel>().ToDataTable();
                    // Summary is checked by default, so Detail is used only when chosen; page
                    // breaks follow the check box read above.
                    if (rdoDetail.Checked)
                        doc.RenderPrimaryLevelDetail(table, FiscalYear, PassId, pageBreak);
                    else
                        doc.RenderPrimaryLevelSummary(table, FiscalYear, PassId, pageBreak);
                }
                else
                {
                    DataTable table = lstLevels.CheckedItems.Cast<BudgetSecondaryLevelModel>().ToDataTable();
                    if (rdoDetail.Checked)
                        doc.RenderSecondaryLevelDetail(table, FiscalYear, PassId, pageBreak);
                    else
                        doc.RenderSecondaryLevelSummary(table, FiscalYear, PassId, pageBreak);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "btnPrint_Click(): Error printing the budget levels.");
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void FrmSelectPrint_FormClosed(object sender, FormClosedEventArgs e)
        {
            GlobalVars.ThemeChanged -= SetTheme;
        }
    }
}
