/*
 * Drives the fiscal-year rollover screen. On load it reads system settings, fetches or creates the
 * rollover record for the target year, and sets which rollover, refresh and wizard buttons are
 * enabled or shown. Those choices come from the record's executed flags and the user's access
 * flags. Each rollover button asks the user to confirm, runs the matching RolloverBLL operation on
 * the current record, then calls SetSystemRolloverValues again so the screen matches the new
 * flags. Reading the Rollover property re-queries the record and also updates UserCodesExist, so
 * most reads see what is stored in the database. A designer timer calls RefreshLabelsCounts every
 * four seconds, and setTheme reapplies colours whenever the global theme changes.
 */
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TrendsRollover.Classes;
using C1.Win.C1Command;
using CYBELIO.Trends.Data;
using Serilog;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Common;
using CYBELIO.Winforms;
using CYBELIO.Trends.Winforms;
using System.Linq;
using System.Threading.Tasks;

namespace TrendsRollover.Forms
{
    public partial class MainForm : Form
    {
        #region Properties
        /// <summary>
        /// The year being closed. It is static so the instance field below can be initialised from
        /// it. With 2024 here, FiscalYearRollTo becomes 2025, and every title, button text and BLL
        /// call on the screen follows from these two values.
        /// </summary>
        private static int FiscalYearToRoll = 2024;
        /// <summary>
        /// Target year of the rollover, always one more than FiscalYearToRoll. Account and vendor
        /// counts, the rollover record and the cleanup wizards use this year. Encumbrance totals,
        /// pending payments and PO closing use the old year.
        /// </summary>
        private int FiscalYearRollTo = (FiscalYearToRoll) + 1;
        #endregion

        #region Variable declarations
        /// <summary>
        /// Whether requisition user codes exist for the old year. It is only assigned inside
        /// RefreshModel, so it is current only after the Rollover property has been read at least
        /// once. SetSystemRolloverValues depends on its first Rollover read happening before it
        /// tests this flag.
        /// </summary>
        private bool UserCodesExist;
        /// <summary>
        /// Form bounds captured at load with the fixed design size, passed to the shared resize
        /// routines as the reference size.
        /// </summary>
        private Rectangle originalFormSize;
        /// <summary>
        /// Original control sizes recorded by CommonFormRoutines.GetOriginalSizeControls, used when
        /// scaling the form down for smaller monitors.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();
        private bool CareerTech;
        /// <summary>
        /// Backing field for Rollover. It stays null until GetOrAddNewYearModel assigns a record,
        /// and while it is null Rollover returns null instead of querying.
        /// </summary>
        private SystemRolloverModel rollover;
        #endregion

        #region constructor
        /// <summary>
        /// Takes its logger and data access from the supplied business logic before building
        /// controls, so every BLL created later shares them. setTheme runs only after
        /// InitializeComponent because it writes to the tab control and rich text boxes. It is also
        /// subscribed to GlobalVars.ThemeChanged, so later theme switches restyle this form while
        /// it is open.
        /// </summary>
        public MainForm(IBusinessLogic businessLogic)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;

            InitializeComponent();
            TopMost = false;

            // wire the theme changed event
            GlobalVars.ThemeChanged += setTheme;
            // set the initial theme settings
            setTheme();
        }

        #endregion

