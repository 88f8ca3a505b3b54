using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using C1.Win.C1Input;
using C1.Win.C1Themes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Serilog;
using CYBELIO.Trends.Utils;

namespace CYBELIO.Winforms.Controls.AccountCode
{
    /// <summary>
    /// Holds one account selection at a time: the text boxes hold the code parts, the p_ fields and
    /// Dimension properties hold the last loaded account, and Validated says whether the two agree.
    /// Many setters call On... methods that push values into the boxes, so assigning a property can
    /// clear or rewrite text the user typed.
    /// </summary>
    public class AccountControl : UserControl
    {
        /// <summary>
        /// Backing field for DataAccess; set by the IBusinessLogic constructor and replaced in
        /// AccountControl_Load with a new DataAccess built from the global logger.
        /// </summary>
        private IDataAccess? _dataAccess;
        /// <summary>
        /// Backing field for Logger; the setter only stores loggers tagged with this control's
        /// context through ForContext.
        /// </summary>
        private ILogger? _logger;

        /// <summary>
        /// ARGB value handed to Color.FromArgb in SetAccountAttributes to mark the boxes whose
        /// dimension carries the budget flag.
        /// </summary>
        private const int BudgetUsedColorCode = -16711936;
        private const bool CONSWITCH = false;

        #region Account Control Variables

        /// <summary>
        /// Read from the g_str_SysIdName setting in both constructors, with an empty string as the
        /// default.
        /// </summary>
        private string DistrictName;
        /// <summary>
        /// True while FillAccount copies a loaded account into the boxes; TextBox_TextChanged
        /// returns early while it is set, so those programmatic writes do not reset Validated and
        /// clear the values being loaded.
        /// </summary>
        private bool Processing;
        /// <summary>
        /// Fiscal year from the last system settings row read by FillSystem; InitProperties uses it
        /// when FiscalYear is below 2000.
        /// </summary>
        private int SystemFiscalYear;
        /// <summary>
        /// Fund chosen by FillDimension2 from the fund list; InitProperties uses it when Fund is
        /// below 11.
        /// </summary>
        private int SystemFund;
        /// <summary>
        /// System id from FillSystem, copied into SYSI_id_num of the models built in
        /// BtnSelect_Click and Validate.
        /// </summary>
        private int SystemId;
        /// <summary>
        /// Passed to FrmSelect as AllAccess; parsed from g_bol_HasAllFunds, so the stored value
        /// must read as true or false or Convert.ToBoolean throws in the constructor.
        /// </summary>
        private bool AllFunds;
        /// <summary>
        /// Account group id from settings, passed to FrmSelect as GroupId; a non-numeric stored
        /// value makes Convert.ToInt32 throw in the constructor.
        /// </summary>
        private int GroupId;
        /// <summary>
        /// User id from settings, passed to FrmSelect as PassId.
        /// </summary>
        private int UserId;

        #endregion

        #region Account Control Properties

        /// <summary>
        /// Rows returned by FillAccountSingle for the current id; FillAccount copies them into the
        /// p_ fields and ClearProperties sets it to null.
        /// </summary>
        private IEnumerable<AccountsModel> AccountProperty { get; set; }
        /// <summary>
        /// Per-year dimension attributes loaded by SetAccountAttributes and used to highlight
        /// boxes.
        /// </summary>
        private IEnumerable<AcctDimsModel> AccountDimensions { get; set; }
        /// <summary>
        /// Budget row loaded by FillBudget for BudgetId; its amounts and level codes are copied
        /// into the p_Budget and level fields.
        /// </summary>
        private BudgetModel BudgetProperty { get; set; }
        /// <summary>
        /// Fund list loaded synchronously in FillDimension2; SetFund checks candidates against it
        /// and AddToolTip searches it, so both need Load to have run first.
        /// </summary>
        private List<DimensionModel> LstDimension2 { get; set; }
        /// <summary>
        /// Lists for dimensions 3 to 9 are filled by the FillDimensionNAsync methods after Load
        /// returns; until each finishes its list is null and AddToolTip falls into its catch and
        /// yields an empty tooltip.
        /// </summary>
        private List<DimensionModel> LstDimension3 { get; set; }
        private List<DimensionModel> LstDimension4 { get; set; }
        private List<DimensionModel> LstDimension5 { get; set; }
        private List<DimensionModel> LstDimension6 { get; set; }
        private List<DimensionModel> LstDimension7 { get; set; }
        private List<DimensionModel> LstDimension8 { get; set; }
        private List<DimensionModel> LstDimension9 { get; set; }

        // Initial size of the control at design time.
        private int _heightControl = 64;
        /// <summary>
        /// Together with _heightControl these give InitialSize; AccountControl_ControlAdded resizes
        /// with its own fixed 560 by 64, independent of these fields.
        /// </summary>
        private int _controlWidth = 548;
        Size InitialSize { get { return new Size(_controlWidth, _heightControl); } }
        /// <summary>
        /// When null or empty, BtnSelect_Click opens the search with FrmSelect.GetAccount;
        /// otherwise this text goes to GetAccountOption. Set and cleared through SetOptionalQuery
        /// and ClearOptionalQuery.
        /// </summary>
        private string OptionalQuery { get; set; }
        /// <summary>
        /// These six budget flags are set by FillSystem, each true only when its system setting
        /// equals exactly 1.
        /// </summary>
        private bool SharedBudgetMove { get; set; }
        private bool SharedBudgetExceed { get; set; }
        private bool ShowBudget { get; set; }
        private bool ShowBudgetIndividual { get; set; }
        private bool UseSharedBudget { get; set; }
        private bool UseSharedView { get; set; }
        #endregion


        /// <summary>
        /// Parameterless constructor used by the designer; DataAccess and Logger stay unset here
        /// and are created in AccountControl_Load.
        /// </summary>
        public AccountControl()
        {
            InitializeComponent();
            DistrictName = modSettings.GetSettingDB("Trends", "Settings", "g_str_SysIdName", "");
            AllFunds = Convert.ToBoolean(modSettings.GetSettingDB("Trends", "Settings", "g_bol_HasAllFunds", "false"));
            GroupId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
            UserId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
        }

        /// <summary>
        /// Takes data access and logger from the business logic object, but AccountControl_Load
        /// later replaces both with the global logger and a new DataAccess, so these only serve
        /// calls made before Load.
        /// </summary>
        public AccountControl(IBusinessLogic businesslogic)
        {
            InitializeComponent();
            DistrictName = modSettings.GetSettingDB("Trends", "Settings", "g_str_SysIdName", "");
            AllFunds = Convert.ToBoolean(modSettings.GetSettingDB("Trends", "Settings", "g_bol_HasAllFunds", "false"));
            GroupId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
            UserId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
            DataAccess = businesslogic.DataAccess;
            // Goes through the Logger setter, so a null logger here falls back to
            // GlobalVars.Logger.
            Logger = businesslogic.Logger;
        }

        #region Events

        // Opens the account selection screen and sets the control to the selected account.
        private void BtnSelect_Click(object sender, EventArgs e)
        {
            // Stays 0 unless the dialog returns Yes; SetAccount(0) below still runs, and
            // FillAccount clears Validated and every cached account value before its lookup for id
            // 0.
            int SelectedAccount = 0;
            DialogResult dr;

            // Search filter: each Omit flag is the negation of the matching Allow property, so
            // with the defaults from InitProperties accounts payable objects are kept and salary,
            // benefit, appropriated, archived and clearing accounts are omitted.
            AccountSelectModel record = new AccountSelectModel
            {
                AllAccess = AllFunds,
                FiscalYear = FiscalYear,
                Fund = Fund,
                GroupId = GroupId,
                PassId = UserId,
                OmitAccountsPayable = !AllowAPObject,
                OmitAppropriated = !AllowAppropriated,
                OmitArchived = !AllowArchived,
                OmitBenefit = !Allow200Object,
                OmitClearing = !AllowClearing,
                OmitSalary = !Allow100Object,
            };

            // Snapshot of what is typed in the nine boxes, handed to the dialog as the starting
            // account.
            AccountsModel account = new AccountsModel
            {
                Id = AccountId,
                SYSI_id_num = SystemId,
                FiscalYear = this.FiscalYear,

                Dmv1_Number = this.textDim1.Text,
                Dmv2_Number = this.textDim2.Text,

                Dmv3_Number = this.textDim3.Text,
                Dmv4_Number = this.textDim4.Text,
                Dmv5_Number = this.textDim5.Text,
                Dmv6_Number = this.textDim6.Text,
                Dmv7_Number = this.textDim7.Text,
                Dmv8_Number = this.textDim8.Text,
                Dmv9_Number = this.textDim9.Text
            };

            using (AccountsBLL bll = new(Logger, DataAccess))
            {
                try
                {
                    // Resolves the id for the model's Account value in this fiscal year; any
                    // exception sets Id to 0 so the click still goes on to the dialog.
                    account.Id = bll.GetAccountId(account.FiscalYear, account.Account);
                }
                catch (Exception)
                {
                    account.Id = 0;
                }
            }

            // The frmSelect has the mini-account entry screen with a select button.
            using (FrmSelect frm = new FrmSelect(Logger, DataAccess, record))
            {
                // Using the dialog result to indicate if the search screen returned a
                // valid account code.  This can be called from other environments.
                // The assignment of the selected account came from within the EXE environment.

                if (OptionalQuery == null || OptionalQuery.Length == 0)
                {
                    dr = frm.GetAccount(account);
                }
                else
                {
                    dr = frm.GetAccountOption(OptionalQuery, account);
                }
                // Only Yes counts as a selection; any other dialog result leaves SelectedAccount
                // at 0.
                if (dr == DialogResult.Yes)
                {
                    SelectedAccount = frm.AccountId;
                }
            }

            // Loads the chosen id through FillAccount, which fills the boxes, budget fields and
            // labels and sets Validated.
            SetAccount(SelectedAccount);
        }

        /// <summary>
        /// Runs on each child control added after subscription; InitializeComponent adds its panels
        /// before subscribing, so those adds do not trigger it.
        /// </summary>
        private void AccountControl_ControlAdded(object sender, ControlEventArgs e)
        {
            Size = new Size(560, 64);
        }

        private void AccountControl_Enter(object sender, EventArgs e)
        {
            bool issue = false;
        }

        private void AccountControl_Leave(object sender, EventArgs e)
        {
            bool issue = false;
            // Leaving the whole control tries one more lookup by code when no valid account is
            // loaded.
            AfterLeaveControl();
        }

        /// <summary>
        /// Declared without an access modifier, so only this class can subscribe; OnAccountAdded
        /// raises it.
        /// </summary>
        [Description("Occurs when a new account is added to the system."), Category("Misc")]
        event EventHandler AccountAdded;


        /// <summary>
        /// Raised by Clear, outside the shared lock and on the calling thread.
        /// </summary>
        [Description("Occurs when the control has been cleared to an initial state."), Category("Misc")]
        public event EventHandler Cleared;

        /// <summary>
        /// Raised through OnAccountSelected each time AccountId is set above 0, even to the same id
        /// again.
        /// </summary>
        [Description("Occurs when account is selected."), Category("Misc")]
        public event EventHandler NewAccountSelected;

        public delegate void ButtonEnableChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised from the ButtonEnabled setter only; OnReadOnlyChanged changes the button's
        /// Enabled directly and does not raise it.
        /// </summary>
        [Description("Occurs on enabled property change for the Select button."), Category("Misc")]
        public event ButtonEnableChangedEventHandler SelectButtonEnableChanged;

        public delegate void ButtonVisibleChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised after ButtonVisible changes and the budget balance label has been shown or hidden
        /// to match.
        /// </summary>
        [Description("Occurs on visible property change for the Select button."), Category("Misc")]
        public event ButtonVisibleChangedEventHandler SelectButtonVisibleChanged;

        public delegate void EditableChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised after OnEditableChanged sets ReadOnly on boxes 3 to 9.
        /// </summary>
        [Description("Occurs when the editable state of the control changes."), Category("Misc")]
        public event EditableChangedEventHandler EditableChanged;

