using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYBELIO.Winforms
{
    /// <summary>
    /// Asks the user for one line of text under a prompt. Written from its callers (the budget
    /// module's ZeroBudgetCheck): after ShowDialog, Response holds the text typed when OK was
    /// chosen, or null when the box was cancelled or closed.
    /// </summary>
    public class InputBox : Form
    {
        private Label lblPrompt;
        private TextBox txtResponse;
        private Button btnOK;
        private Button btnCancel;

        public InputBox(string prompt, string title)
        {
            InitializeComponent();
            lblPrompt.Text = prompt;
            Text = title;
        }

        /// <summary>The text entered, or null when the box was not closed with OK.</summary>
        public string Response { get; private set; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Response = txtResponse.Text;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            lblPrompt = new Label();
            txtResponse = new TextBox();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            lblPrompt.Location = new Point(12, 9);
            lblPrompt.Size = new Size(376, 48);
            txtResponse.Location = new Point(12, 62);
            txtResponse.Size = new Size(376, 20);
            btnOK.Location = new Point(232, 92);
            btnOK.Size = new Size(75, 25);
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            btnCancel.Location = new Point(313, 92);
            btnCancel.Size = new Size(75, 25);
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(400, 128);
            Controls.AddRange(new Control[] { lblPrompt, txtResponse, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
