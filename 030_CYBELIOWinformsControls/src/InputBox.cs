using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYBELIO.Winforms
{
    /// <summary>
    /// A prompt with one line of text to type. Written from its callers (the modules' confirm
    /// phrases and amounts): new InputBox(prompt, title), ShowDialog(), then Response holds the
    /// text typed on OK, or null when the box was cancelled or closed.
    /// </summary>
    public class InputBox : Form
    {
        private readonly Label lblPrompt;
        private readonly TextBox txtResponse;
        private readonly Button btnOK;
        private readonly Button btnCancel;

        public InputBox(string prompt, string title)
        {
            lblPrompt = new Label { Text = prompt, Location = new Point(12, 12), Size = new Size(420, 60) };
            txtResponse = new TextBox { Location = new Point(12, 78), Size = new Size(420, 23), Name = "txtResponse" };
            btnOK = new Button { Text = "OK", Location = new Point(256, 112), Size = new Size(85, 28), DialogResult = DialogResult.OK, Name = "btnOK" };
            btnCancel = new Button { Text = "Cancel", Location = new Point(347, 112), Size = new Size(85, 28), DialogResult = DialogResult.Cancel, Name = "btnCancel" };
            btnOK.Click += (s, e) => Response = txtResponse.Text;
            Controls.AddRange(new Control[] { lblPrompt, txtResponse, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Text = title;
            ClientSize = new Size(444, 152);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>The text typed, set by OK; null until then.</summary>
        public string Response { get; private set; }
    }
}
