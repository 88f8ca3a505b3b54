namespace TrendsPayrollAuthorization.Forms
{
  partial class DisplayPOActivityForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayPOActivityForm));
      this.flxPOActivity = new C1.Win.C1FlexGrid.C1FlexGrid();
      this.lblEmployeeName = new System.Windows.Forms.Label();
      this.lblInfo = new System.Windows.Forms.Label();
      this.btnExit = new System.Windows.Forms.Button();
      this.btnPrint = new System.Windows.Forms.Button();
      this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
      this.chkCondensed = new System.Windows.Forms.CheckBox();
      this.lblExpended = new System.Windows.Forms.Label();
      this.lblEncumbered = new System.Windows.Forms.Label();
      this.c1SplitButton = new C1.Win.C1Input.C1SplitButton();
      this.ddMerge = new C1.Win.C1Input.DropDownItem();
      this.ddNoMerge = new C1.Win.C1Input.DropDownItem();
      this.ddCollapse = new C1.Win.C1Input.DropDownItem();
      this.ddExpand = new C1.Win.C1Input.DropDownItem();
      this.ddSubs = new C1.Win.C1Input.DropDownItem();
      this.ddNoSubs = new C1.Win.C1Input.DropDownItem();
      this.ddRefresh = new C1.Win.C1Input.DropDownItem();
      this.lblBalance = new System.Windows.Forms.Label();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.flxPOActivity)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.c1SplitButton)).BeginInit();
      this.SuspendLayout();
      // 
      // flxPOActivity
      // 
      this.flxPOActivity.AllowFiltering = true;
      this.flxPOActivity.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
      this.flxPOActivity.ColumnContextMenuEnabled = true;
      this.flxPOActivity.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
      this.flxPOActivity.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
      this.flxPOActivity.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.flxPOActivity.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
      this.flxPOActivity.Location = new System.Drawing.Point(12, 57);
      this.flxPOActivity.Name = "flxPOActivity";
      this.flxPOActivity.Rows.Count = 49;
      this.flxPOActivity.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
      this.flxPOActivity.ShowCellLabels = true;
      this.flxPOActivity.ShowFilterIcon = C1.Win.C1FlexGrid.FilterIconVisibility.Always;
      this.flxPOActivity.Size = new System.Drawing.Size(1143, 414);
      this.flxPOActivity.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
      this.flxPOActivity.TabIndex = 0;
      this.c1ThemeController1.SetTheme(this.flxPOActivity, "(default)");
      this.flxPOActivity.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.flxPOActivity_BeforeSort);
      this.flxPOActivity.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.flxPOActivity_AfterSort);
      this.flxPOActivity.MouseEnterCell += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxPOActivity_MouseEnterCell);
      this.flxPOActivity.AfterFilter += new System.EventHandler(this.flxPOActivity_AfterFilter);
      this.flxPOActivity.SearchApplied += new System.EventHandler<C1.Win.C1FlexGrid.SearchAppliedEventArgs>(this.flxPOActivity_SearchApplied);
      // 
      // lblEmployeeName
      // 
      this.lblEmployeeName.AutoSize = true;
      this.lblEmployeeName.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblEmployeeName.Location = new System.Drawing.Point(12, 20);
      this.lblEmployeeName.Name = "lblEmployeeName";
      this.lblEmployeeName.Size = new System.Drawing.Size(139, 21);
      this.lblEmployeeName.TabIndex = 1;
      this.lblEmployeeName.Text = "LName, FName M";
      this.c1ThemeController1.SetTheme(this.lblEmployeeName, "(default)");
      // 
      // lblInfo
      // 
      this.lblInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblInfo.Location = new System.Drawing.Point(381, 20);
      this.lblInfo.Name = "lblInfo";
      this.lblInfo.Size = new System.Drawing.Size(774, 21);
      this.lblInfo.TabIndex = 4;
      this.lblInfo.Text = "Fiscal Year: 2023 Fund: 11             Purchase Order Number: 70000";
      this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.c1ThemeController1.SetTheme(this.lblInfo, "(default)");
      // 
      // btnExit
      // 
      this.btnExit.Location = new System.Drawing.Point(1005, 510);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(150, 30);
      this.btnExit.TabIndex = 5;
      this.btnExit.Text = "Exit";
      this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
      this.btnExit.UseVisualStyleBackColor = true;
      this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
      // 
      // btnPrint
      // 
      this.btnPrint.Location = new System.Drawing.Point(12, 510);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new System.Drawing.Size(150, 30);
      this.btnPrint.TabIndex = 6;
      this.btnPrint.Text = "Print Activity";
      this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
      this.btnPrint.UseVisualStyleBackColor = true;
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
      // 
      // chkCondensed
      // 
      this.chkCondensed.AutoSize = true;
      this.chkCondensed.Checked = true;
      this.chkCondensed.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkCondensed.Location = new System.Drawing.Point(12, 479);
      this.chkCondensed.Name = "chkCondensed";
      this.chkCondensed.Size = new System.Drawing.Size(231, 24);
      this.chkCondensed.TabIndex = 10;
      this.chkCondensed.Text = "Condensed Encumbrance View";
      this.c1ThemeController1.SetTheme(this.chkCondensed, "(default)");
      this.chkCondensed.UseVisualStyleBackColor = true;
      this.chkCondensed.CheckedChanged += new System.EventHandler(this.chkCondensed_CheckedChanged);
      // 
      // lblExpended
      // 
      this.lblExpended.AutoSize = true;
      this.lblExpended.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblExpended.Location = new System.Drawing.Point(639, 516);
      this.lblExpended.Name = "lblExpended";
      this.lblExpended.Size = new System.Drawing.Size(121, 20);
      this.lblExpended.TabIndex = 16;
      this.lblExpended.Text = "Expended: $0.00";
      this.c1ThemeController1.SetTheme(this.lblExpended, "(default)");
      // 
      // lblEncumbered
      // 
      this.lblEncumbered.AutoSize = true;
      this.lblEncumbered.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblEncumbered.Location = new System.Drawing.Point(434, 516);
      this.lblEncumbered.Name = "lblEncumbered";
      this.lblEncumbered.Size = new System.Drawing.Size(139, 20);
      this.lblEncumbered.TabIndex = 15;
      this.lblEncumbered.Text = "Encumbered: $0.00";
      this.c1ThemeController1.SetTheme(this.lblEncumbered, "(default)");
      // 
      // c1SplitButton
      // 
      this.c1SplitButton.Items.Add(this.ddMerge);
      this.c1SplitButton.Items.Add(this.ddNoMerge);
      this.c1SplitButton.Items.Add(this.ddCollapse);
      this.c1SplitButton.Items.Add(this.ddExpand);
      this.c1SplitButton.Items.Add(this.ddSubs);
      this.c1SplitButton.Items.Add(this.ddNoSubs);
      this.c1SplitButton.Items.Add(this.ddRefresh);
      this.c1SplitButton.Location = new System.Drawing.Point(168, 510);
      this.c1SplitButton.Name = "c1SplitButton";
      this.c1SplitButton.Size = new System.Drawing.Size(224, 30);
      this.c1SplitButton.TabIndex = 20;
      this.c1SplitButton.Text = "Grid Settings";
      this.c1ThemeController1.SetTheme(this.c1SplitButton, "(default)");
      this.c1SplitButton.UseVisualStyleBackColor = true;
      this.c1SplitButton.UseVisualStyleForeColor = true;
      this.c1SplitButton.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Black;
      this.c1SplitButton.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
      this.c1SplitButton.Click += new System.EventHandler(this.c1SplitButton_Click);
      // 
      // ddMerge
      // 
      this.ddMerge.Text = "Merge";
      this.ddMerge.Click += new System.EventHandler(this.ddMerge_Click);
      // 
      // ddNoMerge
      // 
      this.ddNoMerge.Text = "Don't Merge";
      this.ddNoMerge.Click += new System.EventHandler(this.ddNoMerge_Click);
      // 
      // ddCollapse
      // 
      this.ddCollapse.Text = "Collapse All";
      this.ddCollapse.Click += new System.EventHandler(this.ddCollapse_Click);
      // 
      // ddExpand
      // 
      this.ddExpand.Text = "Expand All";
      this.ddExpand.Click += new System.EventHandler(this.ddExpand_Click);
      // 
      // ddSubs
      // 
      this.ddSubs.Text = "Subtotals";
      this.ddSubs.Click += new System.EventHandler(this.ddSubs_Click);
      // 
      // ddNoSubs
      // 
      this.ddNoSubs.Text = "No Subtotals";
      this.ddNoSubs.Click += new System.EventHandler(this.ddNoSubs_Click);
      // 
      // ddRefresh
      // 
      this.ddRefresh.Text = "Refresh Grid";
      this.ddRefresh.Click += new System.EventHandler(this.ddRefresh_Click);
      // 
      // lblBalance
      // 
      this.lblBalance.AutoSize = true;
      this.lblBalance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBalance.Location = new System.Drawing.Point(821, 516);
      this.lblBalance.Name = "lblBalance";
      this.lblBalance.Size = new System.Drawing.Size(106, 20);
      this.lblBalance.TabIndex = 17;
      this.lblBalance.Text = "Balance: $0.00";
      // 
      // c1SuperTooltip1
      // 
      this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
      this.c1SuperTooltip1.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
      this.c1ThemeController1.SetTheme(this.c1SuperTooltip1, "(default)");
      // 
      // DisplayPOActivityForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1167, 551);
      this.Controls.Add(this.c1SplitButton);
      this.Controls.Add(this.lblBalance);
      this.Controls.Add(this.lblExpended);
      this.Controls.Add(this.lblEncumbered);
      this.Controls.Add(this.chkCondensed);
      this.Controls.Add(this.btnPrint);
      this.Controls.Add(this.btnExit);
      this.Controls.Add(this.lblInfo);
      this.Controls.Add(this.lblEmployeeName);
      this.Controls.Add(this.flxPOActivity);
      this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.Name = "DisplayPOActivityForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Display All PO Activity";
      this.c1ThemeController1.SetTheme(this, "(default)");
      this.Load += new System.EventHandler(this.DisplayPOActivityForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.flxPOActivity)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.c1SplitButton)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private C1.Win.C1FlexGrid.C1FlexGrid flxPOActivity;
    private System.Windows.Forms.Label lblEmployeeName;
    private System.Windows.Forms.Label lblInfo;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnPrint;
    private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.CheckBox chkCondensed;
    private System.Windows.Forms.Label lblBalance;
    private System.Windows.Forms.Label lblExpended;
    private System.Windows.Forms.Label lblEncumbered;
    private C1.Win.C1Input.C1SplitButton c1SplitButton;
    private C1.Win.C1Input.DropDownItem ddMerge;
    private C1.Win.C1Input.DropDownItem ddNoMerge;
    private C1.Win.C1Input.DropDownItem ddCollapse;
    private C1.Win.C1Input.DropDownItem ddExpand;
    private C1.Win.C1Input.DropDownItem ddSubs;
    private C1.Win.C1Input.DropDownItem ddNoSubs;
    private C1.Win.C1Input.DropDownItem ddRefresh;
    private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
  }
}
