namespace TrendsPayrollAuthorization.Forms
{
    partial class ClosePayrollPurchaseOrdersForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClosePayrollPurchaseOrdersForm));
            this.clbEmployees = new System.Windows.Forms.CheckedListBox();
            this.flxLines = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.lblCloseInfo = new System.Windows.Forms.Label();
            this.ssInfo = new System.Windows.Forms.StatusStrip();
            this.ssLabelNotSel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssSpaceHolder = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssLabelSel = new System.Windows.Forms.ToolStripStatusLabel();
            this.cboTimesPaid = new System.Windows.Forms.ComboBox();
            this.cboGroups = new System.Windows.Forms.ComboBox();
            this.lblPayrollGroup = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkFilterSelection = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnReverseSelection = new System.Windows.Forms.Button();
            this.lblWarning = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.flxLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            this.ssInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // clbEmployees
            // 
            this.clbEmployees.FormattingEnabled = true;
            this.clbEmployees.Location = new System.Drawing.Point(12, 12);
            this.clbEmployees.Name = "clbEmployees";
            this.clbEmployees.Size = new System.Drawing.Size(298, 312);
            this.clbEmployees.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.clbEmployees, "(default)");
            this.clbEmployees.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbEmployees_ItemCheck);
            this.clbEmployees.SelectedIndexChanged += new System.EventHandler(this.clbEmployees_SelectedIndexChanged);
            // 
            // flxLines
            // 
            this.flxLines.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxLines.AllowEditing = false;
            this.flxLines.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            this.flxLines.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxLines.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxLines.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.flxLines.Location = new System.Drawing.Point(316, 12);
            this.flxLines.Name = "flxLines";
            this.flxLines.Size = new System.Drawing.Size(501, 259);
            this.flxLines.TabIndex = 3;
            this.c1ThemeController1.SetTheme(this.flxLines, "(default)");
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(572, 334);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(167, 30);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close PO's";
            this.c1ThemeController1.SetTheme(this.btnClose, "(default)");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(745, 334);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(74, 30);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblCloseInfo
            // 
            this.lblCloseInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCloseInfo.Location = new System.Drawing.Point(14, 376);
            this.lblCloseInfo.Name = "lblCloseInfo";
            this.lblCloseInfo.Size = new System.Drawing.Size(805, 25);
            this.lblCloseInfo.TabIndex = 6;
            this.lblCloseInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblCloseInfo, "(default)");
            // 
            // ssInfo
            // 
            this.ssInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssLabelNotSel,
            this.ssSpaceHolder,
            this.ssLabelSel});
            this.ssInfo.Location = new System.Drawing.Point(0, 418);
            this.ssInfo.Name = "ssInfo";
            this.ssInfo.Size = new System.Drawing.Size(829, 22);
            this.ssInfo.TabIndex = 14;
            this.ssInfo.Text = "statusStrip1";
            this.c1ThemeController1.SetTheme(this.ssInfo, "(default)");
            // 
            // ssLabelNotSel
            // 
            this.ssLabelNotSel.Name = "ssLabelNotSel";
            this.ssLabelNotSel.Size = new System.Drawing.Size(80, 17);
            this.ssLabelNotSel.Text = "Not Selected: ";
            // 
            // ssSpaceHolder
            // 
            this.ssSpaceHolder.Name = "ssSpaceHolder";
            this.ssSpaceHolder.Size = new System.Drawing.Size(608, 17);
            this.ssSpaceHolder.Spring = true;
            // 
            // ssLabelSel
            // 
            this.ssLabelSel.Name = "ssLabelSel";
            this.ssLabelSel.Size = new System.Drawing.Size(126, 17);
            this.ssLabelSel.Text = "Selected to be Closed: ";
            this.ssLabelSel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboTimesPaid
            // 
            this.cboTimesPaid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTimesPaid.Enabled = false;
            this.cboTimesPaid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTimesPaid.FormattingEnabled = true;
            this.cboTimesPaid.Location = new System.Drawing.Point(445, 334);
            this.cboTimesPaid.Name = "cboTimesPaid";
            this.cboTimesPaid.Size = new System.Drawing.Size(121, 28);
            this.cboTimesPaid.TabIndex = 15;
            this.c1ThemeController1.SetTheme(this.cboTimesPaid, "(default)");
            this.cboTimesPaid.SelectedIndexChanged += new System.EventHandler(this.cboTimesPaid_SelectedIndexChanged);
            // 
            // cboGroups
            // 
            this.cboGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroups.DropDownWidth = 300;
            this.cboGroups.Enabled = false;
            this.cboGroups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboGroups.FormattingEnabled = true;
            this.cboGroups.Location = new System.Drawing.Point(318, 334);
            this.cboGroups.Name = "cboGroups";
            this.cboGroups.Size = new System.Drawing.Size(121, 28);
            this.cboGroups.TabIndex = 16;
            this.c1ThemeController1.SetTheme(this.cboGroups, "(default)");
            this.cboGroups.SelectedIndexChanged += new System.EventHandler(this.cboGroups_SelectedIndexChanged);
            // 
            // lblPayrollGroup
            // 
            this.lblPayrollGroup.AutoSize = true;
            this.lblPayrollGroup.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayrollGroup.Location = new System.Drawing.Point(314, 310);
            this.lblPayrollGroup.Name = "lblPayrollGroup";
            this.lblPayrollGroup.Size = new System.Drawing.Size(113, 21);
            this.lblPayrollGroup.TabIndex = 17;
            this.lblPayrollGroup.Text = "Payroll Group:";
            this.c1ThemeController1.SetTheme(this.lblPayrollGroup, "(default)");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(441, 310);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 21);
            this.label1.TabIndex = 18;
            this.label1.Text = "Times Paid:";
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            // 
            // chkFilterSelection
            // 
            this.chkFilterSelection.AutoSize = true;
            this.chkFilterSelection.Location = new System.Drawing.Point(316, 277);
            this.chkFilterSelection.Name = "chkFilterSelection";
            this.chkFilterSelection.Size = new System.Drawing.Size(126, 24);
            this.chkFilterSelection.TabIndex = 19;
            this.chkFilterSelection.Text = "Filter Selection";
            this.c1ThemeController1.SetTheme(this.chkFilterSelection, "(default)");
            this.chkFilterSelection.UseVisualStyleBackColor = true;
            this.chkFilterSelection.CheckedChanged += new System.EventHandler(this.chkFilterSelection_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(158, 425);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(549, 20);
            this.label2.TabIndex = 20;
            this.label2.Text = "This should only be done once you are done with a payroll group for the year.";
            this.c1ThemeController1.SetTheme(this.label2, "(default)");
            this.label2.Visible = false;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(162, 334);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(148, 30);
            this.btnSelectAll.TabIndex = 22;
            this.btnSelectAll.Text = "Select All";
            this.c1ThemeController1.SetTheme(this.btnSelectAll, "(default)");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnReverseSelection
            // 
            this.btnReverseSelection.Location = new System.Drawing.Point(12, 334);
            this.btnReverseSelection.Name = "btnReverseSelection";
            this.btnReverseSelection.Size = new System.Drawing.Size(148, 30);
            this.btnReverseSelection.TabIndex = 21;
            this.btnReverseSelection.Text = "Reverse";
            this.c1ThemeController1.SetTheme(this.btnReverseSelection, "(default)");
            this.btnReverseSelection.UseVisualStyleBackColor = true;
            this.btnReverseSelection.Click += new System.EventHandler(this.btnReverseSelection_Click);
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.ForeColor = System.Drawing.Color.Blue;
            this.lblWarning.Location = new System.Drawing.Point(73, 425);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(72, 20);
            this.lblWarning.TabIndex = 23;
            this.lblWarning.Text = "Warning:";
            this.lblWarning.Visible = false;
            // 
            // ClosePayrollPurchaseOrdersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 440);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.cboGroups);
            this.Controls.Add(this.cboTimesPaid);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnReverseSelection);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkFilterSelection);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblPayrollGroup);
            this.Controls.Add(this.ssInfo);
            this.Controls.Add(this.lblCloseInfo);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.flxLines);
            this.Controls.Add(this.clbEmployees);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClosePayrollPurchaseOrdersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Close Selected Non Blanket Payroll Encumbrances for Fiscal Year  ";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.ClosePayrollPurchaseOrdersForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.flxLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            this.ssInfo.ResumeLayout(false);
            this.ssInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckedListBox clbEmployees;
        private C1.Win.C1FlexGrid.C1FlexGrid flxLines;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnExit;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Label lblCloseInfo;
        private System.Windows.Forms.StatusStrip ssInfo;
        private System.Windows.Forms.ToolStripStatusLabel ssLabelNotSel;
        private System.Windows.Forms.ToolStripStatusLabel ssSpaceHolder;
        private System.Windows.Forms.ToolStripStatusLabel ssLabelSel;
        private System.Windows.Forms.ComboBox cboTimesPaid;
        private System.Windows.Forms.ComboBox cboGroups;
        private System.Windows.Forms.Label lblPayrollGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkFilterSelection;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnReverseSelection;
        private System.Windows.Forms.Label lblWarning;
    }
}
