using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms.Controls;
using CYBELIO.Winforms.Controls.AccountCode;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.BoldCode;
using Serilog;
using CYBELIO.Trends.Data;

namespace TrendsAccountsPayableSetup.Forms
{
    public partial class FrmNewCode : Form
    {
        #region Variables
        #region Private Members
        /// <summary>
        /// An ARGB value, fully opaque, used as the outline color for dimensions flagged as
        /// budget-used.
        /// </summary>
        private const int BudgetUsedColorCode = unchecked((int)0xFF00FF00);
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// The constructor for the new code select form.
        /// </summary>
        /// <param name="businessLogic"></param>
        /// <param name="systemSettings"></param>
        /// <param name="fund">Fund of the documents being processed</param>
        /// <param name="fiscalyear"></param>
        /// <param name="currentAccount"></param>
        /// <param name="editMode"></param>
        public FrmNewCode(IBusinessLogic businessLogic, SystemInfoModel systemSettings, int fund, int fiscalyear, AccountsModel currentAccount = null, bool editMode = false)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            SystemSettings = systemSettings;
            CurrentAccount = currentAccount;
            FiscalYear = fiscalyear;
            EditMode = editMode;
            Fund = fund;

            InitializeComponent();
            // The dialog is kept from staying above other windows.
            TopMost = false;
        }
        #endregion
        #region EventArgs
        public class CodeSelectedArgs : EventArgs
        {
            private readonly int _AccountKey;
            
            public CodeSelectedArgs(int AccountKey)
            {
                _AccountKey = AccountKey;
            }

            public int AccountKey { get { return _AccountKey; } }
        }
        #endregion

        #region Events
        public event EventHandler<CodeSelectedArgs> CodeAdded;

