/*
 * Restricts what can be typed into a WinForms TextBox to a given set of characters while still
 * allowing Backspace. KeyDown records whether the key is Backspace. The KeyPress event that
 * follows then cancels any character that is not in ValidChars, unless Backspace was recorded.
 */
using System.Windows.Forms;

namespace Trends_Export
{
    public class TextWrapper
    {
        private bool Process;

        private TextBox _TextBox;

        public TextWrapper(TextBox etextbox, string evalidchars)
        {
            this.TextBox = etextbox;
            this.ValidChars = evalidchars;
        }

        private TextBox TextBox
        {
            get => _TextBox;

            set
            {
                // Unhooks the old box before switching, so a replaced box stops being filtered and
                // is never subscribed twice.
                if (_TextBox != null)
                {
                    _TextBox.KeyDown -= TextBox_KeyDown;
                    _TextBox.KeyPress -= Textbox_Keypress;
                }

                _TextBox = value;

                if (_TextBox != null)
                {
                    _TextBox.KeyDown += TextBox_KeyDown;
                    _TextBox.KeyPress += Textbox_Keypress;
                }
            }
        }

        private string ValidChars;

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Back)
            {
                this.Process = true;
            }
            else
            {
                this.Process = false;
            }
        }

        private void Textbox_Keypress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Enter are blocked too unless they appear in ValidChars; a
            // null ValidChars throws here for any key other than Backspace.
            if (this.Process && this.ValidChars.IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
        }
    }
}
