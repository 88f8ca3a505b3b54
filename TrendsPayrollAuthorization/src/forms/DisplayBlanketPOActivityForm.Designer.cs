namespace TrendsPayrollAuthorization.Forms
{
    partial class DisplayBlanketPOActivityForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblEncumbered;
        private System.Windows.Forms.Label lblExpended;
        private System.Windows.Forms.Label lblBalance;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Label lblPO;
        private System.Windows.Forms.ToolTip toolTip1;
        private C1.Win.C1Input.C1SplitButton c1SplitButton;
        private C1.Win.C1Input.DropDownItem ddMerge;
        private C1.Win.C1Input.DropDownItem ddNoMerge;
        private C1.Win.C1Input.DropDownItem ddCollapse;
        private C1.Win.C1Input.DropDownItem ddExpand;
        private C1.Win.C1Input.DropDownItem ddSubs;
        private C1.Win.C1Input.DropDownItem ddNoSubs;
        private C1.Win.C1Input.DropDownItem ddRefresh;
        private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
        private C1.Win.C1FlexGrid.C1FlexGrid flxPOActivity;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayBlanketPOActivityForm));
            flxPOActivity = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblEncumbered = new System.Windows.Forms.Label();
            this.lblExpended = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.lblPO = new System.Windows.Forms.Label();
            this.c1SplitButton = new C1.Win.C1Input.C1SplitButton();
            this.ddMerge = new C1.Win.C1Input.DropDownItem();
            this.ddNoMerge = new C1.Win.C1Input.DropDownItem();
            this.ddCollapse = new C1.Win.C1Input.DropDownItem();
            this.ddExpand = new C1.Win.C1Input.DropDownItem();
            this.ddSubs = new C1.Win.C1Input.DropDownItem();
            this.ddNoSubs = new C1.Win.C1Input.DropDownItem();
            this.ddRefresh = new C1.Win.C1Input.DropDownItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            ((System.ComponentModel.ISupportInitialize)(flxPOActivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SplitButton)).BeginInit();
            this.SuspendLayout();
            // 
            // flxPOActivity
            // 
            flxPOActivity.AllowFiltering = true;
            flxPOActivity.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
            flxPOActivity.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            flxPOActivity.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            flxPOActivity.ColumnInfo = "10,1,0,0,0,-1,Columns:0{Visible:False;}\t";
            flxPOActivity.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            flxPOActivity.Location = new System.Drawing.Point(12, 57);
            flxPOActivity.Name = "flxPOActivity";
            flxPOActivity.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            flxPOActivity.ShowCellLabels = true;
            flxPOActivity.ShowFilterIcon = C1.Win.C1FlexGrid.FilterIconVisibility.Always;
            flxPOActivity.Size = new System.Drawing.Size(1205, 363);
            flxPOActivity.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            flxPOActivity.TabIndex = 0;
            c1ThemeController1.SetTheme(flxPOActivity, "(default)");
            flxPOActivity.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(flxPOActivity_BeforeSort);
            flxPOActivity.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(flxPOActivity_AfterSort);
            flxPOActivity.MouseEnterCell += new C1.Win.C1FlexGrid.RowColEventHandler(flxPOActivity_MouseEnterCell);
            flxPOActivity.AfterFilter += new System.EventHandler(flxPOActivity_AfterFilter);
            flxPOActivity.SearchApplied += new System.EventHandler<C1.Win.C1FlexGrid.SearchAppliedEventArgs>(flxPOActivity_SearchApplied);
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(12, 22);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(452, 21);
            this.lblInfo.TabIndex = 4;
            this.lblInfo.Text = "Fiscal Year: 2023 Fund: 11";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            c1ThemeController1.SetTheme(this.lblInfo, "(default)");
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(1067, 450);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(150, 30);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "Exit";
            c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(12, 450);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(150, 30);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "Print Activity";
            c1ThemeController1.SetTheme(this.btnPrint, "(default)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblEncumbered
            // 
            this.lblEncumbered.AutoSize = true;
            this.lblEncumbered.Location = new System.Drawing.Point(427, 455);
            this.lblEncumbered.Name = "lblEncumbered";
            this.lblEncumbered.Size = new System.Drawing.Size(169, 20);
            this.lblEncumbered.TabIndex = 7;
            this.lblEncumbered.Text = "Encumbered: $1,000,000";
            c1ThemeController1.SetTheme(this.lblEncumbered, "(default)");
            // 
            // lblExpended
            // 
            this.lblExpended.AutoSize = true;
            this.lblExpended.Location = new System.Drawing.Point(667, 455);
            this.lblExpended.Name = "lblExpended";
            this.lblExpended.Size = new System.Drawing.Size(152, 20);
            this.lblExpended.TabIndex = 8;
            this.lblExpended.Text = "Expended: $1,000,000";
            c1ThemeController1.SetTheme(this.lblExpended, "(default)");
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.ForeColor = System.Drawing.Color.Blue;
            this.lblBalance.Location = new System.Drawing.Point(887, 455);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(138, 20);
            this.lblBalance.TabIndex = 9;
            this.lblBalance.Text = "Balance: $1,000,000";
            // 
            // lblPO
            // 
            this.lblPO.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPO.Location = new System.Drawing.Point(217, 22);
            this.lblPO.Name = "lblPO";
            this.lblPO.Size = new System.Drawing.Size(1000, 21);
            this.lblPO.TabIndex = 10;
            this.lblPO.Text = "Encumbrance Number: 70000";
            this.lblPO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            c1ThemeController1.SetTheme(this.lblPO, "(default)");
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
            this.c1SplitButton.Location = new System.Drawing.Point(168, 450);
            this.c1SplitButton.Name = "c1SplitButton";
            this.c1SplitButton.Size = new System.Drawing.Size(224, 30);
            this.c1SplitButton.TabIndex = 21;
            this.c1SplitButton.Text = "Grid Settings";
            c1ThemeController1.SetTheme(this.c1SplitButton, "(default)");
            this.c1SplitButton.UseVisualStyleBackColor = true;
            this.c1SplitButton.UseVisualStyleForeColor = true;
            this.c1SplitButton.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            this.c1SplitButton.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            // 
            // ddMerge
            // 
            this.ddMerge.Text = "Merge";
            this.ddMerge.Click += new System.EventHandler(this.ddMerge_Click);
            // 
            // ddNoMerge
            // 
            this.ddNoMerge.Text = "Don\'t Merge";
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
            // c1SuperTooltip1
            // 
            this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.c1SuperTooltip1.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            c1ThemeController1.SetTheme(this.c1SuperTooltip1, "(default)");
            // 
            // DisplayBlanketPOActivityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1229, 492);
            this.Controls.Add(this.c1SplitButton);
            this.Controls.Add(this.lblPO);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.lblExpended);
            this.Controls.Add(this.lblEncumbered);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(flxPOActivity);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "DisplayBlanketPOActivityForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Display Payroll Blanket Activity";
            c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.DisplayPOActivityForm_Load);
            ((System.ComponentModel.ISupportInitialize)(flxPOActivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SplitButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
