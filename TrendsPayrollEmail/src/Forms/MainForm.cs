/*
 * Drives the payroll email window: a tabbed form whose grids list employees, their checks and
 * check registers, and whose buttons email or print check stubs for the checked rows. Each send or
 * print handler scans column 0 of a grid for checked rows, turns each usable row into an
 * EmailBusinessDoc, and passes the list on to EmailDocs or to a background worker. The employee
 * tab sends synchronously while its tab is locked. The register tab stores the list in a shared
 * field, starts background workers and returns at once. The constructor reads user and SSN
 * settings, applies the theme, and runs the load steps before selecting the second tab page.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms;
using CYBELIO.Winforms.Classes;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid.Util;

namespace TrendsPayrollEmail.Forms
{
    public partial class MainForm : Form
    {
        private List<ControlItem> l_ControlList = new List<ControlItem>();
        private int CharacterCount = 0;
        private int CharacterCountTabW2;
        private System.Drawing.Rectangle originalFormSize;
        private int EmailsSent;
        /// <summary>
        /// Caption for every message box shown by this form, and the message text passed to the
        /// logger when construction fails.
        /// </summary>
        private readonly string MsgBoxTitle = "Payroll Email";
        /// <summary>
        /// Documents handed from btnTab2Email_Click to the background send; the click handler
        /// replaces the whole list on each send rather than adding to it.
        /// </summary>
        private List<EmailBusinessDoc> BackGroundWorkerList = new List<EmailBusinessDoc>();

        /// <summary>
        /// Times the register-tab send; btnTab2Email_Click replaces it with a fresh, started
        /// instance each time, so elapsed time always restarts from zero.
        /// </summary>
        private Stopwatch sw = new Stopwatch();

        /// <summary>
        /// The controls and components below are created by InitializeComponent, which the
        /// constructor calls before touching any of them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.TextBox txtTab4Message;
        private System.Windows.Forms.Label lblTab4Txt1;
        private System.Windows.Forms.ToolTip toolTip1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1Tab2Employees;
        private C1.Win.C1FlexGrid.C1FlexGrid c1Tab1Employee;
        private C1.Win.Calendar.C1DateEdit dtpReleaseDate;
        private C1.Win.C1Command.C1DockingTab c1TabEmail;
        private C1.Win.C1Command.C1DockingTabPage tabEmployee;
        private System.Windows.Forms.Button btnTab1Exit;
        private System.Windows.Forms.Label lblAstrisk1;
        private System.Windows.Forms.Button btnTab1Print;
        private System.Windows.Forms.Button btnTab1Email;
        private C1.Win.C1Command.C1DockingTabPage tabRegister;
        private System.Windows.Forms.Button btnTab2Exit;
        private System.Windows.Forms.Button btnTab2Save;
        private C1.Win.C1Command.C1DockingTabPage tabW2;
        private System.Windows.Forms.Panel pnlDDInfo;
        private System.Windows.Forms.Label lblACHSplitInfo;
        private System.Windows.Forms.Label lblDDinfo1;
        private System.Windows.Forms.Label lblNACHAInfo;
        private System.Windows.Forms.Label lblRoutingInfo;
        private System.Windows.Forms.TextBox txtACHSplitInfo;
        private System.Windows.Forms.TextBox txtDDinfo;
        private System.Windows.Forms.Button btnHideDD;
        private C1.Win.C1Command.C1DockingTabPage tabAdmin;
        private System.Windows.Forms.Button btnTab4Exit;
        private System.Windows.Forms.Label lblTab4Txt2;
        private System.Windows.Forms.Button btnTab4Edit;
        private System.Windows.Forms.TextBox txtTab4Display;
        private System.Windows.Forms.CheckBox chkTab4UseCybelio;
        private System.Windows.Forms.CheckBox chkTab4UseLeave;
        private System.Windows.Forms.Label lblTab4Txt5;
        private System.Windows.Forms.Label lblTab4Txt4;
        private System.Windows.Forms.TextBox txtTab1Email;
        private System.Windows.Forms.Label lblTab1Txt1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1Tab2Registers;
        private C1.Win.C1FlexGrid.C1FlexGrid c1Tab1Checks;
        private System.Windows.Forms.Label lblTab1Txt2;
        private System.Windows.Forms.Button btnTab2SendTest;
        private System.Windows.Forms.Button btnTab2Print;
        private System.Windows.Forms.Button btnTab2Email;
        private System.Windows.Forms.Label lblTab2Txt1;
        private System.Windows.Forms.Label lblTab2Txt3;
        private System.Windows.Forms.Button btnTab2UseDate;
        private System.Windows.Forms.Button btnTab1TestEmail;
        private System.Windows.Forms.Button btnTab1SaveEmail;
        private System.Windows.Forms.StatusStrip Strip1;
        private System.Windows.Forms.ToolStripStatusLabel Strip2Label1;
        private System.Windows.Forms.ToolStripStatusLabel Strip2Label2;
        private System.Windows.Forms.ToolStripStatusLabel Strip2Label4;
        private System.Windows.Forms.Label lblTab4Txt3;
        private System.Windows.Forms.TextBox txtTab4Port;
        private System.Windows.Forms.ToolStripStatusLabel Strip2Label6;
        private System.Windows.Forms.LinkLabel linkAtoF;
        private System.Windows.Forms.LinkLabel linkGtoL;
        private System.Windows.Forms.LinkLabel linkUtoZ;
        private System.Windows.Forms.LinkLabel linkRtoT;
        private System.Windows.Forms.LinkLabel linkMtoQ;
        private System.Windows.Forms.Label lblTab1TxtEmployeeId;
        private System.Windows.Forms.TextBox txtEmployeeSearch;
        private System.Windows.Forms.Label lblTab2Txt2;
        private System.Windows.Forms.Button button1;
        private C1.Win.C1FlexGrid.C1FlexGrid c1Tab3W2Employee;
        private System.Windows.Forms.ComboBox cboFisyr;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.ToolStripStatusLabel Strip2Label7;
        private System.Windows.Forms.Button btnTab3Print;
        private System.Windows.Forms.Button btnTab3Email;
        private System.Windows.Forms.Label lblTab3Txt2;
        private System.Windows.Forms.CheckBox chkTab3ShowSSN;
        private System.Windows.Forms.RadioButton rdoTab3Show1095;
        private System.Windows.Forms.RadioButton rdoTab3ShowW2;
        private System.Windows.Forms.Button btnTab3Exit;
        private System.Windows.Forms.Label lblTab3Txt1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEmployeeSearchTabW2;
        private System.Windows.Forms.Button btnTab4EmailWiz;
        private System.Windows.Forms.Label lblTaxInfo;
        private System.Windows.Forms.CheckBox chkTab3HideInstructionPages;
        private System.Windows.Forms.Label lblTab3InstructionPagesInfo;
        /// <summary>
        /// Started by btnTab2Email_Click right after bgTimer, once BackGroundWorkerList holds the
        /// documents; its IsBusy flag decides whether a failed start unlocks the register tab.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgStubs;
        private System.ComponentModel.BackgroundWorker bgTimer;
        private System.Windows.Forms.Label lblTimer;
        private System.Windows.Forms.Label lblSentCount;
        private System.ComponentModel.BackgroundWorker bgTaxDocs;
        private System.Windows.Forms.Label lblTab1Sending;
        private System.Windows.Forms.Label lblSentCountTaxDocs;
        private System.Windows.Forms.Label lblTimeElapsedTaxDocs;
        private System.ComponentModel.BackgroundWorker bgTimerTaxDocs;
        private System.Windows.Forms.CheckBox chkMaskSSNOn1095;
        private System.Windows.Forms.GroupBox gbHealthW2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnHealthRep;
        private System.Windows.Forms.Button btnTotalsPage;
        private System.Windows.Forms.GroupBox gb1094Options;
        private System.Windows.Forms.CheckBox chkQualOfferMethod;
        private System.Windows.Forms.CheckBox chk98Offer;
        private System.Windows.Forms.Label lblTotalALE;
        private System.Windows.Forms.Label lblValid;
        private System.Windows.Forms.TextBox txtALEMembers;
        private System.Windows.Forms.TextBox txtValid;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnSave1094;
        private System.Windows.Forms.TextBox txtEmployerContactPhone;
        private System.Windows.Forms.TextBox txtEmployerContactName;
        private System.Windows.Forms.TextBox txtEmployerName;
        private System.Windows.Forms.Label lblEmployerContactPhone;
        private System.Windows.Forms.Label lblEmployerContact;
        private System.Windows.Forms.Label lblEmployerName;
        private System.Windows.Forms.Label lblW2TwoPaneTip;
        private System.Windows.Forms.CheckBox chkTwoPane;
        private System.Windows.Forms.Button btnGridMenu;
        private System.Windows.Forms.ContextMenuStrip ctxTaxEmployeeGrid;
        private System.Windows.Forms.ToolStripMenuItem ctxInvalidSelect;
        private System.Windows.Forms.ToolStripMenuItem ctxValidSelect;
        private System.Windows.Forms.TextBox txtCommentRegister;
        private System.Windows.Forms.Label lblCKRGComment;
        private C1.Win.C1Input.C1Button btnSaveComment;
        private C1.Win.C1Input.C1ComboBox cboFY;
        private System.Windows.Forms.CheckBox chkFilterEmpFY;

        /// <summary>
        /// InitializeComponent must run first because the settings and theme steps below write
        /// straight into designer controls such as chkTab3ShowSSN and the tab pages.
        /// </summary>
        public MainForm(IBusinessLogic businessLogic)
        {
            InitializeComponent();
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            // Replaces the logger just taken from businessLogic with one tagged with the MainForm
            // source context, so log entries from this form carry that context.
            Logger = businessLogic.Logger.ForContext<MainForm>();
            // Settings are read with a default of "0", so a missing entry yields account group 0
            // and user 0 rather than an exception; a stored value that is not a number makes
            // Convert.ToInt32 throw here, before the try block.
            GroupAccountId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
            // Only a stored value of exactly 1 checks the SSN box; 0, a missing setting or any
            // other number leaves it unchecked.
            int SSNvalueOn1094Tab = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "PyrlEmailSsnSw", "0"));
            this.chkTab3ShowSSN.Checked = (SSNvalueOn1094Tab == 1);
            // After subscribing, SetTheme runs again whenever the global theme changes; it is also
            // called once right away so the form starts in the current theme.
            GlobalVars.ThemeChanged += new GlobalVars.ThemeChangedEventHandler(SetTheme);
            this.SetTheme();
            dtpReleaseDate.Value = DateTime.Now;
            // The load steps run in this fixed order; if any throws, the later ones are skipped,
            // the error is logged and shown, and the exception is rethrown, so construction fails.
            try
            {
                FillSystemSettings();
                FillYears();
                FillPayrollYears();
                FillUser();
                FillSMTP();
                FillEmployees();
                FillRegisters();
                // Index 1 is the second tab page, so the form opens on that page rather than the
                // first.
                c1TabEmail.SelectedIndex = 1;
            }
            catch (Exception e)
            {
                Logger.Here().Error(e, MsgBoxTitle);
                MessageBox.Show("The following exception occurred in " + MsgBoxTitle + ":" + "\r\n" + e.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                throw e;
            }
        }

        /// <summary>
        /// Applies GlobalVars.ThemeName, then colors the four tab pages: a ThemeDarkLight value of
        /// exactly "Dark" gives white text on dark gray, and any other value, null included, gives
        /// black text on light gray.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;

                if (GlobalVars.ThemeDarkLight == "Dark")
                {
                    c1TabEmail.VisualStyle = C1.Win.C1Command.VisualStyle.Office2016DarkGray;
                    tabEmployee.TabForeColor = System.Drawing.Color.White;
                    tabEmployee.TabBackColor = System.Drawing.SystemColors.ControlDarkDark;
                    tabRegister.TabForeColor = System.Drawing.Color.White;
                    tabRegister.TabBackColor = System.Drawing.SystemColors.ControlDarkDark;
                    tabW2.TabForeColor = System.Drawing.Color.White;
                    tabW2.TabBackColor = System.Drawing.SystemColors.ControlDarkDark;
                    tabAdmin.TabForeColor = System.Drawing.Color.White;
                    tabAdmin.TabBackColor = System.Drawing.SystemColors.ControlDarkDark;
                }
                else
                {
                    c1TabEmail.VisualStyle = C1.Win.C1Command.VisualStyle.Office2016Colorful;
                    tabEmployee.TabForeColor = System.Drawing.Color.Black;
                    tabEmployee.TabBackColor = System.Drawing.SystemColors.ControlLight;
                    tabRegister.TabForeColor = System.Drawing.Color.Black;
                    tabRegister.TabBackColor = System.Drawing.SystemColors.ControlLight;
                    tabW2.TabForeColor = System.Drawing.Color.Black;
                    tabW2.TabBackColor = System.Drawing.SystemColors.ControlLight;
                    tabAdmin.TabForeColor = System.Drawing.Color.Black;
                    tabAdmin.TabBackColor = System.Drawing.SystemColors.ControlLight;
                }

                // Looks up a tool strip by this name among those ToolStripManager knows; when none
                // is found the renderer step is skipped.
                ToolStrip ts = ToolStripManager.FindToolStrip("ctxEncumberingPayrollAuth");
                if (ts != null)
                {
                    if (GlobalVars.ThemeDarkLight == "Dark")
                    {
                        // The custom renderer gets a text color matching the theme and the form's
                        // current back color.
                        ts.Renderer = new ToolStripRendererCustom(System.Drawing.Color.White, this.BackColor);
                    }
                    else
                    {
                        ts.Renderer = new ToolStripRendererCustom(System.Drawing.Color.Black, this.BackColor);
                    }
                }

                c1TabEmail.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
                c1TabEmail.TabsSpacing = 1;
                c1TabEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

                // These run after the theme controller is set, so they copy whatever back and fore
                // colors the form has at that point, making each selected tab match its page.
                tabEmployee.BackColor = this.BackColor;
                tabEmployee.TabBackColorSelected = this.BackColor;
                tabEmployee.TabForeColorSelected = this.ForeColor;
                tabRegister.BackColor = this.BackColor;
                tabRegister.TabBackColorSelected = this.BackColor;
                tabRegister.TabForeColorSelected = this.ForeColor;
                tabW2.BackColor = this.BackColor;
                tabW2.TabBackColorSelected = this.BackColor;
                tabW2.TabForeColorSelected = this.ForeColor;
                tabAdmin.BackColor = this.BackColor;
                tabAdmin.TabBackColorSelected = this.BackColor;
                tabAdmin.TabForeColorSelected = this.ForeColor;
            }
            catch (Exception ex)
            {
                // Failures are only written to the console, so a theming error does not stop
                // construction or the handling of a theme change.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Emails check stubs for the checked rows of c1Tab1Checks and waits for the send to
        /// finish; the count shown comes from EmailCheckStubs.
        /// </summary>
        private void btnTab1Email_Click(object sender, EventArgs e)
        {
            try
            {
                List<EmailBusinessDoc> lstDocs = new List<EmailBusinessDoc>();
                int ChkId = 0;
                int EmplId = 0;
                int iRows = 0;
                int FY = 0;
                string Fund;
                string EmailAddress = "";
                string ChkNumber = "";
                DateTime ChkDate;

                Cursor.Current = Cursors.WaitCursor;
                c1Tab1Checks.Focus();

                // This first pass only asks whether any row is checked: it stops at the first
                // checked row, so iRows ends as 0 or 1. Rows start at 1, so row 0 is never read;
                // column 0 holds the check box.
                for (int i = 1; i < c1Tab1Checks.Rows.Count; i++)
                {
                    if (c1Tab1Checks.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        iRows++;
                        break;
                    }
                }
                if (iRows < 1)
                {
                    MessageBox.Show("Please Select A Check To Continue !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    c1Tab1Checks.Focus();
                    return;
                }

                for (int i = 1; i < c1Tab1Checks.Rows.Count; i++)
                {
                    // Rows whose address fails ValidateAddress are skipped without a message; for
                    // example, three checked rows where one has a bad address yield two documents.
                    if (c1Tab1Checks.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        EmailAddress = (string)c1Tab1Checks[i, "peml_email"];
                        if (ValidateAddress(EmailAddress))
                        {
                            EmailBusinessDoc doc = new EmailBusinessDoc();
                            ChkId = (int)c1Tab1Checks[i, "chks_autoinc_key"];
                            EmplId = (int)c1Tab1Checks[i, "empl_autoinc_key"];
                            FY = Convert.ToInt32(c1Tab1Checks[i, "CHKS_fisyr"]);
                            Fund = (string)c1Tab1Checks[i, "CHKS_fund"];
                            ChkNumber = Convert.ToString(c1Tab1Checks[i, "CHKS_number"]);
                            ChkDate = Convert.ToDateTime(c1Tab1Checks[i, "CHKS_date"]);
                            doc.FiscalYear = FY;
                            doc.Fund = Fund;
                            doc.CheckNumber = ChkNumber;
                            doc.CheckDate = ChkDate;
                            doc.CheckId = ChkId;
                            doc.EmployeeId = EmplId;
                            // Stubs sent from this tab carry an empty register comment, whereas
                            // the register tab copies CKRG_EmailComment into each document.
                            doc.RegisterComment = "";
                            lstDocs.Add(doc);
                        }
                    }
                }

                // When every checked row had a bad address, the handler returns here without a
                // message; the finally block still resets the cursor, unlocks tab 0 and hides the
                // sending label.
                if (lstDocs.Count < 1)
                {
                    return;
                }
                // Tab 0 stays locked and the sending label visible for the whole synchronous send;
                // the finally block undoes both whether the send succeeds, throws or returns
                // early.
                LockTab(0, true);
                lblTab1Sending.Visible = true;
                var emails = new EmailDocs(BusinessLogic, SystemInfoProp);
                int xCount = emails.EmailCheckStubs(lstDocs);

                // The summary shows the count EmailCheckStubs returned rather than the number of
                // documents built.
                SetEmployee();
                MessageBox.Show(string.Format("{0} documents emailed successfully.", xCount), MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            catch (Exception ex)
            {
                // Any failure while building or sending reports one error for the whole batch and
                // shows no count.
                Console.WriteLine(ex);
                MessageBox.Show("The check stubs were not sent." + "\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                LockTab(0, false);
                lblTab1Sending.Visible = false;
            }
        }

        private void btnTab1Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Prints checks for every checked row. Unlike emailing, rows are not filtered by email
        /// address, and each document carries only fiscal year, fund, employee id and check id.
        /// </summary>
        private void btnTab1Print_Click(object sender, EventArgs e)
        {
            try
            {
                List<EmailBusinessDoc> lstDocs = new List<EmailBusinessDoc>();
                int ChkId = 0;
                int EmplId = 0;
                int iRows = 0;
                string Fund;
                int FY = 0;

                Cursor.Current = Cursors.WaitCursor;
                c1Tab1Checks.Focus();

                for (int i = 1; i < c1Tab1Checks.Rows.Count; i++)
                {
                    if (c1Tab1Checks.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        iRows++;
                        break;
                    }
                }
                if (iRows < 1)
                {
                    MessageBox.Show("Please Select A Check To Continue !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    c1Tab1Checks.Focus();
                    return;
                }
                for (int i = 1; i < c1Tab1Checks.Rows.Count; i++)
                {
                    if (c1Tab1Checks.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        EmailBusinessDoc doc = new EmailBusinessDoc();

                        ChkId = (int)(c1Tab1Checks[i, "chks_autoinc_key"]);
                        EmplId = (int)(c1Tab1Checks[i, "empl_autoinc_key"]);
                        FY = Convert.ToInt32(c1Tab1Checks[i, "CHKS_fisyr"]);
                        Fund = (string)(c1Tab1Checks[i, "CHKS_fund"]);
                        doc.FiscalYear = FY;
                        doc.Fund = Fund;
                        doc.EmployeeId = EmplId;
                        doc.CheckId = ChkId;
                        lstDocs.Add(doc);
                    }
                }
                if (lstDocs.Count < 1)
                {
                    return;
                }
                var emails = new EmailDocs(BusinessLogic, SystemInfoProp);
                emails.PrintEmployeeChecks(lstDocs);
                return;
            }
            catch (Exception ex)
            {
                // Errors here go only to the console; the user sees no message when printing
                // fails.
                Console.WriteLine(ex);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves the text of txtTab1Email for the employee on the current row of c1Tab1Employee.
        /// Empty text is accepted and saved as a cleared address; non-empty invalid text is refused
        /// before anything is written. For example, "" saves and turns the label red, "abc" is
        /// refused, and a valid address saves and restores the normal label.
        /// </summary>
        private void btnTab1SaveEmail_Click(object sender, EventArgs e)
        {
            try
            {
                int Row = c1Tab1Employee.Row;
                int EmployeeId = (int)(c1Tab1Employee[Row, "Id"]);
                string Email = txtTab1Email.Text;

                if (!ValidateAddress(Email) && Email.Length > 0)
                {
                    MessageBox.Show("Email address invalid or missing.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTab1Email.Focus();
                    return;
                }

                var peml = new EmployeeEmailModel()
                {
                    EMPL_autoinc_key = EmployeeId,
                    PEML_Email = Email
                };
                // The UsersBLL instance is disposed as soon as the update returns.
                using (UsersBLL bll = new UsersBLL(Logger, DataAccess))
                {
                    bll.UpdateEmployeeEmail(peml);
                }
                if (ValidateAddress(Email))
                {
                    MessageBox.Show("Email address updated.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lblTab1Txt1.ForeColor = ForeColor;
                    lblTab1Txt1.Text = "Direct Deposit Email:";
                }
                if (!ValidateAddress(Email) && Email.Length == 0)
                {
                    MessageBox.Show("Email address updated.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    lblTab1Txt1.ForeColor = System.Drawing.Color.Red;
                    lblTab1Txt1.Text = "Direct Deposit Email Invalid Or Missing:";
                }
                // The new address is also written into the grid row, so the grid matches what was
                // saved without a reload, before SetEmployee and
                // SetEmailsInvalidColorTab1Employees run.
                c1Tab1Employee[Row, "peml_email"] = Email;
                SetEmployee();
                SetEmailsInvalidColorTab1Employees();
                c1Tab1Employee.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message ?? "", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Sends a test notification to the address stored for EmployeeIdTab1, read fresh through
        /// UsersBLL, not to the text in txtTab1Email, so an edited but unsaved address is not used.
        /// </summary>
        private void btnTab1TestEmail_Click(object sender, EventArgs e)
        {
            string email = "";
            string name = "";
            using (UsersBLL bll = new UsersBLL(Logger, DataAccess))
            {
                EmployeeEmailModel eml = bll.FillEmployeeEmail(EmployeeIdTab1);
                email = eml.PEML_Email;
                name = eml.PEML_DisplayName;
            }
            if (!ValidateAddress(email))
            {
                MessageBox.Show("Email address not available for employee " + name + " and email cannot be sent.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtTab1Email.Focus();
                return;
            }
            // The dialog defaults to No, and both No and Cancel abandon the send; only an explicit
            // Yes continues.
            if (MessageBox.Show("Send a test notification email to " + name + "\r\n" + "at the following address: " + email + "\r\n\r\n" + "This email will not contain any confidential information.", MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                c1Tab1Employee.Focus();
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The content uses the payroll-notification approval type and the test document
                // type; sender address, sender name and school name come from this form's
                // SenderEmail, SenderName and SystemName.
                EmailContent e2 = new EmailContent();
                Email e1 = new Email(BusinessLogic);
                e2.ApprovalType = Email.ApprovalType.PayrollNotification;
                e2.DocumentType = Email.DocumentType.EmailPyrlTest;
                e2.RecipientAddress = email;
                e2.RecipientName = name;
                e2.SenderAddress = SenderEmail;
                e2.SenderName = SenderName;
                e2.SchoolName = SystemName;
                bool b_Result = e1.SendTestPayrollNotification(e2);
                // A success message appears only when SendTestPayrollNotification returns true.
                if (b_Result)
                {
                    MessageBox.Show("Test email successfully sent.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    c1Tab1Employee.Focus();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Starts emailing stubs for the checked rows of c1Tab2Employees in the background and
        /// returns at once; after a successful start this handler leaves tab 1 locked.
        /// </summary>
        private void btnTab2Email_Click(object sender, EventArgs e)
        {
            try
            {

                List<EmailBusinessDoc> lstDocs = new List<EmailBusinessDoc>();
                int ChkId = 0;
                int EmplId = 0;
                int iRows = 0;
                int FY = 0;
                string Fund;
                string EmailAddress = "";
                string ChkNumber = "";
                string Comment;
                DateTime ChkDate;

                c1Tab2Employees.Focus();

                for (int i = 1; i < c1Tab2Employees.Rows.Count; i++)
                {
                    if (c1Tab2Employees.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        iRows++;
                        break;
                    }
                }
                if (iRows < 1)
                {
                    MessageBox.Show("Please Select A Check To Continue !", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    c1Tab2Employees.Focus();
                    return;
                }

                // Same filtering as the employee tab: unchecked rows and rows failing
                // ValidateAddress are left out.
                for (int i = 1; i < c1Tab2Employees.Rows.Count; i++)
                {
                    if (c1Tab2Employees.GetCellCheck(i, 0) == CheckEnum.Checked)
                    {
                        EmailAddress = (string)c1Tab2Employees[i, "peml_email"];
                        if (ValidateAddress(EmailAddress))
                        {
                            EmailBusinessDoc doc = new EmailBusinessDoc();
                            ChkId = (int)c1Tab2Employees[i, "chks_autoinc_key"];
                            EmplId = (int)c1Tab2Employees[i, "empl_autoinc_key"];
                            FY = Convert.ToInt32(c1Tab2Employees[i, "CHKS_fisyr"]);
                            Fund = (string)c1Tab2Employees[i, "CHKS_fund"];
                            ChkNumber = Convert.ToString(c1Tab2Employees[i, "CHKS_number"]);
                            ChkDate = Convert.ToDateTime(c1Tab2Employees[i, "CHKS_date"]);
                            // The comment comes from the top row of the register grid's current
                            // selection, so every stub in this batch carries the same register
                            // comment; an empty value is stored as an empty string.
                            Comment = string.IsNullOrEmpty(c1Tab2Registers[c1Tab2Registers.Selection.TopRow, "CKRG_EmailComment"].ToString()) ? "" : c1Tab2Registers[c1Tab2Registers.Selection.TopRow, "CKRG_EmailComment"].ToString();
                            doc.RegisterComment = Comment;
                            doc.FiscalYear = FY;
                            doc.Fund = Fund;
                            doc.CheckNumber = ChkNumber;
                            doc.CheckDate = ChkDate;
                            doc.CheckId = ChkId;
                            doc.EmployeeId = EmplId;
                            lstDocs.Add(doc);
                        }
                    }
                }
                if (lstDocs.Count < 1)
                {
                    return;
                }

                sw = new Stopwatch();
                sw.Start();
                LockTab(1, true);

                #region NewBackgroundWorker
                // The list is placed in the shared field before either worker starts, so it is
                // already set when bgStubs begins.
                BackGroundWorkerList = lstDocs;
                lblTimer.Visible = true;
                lblSentCount.Visible = true;
                // RunWorkerAsync throws InvalidOperationException if the worker is already busy,
                // so a second click while an earlier send is still running lands in the catch
                // block.
                bgTimer.RunWorkerAsync();
                bgStubs.RunWorkerAsync();
                #endregion
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                MessageBox.Show("The check stubs were not sent." + "\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Tab 1 is unlocked and the stopwatch stopped only when bgStubs is not running;
                // when the failure came from an earlier send still in progress, the tab stays
                // locked and the stopwatch keeps running.
                if (!bgStubs.IsBusy)
                {
                    sw.Stop();
                    LockTab(1, false);
                }
                return;
            }

        }

        private void btnTab2Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
