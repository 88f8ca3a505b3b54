using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using Microsoft.VisualBasic;
using Serilog;
using TrendsBudget;
using TrendsBudget.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests.Modules
{
    /// <summary>
    /// The budget module (003): a startup form name it does not know is refused before any form
    /// is made; MainForm opens, its Load leaves the failed settings query unhandled (the start
    /// reports it) when the server can't be reached, and closing it tells the host. Then the
    /// forecast models of the forecasting window.
    /// </summary>
    public class BudgetingTests
    {
        [Fact]
        public void UnknownStartupFormIsRefusedAndMainFormOpensAndClosingItRaisesModuleClosing()
        {
            // The setting points the connection at a closed port of this machine.
            string saved = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            // As the start does, what the form leaves unhandled is caught here; a message box is answered.
            var unhandled = new List<Exception>();
            ThreadExceptionEventHandler onError = (s, e) => unhandled.Add(e.Exception);
            Application.ThreadException += onError;
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    box.Close();
            };
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                {
                    var businessLogic = new BusinessLogic(Log.Logger, dataAccess);
                    var refused = new TrendsBudgetModule(businessLogic);
                    var error = Assert.Throws<ArgumentException>(() =>
                        refused.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    Assert.Equal("startUpForm", error.ParamName);

                    var module = new TrendsBudgetModule(businessLogic);
                    string closed = null;
                    module.ModuleClosing += (s, name) => closed = name;
                    answer.Start();
                    int hwnd = module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainForm"));
                    answer.Stop();
                    var form = (Form)Control.FromHandle((IntPtr)hwnd);
                    Assert.True(form.Visible);
                    Assert.Equal("MainForm", form.GetType().Name);
                    Assert.IsType<System.Data.SqlClient.SqlException>(Assert.Single(unhandled));
                    Assert.Null(closed);
                    form.Close();
                    Assert.Equal("TrendsBudgetModule", closed);
                }
            }
            finally
            {
                Application.ThreadException -= onError;
                answer.Dispose();
                Interaction.SaveSetting("Trends", "Settings", "ServerName", saved);
            }
        }

        [Fact]
        public void BelowTheEditLevelEnterInTheSearchBoxOpensNoEditAndBrowseModeKeepsAddLevelsAndAuditOff()
        {
            using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
            using (var form = (Form)Activator.CreateInstance(typeof(TrendsBudgetModule).Assembly.GetType("TrendsBudget.forms.MainForm"),
                new BusinessLogic(Log.Logger, dataAccess)))
            {
                T Get<T>(string name) => (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
                void Call(string name, params object[] args) =>
                    form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
                Button edit = Get<Button>("btnEdit"), addCode = Get<Button>("btnAddCode"), audit = Get<Button>("btnAudit");

                // Below level 6, BudgetAccess leaves Edit and Add Levels off (and Audit hidden).
                edit.Enabled = false;
                addCode.Enabled = false;
                Call("txtSearch_KeyDown", Get<TextBox>("txtSearch"), new KeyEventArgs(Keys.Return));
                Assert.Equal("&Edit", edit.Text);
                Call("editMode", false);
                Call("editMode", true);
                Assert.False(addCode.Enabled);
                Assert.False(audit.Enabled);

                // At level 6 or above, browse mode turns both on again.
                edit.Enabled = true;
                Call("editMode", false);
                Assert.False(addCode.Enabled);
                Call("editMode", true);
                Assert.True(addCode.Enabled);
                Assert.True(audit.Enabled);
            }
        }

        static frmBudgetForecasting.ExpendData Real(float year, float expense) =>
            new frmBudgetForecasting.ExpendData { Year = year, Expense = expense, Status = "Real" };

        [Fact]
        public void YearForecastsGrowTheLatestRealExpenseAtTheCappedRate()
        {
            // Growth 10% then 20%; a projected row is not history.
            var history = new List<frmBudgetForecasting.ExpendData>
            {
                Real(2020, 100), Real(2021, 110), Real(2022, 132),
                new frmBudgetForecasting.ExpendData { Year = 2023, Expense = 999, Status = "Projected" },
            };

            // Linear: weighted growth (0.1 + 0.2 * 2) / 3 = 16.7%, capped at 15% times the percentage.
            Assert.Equal(174.57m, new frmBudgetForecasting.BudgetForecastYearLinear(history, 100).Forecast(2024), 2);
            Assert.Equal(141.90m, new frmBudgetForecasting.BudgetForecastYearLinear(history, 50).Forecast(2023), 2);
            // A year not after the latest real one gives its expense as it is.
            Assert.Equal(132m, new frmBudgetForecasting.BudgetForecastYearLinear(history, 100).Forecast(2022), 2);
            // With no real expense there is nothing to grow.
            Assert.Equal(0m, new frmBudgetForecasting.BudgetForecastYearLinear(history.Skip(3).ToList(), 100).Forecast(2024));

            // Exponential: average growth 15% (capped at 15%) scaled by 75% = 11.25% a year.
            Assert.Equal(146.85m, new frmBudgetForecasting.BudgetForecastYearExponential(history, 75).Forecast(2023), 2);

            // Smoothing moves alpha of the way from the last value to the new one.
            var smoothing = new frmBudgetForecasting.ExponentialSmoothing(0.3m) { previousValue = 1000 };
            Assert.Equal(1060m, smoothing.Forecast(1200));
            Assert.Equal(200m, smoothing.GetError());
        }

        [Fact]
        public void SeasonalAndMonthlyForecastsKeepAFlatHistoryFlat()
        {
            // Seasonal, growth control 75: the trend level of 100 is kept (within the 1% noise),
            // not doubled by the seasonal level nor cut to 75%.
            var yearly = new List<frmBudgetForecasting.ExpendData> { Real(2020, 100), Real(2021, 100), Real(2022, 100) };
            Assert.InRange(new frmBudgetForecasting.BudgetForecastYearSeasonal(yearly, 1, 75).Forecast(2023), 98m, 102m);
            // A credit-only account has no positive rows and forecasts 0.
            Assert.Equal(0m, new frmBudgetForecasting.BudgetForecastYearSeasonal(new List<frmBudgetForecasting.ExpendData> { Real(2022, -50) }, 1, 75).Forecast(2023));

            // Monthly: twelve months of 50 forecast 50, not the year's total.
            var monthly = Enumerable.Range(1, 12)
                .Select(m => new frmBudgetForecasting.ExpendData { Year = 2022, Month = m, Expense = 50, Status = "Real" }).ToList();
            Assert.Equal(50m, new frmBudgetForecasting.BudgetForecastMonth(monthly).Forecast(2023, 1));
        }
    }
}
