using System.Windows.Forms;

namespace CYBELIO.Trends.Winforms.Forms
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    partial class FrmFeedback : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFeedback));
            lblFeedbackDesc = new System.Windows.Forms.Label();
            lblFeedbackTitle = new System.Windows.Forms.Label();
            txtFeedbackDesc = new C1.Win.C1Input.C1TextBox();
            C1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            lblType = new System.Windows.Forms.Label();
            btnSubmit = new C1.Win.C1Input.C1Button();
            btnCancel = new C1.Win.C1Input.C1Button();
            pnlShape = new System.Windows.Forms.Panel();
            rdoProblem = new System.Windows.Forms.RadioButton();
            rdoOther = new System.Windows.Forms.RadioButton();
            rdoQuestion = new System.Windows.Forms.RadioButton();
            pnlFeedbackType = new System.Windows.Forms.Panel();
            tabMain = new System.Windows.Forms.TabPage();
            btnScreenshot = new C1.Win.C1Input.C1Button();
            panel4 = new System.Windows.Forms.Panel();
            btnContact = new C1.Win.C1Input.C1Button();
            tabContact = new System.Windows.Forms.TabPage();
            lnkColorLink = new System.Windows.Forms.LinkLabel();
            panel2 = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            lblContactDesc = new System.Windows.Forms.Label();
            lblContactTitle = new System.Windows.Forms.Label();
            btnBack = new C1.Win.C1Input.C1Button();
            panel3 = new System.Windows.Forms.Panel();
            superlblContact = new C1.Win.C1SuperTooltip.C1SuperLabel();
            tabFeedback = new System.Windows.Forms.TabControl();
            rdoFeature = new System.Windows.Forms.RadioButton();
            btnPHColorRef = new C1.Win.C1Input.C1Button();
            ((System.ComponentModel.ISupportInitialize)txtFeedbackDesc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1ThemeController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnSubmit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnCancel).BeginInit();
            pnlFeedbackType.SuspendLayout();
            tabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnScreenshot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnContact).BeginInit();
            tabContact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnBack).BeginInit();
            panel3.SuspendLayout();
            tabFeedback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnPHColorRef).BeginInit();
            SuspendLayout();
            // 
            // lblFeedbackDesc
            // 
            lblFeedbackDesc.Font = new System.Drawing.Font("Segoe UI", 12F);
            lblFeedbackDesc.Location = new System.Drawing.Point(2, 30);
            lblFeedbackDesc.Name = "lblFeedbackDesc";
            lblFeedbackDesc.Size = new System.Drawing.Size(796, 44);
            lblFeedbackDesc.TabIndex = 0;
            lblFeedbackDesc.Text = resources.GetString("lblFeedbackDesc.Text");
            lblFeedbackDesc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            C1ThemeController1.SetTheme(lblFeedbackDesc, "(default)");
            // 
            // lblFeedbackTitle
            // 
            lblFeedbackTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblFeedbackTitle.Location = new System.Drawing.Point(2, 2);
            lblFeedbackTitle.Name = "lblFeedbackTitle";
            lblFeedbackTitle.Size = new System.Drawing.Size(796, 21);
            lblFeedbackTitle.TabIndex = 1;
            lblFeedbackTitle.Text = "Feedback/Suggestions";
            lblFeedbackTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            C1ThemeController1.SetTheme(lblFeedbackTitle, "(default)");
            // 
            // txtFeedbackDesc
            // 
            txtFeedbackDesc.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtFeedbackDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFeedbackDesc.Font = new System.Drawing.Font("Segoe UI", 12F);
            txtFeedbackDesc.Location = new System.Drawing.Point(12, 119);
            txtFeedbackDesc.MaxLength = 700;
            txtFeedbackDesc.Multiline = true;
            txtFeedbackDesc.Name = "txtFeedbackDesc";
            txtFeedbackDesc.Size = new System.Drawing.Size(776, 192);
            txtFeedbackDesc.TabIndex = 2;
            txtFeedbackDesc.Tag = null;
            C1ThemeController1.SetTheme(txtFeedbackDesc, "(default)");
            txtFeedbackDesc.VisualStyleBaseStyle = (C1.Win.C1Input.VisualStyle)(5);
            // 
            // lblType
            // 
            lblType.AutoSize = true;
            lblType.Font = new System.Drawing.Font("Segoe UI", 11F);
            lblType.Location = new System.Drawing.Point(121, 5);
            lblType.Name = "lblType";
            lblType.Size = new System.Drawing.Size(110, 20);
            lblType.TabIndex = 4;
            lblType.Text = "Feedback Type:";
            C1ThemeController1.SetTheme(lblType, "(default)");
            // 
            // btnSubmit
            // 
            btnSubmit.Font = new System.Drawing.Font("Segoe UI", 12F);
            btnSubmit.Location = new System.Drawing.Point(688, 326);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Size = new System.Drawing.Size(100, 40);
            btnSubmit.TabIndex = 5;
            btnSubmit.Text = "Submit";
            C1ThemeController1.SetTheme(btnSubmit, "(default)");
            btnSubmit.UseVisualStyleBackColor = true;
            btnSubmit.UseVisualStyleForeColor = true;
            btnSubmit.VisualStyle = (C1.Win.C1Input.VisualStyle)(6);
            btnSubmit.VisualStyleBaseStyle = (C1.Win.C1Input.VisualStyle)(5);
            btnSubmit.Click += btnSubmit_Click;
            // 
            // btnCancel
            // 
            btnCancel.Font = new System.Drawing.Font("Segoe UI", 12F);
            btnCancel.Location = new System.Drawing.Point(12, 326);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(100, 40);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Cancel";
            C1ThemeController1.SetTheme(btnCancel, "(default)");
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.UseVisualStyleForeColor = true;
            btnCancel.VisualStyle = (C1.Win.C1Input.VisualStyle)(6);
            btnCancel.VisualStyleBaseStyle = (C1.Win.C1Input.VisualStyle)(5);
            btnCancel.Click += btnCancel_Click;
            // 
            // pnlShape
            // 
            pnlShape.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlShape.Location = new System.Drawing.Point(2, 77);
            pnlShape.Name = "pnlShape";
            pnlShape.Size = new System.Drawing.Size(796, 2);
            pnlShape.TabIndex = 19;
            C1ThemeController1.SetTheme(pnlShape, "(default)");
            // 
            // rdoProblem
            // 
            rdoProblem.AutoSize = true;
            rdoProblem.Checked = true;
            rdoProblem.Font = new System.Drawing.Font("Segoe UI", 11F);
            rdoProblem.Location = new System.Drawing.Point(237, 3);
            rdoProblem.Name = "rdoProblem";
            rdoProblem.Size = new System.Drawing.Size(83, 24);
            rdoProblem.TabIndex = 20;
            rdoProblem.TabStop = true;
            rdoProblem.Text = "Problem";
            C1ThemeController1.SetTheme(rdoProblem, "(default)");
            rdoProblem.UseVisualStyleBackColor = true;
            // 
            // rdoOther
            // 
            rdoOther.AutoSize = true;
            rdoOther.Font = new System.Drawing.Font("Segoe UI", 11F);
            rdoOther.Location = new System.Drawing.Point(557, 3);
            rdoOther.Name = "rdoOther";
            rdoOther.Size = new System.Drawing.Size(121, 24);
            rdoOther.TabIndex = 21;
            rdoOther.Text = "General/Other";
            C1ThemeController1.SetTheme(rdoOther, "(default)");
            rdoOther.UseVisualStyleBackColor = true;
            // 
            // rdoQuestion
            // 
            rdoQuestion.AutoSize = true;
            rdoQuestion.Font = new System.Drawing.Font("Segoe UI", 11F);
            rdoQuestion.Location = new System.Drawing.Point(326, 3);
            rdoQuestion.Name = "rdoQuestion";
            rdoQuestion.Size = new System.Drawing.Size(86, 24);
            rdoQuestion.TabIndex = 22;
            rdoQuestion.Text = "Question";
            C1ThemeController1.SetTheme(rdoQuestion, "(default)");
            rdoQuestion.UseVisualStyleBackColor = true;
            // 
            // pnlFeedbackType
            // 
            pnlFeedbackType.Controls.Add(rdoFeature);
            pnlFeedbackType.Controls.Add(rdoOther);
            pnlFeedbackType.Controls.Add(lblType);
            pnlFeedbackType.Controls.Add(rdoQuestion);
            pnlFeedbackType.Controls.Add(rdoProblem);
            pnlFeedbackType.Location = new System.Drawing.Point(1, 85);
            pnlFeedbackType.Name = "pnlFeedbackType";
            pnlFeedbackType.Size = new System.Drawing.Size(798, 30);
            pnlFeedbackType.TabIndex = 23;
            C1ThemeController1.SetTheme(pnlFeedbackType, "(default)");
            // 
            // tabMain
            // 
            tabMain.Controls.Add(btnScreenshot);
            tabMain.Controls.Add(panel4);
            tabMain.Controls.Add(btnContact);
            tabMain.Controls.Add(pnlFeedbackType);
            tabMain.Controls.Add(txtFeedbackDesc);
            tabMain.Controls.Add(pnlShape);
            tabMain.Controls.Add(lblFeedbackDesc);
            tabMain.Controls.Add(btnCancel);
            tabMain.Controls.Add(lblFeedbackTitle);
            tabMain.Controls.Add(btnSubmit);
            tabMain.Location = new System.Drawing.Point(4, 22);
            tabMain.Name = "tabMain";
            tabMain.Padding = new System.Windows.Forms.Padding(3);
            tabMain.Size = new System.Drawing.Size(800, 374);
            tabMain.TabIndex = 0;
            tabMain.Text = "tabMain";
            C1ThemeController1.SetTheme(tabMain, "(default)");
            // 
            // btnScreenshot
            // 
            btnScreenshot.Font = new System.Drawing.Font("Segoe UI", 12F);
            btnScreenshot.Location = new System.Drawing.Point(398, 326);
            btnScreenshot.Name = "btnScreenshot";
            btnScreenshot.Size = new System.Drawing.Size(163, 40);
            btnScreenshot.TabIndex = 25;
            btnScreenshot.Text = "Take Screenshot";
            C1ThemeController1.SetTheme(btnScreenshot, "(default)");
            btnScreenshot.UseVisualStyleBackColor = true;
            btnScreenshot.UseVisualStyleForeColor = true;
            btnScreenshot.VisualStyle = (C1.Win.C1Input.VisualStyle)(6);
            btnScreenshot.VisualStyleBaseStyle = (C1.Win.C1Input.VisualStyle)(5);
            btnScreenshot.Click += btnScreenshot_Click;
            // 
            // panel4
            // 
            panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel4.Location = new System.Drawing.Point(2, 318);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(796, 2);
            panel4.TabIndex = 20;
            C1ThemeController1.SetTheme(panel4, "(default)");
            // 
            // btnContact
            // 
            btnContact.Font = new System.Drawing.Font("Segoe UI", 12F);
            btnContact.Location = new System.Drawing.Point(229, 326);
            btnContact.Name = "btnContact";
            btnContact.Size = new System.Drawing.Size(163, 40);
            btnContact.TabIndex = 24;
            btnContact.Text = "Contact Information";
            C1ThemeController1.SetTheme(btnContact, "(default)");
            btnContact.UseVisualStyleBackColor = true;
            btnContact.UseVisualStyleForeColor = true;
            btnContact.VisualStyle = (C1.Win.C1Input.VisualStyle)(6);
            btnContact.VisualStyleBaseStyle = (C1.Win.C1Input.VisualStyle)(5);
            btnContact.Click += btnContact_Click;
            // 
            // tabContact
            // 
            tabContact.Controls.Add(btnPHColorRef);
            tabContact.Controls.Add(lnkColorLink);
            tabContact.Controls.Add(panel2);
            tabContact.Controls.Add(panel1);
            tabContact.Controls.Add(lblContactDesc);
            tabContact.Controls.Add(lblContactTitle);
            tabContact.Controls.Add(btnBack);
            tabContact.Controls.Add(panel3);
            tabContact.Font = new System.Drawing.Font("Segoe UI", 12F);
            tabContact.Location = new System.Drawing.Point(4, 22);
            tabContact.Name = "tabContact";
            tabContact.Padding = new System.Windows.Forms.Padding(3);
            tabContact.Size = new System.Drawing.Size(800, 374);
            tabContact.TabIndex = 1;
            tabContact.Text = "tabContact";
            C1ThemeController1.SetTheme(tabContact, "(default)");
            // 
            // lnkColorLink
            // 
            lnkColorLink.AutoSize = true;
            lnkColorLink.Location = new System.Drawing.Point(431, 336);
            lnkColorLink.Name = "lnkColorLink";
            lnkColorLink.Size = new System.Drawing.Size(366, 21);
            lnkColorLink.TabIndex = 28;
            lnkColorLink.TabStop = true;
            lnkColorLink.Text = "lnkColorLink (reference for colors in the superlabel)";
            C1ThemeController1.SetTheme(lnkColorLink, "(default)");
            lnkColorLink.Visible = false;
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Location = new System.Drawing.Point(2, 318);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(796, 2);
            panel2.TabIndex = 21;
            C1ThemeController1.SetTheme(panel2, "(default)");
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Location = new System.Drawing.Point(2, 77);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(796, 2);
            panel1.TabIndex = 20;
            C1ThemeController1.SetTheme(panel1, "(default)");
            // 
            // lblContactDesc
            // 
            lblContactDesc.Font = new System.Drawing.Font("Segoe UI", 12F);
            lblContactDesc.Location = new System.Drawing.Point(2, 30);
            lblContactDesc.Name = "lblContactDesc";
            lblContactDesc.Size = new System.Drawing.Size(796, 44);
            lblContactDesc.TabIndex = 9;
            lblContactDesc.Text = "Our support team strives to assist you during our business hours, Monday through Friday from 8 AM to 5PM CST. Here is our contact information for more direct or in-depth communication:\r\n";
            lblContactDesc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            C1ThemeController1.SetTheme(lblContactDesc, "(default)");
            // 
            // lblContactTitle
            // 
            lblContactTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblContactTitle.Location = new System.Drawing.Point(2, 2);
            lblContactTitle.Name = "lblContactTitle";
            lblContactTitle.Size = new System.Drawing.Size(796, 21);
            lblContactTitle.TabIndex = 8;
            lblContactTitle.Text = "Contact Us";
            lblContactTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            C1ThemeController1.SetTheme(lblContactTitle, "(default)");
            // 
            // btnBack
            // 
            btnBack.Font = new System.Drawing.Font("Segoe UI", 12F);
            btnBack.Location = new System.Drawing.Point(12, 326);
            btnBack.Name = "btnBack";
            btnBack.Size = new System.Drawing.Size(100, 40);
            btnBack.TabIndex = 7;
            btnBack.Text = "Back";
            C1ThemeController1.SetTheme(btnBack, "(default)");
            btnBack.UseVisualStyleBackColor = true;
            btnBack.UseVisualStyleForeColor = true;
            btnBack.VisualStyle = (C1.Win.C1Input.VisualStyle)(6);
            btnBack.VisualStyleBaseStyle = (C1.Win.C1Input.VisualStyle)(5);
            btnBack.Click += btnBack_Click;
            // 
            // panel3
            // 
            panel3.Controls.Add(superlblContact);
            panel3.Location = new System.Drawing.Point(1, 78);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(798, 240);
            panel3.TabIndex = 27;
            C1ThemeController1.SetTheme(panel3, "(default)");
            // 
            // superlblContact
            // 
            superlblContact.BackColor = System.Drawing.Color.Transparent;
            superlblContact.Location = new System.Drawing.Point(0, 2);
            superlblContact.Name = "superlblContact";
            superlblContact.Size = new System.Drawing.Size(798, 240);
            superlblContact.TabIndex = 0;
            superlblContact.Text = "Sample Text";
            C1ThemeController1.SetTheme(superlblContact, "(default)");
            superlblContact.UseMnemonic = true;
            // 
            // tabFeedback
            // 
            tabFeedback.Controls.Add(tabMain);
            tabFeedback.Controls.Add(tabContact);
            tabFeedback.Location = new System.Drawing.Point(-4, 0);
            tabFeedback.Name = "tabFeedback";
            tabFeedback.SelectedIndex = 0;
            tabFeedback.Size = new System.Drawing.Size(808, 400);
            tabFeedback.TabIndex = 24;
            // 
            // rdoFeature
            // 
            rdoFeature.AutoSize = true;
            rdoFeature.Font = new System.Drawing.Font("Segoe UI", 11F);
            rdoFeature.Location = new System.Drawing.Point(418, 3);
            rdoFeature.Name = "rdoFeature";
            rdoFeature.Size = new System.Drawing.Size(133, 24);
            rdoFeature.TabIndex = 23;
            rdoFeature.Text = "Feature Request";
            C1ThemeController1.SetTheme(rdoFeature, "(default)");
            rdoFeature.UseVisualStyleBackColor = true;
            // 
            // btnPHColorRef
            // 
            btnPHColorRef.Enabled = false;
            btnPHColorRef.Font = new System.Drawing.Font("Segoe UI", 12F);
            btnPHColorRef.Location = new System.Drawing.Point(325, 328);
            btnPHColorRef.Name = "btnPHColorRef";
            btnPHColorRef.Size = new System.Drawing.Size(100, 40);
            btnPHColorRef.TabIndex = 29;
            btnPHColorRef.Text = "PlaceholderReference";
            C1ThemeController1.SetTheme(btnPHColorRef, "(default)");
            btnPHColorRef.UseVisualStyleBackColor = true;
            btnPHColorRef.UseVisualStyleForeColor = true;
            btnPHColorRef.Visible = false;
            btnPHColorRef.VisualStyle = (C1.Win.C1Input.VisualStyle)(6);
            btnPHColorRef.VisualStyleBaseStyle = (C1.Win.C1Input.VisualStyle)(5);
            // 
            // FrmFeedback
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 396);
            Controls.Add(tabFeedback);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "FrmFeedback";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Trends Feedback";
            C1ThemeController1.SetTheme(this, "(default)");
            Load += FeedbackFrm_Load;
            ((System.ComponentModel.ISupportInitialize)txtFeedbackDesc).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1ThemeController1).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnSubmit).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnCancel).EndInit();
            pnlFeedbackType.ResumeLayout(false);
            pnlFeedbackType.PerformLayout();
            tabMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)btnScreenshot).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnContact).EndInit();
            tabContact.ResumeLayout(false);
            tabContact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnBack).EndInit();
            panel3.ResumeLayout(false);
            tabFeedback.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)btnPHColorRef).EndInit();
            ResumeLayout(false);
        }

        internal Label lblFeedbackDesc;
        internal Label lblFeedbackTitle;
        internal C1.Win.C1Themes.C1ThemeController C1ThemeController1;
        internal Label lblType;
        internal Panel pnlShape;
        internal RadioButton rdoProblem;
        internal RadioButton rdoOther;
        internal RadioButton rdoQuestion;
        private Panel pnlFeedbackType;
        private TabControl tabFeedback;
        private TabPage tabMain;
        private TabPage tabContact;
        internal Label lblContactTitle;
        internal Panel panel1;
        internal Label lblContactDesc;
        internal Panel panel2;
        private Panel panel3;
        internal Panel panel4;
        internal C1.Win.C1Input.C1Button btnSubmit;
        internal C1.Win.C1Input.C1Button btnCancel;
        internal C1.Win.C1Input.C1Button btnContact;
        internal C1.Win.C1Input.C1Button btnBack;
        internal C1.Win.C1Input.C1Button btnScreenshot;
        private LinkLabel lnkColorLink;
        private C1.Win.C1SuperTooltip.C1SuperLabel superlblContact;
        internal RadioButton rdoFeature;
        internal C1.Win.C1Input.C1TextBox txtFeedbackDesc;
        internal C1.Win.C1Input.C1Button btnPHColorRef;
    }
}
