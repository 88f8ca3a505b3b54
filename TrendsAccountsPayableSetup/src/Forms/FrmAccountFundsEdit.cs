/*
 * Lets the user add or edit one bank account number under a selected bank and choose which funds
 * it covers. On load the grid gets one row per fund: a checkbox in column 1, the fund id in column
 * 2 and a hidden column 0. Funds already linked to this account are ticked, and funds linked to
 * the bank's other accounts are tinted pink. Save copies the trimmed number and the default flag
 * into SelectedAccount and rejects duplicate numbers. It then updates the account if it has a
 * nonzero key, or inserts it otherwise, raises AccountAdded and closes.
 */
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CYBELIO.Trends.Data.Enums;

namespace TrendsAccountsPayableSetup.Forms
{
    public partial class FrmAccountFundsEdit : Form
    {
        public class AccountAddedArgs : EventArgs { }

        /// <summary>
        /// businessLogic must not be null, because Logger and DataAccess are read from it before
        /// InitializeComponent builds the controls.
        /// </summary>
        public FrmAccountFundsEdit(IBusinessLogic businessLogic, SystemInfoModel systemSettings, BankInfoModel selectedBank, BankAccountModel selectedAccount)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            SystemSettings = systemSettings;
            SelectedBank = selectedBank;
            SelectedAccount = selectedAccount;
            InitializeComponent();
        }

        #region Public Events

        /// <summary>
        /// Raised after both inserts and updates, not only when an account is added.
        /// </summary>
        public event EventHandler<AccountAddedArgs> AccountAdded;

        #endregion Public Events

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private SystemInfoModel SystemSettings { get; set; }
        private BankInfoModel SelectedBank { get; set; }
        private BankAccountModel SelectedAccount { get; set; }


        private void FrmAccountFundsAddEdit_Load(object sender, EventArgs e)
        {
            // The grid is filled before a new account's SelectedAccount is created. For a new
            // account, setFunds and SetFundsAssignedToOtherAccountsRed therefore still see null
            // and return without ticking or tinting any row.
            updateGrid();

            if (SelectedAccount != null)
            {
                Text = "Edit Bank Account Number";
                txtAccountNumber.Text = SelectedAccount.BNAC_acctno;
                // The stored flag is an int, so any value other than 1 shows the box unchecked.
                chkMakeDefault.Checked = (SelectedAccount.BNAC_Default == 1);
            }
            else
            {
                SelectedAccount = new BankAccountModel();
            }
            // The subscription lets a theme change made elsewhere restyle this open dialog.
            GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        private void RaiseAccountChanged()
        {
            try
            {
                // A handler that throws is logged and swallowed, so the save still ends with
                // Close.
                AccountAdded?.Invoke(this, new AccountAddedArgs());
            }
            catch (Exception ex) { Logger.Here().Error(ex.Message); }
        }

        private void updateGrid()
        {
            // Clearing and then setting Rows.Count to 0 rebuilds the grid from scratch, so a
            // repeated call does not leave stale or duplicate fund rows.
            flxFunds.Clear();
            flxFunds.Rows.Count = 0;
            flxFunds.Cols[0].Visible = false;
            flxFunds.Cols[1].DataType = typeof(bool);
            flxFunds.Cols[1].AllowEditing = true;
            flxFunds.Cols[2].AllowEditing = false;
            flxFunds.Cols[2].StarWidth = "1*";
            flxFunds.Cols[2].TextAlign = TextAlignEnum.CenterCenter;
            using (GeneralLookupsBLL BLL = new GeneralLookupsBLL(Logger, DataAccess))
            {
                var funds = BLL.GetFundList(dimensionType: DimensionType.Fund);
                foreach (var fund in funds)
                {
                    int row = flxFunds.Rows.Count;
                    flxFunds.Rows.Add();
                    // Column 1 is typed bool, so the 0 written here shows as an unchecked box.
                    flxFunds[row, 1] = 0;
                    flxFunds[row, 2] = fund.ACID_id_number;
                }
                flxFunds.AutoSizeCol(1);
            }
            setFunds();
            SetFundsAssignedToOtherAccountsRed();
        }

        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
                // The grid takes the form's background colour after the theme is applied, so it
                // blends into the dialog instead of keeping its own colour.
                flxFunds.BackColor = BackColor;
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
        }

