/*
 * Drives the rollover module and its three wizards through reflection, with the ServerName setting
 * pointed at a closed loopback port so their queries fail. A WinForms timer, started just before
 * the code that may show a message box, closes each open box on its ticks and records its caption,
 * which lets the tests count what the forms reported. Leave and KeyBlocked build a form without
 * running its constructor and call one private text-box handler on a throwaway TextBox.
 * WithNoServer instead constructs a real wizard, runs a step on it and restores ServerName
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Microsoft.VisualBasic;
using C1.Win.C1FlexGrid;
using Serilog;
using TrendsRollover;
using TrendsRollover.Forms;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The rollover module (039): a startup form name it does not know is refused; MainForm opens,
    /// its Load takes its own error path (one message) when the server can't be reached, and
    /// closing it tells the host. Then the wizards' entry rules.
    /// </summary>
    public class RolloverTests
    {
        [Fact]
        public void UnknownStartupFormIsRefusedAndMainFormOpensAndClosingItRaisesModuleClosing()
        {
            // The setting points the connection at a closed port of this machine.
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            // The value is saved first and written back in finally, so later tests and the machine
            // keep their own server setting.
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            // MainForm's Load reports the failed query in a message box: it is answered here.
            var messages = new System.Collections.Generic.List<string>();
            // A System.Windows.Forms.Timer ticks through the UI thread's message loop, and a modal
            // box runs its own loop, so the tick still fires while LoadModule is blocked inside
            // the box.
            var answer = new System.Windows.Forms.Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                // ToList copies the matches first, because closing a form changes
                // Application.OpenForms while it is being enumerated.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    messages.Add(box.Text);
                    box.Close();
                }
            };
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                {
                    var businessLogic = new BusinessLogic(Log.Logger, dataAccess);
                    // The timer is not running yet, so a box shown during the refusal would not be
                    // answered; the refusal is expected to throw without one.
                    var refused = new TrendsRolloverModule(businessLogic);
                    var error = Assert.Throws<ArgumentException>(() =>
                        refused.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    Assert.Equal("startUpForm", error.ParamName);

                    var module = new TrendsRolloverModule(businessLogic);
                    string closed = null;
                    module.ModuleClosing += (s, name) => closed = name;
                    // Starting the timer only here means Assert.Single below counts only boxes
                    // raised while MainForm loads.
                    answer.Start();
                    // LoadModule returns the form's window handle as an int, which
                    // Control.FromHandle turns back into the Form.
                    int hwnd = module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainForm"));
                    answer.Stop();
                    var form = (Form)Control.FromHandle((IntPtr)hwnd);
                    Assert.IsType<MainForm>(form);
                    Assert.True(form.Visible);
                    Assert.Single(messages);
                    Assert.Null(closed);
                    // Closing the form is what raises ModuleClosing, and the name passed is the
                    // module's class name.
                    form.Close();
                    Assert.Equal("TrendsRolloverModule", closed);
                }
            }
            finally
            {
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
            }
        }

        /// <summary>Calls a form's private text-box handler on a box, as the form wires it in Load.</summary>
        static string Leave(Type formType, string text)
        {
            // GetUninitializedObject runs no constructor, so no fields or controls exist; the
            // handler only works here if it touches nothing but its sender. SuppressFinalize keeps
            // the finalizer off this half-made form.
            var form = FormatterServices.GetUninitializedObject(formType);
            GC.SuppressFinalize(form);
            using (var box = new TextBox { Text = text })
            {
                // The box is passed as sender and the handler rewrites its Text in place, which is
                // read back after the call.
                formType.GetMethod("TextBoxDecimalCurrency_Leave", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { box, EventArgs.Empty });
                return box.Text;
            }
        }

        static bool KeyBlocked(Type formType, string text, char key)
        {
            var form = FormatterServices.GetUninitializedObject(formType);
            GC.SuppressFinalize(form);
            using (var box = new TextBox { Text = text })
            {
                // The handler refuses a key by setting Handled, so that flag is the result; no
                // text is typed.
                var e = new KeyPressEventArgs(key);
                formType.GetMethod("Decimal_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { box, e });
                return e.Handled;
            }
        }

        /// <summary>
        /// Worked cases: 24 and 12 stay; 5, empty and 1x all become 12, the floor; 018 becomes 18.
        /// Digits and backspace pass the key filter, while the decimal point and letters are
        /// blocked, so only whole months can be typed.
        /// </summary>
        [Theory]
        [InlineData(typeof(AccountCodeCleanupForm))]
        [InlineData(typeof(VendorCleanupForm))]
        public void TheCleanupWizardsListWhatWentUnusedForAtLeastTwelveMonthsTypedAsWholeMonths(Type wizard)
        {
            Assert.Equal("24", Leave(wizard, "24"));
            Assert.Equal("12", Leave(wizard, "12"));
            Assert.Equal("12", Leave(wizard, "5"));
            Assert.Equal("12", Leave(wizard, ""));
            Assert.Equal("12", Leave(wizard, "1x"));
            Assert.Equal("18", Leave(wizard, "018"));
            Assert.False(KeyBlocked(wizard, "1", '8'));
            Assert.False(KeyBlocked(wizard, "18", '\b'));
            Assert.True(KeyBlocked(wizard, "1", '.'));
            Assert.True(KeyBlocked(wizard, "1", 'a'));
        }

        [Fact]
        public void TheCloseAPPurchaseOrdersWizardsBalanceRangeTakesCurrencyAmountsWithOneDecimalPoint()
        {
            // The expected text uses a comma for thousands and a period for decimals, so the
            // culture is pinned to en-US and restored in finally.
            var saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                var wizard = typeof(CloseAPPurchaseOrdersForm);
                // 1234.5 becomes 1,234.50, $1,000 is accepted with its sign and grouping, and both
                // empty text and 12.3.4, which has two points, end as 0.00.
                Assert.Equal("1,234.50", Leave(wizard, "1234.5"));
                Assert.Equal("1,000.00", Leave(wizard, "$1,000"));
                Assert.Equal("0.00", Leave(wizard, ""));
                Assert.Equal("0.00", Leave(wizard, "12.3.4"));
                Assert.False(KeyBlocked(wizard, "12", '.'));
                // A second decimal point is refused once the text has one; the dollar sign and the
                // comma pass, but the minus sign and letters do not, so a negative amount can't be
                // typed.
                Assert.True(KeyBlocked(wizard, "12.5", '.'));
                Assert.False(KeyBlocked(wizard, "", '$'));
                Assert.False(KeyBlocked(wizard, "1", ','));
                Assert.True(KeyBlocked(wizard, "1", '-'));
                Assert.True(KeyBlocked(wizard, "1", 'x'));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        /// <summary>
        /// Makes a wizard against a server that can't be reached, runs the step on it and returns
        /// the captions of the message boxes it showed, each answered by closing it.
        /// </summary>
        static List<string> WithNoServer(Type wizard, Action<Form> step)
        {
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            var captions = new List<string>();
            var answer = new System.Windows.Forms.Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    captions.Add(box.Text);
                    box.Close();
                }
            };
            try
            {
                // Each wizard is made through reflection from a BusinessLogic and the year 2024,
                // so every listed wizard type needs a public constructor taking those two
                // arguments.
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                using (var form = (Form)Activator.CreateInstance(wizard, new BusinessLogic(Log.Logger, dataAccess), 2024))
                {
                    // The timer starts after construction, so only boxes shown during the step are
                    // answered and recorded.
                    answer.Start();
                    step(form);
                }
            }
            finally
            {
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
            }
            // The captions are returned after the form and data access are disposed, so callers
            // assert on them outside the step.
            return captions;
        }

        /// <summary>
        /// Both helpers find private members by name; a wrong name makes GetMethod or GetField
        /// return null and the call throws.
        /// </summary>
        static void Invoke(Form form, string method, params object[] args) =>
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

        /// <summary>
        /// All three wizards are expected to keep their list in a private grid field with this same
        /// name.
        /// </summary>
        static C1FlexGrid Grid(Form form) =>
            (C1FlexGrid)form.GetType().GetField("flxPO", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        [Theory]
        [InlineData(typeof(AccountCodeCleanupForm))]
        [InlineData(typeof(VendorCleanupForm))]
        [InlineData(typeof(CloseAPPurchaseOrdersForm))]
        public void AWizardWhoseListCannotBeLoadedStillRedrawsItsGrid(Type wizard)
        {
            var captions = WithNoServer(wizard, form =>
            {
                // The loader has the same name in each wizard but not the same signature: where it
                // takes one parameter, false is passed, otherwise nothing.
                var load = wizard.GetMethod("GetAPEncumbrances", BindingFlags.NonPublic | BindingFlags.Instance);
                load.Invoke(form, load.GetParameters().Length == 0 ? null : new object[] { false });
                // A grid left with Redraw off would not repaint; a non-empty caption list shows
                // the failed-load path ran.
                Assert.True(Grid(form).Redraw);
            });
            Assert.NotEmpty(captions);
        }

        [Theory]
        [InlineData(typeof(AccountCodeCleanupForm), "actr_autoinc_key", "Cleanup Account Codes")]
        [InlineData(typeof(VendorCleanupForm), "vend_id_num", "Cleanup Vendors")]
        [InlineData(typeof(CloseAPPurchaseOrdersForm), "appo_autoinc_key", "Close AP Purchase Orders")]
        public void AWizardThatCannotApplyTheTickedRowsSaysSoInsteadOfReportingThemDone(Type wizard, string key, string title)
        {
            var captions = WithNoServer(wizard, form =>
            {
                // The grid is bound to a one-row table that holds the wizard's key column with the
                // value 7.
                var rows = new DataTable();
                rows.Columns.Add("pick", typeof(bool));
                rows.Columns.Add(key);
                rows.Rows.Add(true, "7");
                var grid = Grid(form);
                grid.DataSource = rows;
                // Grid row 0 is the fixed header row, so row 1, column 0 ticks the only data row.
                grid.SetCellCheck(1, 0, CheckEnum.Checked);
                // The Close button's handler is called with a null sender and empty arguments.
                Invoke(form, "btnClose_Click", null, EventArgs.Empty);
            });
            // The question, then the failure, and no word that the rows were done.
            Assert.Equal(2, captions.Count);
            // captions[0] is the confirmation question, titled with the wizard's name; captions[1]
            // must be a failure box under a different title.
            Assert.Equal(title, captions[0]);
            Assert.NotEqual(title, captions[1]);
        }
    }
}
