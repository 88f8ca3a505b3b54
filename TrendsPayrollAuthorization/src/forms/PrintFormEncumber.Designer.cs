using System.Windows.Forms;

namespace TrendsPayrollAuthorization.Forms
{
    partial class PrintFormEncumber
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::TrendsPayrollAuthorization.Forms.PrintFormEncumber));
            this.c1FlexViewer1 = new C1.Win.FlexViewer.C1FlexViewer();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageListCustomPreview = new System.Windows.Forms.ImageList(this.components);
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.dpBlanket = new C1.Win.C1Input.C1DateEdit();
            this.btnEncumber = new System.Windows.Forms.Button();
            this.lblPODate = new System.Windows.Forms.Label();
            this.pnlPODate = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.flxPayrollPOEncumberProofList = new C1.Win.FlexReport.C1FlexReport();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexViewer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpBlanket)).BeginInit();
            this.pnlPODate.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1FlexViewer1
            // 
            this.c1FlexViewer1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.c1FlexViewer1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.c1FlexViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1FlexViewer1.Location = new System.Drawing.Point(0, 0);
            this.c1FlexViewer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.c1FlexViewer1.Name = "c1FlexViewer1";
            this.c1FlexViewer1.PageRefreshRate = 5;
            this.c1FlexViewer1.RibbonElements.Parameters.Visible = false;
            this.c1FlexViewer1.RibbonElements.Portrait.Visible = false;
            this.c1FlexViewer1.Size = new System.Drawing.Size(1200, 727);
            this.c1FlexViewer1.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.c1FlexViewer1, "(default)");
            this.c1FlexViewer1.Load += new System.EventHandler(this.c1FlexViewer1_Load);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // imageListCustomPreview
            // 
            this.imageListCustomPreview.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListCustomPreview.ImageStream")));
            this.imageListCustomPreview.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListCustomPreview.Images.SetKeyName(0, "Microsoft Excel_16px.png");
            this.imageListCustomPreview.Images.SetKeyName(1, "Microsoft Word_16px.png");
            this.imageListCustomPreview.Images.SetKeyName(2, "PDF_16px.png");
            this.imageListCustomPreview.Images.SetKeyName(3, "Send Email_16px.png");
            this.imageListCustomPreview.Images.SetKeyName(4, "General Ledger_100px.png");
            // 
            // dpBlanket
            // 
            this.dpBlanket.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dpBlanket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dpBlanket.Calendar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dpBlanket.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            this.dpBlanket.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Custom;
            this.dpBlanket.CustomFormat = "MMM/dd/yyyy";
            this.dpBlanket.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dpBlanket.GapHeight = 0;
            this.dpBlanket.ImagePadding = new System.Windows.Forms.Padding(0);
            this.dpBlanket.InitialField = C1.Win.C1Input.DateTimeField.Month;
            this.dpBlanket.Location = new System.Drawing.Point(19, 26);
            this.dpBlanket.MaxLength = 15;
            this.dpBlanket.Name = "dpBlanket";
            this.dpBlanket.Size = new System.Drawing.Size(174, 27);
            this.dpBlanket.TabIndex = 36;
            this.dpBlanket.Tag = null;
            this.dpBlanket.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dpBlanket.Value = new System.DateTime(0L);
            this.dpBlanket.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Custom;
            // 
            // btnEncumber
            // 
            this.btnEncumber.Location = new System.Drawing.Point(19, 59);
            this.btnEncumber.Name = "btnEncumber";
            this.btnEncumber.Size = new System.Drawing.Size(174, 29);
            this.btnEncumber.TabIndex = 38;
            this.btnEncumber.Text = "Continue Encumber";
            this.btnEncumber.UseVisualStyleBackColor = true;
            this.btnEncumber.Click += new System.EventHandler(this.btnEncumber_Click);
            // 
            // lblPODate
            // 
            this.lblPODate.AutoSize = true;
            this.lblPODate.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblPODate.Location = new System.Drawing.Point(15, 2);
            this.lblPODate.Name = "lblPODate";
            this.lblPODate.Size = new System.Drawing.Size(69, 21);
            this.lblPODate.TabIndex = 37;
            this.lblPODate.Text = "PO Date";
            // 
            // pnlPODate
            // 
            this.pnlPODate.BackColor = System.Drawing.Color.Transparent;
            this.pnlPODate.Controls.Add(this.dpBlanket);
            this.pnlPODate.Controls.Add(this.btnEncumber);
            this.pnlPODate.Controls.Add(this.lblPODate);
            this.pnlPODate.Location = new System.Drawing.Point(945, 35);
            this.pnlPODate.Name = "pnlPODate";
            this.pnlPODate.Size = new System.Drawing.Size(255, 95);
            this.pnlPODate.TabIndex = 36;
            this.pnlPODate.Visible = false;
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblInfo.Location = new System.Drawing.Point(804, 35);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(150, 95);
            this.lblInfo.TabIndex = 37;
            this.lblInfo.Text = "Note: If this date falls out of fiscal year date range, we will default it to the" +
    " beginning or ending of the current fiscal year.";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flxPayrollPOEncumberProofList
            // 
            this.flxPayrollPOEncumberProofList.ReportDefinition = resources.GetString("flxPayrollPOEncumberProofList.ReportDefinition");
            this.flxPayrollPOEncumberProofList.ReportName = "Payroll PO";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // PrintFormEncumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 727);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.pnlPODate);
            this.Controls.Add(this.c1FlexViewer1);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PrintFormEncumber";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trends Reports";
            this.c1ThemeController1.SetTheme(this, "(default)");
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexViewer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpBlanket)).EndInit();
            this.pnlPODate.ResumeLayout(false);
            this.pnlPODate.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private C1.Win.FlexViewer.C1FlexViewer c1FlexViewer1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ImageList imageListCustomPreview;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        public C1.Win.FlexReport.C1FlexReport flxPayrollPOEncumberProofList;
        private Label ActionLabel;
        private Panel pnlPODate;
        private Button btnEncumber;
        private Label lblPODate;
        private C1.Win.C1Input.C1DateEdit dpBlanket;
        private Label lblInfo;
        private PrintDialog printDialog1;
    }
}
