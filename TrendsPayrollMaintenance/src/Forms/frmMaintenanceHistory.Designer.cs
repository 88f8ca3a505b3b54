namespace TrendsPayrollMaintenance.Forms
{
    partial class FrmMaintenanceHistory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMaintenanceHistory));
            this.lblFiscalYear = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.cboFY = new System.Windows.Forms.ComboBox();
            this.flxHistory = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnDelete = new System.Windows.Forms.Button();
            this.chkFilter = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.cbDateSelectionTab1 = new System.Windows.Forms.CheckBox();
            this.lblDateSelectToInfoTab1 = new System.Windows.Forms.Label();
            this.lblDateSelectFromInfoTab1 = new System.Windows.Forms.Label();
            this.lblDateSelectInfoTab1 = new System.Windows.Forms.Label();
            this.dtpFromTab1 = new C1.Win.Calendar.C1DateEdit();
            this.dtpToTab1 = new C1.Win.Calendar.C1DateEdit();
            this.chkFilterDescription = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.flxHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromTab1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToTab1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFiscalYear
            // 
            this.lblFiscalYear.AutoSize = true;
            this.lblFiscalYear.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiscalYear.Location = new System.Drawing.Point(8, 10);
            this.lblFiscalYear.Name = "lblFiscalYear";
            this.lblFiscalYear.Size = new System.Drawing.Size(94, 21);
            this.lblFiscalYear.TabIndex = 41;
            this.lblFiscalYear.Text = "Fiscal Year:";
            this.c1ThemeController1.SetTheme(this.lblFiscalYear, "(default)");
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(1025, 435);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(151, 30);
            this.btnExit.TabIndex = 42;
            this.btnExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // cboFY
            // 
            this.cboFY.DropDownHeight = 200;
            this.cboFY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFY.DropDownWidth = 300;
            this.cboFY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFY.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFY.FormattingEnabled = true;
            this.cboFY.IntegralHeight = false;
            this.cboFY.Location = new System.Drawing.Point(12, 34);
            this.cboFY.Name = "cboFY";
            this.cboFY.Size = new System.Drawing.Size(121, 29);
            this.cboFY.TabIndex = 40;
            this.c1ThemeController1.SetTheme(this.cboFY, "(default)");
            this.cboFY.SelectedIndexChanged += new System.EventHandler(this.cboFY_SelectedIndexChanged);
            // 
            // flxHistory
            // 
            this.flxHistory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxHistory.ColumnInfo = "10,1,0,0,0,-1,Columns:2{Style:\"DataType:System.String;TextAlign:LeftCenter;\";}\t4{Style:\"DataType:System.String;TextAlign:LeftCenter;ImageAlign:CenterCenter;\";}\t";
            this.flxHistory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxHistory.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxHistory.Location = new System.Drawing.Point(12, 69);
            this.flxHistory.Name = "flxHistory";
            this.flxHistory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flxHistory.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.flxHistory.Size = new System.Drawing.Size(1164, 350);
            this.flxHistory.TabIndex = 43;
            this.c1ThemeController1.SetTheme(this.flxHistory, "(default)");
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(605, 435);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(257, 30);
            this.btnDelete.TabIndex = 44;
            this.btnDelete.Text = "Delete Entry(CYBELIO Admin)";
            this.c1ThemeController1.SetTheme(this.btnDelete, "(default)");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // chkFilter
            // 
            this.chkFilter.AutoSize = true;
            this.chkFilter.Location = new System.Drawing.Point(12, 435);
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.Size = new System.Drawing.Size(254, 25);
            this.chkFilter.TabIndex = 45;
            this.chkFilter.Text = "Filter by Selected Row Employee";
            this.c1ThemeController1.SetTheme(this.chkFilter, "(default)");
            this.chkFilter.UseVisualStyleBackColor = true;
            this.chkFilter.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(868, 435);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(151, 30);
            this.btnPrint.TabIndex = 46;
            this.btnPrint.Text = "Print Grid";
            this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cbDateSelectionTab1
            // 
            this.cbDateSelectionTab1.AutoSize = true;
            this.cbDateSelectionTab1.Location = new System.Drawing.Point(736, 41);
            this.cbDateSelectionTab1.Name = "cbDateSelectionTab1";
            this.cbDateSelectionTab1.Size = new System.Drawing.Size(15, 14);
            this.cbDateSelectionTab1.TabIndex = 6;
            this.c1ThemeController1.SetTheme(this.cbDateSelectionTab1, "(default)");
            this.cbDateSelectionTab1.UseVisualStyleBackColor = true;
            this.cbDateSelectionTab1.CheckedChanged += new System.EventHandler(this.cbDateSelectionTab1_CheckedChanged);
            // 
            // lblDateSelectToInfoTab1
            // 
            this.lblDateSelectToInfoTab1.AutoSize = true;
            this.lblDateSelectToInfoTab1.Location = new System.Drawing.Point(968, 10);
            this.lblDateSelectToInfoTab1.Name = "lblDateSelectToInfoTab1";
            this.lblDateSelectToInfoTab1.Size = new System.Drawing.Size(28, 21);
            this.lblDateSelectToInfoTab1.TabIndex = 5;
            this.lblDateSelectToInfoTab1.Text = "To:";
            this.c1ThemeController1.SetTheme(this.lblDateSelectToInfoTab1, "(default)");
            // 
            // lblDateSelectFromInfoTab1
            // 
            this.lblDateSelectFromInfoTab1.AutoSize = true;
            this.lblDateSelectFromInfoTab1.Location = new System.Drawing.Point(759, 10);
            this.lblDateSelectFromInfoTab1.Name = "lblDateSelectFromInfoTab1";
            this.lblDateSelectFromInfoTab1.Size = new System.Drawing.Size(50, 21);
            this.lblDateSelectFromInfoTab1.TabIndex = 4;
            this.lblDateSelectFromInfoTab1.Text = "From:";
            this.c1ThemeController1.SetTheme(this.lblDateSelectFromInfoTab1, "(default)");
            // 
            // lblDateSelectInfoTab1
            // 
            this.lblDateSelectInfoTab1.AutoSize = true;
            this.lblDateSelectInfoTab1.Location = new System.Drawing.Point(584, 36);
            this.lblDateSelectInfoTab1.Name = "lblDateSelectInfoTab1";
            this.lblDateSelectInfoTab1.Size = new System.Drawing.Size(146, 21);
            this.lblDateSelectInfoTab1.TabIndex = 0;
            this.lblDateSelectInfoTab1.Text = "Use Date Selection?";
            this.c1ThemeController1.SetTheme(this.lblDateSelectInfoTab1, "(default)");
            // 
            // dtpFromTab1
            // 
            this.dtpFromTab1.AcceptsTab = true;
            this.dtpFromTab1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dtpFromTab1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpFromTab1.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dtpFromTab1.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.dtpFromTab1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpFromTab1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpFromTab1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpFromTab1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpFromTab1.Enabled = false;
            this.dtpFromTab1.ExitOnLastChar = true;
            this.dtpFromTab1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpFromTab1.GapHeight = 0;
            this.dtpFromTab1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dtpFromTab1.InitialField = C1.Win.C1Input.DateTimeField.Day;
            this.dtpFromTab1.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
            this.dtpFromTab1.Location = new System.Drawing.Point(761, 34);
            this.dtpFromTab1.LoopPosition = false;
            this.dtpFromTab1.MaskInfo.AutoTabWhenFilled = true;
            this.dtpFromTab1.Name = "dtpFromTab1";
            this.dtpFromTab1.Size = new System.Drawing.Size(204, 27);
            this.dtpFromTab1.TabIndex = 34;
            this.dtpFromTab1.Tag = null;
            this.dtpFromTab1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.dtpFromTab1, "(default)");
            this.dtpFromTab1.Value = new System.DateTime(((long)(0)));
            this.dtpFromTab1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.dtpFromTab1.ValueChanged += new System.EventHandler(this.dtpFromTab1_ValueChanged);
            // 
            // dtpToTab1
            // 
            this.dtpToTab1.AcceptsTab = true;
            this.dtpToTab1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dtpToTab1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpToTab1.Calendar.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dtpToTab1.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.dtpToTab1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpToTab1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpToTab1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpToTab1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpToTab1.Enabled = false;
            this.dtpToTab1.ExitOnLastChar = true;
            this.dtpToTab1.GapHeight = 0;
            this.dtpToTab1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dtpToTab1.InitialField = C1.Win.C1Input.DateTimeField.Day;
            this.dtpToTab1.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
            this.dtpToTab1.Location = new System.Drawing.Point(974, 34);
            this.dtpToTab1.LoopPosition = false;
            this.dtpToTab1.MaskInfo.AutoTabWhenFilled = true;
            this.dtpToTab1.Name = "dtpToTab1";
            this.dtpToTab1.Size = new System.Drawing.Size(202, 27);
            this.dtpToTab1.TabIndex = 33;
            this.dtpToTab1.Tag = null;
            this.dtpToTab1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.dtpToTab1, "(default)");
            this.dtpToTab1.Value = new System.DateTime(((long)(0)));
            this.dtpToTab1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.dtpToTab1.ValueChanged += new System.EventHandler(this.dtpToTab1_ValueChanged);
            // 
            // chkFilterDescription
            // 
            this.chkFilterDescription.AutoSize = true;
            this.chkFilterDescription.Location = new System.Drawing.Point(272, 435);
            this.chkFilterDescription.Name = "chkFilterDescription";
            this.chkFilterDescription.Size = new System.Drawing.Size(168, 25);
            this.chkFilterDescription.TabIndex = 47;
            this.chkFilterDescription.Text = "Filter By Description";
            this.c1ThemeController1.SetTheme(this.chkFilterDescription, "(default)");
            this.chkFilterDescription.UseVisualStyleBackColor = true;
            this.chkFilterDescription.CheckedChanged += new System.EventHandler(this.chkFilterDescription_CheckedChanged);
            // 
            // FrmMaintenanceHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1188, 477);
            this.Controls.Add(this.chkFilterDescription);
            this.Controls.Add(this.cbDateSelectionTab1);
            this.Controls.Add(this.dtpToTab1);
            this.Controls.Add(this.lblDateSelectInfoTab1);
            this.Controls.Add(this.dtpFromTab1);
            this.Controls.Add(this.lblDateSelectToInfoTab1);
            this.Controls.Add(this.cboFY);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblDateSelectFromInfoTab1);
            this.Controls.Add(this.chkFilter);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.flxHistory);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblFiscalYear);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmMaintenanceHistory";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payroll Maintenance History";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmMaintenanceHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.flxHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromTab1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToTab1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFiscalYear;
        private System.Windows.Forms.Button btnExit;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private C1.Win.C1FlexGrid.C1FlexGrid flxHistory;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.CheckBox chkFilter;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ComboBox cboFY;
        private System.Windows.Forms.CheckBox cbDateSelectionTab1;
        private System.Windows.Forms.Label lblDateSelectToInfoTab1;
        private System.Windows.Forms.Label lblDateSelectFromInfoTab1;
        private System.Windows.Forms.Label lblDateSelectInfoTab1;
        private C1.Win.Calendar.C1DateEdit dtpFromTab1;
        private C1.Win.Calendar.C1DateEdit dtpToTab1;
        private System.Windows.Forms.CheckBox chkFilterDescription;
    }
}
