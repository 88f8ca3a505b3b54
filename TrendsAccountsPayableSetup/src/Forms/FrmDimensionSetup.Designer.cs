namespace TrendsAccountsPayableSetup.Forms;

partial class FrmDimensionSetup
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDimensionSetup));
        this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
        this.Flex = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.btnExit = new System.Windows.Forms.Button();
        this.btnDimTables = new System.Windows.Forms.Button();
        this.cboFY = new System.Windows.Forms.ComboBox();
        this.lblFY = new System.Windows.Forms.Label();
        this.gbEdit = new System.Windows.Forms.GroupBox();
        this.chkUsedInBudgeting = new System.Windows.Forms.CheckBox();
        this.chkUsedInAccounting = new System.Windows.Forms.CheckBox();
        this.txtAbreviation = new System.Windows.Forms.TextBox();
        this.lblAbreviation = new System.Windows.Forms.Label();
        this.txtName = new System.Windows.Forms.TextBox();
        this.lblPOC = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.Flex)).BeginInit();
        this.gbEdit.SuspendLayout();
        this.SuspendLayout();
        // 
        // Flex
        // 
        this.Flex.ColumnInfo = "10,1,0,0,0,-1,Columns:";
        this.Flex.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Flex.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.Flex.Location = new System.Drawing.Point(12, 67);
        this.Flex.Name = "Flex";
        this.Flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.Flex.Size = new System.Drawing.Size(268, 332);
        this.Flex.TabIndex = 5;
        this.c1ThemeController1.SetTheme(this.Flex, "(default)");
        this.Flex.SelChange += new System.EventHandler(this.Flex_SelChange);
        // 
        // btnExit
        // 
        this.btnExit.Location = new System.Drawing.Point(434, 366);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(142, 33);
        this.btnExit.TabIndex = 6;
        this.btnExit.Text = "Exit";
        this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
        this.btnExit.UseVisualStyleBackColor = true;
        this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
        // 
        // btnDimTables
        // 
        this.btnDimTables.Location = new System.Drawing.Point(286, 366);
        this.btnDimTables.Name = "btnDimTables";
        this.btnDimTables.Size = new System.Drawing.Size(142, 33);
        this.btnDimTables.TabIndex = 8;
        this.btnDimTables.Text = "Dimension Tables";
        this.c1ThemeController1.SetTheme(this.btnDimTables, "(default)");
        this.btnDimTables.UseVisualStyleBackColor = true;
        this.btnDimTables.Click += new System.EventHandler(this.btnDimTables_Click);
        // 
        // cboFY
        // 
        this.cboFY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboFY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cboFY.FormattingEnabled = true;
        this.cboFY.Location = new System.Drawing.Point(12, 32);
        this.cboFY.Name = "cboFY";
        this.cboFY.Size = new System.Drawing.Size(111, 29);
        this.cboFY.TabIndex = 73;
        this.c1ThemeController1.SetTheme(this.cboFY, "(default)");
        this.cboFY.SelectedIndexChanged += new System.EventHandler(this.cboFY_SelectedIndexChanged);
        // 
        // lblFY
        // 
        this.lblFY.AutoSize = true;
        this.lblFY.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblFY.Location = new System.Drawing.Point(8, 8);
        this.lblFY.Name = "lblFY";
        this.lblFY.Size = new System.Drawing.Size(94, 21);
        this.lblFY.TabIndex = 74;
        this.lblFY.Text = "Fiscal Year:";
        this.c1ThemeController1.SetTheme(this.lblFY, "(default)");
        // 
        // gbEdit
        // 
        this.gbEdit.Controls.Add(this.chkUsedInBudgeting);
        this.gbEdit.Controls.Add(this.chkUsedInAccounting);
        this.gbEdit.Controls.Add(this.txtAbreviation);
        this.gbEdit.Controls.Add(this.lblAbreviation);
        this.gbEdit.Controls.Add(this.txtName);
        this.gbEdit.Controls.Add(this.lblPOC);
        this.gbEdit.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gbEdit.Location = new System.Drawing.Point(286, 56);
        this.gbEdit.Name = "gbEdit";
        this.gbEdit.Size = new System.Drawing.Size(290, 304);
        this.gbEdit.TabIndex = 75;
        this.gbEdit.TabStop = false;
        this.gbEdit.Text = "Dimension Information";
        this.c1ThemeController1.SetTheme(this.gbEdit, "(default)");
        // 
        // chkUsedInBudgeting
        // 
        this.chkUsedInBudgeting.AutoSize = true;
        this.chkUsedInBudgeting.Location = new System.Drawing.Point(62, 226);
        this.chkUsedInBudgeting.Name = "chkUsedInBudgeting";
        this.chkUsedInBudgeting.Size = new System.Drawing.Size(164, 25);
        this.chkUsedInBudgeting.TabIndex = 134;
        this.chkUsedInBudgeting.Text = "Used in Budgeting";
        this.c1ThemeController1.SetTheme(this.chkUsedInBudgeting, "(default)");
        this.chkUsedInBudgeting.UseVisualStyleBackColor = true;
        // 
        // chkUsedInAccounting
        // 
        this.chkUsedInAccounting.AutoSize = true;
        this.chkUsedInAccounting.Location = new System.Drawing.Point(62, 195);
        this.chkUsedInAccounting.Name = "chkUsedInAccounting";
        this.chkUsedInAccounting.Size = new System.Drawing.Size(171, 25);
        this.chkUsedInAccounting.TabIndex = 133;
        this.chkUsedInAccounting.Text = "Used in Accounting";
        this.c1ThemeController1.SetTheme(this.chkUsedInAccounting, "(default)");
        this.chkUsedInAccounting.UseVisualStyleBackColor = true;
        // 
        // txtAbreviation
        // 
        this.txtAbreviation.AcceptsReturn = true;
        this.txtAbreviation.Cursor = System.Windows.Forms.Cursors.IBeam;
        this.txtAbreviation.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtAbreviation.Location = new System.Drawing.Point(62, 97);
        this.txtAbreviation.Margin = new System.Windows.Forms.Padding(4);
        this.txtAbreviation.MaxLength = 25;
        this.txtAbreviation.Name = "txtAbreviation";
        this.txtAbreviation.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtAbreviation.Size = new System.Drawing.Size(89, 29);
        this.txtAbreviation.TabIndex = 131;
        this.c1ThemeController1.SetTheme(this.txtAbreviation, "(default)");
        // 
        // lblAbreviation
        // 
        this.lblAbreviation.AutoSize = true;
        this.lblAbreviation.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblAbreviation.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAbreviation.Location = new System.Drawing.Point(58, 72);
        this.lblAbreviation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblAbreviation.Name = "lblAbreviation";
        this.lblAbreviation.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblAbreviation.Size = new System.Drawing.Size(102, 21);
        this.lblAbreviation.TabIndex = 132;
        this.lblAbreviation.Text = "Abbreviation:";
        this.c1ThemeController1.SetTheme(this.lblAbreviation, "(default)");
        // 
        // txtName
        // 
        this.txtName.AcceptsReturn = true;
        this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
        this.txtName.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtName.Location = new System.Drawing.Point(62, 149);
        this.txtName.Margin = new System.Windows.Forms.Padding(4);
        this.txtName.MaxLength = 25;
        this.txtName.Name = "txtName";
        this.txtName.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.txtName.Size = new System.Drawing.Size(186, 29);
        this.txtName.TabIndex = 129;
        this.c1ThemeController1.SetTheme(this.txtName, "(default)");
        // 
        // lblPOC
        // 
        this.lblPOC.AutoSize = true;
        this.lblPOC.Cursor = System.Windows.Forms.Cursors.Default;
        this.lblPOC.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPOC.Location = new System.Drawing.Point(58, 127);
        this.lblPOC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lblPOC.Name = "lblPOC";
        this.lblPOC.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblPOC.Size = new System.Drawing.Size(55, 21);
        this.lblPOC.TabIndex = 130;
        this.lblPOC.Text = "Name:";
        this.c1ThemeController1.SetTheme(this.lblPOC, "(default)");
        // 
        // FrmDimensionSetup
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(592, 411);
        this.Controls.Add(this.gbEdit);
        this.Controls.Add(this.cboFY);
        this.Controls.Add(this.lblFY);
        this.Controls.Add(this.btnDimTables);
        this.Controls.Add(this.btnExit);
        this.Controls.Add(this.Flex);
        this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.Name = "FrmDimensionSetup";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Account Dimension(Segment) Setup";
        this.c1ThemeController1.SetTheme(this, "(default)");
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmDimensionSetup_FormClosed);
        this.Load += new System.EventHandler(this.FrmDimensionSetup_Load);
        ((System.ComponentModel.ISupportInitialize)(this.Flex)).EndInit();
        this.gbEdit.ResumeLayout(false);
        this.gbEdit.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
    private C1.Win.C1FlexGrid.C1FlexGrid Flex;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnDimTables;
    private System.Windows.Forms.ComboBox cboFY;
    private System.Windows.Forms.Label lblFY;
    private System.Windows.Forms.GroupBox gbEdit;
    public System.Windows.Forms.TextBox txtAbreviation;
    public System.Windows.Forms.Label lblAbreviation;
    public System.Windows.Forms.TextBox txtName;
    public System.Windows.Forms.Label lblPOC;
    private System.Windows.Forms.CheckBox chkUsedInBudgeting;
    private System.Windows.Forms.CheckBox chkUsedInAccounting;
}
