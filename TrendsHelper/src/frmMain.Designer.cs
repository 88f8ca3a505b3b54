namespace TrendsHelper
{
    using System;

    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvChecks = new System.Windows.Forms.DataGridView();
            this.processDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cHKSfundDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cHKSnumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depositAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CHKS_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.individualNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cHKSfisyrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cHKSvendidnumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountPriorityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.achCheckBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkPrenote = new System.Windows.Forms.CheckBox();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.grpInformation = new System.Windows.Forms.GroupBox();
            this.lblProcessedValue = new System.Windows.Forms.Label();
            this.lblBeginBalanceValue = new System.Windows.Forms.Label();
            this.lblProcessedLabel = new System.Windows.Forms.Label();
            this.lblBeginBalanceLabel = new System.Windows.Forms.Label();
            this.lblBeginCheckValue = new System.Windows.Forms.Label();
            this.lblBeginCheckLabel = new System.Windows.Forms.Label();
            this.lblFiscalYearValue = new System.Windows.Forms.Label();
            this.lblFiscalYearLabel = new System.Windows.Forms.Label();
            this.lblRegisterValue = new System.Windows.Forms.Label();
            this.lblRegisterLabel = new System.Windows.Forms.Label();
            this.grpSelection = new System.Windows.Forms.GroupBox();
            this.btnErrorTest = new System.Windows.Forms.Button();
            this.lblTotalAmountValue = new System.Windows.Forms.Label();
            this.lblTotalChecksValue = new System.Windows.Forms.Label();
            this.lblTotalAmountLabel = new System.Windows.Forms.Label();
            this.lblTotalChecksLabel = new System.Windows.Forms.Label();
            this.btnExit = new EnhancedGlassButton.GlassButton();
            this.btnCreateAchFile = new EnhancedGlassButton.GlassButton();
            this.DetailTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChecks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achCheckBindingSource)).BeginInit();
            this.grpInformation.SuspendLayout();
            this.grpSelection.SuspendLayout();
            this.DetailTableLayoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvChecks
            // 
            this.dgvChecks.AllowUserToAddRows = false;
            this.dgvChecks.AllowUserToDeleteRows = false;
            this.dgvChecks.AllowUserToResizeRows = false;
            this.dgvChecks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvChecks.AutoGenerateColumns = false;
            this.dgvChecks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChecks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.processDataGridViewCheckBoxColumn,
            this.cHKSfundDataGridViewTextBoxColumn,
            this.cHKSnumberDataGridViewTextBoxColumn,
            this.depositAmountDataGridViewTextBoxColumn,
            this.CHKS_date,
            this.individualNameDataGridViewTextBoxColumn,
            this.cHKSfisyrDataGridViewTextBoxColumn,
            this.cHKSvendidnumDataGridViewTextBoxColumn,
            this.accountPriorityDataGridViewTextBoxColumn,
            this.totalPayDataGridViewTextBoxColumn,
            this.accountAmountDataGridViewTextBoxColumn});
            this.dgvChecks.DataSource = this.achCheckBindingSource;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChecks.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChecks.Location = new System.Drawing.Point(1, 1);
            this.dgvChecks.Margin = new System.Windows.Forms.Padding(4);
            this.dgvChecks.Name = "dgvChecks";
            this.dgvChecks.RowHeadersVisible = false;
            this.dgvChecks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChecks.Size = new System.Drawing.Size(647, 308);
            this.dgvChecks.TabIndex = 1;
            this.dgvChecks.DataSourceChanged += new System.EventHandler(this.dgvChecks_DataSourceChanged);
            this.dgvChecks.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvChecks_CellMouseUp);
            this.dgvChecks.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChecks_CellValueChanged);
            this.dgvChecks.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvChecks_KeyUp);
            // 
            // processDataGridViewCheckBoxColumn
            // 
            this.processDataGridViewCheckBoxColumn.DataPropertyName = "Process";
            this.processDataGridViewCheckBoxColumn.FalseValue = "false";
            this.processDataGridViewCheckBoxColumn.HeaderText = "Process";
            this.processDataGridViewCheckBoxColumn.Name = "processDataGridViewCheckBoxColumn";
            this.processDataGridViewCheckBoxColumn.TrueValue = "true";
            this.processDataGridViewCheckBoxColumn.Visible = false;
            // 
            // cHKSfundDataGridViewTextBoxColumn
            // 
            this.cHKSfundDataGridViewTextBoxColumn.DataPropertyName = "CHKS_fund";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cHKSfundDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.cHKSfundDataGridViewTextBoxColumn.HeaderText = "Fund";
            this.cHKSfundDataGridViewTextBoxColumn.Name = "cHKSfundDataGridViewTextBoxColumn";
            this.cHKSfundDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cHKSnumberDataGridViewTextBoxColumn
            // 
            this.cHKSnumberDataGridViewTextBoxColumn.DataPropertyName = "CHKS_number";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cHKSnumberDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.cHKSnumberDataGridViewTextBoxColumn.HeaderText = "Check";
            this.cHKSnumberDataGridViewTextBoxColumn.Name = "cHKSnumberDataGridViewTextBoxColumn";
            this.cHKSnumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // depositAmountDataGridViewTextBoxColumn
            // 
            this.depositAmountDataGridViewTextBoxColumn.DataPropertyName = "DepositAmount";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.depositAmountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.depositAmountDataGridViewTextBoxColumn.HeaderText = "Amount";
            this.depositAmountDataGridViewTextBoxColumn.Name = "depositAmountDataGridViewTextBoxColumn";
            this.depositAmountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // CHKS_date
            // 
            this.CHKS_date.DataPropertyName = "CHKS_date";
            this.CHKS_date.HeaderText = "Date";
            this.CHKS_date.Name = "CHKS_date";
            this.CHKS_date.ReadOnly = true;
            // 
            // individualNameDataGridViewTextBoxColumn
            // 
            this.individualNameDataGridViewTextBoxColumn.DataPropertyName = "IndividualName";
            this.individualNameDataGridViewTextBoxColumn.HeaderText = "Payee";
            this.individualNameDataGridViewTextBoxColumn.Name = "individualNameDataGridViewTextBoxColumn";
            this.individualNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cHKSfisyrDataGridViewTextBoxColumn
            // 
            this.cHKSfisyrDataGridViewTextBoxColumn.DataPropertyName = "CHKS_fisyr";
            this.cHKSfisyrDataGridViewTextBoxColumn.HeaderText = "FY";
            this.cHKSfisyrDataGridViewTextBoxColumn.Name = "cHKSfisyrDataGridViewTextBoxColumn";
            this.cHKSfisyrDataGridViewTextBoxColumn.ReadOnly = true;
            this.cHKSfisyrDataGridViewTextBoxColumn.Visible = false;
            // 
            // cHKSvendidnumDataGridViewTextBoxColumn
            // 
            this.cHKSvendidnumDataGridViewTextBoxColumn.DataPropertyName = "CHKS_vend_id_num";
            this.cHKSvendidnumDataGridViewTextBoxColumn.HeaderText = "VendId";
            this.cHKSvendidnumDataGridViewTextBoxColumn.Name = "cHKSvendidnumDataGridViewTextBoxColumn";
            this.cHKSvendidnumDataGridViewTextBoxColumn.ReadOnly = true;
            this.cHKSvendidnumDataGridViewTextBoxColumn.Visible = false;
            // 
            // accountPriorityDataGridViewTextBoxColumn
            // 
            this.accountPriorityDataGridViewTextBoxColumn.DataPropertyName = "AccountPriority";
            this.accountPriorityDataGridViewTextBoxColumn.HeaderText = "AccountPriority";
            this.accountPriorityDataGridViewTextBoxColumn.Name = "accountPriorityDataGridViewTextBoxColumn";
            this.accountPriorityDataGridViewTextBoxColumn.ReadOnly = true;
            this.accountPriorityDataGridViewTextBoxColumn.Visible = false;
            // 
            // totalPayDataGridViewTextBoxColumn
            // 
            this.totalPayDataGridViewTextBoxColumn.DataPropertyName = "TotalPay";
            this.totalPayDataGridViewTextBoxColumn.HeaderText = "TotalPay";
            this.totalPayDataGridViewTextBoxColumn.Name = "totalPayDataGridViewTextBoxColumn";
            this.totalPayDataGridViewTextBoxColumn.ReadOnly = true;
            this.totalPayDataGridViewTextBoxColumn.Visible = false;
            // 
            // accountAmountDataGridViewTextBoxColumn
            // 
            this.accountAmountDataGridViewTextBoxColumn.DataPropertyName = "AccountAmount";
            this.accountAmountDataGridViewTextBoxColumn.HeaderText = "AccountAmount";
            this.accountAmountDataGridViewTextBoxColumn.Name = "accountAmountDataGridViewTextBoxColumn";
            this.accountAmountDataGridViewTextBoxColumn.ReadOnly = true;
            this.accountAmountDataGridViewTextBoxColumn.Visible = false;
            // 
            // achCheckBindingSource
            // 
            this.achCheckBindingSource.DataSource = typeof(CYBELIO.Legacy.Trends.Data.Models.AchCheck);
            // 
            // chkPrenote
            // 
            this.chkPrenote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPrenote.AutoSize = true;
            this.chkPrenote.Location = new System.Drawing.Point(166, 185);
            this.chkPrenote.Margin = new System.Windows.Forms.Padding(4);
            this.chkPrenote.Name = "chkPrenote";
            this.chkPrenote.Size = new System.Drawing.Size(139, 28);
            this.chkPrenote.TabIndex = 4;
            this.chkPrenote.Text = "&Prenote Only";
            this.chkPrenote.UseVisualStyleBackColor = true;
            this.chkPrenote.CheckedChanged += new System.EventHandler(this.chkPrenote_CheckedChanged);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.BackColor = System.Drawing.Color.DarkViolet;
            this.chkSelectAll.Location = new System.Drawing.Point(26, 185);
            this.chkSelectAll.Margin = new System.Windows.Forms.Padding(4);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(107, 28);
            this.chkSelectAll.TabIndex = 5;
            this.chkSelectAll.Text = "&Select All";
            this.chkSelectAll.UseVisualStyleBackColor = false;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // grpInformation
            // 
            this.grpInformation.Controls.Add(this.lblProcessedValue);
            this.grpInformation.Controls.Add(this.lblBeginBalanceValue);
            this.grpInformation.Controls.Add(this.lblProcessedLabel);
            this.grpInformation.Controls.Add(this.lblBeginBalanceLabel);
            this.grpInformation.Controls.Add(this.lblBeginCheckValue);
            this.grpInformation.Controls.Add(this.lblBeginCheckLabel);
            this.grpInformation.Controls.Add(this.lblFiscalYearValue);
            this.grpInformation.Controls.Add(this.lblFiscalYearLabel);
            this.grpInformation.Controls.Add(this.lblRegisterValue);
            this.grpInformation.Controls.Add(this.lblRegisterLabel);
            this.grpInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpInformation.Location = new System.Drawing.Point(6, 6);
            this.grpInformation.Margin = new System.Windows.Forms.Padding(6);
            this.grpInformation.Name = "grpInformation";
            this.grpInformation.Padding = new System.Windows.Forms.Padding(4);
            this.grpInformation.Size = new System.Drawing.Size(314, 288);
            this.grpInformation.TabIndex = 6;
            this.grpInformation.TabStop = false;
            this.grpInformation.Text = "Information";
            // 
            // lblProcessedValue
            // 
            this.lblProcessedValue.AutoSize = true;
            this.lblProcessedValue.Location = new System.Drawing.Point(26, 236);
            this.lblProcessedValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProcessedValue.Name = "lblProcessedValue";
            this.lblProcessedValue.Size = new System.Drawing.Size(227, 24);
            this.lblProcessedValue.TabIndex = 0;
            this.lblProcessedValue.Text = "YYYY-MM-DD HH:MM:SS";
            // 
            // lblBeginBalanceValue
            // 
            this.lblBeginBalanceValue.AutoSize = true;
            this.lblBeginBalanceValue.Location = new System.Drawing.Point(26, 115);
            this.lblBeginBalanceValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBeginBalanceValue.Name = "lblBeginBalanceValue";
            this.lblBeginBalanceValue.Size = new System.Drawing.Size(110, 24);
            this.lblBeginBalanceValue.TabIndex = 0;
            this.lblBeginBalanceValue.Text = "$###,###.##";
            // 
            // lblProcessedLabel
            // 
            this.lblProcessedLabel.AutoSize = true;
            this.lblProcessedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessedLabel.Location = new System.Drawing.Point(26, 212);
            this.lblProcessedLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProcessedLabel.Name = "lblProcessedLabel";
            this.lblProcessedLabel.Size = new System.Drawing.Size(88, 20);
            this.lblProcessedLabel.TabIndex = 0;
            this.lblProcessedLabel.Text = "Processed:";
            // 
            // lblBeginBalanceLabel
            // 
            this.lblBeginBalanceLabel.AutoSize = true;
            this.lblBeginBalanceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBeginBalanceLabel.Location = new System.Drawing.Point(26, 91);
            this.lblBeginBalanceLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBeginBalanceLabel.Name = "lblBeginBalanceLabel";
            this.lblBeginBalanceLabel.Size = new System.Drawing.Size(146, 20);
            this.lblBeginBalanceLabel.TabIndex = 0;
            this.lblBeginBalanceLabel.Text = "Beginning Balance:";
            // 
            // lblBeginCheckValue
            // 
            this.lblBeginCheckValue.AutoSize = true;
            this.lblBeginCheckValue.Location = new System.Drawing.Point(26, 176);
            this.lblBeginCheckValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBeginCheckValue.Name = "lblBeginCheckValue";
            this.lblBeginCheckValue.Size = new System.Drawing.Size(50, 24);
            this.lblBeginCheckValue.TabIndex = 0;
            this.lblBeginCheckValue.Text = "####";
            // 
            // lblBeginCheckLabel
            // 
            this.lblBeginCheckLabel.AutoSize = true;
            this.lblBeginCheckLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBeginCheckLabel.Location = new System.Drawing.Point(26, 152);
            this.lblBeginCheckLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBeginCheckLabel.Name = "lblBeginCheckLabel";
            this.lblBeginCheckLabel.Size = new System.Drawing.Size(133, 20);
            this.lblBeginCheckLabel.TabIndex = 0;
            this.lblBeginCheckLabel.Text = "Beginning Check:";
            // 
            // lblFiscalYearValue
            // 
            this.lblFiscalYearValue.AutoSize = true;
            this.lblFiscalYearValue.Location = new System.Drawing.Point(143, 55);
            this.lblFiscalYearValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFiscalYearValue.Name = "lblFiscalYearValue";
            this.lblFiscalYearValue.Size = new System.Drawing.Size(50, 24);
            this.lblFiscalYearValue.TabIndex = 0;
            this.lblFiscalYearValue.Text = "2020";
            // 
            // lblFiscalYearLabel
            // 
            this.lblFiscalYearLabel.AutoSize = true;
            this.lblFiscalYearLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiscalYearLabel.Location = new System.Drawing.Point(143, 31);
            this.lblFiscalYearLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFiscalYearLabel.Name = "lblFiscalYearLabel";
            this.lblFiscalYearLabel.Size = new System.Drawing.Size(92, 20);
            this.lblFiscalYearLabel.TabIndex = 0;
            this.lblFiscalYearLabel.Text = "Fiscal Year:";
            // 
            // lblRegisterValue
            // 
            this.lblRegisterValue.AutoSize = true;
            this.lblRegisterValue.Location = new System.Drawing.Point(26, 55);
            this.lblRegisterValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRegisterValue.Name = "lblRegisterValue";
            this.lblRegisterValue.Size = new System.Drawing.Size(60, 24);
            this.lblRegisterValue.TabIndex = 0;
            this.lblRegisterValue.Text = "#####";
            // 
            // lblRegisterLabel
            // 
            this.lblRegisterLabel.AutoSize = true;
            this.lblRegisterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegisterLabel.Location = new System.Drawing.Point(26, 31);
            this.lblRegisterLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRegisterLabel.Name = "lblRegisterLabel";
            this.lblRegisterLabel.Size = new System.Drawing.Size(73, 20);
            this.lblRegisterLabel.TabIndex = 0;
            this.lblRegisterLabel.Text = "Register:";
            // 
            // grpSelection
            // 
            this.grpSelection.Controls.Add(this.btnErrorTest);
            this.grpSelection.Controls.Add(this.lblTotalAmountValue);
            this.grpSelection.Controls.Add(this.lblTotalChecksValue);
            this.grpSelection.Controls.Add(this.lblTotalAmountLabel);
            this.grpSelection.Controls.Add(this.lblTotalChecksLabel);
            this.grpSelection.Controls.Add(this.chkPrenote);
            this.grpSelection.Controls.Add(this.chkSelectAll);
            this.grpSelection.Controls.Add(this.btnExit);
            this.grpSelection.Controls.Add(this.btnCreateAchFile);
            this.grpSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSelection.Location = new System.Drawing.Point(332, 6);
            this.grpSelection.Margin = new System.Windows.Forms.Padding(6);
            this.grpSelection.Name = "grpSelection";
            this.grpSelection.Padding = new System.Windows.Forms.Padding(4);
            this.grpSelection.Size = new System.Drawing.Size(315, 288);
            this.grpSelection.TabIndex = 6;
            this.grpSelection.TabStop = false;
            this.grpSelection.Text = "ACH Detail";
            // 
            // btnErrorTest
            // 
            this.btnErrorTest.BackColor = System.Drawing.Color.DarkViolet;
            this.btnErrorTest.Location = new System.Drawing.Point(7, 224);
            this.btnErrorTest.Margin = new System.Windows.Forms.Padding(4);
            this.btnErrorTest.Name = "btnErrorTest";
            this.btnErrorTest.Size = new System.Drawing.Size(106, 48);
            this.btnErrorTest.TabIndex = 7;
            this.btnErrorTest.Text = "Error Test";
            this.btnErrorTest.UseVisualStyleBackColor = false;
            this.btnErrorTest.Visible = false;
            this.btnErrorTest.Click += new System.EventHandler(this.btnErrorTest_Click);
            // 
            // lblTotalAmountValue
            // 
            this.lblTotalAmountValue.AutoSize = true;
            this.lblTotalAmountValue.Location = new System.Drawing.Point(163, 66);
            this.lblTotalAmountValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalAmountValue.Name = "lblTotalAmountValue";
            this.lblTotalAmountValue.Size = new System.Drawing.Size(135, 24);
            this.lblTotalAmountValue.TabIndex = 6;
            this.lblTotalAmountValue.Text = "$##,###,###.##";
            // 
            // lblTotalChecksValue
            // 
            this.lblTotalChecksValue.AutoSize = true;
            this.lblTotalChecksValue.Location = new System.Drawing.Point(163, 31);
            this.lblTotalChecksValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalChecksValue.Name = "lblTotalChecksValue";
            this.lblTotalChecksValue.Size = new System.Drawing.Size(108, 24);
            this.lblTotalChecksValue.TabIndex = 6;
            this.lblTotalChecksValue.Text = "### Checks";
            // 
            // lblTotalAmountLabel
            // 
            this.lblTotalAmountLabel.AutoSize = true;
            this.lblTotalAmountLabel.Location = new System.Drawing.Point(23, 66);
            this.lblTotalAmountLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalAmountLabel.Name = "lblTotalAmountLabel";
            this.lblTotalAmountLabel.Size = new System.Drawing.Size(127, 24);
            this.lblTotalAmountLabel.TabIndex = 6;
            this.lblTotalAmountLabel.Text = "Total Amount:";
            // 
            // lblTotalChecksLabel
            // 
            this.lblTotalChecksLabel.AutoSize = true;
            this.lblTotalChecksLabel.Location = new System.Drawing.Point(23, 31);
            this.lblTotalChecksLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalChecksLabel.Name = "lblTotalChecksLabel";
            this.lblTotalChecksLabel.Size = new System.Drawing.Size(124, 24);
            this.lblTotalChecksLabel.TabIndex = 6;
            this.lblTotalChecksLabel.Text = "Total Checks:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.GlowColor = System.Drawing.Color.Red;
            this.btnExit.Location = new System.Drawing.Point(236, 240);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(70, 41);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "&Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCreateAchFile
            // 
            this.btnCreateAchFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateAchFile.GlowColor = System.Drawing.Color.Black;
            this.btnCreateAchFile.Location = new System.Drawing.Point(135, 136);
            this.btnCreateAchFile.Margin = new System.Windows.Forms.Padding(4);
            this.btnCreateAchFile.Name = "btnCreateAchFile";
            this.btnCreateAchFile.Size = new System.Drawing.Size(170, 41);
            this.btnCreateAchFile.TabIndex = 2;
            this.btnCreateAchFile.Text = "&Create ACH File";
            this.btnCreateAchFile.Click += new System.EventHandler(this.CreateAchButton_Click);
            // 
            // DetailTableLayoutPanel
            // 
            this.DetailTableLayoutPanel.ColumnCount = 2;
            this.DetailTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DetailTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DetailTableLayoutPanel.Controls.Add(this.grpInformation, 0, 0);
            this.DetailTableLayoutPanel.Controls.Add(this.grpSelection, 1, 0);
            this.DetailTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.DetailTableLayoutPanel.Margin = new System.Windows.Forms.Padding(4);
            this.DetailTableLayoutPanel.Name = "DetailTableLayoutPanel";
            this.DetailTableLayoutPanel.RowCount = 1;
            this.DetailTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DetailTableLayoutPanel.Size = new System.Drawing.Size(653, 300);
            this.DetailTableLayoutPanel.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.DetailTableLayoutPanel);
            this.panel1.Location = new System.Drawing.Point(1, 313);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(653, 300);
            this.panel1.TabIndex = 9;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 613);
            this.Controls.Add(this.dgvChecks);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.MinimumSize = new System.Drawing.Size(663, 532);
            this.Name = "frmMain";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trends Checks - ACH Export";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChecks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achCheckBindingSource)).EndInit();
            this.grpInformation.ResumeLayout(false);
            this.grpInformation.PerformLayout();
            this.grpSelection.ResumeLayout(false);
            this.grpSelection.PerformLayout();
            this.DetailTableLayoutPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvChecks;
        private EnhancedGlassButton.GlassButton btnCreateAchFile;
        private System.Windows.Forms.CheckBox chkPrenote;
        private System.Windows.Forms.BindingSource achCheckBindingSource;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.GroupBox grpInformation;
        private System.Windows.Forms.GroupBox grpSelection;
        private System.Windows.Forms.TableLayoutPanel DetailTableLayoutPanel;
        private System.Windows.Forms.Label lblProcessedValue;
        private System.Windows.Forms.Label lblBeginBalanceValue;
        private System.Windows.Forms.Label lblProcessedLabel;
        private System.Windows.Forms.Label lblBeginBalanceLabel;
        private System.Windows.Forms.Label lblBeginCheckValue;
        private System.Windows.Forms.Label lblBeginCheckLabel;
        private System.Windows.Forms.Label lblFiscalYearValue;
        private System.Windows.Forms.Label lblFiscalYearLabel;
        private System.Windows.Forms.Label lblRegisterValue;
        private System.Windows.Forms.Label lblRegisterLabel;
        private System.Windows.Forms.Label lblTotalAmountValue;
        private System.Windows.Forms.Label lblTotalChecksValue;
        private System.Windows.Forms.Label lblTotalAmountLabel;
        private System.Windows.Forms.Label lblTotalChecksLabel;
        private System.Windows.Forms.Panel panel1;
        private EnhancedGlassButton.GlassButton btnExit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn processDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cHKSfundDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cHKSnumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn depositAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CHKS_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn individualNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cHKSfisyrDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cHKSvendidnumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountPriorityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalPayDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button btnErrorTest;
    }
}
