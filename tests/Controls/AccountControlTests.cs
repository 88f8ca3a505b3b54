/*
 * Tests AccountControl, whose boxes textDim1 to textDim9 hold the nine parts of a 26-digit account
 * code. It reaches private members by reflection: the TextBox_Leave handler and the p_AccountCode
 * field. Renaming either of them breaks these tests only at run time.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using CYBELIO.Winforms.Controls.AccountCode;
using Xunit;

namespace Tests.Controls
{
    public class AccountControlTests
    {
        /// <summary>
        /// Searches nested controls by name. If no box has that name, [0] throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static TextBox Box(AccountControl control, string name) => (TextBox)control.Controls.Find(name, true)[0];

        /// <summary>
        /// textDim4 and textDim7 pad to 4 digits, and textDim5 and textDim9 pad to 3. Empty text
        /// becomes all zeros, and non-digits such as "ab" are replaced by "000". When the control
        /// is not editable, the text stays as typed.
        /// </summary>
        [Theory]
        [InlineData("textDim4", "7", true, "0007")]
        [InlineData("textDim7", "12", true, "0012")]
        [InlineData("textDim5", "7", true, "007")]
        [InlineData("textDim9", "", true, "000")]
        [InlineData("textDim3", "ab", true, "000")]
        [InlineData("textDim5", "7", false, "7")]
        public void LeavingABoxPadsItsPartToFullWidthWhileEditable(string box, string typed, bool editable, string expected)
        {
            using (var control = new AccountControl())
            {
                control.Editable = editable;
                var textBox = Box(control, box);
                textBox.Text = typed;

                // The handler is private, so it is invoked with the box as sender; the sender
                // tells it which box to pad.
                typeof(AccountControl).GetMethod("TextBox_Leave", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(control, new object[] { textBox, EventArgs.Empty });

                Assert.Equal(expected, textBox.Text);
            }
        }

        [Fact]
        public void ValidateRefusesACodeShortOfTwentySixDigitsWithoutALookup()
        {
            using (var control = new AccountControl())
            {
                // The parts add up to 1+2+3+4+3+3+4+3+2 = 25 digits, because textDim9 holds "10",
                // one digit short. Both Validate and Validated are expected to report false.
                Box(control, "textDim1").Text = "1";
                Box(control, "textDim2").Text = "11";
                Box(control, "textDim3").Text = "000";
                Box(control, "textDim4").Text = "2200";
                Box(control, "textDim5").Text = "300";
                Box(control, "textDim6").Text = "100";
                Box(control, "textDim7").Text = "0000";
                Box(control, "textDim8").Text = "000";
                Box(control, "textDim9").Text = "10";

                Assert.False(control.Validate());
                Assert.False(control.Validated);
            }
        }

        [Theory]
        [InlineData("51100010001000001000000000", "5-11-000-1000-100-000-1000-000-000")]
        [InlineData("5110001000100000100000000", "5110001000100000100000000")]
        public void FormattedCodeIsDashedOnlyAtTwentySixDigits(string code, string formatted)
        {
            using (var control = new AccountControl())
            {
                // Setting the private field directly tests AccountCodeFormatted without the boxes
                // or validation. The 26-digit code is dashed at widths 1-2-3-4-3-3-4-3-3, and the
                // 25-digit code comes back unchanged.
                typeof(AccountControl).GetField("p_AccountCode", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, code);

                Assert.Equal(formatted, control.AccountCodeFormatted);
            }
        }
    }
}
