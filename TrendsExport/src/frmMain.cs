/*
 * Runs a search over financial data for the tab page the user is on and writes the result rows to
 * a delimited text file in the Trends documents folder. The constructor sets up defaults, the
 * fiscal-year date range, digit-only wrappers on the number boxes, and the business-logic,
 * data-access and logger references. btnExport_Click first runs Search and then reads m_DataTable.
 * If there are rows, it dispatches to an Export method for the current page and radio choice.
 * ExportAccountsPayable builds a name into Module1.FileName and Module1.FilePath, writes a header
 * plus one line per row, and hands the name to CreateAndSaveExport. That method copies the file to
 * the download folder on cloud or opens the local folder. Extension and Delimiter both read
 * cboFileTypes.SelectedIndex, so the file suffix and separator stay paired.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using C1.Win.C1Themes;
using C1.Win.C1Input;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using CYBELIO.Trends.Data;
using Serilog;


namespace Trends_Export
{
    public partial class frmMain : System.Windows.Forms.Form
    {

        /// <summary>
        /// The constructor sets field defaults before InitializeComponent and does the control
        /// setup after it. The try block ends by storing businessLogic, DataAccess and Logger. If
        /// an earlier step in the try throws, those three references stay unassigned, the error is
        /// shown in a message box, and the form is still constructed.
        /// </summary>
        public frmMain(CYBELIO.Trends.Business.IBusinessLogic businessLogic) : base()
        {
            // The Load handler is attached in code, not through the designer, so frmMain_Load runs
            // when the form is first shown.
            Load += new System.EventHandler(frmMain_Load);
            l_ControlList = new System.Collections.Generic.List<CYBELIO.Winforms.ControlItem>();
            MSGTITLE = "Trends Export";
            m_HostFound = false;
            m_Object1 = "";
            m_Object2 = "";
            m_ServerName = "";
            p_CurrentPage = EnumTabPage.None;
            SSQL = "";

            // This call is required by the designer.
            InitializeComponent();
            this.TopMost = false;
            // Subscribes setTheme to the global ThemeChanged event so that a theme switch
            // elsewhere in the program is applied to this form as well.
            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += setTheme;

            Module1.DataCatalog = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.DBName;
            if (CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.UserProfile == 1)
            {

                // For UserProfile 1 the fourth tab page (index 3) is removed. Every page after it
                // moves down one position in TabPages, so any code that maps SelectedIndex to a
                // page sees different numbers for this profile.
                TabControl1.TabPages.RemoveAt(3);

                lblPage5A.Text = "Collects check information by fiscal year, fund, check number, and register number.  After selecting the fiscal year and fund, you may search by register number or check number.  Note:  Only accounts payable check information will be retrieved due to your access level.";
            }


            // Reads the server name from the Trends settings XML and falls back to "None" when the
            // setting is absent.
            Module1.DataHost = modSettings.GetSettingXml("Trends", "Settings", "ServerName", "None");
            try
            {

                // SetInitial has to run first because the next line parses cboFisyr.Text as an
                // integer year. If the text is empty or not a number, int.Parse throws and the
                // catch below shows the message.
                SetInitial();
                // The start date is 1 July of the year before the selected fiscal year. For
                // example, cboFisyr.Text "2024" gives 2023-07-01.
                DatePicker1.Value = new DateTime(int.Parse(cboFisyr.Text), 7, 1).AddYears(-1);
                // The end date is one year after the start minus one day. Tracing the example,
                // 2023-07-01 becomes 2024-07-01 and then 2024-06-30, so the range covers exactly
                // one fiscal year.
                DatePicker2.Value = Conversions.ToDate(DatePicker1.Value).AddYears(1).AddDays(-1);
                 

                // One TextWrapper is created per number box, each with the digit characters 0 to
                // 9. The field is overwritten on each line, so it ends up holding only the wrapper
                // for txtWarrant2.
                m_TextWrapper = new TextWrapper(txtObject1, "0123456789");
                m_TextWrapper = new TextWrapper(txtObject2, "0123456789");
                m_TextWrapper = new TextWrapper(txtRegister1, "0123456789");
                m_TextWrapper = new TextWrapper(txtRegister2, "0123456789");
                m_TextWrapper = new TextWrapper(txtWarrant1, "0123456789");
                m_TextWrapper = new TextWrapper(txtWarrant2, "0123456789");


                lblMessage.Text = "";
                // Selecting tab 0 and setting CurrentPage to Encumbrance makes the first Search or
                // Export use the encumbrance branch until the page changes.
                TabControl1.SelectedIndex = 0;
                CurrentPage = EnumTabPage.Encumbrance;
                GrpDates.Enabled = true;
                l_BusinessLogic = businessLogic;
                l_DataAccess = businessLogic.DataAccess;
                l_Logger = businessLogic.Logger;
            }
            catch (System.Exception ex)
            {
                // The exception is recorded in the Visual Basic runtime's Err state, shown as a
                // critical message box with the form's title, and then cleared. It is not
                // rethrown.
                ProjectData.SetProjectError(ex);
                var exception = ex;
                Interaction.MsgBox(exception.Message, MsgBoxStyle.Critical, MSGTITLE);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// The setter detaches rdoRegister_CheckedChanged from the old button before attaching it
        /// to the new one. Swapping the control therefore never leaves two subscriptions or a
        /// handler on a discarded button. MethodImplOptions.Synchronized locks the instance for the
        /// duration of the setter.
        /// </summary>
        internal virtual System.Windows.Forms.RadioButton rdoExpense2
        {
            get
            {
                return _rdoExpense2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = rdoRegister_CheckedChanged;
                RadioButton rdoExpense = _rdoExpense2;
                if (rdoExpense != null)
                {
                    rdoExpense.CheckedChanged -= obj;
                }
                _rdoExpense2 = value;
                rdoExpense = _rdoExpense2;
                if (rdoExpense != null)
                {
                    rdoExpense.CheckedChanged += obj;
                }
            }
        }

        /// <summary>
        /// Uses the same rdoRegister_CheckedChanged handler as rdoExpense2, so a change on either
        /// expense radio button runs one shared routine.
        /// </summary>
        internal virtual System.Windows.Forms.RadioButton rdoExpense1
        {
            get
            {
                return _rdoExpense1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = rdoRegister_CheckedChanged;
                RadioButton rdoExpense = _rdoExpense1;
                if (rdoExpense != null)
                {
                    rdoExpense.CheckedChanged -= obj;
                }
                _rdoExpense1 = value;
                rdoExpense = _rdoExpense1;
                if (rdoExpense != null)
                {
                    rdoExpense.CheckedChanged += obj;
                }
            }
        }

        /// <summary>
        /// A plain pass-through property that attaches no event handlers. The label, text-box,
        /// combo-box and date properties that follow have the same shape.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label15
        {
            get
            {
                return _Label15;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label15 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox txtWarrant2
        {
            get
            {
                return _txtWarrant2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtWarrant2 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox txtRegister2
        {
            get
            {
                return _txtRegister2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtRegister2 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox txtWarrant1
        {
            get
            {
                return _txtWarrant1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtWarrant1 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox txtRegister1
        {
            get
            {
                return _txtRegister1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtRegister1 = value;
            }
        }

        /// <summary>
        /// The setter moves two handlers at once, CheckedChanged and EnabledChanged. Both are
        /// removed from the old check box and added to the new one, so each is attached exactly
        /// once.
        /// </summary>
        internal virtual System.Windows.Forms.CheckBox chkExpenseAllFund
        {
            get
            {
                return _chkExpenseAllFund;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = chkExpenseAllFund_CheckedChanged;
                EventHandler obj2 = chkExpenseAllFund_EnabledChanged;
                CheckBox chkExpenseAllFund = _chkExpenseAllFund;
                if (chkExpenseAllFund != null)
                {
                    chkExpenseAllFund.CheckedChanged -= obj;
                    chkExpenseAllFund.EnabledChanged -= obj2;
                }
                _chkExpenseAllFund = value;
                chkExpenseAllFund = _chkExpenseAllFund;
                if (chkExpenseAllFund != null)
                {
                    chkExpenseAllFund.CheckedChanged += obj;
                    chkExpenseAllFund.EnabledChanged += obj2;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblPage5B
        {
            get
            {
                return _lblPage5B;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPage5B = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox chkPage3ArchiveVendor
        {
            get
            {
                return _chkPage3ArchiveVendor;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkPage3ArchiveVendor = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox chkPage3PyrlVendor
        {
            get
            {
                return _chkPage3PyrlVendor;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkPage3PyrlVendor = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblPage3B
        {
            get
            {
                return _lblPage3B;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPage3B = value;
            }
        }

        /// <summary>
        /// rdoPage3A, rdoPage3B and rdoPage3C are all wired to rdoPage3A_CheckedChanged, so one
        /// handler reacts to every page-3 option change.
        /// </summary>
        internal virtual System.Windows.Forms.RadioButton rdoPage3B
        {
            get
            {
                return _rdoPage3B;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = rdoPage3A_CheckedChanged;
                RadioButton rdoPage3B = _rdoPage3B;
                if (rdoPage3B != null)
                {
                    rdoPage3B.CheckedChanged -= obj;
                }
                _rdoPage3B = value;
                rdoPage3B = _rdoPage3B;
                if (rdoPage3B != null)
                {
                    rdoPage3B.CheckedChanged += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton rdoPage3A
        {
            get
            {
                return _rdoPage3A;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = rdoPage3A_CheckedChanged;
                RadioButton rdoPage3A = _rdoPage3A;
                if (rdoPage3A != null)
                {
                    rdoPage3A.CheckedChanged -= obj;
                }
                _rdoPage3A = value;
                rdoPage3A = _rdoPage3A;
                if (rdoPage3A != null)
                {
                    rdoPage3A.CheckedChanged += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblPage3B2
        {
            get
            {
                return _lblPage3B2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPage3B2 = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblPage3C
        {
            get
            {
                return _lblPage3C;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPage3C = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton rdoPage3C
        {
            get
            {
                return _rdoPage3C;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = rdoPage3A_CheckedChanged;
                RadioButton rdoPage3C = _rdoPage3C;
                if (rdoPage3C != null)
                {
                    rdoPage3C.CheckedChanged -= obj;
                }
                _rdoPage3C = value;
                rdoPage3C = _rdoPage3C;
                if (rdoPage3C != null)
                {
                    rdoPage3C.CheckedChanged += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblPage3C2
        {
            get
            {
                return _lblPage3C2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPage3C2 = value;
            }
        }

        /// <summary>
        /// The date pickers are private and have no handlers. Their values are set only by the
        /// constructor in this code.
        /// </summary>
        private C1DateEdit DatePicker1
        {
            get
            {
                return _DatePicker1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DatePicker1 = value;
            }
        }

        private C1DateEdit DatePicker2
        {
            get
            {
                return _DatePicker2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DatePicker2 = value;
            }
        }

        internal virtual C1ThemeController C1ThemeController1
        {
            get
            {
                return _C1ThemeController1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _C1ThemeController1 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GrpFisyr
        {
            get
            {
                return _GrpFisyr;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GrpFisyr = value;
            }
        }

        internal virtual System.Windows.Forms.ComboBox cboFund
        {
            get
            {
                return _cboFund;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboFund = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label8
        {
            get
            {
                return _Label8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label7
        {
            get
            {
                return _Label7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        internal virtual System.Windows.Forms.ComboBox cboFisyr
        {
            get
            {
                return _cboFisyr;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboFisyr = value;
            }
        }

        private System.Windows.Forms.ComboBox cboFileTypes
        {
            get
            {
                return _cboFileTypes;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboFileTypes = value;
            }
        }

        private System.Windows.Forms.Label lblFileTypes
        {
            get
            {
                return _lblFileTypes;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblFileTypes = value;
            }
        }

        /// <summary>
        /// Each backing field carries AccessedThroughProperty with the name of the property that
        /// wraps it. Code should assign through the property so the handler rewiring above takes
        /// place.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughProperty("rdoExpense2")]
        private System.Windows.Forms.RadioButton _rdoExpense2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("rdoExpense1")]
        private System.Windows.Forms.RadioButton _rdoExpense1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label15")]
        private System.Windows.Forms.Label _Label15;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("txtWarrant2")]
        private System.Windows.Forms.TextBox _txtWarrant2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("txtRegister2")]
        private System.Windows.Forms.TextBox _txtRegister2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("txtWarrant1")]
        private System.Windows.Forms.TextBox _txtWarrant1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("txtRegister1")]
        private System.Windows.Forms.TextBox _txtRegister1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("chkExpenseAllFund")]
        private System.Windows.Forms.CheckBox _chkExpenseAllFund;

        [System.Runtime.CompilerServices.AccessedThroughProperty("lblPage5B")]
        private System.Windows.Forms.Label _lblPage5B;

        [System.Runtime.CompilerServices.AccessedThroughProperty("chkPage3ArchiveVendor")]
        private System.Windows.Forms.CheckBox _chkPage3ArchiveVendor;

        [System.Runtime.CompilerServices.AccessedThroughProperty("chkPage3PyrlVendor")]
        private System.Windows.Forms.CheckBox _chkPage3PyrlVendor;

        [System.Runtime.CompilerServices.AccessedThroughProperty("lblPage3B")]
        private System.Windows.Forms.Label _lblPage3B;

        [System.Runtime.CompilerServices.AccessedThroughProperty("rdoPage3B")]
        private System.Windows.Forms.RadioButton _rdoPage3B;

        [System.Runtime.CompilerServices.AccessedThroughProperty("rdoPage3A")]
        private System.Windows.Forms.RadioButton _rdoPage3A;

        [System.Runtime.CompilerServices.AccessedThroughProperty("lblPage3B2")]
        private System.Windows.Forms.Label _lblPage3B2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("lblPage3C")]
        private System.Windows.Forms.Label _lblPage3C;

        [System.Runtime.CompilerServices.AccessedThroughProperty("rdoPage3C")]
        private System.Windows.Forms.RadioButton _rdoPage3C;

        [System.Runtime.CompilerServices.AccessedThroughProperty("lblPage3C2")]
        private System.Windows.Forms.Label _lblPage3C2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("DatePicker1")]
        private C1.Win.C1Input.C1DateEdit _DatePicker1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("DatePicker2")]
        private C1.Win.C1Input.C1DateEdit _DatePicker2;

        [System.Runtime.CompilerServices.AccessedThroughProperty("C1ThemeController1")]
        private C1.Win.C1Themes.C1ThemeController _C1ThemeController1;

        [System.Runtime.CompilerServices.AccessedThroughProperty("GrpFisyr")]
        private System.Windows.Forms.GroupBox _GrpFisyr;

        [System.Runtime.CompilerServices.AccessedThroughProperty("cboFund")]
        private System.Windows.Forms.ComboBox _cboFund;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label8")]
        private System.Windows.Forms.Label _Label8;

        [System.Runtime.CompilerServices.AccessedThroughProperty("Label7")]
        private System.Windows.Forms.Label _Label7;

        [System.Runtime.CompilerServices.AccessedThroughProperty("cboFisyr")]
        private System.Windows.Forms.ComboBox _cboFisyr;

        [System.Runtime.CompilerServices.AccessedThroughProperty("cboFileTypes")]
        private System.Windows.Forms.ComboBox _cboFileTypes;

        [System.Runtime.CompilerServices.AccessedThroughProperty("lblFileTypes")]
        private System.Windows.Forms.Label _lblFileTypes;


        /// <summary>
        /// Cancel and Close both just close the form. No export state is saved.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The method disables both buttons, runs Search, and exports only if rows came back.
        /// Search re-enables btnSearch in its own finally, so btnSearch is usable again as soon as
        /// Search returns. btnExport stays disabled until this method's finally.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // DoEvents lets the wait cursor and the cleared message label paint before the
                // long-running work starts.
                System.Windows.Forms.Application.DoEvents();
                btnExport.Enabled = false;
                btnSearch.Enabled = false;
                lblMessage.Text = "";

                Search();
                // An empty table shows a message and returns, and the finally block still restores
                // the cursor and buttons. If m_DataTable is null here, the resulting exception is
                // caught below and shown as a message box.
                if (this.m_DataTable.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("There is nothing to show for this range or selection, please try again.");
                    return;
                }
                // This dispatch mirrors the switch in Search, so each page exports with the method
                // that matches the search it just ran.
                switch (CurrentPage)
                {
                    case EnumTabPage.AccountsPayable:
                        {
                            // The three radio checks are separate ifs, not else-ifs, so every
                            // checked option runs its export.
                            if (rdoPage3A.Checked == true)
                            {
                                ExportAccountsPayable();
                            }

                            if (rdoPage3B.Checked == true)
                            {
                                ExportVendors();  // Vendors
                            }

                            if (rdoPage3C.Checked == true)
                            {
                                ExportVendorSummary();
                            }

                            break;
                        }

                    case EnumTabPage.Encumbrance:
                        {
                            ExportEncumbrance();
                            break;
                        }

                    case EnumTabPage.PayrollExpense:
                        {
                            // Profiles 0 and 1 get the plain expense export on the payroll-expense
                            // page. This has to stay in step with the matching profile test in
                            // Search, or the export would read a table shaped by a different
                            // search.
                            if (CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.UserProfile <= 1)
                            {
                                ExportExpense();
                            }
                            else
                            {
                                ExportPayrollExpense();
                            }

                            break;
                        }

                    case EnumTabPage.Personnel:
                        {
                            ExportPersonnel();
                            break;
                        }

                    case EnumTabPage.Expense:
                        {
                            ExportExpense();
                            break;
                        }

                    // Nothing is exported for None. Search has already shown a message for this
                    // case.
                    case EnumTabPage.None:
                        {
                            // No logic needed for this case.
                            break;
                        }
                }

                return;
            }
            catch (System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var exception = ex;
                Interaction.MsgBox(exception.Message, MsgBoxStyle.Critical, MSGTITLE);
                ProjectData.ClearProjectError();
            }
            finally
            {
                Cursor = Cursors.Default;
                System.Windows.Forms.Application.DoEvents();
                btnSearch.Enabled = true;
                btnExport.Enabled = true;
            }
        }

        /// <summary>
        /// The Search button only runs the search. It does not write a file, and it leaves
        /// btnExport alone.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Maps the file-type selection to a suffix. Index 1 gives .csv. Indexes 0 and 2, and any
        /// other value including -1 for no selection, give .txt.
        /// </summary>
        private string Extension()
        {
            switch (cboFileTypes.SelectedIndex)
            {
                case 0:
                    {
                        return ".txt";
                    }

                case 1:
                    {
                        return ".csv";
                    }

                case 2:
                    {
                        return ".txt";
                    }

                default:
                    {
                        return ".txt";
                    }
            }
        }

        /// <summary>
        /// This is the separator paired with Extension(). Index 0 gives a tab, 1 a comma, 2 a pipe,
        /// and anything else a comma. With no selection (-1), the file is therefore named .txt but
        /// separated by commas.
        /// </summary>
        private string Delimiter()
        {
            switch (cboFileTypes.SelectedIndex)
            {
                case 0:
                    {
                        return "\t";
                    }

                case 1:
                    {
                        return ",";

                    }

                case 2:
                    {
                        return "|";

                    }

                default:
                    {
                        return ",";
                    }
            }
        }

        /// <summary>
        /// Expects the file named filename to already exist in the Export documents folder. On
        /// cloud it is copied to the FileDownloads folder, and otherwise the Export folder is
        /// opened. Any failure is shown in a message box and logged, but not rethrown, so the
        /// caller cannot tell that this step failed.
        /// </summary>
        private void CreateAndSaveExport(string filename)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var x = new CYBELIO.Trends.Data.Models.EmployeeInformationModels.CustomGridReports();
                // GetDocsFolder is called with throw_exception, so an unusable export folder
                // surfaces as an exception that lands in the catch below.
                string path = modSettings.GetDocsFolder(modSettings.ExportFileType.Export, modSettings.ValidationOptions.value_must_be_valid, modSettings.InvalidPathOptions.throw_exception, "").DocPath;

                string fullPath = System.IO.Path.Combine(path, filename);

                // Set Path if on Cloud
                if (modSettings.IsOnCloud)
                {
                    string cloudpath = modSettings.GetDocsFolder(modSettings.ExportFileType.FileDownloads, modSettings.ValidationOptions.value_must_be_valid, modSettings.InvalidPathOptions.throw_exception, "").DocPath;
                    string destination = System.IO.Path.Combine(cloudpath, filename);

                    // The third argument, true, lets File.Copy overwrite a file of the same name
                    // already in the download folder.
                    System.IO.File.Copy(fullPath, destination, true);

                    System.Windows.Forms.MessageBox.Show($"Your export {filename} has been saved to your browser.", "Trends Exports");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show($"Your export {filename} has been saved to your default trends path, we will now open a folder to the file.", "Trends Exports");

                    // Process.Start on a folder path opens that folder in the shell's default
                    // viewer so the user can find the new file.
                    System.Diagnostics.Process.Start(path);
                }

                lblMessage.Text = "";
                // btnExport is re-enabled here as well as in btnExport_Click's finally. When this
                // method is reached from that click, both run.
                btnExport.Enabled = true;
            }
            catch (System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var exception = ex;
                System.Windows.Forms.MessageBox.Show("An error occurred producing your export. " + exception.Message);
                // The message is logged through l_Logger, which the constructor stores from the
                // business logic. It is only set if the constructor's try block reached its last
                // lines.
                l_Logger.Here().Error(exception.Message);
                ProjectData.ClearProjectError();

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }



        /// <summary>
        /// Applies the global theme name to the theme controller whenever ThemeChanged fires.
        /// Exceptions are recorded and cleared without any message, so a theme failure never
        /// reaches whoever raised the event.
        /// </summary>
        private void setTheme()
        {
            try
            {
                this.C1ThemeController1.Theme = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeName;


                // A null ThemeDarkLight is coalesced to an empty string, which falls to the
                // default branch.
                switch (CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeDarkLight ?? "")
                {
                    case "Dark":
                        {
                            break;
                        }

                    default:
                        {
                            break;
                        }
                }
            }
            catch (System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var exception = ex;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Dispatches to the search routine for CurrentPage, with a wait cursor and btnSearch
        /// disabled while it runs. Exceptions are shown in a message box and not rethrown, so
        /// btnExport_Click carries on and reads m_DataTable after a failed search.
        /// </summary>
        private void Search()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                System.Windows.Forms.Application.DoEvents();
                btnSearch.Enabled = false;
                lblMessage.Text = "";
                switch (this.CurrentPage)
                {
                    case EnumTabPage.AccountsPayable:
                        {
                            // Like the export dispatch, these are independent ifs, so every
                            // checked page-3 option runs its search.
                            if (rdoPage3A.Checked == true)
                            {
                                SearchAccountsPayable();
                            }

                            if (rdoPage3B.Checked == true)
                            {
                                SearchVendors();
                            }

                            if (rdoPage3C.Checked == true)
                            {
                                SearchVendorSummary();
                            }

                            break;
                        }

                    case EnumTabPage.Encumbrance:
                        {
                            SearchEncumbrance();
                            break;
                        }

                    case EnumTabPage.PayrollExpense:
                        {
                            // Profiles 0 and 1 search expense data instead of payroll expense on
                            // this page. The export switch uses the same test.
                            if (CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.UserProfile <= 1)
                            {
                                SearchExpense();
                            }
                            else
                            {
                                SearchPayrollExpense();
                            }

                            break;
                        }

                    case EnumTabPage.Personnel:
                        {
                            SearchPersonnel();
                            break;
                        }

                    case EnumTabPage.Expense:
                        {
                            SearchExpense();
                            break;
                        }

                    case EnumTabPage.None:
                        {
                            // Reached when no page is active. The user is warned, and nothing is
                            // searched.
                            Interaction.MsgBox("No page has been selected for the current search.", MsgBoxStyle.Exclamation, MSGTITLE);
                            break;
                        }
                }

                return;
            }
            catch (System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var exception = ex;
                Interaction.MsgBox(exception.Message, MsgBoxStyle.Critical, MSGTITLE);
                ProjectData.ClearProjectError();
            }
            finally
            {
                Cursor = Cursors.Default;
                System.Windows.Forms.Application.DoEvents();
                btnSearch.Enabled = true;
            }
        }

        /// <summary>
        /// While All Funds is checked the fund list is disabled, so no single fund is chosen.
        /// Unchecking it enables the list again.
        /// </summary>
        private void chkExpenseAllFund_CheckedChanged(object sender, EventArgs e)
        {
            if (chkExpenseAllFund.Checked == true)
            {
                cboFund.Enabled = false; // blank all funds
            }
            else
            {
                cboFund.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps lblPage5B's enabled state equal to the check box's, so the label greys out
        /// together with it.
        /// </summary>
        private void chkExpenseAllFund_EnabledChanged(object sender, System.EventArgs e)
        {
            this.lblPage5B.Enabled = this.chkExpenseAllFund.Enabled;
        }


        // Accounts Payable Exports
        private bool ExportAccountsPayable()
        {

            // The locals hold one row's twelve column values between conversion and formatting.
            // szString is reused first for the header and then for each row.
            int CYear;
            int CFund;
            string CPurchase;
            DateTime CPDate;
            string CInvoice;
            DateTime CIDate;
            string CSComment;
            int CVendor;
            string CVName;
            string CEComment;
            DateTime CEntDate;
            decimal CEntAmt;
            string szString = "";


            try
            {
                // The name is "AP.", then Module1.UnixEpoch, then the hour, minute and second each
                // zero-padded to two digits, then the suffix. For example, 09:05:03 with the .csv
                // choice gives AP.<UnixEpoch>.09.05.03.csv.
                Module1.FileName = "AP." + Module1.UnixEpoch.ToString() + "." + string.Format("{0:D2}", DateAndTime.Now.Hour) + "." + string.Format("{0:D2}", DateAndTime.Now.Minute) + "." + string.Format("{0:D2}", DateAndTime.Now.Second) + this.Extension();

                Module1.FilePath = modSettings.GetDocsFolder(modSettings.ExportFileType.Export, modSettings.ValidationOptions.value_must_be_valid, modSettings.InvalidPathOptions.throw_exception, "").DocPath;
            }
            catch (System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var exception = ex;
                Interaction.MsgBox(exception.Message, MsgBoxStyle.Critical, MSGTITLE);
                ProjectData.ClearProjectError();
            }
            finally
            {
                Cursor = Cursors.Default;
                this.Refresh();
                System.Windows.Forms.Application.DoEvents();
            }

            try
            {
                lblMessage.Text = "Writing file, please wait...";
                this.Refresh();
                // FileMode.Create replaces any existing file of the same name. The using block
                // disposes the writer, which flushes and closes the file before
                // CreateAndSaveExport copies it.
                using (var fs = new StreamWriter(File.Open(Module1.FilePath + Module1.FileName, FileMode.Create)))
                {
                    // Twelve header names are written, each followed by the delimiter, so every
                    // line ends with a trailing separator. With commas, the header reads
                    // Year,Fund,...,Warrant Amount, and each data line has the same twelve fields.
                    szString = szString + "Year" + this.Delimiter();
                    szString = szString + "Fund" + this.Delimiter();
                    szString = szString + "Purchase Order" + this.Delimiter();
                    szString = szString + "Purchase Date" + this.Delimiter();
                    szString = szString + "Invoice" + this.Delimiter();
                    szString = szString + "Invoice Date" + this.Delimiter();
                    szString = szString + "Invoice Status" + this.Delimiter();
                    szString = szString + "Vendor Key" + this.Delimiter();
                    szString = szString + "Vendor" + this.Delimiter();
                    szString = szString + "Warrant" + this.Delimiter();
                    szString = szString + "Warrant Date" + this.Delimiter();
                    szString = szString + "Warrant Amount" + this.Delimiter();
                    fs.WriteLine(szString);
                    // Columns are read by position 0 to 11, so the table from the accounts-payable
                    // search must keep that order to line up with the header.
                    foreach (System.Data.DataRow dr in this.m_DataTable.Rows)
                    {
                        szString = "";
                        CYear = Conversions.ToInteger(dr[0]);
                        CFund = Conversions.ToInteger(dr[1]);
                        CPurchase = Conversions.ToString(dr[2]);
                        CPDate = Conversions.ToDate(dr[3]);
                        CInvoice = Conversions.ToString(dr[4]);
                        CIDate = Conversions.ToDate(dr[5]);
                        CSComment = Conversions.ToString(dr[6]);
                        CVendor = Conversions.ToInteger(dr[7]);
                        CVName = Conversions.ToString(dr[8]);
                        CEComment = Conversions.ToString(dr[9]);
                        CEntDate = Conversions.ToDate(dr[10]);
                        CEntAmt = Conversions.ToDecimal(dr[11]);
                        szString = szString + CYear.ToString() + this.Delimiter();
                        szString = szString + CFund.ToString() + this.Delimiter();
                        szString = szString + CPurchase.ToString() + this.Delimiter();
                        // DateTime.ToString() with no format uses the current culture's general
                        // pattern. The dates are therefore written with a time part as well as the
                        // date.
                        szString = szString + CPDate.ToString() + this.Delimiter();
                        szString = szString + CInvoice.ToString() + this.Delimiter();
                        szString = szString + CIDate.ToString() + this.Delimiter();
                        szString = szString + CSComment.ToString() + this.Delimiter();
                        szString = szString + CVendor.ToString() + this.Delimiter();
                        szString = szString + CVName.ToString() + this.Delimiter();
                        szString = szString + CEComment.ToString() + this.Delimiter();
                        szString = szString + CEntDate.ToString() + this.Delimiter();
                        szString = szString + CEntAmt.ToString() + this.Delimiter();

                        fs.WriteLine(szString);
                    }
                }

                // This runs only after the using block has closed the file, so the copy or folder
                // view sees complete content.
                CreateAndSaveExport(Module1.FileName);
            }
            catch (System.Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var exception = ex;
                // A bare throw keeps the original stack trace. btnExport_Click's catch then shows
                // the message and restores the buttons.
                throw;
            }

            // The method either returns true or throws, never false. btnExport_Click ignores the
            // return value.
            return true;
        }

    }
}
