/*
 * Builds a direct-deposit prenotification (zero-amount ACH) file for employees the user checks in
 * a list. On load, the form reads the school's pending prenote rows through ChecksBLL and reduces
 * them to one list entry per employee, which feeds both the checked list and the search combo.
 * When Create File is clicked, CreatePrenoteFile reads the originating and offset bank details
 * from PAYR_INFO and BANK_INFO and copies them onto every prenote row. It then builds one ACH file
 * with one batch of entries for the checked employees, plus an offset debit entry when the first
 * row allows debits. The generated text is written to a work folder and moved through the
 * direct-deposit folder to a final ACH folder.
 */
namespace TrendsEmployeeInformation.Forms {
    using CYBELIO.Legacy.Trends.Data;
    using CYBELIO.Legacy.Trends.Data.BLL;
    using CYBELIO.Legacy.Trends.Data.Models;
    using CYBELIO.Trends.Common;
    using CYBELIO.Trends.Data;
    using CYBELIO.Utils.Nacha;
    using CYBELIO.Winforms;
    using C1.Win.C1Themes;
    using Serilog;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using TrendsHelper;
    using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

    public class PreNoteForm : Form {
        /// <summary>
        /// ACH transaction codes for checking-account credit and debit prenotes; GetTransactionCode
        /// and the offset entry derive the other codes from these.
        /// </summary>
        private const int CheckingCreditPrenoteCode = 23;
        private const int CheckingDebitPrenoteCode = 28;

        private ILogger? Logger;
        private string? _achFileSavePath;
        /// <summary>
        /// One entry per employee, built from PreNotes by FillEmployeeList; it is the data source
        /// for both clbEmployees and cboEmployee.
        /// </summary>
        private List<EmployeeModel> EmployeeList;
        private readonly IBusinessLogic BusinessLogic;
        /// <summary>
        /// Original control sizes, captured on load and passed to the CommonFormRoutines resize
        /// helpers with originalFormSize.
        /// </summary>
        private readonly List<ControlItem> l_ControlList = new();
        private Rectangle originalFormSize;

        private IContainer components = null;
        private CheckedListBox clbEmployees;
        private ComboBox cboEmployee;
        private DateTimePicker dtpEffectiveDate;
        private Label lblSearchCaption;
        private Label lblEffectiveDate;
        private GroupBox grpSelectOptions;
        private Button btnClearSelection;
        private Button btnInvertSelection;
        private Button btnSelectAll;
        private Button btnCreateDisk;
        private Button btnExit;
        private C1ThemeController c1ThemeController1;

        /// <summary>
        /// The theme handler is subscribed and also run once here so the form starts in the current
        /// theme.
        /// </summary>
        public PreNoteForm(IBusinessLogic businessLogic) {
            this.InitializeComponent();
            this.BusinessLogic = businessLogic;
            this.DataAccess = businessLogic.DataAccess;
            this.Logger = businessLogic.Logger.ForContext<PreNoteForm>();
            this.TopMost = false;
            TrendsGlobals.GlobalVars.ThemeChanged += new TrendsGlobals.GlobalVars.ThemeChangedEventHandler(this.setTheme);
            this.setTheme();
        }

        public IDataAccess DataAccess { get; }

        /// <summary>
        /// All prenote rows for the school, possibly several per employee; CreatePrenoteFile
        /// filters them by Process and by the checked employees.
        /// </summary>
        private List<PreNote>? PreNotes { get; set; }

        private decimal SchoolNum { get; set; }

