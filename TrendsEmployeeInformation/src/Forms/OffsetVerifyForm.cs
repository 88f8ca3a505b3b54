/*
 * A dialog that shows one employee-year record's retirement code, years of service, pay periods
 * and fraction of day, lets the user edit them, and writes them back through
 * EmployeeInformationBLL. The constructor stores its inputs, builds the controls and applies the
 * current theme. The Load handler then sizes and centers the form, wires the keyboard handlers,
 * fills the retirement-code list and copies the record into the controls. Key handlers filter
 * typing and turn Enter into Tab, and Leave handlers normalize the integer boxes. Save validates
 * the fraction of day, builds a new model holding the offset fields, employee key and fiscal year,
 * and closes the form when the update succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using C1.Win.C1Themes;
using Serilog;

namespace TrendsEmployeeInformation.Forms
{
    public class OffsetVerifyForm : Form
    {
        /// <summary>
        /// Bounds of the form at its fixed 437x329 size, taken after centering in Load and passed
        /// as the baseline to both resize routines.
        /// </summary>
        private Rectangle originalFormSize;

        /// <summary>
        /// Filled by GetOriginalSizeControls with each control's starting size. The same list goes
        /// to both resize routines, so it must be filled before they run.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();
        /// <summary>
        /// Supplies the values shown on load and the fiscal year used on save. No other field of it
        /// is sent back.
        /// </summary>
        private EmployeeByYearModel _model;
        private int _EmployeeKey;
        private string _EmployeeName;
        /// <summary>
        /// Passed unchanged to UpdateEmployeeOffsetInfoOnly on save.
        /// </summary>
        private bool _CareerTech;

        private IContainer components;
        private C1ThemeController c1ThemeController1;
        private TextBox txtFracDay;
        private TextBox txtPayPeriods;
        private TextBox txtYearsService;
        private ComboBox cboRetCode;
        private Label lblFractionDay;
        private Label lblPayPeriods;
        private Label lblYearsService;
        private Label lblTRSOffsetInfo;
        private Label lblRetirementCode;
        private Label label1;
        private Button btnSave;
        private Button btnCancel;

        /// <summary>
        /// Provide a business logic to query and manipulate 
        /// source data.
        /// </summary>
        /// <param name="businessLogic" />
        /// <param name="model" />
        public OffsetVerifyForm(IBusinessLogic businessLogic, EmployeeByYearModel model, int EmployeeKey, string EmployeeName, bool CareerTech)
        {
            this.BusinessLogic = businessLogic;
            this.Logger = businessLogic.Logger;
            this.DataAccess = businessLogic.DataAccess;
            this._model = model;
            this._EmployeeKey = EmployeeKey;
            this._EmployeeName = EmployeeName;
            this._CareerTech = CareerTech;

            // Call the components initialize event
            this.InitializeComponent();

            // Logic to initialize the other components.
            this.TopMost = false;

            // Subscribe to the theme changed event
            GlobalVars.ThemeChanged += setTheme;
            // Applies the current theme now. The subscription above handles later theme changes.
            setTheme();
        }

        /// <summary>
        /// Access to the application logic
        /// </summary>
        private IBusinessLogic BusinessLogic { get; }

        /// <summary>
        /// Acess to the data access layer.
        /// </summary>
        private IDataAccess DataAccess { get; }

        /// <summary>
        /// Accessor for the generateral application logger
        /// </summary>
        private ILogger Logger { get; }

        private void OffsetVerifyForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Adjust this form's size to a smaller
                this.Size = new Size(437, 329);

                CenterToScreen();
                // Built from the location after CenterToScreen, so the baseline holds the centered
                // position with the same size set above.
                this.originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 437, 329);
                CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

                // Now, attempt to resize to something nice on a smaller monitor
                var result = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
                // The returned task is not awaited and only its completion flag is read, so the
                // steps below run whether or not resizing has finished.
                var r = result.IsCompleted;

                HookupControlEvents();
                // Must run before SetEmployeeInformation, because selecting the record's code by
                // value needs the items to exist.
                LoadRetirementCodes();
                SetEmployeeInformation();
                // Now, make it auto resize nice via hint codes.
                CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form =>
                {
                    ResizeCustom();
                }, null);
            }
            catch (Exception ex)
            {
                this.Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred loading offset verification screen, please try again. Error Message: {ex.Message}");
            }
        }

        private void HookupControlEvents()
        {
            //---Add delegate event handlers
            txtYearsService.KeyPress += new KeyPressEventHandler(IntKeyPress);
            txtPayPeriods.KeyPress += new KeyPressEventHandler(IntKeyPress);
            txtFracDay.KeyPress += new KeyPressEventHandler(Decimal_KeyPress);
            txtYearsService.Leave += new EventHandler(TextBoxInt_Leave);
            txtPayPeriods.Leave += new EventHandler(TextBoxInt_Leave);
            txtYearsService.KeyUp += new KeyEventHandler(TextBox_KeyUp);
            txtPayPeriods.KeyUp += new KeyEventHandler(TextBox_KeyUp);
            txtFracDay.KeyUp += new KeyEventHandler(TextBox_KeyUp);
            cboRetCode.KeyUp += new KeyEventHandler(CBO_KeyUp);
        }

        private void LoadRetirementCodes()
        {
            try
            {
                // "None" stands for an empty code, and btnSave_Click maps it back to "".
                cboRetCode.Items.Add("None");
                cboRetCode.Items.Add("F");
                cboRetCode.Items.Add("R");
                cboRetCode.Items.Add("Z");
                cboRetCode.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                this.Logger.Here().Error(ex.Message);
                MessageBox.Show($"An issue occurred loading retirement codes, please try again. Error Message: {ex.Message}");
            }
        }

        private void SetEmployeeInformation()
        {
            cboRetCode.SelectedItem = _model.EMBY_rtmt_code;
            string fracDay = _model.EMBY_frac_day.ToString();
            // Keeps exactly "1" and otherwise truncates to five characters to match MaxLength 5.
            // For example, 0.9999 becomes "0.999": it is cut, not rounded.
            txtFracDay.Text = fracDay == "1" ? "1" : (fracDay.Length > 5 ? fracDay.Substring(0, 5) : fracDay);
            // The record's EMBY_Cont_Months value is shown in the pay periods box.
            txtPayPeriods.Text = _model.EMBY_Cont_Months.ToString();
            txtYearsService.Text = _model.EMBY_yrs_in_service.ToString();
            this.Text = $"Verify Offset for {_EmployeeName}";
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (EmployeeInformationBLL EmployeeInformationBLL = new EmployeeInformationBLL(this.Logger, this.DataAccess))
                {
                    // The validated text is written back to the box first, so the parse below
                    // reads it. A value that still fails to parse throws into the catch, and the
                    // form stays open.
                    this.txtFracDay.Text = EmployeeInformationBLL.ValidateFractionOfDayValue(txtFracDay.Text);

                    EmployeeByYearModel SaveModel = new EmployeeByYearModel();
                    SaveModel.EMBY_frac_day = decimal.Parse(txtFracDay.Text);
                    SaveModel.EMBY_rtmt_code = cboRetCode.Text.ToString() == "None" ? "" : cboRetCode.Text.ToString();
                    // An empty box saves as 0. Text that is not a number throws and is handled by
                    // the catch below.
                    SaveModel.EMBY_Cont_Months = txtPayPeriods.Text == "" ? 0 : int.Parse(txtPayPeriods.Text);
                    SaveModel.EMBY_yrs_in_service = txtYearsService.Text == "" ? 0 : int.Parse(txtYearsService.Text);
                    SaveModel.Empl_Autoinc_key = this._EmployeeKey;
                    SaveModel.EMBY_Fis_Year = _model.EMBY_Fis_Year;

                    // Runs before Close, so the dialog closes only after the update returns
                    // without an exception.
                    EmployeeInformationBLL.UpdateEmployeeOffsetInfoOnly(SaveModel, _CareerTech);

                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged. No message is shown, and the form stays open with the
                // user's input.
                Logger.Here().Error(ex.Message);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void setTheme()
        {
            try
            {
                // Apply the visual theme for this application
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
            }
        }
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Enter. Sending Tab moves focus along the TabIndex order, from years
            // of service (40) to pay periods (41) to fraction of day (42), then on to the buttons.
            if (e.KeyValue == 13)
            {
                TextBox txt = (TextBox)sender;
                SendKeys.Send("{TAB}");
            }
        }
        private void CBO_KeyUp(object sender, KeyEventArgs e)
        {
            // Uses the same Enter-to-Tab behavior as TextBox_KeyUp for the retirement code list.
            if (e.KeyValue == 13)
            {
                ComboBox cbo = (ComboBox)sender;
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// An empty box becomes "0", and a value above 99 or text that fails to parse is reset to
        /// "0". MaxLength 2 already keeps typed values at 99 or below.
        /// </summary>
        private void TextBoxInt_Leave(object sender, EventArgs e)
        {
            try
            {
                ((TextBox)sender).Text = ((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text;
                if (int.Parse(((TextBox)sender).Text) > 99) //If greater than 99
                {
                    ((TextBox)sender).Text = "0";
                    
                }
            }
            catch (Exception ex)
            {
                ((TextBox)sender).Text = "0";
            }
        }

        /// <summary>
        /// Control characters pass through, so Backspace and Ctrl shortcuts still work in the
        /// integer boxes.
        /// </summary>
        private void IntKeyPress(object sender, KeyPressEventArgs e)
        {
            //only permit digits and backspace
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Passed as the resize callback to EnableOptimizedResize. It has no body, so resizing
        /// relies on the common routine alone.
        /// </summary>
        private void ResizeCustom()
        {
            //just not really seeing a need for this.  Don't delete, just in case later need changes.
        }
        /// <summary>
        /// Allows digits, control keys, '.' and ','. A second '.' is refused, but commas are not
        /// limited.
        /// </summary>
        private void Decimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            //permit digits and backspace
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            //permit one decimal point
            if (e.KeyChar == '.' && ((TextBox)sender).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose(), not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. MaxLength 2 on the integer boxes and 5 on fraction of day
        /// bound what the key handlers accept. The TabIndex values set the order that the Enter
        /// handlers follow.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OffsetVerifyForm));
            this.c1ThemeController1 = new C1ThemeController();
            this.txtFracDay = new TextBox();
            this.txtPayPeriods = new TextBox();
            this.txtYearsService = new TextBox();
            this.cboRetCode = new ComboBox();
            this.lblFractionDay = new Label();
            this.lblPayPeriods = new Label();
            this.lblYearsService = new Label();
            this.lblTRSOffsetInfo = new Label();
            this.lblRetirementCode = new Label();
            this.label1 = new Label();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // txtFracDay
            // 
            this.txtFracDay.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFracDay.Location = new Point(308, 188);
            this.txtFracDay.MaxLength = 5;
            this.txtFracDay.Name = "txtFracDay";
            this.txtFracDay.Size = new Size(48, 29);
            this.txtFracDay.TabIndex = 42;
            this.txtFracDay.TextAlign = HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtFracDay, "(default)");
            // 
            // txtPayPeriods
            // 
            this.txtPayPeriods.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPayPeriods.Location = new Point(181, 188);
            this.txtPayPeriods.MaxLength = 2;
            this.txtPayPeriods.Name = "txtPayPeriods";
            this.txtPayPeriods.Size = new Size(48, 29);
            this.txtPayPeriods.TabIndex = 41;
            this.txtPayPeriods.TextAlign = HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtPayPeriods, "(default)");
            // 
            // txtYearsService
            // 
            this.txtYearsService.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtYearsService.Location = new Point(57, 188);
            this.txtYearsService.MaxLength = 2;
            this.txtYearsService.Name = "txtYearsService";
            this.txtYearsService.Size = new Size(48, 29);
            this.txtYearsService.TabIndex = 40;
            this.txtYearsService.TextAlign = HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtYearsService, "(default)");
            // 
            // cboRetCode
            // 
            this.cboRetCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRetCode.FlatStyle = FlatStyle.Flat;
            this.cboRetCode.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboRetCode.FormattingEnabled = true;
            this.cboRetCode.Location = new Point(218, 79);
            this.cboRetCode.Name = "cboRetCode";
            this.cboRetCode.Size = new Size(82, 29);
            this.cboRetCode.TabIndex = 34;
            this.c1ThemeController1.SetTheme(this.cboRetCode, "(default)");
            // 
            // lblFractionDay
            // 
            this.lblFractionDay.AutoSize = true;
            this.lblFractionDay.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFractionDay.Location = new Point(274, 164);
            this.lblFractionDay.Name = "lblFractionDay";
            this.lblFractionDay.Size = new Size(115, 21);
            this.lblFractionDay.TabIndex = 39;
            this.lblFractionDay.Text = "Fraction of Day";
            this.c1ThemeController1.SetTheme(this.lblFractionDay, "(default)");
            // 
            // lblPayPeriods
            // 
            this.lblPayPeriods.AutoSize = true;
            this.lblPayPeriods.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPayPeriods.Location = new Point(163, 164);
            this.lblPayPeriods.Name = "lblPayPeriods";
            this.lblPayPeriods.Size = new Size(89, 21);
            this.lblPayPeriods.TabIndex = 38;
            this.lblPayPeriods.Text = "Pay Periods";
            this.c1ThemeController1.SetTheme(this.lblPayPeriods, "(default)");
            // 
            // lblYearsService
            // 
            this.lblYearsService.AutoSize = true;
            this.lblYearsService.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblYearsService.Location = new Point(27, 164);
            this.lblYearsService.Name = "lblYearsService";
            this.lblYearsService.Size = new Size(119, 21);
            this.lblYearsService.TabIndex = 37;
            this.lblYearsService.Text = "Years of Service";
            this.c1ThemeController1.SetTheme(this.lblYearsService, "(default)");
            // 
            // lblTRSOffsetInfo
            // 
            this.lblTRSOffsetInfo.AutoSize = true;
            this.lblTRSOffsetInfo.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.lblTRSOffsetInfo.Location = new Point(52, 134);
            this.lblTRSOffsetInfo.Name = "lblTRSOffsetInfo";
            this.lblTRSOffsetInfo.Size = new Size(304, 21);
            this.lblTRSOffsetInfo.TabIndex = 36;
            this.lblTRSOffsetInfo.Text = "Teacher Retirement Offset Information";
            this.c1ThemeController1.SetTheme(this.lblTRSOffsetInfo, "(default)");
            // 
            // lblRetirementCode
            // 
            this.lblRetirementCode.AutoSize = true;
            this.lblRetirementCode.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblRetirementCode.Location = new Point(82, 82);
            this.lblRetirementCode.Name = "lblRetirementCode";
            this.lblRetirementCode.Size = new Size(130, 21);
            this.lblRetirementCode.TabIndex = 35;
            this.lblRetirementCode.Text = "Retirement Code:";
            this.c1ThemeController1.SetTheme(this.lblRetirementCode, "(default)");
            // 
            // label1
            // 
            this.label1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(1, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(422, 51);
            this.label1.TabIndex = 43;
            this.label1.Text = "Please verify your TRS offset information for this employee now that they are marked as certified";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            // 
            // btnSave
            // 
            this.btnSave.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new Point(31, 242);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(159, 36);
            this.btnSave.TabIndex = 44;
            this.btnSave.Text = "Save";
            this.c1ThemeController1.SetTheme(this.btnSave, "(default)");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new Point(230, 242);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(150, 36);
            this.btnCancel.TabIndex = 45;
            this.btnCancel.Text = "Cancel";
            this.c1ThemeController1.SetTheme(this.btnCancel, "(default)");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // OffsetVerifyForm
            // 
            this.AutoScaleDimensions = new SizeF(9F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(421, 290);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFracDay);
            this.Controls.Add(this.txtPayPeriods);
            this.Controls.Add(this.txtYearsService);
            this.Controls.Add(this.cboRetCode);
            this.Controls.Add(this.lblFractionDay);
            this.Controls.Add(this.lblPayPeriods);
            this.Controls.Add(this.lblYearsService);
            this.Controls.Add(this.lblTRSOffsetInfo);
            this.Controls.Add(this.lblRetirementCode);
            this.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "OffsetVerifyForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Verify Offset ";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new EventHandler(this.OffsetVerifyForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
