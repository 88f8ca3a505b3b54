/*
 * Lets the user pick a new number of pay periods for a pay line and passes the pick to whoever is
 * listening. The constructor stores the business services, the payroll group and the times-paid
 * count. It also applies the current theme. On Load, the combo box is filled with the allowed
 * counts and the first one is preselected. Continue parses the selected text, raises
 * NewPayPeriodSelected and then closes the form.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using C1.Win.C1Themes;
using Serilog;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TrendsPayrollAuthorization.Forms
{
    public class EditPayPeriodsForm : Form
    {
        private IContainer components;
        private Label lblPayPeriods;
        private Button btnContinue;
        private Label lblInstructions;
        private ComboBox cboPayPeriods;
        private C1ThemeController c1ThemeController1;

        public EditPayPeriodsForm(IBusinessLogic businessLogic, int timesPaid, PayrollGroupModel group)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Group = group;
            TimesPaid = timesPaid;
            InitializeComponent();
            TopMost = false;
            // The form subscribes to later global theme changes, and the direct call afterwards
            // applies the theme that is already active.
            GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private PayrollGroupModel Group { get; set; }
        private int TimesPaid { get; set; }


        /// <summary>
        /// Event payload that carries the pay-period count the user confirmed.
        /// </summary>
        public class PayLineChangedArgs : EventArgs
        {
            public PayLineChangedArgs(int payPeriodTotal)
            {
                _NewPayPeriodTotal = payPeriodTotal;
            }

            private readonly int _NewPayPeriodTotal;
            public int NewPayPeriodTotal => _NewPayPeriodTotal;
        }

        public event EventHandler<PayLineChangedArgs>? NewPayPeriodSelected;

        private void RaisePayPeriodsChanged(int PayPeriods)
        {
            try
            {
                // If a subscriber throws, the exception is logged here, so btnContinue_Click still
                // goes on to close the form.
                NewPayPeriodSelected?.Invoke(this, new PayLineChangedArgs(PayPeriods));
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
                bool isDarkMode = GlobalVars.ThemeDarkLight == "Dark";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }





        private void btnContinue_Click(object sender, EventArgs e)
        {
            // The combo box is a DropDownList, so its Text can only be one of the numeric strings
            // added in the Load handler.
            RaisePayPeriodsChanged(Int32.Parse(cboPayPeriods.Text));
            Close();
        }

        private void EditPayPeriodsForm_Load(object sender, EventArgs e)
        {
            try
            {
                // When the line has been paid more times than the group has periods, the only
                // offered choice is TimesPaid itself.
                if (TimesPaid > Group.PayPeriods)
                {
                    cboPayPeriods.Items.Add(TimesPaid.ToString());
                }
                else
                {
                    // This counts down from the group's period count to TimesPaid inclusive, so
                    // with 12 periods and 5 payments the items are 12 down to 5. This branch
                    // therefore adds at least one item.
                    for (int i = Group.PayPeriods; i != TimesPaid - 1; i--)
                    {
                        cboPayPeriods.Items.Add(i.ToString());
                    }
                }

                // Index 0 is the largest offered count, which is the group's period count or else
                // TimesPaid.
                cboPayPeriods.SelectedIndex = 0;
                lblPayPeriods.Text = $"There are {Group.PayPeriods} pay periods for this payroll group for this fiscal year. This pay line has been paid {TimesPaid} times via {Group.SalaryDescription} salary.";
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue loading change pay periods screen, please try again. Error Message: " + ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds and positions the controls and gives each of them the default theme. It also
        /// connects the Load handler and the Continue button's Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EditPayPeriodsForm));
            this.lblPayPeriods = new Label();
            this.btnContinue = new Button();
            this.lblInstructions = new Label();
            this.cboPayPeriods = new ComboBox();
            this.c1ThemeController1 = new C1ThemeController();
            this.SuspendLayout();
            // 
            // lblPayPeriods
            // 
            this.lblPayPeriods.Location = new System.Drawing.Point(12, 18);
            this.lblPayPeriods.Name = "lblPayPeriods";
            this.lblPayPeriods.Size = new System.Drawing.Size(499, 45);
            this.lblPayPeriods.TabIndex = 0;
            this.lblPayPeriods.Text = "There are 12 pay periods for this payroll group for this fiscal year. This pay line has been paid 5 times via monthly salary. ";
            this.lblPayPeriods.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblPayPeriods, "(default)");
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(230, 127);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(120, 31);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "Continue";
            this.c1ThemeController1.SetTheme(this.btnContinue, "(default)");
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new EventHandler(this.btnContinue_Click);
            // 
            // lblInstructions
            // 
            this.lblInstructions.Location = new System.Drawing.Point(51, 80);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(426, 31);
            this.lblInstructions.TabIndex = 2;
            this.lblInstructions.Text = "Please select the number of pay periods below:";
            this.lblInstructions.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblInstructions, "(default)");
            // 
            // cboPayPeriods
            // 
            this.cboPayPeriods.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPayPeriods.FlatStyle = FlatStyle.Flat;
            this.cboPayPeriods.FormattingEnabled = true;
            this.cboPayPeriods.Location = new System.Drawing.Point(176, 128);
            this.cboPayPeriods.Name = "cboPayPeriods";
            this.cboPayPeriods.Size = new System.Drawing.Size(48, 29);
            this.cboPayPeriods.TabIndex = 3;
            this.c1ThemeController1.SetTheme(this.cboPayPeriods, "(default)");
            // 
            // EditPayPeriodsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 168);
            this.Controls.Add(this.cboPayPeriods);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.lblPayPeriods);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditPayPeriodsForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit Pay Periods";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new EventHandler(this.EditPayPeriodsForm_Load);
            this.ResumeLayout(false);
        }
    }
}
