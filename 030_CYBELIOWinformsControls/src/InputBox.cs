using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYBELIO.Winforms
{
    /// <summary>
    /// Asks for one line of text under a prompt. OK keeps the typed text in Response; Cancel
    /// leaves Response null.
    /// </summary>
    public class InputBox : Form
    {
        private readonly Label lblPrompt = new Label();
        private readonly TextBox txtResponse = new TextBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public InputBox(string prompt, string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(400, 150);

            lblPrompt.Text = prompt;
            lblPrompt.SetBounds(12, 9, 376, 62);
            txtResponse.SetBounds(12, 77, 376, 20);

            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(232, 113, 75, 25);
            btnOK.Click += (s, e) => Response = txtResponse.Text;

            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(313, 113, 75, 25);

            Controls.AddRange(new Control[] { lblPrompt, txtResponse, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>The text typed, once OK is pressed; null otherwise.</summary>
        public string Response { get; private set; }
    }
}
