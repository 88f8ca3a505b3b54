using System;
using System.Drawing;
using System.Windows.Forms;

namespace TrendsReqConvert.Forms
{
    partial class FrmEditRequest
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditRequest));
            BtnSave = new Button();
            BtnAddLine = new Button();
            BtnAddNew = new Button();
            BtnPrint = new Button();
            BtnShipping = new Button();
            BtnDelete = new Button();
            CtxDelete = new ContextMenuStrip(components);
            CtxDeleteRequisition = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            CtxDeleteRequisitionItem = new ToolStripMenuItem();
            BtnCancel = new Button();
            cboFisyr = new ComboBox();
            cboFund = new ComboBox();
            cboPOTypes = new ComboBox();
            cboInventory = new ComboBox();
            CboApprover = new ComboBox();
            txtNumber = new TextBox();
            DtpIssued = new DateTimePicker();
            cboStatus = new ComboBox();
            txtDescription = new TextBox();
            LblInventory = new Label();
            LblPOType = new Label();
            LblFund = new Label();
            LblYear = new Label();
            LblStatus = new Label();
            LblIssued = new Label();
            LblNumber = new Label();
            LblDescription = new Label();
            c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            label13 = new Label();
            label14 = new Label();
            cboBillTo = new ComboBox();
            LblBillTo = new Label();
            tabPage1 = new TabPage();
            PanelWrkFlow = new Panel();
            TxtWrkBalance = new TextBox();
            txtCodeBalance = new TextBox();
            LblWrkChkIssued = new Label();
            LblWrkPOIssued = new Label();
            TxtWrkCheck = new TextBox();
            TxtWrkPO = new TextBox();
            label1 = new Label();
            cboWrkChecks = new ComboBox();
            ChkWrkCheckIssued = new CheckBox();
            ChkWrkPOApproved = new CheckBox();
            LblWrk2 = new Label();
            LblWrkPO = new Label();
            LblWrkWarrant = new Label();
            LblWrkBalance = new Label();
            lblCodeBalance = new Label();
            label17 = new Label();
            TxtWrkSubmitterBalance = new TextBox();
            label2 = new Label();
            TxtWrkBudgetBalance = new TextBox();
            GrpItem = new GroupBox();
            label20 = new Label();
            accountControl1 = new CYBELIO.Winforms.Controls.AccountCode.AccountControl();
            txtMonthly = new TextBox();
            txtQuantity = new TextBox();
            txtAmount = new TextBox();
            txtUnitP = new TextBox();
            label19 = new Label();
            txtRemarks = new TextBox();
            label11 = new Label();
            label8 = new Label();
            label10 = new Label();
            label9 = new Label();
            GrpDetails = new GroupBox();
            GridDetail = new C1.Win.C1FlexGrid.C1FlexGrid();
            GrpBilling = new GroupBox();
            label15 = new Label();
            label12 = new Label();
            label7 = new Label();
            txtVendAttention = new TextBox();
            txtAttention = new TextBox();
            cboShipping = new ComboBox();
            BtnExit = new Button();
            BtnFocus = new Button();
            label3 = new Label();
            label4 = new Label();
            tabPage3 = new TabPage();
            c1FlexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
            label5 = new Label();
            label6 = new Label();
            LblVendor = new Label();
            GrpComments = new GroupBox();
            txtComments = new TextBox();
            label16 = new Label();
            label18 = new Label();
            vendorControl1 = new CYBELIO.Winforms.Controls.VendorSelect.VendorControl();
            GridReviewer = new C1.Win.C1FlexGrid.C1FlexGrid();
            panel1 = new Panel();
            BtnComment = new Button();
            LblAsterisk05 = new Label();
            LblAsterisk11 = new Label();
            LblAsterisk10 = new Label();
            LblAsterisk02 = new Label();
            LblAsterisk01 = new Label();
            LblAsterisk04 = new Label();
            LblAsterisk03 = new Label();
            groupBox1 = new GroupBox();
            button2 = new Button();
            textBox2 = new TextBox();
            CtxOptions = new ContextMenuStrip(components);
            CtxOptDisplayAll = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            CtxOptComments = new ToolStripMenuItem();
            CtxOptAdjustBudget = new ToolStripMenuItem();
            CtxOptViewPurchaseDetail = new ToolStripMenuItem();
            CtxOptImportBlankets = new ToolStripMenuItem();
            CtxPrint = new ContextMenuStrip(components);
            CtxPrintRequisition = new ToolStripMenuItem();
            CtxPrintPurchaseOrder = new ToolStripMenuItem();
            CtxPrintRequisitionDetail = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            CtxPrintBudgetSummary = new ToolStripMenuItem();
            CtxPrintBudgetDetail = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripSeparator();
            CtxPrintPrimLevelBudget = new ToolStripMenuItem();
            CtxPrintSecdLevelBudget = new ToolStripMenuItem();
            tabControl1 = new TabControl();
            toolTip1 = new ToolTip(components);
            CtxDelete.SuspendLayout();
            PanelWrkFlow.SuspendLayout();
            GrpItem.SuspendLayout();
            GrpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridDetail).BeginInit();
            GrpBilling.SuspendLayout();
            tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)c1FlexGrid1).BeginInit();
            GrpComments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridReviewer).BeginInit();
            panel1.SuspendLayout();
            groupBox1.SuspendLayout();
            CtxOptions.SuspendLayout();
            CtxPrint.SuspendLayout();
            tabControl1.SuspendLayout();
            SuspendLayout();
            // 
            // BtnSave
            // 
            BtnSave.Location = new Point(3, 80);
            BtnSave.Margin = new Padding(3, 4, 3, 4);
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new Size(128, 41);
            BtnSave.TabIndex = 50;
            BtnSave.Text = "Save";
            c1ThemeController1.SetTheme(BtnSave, "(default)");
            BtnSave.UseVisualStyleBackColor = true;
            BtnSave.Click += BtnSave_Click;
            // 
            // BtnAddLine
            // 
            BtnAddLine.Location = new Point(3, 19);
            BtnAddLine.Margin = new Padding(3, 4, 3, 4);
            BtnAddLine.Name = "BtnAddLine";
            BtnAddLine.Size = new Size(128, 41);
            BtnAddLine.TabIndex = 5;
            BtnAddLine.TabStop = false;
            BtnAddLine.Text = "Add New Line";
            c1ThemeController1.SetTheme(BtnAddLine, "(default)");
            BtnAddLine.UseVisualStyleBackColor = true;
            BtnAddLine.Click += BtnAddLine_Click;
            // 
            // BtnAddNew
            // 
            BtnAddNew.Location = new Point(1206, 593);
            BtnAddNew.Margin = new Padding(3, 4, 3, 4);
            BtnAddNew.Name = "BtnAddNew";
            BtnAddNew.Size = new Size(119, 41);
            BtnAddNew.TabIndex = 7;
            BtnAddNew.TabStop = false;
            BtnAddNew.Text = "Add New";
            c1ThemeController1.SetTheme(BtnAddNew, "(default)");
            BtnAddNew.UseVisualStyleBackColor = true;
            BtnAddNew.Click += BtnAddNew_Click;
            // 
            // BtnPrint
            // 
            BtnPrint.Location = new Point(137, 19);
            BtnPrint.Margin = new Padding(3, 4, 3, 4);
            BtnPrint.Name = "BtnPrint";
            BtnPrint.Size = new Size(128, 41);
            BtnPrint.TabIndex = 8;
            BtnPrint.TabStop = false;
            BtnPrint.Text = "Print";
            c1ThemeController1.SetTheme(BtnPrint, "(default)");
            BtnPrint.UseVisualStyleBackColor = true;
            BtnPrint.Click += BtnPrint_Click;
            // 
            // BtnShipping
            // 
            BtnShipping.Location = new Point(137, 140);
            BtnShipping.Margin = new Padding(3, 4, 3, 4);
            BtnShipping.Name = "BtnShipping";
            BtnShipping.Size = new Size(128, 41);
            BtnShipping.TabIndex = 9;
            BtnShipping.TabStop = false;
            BtnShipping.Text = "Billing";
            c1ThemeController1.SetTheme(BtnShipping, "(default)");
            BtnShipping.UseVisualStyleBackColor = true;
            BtnShipping.Click += BtnShipping_Click;
            // 
            // BtnDelete
            // 
            BtnDelete.ContextMenuStrip = CtxDelete;
            BtnDelete.Location = new Point(137, 80);
            BtnDelete.Margin = new Padding(3, 4, 3, 4);
            BtnDelete.Name = "BtnDelete";
            BtnDelete.Size = new Size(128, 41);
            BtnDelete.TabIndex = 10;
            BtnDelete.TabStop = false;
            BtnDelete.Text = "Delete";
            c1ThemeController1.SetTheme(BtnDelete, "(default)");
            BtnDelete.UseVisualStyleBackColor = true;
            BtnDelete.Click += BtnDelete_Click;
            // 
            // CtxDelete
            // 
            CtxDelete.Items.AddRange(new ToolStripItem[] { CtxDeleteRequisition, toolStripMenuItem1, CtxDeleteRequisitionItem });
            CtxDelete.Name = "CtxDelete";
            CtxDelete.Size = new Size(181, 54);
            CtxDelete.Opening += CtxDelete_Opening;
            // 
            // CtxDeleteRequisition
            // 
            CtxDeleteRequisition.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CtxDeleteRequisition.Name = "CtxDeleteRequisition";
            CtxDeleteRequisition.Size = new Size(180, 22);
            CtxDeleteRequisition.Text = "Delete Requisition";
            CtxDeleteRequisition.Click += CtxDeleteRequisition_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(177, 6);
            // 
            // CtxDeleteRequisitionItem
            // 
            CtxDeleteRequisitionItem.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            CtxDeleteRequisitionItem.Name = "CtxDeleteRequisitionItem";
            CtxDeleteRequisitionItem.Size = new Size(180, 22);
            CtxDeleteRequisitionItem.Text = "Delete Item";
            CtxDeleteRequisitionItem.Click += CtxDeleteRequisitionItem_Click;
            // 
            // BtnCancel
            // 
            BtnCancel.Location = new Point(14, 155);
            BtnCancel.Margin = new Padding(3, 4, 3, 4);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new Size(128, 41);
            BtnCancel.TabIndex = 11;
            BtnCancel.TabStop = false;
            BtnCancel.Text = "Cancel";
            c1ThemeController1.SetTheme(BtnCancel, "(default)");
            BtnCancel.UseVisualStyleBackColor = true;
            BtnCancel.Visible = false;
            BtnCancel.Click += BtnCancel_Click;
            // 
            // cboFisyr
            // 
            cboFisyr.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFisyr.Enabled = false;
            cboFisyr.FlatStyle = FlatStyle.Flat;
            cboFisyr.FormattingEnabled = true;
            cboFisyr.Location = new Point(279, 21);
            cboFisyr.Margin = new Padding(3, 4, 3, 4);
            cboFisyr.Name = "cboFisyr";
            cboFisyr.Size = new Size(111, 28);
            cboFisyr.TabIndex = 0;
            cboFisyr.TabStop = false;
            c1ThemeController1.SetTheme(cboFisyr, "(default)");
            cboFisyr.KeyUp += ComboBox_KeyUp;
            // 
            // cboFund
            // 
            cboFund.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFund.Enabled = false;
            cboFund.FlatStyle = FlatStyle.Flat;
            cboFund.FormattingEnabled = true;
            cboFund.Location = new Point(401, 21);
            cboFund.Margin = new Padding(3, 4, 3, 4);
            cboFund.Name = "cboFund";
            cboFund.Size = new Size(284, 28);
            cboFund.TabIndex = 1;
            cboFund.TabStop = false;
            c1ThemeController1.SetTheme(cboFund, "(default)");
            cboFund.KeyUp += ComboBox_KeyUp;
            // 
            // cboPOTypes
            // 
            cboPOTypes.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPOTypes.FlatStyle = FlatStyle.Flat;
            cboPOTypes.FormattingEnabled = true;
            cboPOTypes.Location = new Point(600, 71);
            cboPOTypes.Margin = new Padding(3, 4, 3, 4);
            cboPOTypes.Name = "cboPOTypes";
            cboPOTypes.Size = new Size(85, 28);
            cboPOTypes.TabIndex = 5;
            cboPOTypes.TabStop = false;
            c1ThemeController1.SetTheme(cboPOTypes, "(default)");
            // 
            // cboInventory
            // 
            cboInventory.DropDownStyle = ComboBoxStyle.DropDownList;
            cboInventory.FlatStyle = FlatStyle.Flat;
            cboInventory.FormattingEnabled = true;
            cboInventory.Location = new Point(616, 418);
            cboInventory.Margin = new Padding(3, 4, 3, 4);
            cboInventory.Name = "cboInventory";
            cboInventory.Size = new Size(71, 28);
            cboInventory.TabIndex = 49;
            cboInventory.TabStop = false;
            c1ThemeController1.SetTheme(cboInventory, "(default)");
            // 
            // CboApprover
            // 
            CboApprover.DropDownStyle = ComboBoxStyle.DropDownList;
            CboApprover.FlatStyle = FlatStyle.Flat;
            CboApprover.FormattingEnabled = true;
            CboApprover.Location = new Point(703, 21);
            CboApprover.Margin = new Padding(3, 4, 3, 4);
            CboApprover.Name = "CboApprover";
            CboApprover.Size = new Size(321, 28);
            CboApprover.TabIndex = 16;
            CboApprover.TabStop = false;
            c1ThemeController1.SetTheme(CboApprover, "(default)");
            // 
            // txtNumber
            // 
            txtNumber.Location = new Point(279, 71);
            txtNumber.Margin = new Padding(3, 4, 3, 4);
            txtNumber.MaxLength = 5;
            txtNumber.Name = "txtNumber";
            txtNumber.ReadOnly = true;
            txtNumber.Size = new Size(111, 27);
            txtNumber.TabIndex = 2;
            txtNumber.TabStop = false;
            txtNumber.Text = "0";
            txtNumber.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtNumber, "(default)");
            txtNumber.Enter += txtNumber_Enter;
            txtNumber.KeyPress += txtNumber_KeyPress;
            txtNumber.KeyUp += txtNumber_KeyUp;
            txtNumber.Leave += txtNumber_Leave;
            // 
            // DtpIssued
            // 
            DtpIssued.CustomFormat = "MMM-dd-yyyy";
            DtpIssued.Format = DateTimePickerFormat.Custom;
            DtpIssued.Location = new Point(401, 71);
            DtpIssued.Margin = new Padding(3, 4, 3, 4);
            DtpIssued.MaxDate = new DateTime(2099, 12, 31, 0, 0, 0, 0);
            DtpIssued.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            DtpIssued.Name = "DtpIssued";
            DtpIssued.Size = new Size(193, 27);
            DtpIssued.TabIndex = 4;
            DtpIssued.TabStop = false;
            // 
            // cboStatus
            // 
            cboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStatus.FlatStyle = FlatStyle.Flat;
            cboStatus.FormattingEnabled = true;
            cboStatus.Location = new Point(535, 418);
            cboStatus.Margin = new Padding(3, 4, 3, 4);
            cboStatus.Name = "cboStatus";
            cboStatus.Size = new Size(75, 28);
            cboStatus.TabIndex = 7;
            cboStatus.TabStop = false;
            c1ThemeController1.SetTheme(cboStatus, "(default)");
            // 
            // txtDescription
            // 
            txtDescription.Location = new Point(277, 180);
            txtDescription.Margin = new Padding(3, 4, 3, 4);
            txtDescription.MaxLength = 125;
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new Size(410, 27);
            txtDescription.TabIndex = 10;
            txtDescription.Text = "Description";
            c1ThemeController1.SetTheme(txtDescription, "(default)");
            txtDescription.Enter += txtDescription_Enter;
            txtDescription.KeyPress += txtDescription_KeyPress;
            txtDescription.KeyUp += txtDescription_KeyUp;
            txtDescription.Leave += txtDescription_Leave;
            txtDescription.PreviewKeyDown += TextHandle_PreviewKeyDown;
            // 
            // LblInventory
            // 
            LblInventory.AutoSize = true;
            LblInventory.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblInventory.Location = new Point(613, 396);
            LblInventory.Name = "LblInventory";
            LblInventory.Size = new Size(73, 20);
            LblInventory.TabIndex = 27;
            LblInventory.Text = "Inventory:";
            c1ThemeController1.SetTheme(LblInventory, "(default)");
            // 
            // LblPOType
            // 
            LblPOType.AutoSize = true;
            LblPOType.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblPOType.Location = new Point(616, 51);
            LblPOType.Name = "LblPOType";
            LblPOType.Size = new Size(43, 20);
            LblPOType.TabIndex = 28;
            LblPOType.Text = "Type:";
            c1ThemeController1.SetTheme(LblPOType, "(default)");
            // 
            // LblFund
            // 
            LblFund.AutoSize = true;
            LblFund.Location = new Point(418, 1);
            LblFund.Name = "LblFund";
            LblFund.Size = new Size(44, 20);
            LblFund.TabIndex = 29;
            LblFund.Text = "Fund:";
            c1ThemeController1.SetTheme(LblFund, "(default)");
            // 
            // LblYear
            // 
            LblYear.AutoSize = true;
            LblYear.Location = new Point(297, 1);
            LblYear.Name = "LblYear";
            LblYear.Size = new Size(40, 20);
            LblYear.TabIndex = 30;
            LblYear.Text = "Year:";
            c1ThemeController1.SetTheme(LblYear, "(default)");
            // 
            // LblStatus
            // 
            LblStatus.AutoSize = true;
            LblStatus.Location = new Point(531, 396);
            LblStatus.Name = "LblStatus";
            LblStatus.Size = new Size(52, 20);
            LblStatus.TabIndex = 31;
            LblStatus.Text = "Status:";
            c1ThemeController1.SetTheme(LblStatus, "(default)");
            // 
            // LblIssued
            // 
            LblIssued.AutoSize = true;
            LblIssued.Location = new Point(396, 52);
            LblIssued.Name = "LblIssued";
            LblIssued.Size = new Size(53, 20);
            LblIssued.TabIndex = 32;
            LblIssued.Text = "Issued:";
            c1ThemeController1.SetTheme(LblIssued, "(default)");
            // 
            // LblNumber
            // 
            LblNumber.AutoSize = true;
            LblNumber.Location = new Point(274, 52);
            LblNumber.Name = "LblNumber";
            LblNumber.Size = new Size(66, 20);
            LblNumber.TabIndex = 33;
            LblNumber.Text = "Number:";
            c1ThemeController1.SetTheme(LblNumber, "(default)");
            // 
            // LblDescription
            // 
            LblDescription.AutoSize = true;
            LblDescription.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblDescription.Location = new Point(295, 160);
            LblDescription.Name = "LblDescription";
            LblDescription.Size = new Size(143, 20);
            LblDescription.TabIndex = 34;
            LblDescription.Text = "General Description:";
            c1ThemeController1.SetTheme(LblDescription, "(default)");
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label13.Location = new Point(1123, 16);
            label13.Name = "label13";
            label13.Size = new Size(64, 20);
            label13.TabIndex = 41;
            label13.Text = "State = ";
            c1ThemeController1.SetTheme(label13, "(default)");
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label14.Location = new Point(1123, 40);
            label14.Name = "label14";
            label14.Size = new Size(68, 20);
            label14.TabIndex = 44;
            label14.Text = "Mode = ";
            c1ThemeController1.SetTheme(label14, "(default)");
            // 
            // cboBillTo
            // 
            cboBillTo.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBillTo.FlatStyle = FlatStyle.Flat;
            cboBillTo.FormattingEnabled = true;
            cboBillTo.Location = new Point(167, 93);
            cboBillTo.Margin = new Padding(3, 4, 3, 4);
            cboBillTo.Name = "cboBillTo";
            cboBillTo.Size = new Size(196, 28);
            cboBillTo.TabIndex = 70;
            cboBillTo.TabStop = false;
            c1ThemeController1.SetTheme(cboBillTo, "(default)");
            // 
            // LblBillTo
            // 
            LblBillTo.AutoSize = true;
            LblBillTo.Location = new Point(87, 52);
            LblBillTo.Name = "LblBillTo";
            LblBillTo.Size = new Size(61, 20);
            LblBillTo.TabIndex = 46;
            LblBillTo.Text = "Ship To:";
            c1ThemeController1.SetTheme(LblBillTo, "(default)");
            // 
            // tabPage1
            // 
            tabPage1.Location = new Point(4, 29);
            tabPage1.Margin = new Padding(3, 4, 3, 4);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3, 4, 3, 4);
            tabPage1.Size = new Size(317, 275);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Process";
            c1ThemeController1.SetTheme(tabPage1, "(default)");
            // 
            // PanelWrkFlow
            // 
            PanelWrkFlow.Controls.Add(TxtWrkBalance);
            PanelWrkFlow.Controls.Add(txtCodeBalance);
            PanelWrkFlow.Controls.Add(LblWrkChkIssued);
            PanelWrkFlow.Controls.Add(LblWrkPOIssued);
            PanelWrkFlow.Controls.Add(TxtWrkCheck);
            PanelWrkFlow.Controls.Add(TxtWrkPO);
            PanelWrkFlow.Controls.Add(label1);
            PanelWrkFlow.Controls.Add(cboWrkChecks);
            PanelWrkFlow.Controls.Add(ChkWrkCheckIssued);
            PanelWrkFlow.Controls.Add(ChkWrkPOApproved);
            PanelWrkFlow.Controls.Add(LblWrk2);
            PanelWrkFlow.Controls.Add(LblWrkPO);
            PanelWrkFlow.Controls.Add(LblWrkWarrant);
            PanelWrkFlow.Controls.Add(LblWrkBalance);
            PanelWrkFlow.Controls.Add(lblCodeBalance);
            PanelWrkFlow.Location = new Point(8, 19);
            PanelWrkFlow.Margin = new Padding(3, 4, 3, 4);
            PanelWrkFlow.Name = "PanelWrkFlow";
            PanelWrkFlow.Size = new Size(303, 212);
            PanelWrkFlow.TabIndex = 0;
            c1ThemeController1.SetTheme(PanelWrkFlow, "(default)");
            // 
            // TxtWrkBalance
            // 
            TxtWrkBalance.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtWrkBalance.Location = new Point(12, 173);
            TxtWrkBalance.Margin = new Padding(3, 4, 3, 4);
            TxtWrkBalance.Name = "TxtWrkBalance";
            TxtWrkBalance.ReadOnly = true;
            TxtWrkBalance.Size = new Size(136, 27);
            TxtWrkBalance.TabIndex = 61;
            TxtWrkBalance.TabStop = false;
            TxtWrkBalance.Text = "$4300.00";
            TxtWrkBalance.TextAlign = HorizontalAlignment.Right;
            c1ThemeController1.SetTheme(TxtWrkBalance, "(default)");
            // 
            // txtCodeBalance
            // 
            txtCodeBalance.Location = new Point(162, 173);
            txtCodeBalance.MaxLength = 125;
            txtCodeBalance.Name = "txtCodeBalance";
            txtCodeBalance.ReadOnly = true;
            txtCodeBalance.Size = new Size(130, 27);
            txtCodeBalance.TabIndex = 106;
            txtCodeBalance.TabStop = false;
            txtCodeBalance.TextAlign = HorizontalAlignment.Right;
            c1ThemeController1.SetTheme(txtCodeBalance, "(default)");
            // 
            // LblWrkChkIssued
            // 
            LblWrkChkIssued.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblWrkChkIssued.Location = new Point(210, 114);
            LblWrkChkIssued.Name = "LblWrkChkIssued";
            LblWrkChkIssued.Size = new Size(88, 16);
            LblWrkChkIssued.TabIndex = 60;
            LblWrkChkIssued.Text = "26 Mar, 2022";
            LblWrkChkIssued.TextAlign = ContentAlignment.MiddleRight;
            c1ThemeController1.SetTheme(LblWrkChkIssued, "(default)");
            // 
            // LblWrkPOIssued
            // 
            LblWrkPOIssued.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblWrkPOIssued.Location = new Point(210, 41);
            LblWrkPOIssued.Name = "LblWrkPOIssued";
            LblWrkPOIssued.Size = new Size(88, 16);
            LblWrkPOIssued.TabIndex = 59;
            LblWrkPOIssued.Text = "16 Nov, 2022";
            LblWrkPOIssued.TextAlign = ContentAlignment.MiddleRight;
            c1ThemeController1.SetTheme(LblWrkPOIssued, "(default)");
            // 
            // TxtWrkCheck
            // 
            TxtWrkCheck.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtWrkCheck.Location = new Point(80, 110);
            TxtWrkCheck.Margin = new Padding(3, 4, 3, 4);
            TxtWrkCheck.Name = "TxtWrkCheck";
            TxtWrkCheck.ReadOnly = true;
            TxtWrkCheck.Size = new Size(58, 25);
            TxtWrkCheck.TabIndex = 42;
            TxtWrkCheck.TabStop = false;
            TxtWrkCheck.Text = "1138";
            TxtWrkCheck.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(TxtWrkCheck, "(default)");
            // 
            // TxtWrkPO
            // 
            TxtWrkPO.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtWrkPO.Location = new Point(80, 38);
            TxtWrkPO.Margin = new Padding(3, 4, 3, 4);
            TxtWrkPO.Name = "TxtWrkPO";
            TxtWrkPO.ReadOnly = true;
            TxtWrkPO.Size = new Size(58, 25);
            TxtWrkPO.TabIndex = 40;
            TxtWrkPO.TabStop = false;
            TxtWrkPO.Text = "12345";
            TxtWrkPO.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(TxtWrkPO, "(default)");
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(160, 114);
            label1.Name = "label1";
            label1.Size = new Size(48, 17);
            label1.TabIndex = 58;
            label1.Text = "Issued:";
            c1ThemeController1.SetTheme(label1, "(default)");
            // 
            // cboWrkChecks
            // 
            cboWrkChecks.DropDownStyle = ComboBoxStyle.DropDownList;
            cboWrkChecks.FlatStyle = FlatStyle.Flat;
            cboWrkChecks.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cboWrkChecks.FormattingEnabled = true;
            cboWrkChecks.Location = new Point(163, 80);
            cboWrkChecks.Margin = new Padding(3, 4, 3, 4);
            cboWrkChecks.Name = "cboWrkChecks";
            cboWrkChecks.Size = new Size(58, 25);
            cboWrkChecks.TabIndex = 57;
            cboWrkChecks.TabStop = false;
            c1ThemeController1.SetTheme(cboWrkChecks, "(default)");
            cboWrkChecks.SelectedIndexChanged += cboWrkChecks_SelectedIndexChanged;
            // 
            // ChkWrkCheckIssued
            // 
            ChkWrkCheckIssued.AutoCheck = false;
            ChkWrkCheckIssued.AutoSize = true;
            ChkWrkCheckIssued.Location = new Point(13, 80);
            ChkWrkCheckIssued.Margin = new Padding(3, 4, 3, 4);
            ChkWrkCheckIssued.Name = "ChkWrkCheckIssued";
            ChkWrkCheckIssued.Size = new Size(112, 24);
            ChkWrkCheckIssued.TabIndex = 56;
            ChkWrkCheckIssued.TabStop = false;
            ChkWrkCheckIssued.Text = "Check Issued";
            c1ThemeController1.SetTheme(ChkWrkCheckIssued, "(default)");
            ChkWrkCheckIssued.UseVisualStyleBackColor = true;
            // 
            // ChkWrkPOApproved
            // 
            ChkWrkPOApproved.AutoCheck = false;
            ChkWrkPOApproved.AutoSize = true;
            ChkWrkPOApproved.Location = new Point(11, 9);
            ChkWrkPOApproved.Margin = new Padding(3, 4, 3, 4);
            ChkWrkPOApproved.Name = "ChkWrkPOApproved";
            ChkWrkPOApproved.Size = new Size(198, 24);
            ChkWrkPOApproved.TabIndex = 55;
            ChkWrkPOApproved.TabStop = false;
            ChkWrkPOApproved.Text = "Purchase Order Approved";
            c1ThemeController1.SetTheme(ChkWrkPOApproved, "(default)");
            ChkWrkPOApproved.UseVisualStyleBackColor = true;
            // 
            // LblWrk2
            // 
            LblWrk2.AutoSize = true;
            LblWrk2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblWrk2.Location = new Point(160, 41);
            LblWrk2.Name = "LblWrk2";
            LblWrk2.Size = new Size(48, 17);
            LblWrk2.TabIndex = 50;
            LblWrk2.Text = "Issued:";
            c1ThemeController1.SetTheme(LblWrk2, "(default)");
            // 
            // LblWrkPO
            // 
            LblWrkPO.AutoSize = true;
            LblWrkPO.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblWrkPO.Location = new Point(43, 42);
            LblWrkPO.Name = "LblWrkPO";
            LblWrkPO.Size = new Size(28, 17);
            LblWrkPO.TabIndex = 46;
            LblWrkPO.Text = "PO:";
            LblWrkPO.TextAlign = ContentAlignment.MiddleRight;
            c1ThemeController1.SetTheme(LblWrkPO, "(default)");
            // 
            // LblWrkWarrant
            // 
            LblWrkWarrant.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblWrkWarrant.Location = new Point(8, 114);
            LblWrkWarrant.Name = "LblWrkWarrant";
            LblWrkWarrant.Size = new Size(69, 16);
            LblWrkWarrant.TabIndex = 47;
            LblWrkWarrant.Text = "Check:";
            LblWrkWarrant.TextAlign = ContentAlignment.MiddleRight;
            c1ThemeController1.SetTheme(LblWrkWarrant, "(default)");
            // 
            // LblWrkBalance
            // 
            LblWrkBalance.AutoSize = true;
            LblWrkBalance.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblWrkBalance.Location = new Point(8, 149);
            LblWrkBalance.Name = "LblWrkBalance";
            LblWrkBalance.Size = new Size(142, 20);
            LblWrkBalance.TabIndex = 62;
            LblWrkBalance.Text = "Requisition Balance:";
            LblWrkBalance.TextAlign = ContentAlignment.MiddleLeft;
            c1ThemeController1.SetTheme(LblWrkBalance, "(default)");
            // 
            // lblCodeBalance
            // 
            lblCodeBalance.AutoSize = true;
            lblCodeBalance.Location = new Point(158, 150);
            lblCodeBalance.Name = "lblCodeBalance";
            lblCodeBalance.Size = new Size(103, 20);
            lblCodeBalance.TabIndex = 105;
            lblCodeBalance.Text = "Code Balance:";
            c1ThemeController1.SetTheme(lblCodeBalance, "(default)");
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label17.Location = new Point(3, 396);
            label17.Name = "label17";
            label17.Size = new Size(135, 20);
            label17.TabIndex = 66;
            label17.Text = "Submitters Budget:";
            label17.TextAlign = ContentAlignment.MiddleRight;
            c1ThemeController1.SetTheme(label17, "(default)");
            // 
            // TxtWrkSubmitterBalance
            // 
            TxtWrkSubmitterBalance.BorderStyle = BorderStyle.FixedSingle;
            TxtWrkSubmitterBalance.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtWrkSubmitterBalance.Location = new Point(7, 418);
            TxtWrkSubmitterBalance.Margin = new Padding(3, 4, 3, 4);
            TxtWrkSubmitterBalance.Name = "TxtWrkSubmitterBalance";
            TxtWrkSubmitterBalance.ReadOnly = true;
            TxtWrkSubmitterBalance.Size = new Size(147, 27);
            TxtWrkSubmitterBalance.TabIndex = 65;
            TxtWrkSubmitterBalance.TabStop = false;
            TxtWrkSubmitterBalance.Text = "$0.00";
            TxtWrkSubmitterBalance.TextAlign = HorizontalAlignment.Right;
            c1ThemeController1.SetTheme(TxtWrkSubmitterBalance, "(default)");
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(156, 396);
            label2.Name = "label2";
            label2.Size = new Size(136, 20);
            label2.TabIndex = 64;
            label2.Text = "Budget Code Total:";
            label2.TextAlign = ContentAlignment.MiddleRight;
            c1ThemeController1.SetTheme(label2, "(default)");
            // 
            // TxtWrkBudgetBalance
            // 
            TxtWrkBudgetBalance.BorderStyle = BorderStyle.FixedSingle;
            TxtWrkBudgetBalance.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TxtWrkBudgetBalance.Location = new Point(160, 418);
            TxtWrkBudgetBalance.Margin = new Padding(3, 4, 3, 4);
            TxtWrkBudgetBalance.Name = "TxtWrkBudgetBalance";
            TxtWrkBudgetBalance.ReadOnly = true;
            TxtWrkBudgetBalance.Size = new Size(147, 27);
            TxtWrkBudgetBalance.TabIndex = 63;
            TxtWrkBudgetBalance.TabStop = false;
            TxtWrkBudgetBalance.Text = "$0.00";
            TxtWrkBudgetBalance.TextAlign = HorizontalAlignment.Right;
            c1ThemeController1.SetTheme(TxtWrkBudgetBalance, "(default)");
            // 
            // GrpItem
            // 
            GrpItem.Controls.Add(label20);
            GrpItem.Controls.Add(accountControl1);
            GrpItem.Location = new Point(8, 305);
            GrpItem.Margin = new Padding(3, 4, 3, 4);
            GrpItem.Name = "GrpItem";
            GrpItem.Padding = new Padding(3, 4, 3, 4);
            GrpItem.Size = new Size(678, 89);
            GrpItem.TabIndex = 11;
            GrpItem.TabStop = false;
            c1ThemeController1.SetTheme(GrpItem, "(default)");
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label20.Location = new Point(18, -3);
            label20.Name = "label20";
            label20.Size = new Size(105, 20);
            label20.TabIndex = 70;
            label20.Text = "Account Code:";
            c1ThemeController1.SetTheme(label20, "(default)");
            // 
            // accountControl1
            // 
            accountControl1.Allow100Object = false;
            accountControl1.Allow200Object = false;
            accountControl1.AllowAPObject = true;
            accountControl1.AllowAppropriated = false;
            accountControl1.AllowArchived = false;
            accountControl1.AllowBudgetScreen = true;
            accountControl1.AllowClearing = false;
            accountControl1.AllowNewAccounts = true;
            accountControl1.AutoSize = true;
            accountControl1.BudgetBalanceVisible = false;
            accountControl1.Description = "";
            accountControl1.Dimension1 = "3";
            accountControl1.Dimension2 = "11";
            accountControl1.Dimension3 = "";
            accountControl1.Dimension4 = "";
            accountControl1.Dimension5 = "";
            accountControl1.Dimension6 = "";
            accountControl1.Dimension7 = "";
            accountControl1.Dimension8 = "";
            accountControl1.Dimension9 = "";
            accountControl1.FiscalYear = 2023;
            accountControl1.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            accountControl1.Fund = 11;
            accountControl1.Location = new Point(49, 14);
            accountControl1.Margin = new Padding(5);
            accountControl1.MinimumSize = new Size(562, 0);
            accountControl1.Name = "accountControl1";
            accountControl1.Size = new Size(562, 67);
            accountControl1.TabIndex = 48;
            c1ThemeController1.SetTheme(accountControl1, "(default)");
            accountControl1.ValidChanged += accountControl1_ValidChanged;
            accountControl1.Leave += accountControl1_Leave;
            // 
            // txtMonthly
            // 
            txtMonthly.Location = new Point(453, 418);
            txtMonthly.Margin = new Padding(3, 4, 3, 4);
            txtMonthly.MaxLength = 255;
            txtMonthly.Multiline = true;
            txtMonthly.Name = "txtMonthly";
            txtMonthly.Size = new Size(75, 28);
            txtMonthly.TabIndex = 64;
            txtMonthly.TabStop = false;
            txtMonthly.Text = "0";
            txtMonthly.TextAlign = HorizontalAlignment.Right;
            c1ThemeController1.SetTheme(txtMonthly, "(default)");
            txtMonthly.Click += TextHandle_Click;
            txtMonthly.KeyPress += TextHandleCurrency_KeyPress;
            // 
            // txtQuantity
            // 
            txtQuantity.Location = new Point(4, 260);
            txtQuantity.Margin = new Padding(3, 4, 3, 4);
            txtQuantity.MaxLength = 255;
            txtQuantity.Multiline = true;
            txtQuantity.Name = "txtQuantity";
            txtQuantity.Size = new Size(43, 27);
            txtQuantity.TabIndex = 11;
            txtQuantity.TabStop = false;
            txtQuantity.Text = "0";
            txtQuantity.TextAlign = HorizontalAlignment.Center;
            c1ThemeController1.SetTheme(txtQuantity, "(default)");
            txtQuantity.Click += TextHandle_Click;
            txtQuantity.KeyPress += txtQuantity_KeyPress;
            txtQuantity.KeyUp += txtQuantity_KeyUp;
            txtQuantity.Leave += txtQuantity_Leave;
            txtQuantity.PreviewKeyDown += TextHandle_PreviewKeyDown;
            // 
            // txtAmount
            // 
            txtAmount.Location = new Point(557, 260);
            txtAmount.Margin = new Padding(3, 4, 3, 4);
            txtAmount.MaxLength = 255;
            txtAmount.Multiline = true;
            txtAmount.Name = "txtAmount";
            txtAmount.Size = new Size(127, 27);
            txtAmount.TabIndex = 14;
            txtAmount.TabStop = false;
            txtAmount.Text = "0";
            txtAmount.TextAlign = HorizontalAlignment.Right;
            c1ThemeController1.SetTheme(txtAmount, "(default)");
            txtAmount.Click += TextHandle_Click;
            txtAmount.KeyPress += TextHandleCurrency_KeyPress;
            txtAmount.KeyUp += txtAmount_KeyUp;
            txtAmount.PreviewKeyDown += TextHandle_PreviewKeyDown;
            // 
            // txtUnitP
            // 
            txtUnitP.Location = new Point(457, 260);
            txtUnitP.Margin = new Padding(3, 4, 3, 4);
            txtUnitP.MaxLength = 255;
            txtUnitP.Multiline = true;
            txtUnitP.Name = "txtUnitP";
            txtUnitP.Size = new Size(91, 27);
            txtUnitP.TabIndex = 13;
            txtUnitP.Text = "0";
            txtUnitP.TextAlign = HorizontalAlignment.Right;
            c1ThemeController1.SetTheme(txtUnitP, "(default)");
            txtUnitP.Click += TextHandle_Click;
            txtUnitP.KeyPress += TextHandleCurrency_KeyPress;
            txtUnitP.KeyUp += txtUnitP_KeyUp;
            txtUnitP.Leave += txtUnitP_Leave;
            txtUnitP.PreviewKeyDown += TextHandle_PreviewKeyDown;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label19.Location = new Point(449, 396);
            label19.Name = "label19";
            label19.Size = new Size(66, 20);
            label19.TabIndex = 65;
            label19.Text = "Monthly:";
            c1ThemeController1.SetTheme(label19, "(default)");
            // 
            // txtRemarks
            // 
            txtRemarks.Location = new Point(56, 260);
            txtRemarks.Margin = new Padding(3, 4, 3, 4);
            txtRemarks.MaxLength = 255;
            txtRemarks.Multiline = true;
            txtRemarks.Name = "txtRemarks";
            txtRemarks.Size = new Size(395, 27);
            txtRemarks.TabIndex = 12;
            txtRemarks.TabStop = false;
            txtRemarks.Text = "Remarks";
            c1ThemeController1.SetTheme(txtRemarks, "(default)");
            txtRemarks.Enter += txtRemarks_Enter;
            txtRemarks.KeyPress += txtRemarks_KeyPress;
            txtRemarks.KeyUp += txtRemarks_KeyUp;
            txtRemarks.Leave += txtRemarks_Leave;
            txtRemarks.PreviewKeyDown += TextHandle_PreviewKeyDown;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.Location = new Point(570, 236);
            label11.Name = "label11";
            label11.Size = new Size(65, 20);
            label11.TabIndex = 46;
            label11.Text = "Amount:";
            c1ThemeController1.SetTheme(label11, "(default)");
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.Location = new Point(72, 236);
            label8.Name = "label8";
            label8.Size = new Size(68, 20);
            label8.TabIndex = 43;
            label8.Text = "Remarks:";
            c1ThemeController1.SetTheme(label8, "(default)");
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(453, 236);
            label10.Name = "label10";
            label10.Size = new Size(75, 20);
            label10.TabIndex = 45;
            label10.Text = "Unit Price:";
            c1ThemeController1.SetTheme(label10, "(default)");
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.Location = new Point(2, 236);
            label9.Name = "label9";
            label9.Size = new Size(35, 20);
            label9.TabIndex = 44;
            label9.Text = "Qty:";
            c1ThemeController1.SetTheme(label9, "(default)");
            // 
            // GrpDetails
            // 
            GrpDetails.Controls.Add(GridDetail);
            GrpDetails.Location = new Point(11, 454);
            GrpDetails.Margin = new Padding(3, 4, 3, 4);
            GrpDetails.Name = "GrpDetails";
            GrpDetails.Padding = new Padding(3, 4, 3, 4);
            GrpDetails.Size = new Size(682, 238);
            GrpDetails.TabIndex = 12;
            GrpDetails.TabStop = false;
            GrpDetails.Text = "Requisition Lines";
            c1ThemeController1.SetTheme(GrpDetails, "(default)");
            // 
            // GridDetail
            // 
            GridDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            GridDetail.AllowEditing = false;
            GridDetail.ColumnInfo = "1,1,0,0,0,-1,Columns:";
            GridDetail.ExtendLastCol = true;
            GridDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            GridDetail.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            GridDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            GridDetail.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            GridDetail.Location = new Point(8, 24);
            GridDetail.Margin = new Padding(3, 4, 3, 4);
            GridDetail.Name = "GridDetail";
            GridDetail.Rows.Count = 1;
            GridDetail.Rows.MinSize = 25;
            GridDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            GridDetail.Size = new Size(669, 202);
            GridDetail.TabIndex = 47;
            c1ThemeController1.SetTheme(GridDetail, "(default)");
            GridDetail.RowColChange += GridDetail_RowColChange;
            // 
            // GrpBilling
            // 
            GrpBilling.Controls.Add(label15);
            GrpBilling.Controls.Add(label12);
            GrpBilling.Controls.Add(label7);
            GrpBilling.Controls.Add(txtVendAttention);
            GrpBilling.Controls.Add(txtAttention);
            GrpBilling.Controls.Add(cboBillTo);
            GrpBilling.Controls.Add(cboShipping);
            GrpBilling.Controls.Add(LblBillTo);
            GrpBilling.Location = new Point(1128, 118);
            GrpBilling.Margin = new Padding(3, 4, 3, 4);
            GrpBilling.Name = "GrpBilling";
            GrpBilling.Padding = new Padding(3, 4, 3, 4);
            GrpBilling.Size = new Size(695, 226);
            GrpBilling.TabIndex = 53;
            GrpBilling.TabStop = false;
            GrpBilling.Text = "Billing";
            c1ThemeController1.SetTheme(GrpBilling, "(default)");
            GrpBilling.Visible = false;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.Location = new Point(23, 183);
            label15.Name = "label15";
            label15.Size = new Size(125, 20);
            label15.TabIndex = 47;
            label15.Text = "Vendor Attention:";
            c1ThemeController1.SetTheme(label15, "(default)");
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.Location = new Point(74, 141);
            label12.Name = "label12";
            label12.Size = new Size(74, 20);
            label12.TabIndex = 46;
            label12.Text = "Attention:";
            c1ThemeController1.SetTheme(label12, "(default)");
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.Location = new Point(94, 95);
            label7.Name = "label7";
            label7.Size = new Size(53, 20);
            label7.TabIndex = 45;
            label7.Text = "Bill To:";
            c1ThemeController1.SetTheme(label7, "(default)");
            // 
            // txtVendAttention
            // 
            txtVendAttention.Location = new Point(167, 180);
            txtVendAttention.Margin = new Padding(3, 4, 3, 4);
            txtVendAttention.MaxLength = 50;
            txtVendAttention.Name = "txtVendAttention";
            txtVendAttention.Size = new Size(380, 27);
            txtVendAttention.TabIndex = 72;
            txtVendAttention.TabStop = false;
            txtVendAttention.Text = "Vendor Attention To:";
            c1ThemeController1.SetTheme(txtVendAttention, "(default)");
            // 
            // txtAttention
            // 
            txtAttention.Location = new Point(167, 138);
            txtAttention.Margin = new Padding(3, 4, 3, 4);
            txtAttention.MaxLength = 50;
            txtAttention.Name = "txtAttention";
            txtAttention.Size = new Size(380, 27);
            txtAttention.TabIndex = 71;
            txtAttention.TabStop = false;
            txtAttention.Text = "Attention To:";
            c1ThemeController1.SetTheme(txtAttention, "(default)");
            // 
            // cboShipping
            // 
            cboShipping.DropDownStyle = ComboBoxStyle.DropDownList;
            cboShipping.FlatStyle = FlatStyle.Flat;
            cboShipping.FormattingEnabled = true;
            cboShipping.Location = new Point(167, 52);
            cboShipping.Margin = new Padding(3, 4, 3, 4);
            cboShipping.Name = "cboShipping";
            cboShipping.Size = new Size(196, 28);
            cboShipping.TabIndex = 8;
            cboShipping.TabStop = false;
            c1ThemeController1.SetTheme(cboShipping, "(default)");
            // 
            // BtnExit
            // 
            BtnExit.Location = new Point(4, 140);
            BtnExit.Margin = new Padding(3, 4, 3, 4);
            BtnExit.Name = "BtnExit";
            BtnExit.Size = new Size(128, 41);
            BtnExit.TabIndex = 54;
            BtnExit.TabStop = false;
            BtnExit.Text = "Exit";
            c1ThemeController1.SetTheme(BtnExit, "(default)");
            BtnExit.UseVisualStyleBackColor = true;
            BtnExit.Click += BtnExit_Click;
            // 
            // BtnFocus
            // 
            BtnFocus.Location = new Point(1314, 20);
            BtnFocus.Margin = new Padding(3, 4, 3, 4);
            BtnFocus.Name = "BtnFocus";
            BtnFocus.Size = new Size(110, 29);
            BtnFocus.TabIndex = 3;
            BtnFocus.Text = "Focus Control";
            c1ThemeController1.SetTheme(BtnFocus, "(default)");
            BtnFocus.UseVisualStyleBackColor = true;
            BtnFocus.Click += BtnFocus_Click;
            BtnFocus.Enter += BtnFocus_Enter;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(1123, 64);
            label3.Name = "label3";
            label3.Size = new Size(87, 20);
            label3.TabIndex = 56;
            label3.Text = "Detail Id = ";
            c1ThemeController1.SetTheme(label3, "(default)");
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.Location = new Point(1123, 88);
            label4.Name = "label4";
            label4.Size = new Size(96, 20);
            label4.TabIndex = 57;
            label4.Text = "Vendor Id = ";
            c1ThemeController1.SetTheme(label4, "(default)");
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(c1FlexGrid1);
            tabPage3.Location = new Point(4, 29);
            tabPage3.Margin = new Padding(3, 4, 3, 4);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3, 4, 3, 4);
            tabPage3.Size = new Size(317, 275);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Workflow";
            c1ThemeController1.SetTheme(tabPage3, "(default)");
            // 
            // c1FlexGrid1
            // 
            c1FlexGrid1.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            c1FlexGrid1.Location = new Point(6, 53);
            c1FlexGrid1.Margin = new Padding(3, 4, 3, 4);
            c1FlexGrid1.Name = "c1FlexGrid1";
            c1FlexGrid1.Rows.MinSize = 30;
            c1FlexGrid1.Size = new Size(305, 131);
            c1FlexGrid1.TabIndex = 49;
            c1ThemeController1.SetTheme(c1FlexGrid1, "(default)");
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(699, 51);
            label5.Name = "label5";
            label5.Size = new Size(139, 20);
            label5.TabIndex = 58;
            label5.Text = "Selected Reviewers:";
            c1ThemeController1.SetTheme(label5, "(default)");
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.Location = new Point(699, 1);
            label6.Name = "label6";
            label6.Size = new Size(135, 20);
            label6.TabIndex = 59;
            label6.Text = "Selected Approver:";
            c1ThemeController1.SetTheme(label6, "(default)");
            // 
            // LblVendor
            // 
            LblVendor.AutoSize = true;
            LblVendor.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblVendor.Location = new Point(297, 101);
            LblVendor.Name = "LblVendor";
            LblVendor.Size = new Size(59, 20);
            LblVendor.TabIndex = 64;
            LblVendor.Text = "Vendor:";
            c1ThemeController1.SetTheme(LblVendor, "(default)");
            // 
            // GrpComments
            // 
            GrpComments.Controls.Add(txtComments);
            GrpComments.Location = new Point(1128, 359);
            GrpComments.Margin = new Padding(3, 4, 3, 4);
            GrpComments.Name = "GrpComments";
            GrpComments.Padding = new Padding(3, 4, 3, 4);
            GrpComments.Size = new Size(695, 226);
            GrpComments.TabIndex = 67;
            GrpComments.TabStop = false;
            GrpComments.Text = "Comments";
            c1ThemeController1.SetTheme(GrpComments, "(default)");
            GrpComments.Visible = false;
            // 
            // txtComments
            // 
            txtComments.Location = new Point(16, 31);
            txtComments.Margin = new Padding(3, 4, 3, 4);
            txtComments.MaxLength = 2500;
            txtComments.Multiline = true;
            txtComments.Name = "txtComments";
            txtComments.Size = new Size(665, 173);
            txtComments.TabIndex = 70;
            c1ThemeController1.SetTheme(txtComments, "(default)");
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Segoe UI", 9.75F, FontStyle.Italic, GraphicsUnit.Point, 0);
            label16.Location = new Point(848, 52);
            label16.Name = "label16";
            label16.Size = new Size(119, 17);
            label16.TabIndex = 69;
            label16.Text = "(Mandatory in bold)";
            c1ThemeController1.SetTheme(label16, "(default)");
            // 
            // label18
            // 
            label18.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label18.Location = new Point(1310, 94);
            label18.Name = "label18";
            label18.Size = new Size(150, 20);
            label18.TabIndex = 67;
            label18.Text = "User Key:";
            c1ThemeController1.SetTheme(label18, "(default)");
            // 
            // vendorControl1
            // 
            vendorControl1.AllowArchived = true;
            vendorControl1.AllowEditVendor = true;
            vendorControl1.BackColor = Color.Transparent;
            vendorControl1.Caret = 0;
            vendorControl1.Expanded = false;
            vendorControl1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            vendorControl1.Location = new Point(278, 121);
            vendorControl1.Margin = new Padding(5, 4, 5, 4);
            vendorControl1.MinimumSize = new Size(200, 25);
            vendorControl1.Name = "vendorControl1";
            vendorControl1.Size = new Size(408, 29);
            vendorControl1.TabIndex = 9;
            vendorControl1.TabStop = false;
            c1ThemeController1.SetTheme(vendorControl1, "(default)");
            vendorControl1.VendorAddress1 = "";
            vendorControl1.VendorAddress2 = "";
            vendorControl1.VendorCity = "";
            vendorControl1.VendorEmailAddress = "";
            vendorControl1.VendorFax = "";
            vendorControl1.VendorPhone = "";
            vendorControl1.VendorState = "";
            vendorControl1.VendorZip = "";
            vendorControl1.VendorZipExt = "";
            // 
            // GridReviewer
            // 
            GridReviewer.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            GridReviewer.ColumnInfo = "10,0,0,0,0,-1,Columns:";
            GridReviewer.ExtendLastCol = true;
            GridReviewer.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            GridReviewer.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            GridReviewer.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            GridReviewer.Location = new Point(703, 71);
            GridReviewer.Margin = new Padding(3, 4, 3, 4);
            GridReviewer.Name = "GridReviewer";
            GridReviewer.Rows.Count = 10;
            GridReviewer.Rows.Fixed = 0;
            GridReviewer.ScrollBars = ScrollBars.Vertical;
            GridReviewer.Size = new Size(321, 375);
            GridReviewer.TabIndex = 48;
            GridReviewer.TabStop = false;
            c1ThemeController1.SetTheme(GridReviewer, "(default)");
            GridReviewer.BeforeEdit += GridReviewer_BeforeEdit;
            GridReviewer.MouseDoubleClick += GridReviewer_MouseDoubleClick;
            // 
            // panel1
            // 
            panel1.Controls.Add(CboApprover);
            panel1.Controls.Add(TxtWrkBudgetBalance);
            panel1.Controls.Add(TxtWrkSubmitterBalance);
            panel1.Controls.Add(vendorControl1);
            panel1.Controls.Add(txtMonthly);
            panel1.Controls.Add(cboInventory);
            panel1.Controls.Add(cboStatus);
            panel1.Controls.Add(GridReviewer);
            panel1.Controls.Add(DtpIssued);
            panel1.Controls.Add(txtNumber);
            panel1.Controls.Add(txtRemarks);
            panel1.Controls.Add(LblInventory);
            panel1.Controls.Add(label19);
            panel1.Controls.Add(BtnComment);
            panel1.Controls.Add(txtAmount);
            panel1.Controls.Add(txtQuantity);
            panel1.Controls.Add(txtUnitP);
            panel1.Controls.Add(txtDescription);
            panel1.Controls.Add(cboPOTypes);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(cboFund);
            panel1.Controls.Add(cboFisyr);
            panel1.Controls.Add(label18);
            panel1.Controls.Add(LblAsterisk05);
            panel1.Controls.Add(LblStatus);
            panel1.Controls.Add(LblDescription);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(label16);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(LblAsterisk11);
            panel1.Controls.Add(BtnShipping);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(BtnExit);
            panel1.Controls.Add(BtnAddLine);
            panel1.Controls.Add(BtnDelete);
            panel1.Controls.Add(LblAsterisk10);
            panel1.Controls.Add(BtnPrint);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(BtnSave);
            panel1.Controls.Add(BtnCancel);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(LblYear);
            panel1.Controls.Add(LblFund);
            panel1.Controls.Add(LblAsterisk02);
            panel1.Controls.Add(LblAsterisk01);
            panel1.Controls.Add(LblIssued);
            panel1.Controls.Add(LblAsterisk04);
            panel1.Controls.Add(LblVendor);
            panel1.Controls.Add(LblPOType);
            panel1.Controls.Add(LblNumber);
            panel1.Controls.Add(LblAsterisk03);
            panel1.Controls.Add(GrpItem);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label17);
            panel1.Location = new Point(6, 4);
            panel1.Name = "panel1";
            panel1.Size = new Size(1038, 450);
            panel1.TabIndex = 70;
            c1ThemeController1.SetTheme(panel1, "(default)");
            // 
            // BtnComment
            // 
            BtnComment.BackColor = SystemColors.ButtonFace;
            BtnComment.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtnComment.Location = new Point(367, 417);
            BtnComment.Margin = new Padding(3, 4, 3, 4);
            BtnComment.Name = "BtnComment";
            BtnComment.Size = new Size(80, 29);
            BtnComment.TabIndex = 63;
            BtnComment.TabStop = false;
            BtnComment.Text = "Comments";
            BtnComment.UseVisualStyleBackColor = false;
            BtnComment.Click += BtnComment_Click;
            // 
            // LblAsterisk05
            // 
            LblAsterisk05.AutoSize = true;
            LblAsterisk05.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblAsterisk05.ForeColor = Color.Red;
            LblAsterisk05.Location = new Point(277, 158);
            LblAsterisk05.Name = "LblAsterisk05";
            LblAsterisk05.Size = new Size(22, 30);
            LblAsterisk05.TabIndex = 66;
            LblAsterisk05.Text = "*";
            LblAsterisk05.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblAsterisk11
            // 
            LblAsterisk11.AutoSize = true;
            LblAsterisk11.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblAsterisk11.ForeColor = Color.Red;
            LblAsterisk11.Location = new Point(549, 233);
            LblAsterisk11.Name = "LblAsterisk11";
            LblAsterisk11.Size = new Size(22, 30);
            LblAsterisk11.TabIndex = 62;
            LblAsterisk11.Text = "*";
            LblAsterisk11.TextAlign = ContentAlignment.MiddleCenter;
            LblAsterisk11.Visible = false;
            // 
            // LblAsterisk10
            // 
            LblAsterisk10.AutoSize = true;
            LblAsterisk10.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblAsterisk10.ForeColor = Color.Red;
            LblAsterisk10.Location = new Point(52, 234);
            LblAsterisk10.Name = "LblAsterisk10";
            LblAsterisk10.Size = new Size(22, 30);
            LblAsterisk10.TabIndex = 61;
            LblAsterisk10.Text = "*";
            LblAsterisk10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblAsterisk02
            // 
            LblAsterisk02.AutoSize = true;
            LblAsterisk02.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblAsterisk02.ForeColor = Color.Red;
            LblAsterisk02.Location = new Point(398, -1);
            LblAsterisk02.Name = "LblAsterisk02";
            LblAsterisk02.Size = new Size(22, 30);
            LblAsterisk02.TabIndex = 62;
            LblAsterisk02.Text = "*";
            LblAsterisk02.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblAsterisk01
            // 
            LblAsterisk01.AutoSize = true;
            LblAsterisk01.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblAsterisk01.ForeColor = Color.Red;
            LblAsterisk01.Location = new Point(277, -1);
            LblAsterisk01.Name = "LblAsterisk01";
            LblAsterisk01.Size = new Size(22, 30);
            LblAsterisk01.TabIndex = 61;
            LblAsterisk01.Text = "*";
            LblAsterisk01.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblAsterisk04
            // 
            LblAsterisk04.AutoSize = true;
            LblAsterisk04.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblAsterisk04.ForeColor = Color.Red;
            LblAsterisk04.Location = new Point(277, 99);
            LblAsterisk04.Name = "LblAsterisk04";
            LblAsterisk04.Size = new Size(22, 30);
            LblAsterisk04.TabIndex = 65;
            LblAsterisk04.Text = "*";
            LblAsterisk04.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblAsterisk03
            // 
            LblAsterisk03.AutoSize = true;
            LblAsterisk03.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LblAsterisk03.ForeColor = Color.Red;
            LblAsterisk03.Location = new Point(598, 49);
            LblAsterisk03.Name = "LblAsterisk03";
            LblAsterisk03.Size = new Size(22, 30);
            LblAsterisk03.TabIndex = 63;
            LblAsterisk03.Text = "*";
            LblAsterisk03.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(PanelWrkFlow);
            groupBox1.Location = new Point(709, 454);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(321, 238);
            groupBox1.TabIndex = 71;
            groupBox1.TabStop = false;
            groupBox1.Text = "Purchase Order Information";
            c1ThemeController1.SetTheme(groupBox1, "(default)");
            // 
            // button2
            // 
            button2.BackColor = SystemColors.ActiveCaption;
            button2.Location = new Point(1280, 64);
            button2.Margin = new Padding(3, 4, 3, 4);
            button2.Name = "button2";
            button2.Size = new Size(105, 36);
            button2.TabIndex = 67;
            button2.TabStop = false;
            button2.Text = "Test";
            button2.UseVisualStyleBackColor = false;
            button2.Visible = false;
            button2.Click += button2_Click;
            // 
            // textBox2
            // 
            textBox2.Location = new Point(1543, 25);
            textBox2.Margin = new Padding(3, 4, 3, 4);
            textBox2.MaxLength = 255;
            textBox2.Multiline = true;
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(57, 28);
            textBox2.TabIndex = 66;
            textBox2.TabStop = false;
            textBox2.Text = "0";
            textBox2.Visible = false;
            // 
            // CtxOptions
            // 
            CtxOptions.Items.AddRange(new ToolStripItem[] { CtxOptDisplayAll, toolStripMenuItem2, CtxOptComments, CtxOptAdjustBudget, CtxOptViewPurchaseDetail, CtxOptImportBlankets });
            CtxOptions.Name = "CtxOptions";
            CtxOptions.Size = new Size(242, 120);
            // 
            // CtxOptDisplayAll
            // 
            CtxOptDisplayAll.Name = "CtxOptDisplayAll";
            CtxOptDisplayAll.Size = new Size(241, 22);
            CtxOptDisplayAll.Text = "Display All Requisitions";
            CtxOptDisplayAll.Click += CtxOptDisplayAll_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(238, 6);
            // 
            // CtxOptComments
            // 
            CtxOptComments.Name = "CtxOptComments";
            CtxOptComments.Size = new Size(241, 22);
            CtxOptComments.Text = "Add Comments";
            CtxOptComments.Click += CtxOptComments_Click;
            // 
            // CtxOptAdjustBudget
            // 
            CtxOptAdjustBudget.Name = "CtxOptAdjustBudget";
            CtxOptAdjustBudget.Size = new Size(241, 22);
            CtxOptAdjustBudget.Text = "Adjust Budget Amounts";
            CtxOptAdjustBudget.Click += CtxOptAdjustBudget_Click;
            // 
            // CtxOptViewPurchaseDetail
            // 
            CtxOptViewPurchaseDetail.Name = "CtxOptViewPurchaseDetail";
            CtxOptViewPurchaseDetail.Size = new Size(241, 22);
            CtxOptViewPurchaseDetail.Text = "View Purchase Order Detail";
            CtxOptViewPurchaseDetail.Click += CtxOptViewPurchaseDetail_Click;
            // 
            // CtxOptImportBlankets
            // 
            CtxOptImportBlankets.Name = "CtxOptImportBlankets";
            CtxOptImportBlankets.Size = new Size(241, 22);
            CtxOptImportBlankets.Text = "Import Blanket Purchase Orders";
            CtxOptImportBlankets.Click += CtxOptImportBlankets_Click;
            // 
            // CtxPrint
            // 
            CtxPrint.Items.AddRange(new ToolStripItem[] { CtxPrintRequisition, CtxPrintPurchaseOrder, CtxPrintRequisitionDetail, toolStripMenuItem3, CtxPrintBudgetSummary, CtxPrintBudgetDetail, toolStripMenuItem4, CtxPrintPrimLevelBudget, CtxPrintSecdLevelBudget });
            CtxPrint.Name = "CtxPrint";
            CtxPrint.Size = new Size(229, 170);
            // 
            // CtxPrintRequisition
            // 
            CtxPrintRequisition.Name = "CtxPrintRequisition";
            CtxPrintRequisition.Size = new Size(228, 22);
            CtxPrintRequisition.Text = "Print Requisition";
            CtxPrintRequisition.Click += CtxPrintRequisition_Click;
            // 
            // CtxPrintPurchaseOrder
            // 
            CtxPrintPurchaseOrder.Name = "CtxPrintPurchaseOrder";
            CtxPrintPurchaseOrder.Size = new Size(228, 22);
            CtxPrintPurchaseOrder.Text = "Print Purchase Order";
            CtxPrintPurchaseOrder.Visible = false;
            CtxPrintPurchaseOrder.Click += CtxPrintPurchaseOrder_Click;
            // 
            // CtxPrintRequisitionDetail
            // 
            CtxPrintRequisitionDetail.Enabled = false;
            CtxPrintRequisitionDetail.Name = "CtxPrintRequisitionDetail";
            CtxPrintRequisitionDetail.Size = new Size(228, 22);
            CtxPrintRequisitionDetail.Text = "Print Detail Report";
            CtxPrintRequisitionDetail.Visible = false;
            CtxPrintRequisitionDetail.Click += CtxPrintRequisitionDetail_Click;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(225, 6);
            // 
            // CtxPrintBudgetSummary
            // 
            CtxPrintBudgetSummary.Name = "CtxPrintBudgetSummary";
            CtxPrintBudgetSummary.Size = new Size(228, 22);
            CtxPrintBudgetSummary.Text = "Print Budget Summary";
            CtxPrintBudgetSummary.Visible = false;
            CtxPrintBudgetSummary.Click += CtxPrintBudgetSummary_Click;
            // 
            // CtxPrintBudgetDetail
            // 
            CtxPrintBudgetDetail.Name = "CtxPrintBudgetDetail";
            CtxPrintBudgetDetail.Size = new Size(228, 22);
            CtxPrintBudgetDetail.Text = "Print Budget Detail";
            CtxPrintBudgetDetail.Visible = false;
            CtxPrintBudgetDetail.Click += CtxPrintBudgetDetail_Click;
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new Size(225, 6);
            toolStripMenuItem4.Visible = false;
            // 
            // CtxPrintPrimLevelBudget
            // 
            CtxPrintPrimLevelBudget.Name = "CtxPrintPrimLevelBudget";
            CtxPrintPrimLevelBudget.Size = new Size(228, 22);
            CtxPrintPrimLevelBudget.Text = "Print Primary Level Budget";
            CtxPrintPrimLevelBudget.Visible = false;
            CtxPrintPrimLevelBudget.Click += CtxPrintPrimLevelBudget_Click;
            // 
            // CtxPrintSecdLevelBudget
            // 
            CtxPrintSecdLevelBudget.Name = "CtxPrintSecdLevelBudget";
            CtxPrintSecdLevelBudget.Size = new Size(228, 22);
            CtxPrintSecdLevelBudget.Text = "Print Secondary Level Budget";
            CtxPrintSecdLevelBudget.Visible = false;
            CtxPrintSecdLevelBudget.Click += CtxPrintSecdLevelBudget_Click;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Location = new Point(1350, 593);
            tabControl1.Margin = new Padding(3, 4, 3, 4);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(325, 308);
            tabControl1.TabIndex = 49;
            tabControl1.TabStop = false;
            // 
            // FrmEditRequest
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(1922, 706);
            Controls.Add(groupBox1);
            Controls.Add(button2);
            Controls.Add(textBox2);
            Controls.Add(GrpComments);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(BtnFocus);
            Controls.Add(GrpBilling);
            Controls.Add(GrpDetails);
            Controls.Add(tabControl1);
            Controls.Add(label14);
            Controls.Add(label13);
            Controls.Add(BtnAddNew);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Margin = new Padding(5);
            Name = "FrmEditRequest";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Trends Requisitions";
            c1ThemeController1.SetTheme(this, "(default)");
            Load += MainForm_Load;
            CtxDelete.ResumeLayout(false);
            PanelWrkFlow.ResumeLayout(false);
            PanelWrkFlow.PerformLayout();
            GrpItem.ResumeLayout(false);
            GrpItem.PerformLayout();
            GrpDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GridDetail).EndInit();
            GrpBilling.ResumeLayout(false);
            GrpBilling.PerformLayout();
            tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)c1FlexGrid1).EndInit();
            GrpComments.ResumeLayout(false);
            GrpComments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)GridReviewer).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            CtxOptions.ResumeLayout(false);
            CtxPrint.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