        /// <summary>
        /// Picks the folder in this order: a command-line output path, then a per-school share when
        /// on cloud, then the disk-out config path cached in _achFileSavePath, with a fallback to
        /// Documents.
        /// </summary>
        private string AchFileSavePath {
            get {
                if (CommandLineParser.OutputPath != "") {
                    this._achFileSavePath = CommandLineParser.OutputPath;
                    return this._achFileSavePath;
                } else if (modSettings.IsOnCloud) {
                    this._achFileSavePath = "\\\\database-1.example\\Exports\\Trends\\" + string.Format("{0:000}", this.SchoolNum.ToString()) + "\\ACH\\";
                    return this._achFileSavePath;
                } else {
                    // The disk-out config is queried only while no path is cached, so later reads
                    // reuse the first result.
                    if (this._achFileSavePath == null || this._achFileSavePath == "") {
                        using var diskoutConfigBLL = new DiskoutConfigBLL();
                        this._achFileSavePath = diskoutConfigBLL.GetDiskOutConfig().DCFG_DDEP_PATH;
                    }

                    // The path is discarded when it is null, when it has nothing left after
                    // removing every a, colon and backslash (so "A:\" counts as empty), or when it
                    // is a UNC path. It then falls back to Documents\CYBELIO\Trends.
                    // GetDirectoryName drops the trailing backslash.
                    if (this._achFileSavePath == null || Regex.Replace(this._achFileSavePath, @"[a:\\]", "", RegexOptions.IgnoreCase) == "" || (this._achFileSavePath.Substring(0, 2) == @"\\")) {
                        this._achFileSavePath = Path.GetDirectoryName(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\CYBELIO\Trends\");
                    }

                    return this._achFileSavePath;
                }
            }

            set => this._achFileSavePath = value;
        }

        /// <summary>
        /// The form is shrunk to its minimum size and centered before originalFormSize is captured,
        /// so the resize helpers scale from that rectangle. SchoolNum must be set before
        /// FillEmployeeList, which queries by it, and FillEmployeeList must run before
        /// FillSearchCombo, which reads EmployeeList.
        /// </summary>
        private void frmPreNote_Load(object sender, EventArgs e) {
            try {
                this.Size = new Size(this.MinimumSize.Width, this.MinimumSize.Height);
                this.CenterToScreen();
                this.originalFormSize = new Rectangle(this.Location.X, this.Location.Y, this.MinimumSize.Width, this.MinimumSize.Height);
                CommonFormRoutines.GetOriginalSizeControls(this, this.l_ControlList);
                _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, this.originalFormSize, this.l_ControlList);
                CommonFormRoutines.EnableOptimizedResize(this, this.originalFormSize, this.l_ControlList, (form) => this.ResizeCustom(), null);
                this.SchoolNum = TrendsGlobals.GlobalVars.SysIdNum;
                this.FillEmployeeList();
                this.FillSearchCombo();
            } catch (Exception ex) {
                this.Logger.Here().Error(ex.Message);
                _ = MessageBox.Show("An issue occurred loading prenote screen, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// The autocomplete source holds the same last-first names as the list, so suggestions
        /// match DisplayMember text.
        /// </summary>
        private void FillSearchCombo() {
            this.Logger.Here().Information("Method called.");
            AutoCompleteStringCollection autoComplete = new();
            foreach (var item in this.EmployeeList) {
                _ = autoComplete.Add(item.FullNameLastFirst);
            }

            this.cboEmployee.DisplayMember = "FullNameLastFirst";
            this.cboEmployee.ValueMember = "EMPL_autoinc_key";
            this.cboEmployee.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cboEmployee.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.cboEmployee.AutoCompleteCustomSource = autoComplete;
            this.cboEmployee.DataSource = this.EmployeeList;
        }

        private void FillEmployeeList() {
            this.Logger.Here().Information("Method called.");
            using (var checks = new ChecksBLL(this.DataAccess.ConnectionString!)) {
                this.PreNotes = checks.GetPRAchPrenote(this.SchoolNum).ToList();
            }

            // A prenote row exists per account, so grouping on key and name leaves one list entry
            // per employee; the first row of each group is kept.
            this.EmployeeList = this.PreNotes.Select(p => new EmployeeModel { EMPL_autoinc_key = p.EMPL_autoinc_key, FullNameLastFirst = p.FullNameLastFirst }).GroupBy(e => new { e.EMPL_autoinc_key, e.FullNameLastFirst })
                .Select(group => group.First()).ToList();
            this.clbEmployees.DataSource = this.EmployeeList;
            this.clbEmployees.DisplayMember = "FullNameLastFirst";
            this.clbEmployees.ValueMember = "EMPL_autoinc_key";
        }

        private void btnSelectAll_Click(object sender, EventArgs e) {
            for (int i = 0; i < this.clbEmployees.Items.Count; i++) {
                this.clbEmployees.SetItemChecked(i, true);
            }

            this.btnCreateDisk.Enabled = this.clbEmployees.CheckedItems.Count > 0;
        }

        /// <summary>
        /// Unchecked items become checked; checked or indeterminate items become unchecked.
        /// </summary>
        private void btnInvertSelection_Click(object sender, EventArgs e) {
            for (int i = 0; i < this.clbEmployees.Items.Count; i++) {
                this.clbEmployees.SetItemChecked(i, this.clbEmployees.GetItemCheckState(i) == CheckState.Unchecked);
            }

            this.btnCreateDisk.Enabled = this.clbEmployees.CheckedItems.Count > 0;
        }

        private void btnClearSelection_Click(object sender, EventArgs e) {
            for (int i = 0; i < this.clbEmployees.Items.Count; i++) {
                this.clbEmployees.SetItemChecked(i, false);
            }

            this.btnCreateDisk.Enabled = false;
        }

        private void btnCreateDisk_Click(object sender, EventArgs e) {
            this.CreatePrenoteFile();
        }

        private void btnExit_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void clbEmployees_SelectedIndexChanged(object sender, EventArgs e) {
            this.btnCreateDisk.Enabled = this.clbEmployees.CheckedItems.Count > 0;
        }

        private void ResizeCustom() {
        }

        /// <summary>
        /// Asks for confirmation first; No or Cancel leaves without touching any folder or data.
        /// </summary>
        private void CreatePrenoteFile() {
            this.Logger.Here().Information("Method called.");
            if (MessageBox.Show("Create a pre-note file for the selected employee(s)?", "Trends", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes) {
                return;
            }

            // Both folders are resolved and created if needed; the file passes through savePath
            // and bankTransit before reaching its final folder.
            var bankTransit = modSettings.GetDocsFolder(modSettings.ExportFileType.DIRECTDEPOSIT, modSettings.ValidationOptions.CreateIfNeededNoErrors).DocPath;
            var savePath = modSettings.GetDocsFolder(modSettings.ExportFileType.DISKOUT, modSettings.ValidationOptions.CreateIfNeededNoErrors).DocPath;

            if (File.Exists(bankTransit)) {
                File.Delete(bankTransit + "\\*.*");
            }

            if (File.Exists(savePath)) {
                File.Delete(savePath + "\\*.*");
            }

            bool isCYBELIO = this.SchoolNum == 1;
            bool ddNoSSN = false;
            this.Logger.Here().Information("Querying PAYR_INFO.");
            var sql = string.Format("select * from PAYR_INFO where SYSI_ID_num={0}", this.SchoolNum);
            decimal G_CurSysBankRteNoValue;
            string G_CurSysBankAcctNoValue;
            using (var payrInfoReader = this.DataAccess.GetDataTable(sql, null, 600).CreateDataReader()) {
                // Bank fields are taken only when a PAYR_INFO row exists with an originating bank
                // name; otherwise the routing number is 0 and the account number empty.
                if (payrInfoReader.Read() && payrInfoReader["PRIN_orig_bank_name"] is not DBNull) {
                    _ = payrInfoReader["PRIN_DDeposit_NoDebit"].ToString() != "0";
                    // When set, entries carry a generated ID in place of the SSN.
                    ddNoSSN = payrInfoReader["PRIN_DDeposit_NoSSN"].ToString() != "0";
                    _ = payrInfoReader["PRIN_dest_bank_name"].ToString().ToUpper();
                    _ = payrInfoReader["PRIN_orig_bank_name"].ToString().ToUpper();
                    _ = Convert.ToDecimal(payrInfoReader["PRIN_dest_bank_rteno"]);
                    G_CurSysBankRteNoValue = Convert.ToDecimal(payrInfoReader["PRIN_orig_bank_rteno"]);
                    G_CurSysBankAcctNoValue = payrInfoReader["prin_dest_bank_actnum"].ToString();
                } else {
                    G_CurSysBankRteNoValue = 0;
                    G_CurSysBankAcctNoValue = "";
                }
            }

            this.Logger.Here().Information("Querying BANK_INFO.");
            sql = "select * from BANK_INFO, BANK_ACCTS where BANK_INFO.BANK_autoinc_key = BANK_ACCTS.BANK_autoinc_key";
            decimal legacy_G_CurSysBankRteNo;
            decimal legacy_G_CurSysBankAcctNo;
            using (var bankInfoReader = this.DataAccess.GetDataTable(sql, null, 600).CreateDataReader()) {
                // Only the first row of the BANK_INFO and BANK_ACCTS join is read, and both values
                // must be non-null or both fall back to 0.
                if (bankInfoReader.Read() && bankInfoReader["Bank_rteno"] is not DBNull && bankInfoReader["BNAC_acctno"] is not DBNull) {
                    legacy_G_CurSysBankRteNo = Convert.ToDecimal(bankInfoReader["Bank_rteno"]);
                    legacy_G_CurSysBankAcctNo = Convert.ToDecimal(bankInfoReader["BNAC_acctno"]);
                } else {
                    legacy_G_CurSysBankRteNo = 0;
                    legacy_G_CurSysBankAcctNo = 0;
                }
            }

            // For these school numbers and school number 1, the offset bank comes from PAYR_INFO
            // instead of BANK_INFO; an empty account number maps to 0.
            if (new decimal[] { 803, 830 }.Contains(this.SchoolNum) || isCYBELIO) {
                legacy_G_CurSysBankRteNo = G_CurSysBankRteNoValue;
                legacy_G_CurSysBankAcctNo = string.IsNullOrEmpty(G_CurSysBankAcctNoValue) ? 0 : Convert.ToDecimal(G_CurSysBankAcctNoValue);
            }

            this.Logger.Here().Information("Adding bank details.");
            // Every row gets the same bank values so the offset entry can read them from whichever
            // row starts the batch.
            this.PreNotes.ForEach(x => {
                x.BANK_rteno = legacy_G_CurSysBankRteNo;
                x.BNAC_acctno = legacy_G_CurSysBankAcctNo.ToString();
            });

            // The form stays disabled until it closes, or until the no-prenotes message resets it.
            this.Enabled = false;
            this.Logger.Here().Information("Instantiate new AchFile.");
            var achFile = new AchFile(false);
            Batch achBatch = null;
            bool isAddOffSet = false;
            EntryDetail offsetEntryDetail = null;
            PreNote preNotePrinOffset = null;
            int recordCount = 0;
            var sel = new List<int>();
            // Collects the integer keys of checked employees; int.Parse throws if a key is not
            // numeric.
            for (int i = 0; i < this.clbEmployees.CheckedItems.Count; i++) {
                var item = (EmployeeModel)this.clbEmployees.CheckedItems[i];
                sel.Add(int.Parse(item.EMPL_autoinc_key));
            }

            // Each matching row becomes one entry, so an employee with several processable rows
            // yields several entries; recordCount numbers them from 1.
            foreach (var prenote in this.PreNotes.Where(c => c.Process && sel.Contains(int.Parse(c.EMPL_autoinc_key)))) {
                recordCount++;
                // The first matching row supplies the file header, the batch header and the
                // decision to add an offset debit.
                if (recordCount == 1) {
                    isAddOffSet = !prenote.PRIN_DDeposit_NoDebit;
                    if (isAddOffSet) {
                        preNotePrinOffset = prenote;
                    }

                    this.Logger.Here().Information("Creating File Header Record.");
                    var fileHeader = new FileHeaderRecord {
                        PriorityCode = 1,
                        ImmediateDestination = prenote.PRIN_dest_bank_rteno.ToString(),
                        ImmediateOrigin = prenote.PRIN_orig_bank_rteno.ToString(),
                        FileCreationDateTime = DateTime.Now,
                        FileIdModifier = "A",
                        ImmediateDestinationName = prenote.PRIN_dest_bank_name,
                        ImmediateOriginName = prenote.ImmediateOriginName,
                    };
                    // For this school number the file origin is the EIN instead of the originating
                    // routing number.
                    if (new decimal[] { 894 }.Contains(prenote.SYSI_id_num)) {
                        fileHeader.ImmediateOrigin = prenote.SYSI_EIN.ToString();
                    }
                    achFile.FileHeaderRecord = fileHeader;
                    var batchHeader = new BatchHeaderRecord {
                        CompanyName = prenote.SYSI_name, CompanyDiscreationaryData = "PAYROLL DIR DEPOSITS",
                        CompanyId = "1" + prenote.SYSI_EIN, EntryDescription = "PAYROLL DD",
                        CompanyDescriptiveDate = this.dtpEffectiveDate.Value, EffectiveEntryDate = this.dtpEffectiveDate.Value,
                        OriginatingDfiIdentification = prenote.PRIN_orig_bank_rteno.ToString(),
                        StandardEntryClassCode = CommandLineParser.RegisterType == CommandLineParser.CheckRegisterType.AP ? "CCD" : "PPD"
                    };
                    if (new decimal[] { 894 }.Contains(prenote.SYSI_id_num)) {
                        batchHeader.CompanyDescriptiveDateFormat = "yyMMdd";
                    }
                    achBatch = new Batch { BatchHeader = batchHeader };
                    this.Logger.Here().Information("Batch Header Added.");
                }

                this.Logger.Here().Information("Creating detail record for " + prenote.IndividualName + ".");
                var detail = new EntryDetail();
                detail.TransactionCode = this.GetTransactionCode(prenote);
                // ReceivingDfiId must have at least nine characters: the first eight are the
                // routing number and the ninth its check digit.
                detail.ReceivingDfiIdentification = prenote.ReceivingDfiId.Substring(0, 8);
                detail.CheckDigit = Convert.ToChar(prenote.ReceivingDfiId.Substring(8, 1));
                detail.DfiAccountNumber = prenote.ReceiverAccountNumber;
                // Prenote entries always carry a zero amount.
                detail.Amount = 0;
                if (!ddNoSSN) {
                    detail.IndividualIdentificationNumber = prenote.SSN.PadLeft(10, '0');
                } else {
                    // Builds ten characters: "0", the first five digits of yyMMdd and the record
                    // count as four digits. For count 7, "0000"+"7" is "00007" and dropping one
                    // character gives "0007"; this holds for counts 1 to 9999.
                    detail.IndividualIdentificationNumber = "0" + DateTime.Now.ToString("yyMMdd").Substring(0, 5) + ("0000" + recordCount).Substring(recordCount.ToString().Length);
                }
                // Anything but letters, digits and hyphens becomes a space, then one pass turns
                // double spaces into single ones, so "Doe, J." becomes "Doe  J " and then "Doe J
                // ".
                detail.IndividualName = Regex.Replace(prenote.FullNameLastFirst.ToString(), @"[^-a-zA-Z0-9]", " ").Replace("  ", " ");
                // Routing number to eight digits, day of year as three digits and record count as
                // four, so day 45 and record 3 give a suffix of "0450003".
                detail.TraceNumber = prenote.PRIN_orig_bank_rteno.ToString().TrimAndPadLeft(8, '0') + this.dtpEffectiveDate.Value.DayOfYear.ToString().PadLeft(3, '0') + recordCount.ToString().TrimAndPadLeft(4, '0');
                achBatch.Entries.Add(detail);
            }

            // isAddOffSet stays false when no row matched, so this block is skipped before the
            // empty-batch check below.
            if (isAddOffSet) {
                this.Logger.Here().Information("Creating offset record.");
                // The offset is a checking debit prenote against the bank copied onto every row,
                // numbered one past the last employee entry so its trace number follows theirs.
                offsetEntryDetail = new EntryDetail {
                    TransactionCode = (TransactionCode)CheckingDebitPrenoteCode,
                    ReceivingDfiIdentification = preNotePrinOffset.BANK_rteno.ToString().PadLeft(9, '0').Substring(0, 8),
                    CheckDigit = Convert.ToChar(preNotePrinOffset.BANK_rteno.ToString().PadLeft(9, '0').Substring(8, 1)),
                    DfiAccountNumber = preNotePrinOffset.BNAC_acctno,
                    IndividualIdentificationNumber = preNotePrinOffset.SYSI_EIN.ToString().TrimAndPadLeft(10, '0'),
                    IndividualName = Regex.Replace(preNotePrinOffset.SYSI_name, @"[^a-zA-Z0-9]", " "),
                    TraceNumber = preNotePrinOffset.PRIN_orig_bank_rteno.ToString().TrimAndPadLeft(8, '0') + this.dtpEffectiveDate.Value.DayOfYear.ToString().PadLeft(3, '0') + (achBatch.Entries.Count + 1).ToString().TrimAndPadLeft(4, '0')
                };
                // For these school numbers the offset account is the PAYR_INFO destination account
                // instead of the BANK_ACCTS one.
                if (new decimal[] { 4, 6, 7, 31, 70, 663, 803 }.Contains(this.SchoolNum)) {
                    offsetEntryDetail.DfiAccountNumber = preNotePrinOffset.PRIN_dest_bank_actnum.ToString();
                }

                offsetEntryDetail.Amount = 0;
                achBatch.Entries.Add(offsetEntryDetail);
            }

            // No batch means no checked employee had a processable row.
            if (achBatch == null) {
                this.Enabled = true;
                _ = MessageBox.Show("There are no pre-notes to process for the selected employee(s).", "Trends", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            achFile.Batches.Add(achBatch);
            this.Logger.Here().Information("Preparing to save file.");
            // "PRE", the creation time as yyyyMMddhhmmss with a 12-hour hour, and the school
            // number padded to three digits, so school 7 ends in ".007".
            var prenoteFileName = $"{"PRE"}{DateTime.Now:yyyyMMddhhmmss}.{this.SchoolNum.ToString().TrimAndPadLeft(3, '0')}";
            var legacyAchFileSavePath = modSettings.GetDocsFolder(modSettings.ExportFileType.ACH_DEBIT, modSettings.ValidationOptions.CreateIfNeededNoErrors).DocPath;
            var copyToLegacyServerPath = modSettings.GetDocsFolder(modSettings.ExportFileType.ACH_PRENOTE, modSettings.ValidationOptions.CreateIfNeededNoErrors).DocPath;

            this.Logger.Here().Information($"Attempting to save PRENOTE file to \"{Path.Combine(savePath, prenoteFileName)}\".");
            // The write is outside the try, so a failure here leaves the handler with the form
            // still disabled; only the copy and move steps below are caught.
            File.WriteAllText(Path.Combine(savePath, prenoteFileName), achFile.Generate());
            try {
                File.Copy(Path.Combine(savePath, prenoteFileName), Path.Combine(bankTransit, prenoteFileName), true);
                File.Delete(Path.Combine(savePath, prenoteFileName));
                // On cloud the file ends in the ACH_PRENOTE folder; otherwise it ends in the
                // ACH_DEBIT folder and Explorer can be opened with the file selected.
                if (modSettings.IsOnCloud) {
                    File.Copy(Path.Combine(bankTransit, prenoteFileName), Path.Combine(copyToLegacyServerPath, prenoteFileName), true);
                    File.Delete(Path.Combine(bankTransit, prenoteFileName));
                    _ = MessageBox.Show("Your file has been saved to your browser.\r\nFilename: " + prenoteFileName, "Employee Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                } else {
                    File.Copy(Path.Combine(bankTransit, prenoteFileName), Path.Combine(legacyAchFileSavePath, prenoteFileName), true);
                    File.Delete(Path.Combine(bankTransit, prenoteFileName));
                    if (MessageBox.Show("Your file has been saved to your trends files directory at: " + "\r\n\r\nPath: " + Path.Combine(legacyAchFileSavePath, prenoteFileName) + "\r\n\r\nWould you like to open this folder?", "Employee Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        var argument = "/select, \"" + Path.Combine(legacyAchFileSavePath, prenoteFileName) + "\"";
                        _ = System.Diagnostics.Process.Start("explorer.exe", argument);
                    }
                }
            } catch (Exception ex) {
                this.Logger.Here().Error(ex, "Error saving file.");
                _ = MessageBox.Show("An issue has occured saving the file, please contact CYBELIO administrators. Information saved in school log.");
            }

            // Reached after success or a caught copy failure, so the form closes either way.
            this.Close();
        }

        /// <summary>
        /// Adds 5 for a negative AccountAmount (debit) and 10 for account type "S" (savings),
        /// giving 23, 28, 33 or 38.
        /// </summary>
        private TransactionCode GetTransactionCode(PreNote prenote) {
            return (TransactionCode)(CheckingCreditPrenoteCode + (prenote.AccountAmount < 0 ? 5 : 0) + (prenote.AccountType == "S" ? 10 : 0));
        }

        /// <summary>
        /// Any error while applying the theme is swallowed so a theme change never breaks the form.
        /// </summary>
        private void setTheme() {
            try {
                this.c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
                _ = TrendsGlobals.GlobalVars.ThemeDarkLight == "Dark";
            } catch (Exception) {
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create File starts disabled and is enabled by the selection handlers; the minimum size
        /// set here is what frmPreNote_Load resizes to.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PreNoteForm));
            this.clbEmployees = new CheckedListBox();
            this.cboEmployee = new ComboBox();
            this.dtpEffectiveDate = new DateTimePicker();
            this.lblSearchCaption = new Label();
            this.lblEffectiveDate = new Label();
            this.grpSelectOptions = new GroupBox();
            this.btnClearSelection = new Button();
            this.btnInvertSelection = new Button();
            this.btnSelectAll = new Button();
            this.btnCreateDisk = new Button();
            this.btnExit = new Button();
            this.c1ThemeController1 = new C1ThemeController();
            this.grpSelectOptions.SuspendLayout();
            this.SuspendLayout();

            this.clbEmployees.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.clbEmployees.CheckOnClick = true;
            this.clbEmployees.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.clbEmployees.FormattingEnabled = true;
            this.clbEmployees.IntegralHeight = false;
            this.clbEmployees.Location = new Point(7, 46);
            this.clbEmployees.Margin = new Padding(0);
            this.clbEmployees.Name = "clbEmployees";
            this.clbEmployees.Size = new Size(380, 260);
            this.clbEmployees.TabIndex = 2;
            this.c1ThemeController1.SetTheme(this.clbEmployees, "(default)");
            this.clbEmployees.SelectedIndexChanged += new EventHandler(this.clbEmployees_SelectedIndexChanged);

            this.cboEmployee.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboEmployee.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cboEmployee.FlatStyle = FlatStyle.Flat;
            this.cboEmployee.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboEmployee.FormattingEnabled = true;
            this.cboEmployee.Location = new Point(186, 10);
            this.cboEmployee.Margin = new Padding(2, 3, 2, 3);
            this.cboEmployee.Name = "cboEmployee";
            this.cboEmployee.Size = new Size(201, 29);
            this.cboEmployee.TabIndex = 1;
            this.c1ThemeController1.SetTheme(this.cboEmployee, "(default)");

            this.dtpEffectiveDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.dtpEffectiveDate.CustomFormat = "MMM - dd - yyyy";
            this.dtpEffectiveDate.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpEffectiveDate.Format = DateTimePickerFormat.Custom;
            this.dtpEffectiveDate.Location = new Point(410, 101);
            this.dtpEffectiveDate.Margin = new Padding(2, 3, 2, 3);
            this.dtpEffectiveDate.MinDate = new DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.dtpEffectiveDate.Name = "dtpEffectiveDate";
            this.dtpEffectiveDate.Size = new Size(148, 29);
            this.dtpEffectiveDate.TabIndex = 4;

            this.lblSearchCaption.AutoSize = true;
            this.lblSearchCaption.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSearchCaption.Location = new Point(10, 13);
            this.lblSearchCaption.Margin = new Padding(2, 0, 2, 0);
            this.lblSearchCaption.Name = "lblSearchCaption";
            this.lblSearchCaption.Size = new Size(172, 21);
            this.lblSearchCaption.TabIndex = 3;
            this.lblSearchCaption.Text = "Search by Last Name:";
            this.c1ThemeController1.SetTheme(this.lblSearchCaption, "(default)");

            this.lblEffectiveDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblEffectiveDate.AutoSize = true;
            this.lblEffectiveDate.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblEffectiveDate.Location = new Point(407, 77);
            this.lblEffectiveDate.Margin = new Padding(2, 0, 2, 0);
            this.lblEffectiveDate.Name = "lblEffectiveDate";
            this.lblEffectiveDate.Size = new Size(121, 21);
            this.lblEffectiveDate.TabIndex = 3;
            this.lblEffectiveDate.Text = "Effective Date:";
            this.c1ThemeController1.SetTheme(this.lblEffectiveDate, "(default)");

            this.grpSelectOptions.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.grpSelectOptions.Controls.Add(this.btnClearSelection);
            this.grpSelectOptions.Controls.Add(this.btnInvertSelection);
            this.grpSelectOptions.Controls.Add(this.btnSelectAll);
            this.grpSelectOptions.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpSelectOptions.Location = new Point(7, 307);
            this.grpSelectOptions.Margin = new Padding(2, 3, 2, 3);
            this.grpSelectOptions.Name = "grpSelectOptions";
            this.grpSelectOptions.Padding = new Padding(2, 3, 2, 3);
            this.grpSelectOptions.Size = new Size(380, 74);
            this.grpSelectOptions.TabIndex = 3;
            this.grpSelectOptions.TabStop = false;
            this.grpSelectOptions.Text = "Select Options";
            this.c1ThemeController1.SetTheme(this.grpSelectOptions, "(default)");

            this.btnClearSelection.FlatStyle = FlatStyle.System;
            this.btnClearSelection.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnClearSelection.Location = new Point(278, 28);
            this.btnClearSelection.Margin = new Padding(2, 3, 2, 3);
            this.btnClearSelection.Name = "btnClearSelection";
            this.btnClearSelection.Size = new Size(85, 34);
            this.btnClearSelection.TabIndex = 3;
            this.btnClearSelection.Text = "Clea&r All";
            this.c1ThemeController1.SetTheme(this.btnClearSelection, "(default)");
            this.btnClearSelection.UseVisualStyleBackColor = true;
            this.btnClearSelection.Click += new EventHandler(this.btnClearSelection_Click);

            this.btnInvertSelection.FlatStyle = FlatStyle.System;
            this.btnInvertSelection.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnInvertSelection.Location = new Point(123, 28);
            this.btnInvertSelection.Margin = new Padding(2, 3, 2, 3);
            this.btnInvertSelection.Name = "btnInvertSelection";
            this.btnInvertSelection.Size = new Size(133, 34);
            this.btnInvertSelection.TabIndex = 2;
            this.btnInvertSelection.Text = "I&nvert Selection";
            this.c1ThemeController1.SetTheme(this.btnInvertSelection, "(default)");
            this.btnInvertSelection.UseVisualStyleBackColor = true;
            this.btnInvertSelection.Click += new EventHandler(this.btnInvertSelection_Click);

            this.btnSelectAll.FlatStyle = FlatStyle.System;
            this.btnSelectAll.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSelectAll.Location = new Point(16, 28);
            this.btnSelectAll.Margin = new Padding(2, 3, 2, 3);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(85, 34);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "&Select All";
            this.c1ThemeController1.SetTheme(this.btnSelectAll, "(default)");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);

            this.btnCreateDisk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCreateDisk.Enabled = false;
            this.btnCreateDisk.FlatStyle = FlatStyle.System;
            this.btnCreateDisk.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCreateDisk.Location = new Point(424, 142);
            this.btnCreateDisk.Margin = new Padding(2, 3, 2, 3);
            this.btnCreateDisk.Name = "btnCreateDisk";
            this.btnCreateDisk.Size = new Size(124, 34);
            this.btnCreateDisk.TabIndex = 5;
            this.btnCreateDisk.Text = "&Create File";
            this.c1ThemeController1.SetTheme(this.btnCreateDisk, "(default)");
            this.btnCreateDisk.UseVisualStyleBackColor = true;
            this.btnCreateDisk.Click += new EventHandler(this.btnCreateDisk_Click);

            this.btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.FlatStyle = FlatStyle.System;
            this.btnExit.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnExit.Location = new Point(424, 274);
            this.btnExit.Margin = new Padding(2, 3, 2, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(124, 34);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "E&xit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);

            this.AutoScaleDimensions = new SizeF(9F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(583, 391);
            this.Controls.Add(this.dtpEffectiveDate);
            this.Controls.Add(this.cboEmployee);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCreateDisk);
            this.Controls.Add(this.grpSelectOptions);
            this.Controls.Add(this.lblEffectiveDate);
            this.Controls.Add(this.lblSearchCaption);
            this.Controls.Add(this.clbEmployees);
            this.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(5);
            this.MaximumSize = new Size(599, 1895);
            this.MinimumSize = new Size(599, 430);
            this.Name = "PreNoteForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select Employee(s) For Direct Deposit Prenotification";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new EventHandler(this.frmPreNote_Load);
            this.grpSelectOptions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
