/*
 * Lets the user print a range of payroll purchase orders for the fiscal year and fund passed to
 * the constructor. The constructor stores the business logic, its logger and data access, the
 * settings, the year and the fund, then builds the controls, hooks the global theme change and
 * applies the current theme. On load the form fixes its size, makes Enter in either number box
 * move focus onward, and hands its controls to the shared resize routines. The print button checks
 * the range and passes it, with the stored values, to a PayrollPOReport that renders it.
 */
using CYBELIO.Winforms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TrendsPayrollAuthorization.Classes;

namespace TrendsPayrollAuthorization.Forms
{
    public partial class FrmMultiPOPrint : Form
    {
        private CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel _SystemSettings { get; set; }

        private int _FiscalYear { get; set; }
        private int _Fund { get; set; }

        #region MagicFormStuff
        private Rectangle originalFormSize;
        private List<ControlItem> l_ControlList = new List<ControlItem>();
        #endregion

        public FrmMultiPOPrint(IBusinessLogic businessLogic, CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel settings,
                                int FiscalYear, int Fund)
        {
            BusinessLogic = businessLogic;

            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;

            _SystemSettings = settings;
            _FiscalYear = FiscalYear;
            _Fund = Fund;

            InitializeComponent();

            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged +=
                new CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChangedEventHandler(setTheme);

            setTheme();
        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get; }

        private void FrmMultiPOPrint_Load(object sender, EventArgs e)
        {
            try
            {
                this.Size = new Size(306, 188);

                txtPOFrom.KeyUp += TextBox_KeyUp;
                txtPOTo.KeyUp += TextBox_KeyUp;

                #region MagicStuff
                // The fixed 306 by 188 size at the form's load position; the resize routines
                // receive it as the size the controls were laid out for.
                originalFormSize = new Rectangle(Location.X, Location.Y, 306, 188);

                // Called before the two resize calls, with the same list that both of them are
                // given.
                CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
                // The returned task is discarded, so loading carries on without waiting for it.
                _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
                CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList,
                    (form) =>  { ResizeCustom(); },
                    null);
                #endregion
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading payroll purchase orders, please try again. " +
                    "Error Message: " + ex.Message);
            }
        }

        private void setTheme()
        {
            try
            {
                this.c1ThemeController1.Theme = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // int.Parse throws on blank or non-numeric text, and the catch below reports it; each
            // box's MaxLength of 5 caps the value at 99999. Both numbers must be at least 70000
            // and To must not be below From: 70000 to 70005 passes, while 70010 to 70005 is
            // refused.
            try
            {
                //number check
                if ((int.Parse(txtPOFrom.Text)) < 70000 || (int.Parse(txtPOTo.Text)) < 70000 || (int.Parse(txtPOTo.Text)) < (int.Parse(txtPOFrom.Text)))
                {
                    MessageBox.Show("There is an issue with your choice of purchase order range, please try again. Make sure to use numbers greater than 70000 for payroll purchase orders.");
                    // The finally block still runs on this return, so the button is set enabled
                    // here as well.
                    return;

                }

                ((Button)sender).Enabled = false;
                // Both boxes are parsed again here, giving the same values that were checked
                // above.
                PayrollPOReport printClass = new PayrollPOReport(BusinessLogic, _SystemSettings, _FiscalYear, _Fund,
                                                                int.Parse(txtPOFrom.Text), int.Parse(txtPOTo.Text));
                printClass.RenderReportMulti();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred printing selected PO(s), please try again. " +
                    "Error Message: " + ex.Message);
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // 13 is the Enter key code; sending Tab moves focus to the next control in tab order,
            // from From to To and then to Print Range.
            if (e.KeyValue == 13)
            {
                SendKeys.Send("{TAB}");
            }
        }
        private void ResizeCustom()
        {
        }
    }
}
