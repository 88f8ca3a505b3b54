/*
 * Drives the purchase orders module through reflection. One test loads MainForm against an
 * unreachable server while a timer closes each message box. The rest build forms with Designed,
 * which skips the form's own constructor, then read controls with Field and run private methods
 * with Call. Every test that changes shared state puts it back in finally: the per-user server
 * setting, and the static fields of MainForm's nested DocumentState type.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Microsoft.VisualBasic;
using Serilog;
using TrendsPurchaseOrdersAP.Forms;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The accounts payable purchase orders module (040). MainForm reads the system settings in its
    /// constructor and, when the server can't be reached, reports it in a message and rethrows, so
    /// no window is left; the module still tells the host once that it closes. The entry rules are
    /// checked on forms built by their designer code alone, since every constructor asks the server.
    /// </summary>
    public class PurchaseOrdersAPTests
    {
        /// <summary>Answers every message box while it runs; Count is how many it answered.</summary>
        sealed class MessageAnswerer : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the test thread's message loop, so it can only close
            /// a box while code such as a modal message box is pumping messages.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 200 };
            public int Count;
            public string LastCaption;

            public MessageAnswerer()
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the list first, because closing a box changes
                    // Application.OpenForms while it would still be enumerated.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        Count++;
                        // Only the caption of the last box closed is kept; the server test expects
                        // exactly one box, so that is its caption.
                        LastCaption = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Disposing the timer stops it, so nothing is answered after the using block ends.
            /// </summary>
            public void Dispose() => timer.Dispose();
        }

        /// <summary>A form of the module with its controls made by its designer code, no constructor run.</summary>
        static T Designed<T>() where T : Form
        {
            // GetUninitializedObject makes the object without running any constructor, so
            // MainForm's own constructor, which asks the server, never runs.
            var form = (T)FormatterServices.GetUninitializedObject(typeof(T));
            // Running Form's parameterless constructor on the bare object gives it the base
            // control state that InitializeComponent needs to add its controls.
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(form, null);
            typeof(T).GetMethod("InitializeComponent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            return form;
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails here with a
        /// NullReferenceException.
        /// </summary>
        static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Call passes no arguments, so it only fits parameterless methods; any exception they
        /// throw arrives wrapped in TargetInvocationException.
        /// </summary>
        static object Call(object form, string name) =>
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

        [Fact]
        public void MainFormWithNoServerShowsItsErrorLeavesNoWindowAndTheModuleClosesOnce()
        {
            // The setting points the connection at a closed port of this machine.
            string saved = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                {
                    var businessLogic = new BusinessLogic(Log.Logger, dataAccess);
                    var module = new TrendsPurchaseOrdersAP.TrendsPurchaseOrdersAP(businessLogic);
                    var closed = new System.Collections.Generic.List<string>();
                    module.ModuleClosing += (s, name) => closed.Add(name);

                    using (var answer = new MessageAnswerer())
                    {
                        // The constructor's failure reaches the test through LoadModule, and
                        // exactly one box is shown and closed on the way.
                        Assert.ThrowsAny<Exception>(() => module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainForm")));
                        Assert.Equal(1, answer.Count);
                        Assert.Equal("Trends Purchase Orders", answer.LastCaption);
                    }
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is MainForm);
                    Assert.Empty(closed);

                    // Dispose is called twice but exactly one name is expected, so ModuleClosing
                    // is raised only on the first call.
                    module.Dispose();
                    module.Dispose();
                    Assert.Equal(new[] { "TrendsPurchaseOrdersAP" }, closed);
                }
            }
            finally
            {
                Interaction.SaveSetting("Trends", "Settings", "ServerName", saved);
            }
        }

        /// <summary>
        /// Worked cases: 3 × 12.345 = 37.035 is shown as 37.04, and 4 × 2.50 replaces a typed 99
        /// with 10.00. When either factor is 0 the typed amount stays as it was and the field stays
        /// editable.
        /// </summary>
        [Theory]
        // quantity, unit price, amount typed: amount shown, amount locked
        [InlineData("3", "12.345", "0", "37.04", true)]
        [InlineData("4", "2.50", "99", "10.00", true)]
        [InlineData("0", "5", "12.34", "12.34", false)]
        [InlineData("2", "0", "7.5", "7.5", false)]
        public void TheAmountIsQuantityTimesPriceRoundedAndLockedUnlessThatIsZero(string quantity, string unitPrice, string amount, string expected, bool locked)
        {
            using (var form = Designed<MainForm>())
            {
                var txtQuantity = Field<TextBox>(form, "txtQuantity");
                var txtUnitP = Field<TextBox>(form, "txtUnitP");
                var txtAmount = Field<TextBox>(form, "txtAmount");
                txtQuantity.Text = quantity;
                txtUnitP.Text = unitPrice;
                txtAmount.Text = amount;

                Call(form, "SetAmountField");

                Assert.Equal(expected, txtAmount.Text);
                Assert.Equal(locked, txtAmount.ReadOnly);
            }
        }

        /// <summary>
        /// 100 to 125 passes silently, while 100 to 126 shows one box. The answerer closes that box
        /// without a yes, so the range is refused. A range that runs downward is refused with a
        /// message.
        /// </summary>
        [Theory]
        // begin, end: accepted, a message shown (a range over 25 asks, and the box is closed unanswered)
        [InlineData("100", "125", true, 0)]
        [InlineData("100", "100", true, 0)]
        [InlineData("125", "100", false, 1)]
        [InlineData("100", "126", false, 1)]
        public void ThePrintRangeMustRunUpwardAndAsksAboveTwentyFiveOrders(string begin, string end, bool accepted, int messages)
        {
            using (var form = Designed<FrmSelectPrint>())
            using (var answer = new MessageAnswerer())
            {
                Field<TextBox>(form, "txtBegin").Text = begin;
                Field<TextBox>(form, "txtEnd").Text = end;

                // ValidateNumbers runs inside the answerer's using block, so any box it shows is
                // closed instead of blocking the test.
                Assert.Equal(accepted, (bool)Call(form, "ValidateNumbers"));
                Assert.Equal(messages, answer.Count);
            }
        }

        [Fact]
        public void ANewBlankOrderFallsBackToTheFirstOrderType()
        {
            using (var form = Designed<MainForm>())
            {
                var types = Field<ComboBox>(form, "cboPOTypes");
                types.Items.Add(new CYBELIO.Trends.Data.BLL.PurchaseOrderTypes { Id = 1, Code = "1", Name = "Regular" });
                types.Items.Add(new CYBELIO.Trends.Data.BLL.PurchaseOrderTypes { Id = 2, Code = "2", Name = "Blanket" });
                types.SelectedIndex = 1;

                // Index 1 is selected beforehand, so the expected index 0 shows that an id of 0,
                // which matches no listed type, selects the first type instead of keeping the
                // current one.
                form.GetType().GetMethod("SetHdrPOType", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { 0 });

                Assert.Equal(0, types.SelectedIndex);
            }
        }

        [Fact]
        public void AnInvoicedLineIsLockedAndALineAddedAfterItIsOpen()
        {
            // Crud and InvoiceId are read and written through a null target, so they are static.
            // Every MainForm in the process shares them, which is why the finally block puts them
            // back to New and 0.
            var state = typeof(MainForm).GetNestedType("DocumentState", BindingFlags.NonPublic);
            var crud = state.GetField("Crud");
            var invoiceId = state.GetProperty("InvoiceId");
            try
            {
                using (var form = Designed<MainForm>())
                {
                    form.GetType().GetProperty("AccessLevel", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, 6);
                    var txtQuantity = Field<TextBox>(form, "txtQuantity");
                    crud.SetValue(null, MainForm.State.Edit);
                    invoiceId.SetValue(null, 5);

                    // With the state at Edit and an invoice id of 5, LockDetail makes quantity
                    // read-only. After the state changes to Add, SetView makes it editable again,
                    // even though the invoice id is still 5.
                    form.GetType().GetMethod("LockDetail", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { true, true, true, true, true, true });
                    Assert.True(txtQuantity.ReadOnly);

                    crud.SetValue(null, MainForm.State.Add);
                    Call(form, "SetView");
                    Assert.False(txtQuantity.ReadOnly);
                }
            }
            finally
            {
                crud.SetValue(null, MainForm.State.New);
                invoiceId.SetValue(null, 0);
            }
        }
    }
}
