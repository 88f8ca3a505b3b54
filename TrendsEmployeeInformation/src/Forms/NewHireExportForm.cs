/*
 * Exports new hires for a chosen date range to a CSV file. The click handler checks that the from
 * date is not after the to date, then gets the export lines from EmployeeInformationBLL. If there
 * are any, it writes them to the export documents folder. On the cloud it also copies the file to
 * the outbound folder; otherwise it offers to open the export folder. The form joins the global
 * ThemeChanged event when it loads and leaves it in Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.TrendsGlobals;
using C1.Win.C1Themes;
using Microsoft.VisualBasic;
using Serilog;

namespace TrendsEmployeeInformation.Forms
{
    /// <summary>
    /// The new hire export file (Tools › New Hire Export File): one comma-separated line per
    /// employee hired between the two dates, written to the default Trends save path (or to the
    /// browser when on the cloud), as the EEO export writes its file.
    /// </summary>
    public class NewHireExportForm : Form
    {
        private readonly IBusinessLogic businessLogic;
        private readonly ILogger logger;

        private IContainer components;
        private C1ThemeController c1ThemeController1;
        private Label lblDateFrom;
        private Label lblDateTo;
        private DateTimePicker dtpDateFrom;
        private DateTimePicker dtpDateTo;
        private Button btnCreateExport;
        private Button btnExit;

        public NewHireExportForm(IBusinessLogic businessLogic)
        {
            InitializeComponent();
            this.businessLogic = businessLogic;
            // The logger is scoped to this form's type, so its entries carry this form as their
            // source context.
            logger = businessLogic.Logger.ForContext<NewHireExportForm>();
        }

        private string filePath
        {
            get
            {
                // Evaluated on every read, so the write and the later folder opening each call
                // GetDocsFolder again.
                return modSettings.GetDocsFolder(modSettings.ExportFileType.Export, modSettings.ValidationOptions.EnsurePathExists, modSettings.InvalidPathOptions.UserDefaultPath).DocPath;
            }
        }

        private string cloudOutBound
        {
            get
            {
                // Only read when modSettings.IsOnCloud is true, as the destination of the copy.
                return modSettings.GetDocsFolder(modSettings.ExportFileType.OutBound, modSettings.ValidationOptions.EnsurePathExists, modSettings.InvalidPathOptions.UserDefaultPath).DocPath;
            }
        }

        /// <summary>
        /// The system id padded to three digits and the two dates, e.g.
        /// "NewHire_Export_007_07012024_07312024.csv".
        /// </summary>
        private string fileName
        {
            get
            {
                // Reads both pickers on every access. A SysIdNum of 7 becomes "007", while 1234
                // stays "1234" because PadLeft never shortens.
                return "NewHire_Export_" + GlobalVars.SysIdNum.ToString().PadLeft(3, '0') + "_" + dtpDateFrom.Value.ToString("MMddyyyy") + "_" + dtpDateTo.Value.ToString("MMddyyyy") + ".csv";
            }
        }

        private void NewHireExportForm_Load(object sender, EventArgs e)
        {
            // The handler is removed again in Dispose, so the global event does not keep a closed
            // form alive.
            GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        private void btnCreateExport_Click(object sender, EventArgs e)
        {
            // Comparing only the Date parts ignores the pickers' time of day; equal dates are
            // allowed and export a single day.
            if (dtpDateFrom.Value.Date > dtpDateTo.Value.Date)
            {
                Interaction.MsgBox("The from date must not be after the to date.", MsgBoxStyle.Information, "New Hire Export");
                return;
            }

            try
            {
                // The finally block restores the cursor, also after the early return when there
                // are no lines.
                Cursor = Cursors.WaitCursor;
                List<string> lines;
                // ToList runs inside the using, so the lines are fully read before the BLL is
                // disposed. The dates go in as culture-dependent short date strings.
                using (var empInfo = new EmployeeInformationBLL(logger, businessLogic.DataAccess))
                    lines = empInfo.GetNewHireExportLines(dtpDateFrom.Value.ToShortDateString(), dtpDateTo.Value.ToShortDateString()).ToList();
                // With no lines, no file is written and the user is only told so.
                if (lines.Count == 0)
                {
                    Interaction.MsgBox("No employees were hired between these dates.", MsgBoxStyle.Information, "New Hire Export");
                    return;
                }

                string path = System.IO.Path.Combine(filePath, fileName);
                // Overwrites any earlier export with the same system id and dates.
                System.IO.File.WriteAllLines(path, lines);
                if (modSettings.IsOnCloud)
                {
                    // The final true overwrites a file of the same name already in the outbound
                    // folder.
                    System.IO.File.Copy(path, System.IO.Path.Combine(cloudOutBound, fileName), true);
                    Interaction.MsgBox("Your file has been saved to your browser.", MsgBoxStyle.Information, "New Hire Export");
                }
                else if (Interaction.MsgBox("Your file has been saved to your default trends save path with the name: " + fileName +
                    ", would you like to browse to the file?", MsgBoxStyle.YesNo | MsgBoxStyle.Information, "New Hire Export") == MsgBoxResult.Yes)
                {
                    // Opens the export folder, not the file itself.
                    Process.Start(filePath);
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, not the stack trace; BLL, write and copy errors all
                // end here.
                logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred creating the new hire export file, please try again. Error Message: " + ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void setTheme()
        {
            try
            {
                // A failure to apply the theme is ignored, so it never stops the form from
                // loading.
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                GlobalVars.ThemeChanged -= setTheme;
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The from picker starts on the first day of the current month and the to picker on today.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController(this.components);
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.btnCreateExport = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // lblDateFrom
            this.lblDateFrom.Location = new System.Drawing.Point(12, 17);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(90, 17);
            this.lblDateFrom.Text = "Hired From";
            // dtpDateFrom
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(108, 14);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(120, 20);
            this.dtpDateFrom.Value = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
            // lblDateTo
            this.lblDateTo.Location = new System.Drawing.Point(12, 47);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(90, 17);
            this.lblDateTo.Text = "Hired To";
            // dtpDateTo
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateTo.Location = new System.Drawing.Point(108, 44);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(120, 20);
            this.dtpDateTo.Value = System.DateTime.Today;
            // btnCreateExport
            this.btnCreateExport.Location = new System.Drawing.Point(12, 82);
            this.btnCreateExport.Name = "btnCreateExport";
            this.btnCreateExport.Size = new System.Drawing.Size(120, 30);
            this.btnCreateExport.Text = "&Create Export";
            this.btnCreateExport.UseVisualStyleBackColor = true;
            this.btnCreateExport.Click += new System.EventHandler(this.btnCreateExport_Click);
            // btnExit
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(148, 82);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 30);
            this.btnExit.Text = "E&xit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // NewHireExportForm
            this.AcceptButton = this.btnCreateExport;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(244, 126);
            this.Controls.Add(this.lblDateFrom);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.btnCreateExport);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewHireExportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Hire Export File";
            this.Load += new System.EventHandler(this.NewHireExportForm_Load);
            this.ResumeLayout(false);
        }
    }
}
