namespace TrendsPayrollAuthorization.Forms
{
    partial class DetailEditForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailEditForm));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.pnlChanges = new System.Windows.Forms.Panel();
            this.Flex = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblTypeInfo = new System.Windows.Forms.Label();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.lblPO = new System.Windows.Forms.Label();
            this.lblFY = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblPOInfo = new System.Windows.Forms.Label();
            this.lblYearInfo = new System.Windows.Forms.Label();
            this.lblCodeInfo = new System.Windows.Forms.Label();
            this.pnlSave = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExcelExport = new System.Windows.Forms.Button();
            this.lblTip = new System.Windows.Forms.Label();
            this.cbTempAdj = new System.Windows.Forms.CheckBox();
            this.FlexSave = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.gbTempAdjust = new System.Windows.Forms.GroupBox();
            this.txtTempMed = new System.Windows.Forms.TextBox();
            this.lblTempMedicareAdj = new System.Windows.Forms.Label();
            this.txtTempFica = new System.Windows.Forms.TextBox();
            this.lblTempFICAAdj = new System.Windows.Forms.Label();
            this.txtTempFed = new System.Windows.Forms.TextBox();
            this.lblTempFedTaxAdj = new System.Windows.Forms.Label();
            this.txtTempState = new System.Windows.Forms.TextBox();
            this.lblTempStateTax = new System.Windows.Forms.Label();
            this.btnPrintGrid = new System.Windows.Forms.Button();
            this.lblTip2 = new System.Windows.Forms.Label();
            this.pnlChanges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Flex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            this.pnlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FlexSave)).BeginInit();
            this.gbTempAdjust.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(774, 484);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(143, 31);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(625, 484);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(143, 31);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "Next";
            this.c1ThemeController1.SetTheme(this.btnNext, "(default)");
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Enabled = false;
            this.btnPrevious.Location = new System.Drawing.Point(476, 484);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(143, 31);
            this.btnPrevious.TabIndex = 3;
            this.btnPrevious.Text = "Previous";
            this.c1ThemeController1.SetTheme(this.btnPrevious, "(default)");
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // pnlChanges
            // 
            this.pnlChanges.Controls.Add(this.Flex);
            this.pnlChanges.Controls.Add(this.lblTypeInfo);
            this.pnlChanges.Location = new System.Drawing.Point(15, 54);
            this.pnlChanges.Name = "pnlChanges";
            this.pnlChanges.Size = new System.Drawing.Size(903, 424);
            this.pnlChanges.TabIndex = 4;
            this.c1ThemeController1.SetTheme(this.pnlChanges, "(default)");
            // 
            // Flex
            // 
            this.Flex.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.Flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.Flex.ColumnInfo = resources.GetString("Flex.ColumnInfo");
            this.Flex.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Default;
            this.Flex.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Flex.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.Flex.Location = new System.Drawing.Point(0, 37);
            this.Flex.Name = "Flex";
            this.Flex.Rows.Count = 1;
            this.Flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.Flex.Size = new System.Drawing.Size(900, 384);
            this.Flex.TabIndex = 6;
            this.c1ThemeController1.SetTheme(this.Flex, "(default)");
            this.Flex.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.Flex_BeforeEdit);
            this.Flex.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.Flex_AfterEdit);
            this.Flex.DoubleClick += new System.EventHandler(this.Flex_DoubleClick);
            // 
            // lblTypeInfo
            // 
            this.lblTypeInfo.AutoSize = true;
            this.lblTypeInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTypeInfo.Location = new System.Drawing.Point(3, 13);
            this.lblTypeInfo.Name = "lblTypeInfo";
            this.lblTypeInfo.Size = new System.Drawing.Size(133, 20);
            this.lblTypeInfo.TabIndex = 1;
            this.lblTypeInfo.Text = "Select Deductions";
            this.c1ThemeController1.SetTheme(this.lblTypeInfo, "(default)");
            // 
            // lblPO
            // 
            this.lblPO.Location = new System.Drawing.Point(794, 20);
            this.lblPO.Name = "lblPO";
            this.lblPO.Size = new System.Drawing.Size(123, 21);
            this.lblPO.TabIndex = 15;
            this.lblPO.Text = "12345";
            this.lblPO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c1ThemeController1.SetTheme(this.lblPO, "(default)");
            // 
            // lblFY
            // 
            this.lblFY.Location = new System.Drawing.Point(705, 20);
            this.lblFY.Name = "lblFY";
            this.lblFY.Size = new System.Drawing.Size(85, 21);
            this.lblFY.TabIndex = 14;
            this.lblFY.Text = "1996";
            this.lblFY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c1ThemeController1.SetTheme(this.lblFY, "(default)");
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(102, 9);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(265, 20);
            this.lblCode.TabIndex = 13;
            this.lblCode.Text = "3-11-000-0000-000-000-0000-000-050";
            this.c1ThemeController1.SetTheme(this.lblCode, "(default)");
            // 
            // lblPOInfo
            // 
            this.lblPOInfo.AutoSize = true;
            this.lblPOInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOInfo.Location = new System.Drawing.Point(803, -1);
            this.lblPOInfo.Name = "lblPOInfo";
            this.lblPOInfo.Size = new System.Drawing.Size(103, 20);
            this.lblPOInfo.TabIndex = 12;
            this.lblPOInfo.Text = "Encumbrance";
            this.c1ThemeController1.SetTheme(this.lblPOInfo, "(default)");
            // 
            // lblYearInfo
            // 
            this.lblYearInfo.AutoSize = true;
            this.lblYearInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYearInfo.Location = new System.Drawing.Point(701, -1);
            this.lblYearInfo.Name = "lblYearInfo";
            this.lblYearInfo.Size = new System.Drawing.Size(81, 20);
            this.lblYearInfo.TabIndex = 11;
            this.lblYearInfo.Text = "Fiscal Year";
            this.c1ThemeController1.SetTheme(this.lblYearInfo, "(default)");
            // 
            // lblCodeInfo
            // 
            this.lblCodeInfo.AutoSize = true;
            this.lblCodeInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodeInfo.Location = new System.Drawing.Point(11, 9);
            this.lblCodeInfo.Name = "lblCodeInfo";
            this.lblCodeInfo.Size = new System.Drawing.Size(77, 20);
            this.lblCodeInfo.TabIndex = 10;
            this.lblCodeInfo.Text = "Line Code";
            this.c1ThemeController1.SetTheme(this.lblCodeInfo, "(default)");
            // 
            // pnlSave
            // 
            this.pnlSave.Controls.Add(this.label1);
            this.pnlSave.Controls.Add(this.btnExcelExport);
            this.pnlSave.Controls.Add(this.cbTempAdj);
            this.pnlSave.Controls.Add(this.FlexSave);
            this.pnlSave.Controls.Add(this.gbTempAdjust);
            this.pnlSave.Controls.Add(this.btnPrintGrid);
            this.pnlSave.Location = new System.Drawing.Point(1500, 54);
            this.pnlSave.Name = "pnlSave";
            this.pnlSave.Size = new System.Drawing.Size(903, 424);
            this.pnlSave.TabIndex = 16;
            this.c1ThemeController1.SetTheme(this.pnlSave, "(default)");
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(-1, 318);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 21);
            this.label1.TabIndex = 22;
            this.label1.Text = "Export Grid To:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Location = new System.Drawing.Point(0, 342);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(88, 31);
            this.btnExcelExport.TabIndex = 21;
            this.btnExcelExport.Text = "Excel";
            this.c1ThemeController1.SetTheme(this.btnExcelExport, "(default)");
            this.btnExcelExport.UseVisualStyleBackColor = true;
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // lblTip
            // 
            this.lblTip.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTip.Location = new System.Drawing.Point(33, 450);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(382, 68);
            this.lblTip.TabIndex = 20;
            this.lblTip.Text = "Tip: Adjustments are Temporary and will be deleted after the next time this line is paid.";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c1ThemeController1.SetTheme(this.lblTip, "(default)");
            // 
            // cbTempAdj
            // 
            this.cbTempAdj.AutoSize = true;
            this.cbTempAdj.Location = new System.Drawing.Point(165, 8);
            this.cbTempAdj.Name = "cbTempAdj";
            this.cbTempAdj.Size = new System.Drawing.Size(15, 14);
            this.cbTempAdj.TabIndex = 18;
            this.c1ThemeController1.SetTheme(this.cbTempAdj, "(default)");
            this.cbTempAdj.UseVisualStyleBackColor = true;
            this.cbTempAdj.CheckedChanged += new System.EventHandler(this.cbTempAdj_CheckedChanged);
            // 
            // FlexSave
            // 
            this.FlexSave.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.FlexSave.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.FlexSave.ColumnInfo = resources.GetString("FlexSave.ColumnInfo");
            this.FlexSave.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlexSave.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.FlexSave.Location = new System.Drawing.Point(200, 13);
            this.FlexSave.Name = "FlexSave";
            this.FlexSave.Rows.Count = 1;
            this.FlexSave.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.FlexSave.Size = new System.Drawing.Size(700, 360);
            this.FlexSave.TabIndex = 19;
            this.c1ThemeController1.SetTheme(this.FlexSave, "(default)");
            this.FlexSave.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.FlexSave_BeforeEdit);
            this.FlexSave.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.FlexSave_AfterEdit);
            this.FlexSave.Click += new System.EventHandler(this.FlexSave_Click);
            this.FlexSave.DoubleClick += new System.EventHandler(this.FlexSave_DoubleClick);
            // 
            // gbTempAdjust
            // 
            this.gbTempAdjust.Controls.Add(this.txtTempMed);
            this.gbTempAdjust.Controls.Add(this.lblTempMedicareAdj);
            this.gbTempAdjust.Controls.Add(this.txtTempFica);
            this.gbTempAdjust.Controls.Add(this.lblTempFICAAdj);
            this.gbTempAdjust.Controls.Add(this.txtTempFed);
            this.gbTempAdjust.Controls.Add(this.lblTempFedTaxAdj);
            this.gbTempAdjust.Controls.Add(this.txtTempState);
            this.gbTempAdjust.Controls.Add(this.lblTempStateTax);
            this.gbTempAdjust.Enabled = false;
            this.gbTempAdjust.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbTempAdjust.Location = new System.Drawing.Point(3, 5);
            this.gbTempAdjust.Name = "gbTempAdjust";
            this.gbTempAdjust.Size = new System.Drawing.Size(191, 310);
            this.gbTempAdjust.TabIndex = 16;
            this.gbTempAdjust.TabStop = false;
            this.gbTempAdjust.Text = "Temporary Adjustments";
            this.c1ThemeController1.SetTheme(this.gbTempAdjust, "(default)");
            // 
            // txtTempMed
            // 
            this.txtTempMed.Location = new System.Drawing.Point(35, 244);
            this.txtTempMed.MaxLength = 12;
            this.txtTempMed.Name = "txtTempMed";
            this.txtTempMed.Size = new System.Drawing.Size(124, 25);
            this.txtTempMed.TabIndex = 22;
            this.txtTempMed.Text = "0.00";
            this.txtTempMed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtTempMed, "(default)");
            // 
            // lblTempMedicareAdj
            // 
            this.lblTempMedicareAdj.AutoSize = true;
            this.lblTempMedicareAdj.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempMedicareAdj.Location = new System.Drawing.Point(31, 220);
            this.lblTempMedicareAdj.Name = "lblTempMedicareAdj";
            this.lblTempMedicareAdj.Size = new System.Drawing.Size(73, 20);
            this.lblTempMedicareAdj.TabIndex = 21;
            this.lblTempMedicareAdj.Text = "Medicare";
            this.c1ThemeController1.SetTheme(this.lblTempMedicareAdj, "(default)");
            // 
            // txtTempFica
            // 
            this.txtTempFica.Location = new System.Drawing.Point(35, 186);
            this.txtTempFica.MaxLength = 12;
            this.txtTempFica.Name = "txtTempFica";
            this.txtTempFica.Size = new System.Drawing.Size(124, 25);
            this.txtTempFica.TabIndex = 20;
            this.txtTempFica.Text = "0.00";
            this.txtTempFica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtTempFica, "(default)");
            // 
            // lblTempFICAAdj
            // 
            this.lblTempFICAAdj.AutoSize = true;
            this.lblTempFICAAdj.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempFICAAdj.Location = new System.Drawing.Point(31, 162);
            this.lblTempFICAAdj.Name = "lblTempFICAAdj";
            this.lblTempFICAAdj.Size = new System.Drawing.Size(42, 20);
            this.lblTempFICAAdj.TabIndex = 19;
            this.lblTempFICAAdj.Text = "FICA";
            this.c1ThemeController1.SetTheme(this.lblTempFICAAdj, "(default)");
            // 
            // txtTempFed
            // 
            this.txtTempFed.Location = new System.Drawing.Point(35, 130);
            this.txtTempFed.MaxLength = 12;
            this.txtTempFed.Name = "txtTempFed";
            this.txtTempFed.Size = new System.Drawing.Size(124, 25);
            this.txtTempFed.TabIndex = 18;
            this.txtTempFed.Text = "0.00";
            this.txtTempFed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtTempFed, "(default)");
            // 
            // lblTempFedTaxAdj
            // 
            this.lblTempFedTaxAdj.AutoSize = true;
            this.lblTempFedTaxAdj.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempFedTaxAdj.Location = new System.Drawing.Point(31, 106);
            this.lblTempFedTaxAdj.Name = "lblTempFedTaxAdj";
            this.lblTempFedTaxAdj.Size = new System.Drawing.Size(88, 20);
            this.lblTempFedTaxAdj.TabIndex = 17;
            this.lblTempFedTaxAdj.Text = "Federal Tax";
            this.c1ThemeController1.SetTheme(this.lblTempFedTaxAdj, "(default)");
            // 
            // txtTempState
            // 
            this.txtTempState.Location = new System.Drawing.Point(35, 74);
            this.txtTempState.MaxLength = 12;
            this.txtTempState.Name = "txtTempState";
            this.txtTempState.Size = new System.Drawing.Size(124, 25);
            this.txtTempState.TabIndex = 16;
            this.txtTempState.Text = "0.00";
            this.txtTempState.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1ThemeController1.SetTheme(this.txtTempState, "(default)");
            // 
            // lblTempStateTax
            // 
            this.lblTempStateTax.AutoSize = true;
            this.lblTempStateTax.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempStateTax.Location = new System.Drawing.Point(31, 50);
            this.lblTempStateTax.Name = "lblTempStateTax";
            this.lblTempStateTax.Size = new System.Drawing.Size(73, 20);
            this.lblTempStateTax.TabIndex = 15;
            this.lblTempStateTax.Text = "State Tax";
            this.c1ThemeController1.SetTheme(this.lblTempStateTax, "(default)");
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Location = new System.Drawing.Point(106, 342);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(88, 31);
            this.btnPrintGrid.TabIndex = 15;
            this.btnPrintGrid.Text = "PDF";
            this.c1ThemeController1.SetTheme(this.btnPrintGrid, "(default)");
            this.btnPrintGrid.UseVisualStyleBackColor = true;
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // lblTip2
            // 
            this.lblTip2.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTip2.Location = new System.Drawing.Point(19, 489);
            this.lblTip2.Name = "lblTip2";
            this.lblTip2.Size = new System.Drawing.Size(428, 21);
            this.lblTip2.TabIndex = 21;
            this.lblTip2.Text = "Tip: Expand the different catagories by double clicking the row.";
            this.lblTip2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c1ThemeController1.SetTheme(this.lblTip2, "(default)");
            // 
            // DetailEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 527);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.lblTip2);
            this.Controls.Add(this.pnlSave);
            this.Controls.Add(this.lblPO);
            this.Controls.Add(this.lblFY);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.lblPOInfo);
            this.Controls.Add(this.lblYearInfo);
            this.Controls.Add(this.lblCodeInfo);
            this.Controls.Add(this.pnlChanges);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnExit);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "DetailEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detail Edit";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.DetailEditForm_Load);
            this.pnlChanges.ResumeLayout(false);
            this.pnlChanges.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Flex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            this.pnlSave.ResumeLayout(false);
            this.pnlSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FlexSave)).EndInit();
            this.gbTempAdjust.ResumeLayout(false);
            this.gbTempAdjust.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Panel pnlChanges;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Label lblTypeInfo;
        private System.Windows.Forms.Label lblPO;
        private System.Windows.Forms.Label lblFY;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblPOInfo;
        private System.Windows.Forms.Label lblYearInfo;
        private System.Windows.Forms.Label lblCodeInfo;
        private System.Windows.Forms.Panel pnlSave;
        private System.Windows.Forms.Button btnPrintGrid;
        private System.Windows.Forms.GroupBox gbTempAdjust;
        private System.Windows.Forms.TextBox txtTempMed;
        private System.Windows.Forms.Label lblTempMedicareAdj;
        private System.Windows.Forms.TextBox txtTempFica;
        private System.Windows.Forms.Label lblTempFICAAdj;
        private System.Windows.Forms.TextBox txtTempFed;
        private System.Windows.Forms.Label lblTempFedTaxAdj;
        private System.Windows.Forms.TextBox txtTempState;
        private System.Windows.Forms.Label lblTempStateTax;
        private System.Windows.Forms.CheckBox cbTempAdj;
        private C1.Win.C1FlexGrid.C1FlexGrid Flex;
        private C1.Win.C1FlexGrid.C1FlexGrid FlexSave;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExcelExport;
        private System.Windows.Forms.Label lblTip2;
    }
}
