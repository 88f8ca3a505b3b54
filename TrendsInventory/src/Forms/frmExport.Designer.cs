namespace TrendsInventory.Forms;

partial class frmExport
{
    private System.ComponentModel.IContainer components = null;
    private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.RadioButton rdoCommaDelimit;
    private System.Windows.Forms.RadioButton rdoTabDelimit;
    private System.Windows.Forms.CheckBox chkActiveOnly;
    private System.Windows.Forms.CheckBox checkBox1;
    private System.Windows.Forms.Button btnExport;
    private System.Windows.Forms.Label lblExport1;
    private System.Windows.Forms.Label lblExport3;
    private System.Windows.Forms.Label lblExport2;
    private C1.Win.C1FlexGrid.C1FlexGrid GridExport;
    private System.Windows.Forms.Label lblFile1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label lblFile2;
    private System.Windows.Forms.Button btnFocus;
    private System.Windows.Forms.OpenFileDialog Com1Open;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExport));
        this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
        this.btnExit = new System.Windows.Forms.Button();
        this.rdoCommaDelimit = new System.Windows.Forms.RadioButton();
        this.rdoTabDelimit = new System.Windows.Forms.RadioButton();
        this.chkActiveOnly = new System.Windows.Forms.CheckBox();
        this.checkBox1 = new System.Windows.Forms.CheckBox();
        this.btnExport = new System.Windows.Forms.Button();
        this.lblExport1 = new System.Windows.Forms.Label();
        this.lblExport3 = new System.Windows.Forms.Label();
        this.lblExport2 = new System.Windows.Forms.Label();
        this.GridExport = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.lblFile1 = new System.Windows.Forms.Label();
        this.panel1 = new System.Windows.Forms.Panel();
        this.lblFile2 = new System.Windows.Forms.Label();
        this.btnFocus = new System.Windows.Forms.Button();
        this.Com1Open = new System.Windows.Forms.OpenFileDialog();
        ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.GridExport)).BeginInit();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnExit
        // 
        this.btnExit.Location = new System.Drawing.Point(608, 170);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(140, 32);
        this.btnExit.TabIndex = 9;
        this.btnExit.Text = "Exit";
        this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
        this.btnExit.UseVisualStyleBackColor = true;
        this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
        // 
        // rdoCommaDelimit
        // 
        this.rdoCommaDelimit.AutoSize = true;
        this.rdoCommaDelimit.Location = new System.Drawing.Point(36, 106);
        this.rdoCommaDelimit.Name = "rdoCommaDelimit";
        this.rdoCommaDelimit.Size = new System.Drawing.Size(201, 25);
        this.rdoCommaDelimit.TabIndex = 3;
        this.rdoCommaDelimit.Text = "Comma delimited (*.Csv)";
        this.c1ThemeController1.SetTheme(this.rdoCommaDelimit, "(default)");
        this.rdoCommaDelimit.UseVisualStyleBackColor = true;
        // 
        // rdoTabDelimit
        // 
        this.rdoTabDelimit.AutoSize = true;
        this.rdoTabDelimit.Checked = true;
        this.rdoTabDelimit.Location = new System.Drawing.Point(36, 137);
        this.rdoTabDelimit.Name = "rdoTabDelimit";
        this.rdoTabDelimit.Size = new System.Drawing.Size(163, 25);
        this.rdoTabDelimit.TabIndex = 4;
        this.rdoTabDelimit.TabStop = true;
        this.rdoTabDelimit.Text = "Tab delimited (*.Txt)";
        this.c1ThemeController1.SetTheme(this.rdoTabDelimit, "(default)");
        this.rdoTabDelimit.UseVisualStyleBackColor = true;
        // 
        // chkActiveOnly
        // 
        this.chkActiveOnly.AutoSize = true;
        this.chkActiveOnly.Location = new System.Drawing.Point(58, 170);
        this.chkActiveOnly.Name = "chkActiveOnly";
        this.chkActiveOnly.Size = new System.Drawing.Size(219, 25);
        this.chkActiveOnly.TabIndex = 5;
        this.chkActiveOnly.TabStop = false;
        this.chkActiveOnly.Text = "Export (A) Active items only";
        this.c1ThemeController1.SetTheme(this.chkActiveOnly, "(default)");
        this.chkActiveOnly.UseVisualStyleBackColor = true;
        // 
        // checkBox1
        // 
        this.checkBox1.AutoSize = true;
        this.checkBox1.Location = new System.Drawing.Point(348, 108);
        this.checkBox1.Name = "checkBox1";
        this.checkBox1.Size = new System.Drawing.Size(224, 25);
        this.checkBox1.TabIndex = 6;
        this.checkBox1.TabStop = false;
        this.checkBox1.Text = "> Use purchased date range";
        this.c1ThemeController1.SetTheme(this.checkBox1, "(default)");
        this.checkBox1.UseVisualStyleBackColor = true;
        this.checkBox1.Visible = false;
        // 
        // btnExport
        // 
        this.btnExport.Location = new System.Drawing.Point(608, 108);
        this.btnExport.Name = "btnExport";
        this.btnExport.Size = new System.Drawing.Size(140, 32);
        this.btnExport.TabIndex = 8;
        this.btnExport.Text = "Export";
        this.c1ThemeController1.SetTheme(this.btnExport, "(default)");
        this.btnExport.UseVisualStyleBackColor = true;
        this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
        // 
        // lblExport1
        // 
        this.lblExport1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblExport1.Location = new System.Drawing.Point(22, 19);
        this.lblExport1.Name = "lblExport1";
        this.lblExport1.Size = new System.Drawing.Size(353, 68);
        this.lblExport1.TabIndex = 22;
        this.lblExport1.Text = "Export inventory data in a file format required for other applications to read, like Microsoft Excel.";
        this.c1ThemeController1.SetTheme(this.lblExport1, "(default)");
        // 
        // lblExport3
        // 
        this.lblExport3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblExport3.Location = new System.Drawing.Point(457, 19);
        this.lblExport3.Name = "lblExport3";
        this.lblExport3.Size = new System.Drawing.Size(291, 48);
        this.lblExport3.TabIndex = 2;
        this.lblExport3.Text = "Choose Tab delimited if your data may contain commas.";
        this.c1ThemeController1.SetTheme(this.lblExport3, "(default)");
        // 
        // lblExport2
        // 
        this.lblExport2.AutoSize = true;
        this.lblExport2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblExport2.Location = new System.Drawing.Point(420, 19);
        this.lblExport2.Name = "lblExport2";
        this.lblExport2.Size = new System.Drawing.Size(37, 21);
        this.lblExport2.TabIndex = 1;
        this.lblExport2.Text = "Tip:";
        this.c1ThemeController1.SetTheme(this.lblExport2, "(default)");
        // 
        // GridExport
        // 
        this.GridExport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.GridExport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.Free;
        this.GridExport.ColumnInfo = "4,0,0,0,0,-1,Columns:0{Visible:False;}\t1{Caption:\"Id\";}\t2{Caption:\"Code\";}\t3{Caption:\"Description\";}\t";
        this.GridExport.ExtendLastCol = true;
        this.GridExport.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
        this.GridExport.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.GridExport.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
        this.GridExport.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
        this.GridExport.Location = new System.Drawing.Point(608, 301);
        this.GridExport.Margin = new System.Windows.Forms.Padding(4);
        this.GridExport.Name = "GridExport";
        this.GridExport.Rows.Count = 1;
        this.GridExport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.GridExport.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
        this.GridExport.Size = new System.Drawing.Size(712, 213);
        this.GridExport.TabIndex = 11;
        this.c1ThemeController1.SetTheme(this.GridExport, "(default)");
        this.GridExport.Tree.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
        this.GridExport.Visible = false;
        // 
        // lblFile1
        // 
        this.lblFile1.AutoSize = true;
        this.lblFile1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblFile1.Location = new System.Drawing.Point(16, 13);
        this.lblFile1.Name = "lblFile1";
        this.lblFile1.Size = new System.Drawing.Size(386, 21);
        this.lblFile1.TabIndex = 0;
        this.lblFile1.Text = "The following file was successfully written to directory:";
        this.c1ThemeController1.SetTheme(this.lblFile1, "(default)");
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.lblFile2);
        this.panel1.Controls.Add(this.lblFile1);
        this.panel1.Location = new System.Drawing.Point(26, 255);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(544, 134);
        this.panel1.TabIndex = 7;
        this.c1ThemeController1.SetTheme(this.panel1, "(default)");
        this.panel1.Visible = false;
        // 
        // lblFile2
        // 
        this.lblFile2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblFile2.Location = new System.Drawing.Point(16, 46);
        this.lblFile2.Name = "lblFile2";
        this.lblFile2.Size = new System.Drawing.Size(513, 77);
        this.lblFile2.TabIndex = 1;
        this.lblFile2.Text = "C:\\My Documents\\Cybelio\\Trends";
        this.c1ThemeController1.SetTheme(this.lblFile2, "(default)");
        // 
        // btnFocus
        // 
        this.btnFocus.Location = new System.Drawing.Point(839, 170);
        this.btnFocus.Name = "btnFocus";
        this.btnFocus.Size = new System.Drawing.Size(140, 32);
        this.btnFocus.TabIndex = 0;
        this.btnFocus.Text = "Focus";
        this.c1ThemeController1.SetTheme(this.btnFocus, "(default)");
        this.btnFocus.UseVisualStyleBackColor = true;
        // 
        // Com1Open
        // 
        this.Com1Open.FileName = "Please select a file";
        // 
        // frmExport
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1004, 461);
        this.Controls.Add(this.btnFocus);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.GridExport);
        this.Controls.Add(this.lblExport2);
        this.Controls.Add(this.lblExport3);
        this.Controls.Add(this.lblExport1);
        this.Controls.Add(this.btnExport);
        this.Controls.Add(this.checkBox1);
        this.Controls.Add(this.chkActiveOnly);
        this.Controls.Add(this.rdoTabDelimit);
        this.Controls.Add(this.rdoCommaDelimit);
        this.Controls.Add(this.btnExit);
        this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
        this.Name = "frmExport";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = " Export Inventory Data";
        this.c1ThemeController1.SetTheme(this, "(default)");
        this.Load += new System.EventHandler(this.frmExport_Load);
        ((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.GridExport)).EndInit();
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
