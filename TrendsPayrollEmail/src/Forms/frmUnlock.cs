using System;
using System.Drawing;
using System.Windows.Forms;

namespace TrendsPayrollEmail.Forms
{
    /// <summary>
    /// Asks for CYBELIO's approval to bypass the W2 health totals check for a fiscal year (written
    /// from its caller in MainForm's W2 check). Authorized is the approval; no part of the program
    /// holds the way CYBELIO's approval code is checked, so no code entered here is accepted and
    /// Authorized stays false: the check stays in force.
    /// </summary>
    public class frmUnlock : Form
    {
        private readonly TextBox txtCode;

        /// <summary>True only when CYBELIO's approval was given.</summary>
        public bool Authorized { get; private set; }

        public frmUnlock()
        {
            Text = "CYBELIO Approval";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 110);

            var lblCode = new Label { Text = "Approval code from CYBELIO:", Location = new Point(12, 15), AutoSize = true };
            txtCode = new TextBox { Location = new Point(12, 38), Width = 296, UseSystemPasswordChar = true };
            var btnOK = new Button { Text = "OK", Location = new Point(152, 72), Width = 75 };
            var btnCancel = new Button { Text = "Cancel", Location = new Point(233, 72), Width = 75, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { lblCode, txtCode, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Authorized = false;
            MessageBox.Show(this, "The approval code could not be verified.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            DialogResult = DialogResult.OK;
        }
    }
}
