namespace TrendsRequisitions.Forms
{
    partial class FrmCopy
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
            this.lblSourceCaption = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblTargetCaption = new System.Windows.Forms.Label();
            this.lblTarget = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblSourceCaption
            //
            this.lblSourceCaption.AutoSize = true;
            this.lblSourceCaption.Location = new System.Drawing.Point(12, 15);
            this.lblSourceCaption.Name = "lblSourceCaption";
            this.lblSourceCaption.Text = "Requisition:";
            //
            // lblSource
            //
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(130, 15);
            this.lblSource.Name = "lblSource";
            this.lblSource.Text = "";
            //
            // lblTargetCaption
            //
            this.lblTargetCaption.AutoSize = true;
            this.lblTargetCaption.Location = new System.Drawing.Point(12, 45);
            this.lblTargetCaption.Name = "lblTargetCaption";
            this.lblTargetCaption.Text = "Copy Into:";
            //
            // lblTarget
            //
            this.lblTarget.AutoSize = true;
            this.lblTarget.Location = new System.Drawing.Point(130, 45);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Text = "";
            //
            // lblNumber
            //
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(12, 78);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Text = "New Number:";
            //
            // txtNumber
            //
            this.txtNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumber.Location = new System.Drawing.Point(130, 75);
            this.txtNumber.MaxLength = 10;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(120, 22);
            this.txtNumber.TabIndex = 0;
            //
            // btnCopy
            //
            this.btnCopy.Location = new System.Drawing.Point(130, 115);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(100, 30);
            this.btnCopy.TabIndex = 1;
            this.btnCopy.Text = "Copy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(240, 115);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // FrmCopy
            //
            this.AcceptButton = this.btnCopy;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.Controls.Add(this.lblSourceCaption);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblTargetCaption);
            this.Controls.Add(this.lblTarget);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCopy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copy Requisition Into Current Year";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCopy_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Label lblSourceCaption;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblTargetCaption;
        private System.Windows.Forms.Label lblTarget;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnCancel;
    }
}
