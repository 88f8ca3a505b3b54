/*
 * Load lists the payroll years. Each check change on a year rebuilds the group list from the years
 * now checked. Search joins the checked years and the checked groups' PayrollKey values into
 * comma-separated lists, binds the query result to the grid, and enables Export only when the grid
 * holds data rows. Export turns the bound DataTable into tab-delimited lines with ExportLines,
 * writes them to a file named after the checked years in the reports folder, and opens that
 * folder. Theme changes are followed until the form is disposed.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using C1.Win.C1FlexGrid;
using C1.Win.C1Themes;
using Serilog;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TrendsPayrollAuthorization.Forms
{
    /// <summary>
    /// The American Fidelity export screen, opened from MainForm's Export Data Files menu. Written
    /// from its callers and from the query it is made for (PayrollBLL.GetAmericanFidelityExportInformation,
    /// which takes the payroll groups and the fiscal years as comma-separated lists): the user checks
    /// fiscal years and the payroll groups of those years, Search shows the insured employees'
    /// deduction lines, and Export writes them tab-delimited to the reports folder, like the
    /// census export of the same menu.
    /// </summary>
    public class AmericanFidelityExportForm : Form
    {
        private IContainer components;
        private Label lblYears;
        private CheckedListBox clbYears;
        private Label lblGroups;
        private CheckedListBox clbGroups;
        private Button btnSearch;
        private Button btnExport;
        private Button btnExit;
        private C1FlexGrid flxExport;
        private C1ThemeController c1ThemeController1;

        public AmericanFidelityExportForm(IBusinessLogic businessLogic)
        {
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            InitializeComponent();
            GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        private ILogger Logger { get; }
        private IDataAccess DataAccess { get; }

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

        private void AmericanFidelityExportForm_Load(object sender, EventArgs e)
        {
            try
            {
                using (var bll = new PayrollBLL(Logger, DataAccess))
                {
                    // The years are added as their PayrollYear values, which FillGroups and Search
                    // cast back to int; a value of any other type would make those casts throw.
                    foreach (var year in bll.GetPayrollYearList())
                        clbYears.Items.Add(year.PayrollYear);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading the American Fidelity export screen, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// The payroll groups listed are those of the checked fiscal years.
        /// </summary>
        private void clbYears_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before CheckedItems reflects the change, so the refill is posted to
            // run afterwards and sees the new set of checked years.
            BeginInvoke(new Action(FillGroups));
        }

        private void FillGroups()
        {
            try
            {
                // Clearing the list drops every group check, so groups must be checked again after
                // any change to the years.
                clbGroups.Items.Clear();
                using (var bll = new PayrollBLL(Logger, DataAccess))
                {
                    foreach (int year in clbYears.CheckedItems)
                        foreach (var group in bll.GetPayrollGroupsByYear(year))
                            clbGroups.Items.Add(group);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading the payroll groups, please try again. Error Message: " + ex.Message);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (clbYears.CheckedItems.Count == 0 || clbGroups.CheckedItems.Count == 0)
            {
                MessageBox.Show("Please check at least one fiscal year and one payroll group.", "American Fidelity Export");
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // For example, with 2023 and 2024 checked, years is "2023,2024"; groups is built
                // the same way from the PayrollKey values.
                string years = string.Join(",", clbYears.CheckedItems.Cast<int>());
                string groups = string.Join(",", clbGroups.CheckedItems.Cast<PayrollGroupModel>().Select(g => g.PayrollKey));
                using (var bll = new PayrollBLL(Logger, DataAccess))
                {
                    flxExport.DataSource = bll.GetAmericanFidelityExportInformation(groups, years);
                }
                flxExport.AutoSizeCols();
                // Rows.Fixed counts the header rows, so Export is enabled only when at least one
                // data row is present; a later search with no rows disables it again.
                btnExport.Enabled = flxExport.Rows.Count > flxExport.Rows.Fixed;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An error occurred reading the American Fidelity information. " + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is written when the grid isn't bound to a DataTable.
                var table = flxExport.DataSource as DataTable;
                if (table == null) return;
                var path = modSettings.GetDocsFolder(modSettings.ExportFileType.Reports,
                    modSettings.ValidationOptions.CreateFile, modSettings.InvalidPathOptions.MyDocuments).DocPath;
                // The name uses the years checked now, not those of the last search; with 2023 and
                // 2024 checked the file is Amer.Fidelity_Export_2023_2024.txt. WriteAllLines
                // replaces any existing file of that name.
                var fileName = Path.Combine(path, "Amer.Fidelity_Export_" + string.Join("_", clbYears.CheckedItems.Cast<int>()) + ".txt");
                File.WriteAllLines(fileName, ExportLines(table));
                MessageBox.Show("Your file has been saved to your default trends path, we will now open a folder to the file.", "American Fidelity Export");
                // Opens the folder itself rather than the file.
                Process.Start(path);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An error occurred producing your American Fidelity File. " + ex.Message);
            }
        }

        /// <summary>
        /// A header line of the column names, then one line a row, tab-delimited; dates as MM/dd/yyyy.
        /// </summary>
        internal static string[] ExportLines(DataTable table)
        {
            // One more slot than there are rows, for the header; an empty table gives only the
            // header line.
            var lines = new string[table.Rows.Count + 1];
            lines[0] = string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            for (int i = 0; i < table.Rows.Count; i++)
                lines[i + 1] = string.Join("\t", table.Rows[i].ItemArray.Select(x => x is DateTime d ? d.ToString("MM/dd/yyyy") : Convert.ToString(x)));
            return lines;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removes the handler from the static ThemeChanged event so the disposed form is
                // no longer held or themed.
                GlobalVars.ThemeChanged -= setTheme;
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblYears = new Label();
            this.clbYears = new CheckedListBox();
            this.lblGroups = new Label();
            this.clbGroups = new CheckedListBox();
            this.btnSearch = new Button();
            this.btnExport = new Button();
            this.btnExit = new Button();
            this.flxExport = new C1FlexGrid();
            this.c1ThemeController1 = new C1ThemeController();
            ((ISupportInitialize)(this.flxExport)).BeginInit();
            this.SuspendLayout();
            // 
            // lblYears
            // 
            this.lblYears.Location = new System.Drawing.Point(12, 9);
            this.lblYears.Name = "lblYears";
            this.lblYears.Size = new System.Drawing.Size(200, 24);
            this.lblYears.Text = "Fiscal Years:";
            // 
            // clbYears
            // 
            this.clbYears.CheckOnClick = true;
            this.clbYears.Location = new System.Drawing.Point(12, 36);
            this.clbYears.Name = "clbYears";
            this.clbYears.Size = new System.Drawing.Size(200, 130);
            this.clbYears.TabIndex = 0;
            this.clbYears.ItemCheck += new ItemCheckEventHandler(this.clbYears_ItemCheck);
            // 
            // lblGroups
            // 
            this.lblGroups.Location = new System.Drawing.Point(224, 9);
            this.lblGroups.Name = "lblGroups";
            this.lblGroups.Size = new System.Drawing.Size(380, 24);
            this.lblGroups.Text = "Payroll Groups:";
            // 
            // clbGroups
            // 
            this.clbGroups.CheckOnClick = true;
            this.clbGroups.Location = new System.Drawing.Point(224, 36);
            this.clbGroups.Name = "clbGroups";
            this.clbGroups.Size = new System.Drawing.Size(380, 130);
            this.clbGroups.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(620, 36);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(120, 31);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // btnExport
            // 
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(620, 73);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(120, 31);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(620, 135);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(120, 31);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // flxExport
            // 
            this.flxExport.AllowEditing = false;
            this.flxExport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.flxExport.Location = new System.Drawing.Point(12, 178);
            this.flxExport.Name = "flxExport";
            this.flxExport.Size = new System.Drawing.Size(960, 370);
            this.flxExport.TabIndex = 5;
            // 
            // AmericanFidelityExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 560);
            this.Controls.Add(this.flxExport);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.clbGroups);
            this.Controls.Add(this.lblGroups);
            this.Controls.Add(this.clbYears);
            this.Controls.Add(this.lblYears);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AmericanFidelityExportForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "American Fidelity Export";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new EventHandler(this.AmericanFidelityExportForm_Load);
            ((ISupportInitialize)(this.flxExport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
