using System;

namespace Trends_Export;

public partial class frmMain : System.Windows.Forms.Form
{
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmMain));
        lblPage1A = new System.Windows.Forms.Label();
        GrpConnect = new System.Windows.Forms.GroupBox();
        btnCancel = new System.Windows.Forms.Button();
        lblConnectMessage2 = new System.Windows.Forms.Label();
        Label6 = new System.Windows.Forms.Label();
        lblConnectMessage1 = new System.Windows.Forms.Label();
        btnSaveConfig = new System.Windows.Forms.Button();
        txtHostName = new System.Windows.Forms.TextBox();
        Label4 = new System.Windows.Forms.Label();
        btnTest = new System.Windows.Forms.Button();
        GrpDates = new System.Windows.Forms.GroupBox();
        DatePicker2 = new C1.Win.C1Input.C1DateEdit();
        DatePicker1 = new C1.Win.C1Input.C1DateEdit();
        lblDate2 = new System.Windows.Forms.Label();
        lblDate1 = new System.Windows.Forms.Label();
        SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
        btnSearch = new System.Windows.Forms.Button();
        btnExport = new System.Windows.Forms.Button();
        GrpObject = new System.Windows.Forms.GroupBox();
        Label9 = new System.Windows.Forms.Label();
        Label5 = new System.Windows.Forms.Label();
        txtObject2 = new System.Windows.Forms.TextBox();
        txtObject1 = new System.Windows.Forms.TextBox();
        rdoEncumbrance1 = new System.Windows.Forms.RadioButton();
        rdoEncumbrance2 = new System.Windows.Forms.RadioButton();
        FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
        btnClose = new System.Windows.Forms.Button();
        TabControl1 = new System.Windows.Forms.TabControl();
        TabPage1 = new System.Windows.Forms.TabPage();
        GrpSelections = new System.Windows.Forms.GroupBox();
        chk1Number = new System.Windows.Forms.CheckBox();
        chk1Vendor = new System.Windows.Forms.CheckBox();
        chk1Descr = new System.Windows.Forms.CheckBox();
        chk1Qty = new System.Windows.Forms.CheckBox();
        chk1Cost = new System.Windows.Forms.CheckBox();
        chk1Total = new System.Windows.Forms.CheckBox();
        chk1DateStamp = new System.Windows.Forms.CheckBox();
        chk1Remarks = new System.Windows.Forms.CheckBox();
        chk1Account = new System.Windows.Forms.CheckBox();
        TabPage2 = new System.Windows.Forms.TabPage();
        lblPage2A = new System.Windows.Forms.Label();
        GroupBox2 = new System.Windows.Forms.GroupBox();
        chk2Inactive = new System.Windows.Forms.CheckBox();
        chk2Phone = new System.Windows.Forms.CheckBox();
        chk2Name = new System.Windows.Forms.CheckBox();
        chk2SSN = new System.Windows.Forms.CheckBox();
        chk2Address = new System.Windows.Forms.CheckBox();
        chk2Birthdate = new System.Windows.Forms.CheckBox();
        chk2Hiredate = new System.Windows.Forms.CheckBox();
        chk2Termdate = new System.Windows.Forms.CheckBox();
        chk2CityState = new System.Windows.Forms.CheckBox();
        chk2Gender = new System.Windows.Forms.CheckBox();
        chk2Marital = new System.Windows.Forms.CheckBox();
        TabPage3 = new System.Windows.Forms.TabPage();
        lblPage3C2 = new System.Windows.Forms.Label();
        lblPage3C = new System.Windows.Forms.Label();
        rdoPage3C = new System.Windows.Forms.RadioButton();
        lblPage3B2 = new System.Windows.Forms.Label();
        chkPage3ArchiveVendor = new System.Windows.Forms.CheckBox();
        chkPage3PyrlVendor = new System.Windows.Forms.CheckBox();
        lblPage3B = new System.Windows.Forms.Label();
        rdoPage3B = new System.Windows.Forms.RadioButton();
        lblPage3A = new System.Windows.Forms.Label();
        rdoPage3A = new System.Windows.Forms.RadioButton();
        GrpPage3 = new System.Windows.Forms.GroupBox();
        lblPage3A2 = new System.Windows.Forms.Label();
        Label3 = new System.Windows.Forms.Label();
        cboEndYear = new System.Windows.Forms.ComboBox();
        Label2 = new System.Windows.Forms.Label();
        cboBegYear = new System.Windows.Forms.ComboBox();
        TabPage4 = new System.Windows.Forms.TabPage();
        lblPage4A = new System.Windows.Forms.Label();
        DataGridView1 = new System.Windows.Forms.DataGridView();
        RadioButton1 = new System.Windows.Forms.RadioButton();
        RadioButton2 = new System.Windows.Forms.RadioButton();
        TabPage5 = new System.Windows.Forms.TabPage();
        GroupBox3 = new System.Windows.Forms.GroupBox();
        lblPage5B = new System.Windows.Forms.Label();
        chkExpenseAllFund = new System.Windows.Forms.CheckBox();
        rdoExpense2 = new System.Windows.Forms.RadioButton();
        rdoExpense1 = new System.Windows.Forms.RadioButton();
        Label15 = new System.Windows.Forms.Label();
        Label1 = new System.Windows.Forms.Label();
        txtWarrant2 = new System.Windows.Forms.TextBox();
        txtRegister2 = new System.Windows.Forms.TextBox();
        txtWarrant1 = new System.Windows.Forms.TextBox();
        txtRegister1 = new System.Windows.Forms.TextBox();
        lblPage5A = new System.Windows.Forms.Label();
        GrpMessage = new System.Windows.Forms.GroupBox();
        lblMessage = new System.Windows.Forms.Label();
        C1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
        GrpFisyr = new System.Windows.Forms.GroupBox();
        cboFund = new System.Windows.Forms.ComboBox();
        cboFisyr = new System.Windows.Forms.ComboBox();
        Label8 = new System.Windows.Forms.Label();
        Label7 = new System.Windows.Forms.Label();
        cboFileTypes = new System.Windows.Forms.ComboBox();
        lblFileTypes = new System.Windows.Forms.Label();
        GrpConnect.SuspendLayout();
        GrpDates.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)DatePicker2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)DatePicker1).BeginInit();
        GrpObject.SuspendLayout();
        TabControl1.SuspendLayout();
        TabPage1.SuspendLayout();
        GrpSelections.SuspendLayout();
        TabPage2.SuspendLayout();
        GroupBox2.SuspendLayout();
        TabPage3.SuspendLayout();
        GrpPage3.SuspendLayout();
        TabPage4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)DataGridView1).BeginInit();
        TabPage5.SuspendLayout();
        GroupBox3.SuspendLayout();
        GrpMessage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)C1ThemeController1).BeginInit();
        GrpFisyr.SuspendLayout();
        SuspendLayout();
        // 
        // lblPage1A
        // 
        lblPage1A.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lblPage1A.Location = new System.Drawing.Point(18, 12);
        lblPage1A.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblPage1A.Name = "lblPage1A";
        lblPage1A.Size = new System.Drawing.Size(625, 37);
        lblPage1A.TabIndex = 0;
        lblPage1A.Text = "Select the year, fund, object range, and date range for the selection.  Select the columns below to output before clicking the Export button.";
        C1ThemeController1.SetTheme(lblPage1A, "(default)");
        // 
        // GrpConnect
        // 
        GrpConnect.Controls.Add(btnCancel);
        GrpConnect.Controls.Add(lblConnectMessage2);
        GrpConnect.Controls.Add(Label6);
        GrpConnect.Controls.Add(lblConnectMessage1);
        GrpConnect.Controls.Add(btnSaveConfig);
        GrpConnect.Controls.Add(txtHostName);
        GrpConnect.Controls.Add(Label4);
        GrpConnect.Controls.Add(btnTest);
        GrpConnect.Location = new System.Drawing.Point(2040, 26);
        GrpConnect.Name = "GrpConnect";
        GrpConnect.Size = new System.Drawing.Size(682, 519);
        GrpConnect.TabIndex = 6;
        GrpConnect.TabStop = false;
        C1ThemeController1.SetTheme(GrpConnect, "(default)");
        GrpConnect.Visible = false;
        // 
        // btnCancel
        // 
        btnCancel.Font = new System.Drawing.Font("Lucida Console", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        btnCancel.Location = new System.Drawing.Point(86, 194);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new System.Drawing.Size(72, 30);
        btnCancel.TabIndex = 15;
        btnCancel.TabStop = false;
        btnCancel.Text = "Cancel";
        C1ThemeController1.SetTheme(btnCancel, "(default)");
        btnCancel.UseVisualStyleBackColor = true;
        // 
        // lblConnectMessage2
        // 
        lblConnectMessage2.Font = new System.Drawing.Font("Consolas", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lblConnectMessage2.Location = new System.Drawing.Point(53, 263);
        lblConnectMessage2.Name = "lblConnectMessage2";
        lblConnectMessage2.Size = new System.Drawing.Size(546, 55);
        lblConnectMessage2.TabIndex = 14;
        lblConnectMessage2.Text = "Click the Save button to save this connection information.";
        C1ThemeController1.SetTheme(lblConnectMessage2, "(default)");
        lblConnectMessage2.Visible = false;
        // 
        // Label6
        // 
        Label6.AutoSize = true;
        Label6.Font = new System.Drawing.Font("Lucida Console", 9.75f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
        Label6.Location = new System.Drawing.Point(53, 54);
        Label6.Name = "Label6";
        Label6.Size = new System.Drawing.Size(159, 13);
        Label6.TabIndex = 13;
        Label6.Text = "Identify data host:";
        C1ThemeController1.SetTheme(Label6, "(default)");
        // 
        // lblConnectMessage1
        // 
        lblConnectMessage1.Font = new System.Drawing.Font("Consolas", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lblConnectMessage1.Location = new System.Drawing.Point(53, 81);
        lblConnectMessage1.Name = "lblConnectMessage1";
        lblConnectMessage1.Size = new System.Drawing.Size(564, 48);
        lblConnectMessage1.TabIndex = 11;
        lblConnectMessage1.Text = "Please test the connection to the Trends database for the data host, or enter a new data host. ";
        C1ThemeController1.SetTheme(lblConnectMessage1, "(default)");
        // 
        // btnSaveConfig
        // 
        btnSaveConfig.Enabled = false;
        btnSaveConfig.Font = new System.Drawing.Font("Lucida Console", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        btnSaveConfig.Location = new System.Drawing.Point(233, 194);
        btnSaveConfig.Name = "btnSaveConfig";
        btnSaveConfig.Size = new System.Drawing.Size(58, 30);
        btnSaveConfig.TabIndex = 10;
        btnSaveConfig.TabStop = false;
        btnSaveConfig.Text = "Save";
        C1ThemeController1.SetTheme(btnSaveConfig, "(default)");
        btnSaveConfig.UseVisualStyleBackColor = true;
        // 
        // txtHostName
        // 
        txtHostName.Font = new System.Drawing.Font("Lucida Console", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        txtHostName.Location = new System.Drawing.Point(86, 168);
        txtHostName.Name = "txtHostName";
        txtHostName.Size = new System.Drawing.Size(199, 20);
        txtHostName.TabIndex = 0;
        C1ThemeController1.SetTheme(txtHostName, "(default)");
        // 
        // Label4
        // 
        Label4.AutoSize = true;
        Label4.Location = new System.Drawing.Point(83, 152);
        Label4.Name = "Label4";
        Label4.Size = new System.Drawing.Size(87, 13);
        Label4.TabIndex = 9;
        Label4.Text = "Data host:";
        C1ThemeController1.SetTheme(Label4, "(default)");
        // 
        // btnTest
        // 
        btnTest.Font = new System.Drawing.Font("Lucida Console", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        btnTest.Location = new System.Drawing.Point(164, 194);
        btnTest.Name = "btnTest";
        btnTest.Size = new System.Drawing.Size(58, 30);
        btnTest.TabIndex = 8;
        btnTest.TabStop = false;
        btnTest.Text = "Test";
        C1ThemeController1.SetTheme(btnTest, "(default)");
        btnTest.UseVisualStyleBackColor = true;
        // 
        // GrpDates
        // 
        GrpDates.Controls.Add(DatePicker2);
        GrpDates.Controls.Add(DatePicker1);
        GrpDates.Controls.Add(lblDate2);
        GrpDates.Controls.Add(lblDate1);
        GrpDates.Location = new System.Drawing.Point(12, 96);
        GrpDates.Name = "GrpDates";
        GrpDates.Size = new System.Drawing.Size(174, 170);
        GrpDates.TabIndex = 7;
        GrpDates.TabStop = false;
        C1ThemeController1.SetTheme(GrpDates, "(default)");
        // 
        // DatePicker2
        // 
        DatePicker2.AcceptsTab = true;
        DatePicker2.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
        DatePicker2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        ((System.Windows.Forms.Control)DatePicker2.Calendar).Font = new System.Drawing.Font("Tahoma", 8f);
        DatePicker2.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
        DatePicker2.CustomFormat = "MMM/dd/yyyy";
        DatePicker2.ExitOnLastChar = true;
        DatePicker2.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        DatePicker2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        DatePicker2.GapHeight = 0;
        DatePicker2.ImagePadding = new System.Windows.Forms.Padding(0);
        DatePicker2.InitialField = C1.Win.C1Input.DateTimeField.Day;
        DatePicker2.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
        DatePicker2.Location = new System.Drawing.Point(16, 123);
        DatePicker2.LoopPosition = false;
        DatePicker2.MaskInfo.AutoTabWhenFilled = true;
        DatePicker2.MaxLength = 15;
        DatePicker2.Name = "DatePicker2";
        DatePicker2.Size = new System.Drawing.Size(140, 25);
        DatePicker2.TabIndex = 31;
        DatePicker2.Tag = null;
        DatePicker2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        C1ThemeController1.SetTheme(DatePicker2, "(default)");
        DatePicker2.Value = new System.DateTime(0L);
        DatePicker2.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
        // 
        // DatePicker1
        // 
        DatePicker1.AcceptsTab = true;
        DatePicker1.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
        DatePicker1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        ((System.Windows.Forms.Control)DatePicker1.Calendar).Font = new System.Drawing.Font("Tahoma", 8f);
        DatePicker1.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
        DatePicker1.CustomFormat = "MMM/dd/yyyy";
        DatePicker1.ExitOnLastChar = true;
        DatePicker1.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        DatePicker1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        DatePicker1.GapHeight = 0;
        DatePicker1.ImagePadding = new System.Windows.Forms.Padding(0);
        DatePicker1.InitialField = C1.Win.C1Input.DateTimeField.Day;
        DatePicker1.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
        DatePicker1.Location = new System.Drawing.Point(15, 52);
        DatePicker1.LoopPosition = false;
        DatePicker1.MaskInfo.AutoTabWhenFilled = true;
        DatePicker1.MaxLength = 15;
        DatePicker1.Name = "DatePicker1";
        DatePicker1.Size = new System.Drawing.Size(140, 25);
        DatePicker1.TabIndex = 30;
        DatePicker1.Tag = null;
        DatePicker1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        C1ThemeController1.SetTheme(DatePicker1, "(default)");
        DatePicker1.Value = new System.DateTime(0L);
        DatePicker1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
        // 
        // lblDate2
        // 
        lblDate2.AutoSize = true;
        lblDate2.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lblDate2.Location = new System.Drawing.Point(13, 99);
        lblDate2.Name = "lblDate2";
        lblDate2.Size = new System.Drawing.Size(89, 20);
        lblDate2.TabIndex = 3;
        lblDate2.Text = "Ending date";
        C1ThemeController1.SetTheme(lblDate2, "(default)");
        // 
        // lblDate1
        // 
        lblDate1.AutoSize = true;
        lblDate1.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lblDate1.Location = new System.Drawing.Point(12, 28);
        lblDate1.Name = "lblDate1";
        lblDate1.Size = new System.Drawing.Size(110, 20);
        lblDate1.TabIndex = 2;
        lblDate1.Text = "Beginning date";
        C1ThemeController1.SetTheme(lblDate1, "(default)");
        // 
        // btnSearch
        // 
        btnSearch.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        btnSearch.Location = new System.Drawing.Point(12, 328);
        btnSearch.Name = "btnSearch";
        btnSearch.Size = new System.Drawing.Size(174, 40);
        btnSearch.TabIndex = 9;
        btnSearch.Text = "Search";
        C1ThemeController1.SetTheme(btnSearch, "(default)");
        btnSearch.UseVisualStyleBackColor = true;
        // 
        // btnExport
        // 
        btnExport.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        btnExport.Location = new System.Drawing.Point(12, 375);
        btnExport.Name = "btnExport";
        btnExport.Size = new System.Drawing.Size(174, 40);
        btnExport.TabIndex = 10;
        btnExport.Text = "Export";
        C1ThemeController1.SetTheme(btnExport, "(default)");
        btnExport.UseVisualStyleBackColor = true;
        // 
        // GrpObject
        // 
        GrpObject.Controls.Add(Label9);
        GrpObject.Controls.Add(Label5);
        GrpObject.Controls.Add(txtObject2);
        GrpObject.Controls.Add(txtObject1);
        GrpObject.Location = new System.Drawing.Point(240, 35);
        GrpObject.Name = "GrpObject";
        GrpObject.Size = new System.Drawing.Size(204, 98);
        GrpObject.TabIndex = 23;
        GrpObject.TabStop = false;
        C1ThemeController1.SetTheme(GrpObject, "(default)");
        // 
        // Label9
        // 
        Label9.AutoSize = true;
        Label9.Location = new System.Drawing.Point(98, 55);
        Label9.Name = "Label9";
        Label9.Size = new System.Drawing.Size(16, 21);
        Label9.TabIndex = 10;
        Label9.Text = "-";
        C1ThemeController1.SetTheme(Label9, "(default)");
        // 
        // Label5
        // 
        Label5.AutoSize = true;
        Label5.Location = new System.Drawing.Point(55, 22);
        Label5.Name = "Label5";
        Label5.Size = new System.Drawing.Size(99, 21);
        Label5.TabIndex = 9;
        Label5.Text = "Object series";
        C1ThemeController1.SetTheme(Label5, "(default)");
        // 
        // txtObject2
        // 
        txtObject2.Location = new System.Drawing.Point(114, 52);
        txtObject2.MaxLength = 3;
        txtObject2.Name = "txtObject2";
        txtObject2.Size = new System.Drawing.Size(46, 29);
        txtObject2.TabIndex = 6;
        txtObject2.Text = "799";
        txtObject2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        C1ThemeController1.SetTheme(txtObject2, "(default)");
        // 
        // txtObject1
        // 
        txtObject1.Location = new System.Drawing.Point(50, 52);
        txtObject1.MaxLength = 3;
        txtObject1.Name = "txtObject1";
        txtObject1.Size = new System.Drawing.Size(46, 29);
        txtObject1.TabIndex = 5;
        txtObject1.Text = "700";
        txtObject1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        C1ThemeController1.SetTheme(txtObject1, "(default)");
        // 
        // rdoEncumbrance1
        // 
        rdoEncumbrance1.AutoSize = true;
        rdoEncumbrance1.Checked = true;
        rdoEncumbrance1.Location = new System.Drawing.Point(34, 75);
        rdoEncumbrance1.Name = "rdoEncumbrance1";
        rdoEncumbrance1.Size = new System.Drawing.Size(140, 25);
        rdoEncumbrance1.TabIndex = 1;
        rdoEncumbrance1.TabStop = true;
        rdoEncumbrance1.Text = "Purchase orders";
        C1ThemeController1.SetTheme(rdoEncumbrance1, "(default)");
        rdoEncumbrance1.UseVisualStyleBackColor = true;
        // 
        // rdoEncumbrance2
        // 
        rdoEncumbrance2.AutoSize = true;
        rdoEncumbrance2.Enabled = false;
        rdoEncumbrance2.Location = new System.Drawing.Point(34, 108);
        rdoEncumbrance2.Name = "rdoEncumbrance2";
        rdoEncumbrance2.Size = new System.Drawing.Size(113, 25);
        rdoEncumbrance2.TabIndex = 2;
        rdoEncumbrance2.Text = "Requisitions";
        C1ThemeController1.SetTheme(rdoEncumbrance2, "(default)");
        rdoEncumbrance2.UseVisualStyleBackColor = true;
        // 
        // btnClose
        // 
        btnClose.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        btnClose.Location = new System.Drawing.Point(12, 421);
        btnClose.Name = "btnClose";
        btnClose.Size = new System.Drawing.Size(174, 40);
        btnClose.TabIndex = 25;
        btnClose.Text = "Close";
        C1ThemeController1.SetTheme(btnClose, "(default)");
        btnClose.UseVisualStyleBackColor = true;
        // 
        // TabControl1
        // 
        TabControl1.Controls.Add(TabPage1);
        TabControl1.Controls.Add(TabPage2);
        TabControl1.Controls.Add(TabPage3);
        TabControl1.Controls.Add(TabPage4);
        TabControl1.Controls.Add(TabPage5);
        TabControl1.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        TabControl1.Location = new System.Drawing.Point(204, 16);
        TabControl1.Multiline = true;
        TabControl1.Name = "TabControl1";
        TabControl1.SelectedIndex = 0;
        TabControl1.Size = new System.Drawing.Size(682, 446);
        TabControl1.TabIndex = 26;
        // 
        // TabPage1
        // 
        TabPage1.Controls.Add(GrpSelections);
        TabPage1.Controls.Add(GrpObject);
        TabPage1.Controls.Add(lblPage1A);
        TabPage1.Controls.Add(rdoEncumbrance2);
        TabPage1.Controls.Add(rdoEncumbrance1);
        TabPage1.Location = new System.Drawing.Point(4, 30);
        TabPage1.Name = "TabPage1";
        TabPage1.Padding = new System.Windows.Forms.Padding(3);
        TabPage1.Size = new System.Drawing.Size(674, 412);
        TabPage1.TabIndex = 0;
        TabPage1.Text = "Encumbrance";
        C1ThemeController1.SetTheme(TabPage1, "(default)");
        // 
        // GrpSelections
        // 
        GrpSelections.Controls.Add(chk1Number);
        GrpSelections.Controls.Add(chk1Vendor);
        GrpSelections.Controls.Add(chk1Descr);
        GrpSelections.Controls.Add(chk1Qty);
        GrpSelections.Controls.Add(chk1Cost);
        GrpSelections.Controls.Add(chk1Total);
        GrpSelections.Controls.Add(chk1DateStamp);
        GrpSelections.Controls.Add(chk1Remarks);
        GrpSelections.Controls.Add(chk1Account);
        GrpSelections.Location = new System.Drawing.Point(240, 138);
        GrpSelections.Name = "GrpSelections";
        GrpSelections.Size = new System.Drawing.Size(204, 255);
        GrpSelections.TabIndex = 25;
        GrpSelections.TabStop = false;
        C1ThemeController1.SetTheme(GrpSelections, "(default)");
        // 
        // chk1Number
        // 
        chk1Number.AutoSize = true;
        chk1Number.Checked = true;
        chk1Number.CheckState = System.Windows.Forms.CheckState.Checked;
        chk1Number.Location = new System.Drawing.Point(20, 22);
        chk1Number.Name = "chk1Number";
        chk1Number.Size = new System.Drawing.Size(87, 25);
        chk1Number.TabIndex = 18;
        chk1Number.TabStop = false;
        chk1Number.Text = "Number";
        C1ThemeController1.SetTheme(chk1Number, "(default)");
        chk1Number.UseVisualStyleBackColor = true;
        // 
        // chk1Vendor
        // 
        chk1Vendor.AutoSize = true;
        chk1Vendor.Checked = true;
        chk1Vendor.CheckState = System.Windows.Forms.CheckState.Checked;
        chk1Vendor.Location = new System.Drawing.Point(20, 45);
        chk1Vendor.Name = "chk1Vendor";
        chk1Vendor.Size = new System.Drawing.Size(168, 25);
        chk1Vendor.TabIndex = 10;
        chk1Vendor.TabStop = false;
        chk1Vendor.Text = "Vendor/Vendor Attn";
        C1ThemeController1.SetTheme(chk1Vendor, "(default)");
        chk1Vendor.UseVisualStyleBackColor = true;
        // 
        // chk1Descr
        // 
        chk1Descr.AutoSize = true;
        chk1Descr.Checked = true;
        chk1Descr.CheckState = System.Windows.Forms.CheckState.Checked;
        chk1Descr.Location = new System.Drawing.Point(20, 68);
        chk1Descr.Name = "chk1Descr";
        chk1Descr.Size = new System.Drawing.Size(162, 25);
        chk1Descr.TabIndex = 11;
        chk1Descr.TabStop = false;
        chk1Descr.Text = "Description/Attn To";
        C1ThemeController1.SetTheme(chk1Descr, "(default)");
        chk1Descr.UseVisualStyleBackColor = true;
        // 
        // chk1Qty
        // 
        chk1Qty.AutoSize = true;
        chk1Qty.Checked = true;
        chk1Qty.CheckState = System.Windows.Forms.CheckState.Checked;
        chk1Qty.Location = new System.Drawing.Point(50, 100);
        chk1Qty.Name = "chk1Qty";
        chk1Qty.Size = new System.Drawing.Size(89, 25);
        chk1Qty.TabIndex = 12;
        chk1Qty.TabStop = false;
        chk1Qty.Text = "Quantity";
        C1ThemeController1.SetTheme(chk1Qty, "(default)");
        chk1Qty.UseVisualStyleBackColor = true;
        // 
        // chk1Cost
        // 
        chk1Cost.AutoSize = true;
        chk1Cost.Checked = true;
        chk1Cost.CheckState = System.Windows.Forms.CheckState.Checked;
        chk1Cost.Location = new System.Drawing.Point(50, 123);
        chk1Cost.Name = "chk1Cost";
        chk1Cost.Size = new System.Drawing.Size(60, 25);
        chk1Cost.TabIndex = 13;
        chk1Cost.TabStop = false;
        chk1Cost.Text = "Cost";
        C1ThemeController1.SetTheme(chk1Cost, "(default)");
        chk1Cost.UseVisualStyleBackColor = true;
        // 
        // chk1Total
        // 
        chk1Total.AutoSize = true;
        chk1Total.Checked = true;
        chk1Total.CheckState = System.Windows.Forms.CheckState.Checked;
        chk1Total.Location = new System.Drawing.Point(50, 146);
        chk1Total.Name = "chk1Total";
        chk1Total.Size = new System.Drawing.Size(99, 25);
        chk1Total.TabIndex = 14;
        chk1Total.TabStop = false;
        chk1Total.Text = "Total Price";
        C1ThemeController1.SetTheme(chk1Total, "(default)");
        chk1Total.UseVisualStyleBackColor = true;
        // 
        // chk1DateStamp
        // 
        chk1DateStamp.AutoSize = true;
        chk1DateStamp.Checked = true;
        chk1DateStamp.CheckState = System.Windows.Forms.CheckState.Checked;
        chk1DateStamp.Location = new System.Drawing.Point(50, 215);
        chk1DateStamp.Name = "chk1DateStamp";
        chk1DateStamp.Size = new System.Drawing.Size(109, 25);
        chk1DateStamp.TabIndex = 17;
        chk1DateStamp.TabStop = false;
        chk1DateStamp.Text = "Date Stamp";
        C1ThemeController1.SetTheme(chk1DateStamp, "(default)");
        chk1DateStamp.UseVisualStyleBackColor = true;
        // 
        // chk1Remarks
        // 
        chk1Remarks.AutoSize = true;
        chk1Remarks.Checked = true;
        chk1Remarks.CheckState = System.Windows.Forms.CheckState.Checked;
        chk1Remarks.Location = new System.Drawing.Point(50, 169);
        chk1Remarks.Name = "chk1Remarks";
        chk1Remarks.Size = new System.Drawing.Size(90, 25);
        chk1Remarks.TabIndex = 15;
        chk1Remarks.TabStop = false;
        chk1Remarks.Text = "Remarks";
        C1ThemeController1.SetTheme(chk1Remarks, "(default)");
        chk1Remarks.UseVisualStyleBackColor = true;
        // 
        // chk1Account
        // 
        chk1Account.AutoSize = true;
        chk1Account.Checked = true;
        chk1Account.CheckState = System.Windows.Forms.CheckState.Checked;
        chk1Account.Location = new System.Drawing.Point(50, 192);
        chk1Account.Name = "chk1Account";
        chk1Account.Size = new System.Drawing.Size(85, 25);
        chk1Account.TabIndex = 16;
        chk1Account.TabStop = false;
        chk1Account.Text = "Account";
        C1ThemeController1.SetTheme(chk1Account, "(default)");
        chk1Account.UseVisualStyleBackColor = true;
        // 
        // TabPage2
        // 
        TabPage2.Controls.Add(lblPage2A);
        TabPage2.Controls.Add(GroupBox2);
        TabPage2.Location = new System.Drawing.Point(4, 30);
        TabPage2.Name = "TabPage2";
        TabPage2.Padding = new System.Windows.Forms.Padding(3);
        TabPage2.Size = new System.Drawing.Size(674, 412);
        TabPage2.TabIndex = 1;
        TabPage2.Text = "Personnel Info";
        C1ThemeController1.SetTheme(TabPage2, "(default)");
        // 
        // lblPage2A
        // 
        lblPage2A.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lblPage2A.Location = new System.Drawing.Point(18, 12);
        lblPage2A.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblPage2A.Name = "lblPage2A";
        lblPage2A.Size = new System.Drawing.Size(625, 48);
        lblPage2A.TabIndex = 27;
        lblPage2A.Text = "The personnel information will be gathered from the payroll system for all active employees within the system. Fiscal year and fund are not required for this export.";
        C1ThemeController1.SetTheme(lblPage2A, "(default)");
        // 
        // GroupBox2
        // 
        GroupBox2.Controls.Add(chk2Inactive);
        GroupBox2.Controls.Add(chk2Phone);
        GroupBox2.Controls.Add(chk2Name);
        GroupBox2.Controls.Add(chk2SSN);
        GroupBox2.Controls.Add(chk2Address);
        GroupBox2.Controls.Add(chk2Birthdate);
        GroupBox2.Controls.Add(chk2Hiredate);
        GroupBox2.Controls.Add(chk2Termdate);
        GroupBox2.Controls.Add(chk2CityState);
        GroupBox2.Controls.Add(chk2Gender);
        GroupBox2.Controls.Add(chk2Marital);
        GroupBox2.Location = new System.Drawing.Point(56, 63);
        GroupBox2.Name = "GroupBox2";
        GroupBox2.Size = new System.Drawing.Size(545, 292);
        GroupBox2.TabIndex = 26;
        GroupBox2.TabStop = false;
        C1ThemeController1.SetTheme(GroupBox2, "(default)");
        // 
        // chk2Inactive
        // 
        chk2Inactive.AutoSize = true;
        chk2Inactive.Font = new System.Drawing.Font("Lucida Console", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        chk2Inactive.Location = new System.Drawing.Point(299, 23);
        chk2Inactive.Name = "chk2Inactive";
        chk2Inactive.Size = new System.Drawing.Size(240, 16);
        chk2Inactive.TabIndex = 20;
        chk2Inactive.TabStop = false;
        chk2Inactive.Text = "Include inactive employees ";
        C1ThemeController1.SetTheme(chk2Inactive, "(default)");
        chk2Inactive.UseVisualStyleBackColor = true;
        // 
        // chk2Phone
        // 
        chk2Phone.AutoSize = true;
        chk2Phone.Checked = true;
        chk2Phone.CheckState = System.Windows.Forms.CheckState.Checked;
        chk2Phone.Location = new System.Drawing.Point(22, 136);
        chk2Phone.Name = "chk2Phone";
        chk2Phone.Size = new System.Drawing.Size(99, 25);
        chk2Phone.TabIndex = 19;
        chk2Phone.TabStop = false;
        chk2Phone.Text = "Telephone";
        C1ThemeController1.SetTheme(chk2Phone, "(default)");
        chk2Phone.UseVisualStyleBackColor = true;
        // 
        // chk2Name
        // 
        chk2Name.AutoSize = true;
        chk2Name.Checked = true;
        chk2Name.CheckState = System.Windows.Forms.CheckState.Checked;
        chk2Name.Location = new System.Drawing.Point(22, 44);
        chk2Name.Name = "chk2Name";
        chk2Name.Size = new System.Drawing.Size(71, 25);
        chk2Name.TabIndex = 18;
        chk2Name.TabStop = false;
        chk2Name.Text = "Name";
        C1ThemeController1.SetTheme(chk2Name, "(default)");
        chk2Name.UseVisualStyleBackColor = true;
        // 
        // chk2SSN
        // 
        chk2SSN.AutoSize = true;
        chk2SSN.Checked = true;
        chk2SSN.CheckState = System.Windows.Forms.CheckState.Checked;
        chk2SSN.Location = new System.Drawing.Point(22, 67);
        chk2SSN.Name = "chk2SSN";
        chk2SSN.Size = new System.Drawing.Size(59, 25);
        chk2SSN.TabIndex = 10;
        chk2SSN.TabStop = false;
        chk2SSN.Text = "SSN";
        C1ThemeController1.SetTheme(chk2SSN, "(default)");
        chk2SSN.UseVisualStyleBackColor = true;
        // 
        // chk2Address
        // 
        chk2Address.AutoSize = true;
        chk2Address.Checked = true;
        chk2Address.CheckState = System.Windows.Forms.CheckState.Checked;
        chk2Address.Location = new System.Drawing.Point(22, 90);
        chk2Address.Name = "chk2Address";
        chk2Address.Size = new System.Drawing.Size(121, 25);
        chk2Address.TabIndex = 11;
        chk2Address.TabStop = false;
        chk2Address.Text = "Address lines";
        C1ThemeController1.SetTheme(chk2Address, "(default)");
        chk2Address.UseVisualStyleBackColor = true;
        // 
        // chk2Birthdate
        // 
        chk2Birthdate.AutoSize = true;
        chk2Birthdate.Checked = true;
        chk2Birthdate.CheckState = System.Windows.Forms.CheckState.Checked;
        chk2Birthdate.Location = new System.Drawing.Point(22, 159);
        chk2Birthdate.Name = "chk2Birthdate";
        chk2Birthdate.Size = new System.Drawing.Size(116, 25);
        chk2Birthdate.TabIndex = 12;
        chk2Birthdate.TabStop = false;
        chk2Birthdate.Text = "Date of birth";
        C1ThemeController1.SetTheme(chk2Birthdate, "(default)");
        chk2Birthdate.UseVisualStyleBackColor = true;
        // 
        // chk2Hiredate
        // 
        chk2Hiredate.AutoSize = true;
        chk2Hiredate.Checked = true;
        chk2Hiredate.CheckState = System.Windows.Forms.CheckState.Checked;
        chk2Hiredate.Location = new System.Drawing.Point(22, 182);
        chk2Hiredate.Name = "chk2Hiredate";
        chk2Hiredate.Size = new System.Drawing.Size(110, 25);
        chk2Hiredate.TabIndex = 13;
        chk2Hiredate.TabStop = false;
        chk2Hiredate.Text = "Date of hire";
        C1ThemeController1.SetTheme(chk2Hiredate, "(default)");
        chk2Hiredate.UseVisualStyleBackColor = true;
        // 
        // chk2Termdate
        // 
        chk2Termdate.AutoSize = true;
        chk2Termdate.Checked = true;
        chk2Termdate.CheckState = System.Windows.Forms.CheckState.Checked;
        chk2Termdate.Location = new System.Drawing.Point(22, 205);
        chk2Termdate.Name = "chk2Termdate";
        chk2Termdate.Size = new System.Drawing.Size(164, 25);
        chk2Termdate.TabIndex = 14;
        chk2Termdate.TabStop = false;
        chk2Termdate.Text = "Date of termination";
        C1ThemeController1.SetTheme(chk2Termdate, "(default)");
        chk2Termdate.UseVisualStyleBackColor = true;
        // 
        // chk2CityState
        // 
        chk2CityState.AutoSize = true;
        chk2CityState.Checked = true;
        chk2CityState.CheckState = System.Windows.Forms.CheckState.Checked;
        chk2CityState.Location = new System.Drawing.Point(22, 113);
        chk2CityState.Name = "chk2CityState";
        chk2CityState.Size = new System.Drawing.Size(182, 25);
        chk2CityState.TabIndex = 17;
        chk2CityState.TabStop = false;
        chk2CityState.Text = "City, state, postal code";
        C1ThemeController1.SetTheme(chk2CityState, "(default)");
        chk2CityState.UseVisualStyleBackColor = true;
        // 
        // chk2Gender
        // 
        chk2Gender.AutoSize = true;
        chk2Gender.Checked = true;
        chk2Gender.CheckState = System.Windows.Forms.CheckState.Checked;
        chk2Gender.Location = new System.Drawing.Point(22, 228);
        chk2Gender.Name = "chk2Gender";
        chk2Gender.Size = new System.Drawing.Size(80, 25);
        chk2Gender.TabIndex = 15;
        chk2Gender.TabStop = false;
        chk2Gender.Text = "Gender";
        C1ThemeController1.SetTheme(chk2Gender, "(default)");
        chk2Gender.UseVisualStyleBackColor = true;
        // 
        // chk2Marital
        // 
        chk2Marital.AutoSize = true;
        chk2Marital.Checked = true;
        chk2Marital.CheckState = System.Windows.Forms.CheckState.Checked;
        chk2Marital.Location = new System.Drawing.Point(22, 251);
        chk2Marital.Name = "chk2Marital";
        chk2Marital.Size = new System.Drawing.Size(124, 25);
        chk2Marital.TabIndex = 16;
        chk2Marital.TabStop = false;
        chk2Marital.Text = "Marital Status";
        C1ThemeController1.SetTheme(chk2Marital, "(default)");
        chk2Marital.UseVisualStyleBackColor = true;
        // 
        // TabPage3
        // 
        TabPage3.Controls.Add(lblPage3C2);
        TabPage3.Controls.Add(lblPage3C);
        TabPage3.Controls.Add(rdoPage3C);
        TabPage3.Controls.Add(lblPage3B2);
        TabPage3.Controls.Add(chkPage3ArchiveVendor);
        TabPage3.Controls.Add(chkPage3PyrlVendor);
        TabPage3.Controls.Add(lblPage3B);
        TabPage3.Controls.Add(rdoPage3B);
        TabPage3.Controls.Add(lblPage3A);
        TabPage3.Controls.Add(rdoPage3A);
        TabPage3.Controls.Add(GrpPage3);
        TabPage3.Location = new System.Drawing.Point(4, 30);
        TabPage3.Name = "TabPage3";
        TabPage3.Padding = new System.Windows.Forms.Padding(3);
        TabPage3.Size = new System.Drawing.Size(674, 412);
        TabPage3.TabIndex = 2;
        TabPage3.Text = "Accounts Payable";
        C1ThemeController1.SetTheme(TabPage3, "(default)");
        // 
        // lblPage3C2
        // 
        lblPage3C2.AutoSize = true;
        lblPage3C2.Font = new System.Drawing.Font("Segoe UI Light", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lblPage3C2.Location = new System.Drawing.Point(50, 344);
        lblPage3C2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblPage3C2.Name = "lblPage3C2";
        lblPage3C2.Size = new System.Drawing.Size(317, 15);
        lblPage3C2.TabIndex = 38;
        lblPage3C2.Text = "Select the beginning and ending date for the summary report.";
        C1ThemeController1.SetTheme(lblPage3C2, "(default)");
        // 
        // lblPage3C
        // 
        lblPage3C.AutoSize = true;
        lblPage3C.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lblPage3C.Location = new System.Drawing.Point(45, 325);
        lblPage3C.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblPage3C.Name = "lblPage3C";
        lblPage3C.Size = new System.Drawing.Size(267, 17);
        lblPage3C.TabIndex = 36;
        lblPage3C.Text = "List vendor summary expense by date range";
        C1ThemeController1.SetTheme(lblPage3C, "(default)");
        // 
        // rdoPage3C
        // 
        rdoPage3C.Location = new System.Drawing.Point(27, 323);
        rdoPage3C.Name = "rdoPage3C";
        rdoPage3C.Size = new System.Drawing.Size(40, 18);
        rdoPage3C.TabIndex = 37;
        C1ThemeController1.SetTheme(rdoPage3C, "(default)");
        rdoPage3C.UseVisualStyleBackColor = true;
        // 
        // lblPage3B2
        // 
        lblPage3B2.AutoSize = true;
        lblPage3B2.Font = new System.Drawing.Font("Segoe UI Light", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lblPage3B2.Location = new System.Drawing.Point(50, 220);
        lblPage3B2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblPage3B2.Name = "lblPage3B2";
        lblPage3B2.Size = new System.Drawing.Size(355, 15);
        lblPage3B2.TabIndex = 35;
        lblPage3B2.Text = "Note: Vendor information contains confidential EIN and SSN numbers.";
        C1ThemeController1.SetTheme(lblPage3B2, "(default)");
        // 
        // chkPage3ArchiveVendor
        // 
        chkPage3ArchiveVendor.AutoSize = true;
        chkPage3ArchiveVendor.Checked = true;
        chkPage3ArchiveVendor.CheckState = System.Windows.Forms.CheckState.Checked;
        chkPage3ArchiveVendor.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        chkPage3ArchiveVendor.Location = new System.Drawing.Point(69, 247);
        chkPage3ArchiveVendor.Name = "chkPage3ArchiveVendor";
        chkPage3ArchiveVendor.Size = new System.Drawing.Size(172, 21);
        chkPage3ArchiveVendor.TabIndex = 34;
        chkPage3ArchiveVendor.TabStop = false;
        chkPage3ArchiveVendor.Text = "Include archived vendors";
        C1ThemeController1.SetTheme(chkPage3ArchiveVendor, "(default)");
        chkPage3ArchiveVendor.UseVisualStyleBackColor = true;
        // 
        // chkPage3PyrlVendor
        // 
        chkPage3PyrlVendor.AutoSize = true;
        chkPage3PyrlVendor.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        chkPage3PyrlVendor.Location = new System.Drawing.Point(69, 270);
        chkPage3PyrlVendor.Name = "chkPage3PyrlVendor";
        chkPage3PyrlVendor.Size = new System.Drawing.Size(163, 21);
        chkPage3PyrlVendor.TabIndex = 33;
        chkPage3PyrlVendor.TabStop = false;
        chkPage3PyrlVendor.Text = "Include payroll vendors";
        C1ThemeController1.SetTheme(chkPage3PyrlVendor, "(default)");
        chkPage3PyrlVendor.UseVisualStyleBackColor = true;
        // 
        // lblPage3B
        // 
        lblPage3B.AutoSize = true;
        lblPage3B.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lblPage3B.Location = new System.Drawing.Point(45, 202);
        lblPage3B.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblPage3B.Name = "lblPage3B";
        lblPage3B.Size = new System.Drawing.Size(251, 17);
        lblPage3B.TabIndex = 32;
        lblPage3B.Text = "List accounts payable vendor information.";
        C1ThemeController1.SetTheme(lblPage3B, "(default)");
        // 
        // rdoPage3B
        // 
        rdoPage3B.Location = new System.Drawing.Point(27, 200);
        rdoPage3B.Name = "rdoPage3B";
        rdoPage3B.Size = new System.Drawing.Size(40, 18);
        rdoPage3B.TabIndex = 31;
        C1ThemeController1.SetTheme(rdoPage3B, "(default)");
        rdoPage3B.UseVisualStyleBackColor = true;
        // 
        // lblPage3A
        // 
        lblPage3A.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lblPage3A.Location = new System.Drawing.Point(45, 22);
        lblPage3A.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblPage3A.Name = "lblPage3A";
        lblPage3A.Size = new System.Drawing.Size(622, 37);
        lblPage3A.TabIndex = 29;
        lblPage3A.Text = "Select the fiscal year range to retrieve encumbrances, invoices, and warrants for the range.  Items will be ordered by fiscal year, fund, and encumbrance number.";
        C1ThemeController1.SetTheme(lblPage3A, "(default)");
        // 
        // rdoPage3A
        // 
        rdoPage3A.Checked = true;
        rdoPage3A.Location = new System.Drawing.Point(27, 20);
        rdoPage3A.Name = "rdoPage3A";
        rdoPage3A.Size = new System.Drawing.Size(40, 18);
        rdoPage3A.TabIndex = 30;
        rdoPage3A.TabStop = true;
        C1ThemeController1.SetTheme(rdoPage3A, "(default)");
        rdoPage3A.UseVisualStyleBackColor = true;
        // 
        // GrpPage3
        // 
        GrpPage3.Controls.Add(lblPage3A2);
        GrpPage3.Controls.Add(Label3);
        GrpPage3.Controls.Add(cboEndYear);
        GrpPage3.Controls.Add(Label2);
        GrpPage3.Controls.Add(cboBegYear);
        GrpPage3.Location = new System.Drawing.Point(48, 62);
        GrpPage3.Name = "GrpPage3";
        GrpPage3.Size = new System.Drawing.Size(402, 104);
        GrpPage3.TabIndex = 8;
        GrpPage3.TabStop = false;
        C1ThemeController1.SetTheme(GrpPage3, "(default)");
        // 
        // lblPage3A2
        // 
        lblPage3A2.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lblPage3A2.Location = new System.Drawing.Point(7, 11);
        lblPage3A2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblPage3A2.Name = "lblPage3A2";
        lblPage3A2.Size = new System.Drawing.Size(408, 18);
        lblPage3A2.TabIndex = 30;
        lblPage3A2.Text = "Select the beginning and ending fiscal year for the data retrieval.";
        C1ThemeController1.SetTheme(lblPage3A2, "(default)");
        // 
        // Label3
        // 
        Label3.AutoSize = true;
        Label3.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        Label3.Location = new System.Drawing.Point(219, 40);
        Label3.Name = "Label3";
        Label3.Size = new System.Drawing.Size(51, 17);
        Label3.TabIndex = 7;
        Label3.Text = "Ending:";
        C1ThemeController1.SetTheme(Label3, "(default)");
        // 
        // cboEndYear
        // 
        cboEndYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cboEndYear.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        cboEndYear.FormattingEnabled = true;
        cboEndYear.Location = new System.Drawing.Point(220, 68);
        cboEndYear.Name = "cboEndYear";
        cboEndYear.Size = new System.Drawing.Size(71, 25);
        cboEndYear.TabIndex = 6;
        C1ThemeController1.SetTheme(cboEndYear, "(default)");
        // 
        // Label2
        // 
        Label2.AutoSize = true;
        Label2.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        Label2.Location = new System.Drawing.Point(110, 39);
        Label2.Name = "Label2";
        Label2.Size = new System.Drawing.Size(68, 17);
        Label2.TabIndex = 5;
        Label2.Text = "Beginning:";
        C1ThemeController1.SetTheme(Label2, "(default)");
        // 
        // cboBegYear
        // 
        cboBegYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cboBegYear.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        cboBegYear.FormattingEnabled = true;
        cboBegYear.Location = new System.Drawing.Point(113, 68);
        cboBegYear.Name = "cboBegYear";
        cboBegYear.Size = new System.Drawing.Size(71, 25);
        cboBegYear.TabIndex = 4;
        C1ThemeController1.SetTheme(cboBegYear, "(default)");
        // 
        // TabPage4
        // 
        TabPage4.Controls.Add(lblPage4A);
        TabPage4.Controls.Add(DataGridView1);
        TabPage4.Controls.Add(RadioButton1);
        TabPage4.Controls.Add(RadioButton2);
        TabPage4.Location = new System.Drawing.Point(4, 30);
        TabPage4.Name = "TabPage4";
        TabPage4.Padding = new System.Windows.Forms.Padding(3);
        TabPage4.Size = new System.Drawing.Size(674, 412);
        TabPage4.TabIndex = 3;
        TabPage4.Text = "Payroll Reporting";
        C1ThemeController1.SetTheme(TabPage4, "(default)");
        // 
        // lblPage4A
        // 
        lblPage4A.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lblPage4A.Location = new System.Drawing.Point(18, 12);
        lblPage4A.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblPage4A.Name = "lblPage4A";
        lblPage4A.Size = new System.Drawing.Size(649, 51);
        lblPage4A.TabIndex = 30;
        lblPage4A.Text = resources.GetString("lblPage4A.Text");
        C1ThemeController1.SetTheme(lblPage4A, "(default)");
        // 
        // DataGridView1
        // 
        DataGridView1.AllowUserToAddRows = false;
        DataGridView1.AllowUserToDeleteRows = false;
        DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DataGridView1.Location = new System.Drawing.Point(6, 262);
        DataGridView1.Name = "DataGridView1";
        DataGridView1.RowHeadersWidth = 40;
        DataGridView1.Size = new System.Drawing.Size(650, 146);
        DataGridView1.TabIndex = 6;
        C1ThemeController1.SetTheme(DataGridView1, "(default)");
        DataGridView1.Visible = false;
        // 
        // RadioButton1
        // 
        RadioButton1.AutoSize = true;
        RadioButton1.Enabled = false;
        RadioButton1.Location = new System.Drawing.Point(34, 108);
        RadioButton1.Name = "RadioButton1";
        RadioButton1.Size = new System.Drawing.Size(154, 25);
        RadioButton1.TabIndex = 4;
        RadioButton1.Text = "Detail Expenditure";
        C1ThemeController1.SetTheme(RadioButton1, "(default)");
        RadioButton1.UseVisualStyleBackColor = true;
        RadioButton1.Visible = false;
        // 
        // RadioButton2
        // 
        RadioButton2.AutoSize = true;
        RadioButton2.Checked = true;
        RadioButton2.Location = new System.Drawing.Point(34, 75);
        RadioButton2.Name = "RadioButton2";
        RadioButton2.Size = new System.Drawing.Size(312, 25);
        RadioButton2.TabIndex = 3;
        RadioButton2.TabStop = true;
        RadioButton2.Text = "Summary Encumbrance And Expenditure";
        C1ThemeController1.SetTheme(RadioButton2, "(default)");
        RadioButton2.UseVisualStyleBackColor = true;
        // 
        // TabPage5
        // 
        TabPage5.Controls.Add(GroupBox3);
        TabPage5.Controls.Add(lblPage5A);
        TabPage5.Location = new System.Drawing.Point(4, 30);
        TabPage5.Name = "TabPage5";
        TabPage5.Padding = new System.Windows.Forms.Padding(3);
        TabPage5.Size = new System.Drawing.Size(674, 412);
        TabPage5.TabIndex = 4;
        TabPage5.Text = "Expense";
        C1ThemeController1.SetTheme(TabPage5, "(default)");
        // 
        // GroupBox3
        // 
        GroupBox3.Controls.Add(lblPage5B);
        GroupBox3.Controls.Add(chkExpenseAllFund);
        GroupBox3.Controls.Add(rdoExpense2);
        GroupBox3.Controls.Add(rdoExpense1);
        GroupBox3.Controls.Add(Label15);
        GroupBox3.Controls.Add(Label1);
        GroupBox3.Controls.Add(txtWarrant2);
        GroupBox3.Controls.Add(txtRegister2);
        GroupBox3.Controls.Add(txtWarrant1);
        GroupBox3.Controls.Add(txtRegister1);
        GroupBox3.Location = new System.Drawing.Point(46, 74);
        GroupBox3.Name = "GroupBox3";
        GroupBox3.Size = new System.Drawing.Size(573, 292);
        GroupBox3.TabIndex = 32;
        GroupBox3.TabStop = false;
        C1ThemeController1.SetTheme(GroupBox3, "(default)");
        // 
        // lblPage5B
        // 
        lblPage5B.Font = new System.Drawing.Font("Segoe UI Light", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lblPage5B.Location = new System.Drawing.Point(55, 209);
        lblPage5B.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblPage5B.Name = "lblPage5B";
        lblPage5B.Size = new System.Drawing.Size(511, 64);
        lblPage5B.TabIndex = 32;
        lblPage5B.Text = "If selected, checks will be retrieved for any fund within the selected fiscal yearll funds will be retrieved for the current fiscal year. ";
        C1ThemeController1.SetTheme(lblPage5B, "(default)");
        // 
        // chkExpenseAllFund
        // 
        chkExpenseAllFund.AutoSize = true;
        chkExpenseAllFund.Location = new System.Drawing.Point(39, 175);
        chkExpenseAllFund.Name = "chkExpenseAllFund";
        chkExpenseAllFund.Size = new System.Drawing.Size(144, 25);
        chkExpenseAllFund.TabIndex = 17;
        chkExpenseAllFund.Text = "Run for all funds";
        C1ThemeController1.SetTheme(chkExpenseAllFund, "(default)");
        chkExpenseAllFund.UseVisualStyleBackColor = true;
        // 
        // rdoExpense2
        // 
        rdoExpense2.AutoSize = true;
        rdoExpense2.Location = new System.Drawing.Point(24, 89);
        rdoExpense2.Name = "rdoExpense2";
        rdoExpense2.Size = new System.Drawing.Size(129, 25);
        rdoExpense2.TabIndex = 16;
        rdoExpense2.TabStop = true;
        rdoExpense2.Text = "Check number";
        C1ThemeController1.SetTheme(rdoExpense2, "(default)");
        rdoExpense2.UseVisualStyleBackColor = true;
        // 
        // rdoExpense1
        // 
        rdoExpense1.AutoSize = true;
        rdoExpense1.Location = new System.Drawing.Point(24, 20);
        rdoExpense1.Name = "rdoExpense1";
        rdoExpense1.Size = new System.Drawing.Size(144, 25);
        rdoExpense1.TabIndex = 15;
        rdoExpense1.TabStop = true;
        rdoExpense1.Text = "Register number";
        C1ThemeController1.SetTheme(rdoExpense1, "(default)");
        rdoExpense1.UseVisualStyleBackColor = true;
        // 
        // Label15
        // 
        Label15.AutoSize = true;
        Label15.Location = new System.Drawing.Point(111, 123);
        Label15.Name = "Label15";
        Label15.Size = new System.Drawing.Size(16, 21);
        Label15.TabIndex = 10;
        Label15.Text = "-";
        C1ThemeController1.SetTheme(Label15, "(default)");
        // 
        // Label1
        // 
        Label1.AutoSize = true;
        Label1.Location = new System.Drawing.Point(111, 53);
        Label1.Name = "Label1";
        Label1.Size = new System.Drawing.Size(16, 21);
        Label1.TabIndex = 14;
        Label1.Text = "-";
        C1ThemeController1.SetTheme(Label1, "(default)");
        // 
        // txtWarrant2
        // 
        txtWarrant2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        txtWarrant2.Location = new System.Drawing.Point(132, 120);
        txtWarrant2.MaxLength = 5;
        txtWarrant2.Name = "txtWarrant2";
        txtWarrant2.Size = new System.Drawing.Size(66, 29);
        txtWarrant2.TabIndex = 6;
        txtWarrant2.Text = "99999";
        txtWarrant2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        C1ThemeController1.SetTheme(txtWarrant2, "(default)");
        // 
        // txtRegister2
        // 
        txtRegister2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        txtRegister2.Location = new System.Drawing.Point(132, 50);
        txtRegister2.MaxLength = 5;
        txtRegister2.Name = "txtRegister2";
        txtRegister2.Size = new System.Drawing.Size(66, 29);
        txtRegister2.TabIndex = 12;
        txtRegister2.Text = "99999";
        txtRegister2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        C1ThemeController1.SetTheme(txtRegister2, "(default)");
        // 
        // txtWarrant1
        // 
        txtWarrant1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        txtWarrant1.Location = new System.Drawing.Point(39, 120);
        txtWarrant1.MaxLength = 5;
        txtWarrant1.Name = "txtWarrant1";
        txtWarrant1.Size = new System.Drawing.Size(66, 29);
        txtWarrant1.TabIndex = 5;
        txtWarrant1.Text = "1";
        txtWarrant1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        C1ThemeController1.SetTheme(txtWarrant1, "(default)");
        // 
        // txtRegister1
        // 
        txtRegister1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        txtRegister1.Location = new System.Drawing.Point(39, 50);
        txtRegister1.MaxLength = 5;
        txtRegister1.Name = "txtRegister1";
        txtRegister1.Size = new System.Drawing.Size(66, 29);
        txtRegister1.TabIndex = 11;
        txtRegister1.Text = "1";
        txtRegister1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        C1ThemeController1.SetTheme(txtRegister1, "(default)");
        // 
        // lblPage5A
        // 
        lblPage5A.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lblPage5A.Location = new System.Drawing.Point(18, 12);
        lblPage5A.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblPage5A.Name = "lblPage5A";
        lblPage5A.Size = new System.Drawing.Size(632, 51);
        lblPage5A.TabIndex = 31;
        lblPage5A.Text = resources.GetString("lblPage5A.Text");
        C1ThemeController1.SetTheme(lblPage5A, "(default)");
        // 
        // GrpMessage
        // 
        GrpMessage.Controls.Add(lblMessage);
        GrpMessage.Location = new System.Drawing.Point(204, 464);
        GrpMessage.Name = "GrpMessage";
        GrpMessage.Size = new System.Drawing.Size(682, 64);
        GrpMessage.TabIndex = 29;
        GrpMessage.TabStop = false;
        C1ThemeController1.SetTheme(GrpMessage, "(default)");
        // 
        // lblMessage
        // 
        lblMessage.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        lblMessage.Location = new System.Drawing.Point(7, 15);
        lblMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        lblMessage.Name = "lblMessage";
        lblMessage.Size = new System.Drawing.Size(668, 46);
        lblMessage.TabIndex = 1;
        lblMessage.Text = "Messages are listed here...";
        C1ThemeController1.SetTheme(lblMessage, "(default)");
        // 
        // GrpFisyr
        // 
        GrpFisyr.Controls.Add(cboFund);
        GrpFisyr.Controls.Add(cboFisyr);
        GrpFisyr.Controls.Add(Label8);
        GrpFisyr.Controls.Add(Label7);
        GrpFisyr.Location = new System.Drawing.Point(12, 11);
        GrpFisyr.Name = "GrpFisyr";
        GrpFisyr.Size = new System.Drawing.Size(174, 79);
        GrpFisyr.TabIndex = 27;
        GrpFisyr.TabStop = false;
        C1ThemeController1.SetTheme(GrpFisyr, "(default)");
        // 
        // cboFund
        // 
        cboFund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cboFund.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        cboFund.FormattingEnabled = true;
        cboFund.Location = new System.Drawing.Point(92, 38);
        cboFund.Name = "cboFund";
        cboFund.Size = new System.Drawing.Size(51, 29);
        cboFund.TabIndex = 4;
        C1ThemeController1.SetTheme(cboFund, "(default)");
        // 
        // cboFisyr
        // 
        cboFisyr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cboFisyr.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        cboFisyr.FormattingEnabled = true;
        cboFisyr.Location = new System.Drawing.Point(15, 38);
        cboFisyr.Name = "cboFisyr";
        cboFisyr.Size = new System.Drawing.Size(71, 29);
        cboFisyr.TabIndex = 3;
        C1ThemeController1.SetTheme(cboFisyr, "(default)");
        // 
        // Label8
        // 
        Label8.AutoSize = true;
        Label8.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        Label8.Location = new System.Drawing.Point(88, 15);
        Label8.Name = "Label8";
        Label8.Size = new System.Drawing.Size(41, 20);
        Label8.TabIndex = 6;
        Label8.Text = "Fund";
        C1ThemeController1.SetTheme(Label8, "(default)");
        // 
        // Label7
        // 
        Label7.AutoSize = true;
        Label7.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        Label7.Location = new System.Drawing.Point(13, 15);
        Label7.Name = "Label7";
        Label7.Size = new System.Drawing.Size(37, 20);
        Label7.TabIndex = 3;
        Label7.Text = "Year";
        C1ThemeController1.SetTheme(Label7, "(default)");
        // 
        // cboFileTypes
        // 
        cboFileTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cboFileTypes.DropDownWidth = 250;
        cboFileTypes.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        cboFileTypes.FormattingEnabled = true;
        cboFileTypes.Items.AddRange(new object[] { "Tab Delimited(.txt)", "Comma Delimited(.csv)", "Pipe Delimited(.txt)" });
        cboFileTypes.Location = new System.Drawing.Point(28, 297);
        cboFileTypes.Name = "cboFileTypes";
        cboFileTypes.Size = new System.Drawing.Size(143, 25);
        cboFileTypes.TabIndex = 31;
        C1ThemeController1.SetTheme(cboFileTypes, "(default)");
        // 
        // lblFileTypes
        // 
        lblFileTypes.AutoSize = true;
        lblFileTypes.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        lblFileTypes.Location = new System.Drawing.Point(29, 273);
        lblFileTypes.Name = "lblFileTypes";
        lblFileTypes.Size = new System.Drawing.Size(142, 21);
        lblFileTypes.TabIndex = 30;
        lblFileTypes.Text = "Export File Types:";
        C1ThemeController1.SetTheme(lblFileTypes, "(default)");
        // 
        // frmMain
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(8f, 13f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.SystemColors.Control;
        ClientSize = new System.Drawing.Size(898, 534);
        Controls.Add(cboFileTypes);
        Controls.Add(lblFileTypes);
        Controls.Add(GrpConnect);
        Controls.Add(GrpMessage);
        Controls.Add(GrpFisyr);
        Controls.Add(TabControl1);
        Controls.Add(GrpDates);
        Controls.Add(btnClose);
        Controls.Add(btnExport);
        Controls.Add(btnSearch);
        Font = new System.Drawing.Font("Lucida Console", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmMain";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Trends Export";
        C1ThemeController1.SetTheme(this, "(default)");
        GrpConnect.ResumeLayout(false);
        GrpConnect.PerformLayout();
        GrpDates.ResumeLayout(false);
        GrpDates.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)DatePicker2).EndInit();
        ((System.ComponentModel.ISupportInitialize)DatePicker1).EndInit();
        GrpObject.ResumeLayout(false);
        GrpObject.PerformLayout();
        TabControl1.ResumeLayout(false);
        TabPage1.ResumeLayout(false);
        TabPage1.PerformLayout();
        GrpSelections.ResumeLayout(false);
        GrpSelections.PerformLayout();
        TabPage2.ResumeLayout(false);
        GroupBox2.ResumeLayout(false);
        GroupBox2.PerformLayout();
        TabPage3.ResumeLayout(false);
        TabPage3.PerformLayout();
        GrpPage3.ResumeLayout(false);
        GrpPage3.PerformLayout();
        TabPage4.ResumeLayout(false);
        TabPage4.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)DataGridView1).EndInit();
        TabPage5.ResumeLayout(false);
        GroupBox3.ResumeLayout(false);
        GroupBox3.PerformLayout();
        GrpMessage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)C1ThemeController1).EndInit();
        GrpFisyr.ResumeLayout(false);
        GrpFisyr.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
