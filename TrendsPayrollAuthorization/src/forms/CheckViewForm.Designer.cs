using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TrendsPayrollAuthorization.Forms;

partial class CheckViewForm
{
    private IContainer components = null;
    private C1.Win.FlexViewer.C1FlexViewerPane flxView;
    private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
    private Button btnExit;
    private CheckBox chkByLine;
    private Button btnPrint;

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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(CheckViewForm));
        this.flxView = new C1.Win.FlexViewer.C1FlexViewerPane();
        this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
        this.btnExit = new Button();
        this.chkByLine = new CheckBox();
        this.btnPrint = new Button();
        ((ISupportInitialize)(this.flxView)).BeginInit();
        this.SuspendLayout();
        // 
        // flxView
        // 
        this.flxView.Location = new Point(0, 0);
        this.flxView.Name = "flxView";
        this.flxView.ScrollBars = ScrollBars.Vertical;
        this.flxView.ShowExportOptions = false;
        this.flxView.Size = new Size(984, 716);
        this.flxView.TabIndex = 0;
        this.c1ThemeController1.SetTheme(this.flxView, "(default)");
        this.flxView.WideLayout = false;
        this.flxView.ZoomFactor = 0.9F;
        this.flxView.ZoomMode = C1.Win.FlexViewer.FlexViewerZoomMode.WholePage;
        // 
        // btnExit
        // 
        this.btnExit.Location = new Point(806, 724);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new Size(161, 31);
        this.btnExit.TabIndex = 1;
        this.btnExit.Text = "Exit";
        this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
        this.btnExit.UseVisualStyleBackColor = true;
        this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
        // 
        // chkByLine
        // 
        this.chkByLine.AutoSize = true;
        this.chkByLine.Location = new Point(488, 728);
        this.chkByLine.Name = "chkByLine";
        this.chkByLine.Size = new Size(122, 25);
        this.chkByLine.TabIndex = 3;
        this.chkByLine.Text = "Show By Line";
        this.c1ThemeController1.SetTheme(this.chkByLine, "(default)");
        this.chkByLine.UseVisualStyleBackColor = true;
        this.chkByLine.CheckStateChanged += new System.EventHandler(this.chkByLine_CheckStateChanged);
        // 
        // btnPrint
        // 
        this.btnPrint.Location = new Point(639, 724);
        this.btnPrint.Name = "btnPrint";
        this.btnPrint.Size = new Size(161, 31);
        this.btnPrint.TabIndex = 4;
        this.btnPrint.Text = "Print";
        this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
        this.btnPrint.UseVisualStyleBackColor = true;
        this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
        // 
        // CheckViewForm
        // 
        this.AutoScaleDimensions = new SizeF(9F, 21F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(986, 765);
        this.Controls.Add(this.btnPrint);
        this.Controls.Add(this.chkByLine);
        this.Controls.Add(this.btnExit);
        this.Controls.Add(this.flxView);
        this.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new Padding(4, 5, 4, 5);
        this.Name = "CheckViewForm";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Check View";
        this.c1ThemeController1.SetTheme(this, "(default)");
        this.Load += new System.EventHandler(this.CheckViewForm_Load);
        ((ISupportInitialize)(this.flxView)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
