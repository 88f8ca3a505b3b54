namespace TrendsPayrollAuthorization.Forms
{
    partial class StateEquationCalculatorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StateEquationCalculatorForm));
            this.gbSalaryEquation = new System.Windows.Forms.GroupBox();
            this.txtFinalPayment = new System.Windows.Forms.TextBox();
            this.txtSalaryPaidFinal = new System.Windows.Forms.TextBox();
            this.txtSalaryFinal = new System.Windows.Forms.TextBox();
            this.txtDaysInFinal = new System.Windows.Forms.TextBox();
            this.txtDaysWorkedFinal = new System.Windows.Forms.TextBox();
            this.lblFinalPayment = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnClearFinal = new System.Windows.Forms.Button();
            this.lblEqualFinal = new System.Windows.Forms.Label();
            this.btnCalcFinalPayment = new System.Windows.Forms.Button();
            this.lblMinusFinal = new System.Windows.Forms.Label();
            this.lblParensFinal4 = new System.Windows.Forms.Label();
            this.lblParensFinal1 = new System.Windows.Forms.Label();
            this.lblMultipleFinal = new System.Windows.Forms.Label();
            this.lblParensFinal3 = new System.Windows.Forms.Label();
            this.lblParensFinal2 = new System.Windows.Forms.Label();
            this.lblDivisionFinal1 = new System.Windows.Forms.Label();
            this.gbMidYear = new System.Windows.Forms.GroupBox();
            this.txtTotalSalMid = new System.Windows.Forms.TextBox();
            this.txtFullYearMid = new System.Windows.Forms.TextBox();
            this.txtDaysInMid = new System.Windows.Forms.TextBox();
            this.txtDaysWorkedMid = new System.Windows.Forms.TextBox();
            this.lblTotSalMid = new System.Windows.Forms.Label();
            this.lblDaysWorkedMid = new System.Windows.Forms.Label();
            this.lblFullYearSalMid = new System.Windows.Forms.Label();
            this.lblDaysInMid = new System.Windows.Forms.Label();
            this.btnClearMid = new System.Windows.Forms.Button();
            this.lblEqualMid = new System.Windows.Forms.Label();
            this.btnCalcMid = new System.Windows.Forms.Button();
            this.lblMultMid = new System.Windows.Forms.Label();
            this.lblParensMid2 = new System.Windows.Forms.Label();
            this.lblParensMid1 = new System.Windows.Forms.Label();
            this.lblDivideMid = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.gbFrac = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLineSalaryFrac = new System.Windows.Forms.TextBox();
            this.txtFrac = new System.Windows.Forms.TextBox();
            this.txtFracSalary = new System.Windows.Forms.TextBox();
            this.lblLineSalFrac = new System.Windows.Forms.Label();
            this.lblFrac = new System.Windows.Forms.Label();
            this.lblTotalSalFrac = new System.Windows.Forms.Label();
            this.btnClearFrac = new System.Windows.Forms.Button();
            this.lblEqualFrac = new System.Windows.Forms.Label();
            this.btnCalcFrac = new System.Windows.Forms.Button();
            this.lblMultFrac = new System.Windows.Forms.Label();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.txtHistory = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblTotDockSalDock = new System.Windows.Forms.Label();
            this.lblDaysDock = new System.Windows.Forms.Label();
            this.lblDaysInDock = new System.Windows.Forms.Label();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblEmployeeName = new System.Windows.Forms.Label();
            this.gbDocked = new System.Windows.Forms.GroupBox();
            this.txtTotDockSal = new System.Windows.Forms.TextBox();
            this.txtDockDays = new System.Windows.Forms.TextBox();
            this.txtDaysInDock = new System.Windows.Forms.TextBox();
            this.txtTotSalDock = new System.Windows.Forms.TextBox();
            this.lblTotSalDock = new System.Windows.Forms.Label();
            this.btnClearDock = new System.Windows.Forms.Button();
            this.lblEqualDock = new System.Windows.Forms.Label();
            this.btnCalcDock = new System.Windows.Forms.Button();
            this.lblMultDock = new System.Windows.Forms.Label();
            this.lblParensDock = new System.Windows.Forms.Label();
            this.lblParensDock2 = new System.Windows.Forms.Label();
            this.lblDivideDock = new System.Windows.Forms.Label();
            this.gbSalaryEquation.SuspendLayout();
            this.gbMidYear.SuspendLayout();
            this.gbFrac.SuspendLayout();
            this.gbDocked.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSalaryEquation
            // 
            this.gbSalaryEquation.Controls.Add(this.txtFinalPayment);
            this.gbSalaryEquation.Controls.Add(this.txtSalaryPaidFinal);
            this.gbSalaryEquation.Controls.Add(this.txtSalaryFinal);
            this.gbSalaryEquation.Controls.Add(this.txtDaysInFinal);
            this.gbSalaryEquation.Controls.Add(this.txtDaysWorkedFinal);
            this.gbSalaryEquation.Controls.Add(this.lblFinalPayment);
            this.gbSalaryEquation.Controls.Add(this.label1);
            this.gbSalaryEquation.Controls.Add(this.label10);
            this.gbSalaryEquation.Controls.Add(this.label6);
            this.gbSalaryEquation.Controls.Add(this.label2);
            this.gbSalaryEquation.Controls.Add(this.btnClearFinal);
            this.gbSalaryEquation.Controls.Add(this.lblEqualFinal);
            this.gbSalaryEquation.Controls.Add(this.btnCalcFinalPayment);
            this.gbSalaryEquation.Controls.Add(this.lblMinusFinal);
            this.gbSalaryEquation.Controls.Add(this.lblParensFinal4);
            this.gbSalaryEquation.Controls.Add(this.lblParensFinal1);
            this.gbSalaryEquation.Controls.Add(this.lblMultipleFinal);
            this.gbSalaryEquation.Controls.Add(this.lblParensFinal3);
            this.gbSalaryEquation.Controls.Add(this.lblParensFinal2);
            this.gbSalaryEquation.Controls.Add(this.lblDivisionFinal1);
            this.gbSalaryEquation.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSalaryEquation.ForeColor = System.Drawing.Color.Blue;
            this.gbSalaryEquation.Location = new System.Drawing.Point(13, 17);
            this.gbSalaryEquation.Name = "gbSalaryEquation";
            this.gbSalaryEquation.Size = new System.Drawing.Size(889, 137);
            this.gbSalaryEquation.TabIndex = 4;
            this.gbSalaryEquation.TabStop = false;
            this.gbSalaryEquation.Text = "State Formula for Paying out a contract";
            // 
            // txtFinalPayment
            // 
            this.txtFinalPayment.Enabled = false;
            this.txtFinalPayment.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtFinalPayment.Location = new System.Drawing.Point(774, 51);
            this.txtFinalPayment.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFinalPayment.Name = "txtFinalPayment";
            this.txtFinalPayment.Size = new System.Drawing.Size(92, 29);
            this.txtFinalPayment.TabIndex = 21;
            this.txtFinalPayment.Text = "0.00";
            this.txtFinalPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSalaryPaidFinal
            // 
            this.txtSalaryPaidFinal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtSalaryPaidFinal.Location = new System.Drawing.Point(592, 51);
            this.txtSalaryPaidFinal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSalaryPaidFinal.Name = "txtSalaryPaidFinal";
            this.txtSalaryPaidFinal.Size = new System.Drawing.Size(92, 29);
            this.txtSalaryPaidFinal.TabIndex = 17;
            this.txtSalaryPaidFinal.Text = "0.00";
            this.txtSalaryPaidFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSalaryFinal
            // 
            this.txtSalaryFinal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtSalaryFinal.Location = new System.Drawing.Point(448, 51);
            this.txtSalaryFinal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSalaryFinal.Name = "txtSalaryFinal";
            this.txtSalaryFinal.Size = new System.Drawing.Size(92, 29);
            this.txtSalaryFinal.TabIndex = 12;
            this.txtSalaryFinal.Text = "0.00";
            this.txtSalaryFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDaysInFinal
            // 
            this.txtDaysInFinal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtDaysInFinal.Location = new System.Drawing.Point(301, 51);
            this.txtDaysInFinal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDaysInFinal.Name = "txtDaysInFinal";
            this.txtDaysInFinal.Size = new System.Drawing.Size(62, 29);
            this.txtDaysInFinal.TabIndex = 6;
            this.txtDaysInFinal.Text = "0";
            this.txtDaysInFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDaysWorkedFinal
            // 
            this.txtDaysWorkedFinal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtDaysWorkedFinal.Location = new System.Drawing.Point(148, 51);
            this.txtDaysWorkedFinal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDaysWorkedFinal.Name = "txtDaysWorkedFinal";
            this.txtDaysWorkedFinal.Size = new System.Drawing.Size(62, 29);
            this.txtDaysWorkedFinal.TabIndex = 4;
            this.txtDaysWorkedFinal.Text = "0";
            this.txtDaysWorkedFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblFinalPayment
            // 
            this.lblFinalPayment.AutoSize = true;
            this.lblFinalPayment.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblFinalPayment.Location = new System.Drawing.Point(761, 25);
            this.lblFinalPayment.Name = "lblFinalPayment";
            this.lblFinalPayment.Size = new System.Drawing.Size(119, 21);
            this.lblFinalPayment.TabIndex = 22;
            this.lblFinalPayment.Text = "Final Payment";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(120, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 21);
            this.label1.TabIndex = 5;
            this.label1.Text = "Days Worked";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label10.Location = new System.Drawing.Point(569, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(158, 21);
            this.label10.TabIndex = 18;
            this.label10.Text = "Salary Paid To Date";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label6.Location = new System.Drawing.Point(469, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 21);
            this.label6.TabIndex = 13;
            this.label6.Text = "Salary";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(276, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 21);
            this.label2.TabIndex = 7;
            this.label2.Text = "Days in Contract";
            // 
            // btnClearFinal
            // 
            this.btnClearFinal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnClearFinal.Location = new System.Drawing.Point(592, 88);
            this.btnClearFinal.Name = "btnClearFinal";
            this.btnClearFinal.Size = new System.Drawing.Size(134, 34);
            this.btnClearFinal.TabIndex = 24;
            this.btnClearFinal.Text = "Clear";
            this.btnClearFinal.UseVisualStyleBackColor = true;
            this.btnClearFinal.Click += new System.EventHandler(this.btnClearFinal_Click);
            // 
            // lblEqualFinal
            // 
            this.lblEqualFinal.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEqualFinal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblEqualFinal.Location = new System.Drawing.Point(702, 41);
            this.lblEqualFinal.Name = "lblEqualFinal";
            this.lblEqualFinal.Size = new System.Drawing.Size(33, 39);
            this.lblEqualFinal.TabIndex = 20;
            this.lblEqualFinal.Text = "=";
            // 
            // btnCalcFinalPayment
            // 
            this.btnCalcFinalPayment.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCalcFinalPayment.Location = new System.Drawing.Point(732, 88);
            this.btnCalcFinalPayment.Name = "btnCalcFinalPayment";
            this.btnCalcFinalPayment.Size = new System.Drawing.Size(134, 34);
            this.btnCalcFinalPayment.TabIndex = 19;
            this.btnCalcFinalPayment.Text = "Calculate";
            this.btnCalcFinalPayment.UseVisualStyleBackColor = true;
            this.btnCalcFinalPayment.Click += new System.EventHandler(this.btnCalcFinalPayment_Click);
            // 
            // lblMinusFinal
            // 
            this.lblMinusFinal.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinusFinal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblMinusFinal.Location = new System.Drawing.Point(567, 41);
            this.lblMinusFinal.Name = "lblMinusFinal";
            this.lblMinusFinal.Size = new System.Drawing.Size(33, 39);
            this.lblMinusFinal.TabIndex = 16;
            this.lblMinusFinal.Text = "-";
            // 
            // lblParensFinal4
            // 
            this.lblParensFinal4.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParensFinal4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblParensFinal4.Location = new System.Drawing.Point(93, 41);
            this.lblParensFinal4.Name = "lblParensFinal4";
            this.lblParensFinal4.Size = new System.Drawing.Size(21, 39);
            this.lblParensFinal4.TabIndex = 15;
            this.lblParensFinal4.Text = "(";
            // 
            // lblParensFinal1
            // 
            this.lblParensFinal1.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParensFinal1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblParensFinal1.Location = new System.Drawing.Point(547, 41);
            this.lblParensFinal1.Name = "lblParensFinal1";
            this.lblParensFinal1.Size = new System.Drawing.Size(33, 39);
            this.lblParensFinal1.TabIndex = 14;
            this.lblParensFinal1.Text = ")";
            // 
            // lblMultipleFinal
            // 
            this.lblMultipleFinal.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultipleFinal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblMultipleFinal.Location = new System.Drawing.Point(408, 41);
            this.lblMultipleFinal.Name = "lblMultipleFinal";
            this.lblMultipleFinal.Size = new System.Drawing.Size(33, 39);
            this.lblMultipleFinal.TabIndex = 11;
            this.lblMultipleFinal.Text = "×";
            // 
            // lblParensFinal3
            // 
            this.lblParensFinal3.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParensFinal3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblParensFinal3.Location = new System.Drawing.Point(108, 41);
            this.lblParensFinal3.Name = "lblParensFinal3";
            this.lblParensFinal3.Size = new System.Drawing.Size(33, 39);
            this.lblParensFinal3.TabIndex = 10;
            this.lblParensFinal3.Text = "(";
            // 
            // lblParensFinal2
            // 
            this.lblParensFinal2.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParensFinal2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblParensFinal2.Location = new System.Drawing.Point(391, 41);
            this.lblParensFinal2.Name = "lblParensFinal2";
            this.lblParensFinal2.Size = new System.Drawing.Size(33, 39);
            this.lblParensFinal2.TabIndex = 9;
            this.lblParensFinal2.Text = ")";
            // 
            // lblDivisionFinal1
            // 
            this.lblDivisionFinal1.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDivisionFinal1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblDivisionFinal1.Location = new System.Drawing.Point(237, 41);
            this.lblDivisionFinal1.Name = "lblDivisionFinal1";
            this.lblDivisionFinal1.Size = new System.Drawing.Size(33, 39);
            this.lblDivisionFinal1.TabIndex = 8;
            this.lblDivisionFinal1.Text = "÷";
            // 
            // gbMidYear
            // 
            this.gbMidYear.Controls.Add(this.txtTotalSalMid);
            this.gbMidYear.Controls.Add(this.txtFullYearMid);
            this.gbMidYear.Controls.Add(this.txtDaysInMid);
            this.gbMidYear.Controls.Add(this.txtDaysWorkedMid);
            this.gbMidYear.Controls.Add(this.lblTotSalMid);
            this.gbMidYear.Controls.Add(this.lblDaysWorkedMid);
            this.gbMidYear.Controls.Add(this.lblFullYearSalMid);
            this.gbMidYear.Controls.Add(this.lblDaysInMid);
            this.gbMidYear.Controls.Add(this.btnClearMid);
            this.gbMidYear.Controls.Add(this.lblEqualMid);
            this.gbMidYear.Controls.Add(this.btnCalcMid);
            this.gbMidYear.Controls.Add(this.lblMultMid);
            this.gbMidYear.Controls.Add(this.lblParensMid2);
            this.gbMidYear.Controls.Add(this.lblParensMid1);
            this.gbMidYear.Controls.Add(this.lblDivideMid);
            this.gbMidYear.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbMidYear.ForeColor = System.Drawing.Color.Blue;
            this.gbMidYear.Location = new System.Drawing.Point(13, 160);
            this.gbMidYear.Name = "gbMidYear";
            this.gbMidYear.Size = new System.Drawing.Size(889, 145);
            this.gbMidYear.TabIndex = 5;
            this.gbMidYear.TabStop = false;
            this.gbMidYear.Text = "State Formula for mid Year Salary";
            // 
            // txtTotalSalMid
            // 
            this.txtTotalSalMid.Enabled = false;
            this.txtTotalSalMid.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtTotalSalMid.Location = new System.Drawing.Point(774, 58);
            this.txtTotalSalMid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTotalSalMid.Name = "txtTotalSalMid";
            this.txtTotalSalMid.Size = new System.Drawing.Size(92, 29);
            this.txtTotalSalMid.TabIndex = 21;
            this.txtTotalSalMid.Text = "0.00";
            this.txtTotalSalMid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFullYearMid
            // 
            this.txtFullYearMid.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtFullYearMid.Location = new System.Drawing.Point(592, 58);
            this.txtFullYearMid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFullYearMid.Name = "txtFullYearMid";
            this.txtFullYearMid.Size = new System.Drawing.Size(92, 29);
            this.txtFullYearMid.TabIndex = 12;
            this.txtFullYearMid.Text = "0.00";
            this.txtFullYearMid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDaysInMid
            // 
            this.txtDaysInMid.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtDaysInMid.Location = new System.Drawing.Point(429, 58);
            this.txtDaysInMid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDaysInMid.Name = "txtDaysInMid";
            this.txtDaysInMid.Size = new System.Drawing.Size(62, 29);
            this.txtDaysInMid.TabIndex = 6;
            this.txtDaysInMid.Text = "0";
            this.txtDaysInMid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDaysWorkedMid
            // 
            this.txtDaysWorkedMid.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtDaysWorkedMid.Location = new System.Drawing.Point(276, 58);
            this.txtDaysWorkedMid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDaysWorkedMid.Name = "txtDaysWorkedMid";
            this.txtDaysWorkedMid.Size = new System.Drawing.Size(62, 29);
            this.txtDaysWorkedMid.TabIndex = 4;
            this.txtDaysWorkedMid.Text = "0";
            this.txtDaysWorkedMid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotSalMid
            // 
            this.lblTotSalMid.AutoSize = true;
            this.lblTotSalMid.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTotSalMid.Location = new System.Drawing.Point(766, 32);
            this.lblTotSalMid.Name = "lblTotSalMid";
            this.lblTotSalMid.Size = new System.Drawing.Size(100, 21);
            this.lblTotSalMid.TabIndex = 22;
            this.lblTotSalMid.Text = "Total Salary";
            // 
            // lblDaysWorkedMid
            // 
            this.lblDaysWorkedMid.AutoSize = true;
            this.lblDaysWorkedMid.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblDaysWorkedMid.Location = new System.Drawing.Point(248, 32);
            this.lblDaysWorkedMid.Name = "lblDaysWorkedMid";
            this.lblDaysWorkedMid.Size = new System.Drawing.Size(111, 21);
            this.lblDaysWorkedMid.TabIndex = 5;
            this.lblDaysWorkedMid.Text = "Days Worked";
            // 
            // lblFullYearSalMid
            // 
            this.lblFullYearSalMid.AutoSize = true;
            this.lblFullYearSalMid.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblFullYearSalMid.Location = new System.Drawing.Point(574, 32);
            this.lblFullYearSalMid.Name = "lblFullYearSalMid";
            this.lblFullYearSalMid.Size = new System.Drawing.Size(127, 21);
            this.lblFullYearSalMid.TabIndex = 13;
            this.lblFullYearSalMid.Text = "Full Year Salary";
            // 
            // lblDaysInMid
            // 
            this.lblDaysInMid.AutoSize = true;
            this.lblDaysInMid.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblDaysInMid.Location = new System.Drawing.Point(404, 32);
            this.lblDaysInMid.Name = "lblDaysInMid";
            this.lblDaysInMid.Size = new System.Drawing.Size(135, 21);
            this.lblDaysInMid.TabIndex = 7;
            this.lblDaysInMid.Text = "Days in Contract";
            // 
            // btnClearMid
            // 
            this.btnClearMid.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnClearMid.Location = new System.Drawing.Point(592, 95);
            this.btnClearMid.Name = "btnClearMid";
            this.btnClearMid.Size = new System.Drawing.Size(134, 34);
            this.btnClearMid.TabIndex = 23;
            this.btnClearMid.Text = "Clear";
            this.btnClearMid.UseVisualStyleBackColor = true;
            this.btnClearMid.Click += new System.EventHandler(this.btnClearMid_Click);
            // 
            // lblEqualMid
            // 
            this.lblEqualMid.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEqualMid.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblEqualMid.Location = new System.Drawing.Point(702, 48);
            this.lblEqualMid.Name = "lblEqualMid";
            this.lblEqualMid.Size = new System.Drawing.Size(33, 39);
            this.lblEqualMid.TabIndex = 20;
            this.lblEqualMid.Text = "=";
            // 
            // btnCalcMid
            // 
            this.btnCalcMid.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCalcMid.Location = new System.Drawing.Point(736, 95);
            this.btnCalcMid.Name = "btnCalcMid";
            this.btnCalcMid.Size = new System.Drawing.Size(130, 34);
            this.btnCalcMid.TabIndex = 19;
            this.btnCalcMid.Text = "Calculate";
            this.btnCalcMid.UseVisualStyleBackColor = true;
            this.btnCalcMid.Click += new System.EventHandler(this.btnCalcMid_Click);
            // 
            // lblMultMid
            // 
            this.lblMultMid.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultMid.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblMultMid.Location = new System.Drawing.Point(552, 48);
            this.lblMultMid.Name = "lblMultMid";
            this.lblMultMid.Size = new System.Drawing.Size(33, 39);
            this.lblMultMid.TabIndex = 11;
            this.lblMultMid.Text = "×";
            // 
            // lblParensMid2
            // 
            this.lblParensMid2.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParensMid2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblParensMid2.Location = new System.Drawing.Point(236, 48);
            this.lblParensMid2.Name = "lblParensMid2";
            this.lblParensMid2.Size = new System.Drawing.Size(33, 39);
            this.lblParensMid2.TabIndex = 10;
            this.lblParensMid2.Text = "(";
            // 
            // lblParensMid1
            // 
            this.lblParensMid1.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParensMid1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblParensMid1.Location = new System.Drawing.Point(519, 48);
            this.lblParensMid1.Name = "lblParensMid1";
            this.lblParensMid1.Size = new System.Drawing.Size(33, 39);
            this.lblParensMid1.TabIndex = 9;
            this.lblParensMid1.Text = ")";
            // 
            // lblDivideMid
            // 
            this.lblDivideMid.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDivideMid.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblDivideMid.Location = new System.Drawing.Point(365, 48);
            this.lblDivideMid.Name = "lblDivideMid";
            this.lblDivideMid.Size = new System.Drawing.Size(33, 39);
            this.lblDivideMid.TabIndex = 8;
            this.lblDivideMid.Text = "÷";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(908, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(139, 21);
            this.label8.TabIndex = 7;
            this.label8.Text = "Equation History";
            // 
            // gbFrac
            // 
            this.gbFrac.Controls.Add(this.label3);
            this.gbFrac.Controls.Add(this.txtLineSalaryFrac);
            this.gbFrac.Controls.Add(this.txtFrac);
            this.gbFrac.Controls.Add(this.txtFracSalary);
            this.gbFrac.Controls.Add(this.lblLineSalFrac);
            this.gbFrac.Controls.Add(this.lblFrac);
            this.gbFrac.Controls.Add(this.lblTotalSalFrac);
            this.gbFrac.Controls.Add(this.btnClearFrac);
            this.gbFrac.Controls.Add(this.lblEqualFrac);
            this.gbFrac.Controls.Add(this.btnCalcFrac);
            this.gbFrac.Controls.Add(this.lblMultFrac);
            this.gbFrac.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFrac.ForeColor = System.Drawing.Color.Blue;
            this.gbFrac.Location = new System.Drawing.Point(13, 454);
            this.gbFrac.Name = "gbFrac";
            this.gbFrac.Size = new System.Drawing.Size(889, 144);
            this.gbFrac.TabIndex = 8;
            this.gbFrac.TabStop = false;
            this.gbFrac.Text = "Fraction of Salary Equation";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(393, 21);
            this.label3.TabIndex = 24;
            this.label3.Text = "Tip:  make sure your percentages used come back to 1";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.label3, "(default)");
            // 
            // txtLineSalaryFrac
            // 
            this.txtLineSalaryFrac.Enabled = false;
            this.txtLineSalaryFrac.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtLineSalaryFrac.Location = new System.Drawing.Point(774, 57);
            this.txtLineSalaryFrac.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtLineSalaryFrac.Name = "txtLineSalaryFrac";
            this.txtLineSalaryFrac.Size = new System.Drawing.Size(92, 29);
            this.txtLineSalaryFrac.TabIndex = 21;
            this.txtLineSalaryFrac.Text = "0.00";
            this.txtLineSalaryFrac.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFrac
            // 
            this.txtFrac.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtFrac.Location = new System.Drawing.Point(592, 56);
            this.txtFrac.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFrac.Name = "txtFrac";
            this.txtFrac.Size = new System.Drawing.Size(92, 29);
            this.txtFrac.TabIndex = 12;
            this.txtFrac.Text = "0.000";
            this.txtFrac.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFracSalary
            // 
            this.txtFracSalary.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtFracSalary.Location = new System.Drawing.Point(429, 56);
            this.txtFracSalary.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFracSalary.Name = "txtFracSalary";
            this.txtFracSalary.Size = new System.Drawing.Size(96, 29);
            this.txtFracSalary.TabIndex = 6;
            this.txtFracSalary.Text = "0.00";
            this.txtFracSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLineSalFrac
            // 
            this.lblLineSalFrac.AutoSize = true;
            this.lblLineSalFrac.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblLineSalFrac.Location = new System.Drawing.Point(770, 31);
            this.lblLineSalFrac.Name = "lblLineSalFrac";
            this.lblLineSalFrac.Size = new System.Drawing.Size(94, 21);
            this.lblLineSalFrac.TabIndex = 22;
            this.lblLineSalFrac.Text = "Line Salary";
            // 
            // lblFrac
            // 
            this.lblFrac.AutoSize = true;
            this.lblFrac.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblFrac.Location = new System.Drawing.Point(578, 31);
            this.lblFrac.Name = "lblFrac";
            this.lblFrac.Size = new System.Drawing.Size(126, 21);
            this.lblFrac.TabIndex = 13;
            this.lblFrac.Text = "Fraction of Day";
            // 
            // lblTotalSalFrac
            // 
            this.lblTotalSalFrac.AutoSize = true;
            this.lblTotalSalFrac.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTotalSalFrac.Location = new System.Drawing.Point(425, 30);
            this.lblTotalSalFrac.Name = "lblTotalSalFrac";
            this.lblTotalSalFrac.Size = new System.Drawing.Size(100, 21);
            this.lblTotalSalFrac.TabIndex = 7;
            this.lblTotalSalFrac.Text = "Total Salary";
            // 
            // btnClearFrac
            // 
            this.btnClearFrac.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnClearFrac.Location = new System.Drawing.Point(592, 93);
            this.btnClearFrac.Name = "btnClearFrac";
            this.btnClearFrac.Size = new System.Drawing.Size(134, 34);
            this.btnClearFrac.TabIndex = 23;
            this.btnClearFrac.Text = "Clear";
            this.btnClearFrac.UseVisualStyleBackColor = true;
            this.btnClearFrac.Click += new System.EventHandler(this.btnClearFrac_Click);
            // 
            // lblEqualFrac
            // 
            this.lblEqualFrac.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEqualFrac.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblEqualFrac.Location = new System.Drawing.Point(702, 47);
            this.lblEqualFrac.Name = "lblEqualFrac";
            this.lblEqualFrac.Size = new System.Drawing.Size(33, 39);
            this.lblEqualFrac.TabIndex = 20;
            this.lblEqualFrac.Text = "=";
            // 
            // btnCalcFrac
            // 
            this.btnCalcFrac.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCalcFrac.Location = new System.Drawing.Point(736, 94);
            this.btnCalcFrac.Name = "btnCalcFrac";
            this.btnCalcFrac.Size = new System.Drawing.Size(130, 34);
            this.btnCalcFrac.TabIndex = 19;
            this.btnCalcFrac.Text = "Calculate";
            this.btnCalcFrac.UseVisualStyleBackColor = true;
            this.btnCalcFrac.Click += new System.EventHandler(this.btnCalcFrac_Click);
            // 
            // lblMultFrac
            // 
            this.lblMultFrac.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultFrac.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblMultFrac.Location = new System.Drawing.Point(544, 47);
            this.lblMultFrac.Name = "lblMultFrac";
            this.lblMultFrac.Size = new System.Drawing.Size(33, 39);
            this.lblMultFrac.TabIndex = 11;
            this.lblMultFrac.Text = "×";
            // 
            // txtHistory
            // 
            this.txtHistory.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHistory.Location = new System.Drawing.Point(912, 28);
            this.txtHistory.Multiline = true;
            this.txtHistory.Name = "txtHistory";
            this.txtHistory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHistory.Size = new System.Drawing.Size(303, 532);
            this.txtHistory.TabIndex = 9;
            this.c1ThemeController1.SetTheme(this.txtHistory, "(default)");
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(912, 566);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(303, 32);
            this.btnPrint.TabIndex = 10;
            this.btnPrint.Text = "Print History";
            this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(9, 635);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(354, 21);
            this.lblInfo.TabIndex = 11;
            this.lblInfo.Text = "Tip: Values are rounded to the 6th decimal place";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1ThemeController1.SetTheme(this.lblInfo, "(default)");
            // 
            // lblTotDockSalDock
            // 
            this.lblTotDockSalDock.AutoSize = true;
            this.lblTotDockSalDock.Location = new System.Drawing.Point(721, 25);
            this.lblTotDockSalDock.Name = "lblTotDockSalDock";
            this.lblTotDockSalDock.Size = new System.Drawing.Size(162, 21);
            this.lblTotDockSalDock.TabIndex = 22;
            this.lblTotDockSalDock.Text = "Total Docked Salary";
            this.c1ThemeController1.SetTheme(this.lblTotDockSalDock, "(default)");
            // 
            // lblDaysDock
            // 
            this.lblDaysDock.AutoSize = true;
            this.lblDaysDock.Location = new System.Drawing.Point(583, 25);
            this.lblDaysDock.Name = "lblDaysDock";
            this.lblDaysDock.Size = new System.Drawing.Size(109, 21);
            this.lblDaysDock.TabIndex = 13;
            this.lblDaysDock.Text = "Docked Days";
            this.c1ThemeController1.SetTheme(this.lblDaysDock, "(default)");
            // 
            // lblDaysInDock
            // 
            this.lblDaysInDock.AutoSize = true;
            this.lblDaysInDock.Location = new System.Drawing.Point(395, 25);
            this.lblDaysInDock.Name = "lblDaysInDock";
            this.lblDaysInDock.Size = new System.Drawing.Size(135, 21);
            this.lblDaysInDock.TabIndex = 7;
            this.lblDaysInDock.Text = "Days in Contract";
            this.c1ThemeController1.SetTheme(this.lblDaysInDock, "(default)");
            // 
            // btnLoad
            // 
            this.btnLoad.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoad.Location = new System.Drawing.Point(1064, 624);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(151, 32);
            this.btnLoad.TabIndex = 13;
            this.btnLoad.Text = "Load History";
            this.c1ThemeController1.SetTheme(this.btnLoad, "(default)");
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Visible = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(912, 624);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(146, 32);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Save History";
            this.c1ThemeController1.SetTheme(this.btnSave, "(default)");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeeName.Location = new System.Drawing.Point(912, 600);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Size = new System.Drawing.Size(303, 21);
            this.lblEmployeeName.TabIndex = 15;
            this.lblEmployeeName.Text = "Employee:";
            this.lblEmployeeName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblEmployeeName, "(default)");
            this.lblEmployeeName.Visible = false;
            // 
            // gbDocked
            // 
            this.gbDocked.Controls.Add(this.txtTotDockSal);
            this.gbDocked.Controls.Add(this.txtDockDays);
            this.gbDocked.Controls.Add(this.txtDaysInDock);
            this.gbDocked.Controls.Add(this.txtTotSalDock);
            this.gbDocked.Controls.Add(this.lblTotDockSalDock);
            this.gbDocked.Controls.Add(this.lblTotSalDock);
            this.gbDocked.Controls.Add(this.lblDaysDock);
            this.gbDocked.Controls.Add(this.lblDaysInDock);
            this.gbDocked.Controls.Add(this.btnClearDock);
            this.gbDocked.Controls.Add(this.lblEqualDock);
            this.gbDocked.Controls.Add(this.btnCalcDock);
            this.gbDocked.Controls.Add(this.lblMultDock);
            this.gbDocked.Controls.Add(this.lblParensDock);
            this.gbDocked.Controls.Add(this.lblParensDock2);
            this.gbDocked.Controls.Add(this.lblDivideDock);
            this.gbDocked.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDocked.ForeColor = System.Drawing.Color.Blue;
            this.gbDocked.Location = new System.Drawing.Point(13, 311);
            this.gbDocked.Name = "gbDocked";
            this.gbDocked.Size = new System.Drawing.Size(889, 137);
            this.gbDocked.TabIndex = 12;
            this.gbDocked.TabStop = false;
            this.gbDocked.Text = "Docked Salary Total";
            // 
            // txtTotDockSal
            // 
            this.txtTotDockSal.Enabled = false;
            this.txtTotDockSal.Location = new System.Drawing.Point(774, 51);
            this.txtTotDockSal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTotDockSal.Name = "txtTotDockSal";
            this.txtTotDockSal.Size = new System.Drawing.Size(92, 29);
            this.txtTotDockSal.TabIndex = 21;
            this.txtTotDockSal.Text = "0.00";
            this.txtTotDockSal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDockDays
            // 
            this.txtDockDays.Location = new System.Drawing.Point(592, 51);
            this.txtDockDays.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDockDays.Name = "txtDockDays";
            this.txtDockDays.Size = new System.Drawing.Size(92, 29);
            this.txtDockDays.TabIndex = 52;
            this.txtDockDays.Text = "0.00";
            this.txtDockDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDaysInDock
            // 
            this.txtDaysInDock.Location = new System.Drawing.Point(429, 51);
            this.txtDaysInDock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDaysInDock.Name = "txtDaysInDock";
            this.txtDaysInDock.Size = new System.Drawing.Size(62, 29);
            this.txtDaysInDock.TabIndex = 51;
            this.txtDaysInDock.Text = "0";
            this.txtDaysInDock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTotSalDock
            // 
            this.txtTotSalDock.Location = new System.Drawing.Point(255, 51);
            this.txtTotSalDock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTotSalDock.Name = "txtTotSalDock";
            this.txtTotSalDock.Size = new System.Drawing.Size(95, 29);
            this.txtTotSalDock.TabIndex = 50;
            this.txtTotSalDock.Text = "0.00";
            this.txtTotSalDock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotSalDock
            // 
            this.lblTotSalDock.AutoSize = true;
            this.lblTotSalDock.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTotSalDock.Location = new System.Drawing.Point(254, 25);
            this.lblTotSalDock.Name = "lblTotSalDock";
            this.lblTotSalDock.Size = new System.Drawing.Size(100, 21);
            this.lblTotSalDock.TabIndex = 5;
            this.lblTotSalDock.Text = "Total Salary";
            // 
            // btnClearDock
            // 
            this.btnClearDock.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnClearDock.Location = new System.Drawing.Point(592, 88);
            this.btnClearDock.Name = "btnClearDock";
            this.btnClearDock.Size = new System.Drawing.Size(134, 34);
            this.btnClearDock.TabIndex = 24;
            this.btnClearDock.Text = "Clear";
            this.btnClearDock.UseVisualStyleBackColor = true;
            this.btnClearDock.Click += new System.EventHandler(this.btnClearDock_Click);
            // 
            // lblEqualDock
            // 
            this.lblEqualDock.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEqualDock.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblEqualDock.Location = new System.Drawing.Point(702, 41);
            this.lblEqualDock.Name = "lblEqualDock";
            this.lblEqualDock.Size = new System.Drawing.Size(33, 39);
            this.lblEqualDock.TabIndex = 20;
            this.lblEqualDock.Text = "=";
            // 
            // btnCalcDock
            // 
            this.btnCalcDock.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCalcDock.Location = new System.Drawing.Point(732, 88);
            this.btnCalcDock.Name = "btnCalcDock";
            this.btnCalcDock.Size = new System.Drawing.Size(134, 34);
            this.btnCalcDock.TabIndex = 19;
            this.btnCalcDock.Text = "Calculate";
            this.btnCalcDock.UseVisualStyleBackColor = true;
            this.btnCalcDock.Click += new System.EventHandler(this.btnCalcDock_Click);
            // 
            // lblMultDock
            // 
            this.lblMultDock.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultDock.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblMultDock.Location = new System.Drawing.Point(552, 41);
            this.lblMultDock.Name = "lblMultDock";
            this.lblMultDock.Size = new System.Drawing.Size(33, 39);
            this.lblMultDock.TabIndex = 11;
            this.lblMultDock.Text = "×";
            // 
            // lblParensDock
            // 
            this.lblParensDock.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParensDock.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblParensDock.Location = new System.Drawing.Point(215, 41);
            this.lblParensDock.Name = "lblParensDock";
            this.lblParensDock.Size = new System.Drawing.Size(33, 39);
            this.lblParensDock.TabIndex = 10;
            this.lblParensDock.Text = "(";
            // 
            // lblParensDock2
            // 
            this.lblParensDock2.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParensDock2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblParensDock2.Location = new System.Drawing.Point(513, 41);
            this.lblParensDock2.Name = "lblParensDock2";
            this.lblParensDock2.Size = new System.Drawing.Size(33, 39);
            this.lblParensDock2.TabIndex = 9;
            this.lblParensDock2.Text = ")";
            // 
            // lblDivideDock
            // 
            this.lblDivideDock.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDivideDock.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblDivideDock.Location = new System.Drawing.Point(365, 41);
            this.lblDivideDock.Name = "lblDivideDock";
            this.lblDivideDock.Size = new System.Drawing.Size(33, 39);
            this.lblDivideDock.TabIndex = 8;
            this.lblDivideDock.Text = "÷";
            // 
            // StateEquationCalculatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1227, 664);
            this.Controls.Add(this.lblEmployeeName);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.gbDocked);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.txtHistory);
            this.Controls.Add(this.gbFrac);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.gbMidYear);
            this.Controls.Add(this.gbSalaryEquation);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "StateEquationCalculatorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Salary Calculator(State Equation)";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.StateEquationCalculatorForm_Load);
            this.gbSalaryEquation.ResumeLayout(false);
            this.gbSalaryEquation.PerformLayout();
            this.gbMidYear.ResumeLayout(false);
            this.gbMidYear.PerformLayout();
            this.gbFrac.ResumeLayout(false);
            this.gbFrac.PerformLayout();
            this.gbDocked.ResumeLayout(false);
            this.gbDocked.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbSalaryEquation;
        private System.Windows.Forms.Label lblFinalPayment;
        private System.Windows.Forms.TextBox txtFinalPayment;
        private System.Windows.Forms.Label lblEqualFinal;
        private System.Windows.Forms.Button btnCalcFinalPayment;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSalaryPaidFinal;
        private System.Windows.Forms.Label lblMinusFinal;
        private System.Windows.Forms.Label lblParensFinal4;
        private System.Windows.Forms.Label lblParensFinal1;
        private System.Windows.Forms.TextBox txtSalaryFinal;
        private System.Windows.Forms.Label lblMultipleFinal;
        private System.Windows.Forms.Label lblParensFinal3;
        private System.Windows.Forms.Label lblParensFinal2;
        private System.Windows.Forms.Label lblDivisionFinal1;
        private System.Windows.Forms.TextBox txtDaysInFinal;
        private System.Windows.Forms.TextBox txtDaysWorkedFinal;
        private System.Windows.Forms.Button btnClearFinal;
        private System.Windows.Forms.GroupBox gbMidYear;
        private System.Windows.Forms.Button btnClearMid;
        private System.Windows.Forms.Label lblTotSalMid;
        private System.Windows.Forms.TextBox txtTotalSalMid;
        private System.Windows.Forms.Label lblEqualMid;
        private System.Windows.Forms.Button btnCalcMid;
        private System.Windows.Forms.Label lblDaysWorkedMid;
        private System.Windows.Forms.Label lblFullYearSalMid;
        private System.Windows.Forms.Label lblDaysInMid;
        private System.Windows.Forms.TextBox txtFullYearMid;
        private System.Windows.Forms.Label lblMultMid;
        private System.Windows.Forms.Label lblParensMid2;
        private System.Windows.Forms.Label lblParensMid1;
        private System.Windows.Forms.Label lblDivideMid;
        private System.Windows.Forms.TextBox txtDaysInMid;
        private System.Windows.Forms.TextBox txtDaysWorkedMid;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox gbFrac;
        private System.Windows.Forms.Button btnClearFrac;
        private System.Windows.Forms.Label lblLineSalFrac;
        private System.Windows.Forms.TextBox txtLineSalaryFrac;
        private System.Windows.Forms.Label lblEqualFrac;
        private System.Windows.Forms.Button btnCalcFrac;
        private System.Windows.Forms.Label lblFrac;
        private System.Windows.Forms.Label lblTotalSalFrac;
        private System.Windows.Forms.TextBox txtFrac;
        private System.Windows.Forms.Label lblMultFrac;
        private System.Windows.Forms.TextBox txtFracSalary;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.TextBox txtHistory;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.GroupBox gbDocked;
        private System.Windows.Forms.TextBox txtTotDockSal;
        private System.Windows.Forms.TextBox txtDockDays;
        private System.Windows.Forms.TextBox txtDaysInDock;
        private System.Windows.Forms.TextBox txtTotSalDock;
        private System.Windows.Forms.Label lblTotDockSalDock;
        private System.Windows.Forms.Label lblTotSalDock;
        private System.Windows.Forms.Label lblDaysDock;
        private System.Windows.Forms.Label lblDaysInDock;
        private System.Windows.Forms.Button btnClearDock;
        private System.Windows.Forms.Label lblEqualDock;
        private System.Windows.Forms.Button btnCalcDock;
        private System.Windows.Forms.Label lblMultDock;
        private System.Windows.Forms.Label lblParensDock;
        private System.Windows.Forms.Label lblParensDock2;
        private System.Windows.Forms.Label lblDivideDock;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblEmployeeName;
    }
}
