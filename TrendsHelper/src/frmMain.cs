/*
 * Loads the ACH-eligible checks of one AP or payroll check register, shows them in a grid, and
 * writes them out as a NACHA-style ACH file or a prenote file. frmMain_Load reads the school
 * number and then calls FillGrid. FillGrid fetches the checks, sorts and validates them, and binds
 * the AchChecks list to the grid. AchChecks is the shared state: the grid, the labels and the
 * Select All box all read or toggle each check's Process flag. CreateAchButton_Click builds a
 * single batch from the checks still marked Process, saves the file and, unless in prenote mode,
 * marks the checks as printed. Under HideGui, Load calls CreateAchButton_Click itself, so no one
 * has to click anything.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Legacy.Trends.Data.BLL;
using CYBELIO.Legacy.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Utils.Nacha;
using EnhancedGlassButton;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static TrendsHelper.CommandLineParser;

namespace TrendsHelper
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// True when the SchoolId environment variable exists and is non-empty; this switches the
        /// save path, the dialog filter and the post-save copy to the cloud behaviour.
        /// </summary>
        private bool IsOnCloud => Environment.GetEnvironmentVariable("SchoolId") != null && Environment.GetEnvironmentVariable("SchoolId") != "";

        private decimal SchoolNum { get; set; }

        private string _achFileSavePath;

        /// <summary>
        /// Resolved in priority order on every read: the command-line output path, then the
        /// per-school cloud export folder, then the cached or disk-out-config path, then a fallback
        /// under the user's documents folder.
        /// </summary>
        private string AchFileSavePath
        {
            get
            {
                // A non-empty OutputPath always wins and overwrites the cached value.
                if(CommandLineParser.OutputPath != "")
                {
                    _achFileSavePath = CommandLineParser.OutputPath;
                    return _achFileSavePath;
                }

                // The cloud folder is built from SchoolNum, so it is only correct after
                // frmMain_Load has set SchoolNum.
                if (IsOnCloud)
                {
                    _achFileSavePath = $@"\\db-server.example\Exports\Trends\{$"{SchoolNum.ToString():000}"}\ACH\";
                    return _achFileSavePath;
                }

                // The config lookup runs only when nothing is cached yet, so later reads reuse the
                // first value that was found.
                if (_achFileSavePath == null || _achFileSavePath == "")
                    using(var disBLL = new DiskoutConfigBLL())
                        _achFileSavePath = disBLL.GetDiskOutConfig().DCFG_DDEP_PATH;
                
                // The fallback is used when the path is missing, when it holds only the characters
                // a, colon and backslash (for example "A:\"), or when it is a UNC path starting
                // with \\. The fallback is the CYBELIO\Trends folder under the user's documents.
                if (_achFileSavePath == null || Regex.Replace(_achFileSavePath, @"[a:\\]", "", RegexOptions.IgnoreCase) == "" || _achFileSavePath.Substring(0, 2) == @"\\")
                    _achFileSavePath = Path.GetDirectoryName(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\CYBELIO\Trends\");
                return _achFileSavePath;    
            }
            set
            {
                _achFileSavePath = value;
            }
        }

        private List<AchCheck> AchChecks { get; set; }

        /// <summary>
        /// Read live from the checkbox, so prenote state is whatever the box shows at the moment
        /// the file is built.
        /// </summary>
        private bool PrenoteMode => chkPrenote.Checked;

        public IBusinessLogic BusinessLogic { get; }

        private ILogger Logger { get; }

        public frmMain(IBusinessLogic businessLogic)
        {
            BusinessLogic = businessLogic;
            // The logger is scoped to this form's type, so every entry written below is tagged
            // with it.
            Logger = businessLogic.Logger.ForContext<frmMain>();

            Logger.Here().Debug("Instantiated class.");

            InitializeComponent();

            // Select All is shown only when the Process column is visible.
            chkSelectAll.Visible = processDataGridViewCheckBoxColumn.Visible;

            if (CommandLineParser.PrenotesOnly)
            {
                // Check and lock Prenote Checkbox for Prenotes only
                chkPrenote.CheckedChanged -= chkPrenote_CheckedChanged;
                // The handler is detached while the box is set, because it calls
                // UpdateFormInfoLabels, which reads AchChecks; AchChecks is still null until
                // FillGrid runs.
                chkPrenote.Checked = true;
                chkPrenote.Enabled = false;
                chkPrenote.CheckedChanged += chkPrenote_CheckedChanged;

                //Change button text.
                btnCreateAchFile.Text = chkPrenote.Checked ? "&Create Prenote" : "&Create ACH File";
            }
        }

        /// <summary>
        /// Fills AchChecks from the register type given on the command line, marks invalid checks
        /// as not processed, binds the list to the grid and refreshes the colours and labels. An
        /// empty register shows a notice and exits the application.
        /// </summary>
        private void FillGrid()
        {
            Logger.Here().Debug("Method called.");

            using (var checksBLL = new ChecksBLL(""))
            {
                switch (CommandLineParser.RegisterType)
                {
                    case CommandLineParser.CheckRegisterType.AP:
                        // AllowReprocess is passed to the query so that checks already handled can
                        // be included again.
                        AchChecks = checksBLL.GetAPAchCheckInfoBy_CKRG_autoinc_key(SchoolNum, CommandLineParser.CheckRegisterNumber, CommandLineParser.AllowReprocess).ToList();
                        if (AchChecks.Count == 0)
                        {
                            MessageBox.Show($"Check register {CommandLineParser.CheckRegisterNumber.ToString()} contains no checks to any vendor that have not already been voided, printed or saved to an ACH file.{Environment.NewLine}{Environment.NewLine}{"Press OK to exit"}", "Trends Checks - AP ACH Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Application.Exit does not stop this method by itself, which is why
                            // the return follows at once.
                            Application.Exit();
                            return;
                        }
                        break;

                    case CommandLineParser.CheckRegisterType.Payroll:
                        AchChecks = checksBLL.GetPayrollAchDepositsByCheckRegister(SchoolNum, CommandLineParser.CheckRegisterNumber, CommandLineParser.AllowReprocess).ToList();
                        if (AchChecks.Count == 0)
                        {
                            MessageBox.Show($"Check register {CommandLineParser.CheckRegisterNumber.ToString()} contains no payroll checks that have not already been voided, printed or saved to an ACH file.{Environment.NewLine}{Environment.NewLine}{"Press OK to exit"}", "Trends Checks - AP ACH Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Application.Exit();
                            return;
                        }
                        break;

                }

                var bindingSource1 = new BindingSource();

                // Guards the code below, which uses First() and index lookups and would fail on an
                // empty list.
                if (AchChecks.Count == 0) return;

                // Sort by fiscal year, fund and check number
                AchChecks = AchChecks.OrderBy(x => x.CHKS_fisyr).ThenBy(x => x.CHKS_fund).ThenBy(x => x.CHKS_number).ToList();

                // Validate Checks and catch errors
                var errors = new StringBuilder();
                
                // Each failing check gets one block in the message, headed by its check number.
                // Its Process flag is cleared, so neither the file nor the totals include it.
                foreach (AchCheck check in AchChecks)
                {
                    // Validate Individual Check
                    if (!ValidateCheck(check, out var validationFailures))
                    {
                        errors.AppendLine($"Check Number {check.CHKS_number}:\n{validationFailures}");
                        check.Process = false;
                    }
                }

                // Show MessageBox for Errors
                if (errors.Length > 0)
                    MessageBox.Show($"The following checks cannot be paid via ACH without correcting errors:\n\n{errors}.",
                        "Missing Information", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                // The grid binds to the same list instance, so grid row i is AchChecks[i]; the row
                // colouring and GridCheckChanged rely on this.
                bindingSource1.DataSource = AchChecks;
                dgvChecks.DataSource = bindingSource1;

                UpdateSelectAllCheckboxCheckState();
                UpdateDgvChecksRowColors();
                UpdateFormInfoLabels();
            }
        }

        /// <summary>
        /// Colours rows red only when they are unprocessed and never resets a colour, so a row that
        /// is later re-selected stays red.
        /// </summary>
        private void UpdateDgvChecksRowColors()
        {
            for (int i = 0; i < dgvChecks.RowCount; i++)
            {
                if (!AchChecks[i].Process)
                    dgvChecks.Rows[i].DefaultCellStyle.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Recomputes the register header labels and the selection totals from AchChecks. Callers
        /// must make sure the list is non-null and non-empty, because First() is used.
        /// </summary>
        private void UpdateFormInfoLabels()
        {
            Logger.Here().Debug("Method called.");

            // Get Unique Processed Checks
            var uniqueProcessedChecks = AchChecks.Where(x => x.Process).GroupBy(x => x.CHKS_autoinc_key).Count();

            decimal totalAmount = AchChecks.Where(x => x.Process).Sum(x => x.DepositAmount);

            // The register header values come from the first row after FillGrid's sort. They are
            // assumed to be the same for every row of a register.
            int FiscalYear = (int)AchChecks.First().CHKS_fisyr;
            decimal BeginingBalance = AchChecks.First().CKRG_beg_balance;
            decimal BeginingCheck = AchChecks.First().CKRG_beg_chknum;
            DateTime processedDate = AchChecks.First().CKRG_datetime;

            lblRegisterValue.Text = CommandLineParser.CheckRegisterNumber.ToString();
            lblFiscalYearValue.Text = FiscalYear.ToString();
            lblBeginBalanceValue.Text = BeginingBalance.ToString("C");
            lblBeginCheckValue.Text = BeginingCheck.ToString("#");
            lblProcessedValue.Text = processedDate.ToString("yyyy-MM-dd HH:mm:ss");

            // For example, 1234 unique checks appear as "1,234 Checks".
            lblTotalChecksValue.Text = uniqueProcessedChecks.ToString("##,#") + " Checks";
            lblTotalAmountValue.Text = totalAmount.ToString("C");
        }

        /// <summary>
        /// Applies one grid checkbox change to every row that has the same check number as the
        /// clicked row, so all rows of a check are either in or out together.
        /// </summary>
        private void GridCheckChanged(DataGridView dgv, int colIndex, int rowIndex, bool isChecked)
        {
            Logger.Here().Debug("Method called with params: " + new { dgv, colIndex, rowIndex, isChecked }.ToString());

            // Get Record
            int checkNum = (int)AchChecks[rowIndex].CHKS_number;
            byte priority = AchChecks[rowIndex].AccountPriority;

            // Rows are matched by check number, not by CHKS_autoinc_key, so rows from different
            // funds that share a number also toggle together.
            AchChecks.Where(c => c.CHKS_number == checkNum).ToList().ForEach(c => c.Process = isChecked);

            UpdateSelectAllCheckboxCheckState();
            dgv.Refresh();

            Logger.Here().Debug(new { checkNum, priority, colIndex, rowIndex, isChecked }.ToString());
        }

        /// <summary>
        /// Sets Select All to match the Process flags: all selected gives Checked, some gives
        /// Indeterminate, none gives Unchecked. For example, 3 of 5 gives Indeterminate; an empty
        /// list counts as all selected.
        /// </summary>
        private void UpdateSelectAllCheckboxCheckState()
        {
            Logger.Here().Debug("Method called.");

            var checksChecked = AchChecks.Where(c => c.Process).Count();

            if (checksChecked == AchChecks.Count())
            {
                chkSelectAll.CheckState = CheckState.Checked;
            }
            else if (checksChecked > 0)
            {
                chkSelectAll.CheckState = CheckState.Indeterminate;
            }
            else
            {
                chkSelectAll.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Startup sequence: the school number must be read before FillGrid runs and before the
        /// save path is built, because both use SchoolNum.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            Logger.Here().Debug("Event handler called.");

            // Set SchoolCode global cybelio_globals
            Logger.Here().Debug("Getting school number...");

            using (var bll = new SysInfoBLL())
            {
                try
                {
                    SchoolNum = bll.GetSysInfo().SYSI_ID_num;
                    // Copies the school number into the shared globals as an int by way of its
                    // string form, for example 42M becomes "42" and then 42.
                    GlobalVars.SysIdNum = Int32.Parse(SchoolNum.ToString());
                }
                catch (Exception err)
                {
                    Logger.Error(err, "Error getting school number from SYS_INFO table.");
                    // Logs the error and throws it again wrapped, so the form cannot load without
                    // a school number.
                    throw new Exception("Error getting school number from SYS_INFO table.", err);
                }
            }


            FillGrid();

            // Headless mode builds and saves the file at once, without showing the form.
            if (CommandLineParser.HideGui)
            {
                Visible = false;
                ShowInTaskbar = false;
                CreateAchButton_Click(this, EventArgs.Empty);
            }
            else
            {
                Show();
            }
        }

        /// <summary>
        /// Builds an ACH file with one batch from the processed, valid checks, adds an offset debit
        /// entry when required, saves the file and handles exit and marking as printed. Both button
        /// clicks and headless mode use this path.
        /// </summary>
        private void CreateAchButton_Click(object sender, EventArgs e)
        {
            Logger.Here().Debug("Event handler called.");

            if (!CommandLineParser.HideGui)
            {
                // The reprocess warning is shown only for real deposits in GUI mode, where it
                // defaults to No. Prenotes carry zero amounts and skip it.
                if (CommandLineParser.AllowReprocess && !chkPrenote.Checked)
                {
                    Logger.Warning($@"Warning: The checks have been previously printed and may have already been processed in a previous ACH file !

Do you wish to proceed?");
                    if (MessageBox.Show(@"Warning: The checks have been previously printed and may have already been processed in a previous ACH file !

Do you wish to proceed?", "Trends",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return;
                    }
                    Logger.Warning("User clicked 'Yes'.");
                }
            }

            // Disables the form while the file is built; each early return below turns it back on.
            Enabled = false;

            AchFile achFile;
            Logger.Here().Information("Instantiate new AchFile.");
            achFile = new AchFile(false);
            Batch batch = null;
            bool hasOffset = false;
            EntryDetail offsetEntries = null;
            AchCheck offsetDetail = null;

            var counter = 0;
            Logger.Here().Information("Begin main check loop.");
            // ValidateCheck runs again here, so a check the user re-selects after it failed
            // validation is still left out.
            foreach (AchCheck check in AchChecks.Where(c => c.Process && ValidateCheck(c, out _)))
            {
                counter = counter + 1;

                if (counter == 1) // Only the first loop... set FileHeader record and BatchHeader record values
                {
                    // The first check decides whether an offset debit is added for the whole batch
                    // and provides the values for it.
                    hasOffset = !check.PRIN_DDeposit_NoDebit;

                    if (hasOffset)
                    {
                        offsetDetail = check;
                    }

                    Logger.Here().Information("Creating File Header Record.");
                    // The file header takes its bank routing numbers and names from the first
                    // check. The destination routing number is left-padded to nine digits, for
                    // example 12345678 becomes "012345678".
                    FileHeaderRecord record1 = new FileHeaderRecord
                    {
                        PriorityCode = 1,
                        ImmediateDestination = check.PRIN_dest_bank_rteno.ToString().PadLeft(9, '0'),
                        ImmediateOrigin = check.PRIN_orig_bank_rteno.ToString(),
                        FileCreationDateTime = DateTime.Now,
                        FileIdModifier = "A",
                        ImmediateDestinationName = check.PRIN_dest_bank_name,
                        ImmediateOriginName = check.ImmediateOriginName
                    };

                    // For SYSI_id_num values in this list, ImmediateOrigin is replaced by the EIN,
                    // and the descriptive date format is set below.
                    decimal[] businessEIN = new decimal[] { 894 };
                    if (businessEIN.Contains(check.SYSI_id_num)) record1.ImmediateOrigin = check.SYSI_EIN.ToString();
                    achFile.FileHeaderRecord = record1;

                    Logger.Here().Information("File Header Record added.");
                    Logger.Here().Information("Creating Batch Header Record.");

                    // BatchHeader
                    BatchHeaderRecord batchh;
                    // AP registers give SEC code CCD with discretionary data "AP"; payroll gives
                    // PPD and "PR CHK REG " followed by the register key. The entry description
                    // becomes, for example, "AP PRENOTE" or "PR DIRDPST".
                    batchh = new BatchHeaderRecord
                    {
                        CompanyName = check.SYSI_name,
                        CompanyDiscreationaryData = CommandLineParser.RegisterType == CommandLineParser.CheckRegisterType.AP ? "AP" : "PR CHK REG " + check.CKRG_autoinc_key.ToString(),
                        CompanyId = "1" + check.SYSI_EIN.ToString(),
                        EntryDescription = string.Format((CommandLineParser.RegisterType == CommandLineParser.CheckRegisterType.AP ? "AP" : "PR") + " {0}", PrenoteMode ? "PRENOTE" : "DIRDPST"),
                        CompanyDescriptiveDate = check.CHKS_date,
                        EffectiveEntryDate = check.CHKS_date,
                        OriginatingDfiIdentification = check.PRIN_orig_bank_rteno.ToString(),
                        StandardEntryClassCode = CommandLineParser.RegisterType == CommandLineParser.CheckRegisterType.AP ? "CCD" : "PPD"
                    };
                    if (businessEIN.Contains(check.SYSI_id_num)) batchh.CompanyDescriptiveDateFormat = "yyMMdd";

                    // Create batch
                    batch = new Batch { BatchHeader = batchh };

                    Logger.Here().Information("Batch Header Added.");
                }

                Logger.Here().Information($@"Creating detail record for {check.IndividualName}.");
                // Create Entry Detail
                EntryDetail entries = new EntryDetail();

                // Set Props
                entries.TransactionCode = GetTransactionCode(check);
                // The first 8 digits form the receiving DFI id and the 9th is the check digit.
                // Checks failing ValidateCheck are left out of the loop, so there are at least 9.
                entries.ReceivingDfiIdentification = check.ReceivingDfiId.Substring(0, 8);
                // For example, an id of "123456789" gives the DFI id "12345678" and the check
                // digit '9'.
                entries.CheckDigit = Convert.ToChar(check.ReceivingDfiId.Substring(8, 1));
                entries.DfiAccountNumber = check.ReceiverAccountNumber;
                // Prenote entries always carry a zero amount, whatever the deposit is.
                entries.Amount = PrenoteMode ? 0 : check.DepositAmount;
                entries.IndividualIdentificationNumber = $@"CHK {check.CHKS_number.ToString()}";
                // Every character that is not a letter or digit becomes a space, for example
                // "O'Neil, Ann" becomes "O Neil  Ann".
                entries.IndividualName = Regex.Replace(check.IndividualName.ToString(), @"[^a-zA-Z0-9]", " ");

                // Trace Number: OriginatingDfiIdentification + Entries.Count
                entries.TraceNumber = check.PRIN_orig_bank_rteno.ToString().TrimAndPadLeft(8, '0') + counter.ToString().TrimAndPadLeft(7, '0');

                // Add Entry to Batch1
                batch.Entries.Add(entries);
            }

            // The offset is a single debit to the originator's account that balances the credits
            // in the batch.
            if (hasOffset)
            {
                Logger.Here().Information("Creating offset record.");
                offsetEntries = new EntryDetail();
                // Uses the checking debit code, or the next code after it when in prenote mode, in
                // the same way GetTransactionCode adds one for prenotes.
                offsetEntries.TransactionCode = PrenoteMode ? (TransactionCode)((int)TransactionCode.CheckingDebit + 1) : TransactionCode.CheckingDebit;
                offsetEntries.ReceivingDfiIdentification = offsetDetail.BANK_rteno.ToString().Substring(0, 8);
                offsetEntries.CheckDigit = Convert.ToChar(offsetDetail.BANK_rteno.ToString().Substring(8, 1));
                offsetEntries.DfiAccountNumber = offsetDetail.BNAC_acctno;
                offsetEntries.IndividualIdentificationNumber = $@"{offsetDetail.SYSI_EIN.ToString().TrimAndPadLeft(10, '0')}";
                offsetEntries.IndividualName = Regex.Replace(offsetDetail.SYSI_name, @"[^a-zA-Z0-9]", " ");

                // Trace Number: OriginatingDfiIdentification + Entries.Count
                offsetEntries.TraceNumber = offsetDetail.PRIN_orig_bank_rteno.ToString().TrimAndPadLeft(8, '0') + (batch.Entries.Count + 1).ToString().TrimAndPadLeft(7, '0');
                
                // Special schools: use the destination bank account number for the offset
                decimal[] specialSchool = new decimal[] { 4, 6, 7, 31, 70, 663, 803 };
                // For SchoolNum values in this list, the offset goes to PRIN_dest_bank_actnum
                // rather than BNAC_acctno.
                if (specialSchool.Contains(SchoolNum))
                {
                    offsetEntries.DfiAccountNumber = offsetDetail.PRIN_dest_bank_actnum.ToString();
                }
                // The sum runs before the offset is added, so it covers only the detail entries;
                // in prenote mode it is zero.
                offsetEntries.Amount = PrenoteMode ? 0 : batch.Entries.Sum(entries => entries.Amount);

                // Add Entry to Batch1
                batch.Entries.Add(offsetEntries);
            }

            // The batch is null when no check was both selected and valid, because it is only
            // created on the first loop pass.
            if (batch == null)
            {
                Enabled = true;
                // Under -nogui no file is written and the run ends with exit code 1.
                if (CommandLineParser.HideGui)
                {
                    Environment.ExitCode = 1;
                    Application.Exit();
                }
                return;
            }

            Logger.Here().Information("Adding batch to ACH File object.");
            // ADD BATCH TO FILE
            achFile.Batches.Add(batch);

            Logger.Here().Information("Preparing to save file.");
            // SAVE FILE
            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                string _saveFileName = "";
                string _saveFileDir = AchFileSavePath;

                // In headless mode with an output path, the path is split into its last segment,
                // used as the file name, and the folder before it.
                if (CommandLineParser.HideGui && CommandLineParser.OutputPath != "")
                {
                    _saveFileName = CommandLineParser.OutputPath.Split(new char[] { '\\' }).Last().Trim();
                    // For example, for "C:\out\reg.001" the name is "reg.001" and the folder
                    // becomes "C:\out\".
                    _saveFileDir = _saveFileDir.Replace(_saveFileName.Split(new char[] { '\\' }).Last(), "");
                }
                else
                {
                    // The file name is an optional "Pre_", then APD or PRD, then a yyyyMMddHHmmss
                    // timestamp, with the school number padded to three digits as the extension.
                    _saveFileName =$@"{(chkPrenote.Checked ? "Pre_" : "")}{(CommandLineParser.RegisterType == CommandLineParser.CheckRegisterType.AP ? "APD" : "PRD")}{DateTime.Now.ToString("yyyyMMddHHmmss")}.{StringExtensions.TrimAndPadLeft(SchoolNum.ToString(), 3, '0')}";
                }

                Directory.CreateDirectory(_saveFileDir);
                saveFileDialog1.Title = "Save ACH Direct Deposit File";
                saveFileDialog1.InitialDirectory = _saveFileDir.Trim();
                saveFileDialog1.FileName = _saveFileName;
                // On the cloud only the school-number extension is offered; locally, .txt and all
                // files are also offered.
                saveFileDialog1.Filter = IsOnCloud
                    ? $@"School Files (*.{StringExtensions.TrimAndPadLeft(SchoolNum.ToString(), 3, '0')})|*.{StringExtensions.TrimAndPadLeft(SchoolNum.ToString(), 3, '0')}"
                    : $@"School Files (*.{StringExtensions.TrimAndPadLeft(SchoolNum.ToString(), 3, '0')})|*.{StringExtensions.TrimAndPadLeft(SchoolNum.ToString(), 3, '0')}|Text files (*.txt)|*.txt|All files (*.*)|*.*";

                // The dialog is shown only when running locally with the GUI; cloud and headless
                // runs save straight to the computed folder and name.
                if (!IsOnCloud)
                {
                    if (!CommandLineParser.HideGui && saveFileDialog1.ShowDialog(this) != DialogResult.OK)
                    {
                        Logger.Here().Information("User canceled save dialog.");
                        Enabled = true;
                        return;
                    }
                }

                Logger.Here().Information("Attempting to save " + (chkPrenote.Checked ? "PRENOTE" : "ACH") + " file to \"" + saveFileDialog1.FileName + "\".");
                // The path is rebuilt from InitialDirectory and FileName. In GUI mode, a folder
                // the user picks in the dialog is only honoured when FileName comes back as a full
                // path, which Path.Combine then keeps.
                File.WriteAllText(Path.Combine(saveFileDialog1.InitialDirectory, saveFileDialog1.FileName), achFile.Generate());
                // On the cloud the file is copied into the outbound docs folder, overwriting any
                // file there, and the copy in the export share is then deleted.
                if (IsOnCloud)
                {
                    var path = modSettings.GetDocsFolder(modSettings.ExportFileType.CloudOutBound, modSettings.ValidationOptions.OfflineWrite, modSettings.InvalidPathOptions.NoPathInvalidOption, "");
                    File.Copy(Path.Combine(saveFileDialog1.InitialDirectory, saveFileDialog1.FileName), Path.Combine(path.DocPath, _saveFileName), true);
                    if (File.Exists(Path.Combine(saveFileDialog1.InitialDirectory, saveFileDialog1.FileName)))
                    {
                        File.Delete(Path.Combine(saveFileDialog1.InitialDirectory, saveFileDialog1.FileName));
                    }
                }
                Logger.Here().Information((chkPrenote.Checked ? "PRENOTE" : "ACH") + " file saved successfully to \"" + saveFileDialog1.FileName + "\".");

                // Only real ACH runs mark the checks; a prenote leaves the checks as they were, so
                // the real file can still be made later.
                if (!chkPrenote.Checked)
                {
                    Logger.Here().Information("Marking checks in ACH file as printed.");
                    if (!CommandLineParser.HideGui)
                    {
                        MessageBox.Show("ACH file created successfully.", "Trends", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // Application.Exit returns to this method, so the printed-flag update on the
                    // next line still runs before the message loop ends.
                    Application.Exit();
                    UpdateAchProcessedChecksPrintedSW(AchChecks);
                }
                else if (CommandLineParser.HideGui)
                {
                    Application.Exit();
                }
            }

            Enabled = true;
        }

        /// <summary>
        /// Returns true with an empty message when the check can be paid by ACH; otherwise returns
        /// false with one bulleted line per failure. A routing id shorter than nine characters or a
        /// blank account number fails.
        /// </summary>
        private bool ValidateCheck(AchCheck check, out string validationFailures)
        {
            var sb = new StringBuilder();

            if (check.ReceivingDfiId.Length < 9)
                sb.AppendLine("* Routing Number invalid (must be 9 digits)");

            if (check.ReceiverAccountNumber.Length == 0)
                sb.AppendLine("* Account Number blank.");

            validationFailures = sb.ToString();
            return validationFailures.Length == 0;
        }

        /// <summary>
        /// Marks the checks as printed through the BLL and always returns true; the call passes -1
        /// and the form's AchChecks list.
        /// </summary>
        private bool UpdateAchProcessedChecksPrintedSW(List<AchCheck> achChecks)
        {
            using (var checksBLL = new ChecksBLL(""))
            {
                checksBLL.UpdateAchProcessedChecksPrintedSW(-1, AchChecks);
            }
            return true;
        }

        /// <summary>
        /// Builds the code from CheckingCredit by adding offsets: +1 for a prenote, +5 for a
        /// negative AccountAmount, +10 for an "S" (savings) account. For example, a savings prenote
        /// gives CheckingCredit + 11.
        /// </summary>
        private TransactionCode GetTransactionCode(AchCheck check)
        {
            var code = (int)TransactionCode.CheckingCredit;
            if (chkPrenote.Checked) code = code + 1;
            if (check.AccountAmount < 0M) code = code + 5;
            if (check.AccountType == "S") code = code + 10;
            return (TransactionCode)code;
        }

        /// <summary>
        /// Fits the columns to their content, then sizes the form to the total width of the visible
        /// columns.
        /// </summary>
        private void dgvChecks_DataSourceChanged(object sender, EventArgs e)
        {
            Logger.Here().Debug("Event handler called.");

            dgvChecks.AutoResizeColumns();

            // Resize Form Width
            Width = dgvChecks.Columns.GetColumnsWidth(DataGridViewElementStates.Visible);

            // Resize Form Width again for Horizontal Scroll bar
            while (dgvChecks.Controls.OfType<HScrollBar>().First().Visible)
            {
                var previousWidth = Width;
                // Widens the form one pixel at a time until the horizontal scroll bar disappears.
                // It stops if the width does not change, for example at a size limit, so the loop
                // cannot run forever.
                Width++;
                if (Width == previousWidth)
                    break;
            }
        }

        private void chkPrenote_CheckedChanged(object sender, EventArgs e)
        {
            Logger.Here().Debug("Event handler called.");

            // Keeps the button caption in step with the mode; UpdateFormInfoLabels then refreshes
            // the totals shown.
            btnCreateAchFile.Text = chkPrenote.Checked ? "&Create Prenote" : "&Create ACH File";

            UpdateFormInfoLabels();
        }

        private void dgvChecks_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            Logger.Here().Debug("Event handler called.");

            // Only the Process checkbox column at index 0 is handled, and the header row (-1) is
            // ignored.
            if (e.ColumnIndex == 0 && e.RowIndex != -1) // Selected Checkbox
            {
                var dgv = (DataGridView)sender;
                bool isChecked = Convert.ToBoolean(dgv.Rows[e.RowIndex].Cells[0].Value);
                GridCheckChanged(dgvChecks, e.ColumnIndex, e.RowIndex, isChecked);

                UpdateFormInfoLabels();
            }
        }

        private void dgvChecks_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            Logger.Here().Debug("Event handler called.");

            // Ending the edit on mouse-up commits the checkbox value straight away, so
            // CellValueChanged fires without the user leaving the cell.
            if (e.ColumnIndex == 0 && e.RowIndex != -1) // Selected Checkbox
            {
                var dgv = (DataGridView)sender;
                dgv.EndEdit();
            }
        }

        private void dgvChecks_KeyUp(object sender, KeyEventArgs e)
        {
            Logger.Here().Debug("Event handler called.");

            // Space toggles the Process cell itself and suppresses the default key handling, so
            // the box is not toggled twice; EndEdit then commits the change.
            if (e.KeyCode == Keys.Space)
            {
                var dgv = (DataGridView)sender;
                if (dgv.CurrentCell.ColumnIndex == 0)
                {
                    dgv.Rows[dgv.CurrentCell.RowIndex].Cells[0].Value = !Convert.ToBoolean(dgv.Rows[dgv.CurrentCell.RowIndex].Cells[0].Value);
                }
                e.SuppressKeyPress = true;
                dgv.EndEdit();
            }
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            Logger.Here().Debug("Event handler called.");

            // Returns early because UpdateSelectAllCheckboxCheckState sets Indeterminate for a
            // partial selection; without the return, this change would overwrite every flag and
            // lose that selection.
            if (chkSelectAll.CheckState == CheckState.Indeterminate)
                return;

            // Checking or Unchecking Process Checkbox for all checks
            AchChecks.ForEach(x => x.Process = chkSelectAll.Checked);

            UpdateFormInfoLabels();
            dgvChecks.Refresh();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Logger.Here().Debug("Event handler called.");

            Application.Exit();
        }

        /// <summary>
        /// A hidden diagnostic button that logs one divide-by-zero caught locally, calls ErrorTest,
        /// and then raises a second one that is not caught here.
        /// </summary>
        private void btnErrorTest_Click(object sender, EventArgs e)
        {
            Logger.Here().Debug("Event handler called.");

            // Error Test
            Logger.Here().Information("Attempting to cause Divide by Zero exception handled in local try/catch.");
            var zero = 0;
            try
            {
                // The divisor is read from a variable, so the division fails at run time with
                // DivideByZeroException, which the catch below logs.
                var result = 1 / zero;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error occurred performing division.");
            }

            ErrorTest(9203, "New test value.");
          
            Logger.Here().Information("Attempting to cause Divide by Zero exception handled outside local try/catch.");
            // Nothing here catches this exception, so it leaves the click handler.
            var result1 = 1 / zero;
        }

        /// <summary>
        /// Only logs its arguments and returns an empty string.
        /// </summary>
        private string ErrorTest(int id, string newValue)
        {
            Logger.Here().Debug("Method called with params: " + new { id, newValue }.ToString());

            return "";
        }
    }
}
