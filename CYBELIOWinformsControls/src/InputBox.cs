/*
 * A modal prompt for one line of text. The constructor builds a fixed-size dialog in code. The OK
 * button's Click copies the text box into Response, and the buttons' DialogResult values close the
 * dialog. The text box starts empty, and only OK writes Response.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYBELIO.Winforms
{
    /// <summary>
    /// Asks for one line of text under a prompt. OK closes it with DialogResult.OK and Response
    /// holding the text typed; Cancel (or closing the window) leaves Response null.
    /// </summary>
    public class InputBox : Form
    {
        private readonly Label LblPrompt;
        private readonly TextBox TxtResponse;
        private readonly Button BtnOK;
        private readonly Button BtnCancel;

        public string Response { get; private set; }

        public InputBox(string prompt, string title)
        {
            LblPrompt = new Label { Text = prompt, Location = new Point(12, 12), Size = new Size(376, 48) };
            TxtResponse = new TextBox { Location = new Point(12, 66), Size = new Size(376, 23) };
            BtnOK = new Button { Text = "OK", Location = new Point(232, 100), Size = new Size(75, 27), DialogResult = DialogResult.OK };
            BtnCancel = new Button { Text = "Cancel", Location = new Point(313, 100), Size = new Size(75, 27), DialogResult = DialogResult.Cancel };
            // Click is raised after the button has set the form's DialogResult but before
            // ShowDialog returns, so a caller that reads Response after an OK result gets the
            // text. Pressing Enter reaches this handler too, through AcceptButton.
            BtnOK.Click += BtnOK_Click;

            Text = title;
            ClientSize = new Size(400, 139);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            AcceptButton = BtnOK;
            CancelButton = BtnCancel;
            Controls.AddRange(new Control[] { LblPrompt, TxtResponse, BtnOK, BtnCancel });
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Response = TxtResponse.Text;
        }
    }
}
