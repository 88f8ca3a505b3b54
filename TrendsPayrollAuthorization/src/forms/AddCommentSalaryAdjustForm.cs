/*
 * Shows the comment it was given in an editable box. Save raises AddComment with the trimmed text
 * wrapped in CommentAdd and then closes, even if a handler throws, in which case the error is only
 * logged. Cancel closes without raising anything. The theme follows GlobalVars.ThemeChanged for as
 * long as the form lives, and the subscription is removed when the form is disposed.
 */
using CYBELIO.Trends.Data.TrendsGlobals;
using C1.Win.C1Themes;
using Serilog;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TrendsPayrollAuthorization.Forms
{
    /// <summary>
    /// The comment on a pay line's temporary salary adjustment. Written from its callers in
    /// MainForm (btnEditSalaryAdjustComment_Click opens it with the comment kept in the button's
    /// Tag; SaveComment takes the new one from CommentAdd.Comment): Save hands the comment on
    /// through AddComment and closes, Cancel closes without it.
    /// </summary>
    public class AddCommentSalaryAdjustForm : Form
    {
        private IContainer components;
        private Label lblComment;
        private TextBox txtComment;
        private Button btnSave;
        private Button btnCancel;
        private C1ThemeController c1ThemeController1;

        public AddCommentSalaryAdjustForm(IBusinessLogic businessLogic, string comment)
        {
            Logger = businessLogic.Logger;
            InitializeComponent();
            txtComment.Text = comment;
            // ThemeChanged is static, so this handler keeps the form reachable until Dispose
            // removes it.
            GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        private ILogger Logger { get; }

        /// <summary>
        /// Carries the comment typed back to the subscriber.
        /// </summary>
        public class CommentAdd : EventArgs
        {
            public CommentAdd(string comment)
            {
                Comment = comment;
            }

            public string Comment { get; }
        }

        /// <summary>
        /// Declared with plain EventArgs, so a subscriber must cast its argument to CommentAdd to
        /// read Comment.
        /// </summary>
        public event EventHandler AddComment;

        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                // A theme that can't be applied is only written to the console, and the form keeps
                // its current theme.
                Console.WriteLine(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The trimmed text may be empty; typed input is limited to 255 characters by
                // MaxLength.
                AddComment?.Invoke(this, new CommentAdd(txtComment.Text.Trim()));
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            // Close runs whether the handlers succeeded or threw.
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Without this unsubscription, the static event would keep every disposed form
                // alive and keep calling setTheme on it.
                GlobalVars.ThemeChanged -= setTheme;
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblComment = new Label();
            this.txtComment = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.c1ThemeController1 = new C1ThemeController();
            this.SuspendLayout();
            // 
            // lblComment
            // 
            this.lblComment.Location = new System.Drawing.Point(12, 12);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(460, 24);
            this.lblComment.TabIndex = 0;
            this.lblComment.Text = "Comment for the temporary salary adjustment:";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(12, 40);
            this.txtComment.MaxLength = 255;
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ScrollBars = ScrollBars.Vertical;
            this.txtComment.Size = new System.Drawing.Size(460, 90);
            this.txtComment.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(266, 140);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 31);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(372, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 31);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // AddCommentSalaryAdjustForm
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 181);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.lblComment);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddCommentSalaryAdjustForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Temporary Salary Adjustment Comment";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
