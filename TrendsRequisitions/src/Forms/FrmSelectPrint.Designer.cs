namespace TrendsRequisitions.Forms
{
    partial class FrmSelectPrint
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
            this.components = new System.ComponentModel.Container();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController(this.components);
            this.grpLevels = new System.Windows.Forms.GroupBox();
            this.lstLevels = new System.Windows.Forms.CheckedListBox();
            this.rdoSummary = new System.Windows.Forms.RadioButton();
            this.rdoDetail = new System.Windows.Forms.RadioButton();
            this.chkPageBreak = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpLevels.SuspendLayout();
            this.SuspendLayout();
            //
            // grpLevels
            //
            this.grpLevels.Controls.Add(this.lstLevels);
            this.grpLevels.Location = new System.Drawing.Point(12, 12);
            this.grpLevels.Name = "grpLevels";
            this.grpLevels.Size = new System.Drawing.Size(360, 240);
            this.grpLevels.TabIndex = 0;
            this.grpLevels.TabStop = false;
            //
            // lstLevels
            //
            this.lstLevels.CheckOnClick = true;
            this.lstLevels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLevels.Name = "lstLevels";
            this.lstLevels.TabIndex = 0;
            //
            // rdoSummary
            //
            this.rdoSummary.AutoSize = true;
            this.rdoSummary.Checked = true;
            this.rdoSummary.Location = new System.Drawing.Point(15, 262);
            this.rdoSummary.Name = "rdoSummary";
            this.rdoSummary.TabIndex = 1;
            this.rdoSummary.TabStop = true;
            this.rdoSummary.Text = "Summary";
            //
            // rdoDetail
            //
            this.rdoDetail.AutoSize = true;
            this.rdoDetail.Location = new System.Drawing.Point(120, 262);
            this.rdoDetail.Name = "rdoDetail";
            this.rdoDetail.TabIndex = 2;
            this.rdoDetail.Text = "Detail";
            //
            // chkPageBreak
            //
            this.chkPageBreak.AutoSize = true;
            this.chkPageBreak.Location = new System.Drawing.Point(220, 262);
            this.chkPageBreak.Name = "chkPageBreak";
            this.chkPageBreak.TabIndex = 3;
            this.chkPageBreak.Text = "Page Break";
            //
            // btnPrint
            //
            this.btnPrint.Location = new System.Drawing.Point(166, 295);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 30);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(272, 295);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // FrmSelectPrint
            //
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 338);
            this.Controls.Add(this.grpLevels);
            this.Controls.Add(this.rdoSummary);
            this.Controls.Add(this.rdoDetail);
            this.Controls.Add(this.chkPageBreak);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSelectPrint_FormClosed);
            this.grpLevels.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.GroupBox grpLevels;
        private System.Windows.Forms.CheckedListBox lstLevels;
        private System.Windows.Forms.RadioButton rdoSummary;
        private System.Windows.Forms.RadioButton rdoDetail;
        private System.Windows.Forms.CheckBox chkPageBreak;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCancel;
    }
}