        private void SetFundsAssignedToOtherAccountsRed()
        {
            try
            {
                if (SelectedAccount == null)
                    return;

                foreach (var account in SelectedBank.Accounts)
                {
                    if (account.BNAC_acctno != SelectedAccount.BNAC_acctno)
                    {
                        foreach (Row row in flxFunds.Rows)
                        {
                            // A fund text such as "Fund 12" becomes "12" and matches the row whose
                            // column 2 holds 12.
                            if (row[2].ToString() == account.Fund.Replace("Fund ", ""))
                            {
                                // StyleNew gives these cells their own style, so the tint does not
                                // spread to rows that share the grid's default style.
                                flxFunds.GetCellRange(row.Index, 1, row.Index, 2).StyleNew.BackColor = System.Drawing.Color.FromArgb(255, 200, 200);
                                flxFunds.GetCellRange(row.Index, 1, row.Index, 2).StyleNew.ForeColor = System.Drawing.Color.Black;
                            }
                        }

                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Collects the fund ids from rows whose checkbox reads "True", the text of a ticked bool
        /// cell. Returns an empty list when nothing is ticked, and null if any ticked id fails
        /// int.Parse.
        /// </summary>
        private List<int> SelectedFunds()
        {
            List<int> funds = new List<int>();
            try
            {
                foreach (Row row in flxFunds.Rows)
                {
                    if (row[1].ToString() == "True")
                    {
                        funds.Add(int.Parse(row[2].ToString()));
                    }
                }
                return funds;
            }
            catch (Exception) { return null; }
        }

        private void setFunds()
        {
            try
            {
                if (SelectedAccount == null)
                    return;

                foreach (var account in SelectedBank.Accounts)
                {
                    if (account.BNAC_acctno == SelectedAccount.BNAC_acctno)
                    {
                        foreach (Row row in flxFunds.Rows)
                        {
                            if (row[2].ToString() == account.Fund.Replace("Fund ", ""))
                            {
                                // Column 1 is typed bool, so this text shows as a ticked box and
                                // later reads back as "True" in SelectedFunds.
                                row[1] = "True";
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SelectedAccount.BNAC_acctno = txtAccountNumber.Text.Trim();
                SelectedAccount.BNAC_Default = chkMakeDefault.Checked == true ? 1 : 0;

                using (GeneralLookupsBLL BLL = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    // A nonzero auto-increment key marks an account already stored; a new
                    // BankAccountModel built on load takes the insert branch.
                    if (SelectedAccount.BNAC_Autoinc_key != 0)
                    {
                        // The key is passed with the number, so this existing-account check can
                        // tell the record itself apart from another record with the same number.
                        if (BLL.DoesAccountExist(SelectedAccount.BNAC_Autoinc_key, SelectedAccount.BNAC_acctno) == true)
                        {
                            MessageBox.Show("There is already an existing account with that account number, saving has been canceled.", "Edit Bank Accounts");
                            return;
                        }
                        // SelectedFunds reads the grid again on each call, so both calls get the
                        // same list because nothing changes the grid between them.
                        BLL.ClearFundsForAccount(SelectedFunds());

                        BLL.UpdateAccount(SelectedFunds(), SelectedBank, SelectedAccount);
                    }
                    else
                    {
                        if (BLL.DoesAccountExist(SelectedAccount.BNAC_acctno) == true)
                        {
                            MessageBox.Show("There is already an existing account with that account number, saving has been canceled.", "Edit Bank Accounts");
                            return;
                        }

                        BLL.ClearFundsForAccount(SelectedFunds());
                        BLL.InsertNewAccount(SelectedFunds(), SelectedBank, SelectedAccount);
                    }
                }
                // Listeners hear of the change only after a successful write; any exception is
                // logged and reported, and leaves the dialog open.
                RaiseAccountChanged();
                Close();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("The account could not be saved: " + ex.Message, "Edit Bank Accounts");
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
