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
    /// </summary>
    public class PurchaseOrdersPRTests
    {
        /// <summary>Answers every message box while it runs; Texts holds what each one said.</summary>
        sealed class MessageAnswerer : IDisposable
        {
            readonly Timer timer = new Timer { Interval = 200 };
            public readonly List<string> Texts = new List<string>();

            public MessageAnswerer()
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Texts.Add((string)text?.GetValue(box) ?? box.Text);
                        box.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose() => timer.Dispose();
        }

        [Fact]
        public void UnknownStartupFormIsRefusedAndMainFormOpensAndClosingItRaisesModuleClosing()
        {
            // The setting points the connection at a closed port of this machine.
            string saved = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                {
                    var businessLogic = new BusinessLogic(Log.Logger, dataAccess);
                    var refused = new TrendsPurchaseOrdersPRModule(businessLogic);
                    var error = Assert.Throws<ArgumentException>(() =>
                        refused.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    Assert.Equal("startUpForm", error.ParamName);

                    var module = new TrendsPurchaseOrdersPRModule(businessLogic);
                    string closed = null;
                    module.ModuleClosing += (s, name) => closed = name;
                    int hwnd;
                    using (var answer = new MessageAnswerer())
                    {
                        hwnd = module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainForm"));
                        Assert.Contains(answer.Texts, t => t.StartsWith("An issue occurred loading payroll purchase orders"));
                    }
                    var form = (Form)Control.FromHandle((IntPtr)hwnd);
                    Assert.IsType<MainForm>(form);
                    Assert.True(form.Visible);
                    Assert.Null(closed);
                    form.Close();
                    Assert.Equal("TrendsPurchaseOrdersPRModule", closed);
                }
            }
            finally
            {
                Interaction.SaveSetting("Trends", "Settings", "ServerName", saved);
            }
        }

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
                form.Show();
                form.Controls.Find("txtPOFrom", true).Single().Text = from;
                form.Controls.Find("txtPOTo", true).Single().Text = to;
                var print = (Button)form.Controls.Find("btnPrint", true).Single();

                print.PerformClick();

                Assert.Single(answer.Texts);
                Assert.StartsWith(message, answer.Texts[0]);
                Assert.True(print.Enabled);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "PrintForm");
            }
        }
    }
}
