/*
 * Lets the user pick employees from pre-note records and writes a zero-amount ACH pre-note file
 * for them. On load the school number is read first, because the pre-note query and the file name
 * both depend on it. The pre-note rows are then reduced to one entry per employee for the checked
 * list and the search box. The selection buttons and list changes enable Create only while
 * something is checked. Creating the file reads payroll and bank settings, writes the bank numbers
 * onto every pre-note row, builds one file header and one batch with an entry per matching row
 * plus an optional offset debit, then moves the file through work folders to its export folder.
 */
using CYBELIO.Legacy.Trends.Data;
using CYBELIO.Legacy.Trends.Data.BLL;
using CYBELIO.Legacy.Trends.Data.Models;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Utils.Nacha;
using Autofac;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TrendsHelper
{
    public partial class frmPreNote : Form
    {
        /// <summary>
        /// Scoped to this form type in the constructor.
        /// </summary>
        private ILogger Logger;

        /// <summary>
        /// Folder of the executing assembly, set once in the constructor.
        /// </summary>
        public string AppPath { get; }

        /// <summary>
        /// Taken from the business logic object; runs the raw PAYR_INFO and BANK_INFO queries in
        /// CreatePrenoteFile.
        /// </summary>
        public IDataAccess DataAccess { get; }
        /// <summary>
        /// Backing field for AchFileSavePath; the cached value is reused only in the local,
        /// non-cloud branch.
        /// </summary>
        private string _achFileSavePath;
        private string AchFileSavePath
        {
            // Precedence: a non-empty command-line output path wins, then the cloud share, then
            // the configured direct-deposit path. The first two are recomputed on every read and
            // overwrite the field, so a value assigned through the setter is returned only when
            // neither applies.
            get
            {
                if (CommandLineParser.OutputPath != "")
                {
                    _achFileSavePath = CommandLineParser.OutputPath;
                    return _achFileSavePath;
                }
                else if (modSettings.IsOnCloud)
                {
                    // The folder under the share is the school number formatted to three digits,
                    // so 42 becomes 042, followed by an ACH subfolder.
                    _achFileSavePath = $@"\\db-server.example\Exports\Trends\{String.Format("{0:000}", SchoolNum)}\ACH\";
                    return _achFileSavePath;
                }
                else

                {
                    // The disk-out configuration is read only while the field is empty; later
                    // reads reuse the cached value.
                    if (String.IsNullOrEmpty(_achFileSavePath))
                    {
                        using (var diskBll = new DiskoutConfigBLL())
                        {
                            _achFileSavePath = diskBll.GetDiskOutConfig().DCFG_DDEP_PATH;
                        }
                    }


                    // Falls back to Documents\CYBELIO\Trends when the configured path is empty,
                    // consists only of the characters a, colon and backslash (such as "A:\"), or
                    // is a UNC path.
                    if (String.IsNullOrEmpty(_achFileSavePath) ||
                        Regex.Replace(_achFileSavePath, @"[a:\\]", "", RegexOptions.IgnoreCase) == "" ||
                        _achFileSavePath.Substring(0, 2) == @"\\")
                    {
                        // GetDirectoryName drops the trailing backslash, so the result is the
                        // Documents\CYBELIO\Trends folder with no separator at the end.
                        _achFileSavePath = Path.GetDirectoryName(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\CYBELIO\Trends\");
                    }
                    return _achFileSavePath;
                }

            }
            set
            {
                _achFileSavePath = value;
            }
        }

        /// <summary>
        /// One entry per employee, built from PreNotes and bound to both the checked list and the
        /// search combo.
        /// </summary>
        private List<EmployeeModel> EmployeeList;
        /// <summary>
        /// All pre-note rows for the school, which can hold several rows for one employee;
        /// CreatePrenoteFile writes bank numbers into them and emits an entry for each selected
        /// row.
        /// </summary>
        private List<PreNote> PreNotes { get; set; }
        /// <summary>
        /// Set in the Load handler; it filters the pre-note query and PAYR_INFO, picks the special
        /// cases and becomes the file extension.
        /// </summary>
        private decimal SchoolNum { get; set; }

        private readonly IBusinessLogic BusinessLogic;

        /// <summary>
        /// Controls are created first; the data access and the logger both come from the injected
        /// business logic.
        /// </summary>
        public frmPreNote(IBusinessLogic businessLogic)
        {
            InitializeComponent();

            this.BusinessLogic = businessLogic;

            this.DataAccess = businessLogic.DataAccess;

            this.Logger = businessLogic.Logger.ForContext<frmPreNote>();

            AppPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            this.Logger.Here().Information($"TH.exe path is {AppPath}.");
        }

        private void frmPreNote_Load(object sender, EventArgs e)
        {
            // Order matters: SchoolNum must be set before FillEmployeeList queries by it, and
            // EmployeeList must exist before FillSearchCombo reads it. A failure reading SYS_INFO
            // is logged and rethrown wrapped, so neither list is filled.
            Logger.Here().Debug("Getting school number...");
            using (var sysInfoBll = new SysInfoBLL())
            {
                try
                {
                    SchoolNum = sysInfoBll.GetSysInfo().SYSI_ID_num;
                }
                catch (Exception ex)
                {
                    Logger.Error("Error getting school number from SYS_INFO table.", ex);
                    throw new Exception("Error getting school number from SYS_INFO table.", ex);
                }
            }

            FillEmployeeList();
            FillSearchCombo();
        }
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Checks every row, so Create ends up enabled only when the list has at least one row.
            for (int i = 0; i < clbEmployees.Items.Count; i++)
            {
                clbEmployees.SetItemChecked(i, true);
            }

            btnCreateDisk.Enabled = clbEmployees.CheckedItems.Count > 0;

        }

        private void btnInvertSelection_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbEmployees.Items.Count; i++)
            {
                // Each row becomes checked exactly when it was unchecked; a row in any other state
                // ends up unchecked.
                clbEmployees.SetItemChecked(i, clbEmployees.GetItemCheckState(i) == CheckState.Unchecked);
            }

            btnCreateDisk.Enabled = clbEmployees.CheckedItems.Count > 0;
        }

        private void btnClearSelection_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbEmployees.Items.Count; i++)
            {
                clbEmployees.SetItemChecked(i, false);
            }
            // Nothing is left checked, so Create is disabled without counting.
            btnCreateDisk.Enabled = false;
        }

        private void btnCreateDisk_Click(object sender, EventArgs e)
        {
            CreatePrenoteFile();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Sets the same result the designer gives this button before closing.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void clbEmployees_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-evaluates whether Create is enabled whenever the selected row changes.
            btnCreateDisk.Enabled = clbEmployees.CheckedItems.Count > 0;
        }
        #region Class logic

        private void FillSearchCombo()
        {
            // Builds suggestions from the full names in EmployeeList; display and value members
            // are set before DataSource so the binding uses them.
            Logger.Here().Information("Method called.");

            AutoCompleteStringCollection autoComplete = new AutoCompleteStringCollection();
            foreach (var employee in EmployeeList)
            {
                autoComplete.Add(employee.FullNameLastFirst);
            }
            cboEmployee.DisplayMember = "FullNameLastFirst";
            cboEmployee.ValueMember = "EMPL_autoinc_key";
            cboEmployee.AutoCompleteMode = AutoCompleteMode.Suggest;
            cboEmployee.AutoCompleteSource = AutoCompleteSource.CustomSource;
            cboEmployee.AutoCompleteCustomSource = autoComplete;
            cboEmployee.DataSource = EmployeeList;
        }

        private void FillEmployeeList()
        {
            Logger.Here().Information("Method called.");

            using (var checksBll = new ChecksBLL(""))
            {
                PreNotes = checksBll.GetPRAchPrenote(SchoolNum).ToList();
            }

            // Grouping by key and name keeps the first row of each group, so an employee with
            // three pre-note rows shows up once in the list while PreNotes still holds all three.
            EmployeeList = PreNotes.Select(p => new EmployeeModel { EMPL_autoinc_key = p.EMPL_autoinc_key, FullNameLastFirst = p.FullNameLastFirst })
                 .GroupBy(e => new { e.EMPL_autoinc_key, e.FullNameLastFirst })
                 .Select(group => group.First()).ToList();

            clbEmployees.DataSource = EmployeeList;
            clbEmployees.DisplayMember = "FullNameLastFirst";
            clbEmployees.ValueMember = "EMPL_autoinc_key";
        }

        /// <summary>
        /// Builds a zero-amount pre-note ACH file for the checked employees and moves it to the
        /// export folder. The form is disabled while the file is built and is closed at the end,
        /// even when saving fails; with no pre-note to write it is enabled again instead.
        /// </summary>
        private void CreatePrenoteFile()
        {
            Logger.Here().Information("Method called.");

            bool noPrenote = false;
            bool isPartialDeposit = false;

            // Any answer other than Yes, including Cancel, returns before anything is read or
            // written.
            if (
                    MessageBox.Show("Create a pre-note file for the selected employee(s)?", "Trends",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            decimal G_CurSysBankRteNo;
            decimal G_CurSysBankAcctNo;
            decimal G_PrinBankRteNo;
            string curDestBankActNum;

            // The file is first written to the CheckHist folder and then passes through the
            // PayrollTemp folder on its way to the export folder.
            var payrollDocPath = modSettings.GetDocsFolder(modSettings.ExportFileType.PayrollTemp, modSettings.ValidationOptions.OfflineWrite, modSettings.InvalidPathOptions.NoPathInvalidOption, "").DocPath;
            var TrendsFilesPath = modSettings.GetDocsFolder(modSettings.ExportFileType.CheckHist, modSettings.ValidationOptions.OfflineWrite, modSettings.InvalidPathOptions.NoPathInvalidOption, "").DocPath;

            if (File.Exists(payrollDocPath)) { File.Delete(payrollDocPath + @"\*.*"); }
            if (File.Exists(TrendsFilesPath)) { File.Delete(TrendsFilesPath + @"\*.*"); }

            // School number 1 sets noPrenote, which later makes the bank numbers come from
            // PAYR_INFO.
            if (SchoolNum == 1)
            {
                noPrenote = true;
            }
            else
            {
                noPrenote = false;
            }

            string sql;
            Logger.Here().Information("Querying PAYR_INFO.");
            sql = $"select * from PAYR_INFO where SYSI_ID_num={SchoolNum}";
            // Only the first PAYR_INFO row is used; with no row, or with a null originating bank
            // name, the originating route is 0 and the destination account is empty.
            using (var dataTableReader = DataAccess.GetDataTable(sql).CreateDataReader())
            {
                if (dataTableReader.Read())
                {
                    if (dataTableReader["PRIN_orig_bank_name"] is DBNull)
                    {
                        G_PrinBankRteNo = 0;
                        curDestBankActNum = "";
                    }
                    else
                    {
                        if (dataTableReader["PRIN_DDeposit_NoDebit"].ToString() != "0")
                        {
                        }

                        // A non-zero NoSSN flag sets isPartialDeposit, which replaces the SSN in
                        // each entry with a generated number.
                        if (dataTableReader["PRIN_DDeposit_NoSSN"].ToString() != "0")
                        {
                            isPartialDeposit = true;
                        }

                        var destBankName = dataTableReader["PRIN_dest_bank_name"].ToString().ToUpper();
                        var origBankName = dataTableReader["PRIN_orig_bank_name"].ToString().ToUpper();

                        var sysB_dest_bank_rteno = Convert.ToDecimal(dataTableReader["PRIN_dest_bank_rteno"]);

                        // The originating route and destination account are kept for the override
                        // after the BANK_INFO query.
                        G_PrinBankRteNo = Convert.ToDecimal(dataTableReader["PRIN_orig_bank_rteno"]);
                        curDestBankActNum = dataTableReader["prin_dest_bank_actnum"].ToString();
                    }
                }
                else
                {
                    G_PrinBankRteNo = 0;
                    curDestBankActNum = "";
                }
            }
            Logger.Here().Information("Querying BANK_INFO.");
            sql = "select * from BANK_INFO, BANK_ACCTS where BANK_INFO.BANK_autoinc_key = BANK_ACCTS.BANK_autoinc_key";
            // Only the first joined bank row is read; a null route or account, or no row at all,
            // leaves both numbers at 0.
            using (var dataTableReader = DataAccess.GetDataTable(sql).CreateDataReader())
            {
                if (dataTableReader.Read())
                {
                    if (dataTableReader["Bank_rteno"] is DBNull || dataTableReader["BNAC_acctno"] is DBNull)
                    {
                        G_CurSysBankRteNo = 0;
                        G_CurSysBankAcctNo = 0;
                    }
                    else
                    {
                        G_CurSysBankRteNo = Convert.ToDecimal(dataTableReader["Bank_rteno"]);
                        G_CurSysBankAcctNo = Convert.ToDecimal(dataTableReader["BNAC_acctno"]);
                    }
                }
                else
                {
                    G_CurSysBankRteNo = 0;
                    G_CurSysBankAcctNo = 0;
                }
            }

            // For school numbers 803 and 830, or when noPrenote is set, the school bank numbers
            // are replaced by the PAYR_INFO originating route and destination account. The |
            // operator evaluates both sides, which changes nothing here because both are plain
            // values.
            if (new decimal[] { 803, 830 }.Contains(SchoolNum) | noPrenote)
            {
                G_CurSysBankRteNo = G_PrinBankRteNo;
                G_CurSysBankAcctNo = Convert.ToDecimal(curDestBankActNum);
            }

            Logger.Here().Information("Adding bank details.");
            // Every pre-note row gets the same route and account; the offset entry later reads
            // them back from its row.
            PreNotes.ForEach(n =>
            {
                n.BANK_rteno = G_CurSysBankRteNo;
                n.BNAC_acctno = G_CurSysBankAcctNo.ToString();
            });

            // The form stays disabled while the file is built; it is enabled again only when no
            // batch is made, and otherwise Close ends it.
            this.Enabled = false;

            // This is only reached if it's okay to write the prenotes to the Payroll file
            Logger.Here().Information("Instantiate new AchFile.");
            var achFile = new AchFile(isFss: false);
            Batch batch = null;
            var createOffset = false;
            EntryDetail offsetEntryDetail = null;
            PreNote offsetPreNote = null;
            int count = 0;


            // Gather the selected employee codes
            List<int> selectedEmployees = new List<int>();
            // The checked items are EmployeeModel objects because the list is bound to
            // EmployeeList; their string keys are parsed to int.
            for (int i = 0; i < clbEmployees.CheckedItems.Count; i++)
            {
                EmployeeModel emp = (EmployeeModel)clbEmployees.CheckedItems[i];
                selectedEmployees.Add(Int32.Parse(emp.EMPL_autoinc_key));

            }

            Logger.Here().Information($"Begin main prenote loop.");
            // Keeps rows flagged Process whose employee is checked, so every such row of a checked
            // employee yields an entry; count numbers these entries from 1.
            foreach (var c in PreNotes.Where(c => c.Process == true && selectedEmployees.Contains(Int32.Parse(c.EMPL_autoinc_key))))
            {
                count++;

                // Only the first matching row supplies the file header, the batch header and the
                // offset decision; later rows only add entries.
                if (count == 1)
                {
                    var prenote = c;
                    // An offset is made unless the first row's NoDebit flag is set, and that row
                    // is kept to build it.
                    createOffset = !prenote.PRIN_DDeposit_NoDebit;

                    if (createOffset)
                    {
                        offsetPreNote = c;
                    }

                    Logger.Here().Information($"Creating File Header Record.");
                    var fileHeader = new FileHeaderRecord
                    {
                        PriorityCode = 1,
                        ImmediateDestination = prenote.PRIN_dest_bank_rteno.ToString(),
                        ImmediateOrigin = prenote.PRIN_orig_bank_rteno.ToString(),
                        FileCreationDateTime = DateTime.Now,
                        FileIdModifier = "A",
                        ImmediateDestinationName = prenote.PRIN_dest_bank_name,
                        ImmediateOriginName = prenote.ImmediateOriginName
                    };

                    // For school number 894 the origin field carries the EIN instead of the route
                    // number.
                    if (new decimal[] { 894 }.Contains(prenote.SYSI_id_num))
                    {
                        fileHeader.ImmediateOrigin = prenote.SYSI_EIN.ToString();
                    }

                    achFile.FileHeaderRecord = fileHeader;
                    Logger.Here().Information($"File Header Record added.");

                    Logger.Here().Information($"Creating Batch Header Record.");
                    // CompanyId is "1" followed by the EIN, and both dates come from the
                    // effective-date picker. The entry class is CCD when the command line selected
                    // the AP register, otherwise PPD.
                    var batchHeader = new BatchHeaderRecord
                    {
                        CompanyName = prenote.SYSI_name,
                        CompanyDiscreationaryData = "PAYROLL DIR DEPOSITS",
                        CompanyId = "1" + prenote.SYSI_EIN.ToString(),
                        EntryDescription = "PAYROLL DD",
                        CompanyDescriptiveDate = dtpEffectiveDate.Value,
                        EffectiveEntryDate = dtpEffectiveDate.Value,
                        OriginatingDfiIdentification = prenote.PRIN_orig_bank_rteno.ToString(),
                        StandardEntryClassCode = TrendsHelper.CommandLineParser.RegisterType == CommandLineParser.CheckRegisterType.AP ? "CCD" : "PPD"
                    };

                    // School 894 also gets a yyMMdd descriptive date format.
                    if (new decimal[] { 894 }.Contains(prenote.SYSI_id_num))
                    {
                        batchHeader.CompanyDescriptiveDateFormat = "yyMMdd";
                    }

                    batch = new Batch
                    {
                        BatchHeader = batchHeader
                    };
                    Logger.Here().Information($"Batch Header Added.");
                }

                Logger.Here().Information($"Creating detail record for {c.IndividualName}.");
                // ReceivingDfiId is split into an eight-character route and a ninth character used
                // as the check digit, so it needs at least nine characters. Amount is zero because
                // pre-notes move no money.
                var entryDetail = new EntryDetail
                {
                    TransactionCode = GetTransactionCode(c),
                    ReceivingDfiIdentification = c.ReceivingDfiId.Substring(0, 8),
                    CheckDigit = Convert.ToChar(c.ReceivingDfiId.Substring(8, 1)),
                    DfiAccountNumber = c.ReceiverAccountNumber,
                    Amount = 0m
                };

                if (!isPartialDeposit)
                {
                    // PadLeft brings the SSN to at least ten characters, so a nine-digit SSN gains
                    // one leading zero.
                    entryDetail.IndividualIdentificationNumber = c.SSN.PadLeft(10, '0');
                }
                else
                {
                    // Builds a ten-character number from "0", the first five characters of today's
                    // yyMMdd and count as four digits; count 7 gives 0007, and count 12 gives
                    // "00012" cut to 0012.
                    entryDetail.IndividualIdentificationNumber = "0" + DateTime.Now.ToString("yyMMdd").Substring(0, 5) + ("0000" + count.ToString()).Substring(count.ToString().Length);
                }

                // Characters other than letters, digits and hyphens become spaces, then a single
                // pass shortens double spaces: "O'Neil, Ann" becomes "O Neil  Ann" and then "O
                // Neil Ann".
                entryDetail.IndividualName = Regex.Replace(c.FullNameLastFirst.ToString(), @"[^-a-zA-Z0-9]", " ").Replace("  ", " ");
                // Trace number is the originating route fitted to eight characters, then the
                // effective date's day of year padded to three (day 36 gives 036), then count
                // fitted to four.
                entryDetail.TraceNumber = c.PRIN_orig_bank_rteno.ToString().TrimAndPadLeft(8, '0') + dtpEffectiveDate.Value.DayOfYear.ToString().PadLeft(3, '0') + count.ToString().TrimAndPadLeft(4, '0');
                batch.Entries.Add(entryDetail);
            }

            if (createOffset)
            {
                Logger.Here().Information($"Creating offset record.");
                // The offset is a debit pre-note against the school account written onto the rows
                // earlier; its route is split like the employee entries, so it needs nine
                // characters. Its sequence is Entries.Count + 1, which follows the last employee
                // entry.
                offsetEntryDetail = new EntryDetail
                {
                    TransactionCode = TransactionCode.CheckingDebitPrenote,
                    ReceivingDfiIdentification = offsetPreNote.BANK_rteno.ToString().Substring(0, 8),
                    CheckDigit = Convert.ToChar(offsetPreNote.BANK_rteno.ToString().Substring(8, 1)),
                    DfiAccountNumber = offsetPreNote.BNAC_acctno,
                    IndividualIdentificationNumber = offsetPreNote.SYSI_EIN.ToString().TrimAndPadLeft(10, '0'),
                    IndividualName = Regex.Replace(offsetPreNote.SYSI_name, @"[^a-zA-Z0-9]", " "),
                    TraceNumber = offsetPreNote.PRIN_orig_bank_rteno.ToString().TrimAndPadLeft(8, '0') + dtpEffectiveDate.Value.DayOfYear.ToString().PadLeft(3, '0') + (batch.Entries.Count + 1).ToString().TrimAndPadLeft(4, '0'),
                };

                // For these listed school numbers the offset account comes from the row's
                // destination account field instead.
                if (new decimal[] { 4, 6, 7, 31, 70, 663, 803 }.Contains(SchoolNum))
                {
                    offsetEntryDetail.DfiAccountNumber = offsetPreNote.PRIN_dest_bank_actnum.ToString();

                }

                offsetEntryDetail.Amount = 0;
                batch.Entries.Add(offsetEntryDetail);
            }

            // batch stays null when no checked employee had a row flagged Process; the form is
            // enabled again and stays open.
            if (batch == null)
            {
                this.Enabled = true;
                return;
            }

            Logger.Here().Information($"Adding batch to ACH File object.");
            achFile.Batches.Add(batch);

            // Build file name for PRENOTE file

            // Format should be PREyyyymmddhhmmss
            // Should only be one PRENOTE file at a time on the disk
            Logger.Here().Information($"Preparing to save file.");
            // The name is PRE, then the creation time as yyyyMMddhhmmss with hh as the 12-hour
            // hour, and the school number fitted to three characters as extension, so school 42
            // gives .042.
            string diskFileName = $"{ "PRE" }{DateTime.Now.ToString("yyyyMMddhhmmss")}.{SchoolNum.ToString().TrimAndPadLeft(3, '0')}";

            //Retrieving file paths

            var payrollPath = modSettings.GetDocsFolder(modSettings.ExportFileType.OtherFileType, modSettings.ValidationOptions.OfflineWrite, modSettings.InvalidPathOptions.NoPathInvalidOption, "").DocPath;
            // The export folder is CloudOutBound on the cloud and the OtherFileType folder
            // otherwise.
            string TrendsPath = modSettings.GetDocsFolder(modSettings.ExportFileType.CloudOutBound, modSettings.ValidationOptions.OfflineWrite, modSettings.InvalidPathOptions.NoPathInvalidOption, "").DocPath;

            Logger.Here().Information($"Attempting to save PRENOTE file to \"{Path.Combine(TrendsFilesPath, diskFileName)}\".");
            // This write is outside the try below, so an error here leaves the method without
            // reaching Close.
            File.WriteAllText(Path.Combine(TrendsFilesPath, diskFileName), achFile.Generate());

            try
            {

                // The file moves by copy then delete, from CheckHist to PayrollTemp and then to
                // the export folder; overwrite true replaces a file of the same name.
                File.Copy(Path.Combine(TrendsFilesPath, diskFileName), Path.Combine(payrollDocPath, diskFileName), true);
                File.Delete(Path.Combine(TrendsFilesPath, diskFileName));

                if (modSettings.IsOnCloud)
                {
                    File.Copy(Path.Combine(payrollDocPath, diskFileName), Path.Combine(TrendsPath, diskFileName), true);
                    File.Delete(Path.Combine(payrollDocPath, diskFileName));
                    Logger.Here().Information($"PRENOTE file saved successfully to \"{Path.Combine(TrendsPath, diskFileName)}\".");
                    MessageBox.Show("Your file has been saved to your browser." + "\r\n" + "Filename: " + diskFileName, "Employee Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    File.Copy(Path.Combine(payrollDocPath, diskFileName), Path.Combine(payrollPath, diskFileName), true);
                    File.Delete(Path.Combine(payrollDocPath, diskFileName));
                    var retVal = MessageBox.Show("Your file has been saved to your trends files directory at: " + "\r\n\r\n" + $@"Path: {Path.Combine(payrollPath, diskFileName)}" + "\r\n\r\n" + "Would you like to open this folder?", "Employee Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    Logger.Here().Information($"PRENOTE file saved successfully to \"{Path.Combine(payrollPath, diskFileName)}\".");
                    if (retVal == DialogResult.Yes)
                    {
                        // Explorer's /select opens the folder with the file highlighted; the path
                        // is quoted so spaces in it survive.
                        string argument = @"/select, " + $@"""{Path.Combine(payrollPath, diskFileName)}""";
                        Process.Start("explorer.exe", argument);
                    }
                }

            }
            catch (Exception ex)
            {
                // Copy or delete errors are logged and reported, and execution still reaches
                // Close.
                Logger.Here().Error(ex, "Error saving file.");
                MessageBox.Show("An issue has occured saving the file, please contact CYBELIO administrators. Information saved in school log.");
            }

            Close();
        }

        /// <summary>
        /// Starts from the checking credit pre-note value, adds 5 for a negative AccountAmount and
        /// 10 for account type "S"; a savings row with a negative amount gives 23 + 5 + 10 = 38.
        /// </summary>
        private TransactionCode GetTransactionCode(PreNote prenote)
        {
            /* Transaction codes

                23 Checking account credit prenote
                28 Checking account debit prenote
                33 Savings account credit prenote
                38 Savings account debit prenote
            */
            return (TransactionCode)((int)TransactionCode.CheckingCreditPrenote + (prenote.AccountAmount < 0 ? 5 : 0) + (prenote.AccountType == "S" ? 10 : 0));
        }
        #endregion


    }
}
