namespace TrendsEmployeeInformation.Forms
{
    partial class EarningsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EarningsForm));
            C1.Win.C1FlexGrid.FooterDescription footerDescription1 = new C1.Win.C1FlexGrid.FooterDescription();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition1 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition2 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition3 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition4 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition5 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition6 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition7 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition8 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition9 = new C1.Win.C1FlexGrid.AggregateDefinition();
            C1.Win.C1FlexGrid.AggregateDefinition aggregateDefinition10 = new C1.Win.C1FlexGrid.AggregateDefinition();
            this.lblEmployeeName = new System.Windows.Forms.Label();
            this.pnlPeriod = new System.Windows.Forms.Panel();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.btnCancelPeriodPanel = new System.Windows.Forms.Button();
            this.chkIncludeExtra = new System.Windows.Forms.CheckBox();
            this.chkShowNet = new System.Windows.Forms.CheckBox();
            this.btnShowEarnings = new System.Windows.Forms.Button();
            this.gbTo = new System.Windows.Forms.GroupBox();
            this.cboToYear = new System.Windows.Forms.ComboBox();
            this.cboToMonth = new System.Windows.Forms.ComboBox();
            this.gbFrom = new System.Windows.Forms.GroupBox();
            this.cboFromYear = new System.Windows.Forms.ComboBox();
            this.cboFromMonth = new System.Windows.Forms.ComboBox();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.pnlEarningsGrid = new System.Windows.Forms.Panel();
            this.flxEarnings = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnCancelEarnings = new System.Windows.Forms.Button();
            this.pnlPeriod.SuspendLayout();
            this.gbTo.SuspendLayout();
            this.gbFrom.SuspendLayout();
            this.pnlEarningsGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxEarnings)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.AutoSize = true;
            this.lblEmployeeName.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeeName.Location = new System.Drawing.Point(12, 14);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Size = new System.Drawing.Size(94, 21);
            this.lblEmployeeName.TabIndex = 0;
            this.lblEmployeeName.Text = "Employee: ";
            this.c1ThemeController1.SetTheme(this.lblEmployeeName, "(default)");
            // 
            // pnlPeriod
            // 
            this.pnlPeriod.Controls.Add(this.chkAuto);
            this.pnlPeriod.Controls.Add(this.btnCancelPeriodPanel);
            this.pnlPeriod.Controls.Add(this.chkIncludeExtra);
            this.pnlPeriod.Controls.Add(this.chkShowNet);
            this.pnlPeriod.Controls.Add(this.btnShowEarnings);
            this.pnlPeriod.Controls.Add(this.gbTo);
            this.pnlPeriod.Controls.Add(this.gbFrom);
            this.pnlPeriod.Location = new System.Drawing.Point(12, 38);
            this.pnlPeriod.Name = "pnlPeriod";
            this.pnlPeriod.Size = new System.Drawing.Size(1109, 357);
            this.pnlPeriod.TabIndex = 6;
            this.c1ThemeController1.SetTheme(this.pnlPeriod, "(default)");
            // 
            // chkAuto
            // 
            this.chkAuto.Checked = true;
            this.chkAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAuto.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAuto.Location = new System.Drawing.Point(366, 3);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(484, 39);
            this.chkAuto.TabIndex = 12;
            this.chkAuto.Text = "Auto Select First/Last Month of the Year on Year change";
            this.c1ThemeController1.SetTheme(this.chkAuto, "(default)");
            this.chkAuto.UseVisualStyleBackColor = true;
            // 
            // btnCancelPeriodPanel
            // 
            this.btnCancelPeriodPanel.Location = new System.Drawing.Point(925, 313);
            this.btnCancelPeriodPanel.Name = "btnCancelPeriodPanel";
            this.btnCancelPeriodPanel.Size = new System.Drawing.Size(171, 34);
            this.btnCancelPeriodPanel.TabIndex = 11;
            this.btnCancelPeriodPanel.Text = "&Cancel";
            this.c1ThemeController1.SetTheme(this.btnCancelPeriodPanel, "(default)");
            this.btnCancelPeriodPanel.UseVisualStyleBackColor = true;
            this.btnCancelPeriodPanel.Click += new System.EventHandler(this.btnCancelPeriodPanel_Click);
            // 
            // chkIncludeExtra
            // 
            this.chkIncludeExtra.AutoSize = true;
            this.chkIncludeExtra.Checked = true;
            this.chkIncludeExtra.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeExtra.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIncludeExtra.Location = new System.Drawing.Point(251, 248);
            this.chkIncludeExtra.Name = "chkIncludeExtra";
            this.chkIncludeExtra.Size = new System.Drawing.Size(640, 29);
            this.chkIncludeExtra.TabIndex = 10;
            this.chkIncludeExtra.Text = "Include Flex Cash and District Paid Offset in the Contract Gross Column";
            this.c1ThemeController1.SetTheme(this.chkIncludeExtra, "(default)");
            this.chkIncludeExtra.UseVisualStyleBackColor = true;
            // 
            // chkShowNet
            // 
            this.chkShowNet.AutoSize = true;
            this.chkShowNet.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowNet.Location = new System.Drawing.Point(497, 158);
            this.chkShowNet.Name = "chkShowNet";
            this.chkShowNet.Size = new System.Drawing.Size(114, 29);
            this.chkShowNet.TabIndex = 9;
            this.chkShowNet.Text = "Show Net";
            this.c1ThemeController1.SetTheme(this.chkShowNet, "(default)");
            this.chkShowNet.UseVisualStyleBackColor = true;
            // 
            // btnShowEarnings
            // 
            this.btnShowEarnings.Location = new System.Drawing.Point(450, 193);
            this.btnShowEarnings.Name = "btnShowEarnings";
            this.btnShowEarnings.Size = new System.Drawing.Size(206, 33);
            this.btnShowEarnings.TabIndex = 8;
            this.btnShowEarnings.Text = "Show Earnings";
            this.c1ThemeController1.SetTheme(this.btnShowEarnings, "(default)");
            this.btnShowEarnings.UseVisualStyleBackColor = true;
            this.btnShowEarnings.Click += new System.EventHandler(this.btnShowEarnings_Click);
            // 
            // gbTo
            // 
            this.gbTo.Controls.Add(this.cboToYear);
            this.gbTo.Controls.Add(this.cboToMonth);
            this.gbTo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbTo.Location = new System.Drawing.Point(677, 55);
            this.gbTo.Name = "gbTo";
            this.gbTo.Size = new System.Drawing.Size(247, 171);
            this.gbTo.TabIndex = 7;
            this.gbTo.TabStop = false;
            this.gbTo.Text = "Through Period Ending";
            this.c1ThemeController1.SetTheme(this.gbTo, "(default)");
            // 
            // cboToYear
            // 
            this.cboToYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToYear.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboToYear.FormattingEnabled = true;
            this.cboToYear.Location = new System.Drawing.Point(72, 107);
            this.cboToYear.Name = "cboToYear";
            this.cboToYear.Size = new System.Drawing.Size(96, 29);
            this.cboToYear.TabIndex = 3;
            this.c1ThemeController1.SetTheme(this.cboToYear, "(default)");
            this.cboToYear.SelectedIndexChanged += new System.EventHandler(this.cboToYear_SelectedIndexChanged);
            // 
            // cboToMonth
            // 
            this.cboToMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboToMonth.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboToMonth.FormattingEnabled = true;
            this.cboToMonth.Location = new System.Drawing.Point(26, 57);
            this.cboToMonth.Name = "cboToMonth";
            this.cboToMonth.Size = new System.Drawing.Size(188, 29);
            this.cboToMonth.TabIndex = 2;
            this.c1ThemeController1.SetTheme(this.cboToMonth, "(default)");
            // 
            // gbFrom
            // 
            this.gbFrom.Controls.Add(this.cboFromYear);
            this.gbFrom.Controls.Add(this.cboFromMonth);
            this.gbFrom.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFrom.Location = new System.Drawing.Point(182, 55);
            this.gbFrom.Name = "gbFrom";
            this.gbFrom.Size = new System.Drawing.Size(247, 171);
            this.gbFrom.TabIndex = 6;
            this.gbFrom.TabStop = false;
            this.gbFrom.Text = "From Period Beginning";
            this.c1ThemeController1.SetTheme(this.gbFrom, "(default)");
            // 
            // cboFromYear
            // 
            this.cboFromYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFromYear.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFromYear.FormattingEnabled = true;
            this.cboFromYear.Location = new System.Drawing.Point(69, 107);
            this.cboFromYear.Name = "cboFromYear";
            this.cboFromYear.Size = new System.Drawing.Size(96, 29);
            this.cboFromYear.TabIndex = 1;
            this.c1ThemeController1.SetTheme(this.cboFromYear, "(default)");
            this.cboFromYear.SelectedIndexChanged += new System.EventHandler(this.cboFromYear_SelectedIndexChanged);
            // 
            // cboFromMonth
            // 
            this.cboFromMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFromMonth.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFromMonth.FormattingEnabled = true;
            this.cboFromMonth.Location = new System.Drawing.Point(26, 57);
            this.cboFromMonth.Name = "cboFromMonth";
            this.cboFromMonth.Size = new System.Drawing.Size(188, 29);
            this.cboFromMonth.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.cboFromMonth, "(default)");
            // 
            // pnlEarningsGrid
            // 
            this.pnlEarningsGrid.Controls.Add(this.flxEarnings);
            this.pnlEarningsGrid.Controls.Add(this.btnPrint);
            this.pnlEarningsGrid.Controls.Add(this.btnBack);
            this.pnlEarningsGrid.Controls.Add(this.btnCancelEarnings);
            this.pnlEarningsGrid.Location = new System.Drawing.Point(12, 401);
            this.pnlEarningsGrid.Name = "pnlEarningsGrid";
            this.pnlEarningsGrid.Size = new System.Drawing.Size(1109, 357);
            this.pnlEarningsGrid.TabIndex = 7;
            this.c1ThemeController1.SetTheme(this.pnlEarningsGrid, "(default)");
            this.pnlEarningsGrid.Visible = false;
            // 
            // flxEarnings
            // 
            this.flxEarnings.ColumnInfo = resources.GetString("flxEarnings.ColumnInfo");
            this.flxEarnings.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxEarnings.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aggregateDefinition1.Caption = "Totals:";
            aggregateDefinition1.Column = 1;
            aggregateDefinition2.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition2.Column = 2;
            aggregateDefinition3.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition3.Column = 3;
            aggregateDefinition4.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition4.Column = 4;
            aggregateDefinition5.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition5.Column = 5;
            aggregateDefinition6.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition6.Column = 6;
            aggregateDefinition7.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition7.Column = 7;
            aggregateDefinition8.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition8.Column = 8;
            aggregateDefinition9.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition9.Column = 9;
            aggregateDefinition10.Aggregate = C1.Win.C1FlexGrid.AggregateEnum.Sum;
            aggregateDefinition10.Column = 10;
            footerDescription1.Aggregates.Add(aggregateDefinition1);
            footerDescription1.Aggregates.Add(aggregateDefinition2);
            footerDescription1.Aggregates.Add(aggregateDefinition3);
            footerDescription1.Aggregates.Add(aggregateDefinition4);
            footerDescription1.Aggregates.Add(aggregateDefinition5);
            footerDescription1.Aggregates.Add(aggregateDefinition6);
            footerDescription1.Aggregates.Add(aggregateDefinition7);
            footerDescription1.Aggregates.Add(aggregateDefinition8);
            footerDescription1.Aggregates.Add(aggregateDefinition9);
            footerDescription1.Aggregates.Add(aggregateDefinition10);
            footerDescription1.Caption = "Totals:";
            this.flxEarnings.Footers.Descriptions.Add(footerDescription1);
            this.flxEarnings.Footers.Fixed = true;
            this.flxEarnings.Location = new System.Drawing.Point(3, 3);
            this.flxEarnings.Name = "flxEarnings";
            this.flxEarnings.Rows.Count = 51;
            this.flxEarnings.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flxEarnings.Size = new System.Drawing.Size(1093, 314);
            this.flxEarnings.TabIndex = 14;
            this.c1ThemeController1.SetTheme(this.flxEarnings, "(default)");
            this.flxEarnings.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flxEarnings_OwnerDrawCell);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(4, 323);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(171, 34);
            this.btnPrint.TabIndex = 13;
            this.btnPrint.Text = "&Print";
            this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(749, 323);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(171, 34);
            this.btnBack.TabIndex = 12;
            this.btnBack.Text = "&Back";
            this.c1ThemeController1.SetTheme(this.btnBack, "(default)");
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnCancelEarnings
            // 
            this.btnCancelEarnings.Location = new System.Drawing.Point(926, 323);
            this.btnCancelEarnings.Name = "btnCancelEarnings";
            this.btnCancelEarnings.Size = new System.Drawing.Size(171, 34);
            this.btnCancelEarnings.TabIndex = 11;
            this.btnCancelEarnings.Text = "&Cancel";
            this.c1ThemeController1.SetTheme(this.btnCancelEarnings, "(default)");
            this.btnCancelEarnings.UseVisualStyleBackColor = true;
            this.btnCancelEarnings.Click += new System.EventHandler(this.btnCancelEarnings_Click);
            // 
            // EarningsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1133, 767);
            this.Controls.Add(this.pnlEarningsGrid);
            this.Controls.Add(this.lblEmployeeName);
            this.Controls.Add(this.pnlPeriod);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "EarningsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Individual Employee Earnings";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.EarningsForm_Load);
            this.pnlPeriod.ResumeLayout(false);
            this.pnlPeriod.PerformLayout();
            this.gbTo.ResumeLayout(false);
            this.gbFrom.ResumeLayout(false);
            this.pnlEarningsGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flxEarnings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblEmployeeName;
        private System.Windows.Forms.Panel pnlPeriod;
        private System.Windows.Forms.CheckBox chkIncludeExtra;
        private System.Windows.Forms.CheckBox chkShowNet;
        private System.Windows.Forms.Button btnShowEarnings;
        private System.Windows.Forms.GroupBox gbTo;
        private System.Windows.Forms.ComboBox cboToYear;
        private System.Windows.Forms.ComboBox cboToMonth;
        private System.Windows.Forms.GroupBox gbFrom;
        private System.Windows.Forms.ComboBox cboFromYear;
        private System.Windows.Forms.ComboBox cboFromMonth;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Button btnCancelPeriodPanel;
        private System.Windows.Forms.Panel pnlEarningsGrid;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnCancelEarnings;
        private C1.Win.C1FlexGrid.C1FlexGrid flxEarnings;
        private System.Windows.Forms.CheckBox chkAuto;
    }
}