        public delegate void FiscalYearChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised by OnFiscalYearChanged after the control has been cleared and textDim1 rewritten;
        /// when the year was 0 it fires twice, once for the fallback assignment and once for the
        /// original call.
        /// </summary>
        [Description("Occurs when the fiscal year of the control changes."), Category("Misc")]
        public event FiscalYearChangedEventHandler FiscalYearChanged;

        public delegate void FundChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised after the fund digits are written to textDim2; assigning Fund its current value
        /// still raises it.
        /// </summary>
        [Description("Occurs when the fund of the control changes."), Category("Misc")]
        public event FundChangedEventHandler FundChanged;

        public delegate void ReadOnlyChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised after the Select button and boxes 3 to 9 take the new read-only state.
        /// </summary>
        [Description("Occurs when the fund of the control changes."), Category("Misc")]
        public event ReadOnlyChangedEventHandler ReadOnlyChanged;

        public delegate void ValidChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised from OnValidated on every assignment to Validated, including each keystroke in
        /// boxes 3 to 9 that sets it to false.
        /// </summary>
        [Description("Occurs when an account valid change occurs in the control."), Category("Misc")]
        public event ValidChangedEventHandler ValidChanged;

        public delegate void ControlTextBoxesFilledEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised by TextLookForFilled when the nine boxes together hold 26 characters after
        /// leaving one of boxes 3 to 9.
        /// </summary>
        [Description("Occurs all text boxes in the account control are filled."), Category("Misc")]
        public event ControlTextBoxesFilledEventHandler ControlTextBoxesFilled;
        #endregion

        #region Event Calls

        /// <summary>
        /// Ensures another consumer instance of this control class does not cause an exception if it is not included by inheritance.
        /// </summary>
        [Browsable(false)]
        private IDataAccess DataAccess
        {
            // The null-forgiving operator only silences the compiler; the getter returns null
            // until a constructor or Load assigns a value.
            get { return _dataAccess!; }
            set { _dataAccess = value; }
        }

        [Browsable(false)]
        private ILogger Logger
        {
            get => _logger!; 
            set 
            { 
                // A non-null logger is wrapped with this control's source context; a null one
                // falls back to GlobalVars.Logger, and if that is also null the previous logger is
                // kept.
                if(value != null) { _logger = value.ForContext<AccountControl>(); }
                else
                {
                    if (GlobalVars.Logger != null)
                    {
                        _logger = GlobalVars.Logger.ForContext<AccountControl>();
                    }
                }
            }
        }

        /// <summary>
        /// Shared by every On... raiser so event handlers never run at once from two threads;
        /// handlers run while it is held, and a handler that raises another of these events on the
        /// same thread re-enters without blocking.
        /// </summary>
        private readonly object _lock = new();

        protected virtual void OnAccountAdded()
        {
            lock (_lock)
            {
                AccountAdded?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Called from the ButtonEnabled setter after Enabled and FlatStyle are applied.
        /// </summary>
        protected virtual void Onc1btnSelectEnableChanged()
        {
            lock (_lock)
            {
                SelectButtonEnableChanged?.Invoke(this, new EventArgs());
            }
        }

        protected virtual void Onc1btnSelectVisibleChanged()
        {
            // Invoke runs the method again on the thread that owns the control and waits for it;
            // the return keeps the body from running a second time on the calling thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(Onc1btnSelectVisibleChanged));
                return;
            }

            int x = 90;
            bool visible = c1btnSelect.Visible;

            // The balance label shows only while the Select button is visible and
            // BudgetBalanceVisible is true.
            LblBudgetBalance.Visible = visible && BudgetBalanceVisible;

            lock (_lock)
            {
                SelectButtonVisibleChanged?.Invoke(this, new EventArgs());
            }
        }

        protected virtual void OnEditableChanged()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(OnEditableChanged));
                return;
            }

            // Boxes 1 and 2 are skipped because SetAccountAttributes always makes them read-only.
            // OnReadOnlyChanged writes the same seven boxes, so whichever of Editable or ReadOnly
            // was set last decides their state.
            textDim3.ReadOnly = !Editable;
            textDim4.ReadOnly = !Editable;
            textDim5.ReadOnly = !Editable;
            textDim6.ReadOnly = !Editable;
            textDim7.ReadOnly = !Editable;
            textDim8.ReadOnly = !Editable;
            textDim9.ReadOnly = !Editable;

