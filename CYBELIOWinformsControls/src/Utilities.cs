/*
 * Holds three independent helpers. One swaps a character in a string, one restricts what can be
 * typed into a TextBox to a given character set, and one is a TabControl that answers one window
 * message itself at run time.
 */
using System.Windows.Forms;

namespace CYBELIO.Winforms.Controls
{
    public static class Utilities
    {
        public static string ApostReplace(string word)
        {
            // Every occurrence of character code 39 becomes code 180. A null word throws
            // NullReferenceException.
            return word.Replace(System.Convert.ToChar(39), System.Convert.ToChar(180));
        }
    }

    public class TextInput
    {
        private bool Process;
        private TextBox TextControl;
        private string ValidChars;

        public TextInput(TextBox textbox, string validChars)
        {
            this.TextControl = textbox;
            this.ValidChars = validChars;
            this.TextControl.KeyDown += this.TextBox_KeyDown;
            this.TextControl.KeyPress += this.TextBox_KeyPress;
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown arrives before KeyPress for the same key, so this flag tells the next
            // KeyPress whether it came from Backspace. Backspace is then let through, so the user
            // can still delete.
            if (e.KeyCode == Keys.Back)
            {
                this.Process = false;
            }
            else
            {
                this.Process = true;
            }
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.Process)
            {
                return;
            }

            // A character missing from ValidChars is marked handled and never reaches the box. For
            // example, with "0123456789", typing 'a' is dropped.
            if (this.ValidChars.IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }

        }
    }

    public class TablessControl : TabControl
    {
        protected override void WndProc(ref Message m)
        {
            // Outside the designer this message gets result 1 without default handling. In design
            // mode it goes to the base TabControl as usual.
            if (m.Msg == 0x1328 && !DesignMode)
                m.Result = (System.IntPtr)1;
            else
                base.WndProc(ref m);
        }
    }
}