        #region props

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }

        private ILogger Logger { get; }
        private SystemInfoModel SystemSettings { get; set; }
        /// <summary>
        /// Every read of a non-null record calls RefreshModel, which fetches the row again by ID
        /// and also updates UserCodesExist. The fetched model is returned but not stored, so the
        /// backing field keeps the record from GetOrAddNewYearModel. A method that reads Rollover
        /// several times runs one query per read, and a later read can see a newer state, such as a
        /// flag set by a rollover just run. The setter only replaces the backing field.
        /// </summary>
        private SystemRolloverModel Rollover { get => rollover == null ? rollover : RefreshModel(); set => rollover = value; }

        #endregion

        #region form events

        /// <summary>
        /// Sets the design size before capturing bounds, loads data and controls, then records
        /// control sizes. The shared routines use those sizes to shrink the form on a smaller
        /// monitor and to rescale it on resize. Any exception from these steps is logged and shown,
        /// and the form stays open with whatever state was reached.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Uses the same 1482 by 699 size that originalFormSize records below, so the
                // reference rectangle matches the actual starting size.
                this.Size = new Size(1482, 699);
                GetSystemSettings();
                LoadControls();
                originalFormSize = new Rectangle(Location.X, Location.Y, 1482, 699);
                // Must run before the resize calls so the recorded sizes are the unscaled design
                // sizes.
                CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
                // Started without awaiting, so loading continues while the resize may still be
                // running.
                Task task = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
                CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, (form) => ResizeCustom(), null);
                CenterToScreen();
                _ = GlobalVars.UserID;

                TopMost = false;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading rollover screen, please try again. Error Message: " + ex.Message);
            }
        }

        #endregion

        #region main method

        /// <summary>
        /// Order matters here. GetOrAddNewYearModel must load the rollover record before
        /// SetSystemRolloverValues reads Rollover. The value labels are blanked first so old text
        /// does not remain for a section that is not yet rolled. The window title and button texts
        /// are then rebuilt from the two years, for example 'Rollover from Fiscal Year 2024 to
        /// Fiscal Year 2025'.
        /// </summary>
        private void LoadControls()
        {
            GetSystemSettings();
            GetOrAddNewYearModel();
            ClearSystemRolloverValues();
            SetSystemRolloverValues();
            LoadRTFTextBoxes();
            RefreshLabelsCounts();

            this.Text = string.Format("Rollover from Fiscal Year {0} to Fiscal Year {1}", FiscalYearToRoll, this.FiscalYearRollTo);
            btnAPRoll.Text = string.Format("Accounts Payable Rollover to Fiscal Year {0}", this.FiscalYearRollTo);
            btnPayrollRoll.Text = string.Format("Payroll Rollover to Fiscal Year {0}", this.FiscalYearRollTo);
            btnReqCodesRoll.Text = string.Format("Requisition User Code Rollover to Fiscal Year {0}", this.FiscalYearRollTo);
            lblInfoFY.Text = string.Format("Fiscal Year {0} Figures", FiscalYearToRoll);
        }

        /// <summary>
        /// Fills the three read-only information tabs with RTF at run time, replacing the
        /// placeholder text set in the designer. The strings use \b and \b0 to switch bold on and
        /// off and \line for line breaks. The doubled backslashes keep these control words intact
        /// inside the C# literals.
        /// </summary>
        private void LoadRTFTextBoxes()
        {
            //General
            rtbRolloverInfo.Rtf = "{\\rtf1\\ansi \\b Overview: \\b0\r\n" +
                "\\line\r\n" +
                "This is the new rollover screen for Trends. You will no longer need override codes to perform any of these actions. Please flip between these tabs provided to find any and all information about fiscal year rollovers for Payroll and accounts payable." +
                      "\r\n" + "\\line" + "\r\n" +
                      "\\line" + "\r\n" +
                      "\\b Permissions:\\b0" +
                      "\r\n" +
                      "\\line" + "\r\n" +
                "The buttons enabled are associated to what you have access to in user setup. If you only have AP checks access, then AP rollover and Requisition user code rollover (if you use requisitions) is what you have access to. If you have Payroll Processing access and not AP, then Payroll Rollover will be what you have access to. If you have all three then all options will be available." +
                      "\r\n" + "\\line" + "\r\n" +
                      "\\line" + "\r\n" +
                      "\\b\\cf2 * Payroll Rollover Comparison Report Button: \\b0" + "\r\n" +
                      "\\line" + "\r\n" +
                      "\\cf1 Run this report if you ran payrolls in the old year after your payroll rollover, this will tell you whats changed in the old year so you can make the changes in the new year before running payrolls." +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "\\line" + "\r\n" +
                      "\\b Requisition Codes Refresh Button (If your school has requisition users):\\b0" + "\r\n" +
                      "\\line" + "\r\n" +
                      "The Requisition User Code Rollover refresh button will bring forward newly assigned codes for requisition users if they weren’t present during the last rollover." +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "\\line" + "\r\n" +
                      "\\b AP Refresh Button:\\b0" + "\r\n" +
                      "\\line" + "\r\n" +
                      "The AP Rollover refresh button will check for codes added after the last rollover you performed and bring them forward to the new year. Some schools roll super early, so this button helps bring those codes forward that were created after the rollover." + " }";
            //AP
            rtbAPRollover.Rtf =
                  "{\\rtf1\\ansi \\b Overview: \\b0" + "\r\n" +
                      "\\line" + "\r\n" +
                      "AP Rollover will open the new fiscal year for work on the AP side. It will roll forward codes and budget figures from the year before and allow the AP power users to start setting things up for the new FY. Keep in mind that the new year is hidden by default." +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "\\line" + "\r\n" +
                      "\\b Conducting AP Rollover:\\b0" +
                      "\r\n" +
                      "\\line" + "\r\n" +
                "Simply hit the ‘Accounts Payable Rollover’ button to the left of this text, it should only take a few seconds to complete. Once that is complete you will want to roll your user codes as well if you use requisitions and have requisitions users." +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "\\line" + "\r\n" +
                      "\\b Account Cleanup (optional):\\b0" +
                      "\r\n" +
                      "\\line" + "\r\n" +
                "Once you roll your AP to the new fiscal year, now is a great time to cleanup unused accounts. You can click the ‘Code Cleanup Wizard’ button at the bottom of this screen to see the different options for cleaning up unused codes." +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "\\line" + "\r\n" +
                      "\\b Open the New Fiscal Year for Users:\\b0" +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "To open the new fiscal year for users or for use in purchase orders you will need to go to:" +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "Utilities > System Setup > Trends System Setup > General tab > Uncheck restrict PO/Req access for the new year." +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "Once those are unchecked you should see those years pop up for selection in the PO/Requisitions screens. To make the new fiscal year your default you will need to change the ‘Fiscal Year’ drop down box on the general tab to the new fiscal year." +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "\\line" + "\r\n" +
                      "\\b Close AP Purchase Orders:\\b0" +
                      "\r\n" +
                      "\\line" + "\r\n" +
                "You can hit the ‘Close AP PO Wizard’ button in the bottom of the screen and utilize the filtering options to close only PO’s you would like to close while leaving your reserve purchase orders open. Keep in mind that POs with pending payments will appear like they can’t be closed, once the pending payment is gone they will close." +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "\\line" + "\r\n" +
                      "\\b Importing Blanket Purchase Orders:\\b0" +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "Click the ‘Import Blankets Help Document’ button below to open the help document that goes into detail on how to do this portion. On the cloud this will download to your browser." +
                      "\r\n" +
                      "\\line  " +
                      "\\line";
            //Payroll
            rtbPayrollRollover.Rtf = "{\\rtf1\\ansi \\b Overview: \\b0" + "\r\n" +
                      "\\line" + "\r\n" +
                "Payroll rollover will open the new fiscal year for your payroll screens. All employee related payroll information will be rolled forward to the new fiscal year. " +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "\\line" + "\r\n" +
                      "\\b Conducting Payroll Rollover:\\b0" +
                      "\r\n" +
                      "\\line" + "\r\n" +
                "Simply hit the ‘Payroll Rollover’ button to the left of this text, it should only take a few moments to complete. " +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "\\line" + "\r\n" +
                      "\\b\\cf2 * Payroll Rollover Comparison Report Button: \\b0" + "\r\n" +
                      "\\line" + "\r\n" +
                      "\\cf1 Run this report if you ran payrolls in the old year after your payroll rollover, this will tell you whats changed in the old year so you can make the changes in the new year before running payrolls." +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "\\line" + "\r\n" +
                      "\\b Close Payroll Purchase Orders:\\b0" +
                      "\r\n" +
                      "\\line" + "\r\n" +
                "You can hit the ‘Close Payroll PO Wizard’ button in the bottom of the screen and utilize the filtering options to close only PO’s you would like to close. Please make sure you are done with your payroll purchase orders for the year before closing them. If you close some in error you can always go back into payroll authorization and encumber them again." +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "\\line" + "\r\n" +
                      "\\b Default Fiscal Year in Payroll Screens:\\b0" +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "You can change the default fiscal year system wide by going to:" +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "Utilities > System Setup > Trends System Setup > General tab > Changing the fiscal year and hitting save." +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "\\line" + "\r\n" +
                      "\\b Default Payroll Group:\\b0" +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "You can change the default payroll group for your trends by going to:" +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "Utilities > System Setup > Payroll Setup > Payroll Groups > Changing the fiscal year to the year you want to edit > select your payroll group > hit edit > check the 'Make Payroll Group Default for Fiscal Year' checkbox and hit save." +
                      "\r\n" +
                      "\\line" + "\r\n" +
                      "\\line";
        }

        /// <summary>
        /// Keeps the last item that GetSystemSettings yields, so with several rows the final one
        /// wins. The lookup BLL is disposed when the loop ends. CareerTech is then set true only
        /// when SYSI_dist_letter equals "V".
        /// </summary>
        private void GetSystemSettings()
        {
            using (GeneralLookupsBLL generalLookupsBLL = new GeneralLookupsBLL(Logger, DataAccess))
            {
                foreach (var item in generalLookupsBLL.GetSystemSettings())
                {
                    SystemSettings = item;
                }
            }
            CareerTech = SystemSettings.SYSI_dist_letter == "V" ? true : false;
        }

        //data
        private void ClearSystemRolloverValues()
        {
            // Blanks only the value labels. The caption labels stay hidden by the designer until
            // SetSystemRolloverValues shows them for a completed rollover.
            lblDoneByAP.Text = string.Empty;
            lblDoneOnAP.Text = string.Empty;
            lblLastRefreshAP.Text = string.Empty;

            lblUserCodeBy.Text = string.Empty;
            lblUserCodeOn.Text = string.Empty;
            lblUserCodeRefreshOn.Text = string.Empty;

            lblPRBy.Text = string.Empty;
            lblPROn.Text = string.Empty;
            lblPRRefreshOn.Text = string.Empty;
            // Pumps pending window messages so the blanked labels repaint before the database work
            // that follows in LoadControls.
            Application.DoEvents();
        }

        /// <summary>
        /// Reapplies every button and label state from the current access flags and the stored
        /// rollover record. It runs at load and after each rollover, refresh or comparison action,
        /// so the screen follows the database. The three sections are chained in order: AP first,
        /// then requisition user codes, then payroll.
        /// </summary>
        private void SetSystemRolloverValues()
        {
            // Restores the default cursor. The rollover click handlers rely on this call to clear
            // the wait cursor they set before a successful run.
            Cursor = Cursors.Default;

            //set user based permissions to the modals
            btnCodeCleanupWizard.Enabled = (GlobalVars.UserID == 32 || (GlobalVars.APChecksAccess && GlobalVars.PayrollProcessingAccess)) ? true : false;
            // User ID 32 passes every access check in this method. Otherwise, AP checks access
            // enables the vendor, pending payment and AP PO buttons, and payroll processing access
            // enables the payroll PO button. The code cleanup wizard above needs both.
            btnVendorCleanupWizard.Enabled = (GlobalVars.UserID == 32 || GlobalVars.APChecksAccess) ? true : false;
            btnPrintPendingPayment.Enabled = (GlobalVars.UserID == 32 || GlobalVars.APChecksAccess) ? true : false;
            btnAPPOClose.Enabled = (GlobalVars.UserID == 32 || GlobalVars.APChecksAccess) ? true : false;
            btnClosePOPayroll.Enabled = (GlobalVars.UserID == 32 || GlobalVars.PayrollProcessingAccess) ? true : false;

            // Blanket import and requisition conversion start disabled and are enabled only once
            // the AP rollover has run.
            btnBlanketImport.Enabled = false;
            btnConvert.Enabled = false;

            // This first read of Rollover also updates UserCodesExist, which the requisition
            // section below depends on.
            if (Rollover.APRolloverExecuted == 1)
            {

                btnAPRoll.Enabled = false;
                pbAPRollDone.Visible = true;

                btnBlanketImport.Enabled = true;
                btnConvert.Enabled = true;

                btnAPRollRefresh.Visible = true;
                btnAPRollRefresh.Enabled = (GlobalVars.UserID == 32 || GlobalVars.APChecksAccess) ? true : false;

                lblAPDoneBy.Visible = true;
                lblAPDoneOn.Visible = true;
                lblAPRefresh.Visible = true;

                lblDoneByAP.Visible = true;
                lblDoneOnAP.Visible = true;
                lblLastRefreshAP.Visible = true;

                lblDoneByAP.Text = Rollover.User_APRolloverExecuted;
                lblDoneOnAP.Text = Rollover.Date_APRolloverExecuted.ToShortDateString();
                // A refresh date with a year before 1950 is shown as N/A, meaning no refresh has
                // run. For example, a date in year 1 gives N/A, while any later refresh date shows
                // as a short date.
                lblLastRefreshAP.Text = (Rollover.Date_APRolloverRefreshExecuted.Year < 1950) ? "N/A" : Rollover.Date_APRolloverRefreshExecuted.ToShortDateString();
            }
            else
            {
                // Not yet rolled: the AP button is available only to user 32 or to users with AP
                // checks access.
                btnAPRoll.Enabled = (GlobalVars.UserID == 32 || GlobalVars.APChecksAccess) ? true : false;
            }

            if (Rollover.UserCodesRolloverExecuted == 1)
            {
                btnReqCodesRoll.Enabled = false;
                pbReqRollDone.Visible = true;

                btnReqCodesRollRefresh.Visible = true;
                // The refresh also needs requisition user codes to exist for the old year. With
                // none, it is shown but stays disabled.
                btnReqCodesRollRefresh.Enabled = ((GlobalVars.UserID == 32 || GlobalVars.APChecksAccess) && UserCodesExist) ? true : false;

                lblUserCodeDoneBy.Visible = true;
                lblUserCodeDoneOn.Visible = true;
                lblUserCodeRefresh.Visible = true;

                lblUserCodeBy.Visible = true;
                lblUserCodeOn.Visible = true;
                lblUserCodeRefreshOn.Visible = true;

                lblUserCodeBy.Text = Rollover.User_UserCodesRolloverExecuted;
                lblUserCodeOn.Text = Rollover.Date_UserCodesRolloverExecuted.ToShortDateString();
                lblUserCodeRefreshOn.Text = (Rollover.Date_UserCodesRolloverRefreshExecuted.Year < 1950) ? "N/A" : Rollover.Date_UserCodesRolloverRefreshExecuted.ToShortDateString();
            }
            else
            {
                // Without requisition user codes this button is both disabled and hidden. Its
                // visibility is set only in this branch, so after the user code rollover it keeps
                // its designer visibility.
                btnReqCodesRoll.Enabled = ((GlobalVars.UserID == 32 || GlobalVars.APChecksAccess) && UserCodesExist) ? true : false;
                btnReqCodesRoll.Visible = UserCodesExist ? true : false;
            }

            //adjust controls view if no requisition codes
            if (!UserCodesExist)
            {
                // With no requisition codes, the payroll row moves up into the requisition row's
                // positions so no gap is left. Each payroll control takes the location of its
                // matching requisition control, including the report button and the done
                // checkmark.
                btnPayrollRoll.Location = btnReqCodesRoll.Location;
                lblPRDoneBy.Location = lblUserCodeDoneBy.Location;
                lblPRDoneOn.Location = lblUserCodeDoneOn.Location;
                lblPRRefresh.Location = lblUserCodeRefresh.Location;

                lblPRBy.Location = lblUserCodeBy.Location;
                lblPROn.Location = lblUserCodeOn.Location;
                lblPRRefreshOn.Location = lblUserCodeRefreshOn.Location;

                btnPayrollRolloverChangesSinceReport.Location = btnReqCodesRollRefresh.Location;
                pbPRRollDone.Location = pbReqRollDone.Location;
            }

            if (Rollover.PayrollRolloverExecuted == 1)
            {
                btnPayrollRoll.Enabled = false;
                pbPRRollDone.Visible = true;

                btnPayrollRolloverChangesSinceReport.Visible = true;
                btnPayrollRolloverChangesSinceReport.Enabled = (GlobalVars.UserID == 32 || GlobalVars.PayrollProcessingAccess) ? true : false;


                lblPRDoneBy.Visible = true;
                lblPRDoneOn.Visible = true;
                lblPRRefresh.Visible = true;

                lblPRBy.Visible = true;
                lblPROn.Visible = true;
                lblPRRefreshOn.Visible = true;

                lblPRBy.Text = Rollover.User_PayrollRolloverExecuted;
                lblPROn.Text = Rollover.Date_PayrollRolloverExecuted.ToShortDateString();
                // Same N/A rule as the AP and user code rows.
                lblPRRefreshOn.Text = (Rollover.Date_PayrollRolloverRefreshExecuted.Year < 1950) ? "N/A" : Rollover.Date_PayrollRolloverRefreshExecuted.ToShortDateString();
            }
            else
            {
                // Payroll rollover is gated on order. It needs access, a completed AP rollover,
                // and either no requisition user codes or a completed user code rollover. For
                // example, with AP rolled and codes present but not yet rolled, the button stays
                // disabled until the user code rollover finishes.
                btnPayrollRoll.Enabled = ((GlobalVars.UserID == 32 || GlobalVars.PayrollProcessingAccess) && Rollover.APRolloverExecuted == 1 && (!UserCodesExist || Rollover.UserCodesRolloverExecuted == 1)) ? true : false;
            }
            // Lets the label and button changes paint before control returns to a handler that may
            // show a message box or report.
            Application.DoEvents();
        }

        /// <summary>
        /// Accounts and vendors are counted for the new year. AP encumbrance, payroll encumbrance
        /// and pending payment totals come from the old year, and a null total becomes an empty
        /// label. The designer timer calls this every 4000 ms, so each tick opens a new RolloverBLL
        /// and runs all five queries.
        /// </summary>
        private void RefreshLabelsCounts()
        {
            using (RolloverBLL rolloverBLL = new RolloverBLL(Logger, DataAccess))
            {
                lblCodesCount.Text = string.Format("{0} Accounts:", FiscalYearRollTo);
                lblAccounts.Text = string.Format("{0}", rolloverBLL.Accounts(FiscalYearRollTo));
                lblVendCount.Text = string.Format("{0}", rolloverBLL.Vendors(FiscalYearRollTo));
                //encumbrance and pending figures
                lblAPEnc.Text = rolloverBLL.APEncumbranceTotal(FiscalYearToRoll) ?? "";
                lblPREnc.Text = rolloverBLL.PREncumbranceTotal(FiscalYearToRoll) ?? "";
                lblPendingPayment.Text = rolloverBLL.PendingPaymentTotal(FiscalYearToRoll) ?? "";
            }
        }

        /// <summary>
        /// Loads the rollover record for the new year, inserting one that carries only FiscalYear
        /// when none exists, so later code has a row ID to refresh from. The record returned by the
        /// insert is the one kept. On failure the error is logged and shown, and the backing field
        /// keeps its previous value. On first load that value is null, so Rollover then returns
        /// null.
        /// </summary>
        private void GetOrAddNewYearModel()
        {
            try
            {
                using (RolloverBLL rolloverBLL = new RolloverBLL(Logger, DataAccess))
                {
                    SystemRolloverModel rolloverModel = new SystemRolloverModel();
                    rolloverModel = rolloverBLL.GetSingleSystemRolloverModelByYear(FiscalYearRollTo);

                    //if we do not have a model for the new year, create one.
                    if (rolloverModel == null)
                    {
                        rolloverModel = new SystemRolloverModel();
                        rolloverModel.FiscalYear = FiscalYearRollTo;
                        rolloverModel = rolloverBLL.InsertSystemRolloverModel(rolloverModel);
                    }

                    // Goes through the setter, so the backing field holds this record and later
                    // Rollover reads refetch it by its ID.
                    Rollover = rolloverModel;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading rollover information, please try again. Error Message: " + ex.Message);
            }
        }

        private void ResizeCustom()
        {
          
        }

        /// <summary>
        /// Used by the Rollover getter. It updates UserCodesExist for the old year and returns a
        /// freshly fetched copy of the record by ID. If the fetch throws, the error is logged and
        /// shown and the previously loaded record is returned, so callers still get a model,
        /// possibly with older flags. The getter never calls this while the field is null.
        /// </summary>
        private SystemRolloverModel RefreshModel()
        {
            try
            {
                if (rollover is null)
                    return null;
                // The using declaration disposes the BLL when the method returns, after both
                // queries have run.
                using var bll = new RolloverBLL(Logger, DataAccess);
                UserCodesExist = bll.UserCodesExist(FiscalYearToRoll);
                return bll.GetSingleSystemRolloverModel(rollover.ID);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("Error Message: " + ex.Message);
                return rollover;
            }
        }

        /// <summary>
        /// Applies the global theme, then picks dark or light tab colours from
        /// GlobalVars.ThemeDarkLight; any value other than "Dark" gets the light style. Page and
        /// text box colours are copied from the form after the theme is set, so they follow the
        /// colours the theme gave the form. Exceptions are swallowed, so a failure leaves the
        /// styling as it was.
        /// </summary>
        private void setTheme()
        {
            try
            {
                //set the theme
                this.c1ThemeController1.Theme = GlobalVars.ThemeName;

                //set the tab colors based on the theme
                if (GlobalVars.ThemeDarkLight == "Dark")
                {
                    this.c1tabEmployee.VisualStyle = VisualStyle.Office2010Black;

                    this.tabGeneral.TabForeColor = Color.White;
                    this.tabGeneral.TabBackColor = System.Drawing.SystemColors.ControlDarkDark;

                    this.tabPersonal.TabForeColor = Color.White;
                    this.tabPersonal.TabBackColor = System.Drawing.SystemColors.ControlDarkDark;

                    this.tabBanking.TabForeColor = Color.White;
                    this.tabBanking.TabBackColor = System.Drawing.SystemColors.ControlDarkDark;
                }
                else
                {

                    this.c1tabEmployee.VisualStyle = VisualStyle.Office2010Silver;

                    this.tabGeneral.TabForeColor = Color.Black;
                    this.tabGeneral.TabBackColor = System.Drawing.SystemColors.ControlLight;

                    this.tabPersonal.TabForeColor = Color.Black;
                    this.tabPersonal.TabBackColor = System.Drawing.SystemColors.ControlLight;

                    this.tabBanking.TabForeColor = Color.Black;
                    this.tabBanking.TabBackColor = System.Drawing.SystemColors.ControlLight;
                }

                //set the style of the tab control
                this.c1tabEmployee.TabStyle = TabStyleEnum.OneNote;
                this.c1tabEmployee.TabsSpacing = 1;
                this.c1tabEmployee.BorderStyle = BorderStyle.FixedSingle;

                //set the tab page colors
                tabGeneral.BackColor = this.BackColor;
                tabGeneral.TabBackColorSelected = this.BackColor;
                tabGeneral.TabForeColorSelected = this.ForeColor;
                rtbRolloverInfo.BackColor = this.BackColor;
                rtbPayrollRollover.BackColor = this.BackColor;
                rtbAPRollover.BackColor = this.BackColor;

                rtbRolloverInfo.ForeColor = this.ForeColor;
                rtbPayrollRollover.ForeColor = this.ForeColor;
                rtbAPRollover.ForeColor = this.ForeColor;

                tabPersonal.BackColor = this.BackColor;
                tabPersonal.TabBackColorSelected = this.BackColor;
                tabPersonal.TabForeColorSelected = this.ForeColor;

                tabBanking.BackColor = this.BackColor;
                tabBanking.TabBackColorSelected = this.BackColor;
                tabBanking.TabForeColorSelected = this.ForeColor;

            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region control methods

        /// <summary>
        /// Looks for the blanket import PDF in the work directory and does nothing if it is not
        /// found. On the cloud it copies the file to the PDF docs folder and only reports that it
        /// was saved. Otherwise it copies the file to the Exe docs folder and opens it with
        /// Process.Start. Each copy overwrites an earlier file of the same name.
        /// </summary>
        private void btnBlanketHelp_Click(object sender, EventArgs e)
        {
            string text = Path.Combine(GlobalVars.WrkDir, "Importing Blanket POs New.pdf");
            if (File.Exists(text))
            {
                if (modSettings.IsOnCloud)
                {
                    File.Copy(text, Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.Pdf, modSettings.ValidationOptions.NotNull).DocPath, "Importing Blanket POs New.pdf"), overwrite: true);
                    MessageBox.Show("Your file: Importing Blanket POs New.pdf has been saved to your browser.", "Trends rollover");
                }
                else
                {
                    File.Copy(text, Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.Exe, modSettings.ValidationOptions.NotNull).DocPath, "Importing Blanket POs New.pdf"), overwrite: true);
                    // Opens the copied file, not the original in the work directory.
                    Process.Start(Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.Exe, modSettings.ValidationOptions.NotNull).DocPath, "Importing Blanket POs New.pdf"));
                }
            }
        }

        /// <summary>
        /// Opens the warrant summary report selector without blocking. The wait cursor covers only
        /// the form's construction, because Show returns at once and the finally block restores the
        /// default.
        /// </summary>
        private void btnPrintPendingPayment_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                TrendsPaymentsAP.Forms.FrmSelectPrint reportView = new TrendsPaymentsAP.Forms.FrmSelectPrint(BusinessLogic, TrendsPaymentsAP.Forms.FrmSelectPrint.ReportingType.WarrantSummary);
                reportView.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Pending Invoice Summary");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opened modeless for the new year, so the wizard can stay open beside this screen.
        /// </summary>
        private void btnCodeCleanupWizard_Click(object sender, EventArgs e)
        {
            AccountCodeCleanupForm accountCodeCleanupForm = new AccountCodeCleanupForm(BusinessLogic, FiscalYearRollTo);
            accountCodeCleanupForm.Show();
        }

        /// <summary>
        /// Like the code cleanup wizard, this one receives the new year and is shown modeless.
        /// </summary>
        private void btnVendorCleanupWizard_Click(object sender, EventArgs e)
        {
            VendorCleanupForm vendorCleanupForm = new VendorCleanupForm(BusinessLogic, FiscalYearRollTo);
            vendorCleanupForm.Show();
        }

        /// <summary>
        /// Unlike the cleanup wizards, this wizard gets the old year, whose AP purchase orders it
        /// lists for closing.
        /// </summary>
        private void btnAPPOClose_Click(object sender, EventArgs e)
        {
            {
                CloseAPPurchaseOrdersForm purchaseOrderCloseWizard = new CloseAPPurchaseOrdersForm(BusinessLogic, FiscalYearToRoll);
                purchaseOrderCloseWizard.Show();
            }
        }
        private void bntExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The button is disabled and the wait cursor set right after the prompt, before the answer
        /// is checked; answering No restores both. After Yes, reading Rollover passes a freshly
        /// fetched record to the BLL. SetSystemRolloverValues then re-reads it, resets the cursor
        /// and updates the row. In the catch only the cursor is reset, so the button stays disabled
        /// until the states are reapplied.
        /// </summary>
        private void btnAPRoll_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialogResult = MessageBox.Show(string.Format("Are you sure you would like to roll your Accounts Payable from fiscal year {0} to {1}? \r\n\r\nThis cannot be undone, hit 'No' if you would like to exit this process.", FiscalYearToRoll, this.FiscalYearRollTo), "Accounts Payable Rollover", MessageBoxButtons.YesNo);
                this.btnAPRoll.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                if (dialogResult == DialogResult.Yes)
                {
                    using RolloverBLL rolloverBLL = new RolloverBLL(Logger, DataAccess);
                    rolloverBLL.AccountsPayableRolloverExecute(Rollover);
                }
                else
                {
                    Cursor = Cursors.Default;
                    btnAPRoll.Enabled = true;
                    return;
                }

                SetSystemRolloverValues();

                // Reads the record once more, so the finish message depends on what the database
                // holds after the run.
                if (Rollover.APRolloverExecuted == 1)
                    MessageBox.Show("AP Rollover Finished!", "Accounts Payable Rollover");

            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred rolling over accounts payable information, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Same flow as the AP rollover: confirm, disable, run UserCodeRolloverExecute on the
        /// current record, reapply the states, and show success only when the stored user code flag
        /// is 1.
        /// </summary>
        private void btnReqCodesRoll_Click(object sender, EventArgs e)
        {
            try
            {

                DialogResult dialogResult = MessageBox.Show(string.Format("Are you sure you would like to roll your user codes from fiscal year {0} to {1}? \r\n\r\nThis cannot be undone, hit 'No' if you would like to exit this process.", FiscalYearToRoll, this.FiscalYearRollTo), "User Code Rollover", MessageBoxButtons.YesNo);
                this.btnReqCodesRoll.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                if (dialogResult == DialogResult.Yes)
                {
                    using RolloverBLL rolloverBLL = new RolloverBLL(Logger, DataAccess);
                    rolloverBLL.UserCodeRolloverExecute(Rollover);
                }
                else
                {
                    Cursor = Cursors.Default;
                    btnReqCodesRoll.Enabled = true;
                    return;
                }
                SetSystemRolloverValues();

                if (Rollover.UserCodesRolloverExecuted == 1)
                    MessageBox.Show("User Code Rollover Finished!", "User Code Rollover");

            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred rolling over user code information everything has been rolled back, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Refreshes requisition user codes after the main user code rollover. The success check
        /// reuses the rollover flag, which is already 1 whenever this button is visible.
        /// </summary>
        private void btnReqCodesRollRefresh_Click(object sender, EventArgs e)
        {
            try
            {

                DialogResult dialogResult = MessageBox.Show(string.Format("Are you sure you would like to refresh your user codes for {0}?", this.FiscalYearRollTo), "User Code Refresh", MessageBoxButtons.YesNo);
                this.btnReqCodesRollRefresh.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                if (dialogResult == DialogResult.Yes)
                {
                    using RolloverBLL rolloverBLL = new RolloverBLL(Logger, DataAccess);
                    rolloverBLL.UserCodeRefreshExecute(Rollover);
                }
                else
                {
                    Cursor = Cursors.Default;
                    btnReqCodesRollRefresh.Enabled = true;
                    return;
                }

                SetSystemRolloverValues();

                if (Rollover.UserCodesRolloverExecuted == 1)
                    MessageBox.Show("User Code Refresh Finished!", "User Code Refresh");

            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred refreshing user code information, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Same confirm-and-run flow for the AP refresh. Here the finish message is shown whenever
        /// the call returns without an exception, with no flag check.
        /// </summary>
        private void btnAPRollRefresh_Click(object sender, EventArgs e)
        {
            try
            {

                DialogResult dialogResult = MessageBox.Show(string.Format("Are you sure you would like to refresh your Accounts Payable for fiscal year {0}?", this.FiscalYearRollTo), "Accounts Payable Refresh", MessageBoxButtons.YesNo);
                this.btnAPRollRefresh.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                if (dialogResult == DialogResult.Yes)
                {
                    using RolloverBLL rolloverBLL = new RolloverBLL(Logger, DataAccess);
                    rolloverBLL.AccountsPayableRefreshExecute(Rollover);
                }
                else
                {
                    Cursor = Cursors.Default;
                    btnAPRollRefresh.Enabled = true;
                    return;
                }
            
                // Reapplying the states updates the last refresh date shown in the AP row.
                SetSystemRolloverValues();

                MessageBox.Show("AP Refresh Finished!", "Accounts Payable Refresh");

            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred refreshing accounts payable information everything has been rolled back, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Asks the BLL for payroll changes since the payroll rollover and renders the comparison
        /// report only when the table has rows. A null or empty table instead gives a message with
        /// the payroll rollover date as abbreviated month, two-digit day and four-digit year. The
        /// states are reapplied in either case.
        /// </summary>
        private void btnPayrollRolloverChangesSinceReport_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                System.Data.DataTable changesSince = new DataTable();
                using (RolloverBLL rolloverBLL = new RolloverBLL(Logger, DataAccess))
                {
                    //changes since the rollover date.
                    changesSince = rolloverBLL.PayrollRolloverComparisonReport(Rollover);
                }
                if (changesSince != null && changesSince.Rows.Count > 0)
                {
                    this.Cursor = Cursors.Default;
                    PayrollComparisonReport payrollComparisonReport = new PayrollComparisonReport(BusinessLogic, SystemSettings, changesSince, FiscalYearToRoll);
                    payrollComparisonReport.RenderReport();
                }
                else
                {
                    MessageBox.Show("There were no records of changes since the closeout date of " + Rollover.Date_PayrollRolloverExecuted.ToString("MMM dd yyyy") + ".", "Rollover Comparison");
                }
                SetSystemRolloverValues();
                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred producing payroll rollover comparison, please try again. Error Message: " + ex.Message, "Rollover Comparison");
            }
        }

        /// <summary>
        /// After confirmation, a second Yes/No prompt sets defaultAllToYearlyDefaultValue, which is
        /// passed with the record to PayrollRolloverExecute. Any result lines are rendered as a
        /// modal report before the states are reapplied, so the screen updates only after that
        /// report is closed. Unlike the AP and user code handlers, the catch re-enables the button
        /// as well as resetting the cursor.
        /// </summary>
        private void btnPayrollRoll_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialogResult = MessageBox.Show(string.Format("Are you sure you would like to roll your payroll from fiscal year {0} to {1}? \r\n\r\nThis cannot be undone, hit 'No' if you would like to exit this process.", FiscalYearToRoll, this.FiscalYearRollTo), "Payroll Rollover", MessageBoxButtons.YesNo);
                this.btnPayrollRoll.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                if (dialogResult == DialogResult.Yes)
                {
                    List<string> rolloverResults = new List<string>();

                    using (RolloverBLL rolloverBLL = new RolloverBLL(Logger, DataAccess))
                    {
                        bool defaultAllToYearlyDefaultValue = false;
                        // As the prompt describes, Yes resets employees to their payroll group's
                        // default check count, except pay lines marked as one-time. For example,
                        // an employee hired mid year with 6 checks moves to 12 if the group
                        // defaults to 12.
                        if (MessageBox.Show("Would you like to default all employees back to the amount of checks their payroll group defaults to(aside for pay lines that are specified to be 1 time)? \r\n\r\nThis will set employees that came in mid year that had 6 paychecks for example to having 12 for the new year if that is what the default for the payroll group is.", "Payroll Rollover", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            defaultAllToYearlyDefaultValue = true;
                        }
                        rolloverResults = rolloverBLL.PayrollRolloverExecute(Rollover, defaultAllToYearlyDefaultValue);
                    }

                    if (rolloverResults != null && rolloverResults.Count > 0)
                    {
                        // The cursor is reset before the modal report opens so the user can work
                        // in it normally.
                        this.Cursor = Cursors.Default;
                        BasicListReport basicListReport = new BasicListReport(BusinessLogic, SystemSettings, rolloverResults, "Payroll Rollover Report");
                        basicListReport.RenderReportModal();
                    }
                    SetSystemRolloverValues();

                    if (Rollover.PayrollRolloverExecuted == 1)
                        MessageBox.Show("Payroll Rollover Finished!", "Payroll Rollover");
                }
                else
                {
                    Cursor = Cursors.Default;
                    this.btnPayrollRoll.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                this.btnPayrollRoll.Enabled = true;
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred rolling over Payroll information everything has been rolled back, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the payroll PO close wizard for the old year with that year's payroll groups.
        /// ToList builds the list before the using block disposes payrollBLL, so the groups are
        /// read while the BLL is still alive.
        /// </summary>
        private void btnClosePOPayroll_Click(object sender, EventArgs e)
        {
            PayrollYearListModel yearModel = new PayrollYearListModel();
            yearModel.PayrollYear = FiscalYearToRoll;
            using (PayrollBLL payrollBLL = new PayrollBLL(Logger, DataAccess))
            {
                TrendsPayrollAuthorization.Forms.ClosePayrollPurchaseOrdersForm purchaseOrdersForm = new TrendsPayrollAuthorization.Forms.ClosePayrollPurchaseOrdersForm(BusinessLogic, yearModel, payrollBLL.GetPayrollGroupsByYear(FiscalYearToRoll).ToList());
                purchaseOrdersForm.Show();
            }
        }

        /// <summary>
        /// Runs every 4000 ms per the designer settings. Exceptions are swallowed, so a failed
        /// query leaves the previous figures on screen until the next tick.
        /// </summary>
        private void timerRefreshFigures_Tick(object sender, EventArgs e)
        {
            try
            {
                RefreshLabelsCounts();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Opens the blanket import screen for FiscalYearRollTo minus 1, which equals
        /// FiscalYearToRoll (2025 - 1 = 2024). Exceptions are only written to the console, so a
        /// failure shows nothing on screen.
        /// </summary>
        private void btnBlanketImport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                TrendsRequisitions.FrmBlanket reportView = new TrendsRequisitions.FrmBlanket(Logger, DataAccess, FiscalYearRollTo - 1);
                reportView.Show();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Before converting requisitions, adds the current user as a level 'A' reviewer unless
        /// they are already a reviewer or are user 32. The conversion module then loads as a dialog
        /// owned by this form and receives the new year. Exceptions are rethrown to the caller.
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            try
            {
                using (RequisitionsBLL reqBll = new RequisitionsBLL(Logger, DataAccess))
                {
                    //check if this is a reviewer already if not + not id 32 add them.
                    if (reqBll.GetReviewerSingle(GlobalVars.UserID) == null && GlobalVars.UserID != 32)
                    {
                        this.AddReviewer(GlobalVars.UserID, 'A');
                    }
                }
                TrendsReqConvert.TrendsReqConvert convert = new TrendsReqConvert.TrendsReqConvert(BusinessLogic, FiscalYearRollTo);
                convert.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.FormAsDialog, null, this));
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a reviewer record for the given user with the given level and every other APRV
        /// field set to zero, then inserts it. Returns true only when the insert reports a value
        /// above zero, and the UsersBLL is disposed before returning.
        /// </summary>
        private bool AddReviewer(int id, char level)
        {

            ReviewerModel reviewerModel = new ReviewerModel();
            reviewerModel.PASS_autoinc_key = id;
            reviewerModel.APRV_level = level;
            reviewerModel.APRV_MANDO_Rev = 0;
            reviewerModel.APRV_Mando_Type = 0;
            reviewerModel.APRV_Mando_From = 0;
            reviewerModel.APRV_Mando_To = 0;
            reviewerModel.APRV_Hide = 0;

            using (UsersBLL bll = new UsersBLL(Logger, DataAccess))
            {
                if (bll.AddReviewer(reviewerModel) > 0)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
    }
}
