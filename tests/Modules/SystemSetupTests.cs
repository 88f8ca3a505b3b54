/*
 * Checks how the system setup module handles its startup form, then the rules of MainSetupForm,
 * which run on a form made by its parameterless constructor so no server is read. The form type is
 * found by name in the module's assembly, and Call and Get reach its non-public methods and fields
 * by name. Answering wraps an action in a timer that closes each message box and collects its
 * text. Rule tests set controls the way a user would, then call the form's getters and handlers
 * directly and compare the codes or texts they return. Tests that change a stored setting or
 * GlobalVars.School_ID read it first and put it back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.TrendsGlobals;
using Microsoft.VisualBasic;
using Serilog;
using TrendsSystemSetup;
using Xunit;

namespace Tests.Modules
{
    /// <summary>
    /// The system setup module (013). MainSetupForm reads the system settings in its constructor
    /// and has no catch there, so with no server the module logs the error and hands it to the
    /// host. Its rules are tried on the form made by its designer constructor, whose controls the
    /// rules read; they need no server.
    /// </summary>
    public class SystemSetupTests
    {
        /// <summary>
        /// The type is looked up by its full name in the module's assembly, and CreateInstance runs
        /// its parameterless constructor. A wrong name gives null and the call throws.
        /// </summary>
        static Form NewMainSetupForm() =>
            (Form)Activator.CreateInstance(typeof(TrendsSystemSetupModule).Assembly.GetType("TrendsSystemSetup.Forms.MainSetupForm"));

        /// <summary>
        /// Invokes a non-public instance method; anything the method throws reaches the caller
        /// wrapped in TargetInvocationException.
        /// </summary>
        static object Call(Form form, string method, params object[] args) =>
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

        /// <summary>
        /// Searches both public and non-public fields, so designer fields of either access can be
        /// read.
        /// </summary>
        static T Get<T>(Form form, string field) =>
            (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);

        /// <summary>Answers every message box while the action runs and returns their texts.</summary>
        static List<string> Answering(Action action)
        {
            var texts = new List<string>();
            // A WinForms timer ticks through the message loop, which a modal box keeps running, so
            // boxes raised inside action are closed while it waits on them.
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                // ToList copies the matches before any is closed, since closing a box changes
                // Application.OpenForms.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // Mono's message box keeps its text in a field of its own.
                    texts.Add(box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box) as string ?? box.Text);
                    box.Close();
                }
            };
            answer.Start();
            // The timer is disposed even when action throws. The exception then still propagates,
            // and texts is not returned.
            try { action(); }
            finally { answer.Dispose(); }
            return texts;
        }

        [Fact]
        public void UnknownStartupFormIsRefusedAndMainSetupFormWithNoServerHandsTheErrorToTheHost()
        {
            // The setting points the connection at a closed port of this machine.
            string savedServer = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            // The earlier value is put back in the finally block.
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                {
                    var businessLogic = new BusinessLogic(Log.Logger, dataAccess);
                    var refused = new TrendsSystemSetupModule(businessLogic);
                    var error = Assert.Throws<ArgumentException>(() =>
                        refused.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "NoSuchForm")));
                    // In this module the parameter is named startupForm, with a lower-case u,
                    // unlike startUpForm in the purchase-order module.
                    Assert.Equal("startupForm", error.ParamName);

                    var module = new TrendsSystemSetupModule(businessLogic);
                    string closed = null;
                    module.ModuleClosing += (s, name) => closed = name;
                    // The SqlException must reach the test unwrapped, not as
                    // TargetInvocationException; Answering collects any box shown meanwhile, and
                    // none is expected.
                    var messages = Answering(() =>
                        Assert.Throws<SqlException>(() => module.LoadModule(new ModuleLoadOptions(ModuleLoadStyle.Form, "MainSetupForm"))));
                    Assert.Empty(messages);
                    // The failed load leaves no MainSetupForm open and raises no ModuleClosing.
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "MainSetupForm");
                    Assert.Null(closed);
                }
            }
            finally
            {
                Interaction.SaveSetting("Trends", "Settings", "ServerName", savedServer);
            }
        }

        [Fact]
        public void SavedCodesForEmailBudgetAndDistrictFollowTheBoxes()
        {
            // The boxes are ticked through CheckState, as a click ticks them: under Mono, setting
            // Checked raises CheckedChanged but not CheckStateChanged.
            string savedSchool = GlobalVars.School_ID;
            // The using wraps the try, so the finally block restores School_ID before the form is
            // disposed.
            using (var form = NewMainSetupForm())
            try
            {
                var po = Get<CheckBox>(form, "chkEmailPOTab3");
                var convert = Get<CheckBox>(form, "chkEmailReqConvertTab3");
                var review = Get<CheckBox>(form, "chkEmailReqReviewtab3");
                // Codes seen: PO alone gives 1, PO and convert give 2, all three give 8, and PO
                // and review give 4. Each combination has its own code, so these are not a sum of
                // bits.
                po.CheckState = CheckState.Checked;
                Assert.Equal("1", Call(form, "getEmailStatus"));
                convert.CheckState = CheckState.Checked;
                Assert.Equal("2", Call(form, "getEmailStatus"));
                review.CheckState = CheckState.Checked;
                Assert.Equal("8", Call(form, "getEmailStatus"));
                convert.CheckState = CheckState.Unchecked;
                Assert.Equal("4", Call(form, "getEmailStatus"));
                // Without PO e-mail the other two options are cleared and nothing is e-mailed.
                po.CheckState = CheckState.Unchecked;
                // Review was the only other box still ticked, so it is the one checked here.
                Assert.False(review.Checked);
                Assert.Equal("0", Call(form, "getEmailStatus"));

                var hideReq = Get<CheckBox>(form, "chkHideBudgReqTab1");
                var hideReview = Get<CheckBox>(form, "chkHideBudgReviewTab1");
                // Unlike the e-mail codes these add as bits: request hidden is 1, review hidden is
                // 2, both give 3, and neither gives 0.
                Assert.Equal("0", Call(form, "getBudgetStatus"));
                hideReq.CheckState = CheckState.Checked;
                Assert.Equal("1", Call(form, "getBudgetStatus"));
                hideReview.CheckState = CheckState.Checked;
                Assert.Equal("3", Call(form, "getBudgetStatus"));
                hideReq.CheckState = CheckState.Unchecked;
                Assert.Equal("2", Call(form, "getBudgetStatus"));

                Get<RadioButton>(form, "rdoDistIndependent").Checked = true;
                Assert.Equal("I", Call(form, "getDistrictLetter"));
                Get<RadioButton>(form, "rdoDistCareerTech").Checked = true;
                Assert.Equal("V", Call(form, "getDistrictLetter"));
                // A charter district's letter comes from the school's id.
                Get<RadioButton>(form, "rdoDistCharter").Checked = true;
                // The letter is read after each id is set: 11 gives Z, 793 gives A, and 585 gives
                // E.
                GlobalVars.School_ID = "11";
                Assert.Equal("Z", Call(form, "getDistrictLetter"));
                GlobalVars.School_ID = "793";
                Assert.Equal("A", Call(form, "getDistrictLetter"));
                GlobalVars.School_ID = "585";
                Assert.Equal("E", Call(form, "getDistrictLetter"));
            }
            finally
            {
                // Puts back the shared global so later tests see the value they started with.
                GlobalVars.School_ID = savedSchool;
            }
        }

        [Fact]
        public void AmountBoxesTakeDigitsAndOnePointAndTheQuoteThresholdIsShownAsDollars()
        {
            using (var form = NewMainSetupForm())
            {
                // The local function calls Decimal_KeyPress with this box as sender and reports
                // whether it set Handled, which is what blocks a key.
                var box = Get<TextBox>(form, "txtQuotesThresholdTab1");
                bool Refused(char key)
                {
                    var e = new KeyPressEventArgs(key);
                    Call(form, "Decimal_KeyPress", box, e);
                    return e.Handled;
                }
                // With 12 in the box a digit, a first point and backspace pass, while a letter and
                // a minus sign are blocked. With 12.5 a second point is blocked.
                box.Text = "12";
                Assert.False(Refused('5'));
                Assert.False(Refused('.'));
                Assert.False(Refused('\b'));
                Assert.True(Refused('a'));
                Assert.True(Refused('-'));
                box.Text = "12.5";
                Assert.True(Refused('.'));

                box.Text = "1234.5";
                // Leaving the box formats it as currency with group separators and two decimals,
                // so 1234.5 becomes $1,234.50. The expected text assumes a culture that writes $
                // and commas.
                Call(form, "txtQuotesThresholdTab1_Leave", box, EventArgs.Empty);
                Assert.Equal("$1,234.50", box.Text);
                // Above 9,999,999.99, and what is no amount, the box goes back to 0.00.
                box.Text = "10000000";
                Call(form, "txtQuotesThresholdTab1_Leave", box, EventArgs.Empty);
                // 10000000 is one cent past the limit.
                Assert.Equal("0.00", box.Text);
                box.Text = "abc";
                Call(form, "txtQuotesThresholdTab1_Leave", box, EventArgs.Empty);
                Assert.Equal("0.00", box.Text);
            }
        }

        [Fact]
        public void SaveRefusesAnIncompleteEinBeforeWritingAnything()
        {
            using (var form = NewMainSetupForm())
            {
                var save = Get<Button>(form, "btnSaveChanges");
                // The text is set before the click and checked after it, because a refusal must
                // leave it as Save Changes.
                save.Text = "Save Changes";
                // Five digits leave the masked EIN incomplete.
                Get<MaskedTextBox>(form, "txtEINTab2").Text = "12345";
                var messages = Answering(() => Call(form, "btnSaveChanges_Click", save, EventArgs.Empty));
                // Exactly one box: the refusal, with no later box from a save.
                Assert.Single(messages);
                Assert.Contains("Incomplete EINs/StateID/EmplID/Phone numbers identified", messages[0]);
                Assert.Equal("Save Changes", save.Text);
            }
        }

        [Fact]
        public void SaveRefusesABlankQuoteThresholdBeforeWritingAnything()
        {
            // The e-mail check before it needs a business logic; the server is a closed port.
            string saved = Interaction.GetSetting("Trends", "Settings", "ServerName", "");
            Interaction.SaveSetting("Trends", "Settings", "ServerName", "127.0.0.1,1");
            try
            {
                using (var dataAccess = new DataAccess(new LoggerConfiguration().CreateLogger()))
                using (var form = NewMainSetupForm())
                {
                    // The BusinessLogic property's backing field is set by name, so the e-mail
                    // check that runs first has one to call.
                    form.GetType().GetField("<BusinessLogic>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic)
                        .SetValue(form, new BusinessLogic(Log.Logger, dataAccess));
                    var save = Get<Button>(form, "btnSaveChanges");
                    save.Text = "Save Changes";
                    // An empty threshold is not an amount, so the save stops with the format
                    // message.
                    Get<TextBox>(form, "txtQuotesThresholdTab1").Text = "";
                    var messages = Answering(() => Call(form, "btnSaveChanges_Click", save, EventArgs.Empty));
                    Assert.Single(messages);
                    Assert.Contains("Quote threshold is in an incorrect format", messages[0]);
                    Assert.Equal("Save Changes", save.Text);
                }
            }
            finally
            {
                Interaction.SaveSetting("Trends", "Settings", "ServerName", saved);
            }
        }

        /// <summary>
        /// Each row names a public method that takes four coordinate strings.
        /// </summary>
        [Theory]
        [InlineData("CheckLogoPO")]
        [InlineData("CheckLogoFin")]
        public void LogoCoordinatesAreValidOnlyWhenAllFourAreNumbers(string check)
        {
            using (var form = NewMainSetupForm())
            {
                // GetMethod with no flags finds only public instance methods; the four strings
                // become its four arguments.
                bool Valid(params string[] coords) => (bool)form.GetType().GetMethod(check).Invoke(form, coords);
                // All four numbers pass. One blank or non-number makes the whole set fail, even
                // when the other three are numbers.
                Assert.True(Valid("10", "200", "30", "400"));
                Assert.False(Valid("10", "x", "", "y"));
                Assert.False(Valid("10", "200", "30", ""));
            }
        }

        [Fact]
        public void MicrEncodingStaysOffWithoutItsLicence()
        {
            // The licence setting is removed for the run and written back afterwards, in both
            // places only when it had a value.
            string savedLicence = Interaction.GetSetting("Trends", "Settings", "MICRLic", "");
            if (savedLicence != "") Interaction.DeleteSetting("Trends", "Settings", "MICRLic");
            try
            {
                using (var form = NewMainSetupForm())
                {
                    var micr = Get<CheckBox>(form, "chkUseMicrTab1");
                    // Ticked through CheckState, as a click would tick it; the box must end
                    // unticked.
                    var messages = Answering(() => micr.CheckState = CheckState.Checked);
                    Assert.False(micr.Checked);
                    // At least one box must appear, and each one shown must be the licence
                    // refusal; more than one is allowed.
                    Assert.NotEmpty(messages);
                    Assert.All(messages, m => Assert.Contains("Not Currently Licensed To Use MICR Encoding", m));
                }
            }
            finally
            {
                if (savedLicence != "") Interaction.SaveSetting("Trends", "Settings", "MICRLic", savedLicence);
            }
        }
    }
}
