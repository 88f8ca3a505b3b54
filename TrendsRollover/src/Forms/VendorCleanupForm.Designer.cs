namespace TrendsRollover.Forms
{
    partial class VendorCleanupForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VendorCleanupForm));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.lblCloseInfo = new System.Windows.Forms.Label();
            this.ssInfo = new System.Windows.Forms.StatusStrip();
            this.ssLabelNotSel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssSpaceHolder = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssLabelSel = new System.Windows.Forms.ToolStripStatusLabel();
            this.flxPO = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txtEmployeeSearch = new System.Windows.Forms.TextBox();
            this.lblSearchInfo = new System.Windows.Forms.Label();
            this.lblBetween = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.btnFilter = new System.Windows.Forms.Button();
            this.btnResetFilter = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblBetween2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblTip = new System.Windows.Forms.Label();
            this.ssInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxPO)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(714, 492);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(231, 30);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Archive Selected Vendors";
            this.c1ThemeController1.SetTheme(this.btnClose, "(default)");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(951, 492);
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
            this.lblCloseInfo.AutoSize = true;
            this.lblCloseInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCloseInfo.Location = new System.Drawing.Point(12, 367);
            this.lblCloseInfo.Name = "lblCloseInfo";
            this.lblCloseInfo.Size = new System.Drawing.Size(0, 21);
            this.lblCloseInfo.TabIndex = 6;
            this.c1ThemeController1.SetTheme(this.lblCloseInfo, "(default)");
            // 
            // ssInfo
            // 
            this.ssInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssLabelNotSel,
            this.ssSpaceHolder,
            this.ssLabelSel});
            this.ssInfo.Location = new System.Drawing.Point(0, 604);
            this.ssInfo.Name = "ssInfo";
            this.ssInfo.Size = new System.Drawing.Size(1036, 22);
            this.ssInfo.TabIndex = 14;
            this.ssInfo.Text = "statusStrip1";
            this.c1ThemeController1.SetTheme(this.ssInfo, "(default)");
            // 
            // ssLabelNotSel
            // 
            this.ssLabelNotSel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ssLabelNotSel.Name = "ssLabelNotSel";
            this.ssLabelNotSel.Size = new System.Drawing.Size(92, 17);
            this.ssLabelNotSel.Text = "Not Selected: ";
            // 
            // ssSpaceHolder
            // 
            this.ssSpaceHolder.Name = "ssSpaceHolder";
            this.ssSpaceHolder.Size = new System.Drawing.Size(773, 17);
            this.ssSpaceHolder.Spring = true;
            // 
            // ssLabelSel
            // 
            this.ssLabelSel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ssLabelSel.Name = "ssLabelSel";
            this.ssLabelSel.Size = new System.Drawing.Size(156, 17);
            this.ssLabelSel.Text = "Selected to be archived: ";
            this.ssLabelSel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // flxPO
            // 
            this.flxPO.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.flxPO.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.flxPO.Location = new System.Drawing.Point(12, 71);
            this.flxPO.Name = "flxPO";
            this.flxPO.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flxPO.Size = new System.Drawing.Size(1013, 395);
            this.flxPO.TabIndex = 15;
            this.c1ThemeController1.SetTheme(this.flxPO, "(default)");
            this.flxPO.RowColChange += new System.EventHandler(this.flxPO_RowColChange);
            this.flxPO.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxPO_AfterEdit);
            this.flxPO.Click += new System.EventHandler(this.flxPO_Click);
            this.flxPO.DoubleClick += new System.EventHandler(this.flxPO_DoubleClick);
            // 
            // txtEmployeeSearch
            // 
            this.txtEmployeeSearch.Location = new System.Drawing.Point(12, 36);
            this.txtEmployeeSearch.Name = "txtEmployeeSearch";
            this.txtEmployeeSearch.Size = new System.Drawing.Size(345, 29);
            this.txtEmployeeSearch.TabIndex = 59;
            this.c1ThemeController1.SetTheme(this.txtEmployeeSearch, "(default)");
            this.txtEmployeeSearch.Click += new System.EventHandler(this.txtEmployeeSearch_Click);
            this.txtEmployeeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmployeeSearch_KeyDown);
            this.txtEmployeeSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmployeeSearch_KeyPress);
            // 
            // lblSearchInfo
            // 
            this.lblSearchInfo.AutoSize = true;
            this.lblSearchInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchInfo.Location = new System.Drawing.Point(8, 12);
            this.lblSearchInfo.Name = "lblSearchInfo";
            this.lblSearchInfo.Size = new System.Drawing.Size(189, 21);
            this.lblSearchInfo.TabIndex = 60;
            this.lblSearchInfo.Text = "Search by Vendor Name:";
            this.c1ThemeController1.SetTheme(this.lblSearchInfo, "(default)");
            // 
            // lblBetween
            // 
            this.lblBetween.AutoSize = true;
            this.lblBetween.Location = new System.Drawing.Point(8, 496);
            this.lblBetween.Name = "lblBetween";
            this.lblBetween.Size = new System.Drawing.Size(281, 21);
            this.lblBetween.TabIndex = 61;
            this.lblBetween.Text = "Only Vendors that havn't been used for";
            this.c1ThemeController1.SetTheme(this.lblBetween, "(default)");
            // 
            // txtFrom
            // 
            this.txtFrom.Location = new System.Drawing.Point(295, 494);
            this.txtFrom.MaxLength = 2;
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(38, 29);
            this.txtFrom.TabIndex = 62;
            this.txtFrom.Text = "12";
            this.txtFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtFrom, "(default)");
            // 
            // btnFilter
            // 
            this.btnFilter.Location = new System.Drawing.Point(411, 492);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(100, 29);
            this.btnFilter.TabIndex = 65;
            this.btnFilter.Text = "Set Filter";
            this.c1ThemeController1.SetTheme(this.btnFilter, "(default)");
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnResetFilter
            // 
            this.btnResetFilter.Location = new System.Drawing.Point(517, 492);
            this.btnResetFilter.Name = "btnResetFilter";
            this.btnResetFilter.Size = new System.Drawing.Size(100, 29);
            this.btnResetFilter.TabIndex = 66;
            this.btnResetFilter.Text = "Reset Filter";
            this.c1ThemeController1.SetTheme(this.btnResetFilter, "(default)");
            this.toolTip1.SetToolTip(this.btnResetFilter, "Reset PO filter");
            this.btnResetFilter.UseVisualStyleBackColor = true;
            this.btnResetFilter.Click += new System.EventHandler(this.btnResetFilter_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(178, 552);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(650, 46);
            this.lblMessage.TabIndex = 70;
            this.lblMessage.Text = "Vendors can be unarchived by going to the vendor setup screen, changing to option to view archived vendors, and unarchiving them.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.c1ThemeController1.SetTheme(this.lblMessage, "(default)");
            // 
            // lblBetween2
            // 
            this.lblBetween2.AutoSize = true;
            this.lblBetween2.Location = new System.Drawing.Point(339, 498);
            this.lblBetween2.Name = "lblBetween2";
            this.lblBetween2.Size = new System.Drawing.Size(66, 21);
            this.lblBetween2.TabIndex = 63;
            this.lblBetween2.Text = "Months.";
            this.c1ThemeController1.SetTheme(this.lblBetween2, "(default)");
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTip.ForeColor = System.Drawing.Color.Blue;
            this.lblTip.Location = new System.Drawing.Point(135, 552);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(37, 21);
            this.lblTip.TabIndex = 69;
            this.lblTip.Text = "Tip:";
            // 
            // VendorCleanupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 626);
            this.Controls.Add(this.txtEmployeeSearch);
            this.Controls.Add(this.txtFrom);
            this.Controls.Add(this.btnResetFilter);
            this.Controls.Add(this.btnFilter);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblBetween2);
            this.Controls.Add(this.lblBetween);
            this.Controls.Add(this.lblSearchInfo);
            this.Controls.Add(this.flxPO);
            this.Controls.Add(this.ssInfo);
            this.Controls.Add(this.lblCloseInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VendorCleanupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Archive Unused Vendors";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.VendorCleanupForm_Load);
            this.ssInfo.ResumeLayout(false);
            this.ssInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxPO)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnExit;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Label lblCloseInfo;
        private System.Windows.Forms.StatusStrip ssInfo;
        private System.Windows.Forms.ToolStripStatusLabel ssLabelNotSel;
        private System.Windows.Forms.ToolStripStatusLabel ssSpaceHolder;
        private System.Windows.Forms.ToolStripStatusLabel ssLabelSel;
        private C1.Win.C1FlexGrid.C1FlexGrid flxPO;
        private System.Windows.Forms.TextBox txtEmployeeSearch;
        private System.Windows.Forms.Label lblSearchInfo;
        private System.Windows.Forms.Label lblBetween;
        private System.Windows.Forms.TextBox txtFrom;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.Button btnResetFilter;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblBetween2;
    }
}