        private void RaiseCodeAdded(int AccountKey)
        {
            try
            {
                // A subscriber that throws is logged and swallowed, so Close() still runs after
                // this call.
                CodeAdded?.Invoke(this, new CodeSelectedArgs(AccountKey));
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
        #endregion

        #region Private Properties
        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get;}
        /// <summary>
        /// Information about the current system for setup
        /// </summary>
        private SystemInfoModel SystemSettings { get; set; }
        /// <summary>
        /// The fiscal year of the documents being processed.
        /// </summary>
        private int FiscalYear { get; set; }

        /// <summary>
        /// The fund of the documents being processed.
        /// </summary>
        private int Fund { get; set; }
        /// <summary>
        /// Whether we are editing an existing account description, or adding a new account.
        /// </summary>
        private bool EditMode {  get; set; }
        /// <summary>
        /// If not null, then account we are currently editing.
        /// </summary>
        private AccountsModel CurrentAccount { get; set; }
        /// <summary>
        /// A list view of the DimensionControls in the order they will appear.
        /// </summary>
        private List<DimensionControl> DimensionControls
        {
            get
            {
                // Ordering by Name gives dim1Tab0 through dim9Tab0, so list index 0 is dimension
                // column 1. Renaming a control, or adding a tenth ("dim10..." sorts before
                // "dim2..."), would shift every index used by this form.
                return Controls.OfType<DimensionControl>().OrderBy(x => x.Name).ToList();
            }
        }
        /// <summary>
        /// The new code the user is attempting to save.
        /// </summary>
        private string NewAccount
        {
            get
            {
                // Exactly nine DimensionControls must exist, or this throws. The designer's
                // MaxLength values (1+2+3+4+3+3+3+4+3) total 26, the length btnAdd_Click requires.
                // updateDimControls may overwrite MaxLength from ADIM_size, which changes what can
                // reach 26.
                return string.Empty + DimensionControls[0].TextBox.Text + DimensionControls[1].TextBox.Text +
                DimensionControls[2].TextBox.Text + DimensionControls[3].TextBox.Text + DimensionControls[4].TextBox.Text +
                DimensionControls[5].TextBox.Text + DimensionControls[6].TextBox.Text + DimensionControls[7].TextBox.Text +
                DimensionControls[8].TextBox.Text;
            }
        }
        #endregion

        #region Private Events

        #region HitTab/HitKey
        /// <summary>
        /// Looks up the object description for the entered object dimension and uses it as the account name.
        /// </summary>
        /// <param name="sender"></param>
        private void dim5Tab0_TextBoxFilled(DimensionControl sender, EventArgs eventArgs)
        {
            try
            {
                using (var control = new AccountsBLL(Logger, DataAccess))
                {
                    //Attempt to find an object description from the Account Code Object Table.
                    var x = control.GetObjectdescription(FiscalYear, int.Parse(dim5Tab0.TextBox.Text));
                    txtAccountName.Text = @x;
                }
            }
            catch (Exception)
            {
                //If not found, reset the account name field.
                txtAccountName.Text = "";
            }
        }
        private void DimControl_TextBoxFilled(DimensionControl sender, EventArgs eventArgs)
        {
            var x = DimensionControls.IndexOf(sender);
            // The last dimension has no next box, so focus stays where it is.
            if (x < DimensionControls.Count - 1)
            {
                DimensionControls[x + 1].TextBox.Focus();
            }
        }

        private void TxtKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter is turned into Tab so it moves focus the same way Tab does.
                SendKeys.SendWait("{TAB}");
            }
        }
        #endregion

        #region KeyPress
        /// <summary>
        /// Block the input of non-numeric key INPUT.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Integer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace still get through; only non-digit printable
            // characters are blocked.
            if (!(char.IsControl(e.KeyChar)) && !(char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Occurs when one of the dimension controls are clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dimControls_Click(object sender, EventArgs e)
        {
            var textbox = (TextBox)sender;
           textbox.SelectAll();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Occurs when the user clicks the "add" button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                //Make sure there is an account name for the account we are going to add.
                if (txtAccountName.Text.Trim().Replace(" ", "") == "")
                {
                    MessageBox.Show(
                        "There must be an account name for this new account, please enter one and try again. Adding has been cancelled.",
                        "Add New Account");
                    txtAccountName.Focus();
                    return;
                }
                //Make sure every dimension of the account has been filled out.
                if (NewAccount.Length != 26)
                {
                    MessageBox.Show(
                        "Please make sure the new account is completely filled out before saving. Adding has been cancelled.",
                        "Add New Account");
                    return;
                }
                using (var accountcontrol = new AccountsBLL(Logger, DataAccess))
                {

                    //Make sure the account doesn't already exist, or if editing that it does
                    if ((accountcontrol.GetAccountId(FiscalYear, NewAccount) != 0) && !EditMode)
                    {
                        if (MessageBox.Show(
                                "An account already exists that matches these dimensions, would you like to update the description?",
                                "Add New Account", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            accountcontrol.UpdateAccountDescription(
                                accountcontrol.GetAccountId(FiscalYear, NewAccount), txtAccountName.Text);
                            RaiseCodeAdded(accountcontrol.GetAccountId(FiscalYear, NewAccount));
                            Close();
                        }
                        return;
                    }

                    if (EditMode)
                    {
                        // In edit mode the segment boxes other than year and fund are disabled, so
                        // NewAccount rebuilds the code of the account loaded into the form.
                        accountcontrol.UpdateAccountDescription(
                            accountcontrol.GetAccountId(FiscalYear, NewAccount), txtAccountName.Text);
                        RaiseCodeAdded(accountcontrol.GetAccountId(FiscalYear, NewAccount));
                        Close();
                        return;
                    }

                    //Edit check for OCAS errors for this account.
                    if (!GlobalVars.CareerTech)
                    {
                        var errors = new BoldCode(BusinessLogic).EditCheckLine(NewAccount, FiscalYear);
                        //If there are OCAS errors found for this account, we need to confirm that the user still wants to add the account.
                        if (errors.Length > 0 && MessageBox.Show(
                                "OCAS errors exist for this new code, are you sure you would like to add it? \r\n\r\nErrors:" +
                                errors, "Add New Account", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }

                    //Now that the user is ok with the errors (or there aren't any), lets add it!
                    var newactgid = 0;
                    {
                        var userControl = new AccountControl(BusinessLogic) { FiscalYear = FiscalYear };
                        var newDashCodeModel = new AccountsModel
                        {
                            SYSI_id_num = GlobalVars.SysIdNum,
                            FiscalYear = FiscalYear,
                            Account = NewAccount,
                            ACTR_type = "E",
                            Archived = false,
                            Description = txtAccountName.Text.Trim(),
                            ACTR_est_rev_amt = 0,
                            ACTR_last_user = GlobalVars.UserID.ToString()
                        };
                        //Add the dimensions of the account that don't already exist
                        if (userControl.AddDims(newDashCodeModel) < 0)
                        {
                            //Return if no added dimension entries
                            MessageBox.Show("All the new dimensions identified were not added. Adding has been cancelled.",
                                "Add New Account");
                            return;
                        }
                        // The budget id is stored on the model before AddAccount so the new
                        // account is linked to it; a negative id cancels the add.
                        newDashCodeModel.BudgetId = userControl.AddBudget(newDashCodeModel);
                        if (newDashCodeModel.BudgetId < 0)
                        {
                            MessageBox.Show("The new budget entry addition was cancelled. Adding has been cancelled.",
                                "Add New Account");
                            return;
                        }
                        newactgid = userControl.AddAccount(newDashCodeModel);
                    }
                    //Set the description for the account.
                    accountcontrol.UpdateAccountDescription(accountcontrol.GetAccountId(FiscalYear, NewAccount),
                        txtAccountName.Text);
                    RaiseCodeAdded(newactgid);
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure here is written to the console and the log, and shown to the user;
                // the dialog stays open.
                Console.WriteLine(ex.Message);
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An error occurred saving the account, please try again. \r\n Error Message:" + ex.Message,
                    "Add New Account");
            }
        }

        /// <summary>
        /// Occurs when the forms loads
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmNewCode_Load(object sender, EventArgs e)
        {
            try
            {
                HookupEventsDimControls();
                updateDimControls();

                //Assuming CurrentAccount is not null, fill in the current dimensions of the account.
                if (CurrentAccount != null)
                {
                    // Segments 1 and 2 are not copied from CurrentAccount, because
                    // updateDimControls has already filled them with the form's fiscal year digit
                    // and fund.
                    DimensionControls[2].TextBox.Text = CurrentAccount.Dmv3_Number;
                    DimensionControls[3].TextBox.Text = CurrentAccount.Dmv4_Number;
                    DimensionControls[4].TextBox.Text = CurrentAccount.Dmv5_Number;
                    DimensionControls[5].TextBox.Text = CurrentAccount.Dmv6_Number;
                    DimensionControls[6].TextBox.Text = CurrentAccount.Dmv7_Number;
                    DimensionControls[7].TextBox.Text = CurrentAccount.Dmv8_Number;
                    DimensionControls[8].TextBox.Text = CurrentAccount.Dmv9_Number;
                }

                if (EditMode)
                {
                    Text = "Edit Account Description";
                    btnAdd.Text = "Save Edit";
                    // Edit mode reads CurrentAccount.Description, so it requires a non-null
                    // CurrentAccount; otherwise the exception lands in the catch below and the
                    // rest of loading, including the theme, is skipped.
                    txtAccountName.Text = CurrentAccount.Description;
                }
                // The handler is attached on every load; each new instance of this form adds one
                // more subscriber to the global event.
                GlobalVars.ThemeChanged += setTheme;
                setTheme();
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred loading add account code screen, please try again. \r\n Error Message:" + ex.Message);
            }

        }
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }


        /// <summary>
        /// Hooks-up the events to the dimension controls
        /// </summary>
        private void HookupEventsDimControls()
        {
            using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var acctDim in bll.GetACCTDims(FiscalYear.ToString(), false, false))
                {
                    // ADIM_col_number is 1-based and is used as an index into DimensionControls,
                    // so it must lie between 1 and 9.
                    var indx = acctDim.ADIM_col_number - 1;
                    // Column 1 gets no handlers because its box is filled automatically and
                    // disabled.
                    if (acctDim.ADIM_col_number != 1)
                    {
                        DimensionControls[indx].TextBoxFilled += DimControl_TextBoxFilled;
                        DimensionControls[indx].TextBox.KeyPress += Integer_KeyPress;
                        DimensionControls[indx].TextBox.Click += dimControls_Click;
                        DimensionControls[indx].TextBox.KeyDown += TxtKeyDown;
                    }
                }
            }
        }

        /// <summary>
        /// This method loads structures for fields in the Dimension Controls Collection 
        /// they will be done when selecting a record.
        /// </summary>
        private void updateDimControls()
        {
            using (var control = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var dim in control.GetACCTDims(FiscalYear.ToString(), false, false))
                {
                    var tabindx = dim.ADIM_col_number - 1;
                    // ADIM_bused_YN of -1 marks a dimension used by the budget; it gets the
                    // BudgetUsedColorCode outline, and every other value gets dark gray.
                    if (dim.ADIM_bused_YN == -1)
                        DimensionControls[tabindx].TextOutlinePanel.BackColor = System.Drawing.Color.FromArgb(BudgetUsedColorCode);
                    else
                        DimensionControls[tabindx].TextOutlinePanel.BackColor = System.Drawing.Color.DarkGray;
                    DimensionControls[tabindx].Label.Text = dim.ADIM_abrev;
                    DimensionControls[tabindx].MaxLength = dim.ADIM_size;
                    DimensionControls[tabindx].Tag = dim.ADIM_col_number;
                    // The budget-used flag is kept on the TextBox's Tag and the column number on
                    // the control's Tag.
                    DimensionControls[tabindx].TextBox.Tag = dim.ADIM_bused_YN;
                    DimensionControls[tabindx].TextBox.TextAlign = HorizontalAlignment.Center;
                    //Auto-fill the fiscal year of the document being paid
                    if (dim.ADIM_col_number == 1)
                    {
                        // Uses only the fourth character of the fiscal year, so FiscalYear must
                        // have at least four digits; for example, 2025 gives "5".
                        DimensionControls[tabindx].TextBox.Text = FiscalYear.ToString().Substring(3, 1);
                        DimensionControls[tabindx].TextBox.Enabled = false;
                    }
                    //Auto-fill the fund of the document being paid
                    else if (dim.ADIM_col_number == 2)
                    {
                        // Fund is written in plain decimal with no padding, so a fund number
                        // shorter than this segment's length leaves the account under 26
                        // characters.
                        DimensionControls[tabindx].TextBox.Text = Fund.ToString();
                        DimensionControls[tabindx].TextBox.Enabled = false;
                    }
                    else if (EditMode)
                    {
                        // In edit mode only the description may change, so every segment box is
                        // locked.
                        DimensionControls[tabindx].TextBox.Enabled = false;
                    }

                    
                }
            }
        }
        #endregion
    }
}
