namespace TrendsUserSetup.Forms
{
    partial class FrmApprover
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmApprover));
            this.listUsers = new System.Windows.Forms.ListBox();
            this.listApprovers = new System.Windows.Forms.ListBox();
            this.listReviewers = new System.Windows.Forms.ListBox();
            this.lblTab1Txt1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.btnUnassignReviewer = new System.Windows.Forms.Button();
            this.btnAssignReviewer = new System.Windows.Forms.Button();
            this.btnUnassignApprover = new System.Windows.Forms.Button();
            this.btnAssignApprover = new System.Windows.Forms.Button();
            this.lblReviewerId = new System.Windows.Forms.Label();
            this.lblApproverId = new System.Windows.Forms.Label();
            this.lblUserId = new System.Windows.Forms.Label();
            this.grpReviewerSettings = new System.Windows.Forms.GroupBox();
            this.chkHideReviewer = new System.Windows.Forms.CheckBox();
            this.chkMandatory = new System.Windows.Forms.CheckBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.grpReviewerSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // listUsers
            // 
            this.listUsers.FormattingEnabled = true;
            this.listUsers.ItemHeight = 21;
            this.listUsers.Location = new System.Drawing.Point(25, 56);
            this.listUsers.Name = "listUsers";
            this.listUsers.Size = new System.Drawing.Size(311, 361);
            this.listUsers.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.listUsers, "(default)");
            this.listUsers.SelectedIndexChanged += new System.EventHandler(this.listUsers_SelectedIndexChanged);
            // 
            // listApprovers
            // 
            this.listApprovers.FormattingEnabled = true;
            this.listApprovers.ItemHeight = 21;
            this.listApprovers.Location = new System.Drawing.Point(437, 56);
            this.listApprovers.Name = "listApprovers";
            this.listApprovers.Size = new System.Drawing.Size(311, 109);
            this.listApprovers.TabIndex = 1;
            this.c1ThemeController1.SetTheme(this.listApprovers, "(default)");
            this.listApprovers.SelectedIndexChanged += new System.EventHandler(this.listApprovers_SelectedIndexChanged);
            // 
            // listReviewers
            // 
            this.listReviewers.FormattingEnabled = true;
            this.listReviewers.ItemHeight = 21;
            this.listReviewers.Location = new System.Drawing.Point(437, 203);
            this.listReviewers.Name = "listReviewers";
            this.listReviewers.Size = new System.Drawing.Size(311, 214);
            this.listReviewers.TabIndex = 2;
            this.c1ThemeController1.SetTheme(this.listReviewers, "(default)");
            this.listReviewers.SelectedIndexChanged += new System.EventHandler(this.listReviewers_SelectedIndexChanged);
            // 
            // lblTab1Txt1
            // 
            this.lblTab1Txt1.AutoSize = true;
            this.lblTab1Txt1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTab1Txt1.Location = new System.Drawing.Point(21, 32);
            this.lblTab1Txt1.Name = "lblTab1Txt1";
            this.lblTab1Txt1.Size = new System.Drawing.Size(139, 21);
            this.lblTab1Txt1.TabIndex = 160;
            this.lblTab1Txt1.Text = "Authorized Users:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(433, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 21);
            this.label1.TabIndex = 161;
            this.label1.Text = "Approvers:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(433, 179);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 21);
            this.label2.TabIndex = 162;
            this.label2.Text = "Reviewers:";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button1.Location = new System.Drawing.Point(852, 56);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 32);
            this.button1.TabIndex = 163;
            this.button1.Text = "Test";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // btnUnassignReviewer
            // 
            this.btnUnassignReviewer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUnassignReviewer.Location = new System.Drawing.Point(361, 305);
            this.btnUnassignReviewer.Name = "btnUnassignReviewer";
            this.btnUnassignReviewer.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnUnassignReviewer.Size = new System.Drawing.Size(48, 31);
            this.btnUnassignReviewer.TabIndex = 174;
            this.btnUnassignReviewer.Text = "<";
            this.c1ThemeController1.SetTheme(this.btnUnassignReviewer, "(default)");
            this.btnUnassignReviewer.UseVisualStyleBackColor = true;
            this.btnUnassignReviewer.Click += new System.EventHandler(this.btnUnassignReviewer_Click);
            // 
            // btnAssignReviewer
            // 
            this.btnAssignReviewer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAssignReviewer.Location = new System.Drawing.Point(361, 268);
            this.btnAssignReviewer.Name = "btnAssignReviewer";
            this.btnAssignReviewer.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnAssignReviewer.Size = new System.Drawing.Size(48, 31);
            this.btnAssignReviewer.TabIndex = 173;
            this.btnAssignReviewer.Text = ">";
            this.c1ThemeController1.SetTheme(this.btnAssignReviewer, "(default)");
            this.btnAssignReviewer.UseVisualStyleBackColor = true;
            this.btnAssignReviewer.Click += new System.EventHandler(this.btnAssignReviewer_Click);
            // 
            // btnUnassignApprover
            // 
            this.btnUnassignApprover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUnassignApprover.Location = new System.Drawing.Point(361, 118);
            this.btnUnassignApprover.Name = "btnUnassignApprover";
            this.btnUnassignApprover.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnUnassignApprover.Size = new System.Drawing.Size(48, 31);
            this.btnUnassignApprover.TabIndex = 172;
            this.btnUnassignApprover.Text = "<";
            this.c1ThemeController1.SetTheme(this.btnUnassignApprover, "(default)");
            this.btnUnassignApprover.UseVisualStyleBackColor = true;
            this.btnUnassignApprover.Click += new System.EventHandler(this.btnUnassignApprover_Click);
            // 
            // btnAssignApprover
            // 
            this.btnAssignApprover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAssignApprover.Location = new System.Drawing.Point(361, 81);
            this.btnAssignApprover.Name = "btnAssignApprover";
            this.btnAssignApprover.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.btnAssignApprover.Size = new System.Drawing.Size(48, 31);
            this.btnAssignApprover.TabIndex = 171;
            this.btnAssignApprover.Text = ">";
            this.c1ThemeController1.SetTheme(this.btnAssignApprover, "(default)");
            this.btnAssignApprover.UseVisualStyleBackColor = true;
            this.btnAssignApprover.Click += new System.EventHandler(this.btnAssignApprover_Click);
            // 
            // lblReviewerId
            // 
            this.lblReviewerId.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReviewerId.Location = new System.Drawing.Point(664, 180);
            this.lblReviewerId.Name = "lblReviewerId";
            this.lblReviewerId.Size = new System.Drawing.Size(84, 20);
            this.lblReviewerId.TabIndex = 176;
            this.lblReviewerId.Text = "0";
            this.lblReviewerId.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblReviewerId, "(default)");
            // 
            // lblApproverId
            // 
            this.lblApproverId.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApproverId.Location = new System.Drawing.Point(664, 33);
            this.lblApproverId.Name = "lblApproverId";
            this.lblApproverId.Size = new System.Drawing.Size(84, 20);
            this.lblApproverId.TabIndex = 177;
            this.lblApproverId.Text = "0";
            this.lblApproverId.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblApproverId, "(default)");
            // 
            // lblUserId
            // 
            this.lblUserId.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserId.Location = new System.Drawing.Point(166, 33);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Size = new System.Drawing.Size(170, 20);
            this.lblUserId.TabIndex = 178;
            this.lblUserId.Text = "0";
            this.lblUserId.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.c1ThemeController1.SetTheme(this.lblUserId, "(default)");
            // 
            // grpReviewerSettings
            // 
            this.grpReviewerSettings.Controls.Add(this.chkHideReviewer);
            this.grpReviewerSettings.Controls.Add(this.chkMandatory);
            this.grpReviewerSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpReviewerSettings.Location = new System.Drawing.Point(437, 423);
            this.grpReviewerSettings.Name = "grpReviewerSettings";
            this.grpReviewerSettings.Size = new System.Drawing.Size(311, 86);
            this.grpReviewerSettings.TabIndex = 179;
            this.grpReviewerSettings.TabStop = false;
            this.grpReviewerSettings.Text = "Reviewer Settings";
            this.c1ThemeController1.SetTheme(this.grpReviewerSettings, "(default)");
            // 
            // chkHideReviewer
            // 
            this.chkHideReviewer.AutoSize = true;
            this.chkHideReviewer.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHideReviewer.Location = new System.Drawing.Point(60, 55);
            this.chkHideReviewer.Name = "chkHideReviewer";
            this.chkHideReviewer.Size = new System.Drawing.Size(192, 25);
            this.chkHideReviewer.TabIndex = 6;
            this.chkHideReviewer.Text = "Make Reviewer Inactive";
            this.c1ThemeController1.SetTheme(this.chkHideReviewer, "(default)");
            this.chkHideReviewer.UseVisualStyleBackColor = true;
            this.chkHideReviewer.Click += new System.EventHandler(this.chkHideReviewer_Click);
            // 
            // chkMandatory
            // 
            this.chkMandatory.AutoSize = true;
            this.chkMandatory.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMandatory.Location = new System.Drawing.Point(60, 29);
            this.chkMandatory.Name = "chkMandatory";
            this.chkMandatory.Size = new System.Drawing.Size(173, 25);
            this.chkMandatory.TabIndex = 5;
            this.chkMandatory.Text = "Mandatory Reviewer";
            this.c1ThemeController1.SetTheme(this.chkMandatory, "(default)");
            this.chkMandatory.UseVisualStyleBackColor = true;
            this.chkMandatory.Click += new System.EventHandler(this.chkMandatory_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(181, 479);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(155, 30);
            this.btnExit.TabIndex = 180;
            this.btnExit.Text = "E&xit";
            this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmApprover
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 531);
            this.Controls.Add(this.listReviewers);
            this.Controls.Add(this.listApprovers);
            this.Controls.Add(this.listUsers);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.grpReviewerSettings);
            this.Controls.Add(this.lblUserId);
            this.Controls.Add(this.lblApproverId);
            this.Controls.Add(this.lblReviewerId);
            this.Controls.Add(this.btnUnassignReviewer);
            this.Controls.Add(this.btnAssignReviewer);
            this.Controls.Add(this.btnUnassignApprover);
            this.Controls.Add(this.btnAssignApprover);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTab1Txt1);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmApprover";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Approver & Reviewer Setup";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmApprover_Load);
            this.grpReviewerSettings.ResumeLayout(false);
            this.grpReviewerSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listUsers;
        private System.Windows.Forms.ListBox listApprovers;
        private System.Windows.Forms.ListBox listReviewers;
        private System.Windows.Forms.Label lblTab1Txt1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Button btnUnassignReviewer;
        private System.Windows.Forms.Button btnAssignReviewer;
        private System.Windows.Forms.Button btnUnassignApprover;
        private System.Windows.Forms.Button btnAssignApprover;
        private System.Windows.Forms.Label lblReviewerId;
        private System.Windows.Forms.Label lblApproverId;
        private System.Windows.Forms.Label lblUserId;
        private System.Windows.Forms.GroupBox grpReviewerSettings;
        private System.Windows.Forms.CheckBox chkHideReviewer;
        private System.Windows.Forms.CheckBox chkMandatory;
        private System.Windows.Forms.Button btnExit;
    }
}
