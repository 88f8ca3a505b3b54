namespace TrendsInventory.Forms
{
    partial class frmRenumber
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
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Button btnSearch;
        private C1.Win.C1FlexGrid.C1FlexGrid GridInventory;
        private System.Windows.Forms.Button btnFocus;
        private System.Windows.Forms.Button btnRenumber;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Label lblExport1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.TextBox txtPrefix;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblFindCount;
        private System.Windows.Forms.StatusStrip Strip1;
        private System.Windows.Forms.ToolStripStatusLabel Strip2Label1;
        private System.Windows.Forms.ToolStripStatusLabel Strip2Label2;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRenumber));
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.btnSearch = new System.Windows.Forms.Button();
            this.GridInventory = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnFocus = new System.Windows.Forms.Button();
            this.btnRenumber = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnFinish = new System.Windows.Forms.Button();
            this.lblExport1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblFindCount = new System.Windows.Forms.Label();
            this.Strip1 = new System.Windows.Forms.StatusStrip();
            this.Strip2Label1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Strip2Label2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridInventory)).BeginInit();
            this.Strip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(16, 20);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(42, 42);
            this.btnSearch.TabIndex = 1;
            this.c1ThemeController1.SetTheme(this.btnSearch, "(default)");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // GridInventory
            // 
            this.GridInventory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridInventory.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.GridInventory.ColumnInfo = "4,0,0,0,0,-1,Columns:0{Visible:False;}\t1{Caption:\"Number\";}\t2{Caption:\"Status\";}" +
    "\t3{Caption:\"Description\";}\t";
            this.GridInventory.ExtendLastCol = true;
            this.GridInventory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.GridInventory.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridInventory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridInventory.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridInventory.Location = new System.Drawing.Point(6, 195);
            this.GridInventory.Margin = new System.Windows.Forms.Padding(4);
            this.GridInventory.Name = "GridInventory";
            this.GridInventory.Rows.Count = 1;
            this.GridInventory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridInventory.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
            this.GridInventory.Size = new System.Drawing.Size(770, 340);
            this.GridInventory.TabIndex = 8;
            this.c1ThemeController1.SetTheme(this.GridInventory, "(default)");
            this.GridInventory.Tree.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.GridInventory.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridInventory_BeforeEdit);
            this.GridInventory.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridInventory_AfterEdit);
            // 
            // btnFocus
            // 
            this.btnFocus.Location = new System.Drawing.Point(883, 36);
            this.btnFocus.Name = "btnFocus";
            this.btnFocus.Size = new System.Drawing.Size(140, 32);
            this.btnFocus.TabIndex = 0;
            this.btnFocus.Text = "Focus";
            this.c1ThemeController1.SetTheme(this.btnFocus, "(default)");
            this.btnFocus.UseVisualStyleBackColor = true;
            // 
            // btnRenumber
            // 
            this.btnRenumber.Location = new System.Drawing.Point(629, 30);
            this.btnRenumber.Name = "btnRenumber";
            this.btnRenumber.Size = new System.Drawing.Size(140, 32);
            this.btnRenumber.TabIndex = 2;
            this.btnRenumber.Text = "Renumber";
            this.c1ThemeController1.SetTheme(this.btnRenumber, "(default)");
            this.btnRenumber.UseVisualStyleBackColor = true;
            this.btnRenumber.Click += new System.EventHandler(this.btnRenumber_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(629, 137);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(140, 32);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Exit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(629, 82);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(140, 32);
            this.btnFinish.TabIndex = 3;
            this.btnFinish.Text = "Finish";
            this.c1ThemeController1.SetTheme(this.btnFinish, "(default)");
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // lblExport1
            // 
            this.lblExport1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExport1.Location = new System.Drawing.Point(814, 77);
            this.lblExport1.Name = "lblExport1";
            this.lblExport1.Size = new System.Drawing.Size(353, 47);
            this.lblExport1.TabIndex = 9;
            this.lblExport1.Text = "reformat number with a leading zero (Lakeside request, 2015-07-31);";
            this.c1ThemeController1.SetTheme(this.lblExport1, "(default)");
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(814, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(353, 49);
            this.label1.TabIndex = 10;
            this.label1.Text = "Old system - inventory number had to be numeric for the leading zero to work";
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(64, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 21);
            this.label2.TabIndex = 5;
            this.label2.Text = "Select items to renumber";
            this.c1ThemeController1.SetTheme(this.label2, "(default)");
            // 
            // txtNumber
            // 
            this.txtNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumber.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumber.Location = new System.Drawing.Point(510, 34);
            this.txtNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNumber.MaxLength = 10;
            this.txtNumber.Multiline = true;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(93, 28);
            this.txtNumber.TabIndex = 187;
            this.txtNumber.Text = "001";
            this.txtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtNumber, "(default)");
            this.toolTip1.SetToolTip(this.txtNumber, " A starting number for the item ");
            // 
            // txtPrefix
            // 
            this.txtPrefix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrefix.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrefix.Location = new System.Drawing.Point(396, 34);
            this.txtPrefix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPrefix.MaxLength = 10;
            this.txtPrefix.Multiline = true;
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(108, 28);
            this.txtPrefix.TabIndex = 188;
            this.txtPrefix.Text = "CYBELIO-";
            this.txtPrefix.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.c1ThemeController1.SetTheme(this.txtPrefix, "(default)");
            this.toolTip1.SetToolTip(this.txtPrefix, " Optional, a starting prefix for the item ");
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(354, 110);
            this.label3.TabIndex = 6;
            this.label3.Text = resources.GetString("label3.Text");
            this.c1ThemeController1.SetTheme(this.label3, "(default)");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(392, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 21);
            this.label4.TabIndex = 190;
            this.label4.Text = "Prefix";
            this.c1ThemeController1.SetTheme(this.label4, "(default)");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(506, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 21);
            this.label5.TabIndex = 191;
            this.label5.Text = "Number";
            this.c1ThemeController1.SetTheme(this.label5, "(default)");
            // 
            // lblFindCount
            // 
            this.lblFindCount.AutoSize = true;
            this.lblFindCount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFindCount.Location = new System.Drawing.Point(839, 213);
            this.lblFindCount.Name = "lblFindCount";
            this.lblFindCount.Size = new System.Drawing.Size(184, 21);
            this.lblFindCount.TabIndex = 7;
            this.lblFindCount.Text = "Select items to renumber";
            this.c1ThemeController1.SetTheme(this.lblFindCount, "(default)");
            // 
            // Strip1
            // 
            this.Strip1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Strip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Strip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Strip2Label1,
            this.Strip2Label2});
            this.Strip1.Location = new System.Drawing.Point(0, 542);
            this.Strip1.Name = "Strip1";
            this.Strip1.Size = new System.Drawing.Size(1136, 29);
            this.Strip1.SizingGrip = false;
            this.Strip1.TabIndex = 192;
            this.Strip1.Text = "statusStrip1";
            this.c1ThemeController1.SetTheme(this.Strip1, "(default)");
            // 
            // Strip2Label1
            // 
            this.Strip2Label1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.Strip2Label1.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
            this.Strip2Label1.Name = "Strip2Label1";
            this.Strip2Label1.Size = new System.Drawing.Size(56, 24);
            this.Strip2Label1.Text = "Panel1";
            this.Strip2Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Strip2Label2
            // 
            this.Strip2Label2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.Strip2Label2.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
            this.Strip2Label2.Name = "Strip2Label2";
            this.Strip2Label2.Size = new System.Drawing.Size(1065, 24);
            this.Strip2Label2.Spring = true;
            this.Strip2Label2.Text = "Panel2";
            this.Strip2Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmRenumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1136, 571);
            this.Controls.Add(this.Strip1);
            this.Controls.Add(this.lblFindCount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPrefix);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblExport1);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.btnRenumber);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnFocus);
            this.Controls.Add(this.GridInventory);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmRenumber";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Renumber Inventory";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRenumber_FormClosed);
            this.Load += new System.EventHandler(this.frmRenumber_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridInventory)).EndInit();
            this.Strip1.ResumeLayout(false);
            this.Strip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
