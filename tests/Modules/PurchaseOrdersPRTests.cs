/*
 * Runs the payroll purchase-order module and its forms under xUnit, checking their refusals and
 * error paths rather than any data a server returns. MessageAnswerer closes each message box as it
 * appears and keeps its text, so code that shows a box can run to its end and the test can compare
 * what was said. The change-order tests build the form without showing it and reach its private
 * grid, handlers and methods through reflection, running one step at a time. Tests that change a
 * stored setting read it first and write it back in a finally block, even when an assert fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models.LookupModels;
using Microsoft.VisualBasic;
using Serilog;
using TrendsPurchaseOrdersPR;
using TrendsPurchaseOrdersPR.Forms;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The payroll purchase orders module (021): a startup form name it does not know is refused;
    /// MainForm opens, its account control and its Load each report the unreachable server in a
    /// message, and closing it tells the host. The multiple-PO print refuses a range that is not
    /// payroll purchase orders (70000 and up, from not above to) before anything is printed.
    /// The change orders it opens (038's FrmPayrollChangeOrder) put back a line whose new amount
    /// is not a number, auto-fill moves a line's whole original amount to the new account, and
    /// saving posts a staged line that a filter hides.
    /// </summary>
    public class PurchaseOrdersPRTests
    {
        /// <summary>Answers every message box while it runs; Texts holds what each one said.</summary>
        sealed class MessageAnswerer : IDisposable
        {
            /// <summary>
            /// A WinForms timer ticks through the message loop, and a modal box keeps that loop
            /// running, so the tick fires while the code that showed the box is still waiting on
            /// it.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 200 };
            /// <summary>
            /// Filled in the order the boxes are found, and read by a test only after the call that
            /// raised them has returned.
            /// </summary>
            public readonly List<string> Texts = new List<string>();

            public MessageAnswerer()
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the matches first because closing a box removes it from
                    // Application.OpenForms during the loop. Any form whose type name contains
                    // MessageBox is treated as a box.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        // The text is read from a private msgbox_text field when the box type has
                        // one; if the field is missing or holds null, the box's own Text is kept
                        // instead.
                        var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Texts.Add((string)text?.GetValue(box) ?? box.Text);
                        // Closing the box lets the blocked call carry on.
                        box.Close();
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Stops the timer, so boxes shown after disposal stay open.
            /// </summary>
            public void Dispose() => timer.Dispose();
        }

        [Fact]
        public void UnknownStartupFormIsRefusedAndMainFormOpensAndClosingItRaisesModuleClosing()
        {
            // The setting points the connection at a closed port of this machine.
            string saved = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            // The previous value was read first so the finally block can put it back.
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                {
                    var businessLogic = new BusinessLogic(Log.Logger, dataAccess);
                    var refused = new TrendsPurchaseOrdersPRModule(businessLogic);
                    // An unknown form name must throw ArgumentException with ParamName
                    // startUpForm; the module used here is not used again.
                    var error = Assert.Throws<ArgumentException>(() =>
                        refused.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    Assert.Equal("startUpForm", error.ParamName);

                    var module = new TrendsPurchaseOrdersPRModule(businessLogic);
                    string closed = null;
                    // The handler keeps the name the module passes; it stays null until the form
                    // is closed.
                    module.ModuleClosing += (s, name) => closed = name;
                    int hwnd;
                    // The answerer covers only LoadModule, where MainForm's account control and
                    // its Load each report the server failure in a box that would otherwise block.
                    using (var answer = new MessageAnswerer())
                    {
                        // LoadModule returns the window handle as an int, and it is turned back
                        // into a Form below.
                        hwnd = module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainForm"));
                        Assert.Contains(answer.Texts, t => t.StartsWith("An issue occurred loading payroll purchase orders"));
                    }
                    // Control.FromHandle gives the managed control that owns the handle, or null
                    // when there is none.
                    var form = (Form)Control.FromHandle((IntPtr)hwnd);
                    Assert.IsType<MainForm>(form);
                    Assert.True(form.Visible);
                    // ModuleClosing must come from closing, not from opening, so closed is checked
                    // both before and after Close.
                    Assert.Null(closed);
                    form.Close();
                    Assert.Equal("TrendsPurchaseOrdersPRModule", closed);
                }
            }
            finally
            {
                // Runs whether or not an assert failed.
                Interaction.SaveSetting("Trends", "Settings", "ServerName", saved);
            }
        }

        /// <summary>
        /// Rows one to three break the range: 69999 as from, 69999 as to, and from 70010 above to
        /// 70005, each giving the range message. An empty from fails with the general printing
        /// message instead.
        /// </summary>
        [Theory]
        // from, to, the message's start
        [InlineData("69999", "70005", "There is an issue with your choice of purchase order range")]
        [InlineData("70005", "69999", "There is an issue with your choice of purchase order range")]
        [InlineData("70010", "70005", "There is an issue with your choice of purchase order range")]
        [InlineData("", "70005", "An issue occurred printing selected PO(s)")]
        public void MultiplePrintRefusesARangeThatIsNotPayrollPurchaseOrders(string from, string to, string message)
        {
            using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
            using (var form = new FrmMultiPOPrint(new BusinessLogic(Log.Logger, dataAccess), new SystemInfoModel(), 2025, 11))
            using (var answer = new MessageAnswerer())
            {
                // Showing the form lets PerformClick work, since a button only raises Click
                // through it when it can be selected.
                form.Show();
                // searchAllChildren true looks inside nested containers; Single fails the test
                // when the name is missing or found twice.
                form.Controls.Find("txtPOFrom", true).Single().Text = from;
                form.Controls.Find("txtPOTo", true).Single().Text = to;
                var print = (Button)form.Controls.Find("btnPrint", true).Single();

                // The Click handler runs on this thread, and the answerer closes its box while it
                // waits.
                print.PerformClick();

                // Exactly one box, the refusal, with no second box from a print attempt.
                Assert.Single(answer.Texts);
                Assert.StartsWith(message, answer.Texts[0]);
                // After the refusal the button is enabled again and no PrintForm is open.
                Assert.True(print.Enabled);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "PrintForm");
            }
        }

        /// <summary>A change-order form with one line: 1000.00 on its account, the rest as given.</summary>
        static CYBELIO.Trends.Winforms.Forms.FrmPayrollChangeOrder ChangeOrder(DataAccess dataAccess, string newAccount, string current, string newAmount)
        {
            // 70001 lies in the payroll range of 70000 and up. The form is built but never shown.
            var form = new CYBELIO.Trends.Winforms.Forms.FrmPayrollChangeOrder(new BusinessLogic(Log.Logger, dataAccess), new SystemInfoModel(), 70001, 2025, 11, false);
            // The grid is a private field of the form, so it is read by name.
            var grid = ChangeOrderField<global::C1.Win.C1FlexGrid.C1FlexGrid>(form, "flxChangeOrder");
            // The form is not loaded, so its grid is unstyled; the selection highlight is left out.
            grid.RowColChange -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "flxChangeOrder_RowColChange");
            // One bound line, which is grid row 1 because row 0 is the header. StaticCurrentAmount
            // holds the line's whole 1000.00, while CurrentAmount and NewAmount hold how it is
            // split at the start of each test.
            grid.DataSource = new List<CYBELIO.Trends.Data.Models.PayrollPOChangeOrdersModel>
            {
                new CYBELIO.Trends.Data.Models.PayrollPOChangeOrdersModel
                {
                    CurrentAccountFormatted = "5-11-000-1000-100-000-1000-000-000",
                    NewAccountFormatted = newAccount,
                    StaticCurrentAmount = "1000.00",
                    CurrentAmount = current,
                    NewAmount = newAmount
                }
            };
            // Makes row 1, column 8 the current cell, which is where the tests' edits and
            // MakeChange apply.
            grid.Select(1, 8);
            return form;
        }

        /// <summary>
        /// Reads a non-public instance field by name; a misspelt name makes GetField return null,
        /// and the call then throws.
        /// </summary>
        static T ChangeOrderField<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        [Fact]
        public void ChangeOrderNewAmountThatIsNotANumberPutsTheLineBack()
        {
            using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
            using (var form = ChangeOrder(dataAccess, "5-11-000-1000-100-000-2000-000-000", "1000.00", "abc"))
            {
                // The AfterEdit handler is called directly, with a null sender and cell (1, 8), as
                // if that cell had just been edited to abc.
                form.GetType().GetMethod("flxChangeOrder_AfterEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { null, new global::C1.Win.C1FlexGrid.RowColEventArgs(1, 8) });

                var grid = ChangeOrderField<global::C1.Win.C1FlexGrid.C1FlexGrid>(form, "flxChangeOrder");
                // abc cannot be read as an amount, so the line goes back to how it started: 0.00
                // on the new account and the whole 1000.00 on the current one.
                Assert.Equal("0.00", grid[1, "NewAmount"]);
                Assert.Equal("1000.00", grid[1, "CurrentAmount"]);
            }
        }

        [Fact]
        public void ChangeOrderSavePostsAStagedLineThatAFilterHides()
        {
            using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
            using (var form = ChangeOrder(dataAccess, "5-11-000-1000-100-000-2000-000-000", "0.00", "1000.00"))
            {
                var grid = ChangeOrderField<global::C1.Win.C1FlexGrid.C1FlexGrid>(form, "flxChangeOrder");
                // The line gets a description and the unformatted current account as well as its
                // amounts.
                grid[1, "Description"] = "Salary";
                grid[1, "CurrentAccountUnformatted"] = "51100010001000001000000000";
                // A filter leaves the row hidden, and building the list must still take it.
                grid.Rows[1].Visible = false;

                // Only the step that turns changed rows into change-order models is run, not the
                // save that follows it.
                var changeOrders = (List<CYBELIO.Trends.Data.Models.PayrollPOChangeOrdersModel>)form.GetType()
                    .GetMethod("ConvertRowsWithChangesToChangeOrderModelList", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                // Assert.Single returns the one element, so the list must hold this line alone,
                // with 1000.00 as its new amount.
                Assert.Equal("1000.00", Assert.Single(changeOrders).NewAmount);
            }
        }

        [Fact]
        public void ChangeOrderAutoFillToAnotherAccountMovesTheWholeLineIncludingAnEarlierSplit()
        {
            // Read so the finally block can put back whatever the run leaves in this setting.
            string saved = Interaction.GetSetting("Trends", "Settings", "NewPayPurcOrderAutoFillAmt", "0");
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                using (var form = ChangeOrder(dataAccess, "5-11-000-1000-100-000-2000-000-000", "750.00", "250.00"))
                {
                    ChangeOrderField<CheckBox>(form, "chkAutoFill").Checked = true;
                    var account = ChangeOrderField<CYBELIO.Winforms.Controls.AccountCode.AccountControl>(form, "accountControl1");
                    // Writing the control's private p_AccountCode sets the target account without
                    // typing; the digits are 5-11-000-1000-100-000-3000-000-000 with the dashes
                    // removed.
                    account.GetType().GetField("p_AccountCode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(account, "51100010001000003000000000");

                    // MakeChange applies the account in the control to the selected line, and
                    // auto-fill is ticked.
                    form.GetType().GetMethod("MakeChange", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                    var grid = ChangeOrderField<global::C1.Win.C1FlexGrid.C1FlexGrid>(form, "flxChangeOrder");
                    // Trace: the earlier 250.00 split and the 750.00 left make 1000.00, which all
                    // goes to ...-3000-000-000 and replaces the earlier target, leaving 0.00 on
                    // the current account.
                    Assert.Equal("5-11-000-1000-100-000-3000-000-000", grid[1, "NewAccountFormatted"]);
                    Assert.Equal("1000.00", grid[1, "NewAmount"]);
                    Assert.Equal("0.00", grid[1, "CurrentAmount"]);
                }
            }
            finally
            {
                // Runs whether or not an assert failed.
                Interaction.SaveSetting("Trends", "Settings", "NewPayPurcOrderAutoFillAmt", saved);
            }
        }
    }
}
