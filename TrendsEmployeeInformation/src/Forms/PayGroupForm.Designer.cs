namespace TrendsEmployeeInformation.Forms
{
    partial class PayGroupForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayGroupForm));
            this.pnlSelGroupQuick = new System.Windows.Forms.Panel();
            this.btnDisplayMenu = new System.Windows.Forms.Button();
            this.flxPayGroup = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.flxAllSearch = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cboPayGroup = new System.Windows.Forms.ComboBox();
            this.lblSelGroupInfo = new System.Windows.Forms.Label();
            this.lblAllEmployeesInfo = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPrintBySelGroup = new System.Windows.Forms.Button();
            this.btnPrintFlxEmployeeAll = new System.Windows.Forms.Button();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.cboSelGroup = new System.Windows.Forms.ComboBox();
            this.lblTotalEmployees = new System.Windows.Forms.Label();
            this.lblEmployeesInGroup = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showAllEmployeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showDirectDepositOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showNonDirectDepositOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlSelGroupQuick.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxPayGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxAllSearch)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSelGroupQuick
            // 
            this.pnlSelGroupQuick.Controls.Add(this.btnDisplayMenu);
            this.pnlSelGroupQuick.Controls.Add(this.flxPayGroup);
            this.pnlSelGroupQuick.Controls.Add(this.flxAllSearch);
            this.pnlSelGroupQuick.Controls.Add(this.btnRemove);
            this.pnlSelGroupQuick.Controls.Add(this.btnAdd);
            this.pnlSelGroupQuick.Controls.Add(this.cboPayGroup);
            this.pnlSelGroupQuick.Controls.Add(this.lblSelGroupInfo);
            this.pnlSelGroupQuick.Controls.Add(this.lblAllEmployeesInfo);
            this.pnlSelGroupQuick.Controls.Add(this.btnExit);
            this.pnlSelGroupQuick.Controls.Add(this.btnPrintBySelGroup);
            this.pnlSelGroupQuick.Controls.Add(this.btnPrintFlxEmployeeAll);
            this.pnlSelGroupQuick.Location = new System.Drawing.Point(12, 12);
            this.pnlSelGroupQuick.Name = "pnlSelGroupQuick";
            this.pnlSelGroupQuick.Size = new System.Drawing.Size(695, 446);
            this.pnlSelGroupQuick.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.pnlSelGroupQuick, "(default)");
            // 
            // btnDisplayMenu
            // 
            this.btnDisplayMenu.Location = new System.Drawing.Point(136, 394);
            this.btnDisplayMenu.Name = "btnDisplayMenu";
            this.btnDisplayMenu.Size = new System.Drawing.Size(151, 37);
            this.btnDisplayMenu.TabIndex = 21;
            this.btnDisplayMenu.Text = "Display Options";
            this.c1ThemeController1.SetTheme(this.btnDisplayMenu, "(default)");
            this.btnDisplayMenu.UseVisualStyleBackColor = true;
            this.btnDisplayMenu.Click += new System.EventHandler(this.btnDisplayMenu_Click);
            // 
            // flxPayGroup
            // 
            this.flxPayGroup.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxPayGroup.AllowEditing = false;
            this.flxPayGroup.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            this.flxPayGroup.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxPayGroup.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxPayGroup.Location = new System.Drawing.Point(411, 31);
            this.flxPayGroup.Name = "flxPayGroup";
            this.flxPayGroup.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.flxPayGroup.Size = new System.Drawing.Size(284, 357);
            this.flxPayGroup.TabIndex = 12;
            this.c1ThemeController1.SetTheme(this.flxPayGroup, "(default)");
            // 
            // flxAllSearch
            // 
            this.flxAllSearch.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxAllSearch.AllowEditing = false;
            this.flxAllSearch.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            this.flxAllSearch.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.flxAllSearch.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flxAllSearch.Location = new System.Drawing.Point(3, 31);
            this.flxAllSearch.Name = "flxAllSearch";
            this.flxAllSearch.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.flxAllSearch.Size = new System.Drawing.Size(284, 357);
            this.flxAllSearch.TabIndex = 11;
            this.c1ThemeController1.SetTheme(this.flxAllSearch, "(default)");
            // 
            // btnRemove
            // 
            this.btnRemove.Image = global::TrendsEmployeeInformation.Properties.Resources.Long_Arrow_Left_50px;
            this.btnRemove.Location = new System.Drawing.Point(313, 235);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 41);
            this.btnRemove.TabIndex = 20;
            this.c1ThemeController1.SetTheme(this.btnRemove, "(default)");
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::TrendsEmployeeInformation.Properties.Resources.Right_Arrow_50px;
            this.btnAdd.Location = new System.Drawing.Point(313, 123);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 41);
            this.btnAdd.TabIndex = 19;
            this.c1ThemeController1.SetTheme(this.btnAdd, "(default)");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cboPayGroup
            // 
            this.cboPayGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPayGroup.FormattingEnabled = true;
            this.cboPayGroup.Location = new System.Drawing.Point(611, 0);
            this.cboPayGroup.Name = "cboPayGroup";
            this.cboPayGroup.Size = new System.Drawing.Size(84, 29);
            this.cboPayGroup.TabIndex = 18;
            this.c1ThemeController1.SetTheme(this.cboPayGroup, "(default)");
            this.cboPayGroup.SelectedIndexChanged += new System.EventHandler(this.cboPayGroup_SelectedIndexChanged);
            // 
            // lblSelGroupInfo
            // 
            this.lblSelGroupInfo.AutoSize = true;
            this.lblSelGroupInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelGroupInfo.Location = new System.Drawing.Point(398, 3);
            this.lblSelGroupInfo.Name = "lblSelGroupInfo";
            this.lblSelGroupInfo.Size = new System.Drawing.Size(207, 21);
            this.lblSelGroupInfo.TabIndex = 17;
            this.lblSelGroupInfo.Text = "Select Distribution Group:";
            this.c1ThemeController1.SetTheme(this.lblSelGroupInfo, "(default)");
            // 
            // lblAllEmployeesInfo
            // 
            this.lblAllEmployeesInfo.AutoSize = true;
            this.lblAllEmployeesInfo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllEmployeesInfo.Location = new System.Drawing.Point(3, 3);
            this.lblAllEmployeesInfo.Name = "lblAllEmployeesInfo";
            this.lblAllEmployeesInfo.Size = new System.Drawing.Size(315, 21);
            this.lblAllEmployeesInfo.TabIndex = 16;
            this.lblAllEmployeesInfo.Text = "Displaying all Non Archived Employees:";
            this.c1ThemeController1.SetTheme(this.lblAllEmployeesInfo, "(default)");
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(576, 394);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(119, 37);
            this.btnExit.TabIndex = 15;
            this.btnExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrintBySelGroup
            // 
            this.btnPrintBySelGroup.Location = new System.Drawing.Point(411, 394);
            this.btnPrintBySelGroup.Name = "btnPrintBySelGroup";
            this.btnPrintBySelGroup.Size = new System.Drawing.Size(119, 37);
            this.btnPrintBySelGroup.TabIndex = 14;
            this.btnPrintBySelGroup.Text = "Print";
            this.c1ThemeController1.SetTheme(this.btnPrintBySelGroup, "(default)");
            this.btnPrintBySelGroup.UseVisualStyleBackColor = true;
            this.btnPrintBySelGroup.Click += new System.EventHandler(this.btnPrintBySelGroup_Click);
            // 
            // btnPrintFlxEmployeeAll
            // 
            this.btnPrintFlxEmployeeAll.Location = new System.Drawing.Point(0, 394);
            this.btnPrintFlxEmployeeAll.Name = "btnPrintFlxEmployeeAll";
            this.btnPrintFlxEmployeeAll.Size = new System.Drawing.Size(119, 37);
            this.btnPrintFlxEmployeeAll.TabIndex = 13;
            this.btnPrintFlxEmployeeAll.Text = "Print";
            this.c1ThemeController1.SetTheme(this.btnPrintFlxEmployeeAll, "(default)");
            this.btnPrintFlxEmployeeAll.UseVisualStyleBackColor = true;
            this.btnPrintFlxEmployeeAll.Click += new System.EventHandler(this.btnPrintFlxEmployeeAll_Click);
            // 
            // cboSelGroup
            // 
            this.cboSelGroup.FormattingEnabled = true;
            this.cboSelGroup.Location = new System.Drawing.Point(611, 4);
            this.cboSelGroup.Name = "cboSelGroup";
            this.cboSelGroup.Size = new System.Drawing.Size(84, 21);
            this.cboSelGroup.TabIndex = 18;
            this.c1ThemeController1.SetTheme(this.cboSelGroup, "(default)");
            // 
            // lblTotalEmployees
            // 
            this.lblTotalEmployees.AutoSize = true;
            this.lblTotalEmployees.Location = new System.Drawing.Point(11, 461);
            this.lblTotalEmployees.Name = "lblTotalEmployees";
            this.lblTotalEmployees.Size = new System.Drawing.Size(124, 21);
            this.lblTotalEmployees.TabIndex = 1;
            this.lblTotalEmployees.Text = "Total Employees:";
            this.c1ThemeController1.SetTheme(this.lblTotalEmployees, "(default)");
            // 
            // lblEmployeesInGroup
            // 
            this.lblEmployeesInGroup.Location = new System.Drawing.Point(416, 461);
            this.lblEmployeesInGroup.Name = "lblEmployeesInGroup";
            this.lblEmployeesInGroup.Size = new System.Drawing.Size(291, 21);
            this.lblEmployeesInGroup.TabIndex = 2;
            this.lblEmployeesInGroup.Text = "Employees in:";
            this.lblEmployeesInGroup.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblEmployeesInGroup, "(default)");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showAllEmployeeToolStripMenuItem,
            this.showDirectDepositOnlyToolStripMenuItem,
            this.showNonDirectDepositOnlyToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(235, 70);
            this.c1ThemeController1.SetTheme(this.contextMenuStrip1, "(default)");
            // 
            // showAllEmployeeToolStripMenuItem
            // 
            this.showAllEmployeeToolStripMenuItem.Checked = true;
            this.showAllEmployeeToolStripMenuItem.CheckOnClick = true;
            this.showAllEmployeeToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showAllEmployeeToolStripMenuItem.Name = "showAllEmployeeToolStripMenuItem";
            this.showAllEmployeeToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.showAllEmployeeToolStripMenuItem.Text = "Show All Employees";
            this.showAllEmployeeToolStripMenuItem.Click += new System.EventHandler(this.showAllEmployeeToolStripMenuItem_Click);
            // 
            // showDirectDepositOnlyToolStripMenuItem
            // 
            this.showDirectDepositOnlyToolStripMenuItem.CheckOnClick = true;
            this.showDirectDepositOnlyToolStripMenuItem.Name = "showDirectDepositOnlyToolStripMenuItem";
            this.showDirectDepositOnlyToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.showDirectDepositOnlyToolStripMenuItem.Text = "Show Direct Deposit Only";
            this.showDirectDepositOnlyToolStripMenuItem.Click += new System.EventHandler(this.showDirectDepositOnlyToolStripMenuItem_Click);
            // 
            // showNonDirectDepositOnlyToolStripMenuItem
            // 
            this.showNonDirectDepositOnlyToolStripMenuItem.CheckOnClick = true;
            this.showNonDirectDepositOnlyToolStripMenuItem.Name = "showNonDirectDepositOnlyToolStripMenuItem";
            this.showNonDirectDepositOnlyToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.showNonDirectDepositOnlyToolStripMenuItem.Text = "Show Non Direct Deposit Only";
            this.showNonDirectDepositOnlyToolStripMenuItem.Click += new System.EventHandler(this.showNonDirectDepositOnlyToolStripMenuItem_Click);
            // 
            // PayGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 490);
            this.Controls.Add(this.lblEmployeesInGroup);
            this.Controls.Add(this.lblTotalEmployees);
            this.Controls.Add(this.pnlSelGroupQuick);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PayGroupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee Distribution Groups";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.PayGroupForm_Load);
            this.pnlSelGroupQuick.ResumeLayout(false);
            this.pnlSelGroupQuick.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxPayGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxAllSearch)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlSelGroupQuick;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Label lblSelGroupInfo;
        private System.Windows.Forms.Label lblAllEmployeesInfo;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPrintBySelGroup;
        private System.Windows.Forms.Button btnPrintFlxEmployeeAll;
        private C1.Win.C1FlexGrid.C1FlexGrid flxPayGroup;
        private C1.Win.C1FlexGrid.C1FlexGrid flxAllSearch;
        private System.Windows.Forms.ComboBox cboPayGroup;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ComboBox cboSelGroup;
        private System.Windows.Forms.Label lblTotalEmployees;
        private System.Windows.Forms.Label lblEmployeesInGroup;
        private System.Windows.Forms.Button btnDisplayMenu;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem showAllEmployeeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showDirectDepositOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showNonDirectDepositOnlyToolStripMenuItem;
    }
}