            lock (_lock)
            {
                EditableChanged?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Called from the AccountId setter; inside FillAccount that happens before Description and
        /// Dimension3 to Dimension9 are copied, so handlers then still see those as empty strings.
        /// </summary>
        protected virtual void OnAccountSelected()
        {
            lock (_lock)
            {
                NewAccountSelected?.Invoke(this, new EventArgs());
            }
        }

        protected virtual void OnFiscalYearChanged()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(OnFiscalYearChanged));
                return;
            }

            // A new year discards the loaded account and typed parts, then reloads the per-year
            // dimension attributes for that year.
            ClearText();
            ClearProperties(); // This does not set the FiscalYear value.
            SetAccountAttributes();

            // A year of 0 falls back to a fixed default; assigning FiscalYear re-enters this
            // method, so the nested call finishes the work and raises the event before this call
            // continues.
            if ( FiscalYear == 0 )
            {
                FiscalYear = 2025;
            }

            // Takes the fourth character of the year as the one-digit year part, e.g. 1234 gives
            // "4"; a year printing with fewer than four characters makes Substring throw
            // ArgumentOutOfRangeException. textDim1 has no TextChanged handler, so writing it
            // below never resets Validated.
            Dimension1 = FiscalYear.ToString().Substring( 3, 1); // Last digit of fiscal year

            // This fires when the textbox is initialized.  The call to SetAccountAttributes required the Processing variable to = false.
            textDim1.Text = Dimension1;

            lock (_lock)
            {
                FiscalYearChanged?.Invoke(this, new EventArgs());
            }
        }

        protected virtual void OnFundChanged()
        {
            // The fund becomes the two-character fund part, e.g. 11 gives "11"; MaxLength only
            // limits typing, so a wider number is still written in full and makes the combined
            // code longer than 26.
            Dimension2 = Fund.ToString();
            ProcessDimensionChange(Dimension2, textDim2);

            lock (_lock)
            {
                FundChanged?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// This and the six methods below copy a p_ backing value into the matching Dimension
        /// property and box; writing boxes 3 to 9 raises TextBox_TextChanged, which resets
        /// Validated unless Processing is set.
        /// </summary>
        protected virtual void OnProjectChanged()
        {
            Dimension3 = p_Project;
            ProcessDimensionChange(Dimension3, textDim3);
        }

        protected virtual void OnFunctionChanged()
        {
            Dimension4 = p_Function;
            ProcessDimensionChange(Dimension4, textDim4);
        }

        protected virtual void OnObjectChanged()
        {
            Dimension5 = p_Object;
            ProcessDimensionChange(Dimension5, textDim5);
        }

        protected virtual void OnProgramChanged()
        {
            Dimension6 = p_Program;
            ProcessDimensionChange(Dimension6, textDim6);
        }

        protected virtual void OnSubjectChanged()
        {
            Dimension7 = p_Subject;
            ProcessDimensionChange(Dimension7, textDim7);
        }

        protected virtual void OnJobChanged()
        {
            Dimension8 = p_Job;
            ProcessDimensionChange(Dimension8, textDim8);
        }

        protected virtual void OnSiteChanged()
        {
            Dimension9 = p_Site;
            ProcessDimensionChange(Dimension9, textDim9);
        }

        /// <summary>
        /// Writes the text on the UI thread; from another thread Invoke runs the assignment there
        /// and waits for it.
        /// </summary>
        private void ProcessDimensionChange(string dimension, TextBox textBox)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => textBox.Text = dimension));
                return;
            }

            textBox.Text = dimension;
        }

        protected virtual void OnReadOnlyChanged()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(OnReadOnlyChanged));
                return;
            }

            // Sets Enabled directly rather than through ButtonEnabled, so the flat style is not
            // changed and SelectButtonEnableChanged is not raised.
            c1btnSelect.Enabled = !ReadOnly;
            textDim3.ReadOnly = ReadOnly;
            textDim4.ReadOnly = ReadOnly;
            textDim5.ReadOnly = ReadOnly;
            textDim6.ReadOnly = ReadOnly;
            textDim7.ReadOnly = ReadOnly;
            textDim8.ReadOnly = ReadOnly;
            textDim9.ReadOnly = ReadOnly;

            lock (_lock)
            {
                ReadOnlyChanged?.Invoke(this, new EventArgs());
            }
        }

        protected virtual void OnValidated()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(OnValidated));
                return;
            }

            bool issue = false;

            // The Not Found label is hidden on every change, valid or not.
            LblUnverified.Visible = false;
            LblBudgetBalance.Visible = Validated && BudgetBalanceVisible;

            // An invalid state wipes the description and every cached account and budget value,
            // but leaves the boxes as typed so the user can keep editing.
            if (!Validated)
            {
                LblDescript.Text = "";
                ClearProperties();
            }

            // Refreshes the labels inside groupBox2, which InitializeComponent creates hidden.
            lblID.Text = AccountId.ToString();
            lblFisyr.Text = FiscalYear.ToString();
            lblFund.Text = Fund.ToString();
            lblAccount.Text = AccountCode;
            lblBudgetCode.Text = BudgetCode;
            lblBudgetId.Text = BudgetId.ToString();
            lblValidate.Text = $"State={Validated}";

            lock (_lock)
            {
                ValidChanged?.Invoke(this, new EventArgs());
            }
        }
        #endregion
        #region Sorting Functions

        /// <summary>
        /// async void, so Load does not wait and no caller sees exceptions. The query runs on a
        /// thread pool thread; the assignment after await resumes on the UI thread because Load
        /// runs there, and bll is disposed only after the awaited work completes.
        /// </summary>
        private async void FillDimension3Async()
        {
            using (DimensionBLL bll = new(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension3 = await Task.Run(() => bll.Fill(3).ToList());
                }
                catch (Exception ex)
                {
                    // On failure the message goes to the console and LstDimension3 keeps its
                    // previous value.
                    Console.WriteLine(ex.Message);
                    return;
                }
            }
            // Writes only the first entry to the console; break ends the loop after one pass.
            foreach (var d in LstDimension3)
            {
                Console.WriteLine($"FillDimension3Async: {d.Dimension} - {d.Number} at {DateTime.Now}");
                break;
            }

        }

        /// <summary>
        /// Same pattern as FillDimension3Async for dimension 4, without the console trace of the
        /// first entry.
        /// </summary>
        private async void FillDimension4Async()
        {
            using (DimensionBLL bll = new(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension4 = await Task.Run(() => bll.Fill(4).ToList());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same pattern for dimension 5, the object part.
        /// </summary>
        private async void FillDimension5Async()
        {
            using (DimensionBLL bll = new(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension5 = await Task.Run(() => bll.Fill(5).ToList());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same pattern for dimension 6.
        /// </summary>
        private async void FillDimension6Async()
        {
            using (DimensionBLL bll = new(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension6 = await Task.Run(() => bll.Fill(6).ToList());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same pattern for dimension 7.
        /// </summary>
        private async void FillDimension7Async()
        {
            using (DimensionBLL bll = new(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension7 = await Task.Run(() => bll.Fill(7).ToList());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same pattern for dimension 8.
        /// </summary>
        private async void FillDimension8Async()
        {
            using (DimensionBLL bll = new(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension8 = await Task.Run(() => bll.Fill(8).ToList());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same pattern for dimension 9.
        /// </summary>
        private async void FillDimension9Async()
        {
            using (DimensionBLL bll = new(Logger, DataAccess, FiscalYear))
            {
                try
                {
                    LstDimension9 = await Task.Run(() => bll.Fill(9).ToList());
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }
        #endregion
        /// <summary>
        /// Resets the cached account values and boxes 3 to 9; the fiscal year, fund and boxes 1 and
        /// 2 are kept. Always returns true. Clearing the boxes raises TextBox_TextChanged, so once
        /// the handlers are attached Validated also becomes false.
        /// </summary>
        public bool Clear()
        {
            ClearProperties();
            ClearText();
            Cleared?.Invoke(this, new EventArgs());
            return true;
        }

        /// <summary>
        /// Makes the next Select click use FrmSelect.GetAccount. Always returns true.
        /// </summary>
        public bool ClearOptionalQuery()
        {
            OptionalQuery = null;
            return true;
        }

        /// <summary>
        /// Both overloads return whether an account was found and loaded; on a miss the cached
        /// values stay cleared, Validated is false and the boxes keep their text.
        /// </summary>
        public bool SetAccount(int accountId)
        {
            return FillAccount(accountId);
        }

        /// <summary>
        /// Looks up by the unformatted 26-character code in the current FiscalYear.
        /// </summary>
        public bool SetAccount(string code)
        {
            return FillAccount(code);
        }

        /// <summary>
        /// No range check here: the FiscalYear setter clears the control, and a year shorter than
        /// four characters throws in OnFiscalYearChanged.
        /// </summary>
        public void SetFiscalYear(int year)
        {
            FiscalYear = year;
        }

        public void SetFund(int fund)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => SetFund(fund)));
                return;
            }

            // 0 is ignored, as is any fund not in LstDimension2; the match compares strings, so 5
            // matches a listed "5" but not "05". LstDimension2 is filled in Load, so a call before
            // Load throws NullReferenceException.
            if (fund == 0)
            {
                return;
            }

            bool found = LstDimension2.Any(s => s.Number == fund.ToString());
            if (!found) { return; }

            Fund = fund;
        }

        public bool SetOptionalQuery(string query)
        {
            OptionalQuery = query;
            return true;
        }

        /// <summary>
        /// Runs the Select button's click handler as if the user had pressed it.
        /// </summary>
        public void OpenAccountSelection()
        {
            c1btnSelect.PerformClick();
        }

        /// <summary>
        /// Has the same signature as the inherited ContainerControl.Validate, so only calls through
        /// an AccountControl reference reach this method. Returns true when the typed code resolves
        /// to an existing account, or when AllowNewAccounts lets it create the missing parts and
        /// the new account then loads.
        /// </summary>
        public bool Validate()
        {
            bool success;
            int accountId = 0;
            int idBudget = 0;

            // Type "E" and last user ".Net" only matter if the account is created below.
            AccountsModel account = new AccountsModel
            {
                ACTR_type = "E",
                ACTR_last_user = ".Net",

                Dmv1_Number = this.textDim1.Text,
                Dmv2_Number = this.textDim2.Text,
                Dmv3_Number = this.textDim3.Text,
                Dmv4_Number = this.textDim4.Text,
                Dmv5_Number = this.textDim5.Text,
                Dmv6_Number = this.textDim6.Text,
                Dmv7_Number = this.textDim7.Text,
                Dmv8_Number = this.textDim8.Text,
                Dmv9_Number = this.textDim9.Text,

                Description = "",
                FiscalYear = this.FiscalYear,
                SYSI_id_num = SystemId
            };

            StringBuilder acctCode = new();
            acctCode.Append(account.Dmv1_Number);
            acctCode.Append(account.Dmv2_Number);
            acctCode.Append(account.Dmv3_Number);
            acctCode.Append(account.Dmv4_Number);
            acctCode.Append(account.Dmv5_Number);
            acctCode.Append(account.Dmv6_Number);
            acctCode.Append(account.Dmv7_Number);
            acctCode.Append(account.Dmv8_Number);
            acctCode.Append(account.Dmv9_Number);

            // The nine parts must total 26 characters, 1+2+3+4+3+3+4+3+3; e.g. a one-digit fund
            // part leaves 25 and Validate returns false without any lookup.
            if (acctCode.Length != 26) { return false; }

            // An existing account is loaded and ends the method.
            success = SetAccount(acctCode.ToString());
            if (success)
            {
                return true;
            }
            if (!AllowNewAccounts) { return false; }


            // Add dimensions
            idBudget = AddDims(account);
            // AddDims returns 0 when every part of dimensions 3 to 9 exists or was added, or minus
            // the dimension where the user stopped, e.g. -5 for the object part; parts added
            // before stopping stay added.
            if (idBudget < 0) { return false; }

            // Add budget code
            accountId = AddBudget(account);
            // Here accountId holds AddBudget's result: the existing or newly created budget id, or
            // -1 when the budget dialog did not return Yes.
            if (accountId < 0) { return false; }

            // Add account to record
            account.BudgetId = accountId;
            // The budget id was stored in account.BudgetId just above; accountId now takes the id
            // the insert reports, which SetAccount then loads.
            accountId = AddAccount(account);

            // Set to the new account
            return SetAccount(accountId);
        }

        #region Workhorse Procedures
        /// <summary>
        /// Inserts through AccountsBLL and returns whatever id it reports, without checking it
        /// here.
        /// </summary>
        public int AddAccount(AccountsModel record)
        {
            int id = 0;

            // Insert the account into the database.
            using (AccountsBLL bll = new(Logger, DataAccess))
            {
                id = bll.AddAccount(record);
            }
            return id;
        }

        /// <summary>
        /// Ensures a budget row exists: builds the budget code from the parts GetBudgetCode
        /// returns, returns the id of a matching budget if there is one, and otherwise opens
        /// FrmBudget to create it.
        /// </summary>
        public int AddBudget(AccountsModel account)
        {
            BudgetModel record = new BudgetModel();
            DialogResult dr;
            string budgetCode = "";
            int budgetId = 0;

            using (DimensionBLL bll = new(Logger, DataAccess, FiscalYear))
            {
                // The object part's description becomes the account description and, for a new
                // budget, its BUDG_descr.
                DimensionModel dimension = bll.FillSingle(5, account.Dmv5_Number);
                account.Description = dimension.Description;
            }

            using (BudgetBLL bll = new(Logger, DataAccess, account.FiscalYear))
            {
                string fmtBudget = "";
                // GetBudgetCode returns a model whose DMV parts are concatenated below into the
                // budget code.
                record = bll.GetBudgetCode(account);

                // Build budget code and format.
                budgetCode += record.DMV1_number;
                budgetCode += record.DMV2_number;
                budgetCode += record.DMV3_number;
                budgetCode += record.DMV4_number;
                budgetCode += record.DMV5_number;
                budgetCode += record.DMV6_number;
                budgetCode += record.DMV7_number;
                budgetCode += record.DMV8_number;
                budgetCode += record.DMV9_number;

                // The formatted code always has the first five parts; parts 6 to 9 are appended
                // only at their expected widths 3, 4, 3 and 3. E.g. parts 5, 11, 123, 4567, 890
                // with 6 to 9 empty give 5-11-123-4567-890, and a part 7 of 4567 would add -4567.
                fmtBudget = record.DMV1_number + "-" + record.DMV2_number + "-" + record.DMV3_number + "-" + record.DMV4_number + "-" + record.DMV5_number;
                if (!string.IsNullOrEmpty(record.DMV6_number) && record.DMV6_number.Length == 3) { fmtBudget += "-" + record.DMV6_number; }
                if (!string.IsNullOrEmpty(record.DMV7_number) && record.DMV7_number.Length == 4) { fmtBudget += "-" + record.DMV7_number; }
                if (!string.IsNullOrEmpty(record.DMV8_number) && record.DMV8_number.Length == 3) { fmtBudget += "-" + record.DMV8_number; }
                if (!string.IsNullOrEmpty(record.DMV9_number) && record.DMV9_number.Length == 3) { fmtBudget += "-" + record.DMV9_number; }

                record.BudgetFormat = fmtBudget;

               
                // Looked up by the unformatted concatenation, not by fmtBudget.
                BudgetModel b = bll.FillSingle(budgetCode);
                if (b != null ) 
                { 
                    budgetId = b.Id;
                }
            }

            // An existing budget returns at once and no dialog is shown.
            if (budgetId > 0)
            {
                // The budget already exists.
                return budgetId;
            }

            record.BudgetCode = budgetCode;
            record.BUDG_descr = account.Description;
            record.FiscalYear = account.FiscalYear;
            record.SYSI_ID_num = account.SYSI_id_num;

            // Add the budget code, because it doesn't exists.
            using (FrmBudget frm = new FrmBudget(Logger, DataAccess))
            {
                // Yes returns the new budget's id; any other result becomes -1, which makes
                // Validate stop before adding the account.
                dr = frm.GetBudget(record);
                if (dr == DialogResult.Yes)
                {
                    budgetId = frm.BudgetId;
                }

                // This is set -1 so when returning from the call the account can not be added and an error shows.
                if (dr != DialogResult.Yes)
                {
                    budgetId = -1;
                }
            }
            // The call to frm.GetBudget returns yes if a new BUDGET was added.  A NO (or ESC) indicates no new budget.
            return budgetId;
        }

        /// <summary>
        /// Checks dimensions 3 to 9 of the record for the control's FiscalYear and, for each one
        /// missing, opens FrmDimension prefilled with its number; dimensions 1 and 2 are not
        /// checked.
        /// </summary>
        public int AddDims(AccountsModel record)
        {
            // Check that all the dimensions in the pnl are valid.
            DimensionModel dim3, dim4, dim5, dim6, dim7, dim8, dim9;
            DialogResult flag = DialogResult.None;
            int id = 0;
            using (DimensionBLL bll = new(Logger, DataAccess, FiscalYear))
            {
                // All seven lookups finish before any dialog opens, so a dimension created in one
                // dialog does not change these results.
                dim3 = bll.FillSingle(3, record.Dmv3_Number);
                dim4 = bll.FillSingle(4, record.Dmv4_Number);
                dim5 = bll.FillSingle(5, record.Dmv5_Number);
                dim6 = bll.FillSingle(6, record.Dmv6_Number);
                dim7 = bll.FillSingle(7, record.Dmv7_Number);
                dim8 = bll.FillSingle(8, record.Dmv8_Number);
                dim9 = bll.FillSingle(9, record.Dmv9_Number);
            }

            using (FrmDimension frm = new FrmDimension(Logger, DataAccess))
            {
                // The negative return value indicates the dimension number that caused the cessation.
                if (dim3 == null)
                {
                    DimensionModel d = new();
                    d.Dimension = 3;
                    d.FiscalYear = FiscalYear;
                    d.Number = record.Dmv3_Number;
                    flag = frm.GetDimension(d);
                    // Stops at the first dialog not answered Yes; later missing dimensions are not
                    // offered.
                    if (flag != DialogResult.Yes) { return -3; }
                }
                if (dim4 == null)
                {
                    DimensionModel d = new();
                    d.Dimension = 4;
                    d.FiscalYear = FiscalYear;
                    d.Number = record.Dmv4_Number;
                    flag = frm.GetDimension(d);
                    if (flag != DialogResult.Yes) { return -4; }
                }
                if (dim5 == null)
                {
                    DimensionModel d = new();
                    d.Dimension = 5;
                    d.FiscalYear = FiscalYear;
                    d.Number = record.Dmv5_Number;
                    flag = frm.GetDimension(d);
                    if (flag != DialogResult.Yes) { return -5; }
                }
                if (dim6 == null)
                {
                    DimensionModel d = new();
                    d.Dimension = 6;
                    d.FiscalYear = FiscalYear;
                    d.Number = record.Dmv6_Number;
                    flag = frm.GetDimension(d);
                    if (flag != DialogResult.Yes) { return -6; }
                }
                if (dim7 == null)
                {
                    DimensionModel d = new();
                    d.Dimension = 7;
                    d.FiscalYear = FiscalYear;
                    d.Number = record.Dmv7_Number;
                    flag = frm.GetDimension(d);
                    if (flag != DialogResult.Yes) { return -7; }
                }
                if (dim8 == null)
                {
                    DimensionModel d = new();
                    d.Dimension = 8;
                    d.FiscalYear = FiscalYear;
                    d.Number = record.Dmv8_Number;
                    flag = frm.GetDimension(d);
                    if (flag != DialogResult.Yes) { return -8; }
                }
                if (dim9 == null)
                {
                    DimensionModel d = new();
                    d.Dimension = 9;
                    d.FiscalYear = FiscalYear;
                    d.Number = record.Dmv9_Number;
                    flag = frm.GetDimension(d);
                    if (flag != DialogResult.Yes) { return -9; }
                }
            }

            // id is never changed, so the success result is always 0.
            return id;
        }

        /// <summary>
        /// Called once at the end of Load; a second call would attach every handler twice. Boxes 1
        /// and 2 get only Enter, KeyUp and MouseEnter.
        /// </summary>
        private void AddEventHandlers()
        {
            // Add the Enter event handlers
            textDim1.Enter += TextBox_Enter;
            textDim2.Enter += TextBox_Enter;
            textDim3.Enter += TextBox_Enter;
            textDim4.Enter += TextBox_Enter;
            textDim5.Enter += TextBox_Enter;
            textDim6.Enter += TextBox_Enter;
            textDim7.Enter += TextBox_Enter;
            textDim8.Enter += TextBox_Enter;
            textDim9.Enter += TextBox_Enter;


            // Add KeyUp event handlers.
            textDim1.KeyUp += Textbox_KeyUp;
            textDim2.KeyUp += Textbox_KeyUp;
            textDim3.KeyUp += Textbox_KeyUp;
            textDim4.KeyUp += Textbox_KeyUp;
            textDim5.KeyUp += Textbox_KeyUp;
            textDim6.KeyUp += Textbox_KeyUp;
            textDim7.KeyUp += Textbox_KeyUp;
            textDim8.KeyUp += Textbox_KeyUp;
            textDim9.KeyUp += Textbox_KeyUp;

            // Add leave event handlers
            textDim3.Leave += TextBox_Leave;
            textDim4.Leave += TextBox_Leave;
            textDim5.Leave += TextBox_Leave;
            textDim6.Leave += TextBox_Leave;
            textDim7.Leave += TextBox_Leave;
            textDim8.Leave += TextBox_Leave;
            textDim9.Leave += TextBox_Leave;

            // TextBox_Leave was attached first, so on leaving a box the padded text is already in
            // place when TextLookForFilled counts the characters.
            textDim3.Leave += TextLookForFilled;
            textDim4.Leave += TextLookForFilled;
            textDim5.Leave += TextLookForFilled;
            textDim6.Leave += TextLookForFilled;
            textDim7.Leave += TextLookForFilled;
            textDim8.Leave += TextLookForFilled;
            textDim9.Leave += TextLookForFilled;

            // readonly changed to make shaded box white
            textDim6.ReadOnlyChanged += TextBox_ReadOnlyChanged;
            // Only boxes 6 to 9 get this handler; see TextBox_ReadOnlyChanged.
            textDim7.ReadOnlyChanged += TextBox_ReadOnlyChanged;
            textDim8.ReadOnlyChanged += TextBox_ReadOnlyChanged;
            textDim9.ReadOnlyChanged += TextBox_ReadOnlyChanged;

            // TextChanged event handlers
            textDim3.TextChanged += TextBox_TextChanged;
            // TextChanged on boxes 3 to 9 drives invalidation and the jump to the next box; boxes
            // 1 and 2 are written only by code.
            textDim4.TextChanged += TextBox_TextChanged;
            textDim5.TextChanged += TextBox_TextChanged;
            textDim6.TextChanged += TextBox_TextChanged;
            textDim7.TextChanged += TextBox_TextChanged;
            textDim8.TextChanged += TextBox_TextChanged;
            textDim9.TextChanged += TextBox_TextChanged;

            // MouseEnter event handlers
            textDim1.MouseEnter += TextBox_MouseEnter;
            textDim2.MouseEnter += TextBox_MouseEnter;
            textDim3.MouseEnter += TextBox_MouseEnter;
            textDim4.MouseEnter += TextBox_MouseEnter;
            textDim5.MouseEnter += TextBox_MouseEnter;
            textDim6.MouseEnter += TextBox_MouseEnter;
            textDim7.MouseEnter += TextBox_MouseEnter;
            textDim8.MouseEnter += TextBox_MouseEnter;
            textDim9.MouseEnter += TextBox_MouseEnter;
        }

        /// <summary>
        /// Runs on leaving the whole control: when no valid account is loaded and the nine parts
        /// total 26 characters it tries SetAccount by code, and the result goes nowhere.
        /// </summary>
        private void AfterLeaveControl()
        {
            // Check again.
            if (Validated)
            {
                return;
            }

            StringBuilder s = new();
            s.Append(textDim1.Text);
            s.Append(textDim2.Text);
            s.Append(textDim3.Text);
            s.Append(textDim4.Text);
            s.Append(textDim5.Text);
            s.Append(textDim6.Text);
            s.Append(textDim7.Text);
            s.Append(textDim8.Text);
            s.Append(textDim9.Text);
            if (s.Length != 26) { return; }

            bool success = SetAccount(s.ToString());
        }

        /// <summary>
        /// Resets everything derived from a loaded account. FiscalYear, Fund, Dimension1,
        /// Dimension2 and the primary and secondary level fields keep their values, and setting
        /// AccountId to 0 does not raise NewAccountSelected.
        /// </summary>
        private void ClearProperties()
        {
            AccountProperty = null;
            BudgetProperty = null;
            Description = "";
            Dimension3 = "";
            Dimension4 = "";
            Dimension5 = "";
            Dimension6 = "";
            Dimension7 = "";
            Dimension8 = "";
            Dimension9 = "";
            p_AccountCode = "";
            AccountId = 0;
            p_BudgetId = 0;
            p_BudgetCode = "";
            p_BudgetAppropriated = 0;
            p_BudgetBalance = 0;
            p_BudgetEncumbered = 0;
            p_BudgetRequisitioned = 0;
            p_BudgetSpent = 0;
        }

        /// <summary>
        /// Boxes 1 and 2 are left alone because they follow FiscalYear and Fund.
        /// </summary>
        private void ClearText()
        {
            LblDescript.Text = "";
            textDim3.Text = "";
            textDim4.Text = "";
            textDim5.Text = "";
            textDim6.Text = "";
            textDim7.Text = "";
            textDim8.Text = "";
            textDim9.Text = "";
        }

        /// <summary>
        /// Loads one account by id. Validated goes false first, which clears the cached values and
        /// raises ValidChanged; Processing then blocks TextBox_TextChanged while the boxes are
        /// rewritten, and Validated becomes true only after text and labels are set.
        /// </summary>
        private bool FillAccount(int id)
        {
            bool success = false;
            Validated = false;

            ClearProperties();

            Processing = true;
            using (AccountsBLL bll = new(Logger, DataAccess))
            {
                AccountProperty = bll.FillAccountSingle(FiscalYear, id);
            }

            // No row means not found: Processing is released and false returned, leaving the boxes
            // as they were.
            int count = AccountProperty.Count();
            if (count < 1)
            {
                Validated = false;
                Processing = false;
                return Validated;
            }

            // With several rows each one overwrites the previous, so the last row wins.
            foreach (var account in AccountProperty)
            {
                // Year and fund are applied first because a year change runs OnFiscalYearChanged,
                // which clears the cached fields and boxes; copying the rest afterwards keeps
                // them.
                if (FiscalYear != account.FiscalYear)
                {
                    FiscalYear = account.FiscalYear;
                }

                // A fund change writes the new fund part into textDim2 through OnFundChanged.
                if (Fund != account.Fund)
                {
                    Fund = account.Fund;
                }

                p_AccountCode = account.Account;
                // BudgetId has to be set before FillBudget, which reads it.
                p_BudgetId = account.BudgetId;
                FillBudget();
                // This raises NewAccountSelected; Description and the dimension parts are copied
                // after it.
                AccountId = account.Id;
                Description = account.Description;
                Dimension3 = account.Dmv3_Number;
                Dimension4 = account.Dmv4_Number;
                Dimension5 = account.Dmv5_Number;
                Dimension6 = account.Dmv6_Number;
                Dimension7 = account.Dmv7_Number;
                Dimension8 = account.Dmv8_Number;
                Dimension9 = account.Dmv9_Number;
            }
            // Writes the balance, description and boxes 3 to 9 while Processing is still true.
            SetText();

            lblID.Text = AccountId.ToString();
            lblFisyr.Text = FiscalYear.ToString();
            lblFund.Text = Fund.ToString();
            lblAccount.Text = AccountCode;

            Processing = false;
            // Setting true runs OnValidated, which shows the balance label if allowed and raises
            // ValidChanged.
            Validated = true;
            return Validated;
        }

        /// <summary>
        /// Turns a code into an id for the current FiscalYear and loads it; an exception from
        /// GetAccountId reaches the caller, unlike the guarded lookup in BtnSelect_Click.
        /// </summary>
        private bool FillAccount(string code)
        {
#pragma warning disable IDE0059 // Value assigned to symbol is never used
            int id;
#pragma warning restore IDE0059 // Value assigned to symbol is never used
            bool success = false;

            id = 0;
            using (AccountsBLL bll = new(Logger, DataAccess))
            {
                id = bll.GetAccountId(FiscalYear, code);
            }

            success = FillAccount(id);

            return success;
        }

        /// <summary>
        /// Copies the budget row for BudgetId into the read-only budget properties; with BudgetId 0
        /// the values left by ClearProperties stay.
        /// </summary>
        private void FillBudget()
        {
            bool isFound = false;

            if (BudgetId == 0)
            {
                return;
            }

            using (BudgetBLL bll = new(Logger, DataAccess, FiscalYear))
            {
                BudgetProperty = bll.FillSingle(BudgetId);
            }

            p_BudgetCode = BudgetProperty.BudgetCode;
            p_BudgetAppropriated = BudgetProperty.BUDG_amount;
            p_BudgetEncumbered = BudgetProperty.BUDG_encamt;
            p_BudgetRequisitioned = BudgetProperty.BUDG_reqamt;
            p_BudgetSpent = BudgetProperty.BUDG_waramt;
            p_BudgetBalance = BudgetProperty.BudgetBalance;
            p_PrimaryLevel = BudgetProperty.PMLV_code;
            p_PrimaryLevelId = BudgetProperty.PMLV_autoinc_key;
            p_SecondaryLevel = BudgetProperty.SCLV_code;
            p_SecondaryLevelId = BudgetProperty.SCLV_autoinc_key;
        }

        /// <summary>
        /// Loads the fund list synchronously and picks SystemFund: each non-empty number is parsed
        /// in turn and the loop stops at "11". E.g. 10, 11, 12 gives 11 and 20, 30 gives 30. A
        /// non-numeric number makes int.Parse throw, which Load's catch reports.
        /// </summary>
        private void FillDimension2()
        {
            using (DimensionBLL bll = new(Logger, DataAccess, FiscalYear))
            {
                LstDimension2 = bll.Fill(2).ToList();
            }

            foreach (DimensionModel x in LstDimension2)
            {
                if (string.IsNullOrEmpty(x.Number))
                {
                    continue;
                }

                SystemFund = int.Parse(x.Number);
                if (x.Number == "11")
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Reads the system settings rows; each row overwrites every value, so the last row wins.
        /// SYSI_fisyr goes through int.Parse and throws if it is not numeric.
        /// </summary>
        private void FillSystem()
        {
            using (GeneralLookupsBLL blL = new(Logger, DataAccess))
            {
                var settings = blL.GetSystemSettings();

                foreach (var setting in settings)
                {
                    SystemId = Convert.ToInt32(setting.SYSI_ID_num);
                    SystemFiscalYear = int.Parse(setting.SYSI_fisyr);

                    // Each flag is true only for a value of exactly 1; any other value, including
                    // -1, gives false.
                    if (setting.SYSI_show_budget == 1)
                    {
                        ShowBudget = true;
                    }
                    else
                    {
                        ShowBudget = false;
                    }

                    if (setting.SYSI_Shared_Budg == 1)
                    {
                        UseSharedBudget = true;
                    }
                    else
                    {
                        UseSharedBudget = false;
                    }

                    if (setting.SYSI_Shared_View == 1)
                    {
                        UseSharedView = true;
                    }
                    else
                    {
                        UseSharedView =false;
                    }

                    if (setting.SYSI_Shared_Exceed == 1)
                    {
                        SharedBudgetExceed = true;
                    }
                    else
                    {
                        SharedBudgetExceed = false;
                    }

                    if (setting.SYSI_ShowInd_Budget == 1)
                    {
                        ShowBudgetIndividual = true;
                    }
                    else
                    {
                        ShowBudgetIndividual = false;
                    }

                    if (setting.SYSI_Shared_Move == 1)
                    {
                        SharedBudgetMove = true;
                    }
                    else
                    {
                        SharedBudgetMove = false;
                    }
                }
            }
        }

        /// <summary>
        /// Runs during Load and overwrites the six Allow properties it sets, so values a host
        /// assigned before Load are replaced; assign them after Load to keep them.
        /// </summary>
        private void InitProperties()
        {
            AllowAPObject = true;
            AllowAppropriated = false;
            AllowArchived = false;
            AllowBudgetScreen = true;
            AllowClearing = false;
            AllowNewAccounts = false;
            Validated = false;
            // Puts the Not Found label at the Verified label's position.
            LblUnverified.Location = LblVerified.Location;
            // Setting FiscalYear runs OnFiscalYearChanged. If FillSystem found no rows,
            // SystemFiscalYear is 0 and OnFiscalYearChanged substitutes its default year.
            if (FiscalYear < 2000)
            {
                FiscalYear = SystemFiscalYear;
            }

            // Fund starts at 0, so on the first Load it takes SystemFund, which also writes
            // textDim2 through OnFundChanged.
            if (Fund < 11)
            {
                Fund = SystemFund;
            }
        }

        /// <summary>
        /// Forces boxes 1 and 2 read-only, then colors each box 1 to 9 whose dimension row for
        /// FiscalYear has ADIM_Bused_YN equal to -1. Colors are only ever set here, so a box
        /// colored for one year keeps that color after a change to a year that does not flag it.
        /// </summary>
        private void SetAccountAttributes()
        {
            textDim1.ReadOnly = true;
            textDim2.ReadOnly = true;

            // Until a constructor or Load assigns DataAccess, only the read-only step runs.
            if (DataAccess == null)
                return;

            using (AccountsBLL bll = new(Logger, DataAccess))
            {
                AccountDimensions = bll.GetAccountDims(FiscalYear);
            }

            if (AccountDimensions == null)
                return;

            // Highlight the backcolor to indicate the budget selection are required.
            foreach (var acctDim in AccountDimensions)
            {
                if (acctDim.ADIM_Col_Number == 1 && acctDim.ADIM_Bused_YN == -1)
                {
                    textDim1.BackColor = Color.FromArgb(BudgetUsedColorCode);
                }

                if (acctDim.ADIM_Col_Number == 2 && acctDim.ADIM_Bused_YN == -1)
                {
                    textDim2.BackColor = Color.FromArgb(BudgetUsedColorCode);
                }

                if (acctDim.ADIM_Col_Number == 3 && acctDim.ADIM_Bused_YN == -1)
                {
                    textDim3.BackColor = Color.FromArgb(BudgetUsedColorCode);
                }

                if (acctDim.ADIM_Col_Number == 4 && acctDim.ADIM_Bused_YN == -1)
                {
                    textDim4.BackColor = Color.FromArgb(BudgetUsedColorCode);
                }

                if (acctDim.ADIM_Col_Number == 5 && acctDim.ADIM_Bused_YN == -1)
                {
                    textDim5.BackColor = Color.FromArgb(BudgetUsedColorCode);
                }

                if (acctDim.ADIM_Col_Number == 6 && acctDim.ADIM_Bused_YN == -1)
                {
                    textDim6.BackColor = Color.FromArgb(BudgetUsedColorCode);
                }

                if (acctDim.ADIM_Col_Number == 7 && acctDim.ADIM_Bused_YN == -1)
                {
                    textDim7.BackColor = Color.FromArgb(BudgetUsedColorCode);
                }

                if (acctDim.ADIM_Col_Number == 8 && acctDim.ADIM_Bused_YN == -1)
                {
                    textDim8.BackColor = Color.FromArgb(BudgetUsedColorCode);
                }

                if (acctDim.ADIM_Col_Number == 9 && acctDim.ADIM_Bused_YN == -1)
                {
                    textDim9.BackColor = Color.FromArgb(BudgetUsedColorCode);
                }
            }
        }

        /// <summary>
        /// Copies cached values into the visible controls; the balance uses 0.00, e.g. 1234.5 shows
        /// as 1234.50.
        /// </summary>
        private void SetText()
        {
            LblBudgetBalance.Text = $"{BudgetBalance:0.00}";
            LblDescript.Text = this.Description;

            // Descriptions over 30 characters are cut to 30 and followed by "...", e.g. 45
            // characters show as 33.
            if (this.Description.Length > 30)
            {
                LblDescript.Text = this.Description.Substring(0, 30) + "...";
            }

            textDim3.Text = this.Dimension3;
            textDim4.Text = this.Dimension4;
            textDim5.Text = this.Dimension5;
            textDim6.Text = this.Dimension6;
            textDim7.Text = this.Dimension7;
            textDim8.Text = this.Dimension8;
            textDim9.Text = this.Dimension9;
        }

        #endregion

        #region Account Properties
        /// <summary>
        /// The Allow properties store a flag each; BtnSelect_Click reads them when building the
        /// search filter, and AllowNewAccounts gates creation in Validate.
        /// </summary>
        private bool p_Allow100Object = false;
        [Browsable(true), Description("Include payroll 100 series salary codes in the selection."), Category("Account")]
        public bool Allow100Object
        {
            get
            {
                return p_Allow100Object;
            }
            set
            {
                p_Allow100Object = value;
            }
        }

        private bool p_Allow200Object = false;
        [Browsable(true), Description("Include payroll 200 series benefit codes in the selection."), Category("Account")]
        public bool Allow200Object
        {
            get
            {
                return p_Allow200Object;
            }
            set
            {
                p_Allow200Object = value;
            }
        }

        private bool p_AllowAPObject = false;
        [Browsable(true), Description("Include accounts payable object codes in the selection."), Category("Account")]
        public bool AllowAPObject
        {
            get
            {
                return p_AllowAPObject;
            }
            set
            {
                p_AllowAPObject = value;
            }
        }

        private bool p_AllowAppropriated = false;
        [Browsable(true), Description("Include appropriated accounts in the selection."), Category("Account")]
        public bool AllowAppropriated
        {
            get
            {
                return p_AllowAppropriated;
            }
            set
            {
                p_AllowAppropriated = value;
            }
        }

        private bool p_AllowArchived = false;
        [Browsable(true), Description("Include archived accounts in the selection."), Category("Account")]
        public bool AllowArchived
        {
            get
            {
                return p_AllowArchived;
            }
            set
            {
                p_AllowArchived = value;
            }
        }

        private bool p_AllowBudgetScreen;
        [Browsable(true), Description("Allow budget screen after adding a new account."), Category("Account")]
        public bool AllowBudgetScreen
        {
            get
            {
                return p_AllowBudgetScreen;
            }
            set
            {
                p_AllowBudgetScreen = value;
            }
        }

        private bool p_AllowClearing = false;
        [Browsable(true), Description("Include clearing accounts in the selection."), Category("Account")]
        public bool AllowClearing
        {
            get
            {
                return p_AllowClearing;
            }
            set
            {
                p_AllowClearing = value;
            }
        }

        private bool p_AllowNewAccounts;
        [Browsable(true), Description("Allow new accounts to be added to the system."), Category("Account")]
        public bool AllowNewAccounts
        {
            get
            {
                return p_AllowNewAccounts;
            }
            set
            {
                p_AllowNewAccounts = value;
            }
        }

        private int p_AccountId;
        [Browsable(true), Description("The account id to the selected account code."), DefaultValue(0), Category("Account")]
        public int AccountId
        {
            get
            {

                return p_AccountId;
            }
            // Every value above 0 raises NewAccountSelected, even the same id again; 0 or negative
            // values are stored without an event.
            set
            {
                p_AccountId = value;
                if (p_AccountId > 0)
                    OnAccountSelected();
            }
        }

        /// <summary>
        /// Set only inside this class, from FillAccount, and reset to an empty string by
        /// ClearProperties.
        /// </summary>
        private string p_AccountCode;
        [Browsable(true), Description("The full 26 digit account code."), DefaultValue(""), Category("Account")]
        public string AccountCode
        {
            get
            {
                return p_AccountCode;
            }
        }

        [Browsable(true), Description("The full 26 digit account code."), DefaultValue(""), Category("Account")]
        public string AccountCodeFormatted
        {
            get
            {
                // Codes that are not exactly 26 characters come back unchanged, including the
                // empty string after ClearProperties; before Load runs ClearProperties the field
                // is null and Length throws.
                if (p_AccountCode.Length != 26)
                {
                    return p_AccountCode;
                }

                List<string> l = new();

                // Splits at widths 1, 2, 3, 4, 3, 3, 4, 3, 3, e.g. 51112345678901234567890123
                // becomes 5-11-123-4567-890-123-4567-890-123.
                l.Add(p_AccountCode.Substring(0, 1));
                l.Add(p_AccountCode.Substring(1, 2));
                l.Add(p_AccountCode.Substring(3, 3));
                l.Add(p_AccountCode.Substring(6, 4));
                l.Add(p_AccountCode.Substring(10, 3));
                l.Add(p_AccountCode.Substring(13, 3));
                l.Add(p_AccountCode.Substring(16, 4));
                l.Add(p_AccountCode.Substring(20, 3));
                l.Add(p_AccountCode.Substring(23, 3));

                return string.Join("-",l.ToArray());
            }
        }

        private bool p_BudgetBalanceVisible;

        [Browsable(true), Description("Indicates whether the budget balance is visible for the current account."), DefaultValue(true), Category("Account")]
        public bool BudgetBalanceVisible
        {
            get
            {

                return p_BudgetBalanceVisible;
            }
            set
            {
                // Shows or hides the balance label at once regardless of Validated; OnValidated
                // and the Select-button visibility handler apply their own rules on the next
                // change.
                p_BudgetBalanceVisible = value;
                LblBudgetBalance.Visible = value;
            }
        }

        private string p_BudgetCode;
        [Browsable(true), Description("The full budget code for the account selection."), DefaultValue(""), Category("Account")]
        public string BudgetCode => p_BudgetCode;

        private int p_BudgetId;
        [Browsable(true), Description("The budget id to the selected account code."), DefaultValue(0), Category("Account")]
        public int BudgetId => p_BudgetId;

        private decimal p_BudgetAppropriated;
        [Browsable(true), Description("Appropriated amount allocated for the budget item."), DefaultValue(0), Category("Account")]
        public decimal BudgetAppropriated => p_BudgetAppropriated;

        private decimal p_BudgetBalance;
        /// <summary>
        /// Copied from the budget row's BudgetBalance in FillBudget, not calculated in this class.
        /// </summary>
        [Browsable(true), Description("Current balance of the budget item: (Appropriated - Requisitioned - Encumbered - Spent)."), DefaultValue(0), Category("Account")]
        public decimal BudgetBalance => p_BudgetBalance;

        private decimal p_BudgetEncumbered;
        [Browsable(true), Description("Encumbered amount assigned to the budget item."), DefaultValue(0), Category("Account")]
        public decimal BudgetEncumbered => p_BudgetEncumbered;

        private decimal p_BudgetRequisitioned;
        [Browsable(true), Description("Requisitioned amount assigned to the budget item."), DefaultValue(0), Category("Account")]
        public decimal BudgetRequisitioned => p_BudgetRequisitioned;

        private decimal p_BudgetSpent;
        [Browsable(true), Description("Spent amount assigned to the budget item."), DefaultValue(0), Category("Account")]
        public decimal BudgetSpent => p_BudgetSpent;

        [Browsable(true), Description("Indicates whether the Select button is enabled."), DefaultValue(true), Category("Account")]
        public bool ButtonEnabled
        {
            get
            {
                return c1btnSelect.Enabled;
            }
            set
            {
                // A disabled button switches to flat style with an inactive border color; enabling
                // restores the standard style. The event is raised on every assignment.
                if (value)
                {
                    c1btnSelect.Enabled = true;
                    c1btnSelect.FlatStyle = FlatStyle.Standard;
                }
                else
                {
                    c1btnSelect.Enabled = false;
                    c1btnSelect.FlatStyle = FlatStyle.Flat;
                    c1btnSelect.FlatAppearance.BorderColor = SystemColors.InactiveCaption;
                }
                Onc1btnSelectEnableChanged();
            }
        }

        [Browsable(true), Description("Indicates whether the Select button is visible."), DefaultValue(true), Category("Account")]
        public bool ButtonVisible
        {
            get
            {
                return c1btnSelect.Visible;
            }
            set
            {
                c1btnSelect.Visible = value;
                Onc1btnSelectVisibleChanged();
            }
        }

        /// <summary>
        /// Full description; SetText shows at most 30 characters of it.
        /// </summary>
        [Browsable(true), Description("The description of the account."), Category("Account")]
        public string Description { get; set; }

        /// <summary>
        /// The Dimension properties are plain values: setting one does not touch its box. SetText
        /// and the On...Changed methods copy them into the boxes, while Validate and
        /// AfterLeaveControl read the boxes, not these properties.
        /// </summary>
        [Description("The single digit year of the account."), Category("Account")]
        public string Dimension1 { get; set; }

        [Description("The fund of the account."), Category("Account")]
        public string Dimension2 { get; set; }

        [Description("The project of the account."), Category("Account")]
        public string Dimension3 { get; set; }

        [Description("The function of the account."), Category("Account")]
        public string Dimension4 { get; set; }

        [Description("The object of the account."), Category("Account")]
        public string Dimension5 { get; set; }

        [Description("The program of the account."), Category("Account")]
        public string Dimension6 { get; set; }

        [Description("The subject of the account."), Category("Account")]
        public string Dimension7 { get; set; }

        [Description("The job class of the account."), Category("Account")]
        public string Dimension8 { get; set; }

        [Description("The site of the account."), Category("Account")]
        public string Dimension9 { get; set; }



        private bool p_Editable = true;

        [Description("Indicates whether the control is editable."), DefaultValue(true), Category("Account")]
        public bool Editable
        {
            get
            {
                return p_Editable;
            }
            set
            {
                // Every assignment, even of the same value, re-applies ReadOnly to boxes 3 to 9.
                p_Editable = value;
                OnEditableChanged();
            }
        }

        private bool p_ExpandedView = false;

        [Description("Currently Disabled: Indicates the control displays appropriated balance and description."), DefaultValue(false), Category("Account")]
        public bool ExpandedView
        {
            get
            {
                return p_ExpandedView;
            }
            set
            {
                p_ExpandedView = value;
            }
        }

        private int p_FiscalYear;

        [Description("The fiscal year used for the account selection."), DefaultValue(2024), Category("Account")]
        public int FiscalYear
        {
            get
            {
                return p_FiscalYear;
            }
            set
            {
                // Every assignment, even of the current year, clears the loaded account and typed
                // parts through OnFiscalYearChanged.
                p_FiscalYear = value;
                OnFiscalYearChanged();
            }
        }


        private int p_Fund;

        [Description("The fund used for the account selection."), DefaultValue(0), Category("Account")]
        public int Fund
        {
            get
            {
                return p_Fund;
            }
            set
            {
                // Every assignment writes the fund into textDim2 and raises FundChanged; SetFund
                // adds the list check, this setter does not.
                p_Fund = value;
                OnFundChanged();
            }
        }

        /// <summary>
        /// Backing values that OnProjectChanged through OnSiteChanged copy into Dimension3 to
        /// Dimension9 and the matching boxes.
        /// </summary>
        private string p_Project;
        private string p_Function;
        private string p_Object;
        private string p_Program;
        private string p_Subject;
        private string p_Job;
        private string p_Site;

        /// <summary>
        /// The level codes and ids are copied from the budget row in FillBudget and are not reset
        /// by ClearProperties.
        /// </summary>
        private string p_PrimaryLevel;
        [Browsable(true), Description("The primary level of the budgeted item."), DefaultValue(""), Category("Account")]
        public string PrimaryLevel => p_PrimaryLevel;

        private int p_PrimaryLevelId;
        [Browsable(true), Description("The primary level id of the budgeted item."), DefaultValue(0), Category("Account")]
        public int PrimaryLevelId => p_PrimaryLevelId;

        private bool p_ReadOnly = false;

        [Description("Indicates whether the control is read-only."), DefaultValue(false), Category("Account")]
        public bool ReadOnly
        {
            get
            {
                return p_ReadOnly;
            }
            set
            {
                // Besides boxes 3 to 9, OnReadOnlyChanged disables the Select button when this is
                // true.
                p_ReadOnly = value;
                OnReadOnlyChanged();
            }
        }

        private string p_SecondaryLevel;
        [Browsable(true), Description("The secondary level of the budgeted item."), DefaultValue(""), Category("Account")]
        public string SecondaryLevel => p_SecondaryLevel;

        private int p_SecondaryLevelId;
        [Browsable(true), Description("The secondary level id of the budgeted item."), DefaultValue(0), Category("Account")]
        public int SecondaryLevelId => p_SecondaryLevelId;

        private bool p_Validated;

        [Description("Indicates whether the account control is in a valid state."), DefaultValue(false), Category("Account")]
        public bool Validated
        {
            get
            {
                return p_Validated;
            }
            set
            {
                // OnValidated runs on every assignment; assigning false clears the cached account
                // values even when it was already false.
                p_Validated = value;
                OnValidated();
            }
        }
        #endregion
        #region Local Events

        private void TextBox_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter, key value 13, moves focus from each box to the next by its Tag number, and from
        /// box 9 a Tab keystroke is sent so focus leaves the control. A Tag that is not a number
        /// makes Convert.ToInt32 throw.
        /// </summary>
        private void Textbox_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            int nbr = Convert.ToInt32(tb.Tag);

            if (nbr == 1 && e.KeyValue == 13)
            {
                textDim2.Focus();
            }

            if (nbr == 2 && e.KeyValue == 13)
            {
                textDim3.Focus();
            }

            if (nbr == 3 && e.KeyValue == 13)
            {
                textDim4.Focus();
            }

            if (nbr == 4 && e.KeyValue == 13)
            {
                textDim5.Focus();
            }

            if (nbr == 5 && e.KeyValue == 13)
            {
                textDim6.Focus();
            }

            if (nbr == 6 && e.KeyValue == 13)
            {
                textDim7.Focus();
            }

            if (nbr == 7 && e.KeyValue == 13)
            {
                textDim8.Focus();
            }

            if (nbr == 8 && e.KeyValue == 13)
            {
                textDim9.Focus();
            }

            if (nbr == 9 && e.KeyValue == 13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            // Disable the validation while processing so the control won't trigger a NotValidated call
            if (Processing)
            {
                return;
            }

            // Any edit to boxes 3 to 9 invalidates the account, which clears the cached values
            // through OnValidated.
            Validated = false;
            // A full box, e.g. three digits in textDim5, is treated like pressing Enter, so focus
            // jumps to the next box.
            if (tb.Text.Length == tb.MaxLength)
            {
                Textbox_KeyUp(tb, new KeyEventArgs(Keys.Return));
            }
        }

        private void TextBox_Leave(object sender, EventArgs e)
        {
            // Ensure the textbox contents are formatted correctly when leaving the textbox.
            // Handles user entry of a partial number with single digit
            TextBox tb = (TextBox)sender;
            int nbr = Convert.ToInt32(tb.Tag);

            // The handler is detached while the text is padded so the reformat does not reset
            // Validated, then attached again.
            tb.TextChanged -= TextBox_TextChanged;

            int dimValue;
            // A failed parse leaves dimValue at 0, so an empty or non-numeric box becomes 000 or
            // 0000.
            int.TryParse(tb.Text, out dimValue);

            // If the Editable property is false, don't change the format. This is when
            // the control is bound to a dataset and gets populated after validation.
            if (Editable)
            {
                // Boxes 4 and 7 pad to four digits and the rest to three: 7 becomes 0007 in box 4
                // and 007 in box 5. A value wider than its width is kept in full.
                if (nbr == 4 || nbr == 7)
                {
                    tb.Text = $"{dimValue:D4}";
                }
                else
                {
                    tb.Text = $"{dimValue:D3}";
                }
            }

            tb.TextChanged += TextBox_TextChanged;
        }

        /// <summary>
        /// Counts the characters of all nine boxes after any of boxes 3 to 9 is left; exactly 26
        /// raises ControlTextBoxesFilled without checking that the code exists.
        /// </summary>
        private void TextLookForFilled(object sender, EventArgs e)
        {
            StringBuilder s = new();
            s.Append(textDim1.Text);
            s.Append(textDim2.Text);
            s.Append(textDim3.Text);
            s.Append(textDim4.Text);
            s.Append(textDim5.Text);
            s.Append(textDim6.Text);
            s.Append(textDim7.Text);
            s.Append(textDim8.Text);
            s.Append(textDim9.Text);
            if (s.Length == 26) { ControlTextBoxesFilled?.Invoke(this, new EventArgs()); }
        }

        private void TextBox_MouseEnter(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            string s = "";

            // RemoveAll also drops the tooltip InitializeComponent set on LblBudgetBalance.
            toolTip1.RemoveAll();

            if (string.IsNullOrEmpty(tb.Text))
            {
                return;
            }
            // Tag holds the dimension number 1 to 9, which selects the list AddToolTip searches.
            s = AddToolTip(Convert.ToInt32(tb.Tag), tb.Text);

            toolTip1.SetToolTip(tb, s);
        }

        /// <summary>
        /// Turns a box whose back color is SystemColors.Control to SystemColors.Window; other
        /// colors, including the highlight from SetAccountAttributes, stay.
        /// </summary>
        private void TextBox_ReadOnlyChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.BackColor == SystemColors.Control)
            {
                tb.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// Applies GlobalVars.ThemeName; called from Load and on each GlobalVars.ThemeChanged. An
        /// exception is written to the console instead of reaching the caller.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch ( Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Builds the tooltip for one box. Dimension 1 shows FY- and the year. For 2 to 9 the first
        /// list entry whose Number contains the typed text is used, so typing 12 can match 012 or
        /// 120, whichever comes first. The result is [type] description with type N when blank, Not
        /// Available for a blank description, Not Found when nothing matches or the dimension is
        /// outside 1 to 9, and an empty string on any exception such as a list not yet loaded.
        /// </summary>
        private string AddToolTip(int dimension, string number)
        {
            List<DimensionModel> d = new();
            string msg = "";
            string descript = "";
            string type = "";

            DimensionModel? selectedDimension;


            try
            {
                // For the 9 sizable textboxes set the tooltip.
                switch (dimension)
                {
                    case 1:
                        msg = $"FY-{FiscalYear}";
                        return msg;
                    case 2:
                        d = LstDimension2.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 3:
                        d = LstDimension3.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 4:
                        d = LstDimension4.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 5:
                        d = LstDimension5.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 6:
                        d = LstDimension6.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 7:
                        d = LstDimension7.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 8:
                        d = LstDimension8.Where(s => s.Number.Contains(number)).ToList();
                        break;
                    case 9:
                        d = LstDimension9.Where(s => s.Number.Contains(number)).ToList();
                        break;
                }

                selectedDimension = d.FirstOrDefault();
                if (selectedDimension == null) 
                {
                    msg = "Not Found";
                    return msg; 
                }   

                descript = selectedDimension.Description.Trim();
                type = selectedDimension.Type.Trim();
                if (string.IsNullOrEmpty(descript))
                {
                    descript = "Not Available";
                }
                else
                {
                    if (string.IsNullOrEmpty(type))
                    {
                        type = "N";
                    }

                    descript = "[" + type + "] " + descript;
                }
            }
            catch (Exception)
            {
                return "";
            }

            return descript;

        }

        #endregion
        #region AccountControl_Load
        /// <summary>
        /// Does the setup the constructors leave out. Order matters: FillSystem and FillDimension2
        /// supply SystemFiscalYear and SystemFund for InitProperties, cached values and boxes are
        /// cleared before defaults apply, and AddEventHandlers runs last so those programmatic
        /// writes do not reset Validated.
        /// </summary>
        private void AccountControl_Load(object sender, EventArgs e)
        {
            try
            {
                // Replaces any logger and data access passed to the constructor.
                Logger = GlobalVars.Logger;
                DataAccess = new DataAccess(Logger);

                GlobalVars.ThemeChanged += SetTheme;
                SetTheme();
                FillSystem();
                FillDimension2();
                ClearProperties();
                ClearText();
                InitProperties();
                SetAccountAttributes();

                // Started without waiting; the lists arrive later and in any order.
                FillDimension3Async();
                FillDimension4Async();
                FillDimension5Async();
                FillDimension6Async();
                FillDimension7Async();
                FillDimension8Async();
                FillDimension9Async();

                // Call the digits only sub class
                _ = new TextInput(textDim3, "0123456789");
                _ = new TextInput(textDim4, "0123456789");
                _ = new TextInput(textDim5, "0123456789");
                _ = new TextInput(textDim6, "0123456789");
                _ = new TextInput(textDim7, "0123456789");
                _ = new TextInput(textDim8, "0123456789");
                _ = new TextInput(textDim9, "0123456789");
                AddEventHandlers();
            }
            catch (Exception x)
            {
                // Any exception shows its message and skips the remaining steps, so for example
                // the box handlers are then never attached.
                MessageBox.Show(x.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Disposes the designer container, which owns toolTip1, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LblBudgetBalance = new System.Windows.Forms.Label();
            this.lblBudgetCode = new System.Windows.Forms.Label();
            this.LblDescript = new System.Windows.Forms.Label();
            this.label06 = new System.Windows.Forms.Label();
            this.lblBudgetId = new System.Windows.Forms.Label();
            this.label05 = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.lblValidate = new System.Windows.Forms.Label();
            this.label03 = new System.Windows.Forms.Label();
            this.lblFund = new System.Windows.Forms.Label();
            this.lblFisyr = new System.Windows.Forms.Label();
            this.label02 = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.label04 = new System.Windows.Forms.Label();
            this.label01 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.LblDim7 = new System.Windows.Forms.Label();
            this.LblDim6 = new System.Windows.Forms.Label();
            this.LblDim4 = new System.Windows.Forms.Label();
            this.LblDim5 = new System.Windows.Forms.Label();
            this.LblDim3 = new System.Windows.Forms.Label();
            this.LblDim2 = new System.Windows.Forms.Label();
            this.LblDim1 = new System.Windows.Forms.Label();
            this.LblDim8 = new System.Windows.Forms.Label();
            this.LblDim9 = new System.Windows.Forms.Label();
            this.LblUnverified = new System.Windows.Forms.Label();
            this.LblVerified = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.c1btnSelect = new C1.Win.C1Input.C1Button();
            this.textDim9 = new System.Windows.Forms.TextBox();
            this.textDim8 = new System.Windows.Forms.TextBox();
            this.textDim7 = new System.Windows.Forms.TextBox();
            this.textDim6 = new System.Windows.Forms.TextBox();
            this.textDim5 = new System.Windows.Forms.TextBox();
            this.textDim4 = new System.Windows.Forms.TextBox();
            this.textDim1 = new System.Windows.Forms.TextBox();
            this.textDim2 = new System.Windows.Forms.TextBox();
            this.textDim3 = new System.Windows.Forms.TextBox();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1btnSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Info;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.button1.Location = new System.Drawing.Point(200, 20);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(76, 22);
            this.button1.TabIndex = 28;
            this.button1.TabStop = false;
            this.button1.Text = "Test";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.LblBudgetBalance);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.lblBudgetCode);
            this.groupBox2.Controls.Add(this.LblDescript);
            this.groupBox2.Controls.Add(this.label06);
            this.groupBox2.Controls.Add(this.lblBudgetId);
            this.groupBox2.Controls.Add(this.label05);
            this.groupBox2.Controls.Add(this.lblID);
            this.groupBox2.Controls.Add(this.lblValidate);
            this.groupBox2.Controls.Add(this.label03);
            this.groupBox2.Controls.Add(this.lblFund);
            this.groupBox2.Controls.Add(this.lblFisyr);
            this.groupBox2.Controls.Add(this.label02);
            this.groupBox2.Controls.Add(this.lblAccount);
            this.groupBox2.Controls.Add(this.label04);
            this.groupBox2.Controls.Add(this.label01);
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.groupBox2.Location = new System.Drawing.Point(4, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(528, 52);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Account Properties ";
            this.groupBox2.Visible = false;
            // 
            // LblBudgetBalance
            // 
            this.LblBudgetBalance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.LblBudgetBalance.Location = new System.Drawing.Point(401, 137);
            this.LblBudgetBalance.Name = "LblBudgetBalance";
            this.LblBudgetBalance.Size = new System.Drawing.Size(102, 17);
            this.LblBudgetBalance.TabIndex = 50;
            this.LblBudgetBalance.Text = "Budget Balance";
            this.LblBudgetBalance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.LblBudgetBalance, " Displays the budgeted balance for this account. ");
            // 
            // lblBudgetCode
            // 
            this.lblBudgetCode.Font = new System.Drawing.Font("Lucida Console", 9.75F);
            this.lblBudgetCode.Location = new System.Drawing.Point(81, 97);
            this.lblBudgetCode.Name = "lblBudgetCode";
            this.lblBudgetCode.Size = new System.Drawing.Size(55, 13);
            this.lblBudgetCode.TabIndex = 14;
            this.lblBudgetCode.Text = "Budget";
            // 
            // LblDescript
            // 
            this.LblDescript.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.LblDescript.Location = new System.Drawing.Point(15, 137);
            this.LblDescript.Name = "LblDescript";
            this.LblDescript.Size = new System.Drawing.Size(95, 17);
            this.LblDescript.TabIndex = 49;
            this.LblDescript.Text = "Description . . .";
            // 
            // label06
            // 
            this.label06.Font = new System.Drawing.Font("Lucida Console", 9.75F);
            this.label06.Location = new System.Drawing.Point(15, 97);
            this.label06.Name = "label06";
            this.label06.Size = new System.Drawing.Size(63, 13);
            this.label06.TabIndex = 13;
            this.label06.Text = "Budget:";
            this.label06.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBudgetId
            // 
            this.lblBudgetId.Font = new System.Drawing.Font("Lucida Console", 9.75F);
            this.lblBudgetId.Location = new System.Drawing.Point(400, 50);
            this.lblBudgetId.Name = "lblBudgetId";
            this.lblBudgetId.Size = new System.Drawing.Size(79, 13);
            this.lblBudgetId.TabIndex = 8;
            this.lblBudgetId.Text = "Budget Id";
            // 
            // label05
            // 
            this.label05.Font = new System.Drawing.Font("Lucida Console", 9.75F);
            this.label05.Location = new System.Drawing.Point(300, 26);
            this.label05.Name = "label05";
            this.label05.Size = new System.Drawing.Size(87, 13);
            this.label05.TabIndex = 12;
            this.label05.Text = "Validated:";
            this.label05.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblID
            // 
            this.lblID.Font = new System.Drawing.Font("Lucida Console", 9.75F);
            this.lblID.Location = new System.Drawing.Point(81, 26);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(47, 13);
            this.lblID.TabIndex = 1;
            this.lblID.Text = "lblID";
            // 
            // lblValidate
            // 
            this.lblValidate.Font = new System.Drawing.Font("Lucida Console", 9.75F);
            this.lblValidate.Location = new System.Drawing.Point(400, 26);
            this.lblValidate.Name = "lblValidate";
            this.lblValidate.Size = new System.Drawing.Size(103, 13);
            this.lblValidate.TabIndex = 5;
            this.lblValidate.Text = "True | False";
            // 
            // label03
            // 
            this.label03.Font = new System.Drawing.Font("Lucida Console", 9.75F);
            this.label03.Location = new System.Drawing.Point(7, 74);
            this.label03.Name = "label03";
            this.label03.Size = new System.Drawing.Size(71, 13);
            this.label03.TabIndex = 11;
            this.label03.Text = "Account:";
            this.label03.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFund
            // 
            this.lblFund.Font = new System.Drawing.Font("Lucida Console", 9.75F);
            this.lblFund.Location = new System.Drawing.Point(126, 50);
            this.lblFund.Name = "lblFund";
            this.lblFund.Size = new System.Drawing.Size(39, 13);
            this.lblFund.TabIndex = 3;
            this.lblFund.Text = "Fund";
            // 
            // lblFisyr
            // 
            this.lblFisyr.Font = new System.Drawing.Font("Lucida Console", 9.75F);
            this.lblFisyr.Location = new System.Drawing.Point(81, 50);
            this.lblFisyr.Name = "lblFisyr";
            this.lblFisyr.Size = new System.Drawing.Size(39, 13);
            this.lblFisyr.TabIndex = 2;
            this.lblFisyr.Text = "Year";
            // 
            // label02
            // 
            this.label02.Font = new System.Drawing.Font("Lucida Console", 9.75F);
            this.label02.Location = new System.Drawing.Point(23, 50);
            this.label02.Name = "label02";
            this.label02.Size = new System.Drawing.Size(55, 13);
            this.label02.TabIndex = 10;
            this.label02.Text = "Yr/Fd:";
            this.label02.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAccount
            // 
            this.lblAccount.Font = new System.Drawing.Font("Lucida Console", 9.75F);
            this.lblAccount.Location = new System.Drawing.Point(81, 74);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(63, 13);
            this.lblAccount.TabIndex = 4;
            this.lblAccount.Text = "Account";
            // 
            // label04
            // 
            this.label04.Font = new System.Drawing.Font("Lucida Console", 9.75F);
            this.label04.Location = new System.Drawing.Point(323, 50);
            this.label04.Name = "label04";
            this.label04.Size = new System.Drawing.Size(63, 13);
            this.label04.TabIndex = 9;
            this.label04.Text = "BudgId:";
            this.label04.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label01
            // 
            this.label01.Font = new System.Drawing.Font("Lucida Console", 9.75F);
            this.label01.Location = new System.Drawing.Point(47, 26);
            this.label01.Name = "label01";
            this.label01.Size = new System.Drawing.Size(31, 13);
            this.label01.TabIndex = 7;
            this.label01.Text = "Id:";
            this.label01.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblDim7
            // 
            this.LblDim7.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.LblDim7.Location = new System.Drawing.Point(390, 4);
            this.LblDim7.Name = "LblDim7";
            this.LblDim7.Size = new System.Drawing.Size(49, 22);
            this.LblDim7.TabIndex = 44;
            this.LblDim7.Text = "SUBJ";
            // 
            // LblDim6
            // 
            this.LblDim6.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.LblDim6.Location = new System.Drawing.Point(339, 4);
            this.LblDim6.Name = "LblDim6";
            this.LblDim6.Size = new System.Drawing.Size(49, 22);
            this.LblDim6.TabIndex = 43;
            this.LblDim6.Text = "PGM";
            // 
            // LblDim4
            // 
            this.LblDim4.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.LblDim4.Location = new System.Drawing.Point(237, 4);
            this.LblDim4.Name = "LblDim4";
            this.LblDim4.Size = new System.Drawing.Size(59, 22);
            this.LblDim4.TabIndex = 41;
            this.LblDim4.Text = "FUNC";
            // 
            // LblDim5
            // 
            this.LblDim5.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.LblDim5.Location = new System.Drawing.Point(288, 4);
            this.LblDim5.Name = "LblDim5";
            this.LblDim5.Size = new System.Drawing.Size(49, 22);
            this.LblDim5.TabIndex = 42;
            this.LblDim5.Text = "OBJ";
            // 
            // LblDim3
            // 
            this.LblDim3.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.LblDim3.Location = new System.Drawing.Point(186, 4);
            this.LblDim3.Name = "LblDim3";
            this.LblDim3.Size = new System.Drawing.Size(49, 22);
            this.LblDim3.TabIndex = 40;
            this.LblDim3.Text = "PRJ";
            // 
            // LblDim2
            // 
            this.LblDim2.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.LblDim2.Location = new System.Drawing.Point(135, 4);
            this.LblDim2.Name = "LblDim2";
            this.LblDim2.Size = new System.Drawing.Size(45, 22);
            this.LblDim2.TabIndex = 39;
            this.LblDim2.Text = "FND";
            // 
            // LblDim1
            // 
            this.LblDim1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.LblDim1.Location = new System.Drawing.Point(84, 4);
            this.LblDim1.Name = "LblDim1";
            this.LblDim1.Size = new System.Drawing.Size(49, 22);
            this.LblDim1.TabIndex = 33;
            this.LblDim1.Text = "YEAR";
            // 
            // LblDim8
            // 
            this.LblDim8.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.LblDim8.Location = new System.Drawing.Point(441, 4);
            this.LblDim8.Name = "LblDim8";
            this.LblDim8.Size = new System.Drawing.Size(49, 22);
            this.LblDim8.TabIndex = 45;
            this.LblDim8.Text = "JOB";
            // 
            // LblDim9
            // 
            this.LblDim9.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.LblDim9.Location = new System.Drawing.Point(492, 4);
            this.LblDim9.Name = "LblDim9";
            this.LblDim9.Size = new System.Drawing.Size(52, 22);
            this.LblDim9.TabIndex = 46;
            this.LblDim9.Text = "SITE";
            // 
            // LblUnverified
            // 
            this.LblUnverified.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblUnverified.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.LblUnverified.Location = new System.Drawing.Point(4, 4);
            this.LblUnverified.Name = "LblUnverified";
            this.LblUnverified.Size = new System.Drawing.Size(74, 19);
            this.LblUnverified.TabIndex = 48;
            this.LblUnverified.Text = "Not Found";
            this.LblUnverified.Visible = false;
            // 
            // LblVerified
            // 
            this.LblVerified.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblVerified.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.LblVerified.Location = new System.Drawing.Point(4, 4);
            this.LblVerified.Name = "LblVerified";
            this.LblVerified.Size = new System.Drawing.Size(76, 19);
            this.LblVerified.TabIndex = 47;
            this.LblVerified.Text = "Verified";
            this.LblVerified.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.LblVerified.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.c1btnSelect);
            this.panel1.Controls.Add(this.textDim9);
            this.panel1.Controls.Add(this.textDim8);
            this.panel1.Controls.Add(this.textDim7);
            this.panel1.Controls.Add(this.textDim6);
            this.panel1.Controls.Add(this.textDim5);
            this.panel1.Controls.Add(this.textDim4);
            this.panel1.Controls.Add(this.textDim1);
            this.panel1.Controls.Add(this.textDim2);
            this.panel1.Controls.Add(this.textDim3);
            this.panel1.Controls.Add(this.LblVerified);
            this.panel1.Controls.Add(this.LblUnverified);
            this.panel1.Controls.Add(this.LblDim9);
            this.panel1.Controls.Add(this.LblDim8);
            this.panel1.Controls.Add(this.LblDim1);
            this.panel1.Controls.Add(this.LblDim2);
            this.panel1.Controls.Add(this.LblDim3);
            this.panel1.Controls.Add(this.LblDim5);
            this.panel1.Controls.Add(this.LblDim4);
            this.panel1.Controls.Add(this.LblDim6);
            this.panel1.Controls.Add(this.LblDim7);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(553, 64);
            this.panel1.TabIndex = 29;
            // 
            // c1btnSelect
            // 
            this.c1btnSelect.Location = new System.Drawing.Point(4, 24);
            this.c1btnSelect.Name = "c1btnSelect";
            this.c1btnSelect.Size = new System.Drawing.Size(76, 31);
            this.c1btnSelect.TabIndex = 28;
            this.c1btnSelect.Text = "Select";
            this.c1btnSelect.UseVisualStyleBackColor = true;
            this.c1btnSelect.UseVisualStyleForeColor = true;
            this.c1btnSelect.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            this.c1btnSelect.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.c1btnSelect.Click += new System.EventHandler(this.BtnSelect_Click);
            // 
            // textDim9
            // 
            this.textDim9.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textDim9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textDim9.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textDim9.ForeColor = System.Drawing.Color.Black;
            this.textDim9.Location = new System.Drawing.Point(496, 26);
            this.textDim9.Margin = new System.Windows.Forms.Padding(0);
            this.textDim9.MaxLength = 3;
            this.textDim9.Name = "textDim9";
            this.textDim9.Size = new System.Drawing.Size(48, 29);
            this.textDim9.TabIndex = 57;
            this.textDim9.Tag = "9";
            this.textDim9.Text = "777";
            this.textDim9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textDim8
            // 
            this.textDim8.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textDim8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textDim8.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textDim8.ForeColor = System.Drawing.Color.Black;
            this.textDim8.Location = new System.Drawing.Point(445, 26);
            this.textDim8.Margin = new System.Windows.Forms.Padding(0);
            this.textDim8.MaxLength = 3;
            this.textDim8.Name = "textDim8";
            this.textDim8.Size = new System.Drawing.Size(48, 29);
            this.textDim8.TabIndex = 56;
            this.textDim8.Tag = "8";
            this.textDim8.Text = "777";
            this.textDim8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textDim7
            // 
            this.textDim7.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textDim7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textDim7.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textDim7.ForeColor = System.Drawing.Color.Black;
            this.textDim7.Location = new System.Drawing.Point(394, 26);
            this.textDim7.Margin = new System.Windows.Forms.Padding(0);
            this.textDim7.MaxLength = 4;
            this.textDim7.Name = "textDim7";
            this.textDim7.Size = new System.Drawing.Size(48, 29);
            this.textDim7.TabIndex = 55;
            this.textDim7.Tag = "7";
            this.textDim7.Text = "7777";
            this.textDim7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textDim6
            // 
            this.textDim6.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textDim6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textDim6.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textDim6.ForeColor = System.Drawing.Color.Black;
            this.textDim6.Location = new System.Drawing.Point(343, 26);
            this.textDim6.Margin = new System.Windows.Forms.Padding(0);
            this.textDim6.MaxLength = 3;
            this.textDim6.Name = "textDim6";
            this.textDim6.Size = new System.Drawing.Size(48, 29);
            this.textDim6.TabIndex = 54;
            this.textDim6.Tag = "6";
            this.textDim6.Text = "777";
            this.textDim6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textDim5
            // 
            this.textDim5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textDim5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textDim5.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textDim5.ForeColor = System.Drawing.Color.Black;
            this.textDim5.Location = new System.Drawing.Point(292, 26);
            this.textDim5.Margin = new System.Windows.Forms.Padding(0);
            this.textDim5.MaxLength = 3;
            this.textDim5.Name = "textDim5";
            this.textDim5.Size = new System.Drawing.Size(48, 29);
            this.textDim5.TabIndex = 53;
            this.textDim5.Tag = "5";
            this.textDim5.Text = "777";
            this.textDim5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textDim4
            // 
            this.textDim4.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textDim4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textDim4.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textDim4.ForeColor = System.Drawing.Color.Black;
            this.textDim4.Location = new System.Drawing.Point(241, 26);
            this.textDim4.Margin = new System.Windows.Forms.Padding(0);
            this.textDim4.MaxLength = 4;
            this.textDim4.Name = "textDim4";
            this.textDim4.Size = new System.Drawing.Size(48, 29);
            this.textDim4.TabIndex = 52;
            this.textDim4.Tag = "4";
            this.textDim4.Text = "7777";
            this.textDim4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textDim1
            // 
            this.textDim1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textDim1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textDim1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textDim1.ForeColor = System.Drawing.Color.Black;
            this.textDim1.Location = new System.Drawing.Point(88, 26);
            this.textDim1.Margin = new System.Windows.Forms.Padding(0);
            this.textDim1.MaxLength = 1;
            this.textDim1.Name = "textDim1";
            this.textDim1.Size = new System.Drawing.Size(48, 29);
            this.textDim1.TabIndex = 51;
            this.textDim1.TabStop = false;
            this.textDim1.Tag = "1";
            this.textDim1.Text = "7";
            this.textDim1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textDim2
            // 
            this.textDim2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textDim2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textDim2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textDim2.ForeColor = System.Drawing.Color.Black;
            this.textDim2.Location = new System.Drawing.Point(139, 26);
            this.textDim2.Margin = new System.Windows.Forms.Padding(0);
            this.textDim2.MaxLength = 2;
            this.textDim2.Name = "textDim2";
            this.textDim2.Size = new System.Drawing.Size(48, 29);
            this.textDim2.TabIndex = 50;
            this.textDim2.TabStop = false;
            this.textDim2.Tag = "2";
            this.textDim2.Text = "77";
            this.textDim2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textDim3
            // 
            this.textDim3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textDim3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textDim3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.textDim3.ForeColor = System.Drawing.Color.Black;
            this.textDim3.Location = new System.Drawing.Point(190, 26);
            this.textDim3.Margin = new System.Windows.Forms.Padding(0);
            this.textDim3.MaxLength = 3;
            this.textDim3.Name = "textDim3";
            this.textDim3.Size = new System.Drawing.Size(48, 29);
            this.textDim3.TabIndex = 49;
            this.textDim3.Tag = "3";
            this.textDim3.Text = "777";
            this.textDim3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // AccountControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "AccountControl";
            this.Size = new System.Drawing.Size(548, 57);
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.AccountControl_Load);
            this.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.AccountControl_ControlAdded);
            this.Enter += new System.EventHandler(this.AccountControl_Enter);
            this.Leave += new System.EventHandler(this.AccountControl_Leave);
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1btnSelect)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container the designer uses for components such as toolTip1; disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlDim1;
        private System.Windows.Forms.Panel pnlDim2;
        private System.Windows.Forms.Panel pnlDim3;
        private System.Windows.Forms.Panel pnlDim4;
        private System.Windows.Forms.Panel pnlDim5;
        private System.Windows.Forms.Panel pnlDim6;
        private System.Windows.Forms.Panel pnlDim7;
        private System.Windows.Forms.Panel pnlDim8;
        private System.Windows.Forms.Panel pnlDim9;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblBudgetCode;
        private System.Windows.Forms.Label label06;
        private System.Windows.Forms.Label lblBudgetId;
        private System.Windows.Forms.Label label05;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblValidate;
        private System.Windows.Forms.Label label03;
        private System.Windows.Forms.Label lblFund;
        private System.Windows.Forms.Label lblFisyr;
        private System.Windows.Forms.Label label02;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.Label label04;
        private System.Windows.Forms.Label label01;
        /// <summary>
        /// One tooltip shared by all boxes; TextBox_MouseEnter clears and rebuilds it on each
        /// hover.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label LblBudgetBalance;
        private System.Windows.Forms.Label LblDescript;
        private System.Windows.Forms.Label LblDim7;
        private System.Windows.Forms.Label LblDim6;
        private System.Windows.Forms.Label LblDim4;
        private System.Windows.Forms.Label LblDim5;
        private System.Windows.Forms.Label LblDim3;
        private System.Windows.Forms.Label LblDim2;
        private System.Windows.Forms.Label LblDim1;
        private System.Windows.Forms.Label LblDim8;
        private System.Windows.Forms.Label LblDim9;
        private System.Windows.Forms.Label LblUnverified;
        private System.Windows.Forms.Label LblVerified;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textDim9;
        private System.Windows.Forms.TextBox textDim8;
        private System.Windows.Forms.TextBox textDim7;
        private System.Windows.Forms.TextBox textDim6;
        private System.Windows.Forms.TextBox textDim5;
        private System.Windows.Forms.TextBox textDim4;
        private System.Windows.Forms.TextBox textDim1;
        private System.Windows.Forms.TextBox textDim2;
        private System.Windows.Forms.TextBox textDim3;
        /// <summary>
        /// Its Click runs BtnSelect_Click; ButtonEnabled, ButtonVisible and OnReadOnlyChanged
        /// change its state.
        /// </summary>
        private C1.Win.C1Input.C1Button c1btnSelect;
        /// <summary>
        /// Receives GlobalVars.ThemeName in SetTheme.
        /// </summary>
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;

        /// <summary>
        /// Places a text box inside a panel and applies the account text box style.
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="textBox"></param>
        public static void ConfigurePanelWithTextBox(Panel panel, TextBox textBox)
        {
            // Configure the panel
            panel.Padding = new Padding(1); // Optional: Adjust the size of the border
            // Margin matches the 4, 5, 4, 5 margin of the control itself.
            panel.Margin = new Padding(4, 5, 4, 5);

            // Adding the box to the panel's controls moves it out of any previous parent.
            panel.Controls.Add(textBox); // Add the TextBox to the Panel

            // Configure the TextBox
            textBox.BackColor = Color.DarkGray; // TextBox background color
            textBox.BorderStyle = BorderStyle.FixedSingle;

            // Same font as the dimension boxes in InitializeComponent; the size set below is 50 by
            // 31, two pixels larger each way than theirs.
            textBox.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            textBox.ForeColor = Color.Black;
            textBox.TextAlign = HorizontalAlignment.Center;
            textBox.Size = new Size(50, 31);
        }

        #endregion
    }
}
