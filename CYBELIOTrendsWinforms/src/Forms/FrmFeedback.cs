/*
 * Runs a two-page feedback dialog: on the main page the user picks a feedback category, types up
 * to 700 characters and submits, and the contact page shows themed HTML in a super label. On load
 * the tab control is moved so that its tab strip sits above the client area, and the Contact
 * Information and Back buttons switch pages by setting SelectedTab. The constructor builds the
 * contact HTML once. It takes link colors from a hidden link label and picks icon variants from
 * the global dark or light setting, then wires radio-button and focus handlers that keep the text
 * box's prompt and its styling in step with the chosen category. The screenshot button hides the
 * form, copies every screen into one bitmap on a worker thread, saves that as a PNG in the temp
 * folder and opens it with the shell before showing the form again.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms.Classes;
using C1.Win.C1Input;
using Serilog;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace CYBELIO.Trends.Winforms.Forms
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class FrmFeedback : Form
    {
        private IBusinessLogic _businessLogic;

        /// <summary>
        /// InitializeComponent must run first because every control used afterwards is created
        /// there. The radio handlers are attached only after InitializeComponent has set
        /// rdoProblem.Checked, so that initial check triggers no prompt update; FeedbackFrm_Load
        /// sets the first prompt instead.
        /// </summary>
        public FrmFeedback(IBusinessLogic businessLogic)
        {
            InitializeComponent();
            // Reads colors from lnkColorLink and lblFeedbackDesc, so it depends on those designer
            // controls already existing.
            InitializeSuperLabel();
            AttachRadioButtonEvents();
            AttachTextBoxFocusEvents();
            _businessLogic = businessLogic;
        }

        private void InitializeSuperLabel()
        {
            // The hidden lnkColorLink is read here as a color source: its three link colors become
            // the CSS colors for normal, visited and hover links in the contact HTML.
            Color linkColor = lnkColorLink.LinkColor;
            Color linkVisitedColor = lnkColorLink.VisitedLinkColor;
            Color linkActiveColor = lnkColorLink.ActiveLinkColor;
            Color mainBGDarkColor = lblFeedbackDesc.BackColor;

            // ColorTranslator.ToHtml yields either a #RRGGBB string or an HTML color name, and
            // both are valid CSS color values; for example, ARGB (255, 0, 102, 204) becomes
            // #0066CC.
            string hexLinkColor = ColorTranslator.ToHtml(linkColor);
            string hexLinkVisitedColor = ColorTranslator.ToHtml(linkVisitedColor);
            string hexLinkActiveColor = ColorTranslator.ToHtml(linkActiveColor);
            string hexLightBackDarkColor = ColorTranslator.ToHtml(mainBGDarkColor);

            // Applies the application-wide theme name to the controls the designer registered with
            // this controller.
            C1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;

            // The icons are kept as base64 PNG text so that they can be inlined in the HTML as
            // data URIs; this light set is used whenever the global theme is not exactly Dark.
            string addressIconLightBase64 = "iVBORw0KGgoAAAANSUhEUgAAACAAAAAgCAYAAABzenr0AAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAAAOsAAADrASts18IAAAAWdEVYdFNvZnR3YXJlAFBhaW50Lk5FVCA1LjH3g/eTAAAAtGVYSWZJSSoACAAAAAUAGgEFAAEAAABKAAAAGwEFAAEAAABSAAAAKAEDAAEAAAACAAAAMQECAA4AAABaAAAAaYcEAAEAAABoAAAAAAAAAGoXAADoAwAAahcAAOgDAABQYWludC5ORVQgNS4xAAMAAJAHAAQAAAAwMjMwAaADAAEAAAABAAAABaAEAAEAAACSAAAAAAAAAAIAAQACAAQAAABSOTgAAgAHAAQAAAAwMTAwAAAAAFASCMnJQ4avAAACMElEQVRYR7WXy04UURRFuxV88JiJgGjwH5gJTlEjQnBi/Aj+Q4kJIYSBhC+QAVHUORMTjA6NoA5IIMbXSCMJvpq906fI6du77qWociUrtx5nn7pdXbcp6rWARqNhW+3U6/VLGKbgTXgZcp/swG34FD5Gj10eVKCHbeXACYSCIfgQ/mZJwr/wERzO6RVHBCbhd54qKDO3RL84QfEM5CfyjYvI7EzQM44rvAH/8FBJOYnJQhMA/M6Pc9vzZK8LRSawzM2KXTrSBACXVhW3PpQr6CJs4YSNHq7zk83NXF7Ca7DXvA5fwxgdkL2TPIfqE2S+gWd4O73gLHwLw3rvM5hkC6pw5lR48Uxw29UpN2GSH1CFM/vUxSnod3VK9m5BPQO/bPwf7Nt4iJrABxvzuGKjYtTGPN7bGGURqtuXWeYhXIBJrkIV9m7Acdhjckm+gqrWOwaT8Gvh33bVoIzs2fYy0PYM4Hb+wzDf3KuUOfTmROJYTRf8wt2K/Aq71fXVKuAk9jA8aO5Vwn30/GnbcThLm+kp+I6HSsplfdr1jZMVWvE0D5X08GXEesbxxRZY4+Fj+kT0iyMCg/AbTxWUmQHRL04YsNBdnironZxecVSIghWePqKrqgdNokIUnIOfWJKQvx/nVQ+aRIUyAf9J4S+lv6CX5yZUNjOJCnnBLMtyvKcy3iQq5AV8uVxnaeAL2Kky3iQqFAr46vWR5eZnOKRqQ5OokBKMQL4X0BFVo2ylVjsAzajrZ1D0pQsAAAAASUVORK5CYII=";
            string phoneIconLightBase64 = "iVBORw0KGgoAAAANSUhEUgAAACAAAAAgCAYAAABzenr0AAAACXBIWXMAAADsAAAA7AF5KHG9AAAAGXRFWHRTb2Z0d2FyZQB3d3cuaW5rc2NhcGUub3Jnm+48GgAAECtJREFUWAkBIBDf7wD///8A////AP///wD///8AAAAAIwAAAGkAAACuAAAA6QAAAOkAAABw////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AAD///8AAAAAQQAAAJcAAADdAAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAAQf///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AAAAAABwAAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAAs////wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AAEAAADoAAAAFwAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA/gAAACT////fAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAIAAAARAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAgAAAGgAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAEAAADtAAAAEgAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAO0AAAAc////+AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAIAAADyAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAABMAAABWAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAIAAADjAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAABmAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAIAAADZAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAvAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAIAAADXAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAADKAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA2AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAANkAAAAf////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AAAAAAAEAAAA8QAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAAuAAAABH///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AAD///8AAAAArQAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAACMAAAAA////wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AAIAAAAAAAAApAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAC8/////QAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAD///8AAAAABgAAAOwAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAADPAAAAA////wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AAIAAAAA////+gAAAJcAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAwAAAAbwAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAD///8A////AAAAABQAAAD0AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA9QAAAC7///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AAIAAAAAAAAAAP///+wAAACSAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAACgAAAK0BAQETAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAD///8A////AP///wAAAAALAAAA4QAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAADJAAAADP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AAD///8A////AP///wD///8AAAAATwAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAAyQAAABP///8A////AP///wD///8A////AP///wAAAAAfAAAAwAAAAPYAAADEAAAAXwAAAAj///8A////AP///wD///8A////AAD///8A////AP///wD///8A////AAAAAJYAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAANsAAAAv////AP///wD///8A////AAAAABAAAADYAAAA/wAAAP8AAAD/AAAA/wAAAOsAAACJAAAAIf///wD///8A////AAD///8A////AP///wD///8A////AAAAAAgAAADOAAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD2AAAAcwAAAAP///8AAAAAAwAAALYAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/QAAALQAAABB////AAD///8A////AP///wD///8A////AP///wAAAAAbAAAA3wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAANAAAABKAAAAiwAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAAcAD///8A////AP///wD///8A////AP///wD///8AAAAAJwAAAOkAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA5gIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA////2QAAAD0AAADgAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAwD///8A////AP///wD///8A////AP///wD///8A////AP///wAAAAAaAAAAzQAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAArgIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAD////mAAAAOgAAAJIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAuwD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wAAAABNAAAA4AAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAAIwD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8AAAAACgAAAIMAAADzAAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAADd////AAD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wAAAAATAAAAgQAAAOsAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAACX////AAD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AP///wD///8A////AAAAAAYAAABOAAAAqgAAAO8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAA/////AAH///8AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAEBAQMAAAAyAAAAPAAAACgAAAAnAAAAHQAAABAAAAAMAAAA7gAAAIb///+TAAAAAKqa0fi8EvV0AAAAAElFTkSuQmCC";
            string emailIconLightBase64 = "iVBORw0KGgoAAAANSUhEUgAAACAAAAAgCAYAAABzenr0AAAACXBIWXMAAADsAAAA7AF5KHG9AAAAGXRFWHRTb2Z0d2FyZQB3d3cuaW5rc2NhcGUub3Jnm+48GgAAECtJREFUWAkBIBDf7wH///8AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAGAAAAiQAAAOYAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAOUAAACIAAAABgAAAACIAAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAAiAEAAADmAAAAGQAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA6AIAAAAHAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAABQMAAAAaAAAAOAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAmAAAAAAGAAAAngAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAACeAAAABQD///8A////AAAAAF4AAAD0AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA9gAAAGb///8A////AAAAAACiAAAAC////wAAAAAoAAAA0gAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAADXAAAALf///wAAAAAJAAAAmQAAAAD/AAAA1wAAAC3///8AAAAACQAAAJEAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAKIAAAAL////AAAAACgAAADSAAAA/wAAAAD/AAAA/wAAAPYAAABv////AP///wAAAABeAAAA9AAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD2AAAAZv///wD///8AAAAAXgAAAPQAAAD/AAAA/wAAAAD/AAAA/wAAAP8AAAD/AAAAogAAAAv///8AAAAAKAAAANIAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAANcAAAAt////AAAAAAkAAACZAAAA/wAAAP8AAAD/AAAA/wAAAAD/AAAA/wAAAP8AAAD/AAAA/wAAANcAAAAt////AAAAAAkAAACZAAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAAogAAAAv///8AAAAAKAAAANIAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD2AAAAb////wD///8AAAAAXgAAAPQAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAPYAAABv////AP///wAAAABeAAAA9AAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAKIAAAAL////AAAAACgAAADSAAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA1wAAAC3///8AAAAACQAAAJkAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAADXAAAALf///wAAAAAJAAAAmQAAAP8AAAD/AAAA/wAAAP8AAACiAAAAC////wAAAAAoAAAA0gAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA9QAAAGD///8A////AAAAAF4AAADlAAAA5QAAAF7///8A////AAAAAGAAAAD1AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAACiAAAAC////wD///8A////AP///wAAAAAJAAAAmQAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA2QAAAFgAAAAUAAAAFAAAAFkAAADaAAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wEAAAD/AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAIAAADzAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA8QIAAAC8AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAvAAAAAAnAAAA7QAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAADtAAAAJQD///8AAAAAHAAAAKoAAADxAAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA/wAAAP8AAAD/AAAA8QAAAKwAAAAl////AAH///8AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAIAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAPaQOKQbvruCAAAAAElFTkSuQmCC";
            // Dark-theme counterparts of the three icons above, chosen by the check below.
            string addressIconDarkBase64 = "iVBORw0KGgoAAAANSUhEUgAAACAAAAAgCAYAAABzenr0AAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAAAOsAAADrASts18IAAAAWdEVYdFNvZnR3YXJlAFBhaW50Lk5FVCA1LjH3g/eTAAAAtGVYSWZJSSoACAAAAAUAGgEFAAEAAABKAAAAGwEFAAEAAABSAAAAKAEDAAEAAAACAAAAMQECAA4AAABaAAAAaYcEAAEAAABoAAAAAAAAAGoXAADoAwAAahcAAOgDAABQYWludC5ORVQgNS4xAAMAAJAHAAQAAAAwMjMwAaADAAEAAAABAAAABaAEAAEAAACSAAAAAAAAAAIAAQACAAQAAABSOTgAAgAHAAQAAAAwMTAwAAAAAFASCMnJQ4avAAACLElEQVRYR72XzU4UQRRGZ2QUJLJT+YsBn4EdylYgKgQ2xIeYd5CFRoiJYckr6IKgyJ4NCQaWxh+IQiAEDSsnkoAj47ldN01mpqqb6q7xJCc13X3ruz3V3UNTLHhQq9XuMEziQxxE2Rb2cRdXcLlYLB7IzmDQuB8X8Q+m8Rdf44BOzwdBE/gLfZE5jzUmGwSUUb5RVmRuWeP8YOI4ViUlJ3ISExp7OZgg1zzLsruQrD6Nr+OKjo3MYpf5GATJemo+1tP0GHKm8mh9x7ZoRziqeLfxEbWtgDznac0/4CjKNxPHcAuTKKFkJ8MKrMpFS+Ajdmh5DPuu4ycpSOC9lruh6IupdeL8FhybNiVOPmupG4oqptbJLS1tgmPdpsRJRUtjbPfAmY6t4FTHGNsJ7OjoYlhHG/d0dLGtY4ztBDZ1dPGcpbTehAzPzJaTtOwoaEQuVgob+ABvqKO4iWnc1zYxth8iWZVvGObP6QV7KD9ENbNpaLoEFJwzLJitoLxqbC5Y34hYhU4GecNxPnKeHOMgJ/DbbF5guwllFU4YXpqtIMzZmifCKlzDr5iXHWzXWD+YOBVF5MPvZaQRAt6ZnEy81ZjsENKLx1GcHzKnR2PyQdCTKNKPGZ0eBgLfmNxLsaTTwkHoTTyK4pP5ibd1WlgIln9SzqWLAzn2SMtbAw3mo1Z2XmhZ66BJCdeidvWs41Utay00klevQ+mq/MB+Pfx/oOEQynuBOKS7PSkU/gERae1mLpyD5QAAAABJRU5ErkJggg==";
            string phoneIconDarkBase64 = "iVBORw0KGgoAAAANSUhEUgAAACAAAAAgCAYAAABzenr0AAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAAAOsAAADrASts18IAAAAWdEVYdFNvZnR3YXJlAFBhaW50Lk5FVCA1LjH3g/eTAAAAtGVYSWZJSSoACAAAAAUAGgEFAAEAAABKAAAAGwEFAAEAAABSAAAAKAEDAAEAAAACAAAAMQECAA4AAABaAAAAaYcEAAEAAABoAAAAAAAAAGoXAADoAwAAahcAAOgDAABQYWludC5ORVQgNS4xAAMAAJAHAAQAAAAwMjMwAaADAAEAAAABAAAABaAEAAEAAACSAAAAAAAAAAIAAQACAAQAAABSOTgAAgAHAAQAAAAwMTAwAAAAAFASCMnJQ4avAAACD0lEQVRYR7WWPUtcQRRA36qIqIVhxUZExEIrAylS+EGwFdQubTrRbtFfEAJCSKoE9A9YBWKjSCAWIWihhdoZI6IhYCJqJH6kk825M9cU6773Zjf3HTjM+PbOvTPr7LyJSikWi904hYt4ohb042ygwDDO4wHGMazhtpC44POnsqRDbCHxT58/lVvs0mFm1OAD301FYid91xBWde7WF8YZNuhQE2RVl74bRB6f+q4NMoHvvhvMhLYmyAT2fDeYh9qaIBPY9d1gNrW1gU312G2vMPawU4faQMI6/C3ZU/iAoT/ZyiDxe1cintdYq+GmyB4QFrSNYzWXy91q3x5WV49yyMSxjZl8A/+gwAtXKp5pDc0GCrTitStVnhvs0/BsoMCsKxXPPspxnA0kb8JvUimBDWzWIfaQfNyVSUYmEftN8FknfsI/uIbPMPwtSvAcpiH/jnvvBZ614BcJKOEUX2L6pYagBtzCNGSFM+h+otLiCiYhN6tlTL5jEtCOhxjCDo7gK/dXOIWc1isLAT00n7HNPbDnx91RXBaOX7krDOGRe2BPbeIEBCbxlWYAt9wDW9ZTJyAwiWOafnzjHtjxUdtw2BejeCQ7yIBuTVsZDGxEeXldSZYqOdB01UOSPD5HOWQqZV7T/D8kk/vEGL7DCwzhiYxNPAeqgcRyKj7CQexFOUs6sAXlJfYLZ9nYb6Moiv4CV/57LVQFfz8AAAAASUVORK5CYII=";
            string emailIconDarkBase64 = "iVBORw0KGgoAAAANSUhEUgAAACAAAAAgCAYAAABzenr0AAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAJcEhZcwAAAOsAAADrASts18IAAAAWdEVYdFNvZnR3YXJlAFBhaW50Lk5FVCA1LjH3g/eTAAAAtGVYSWZJSSoACAAAAAUAGgEFAAEAAABKAAAAGwEFAAEAAABSAAAAKAEDAAEAAAACAAAAMQECAA4AAABaAAAAaYcEAAEAAABoAAAAAAAAAGoXAADoAwAAahcAAOgDAABQYWludC5ORVQgNS4xAAMAAJAHAAQAAAAwMjMwAaADAAEAAAABAAAABaAEAAEAAACSAAAAAAAAAAIAAQACAAQAAABSOTgAAgAHAAQAAAAwMTAwAAAAAFASCMnJQ4avAAABRklEQVRYR+2Wu0oDQRhGVyERsRMbwVa0sfdRtAmpbC19BVNa2ghqJz5Cah/ARrQ3WAnBS7ueby6y0agzy+5M4R444c/s5f9mdsKm6Ogoy7KPI5xgKh7xGPsLKshxZOMkZ6QAE4p1+z05T4t8LNk6Cz0FuLR1Fs79JjzD1KhnzwUxv4YBvupIy7zjgWtrGl/giqu38Rbb4g53XK9lPFUhvh440WDDzJ2oDyC0NIc6QVA39Uhmlpx65r7VAJ4mH8m3JddglXkBxJ8XBhA0kZ8CiLqPJOq63wJ4Yh5J9MqFBBAhN661d0IDiDccqoGg1tLqtSoHbljjQ9S5QcQE8HzOtApjtTZrnQDiHvdwzbmPDxiN/g+UbhJZ0Os4KwrwYsssTBVgbOssjLUHtihucNUMpeMZd01FiA28wim2jXpc46Zp3vHPKYoPEWLVBOSl7GkAAAAASUVORK5CYII=";

            // Despite the href names, these hold base64 image data that goes into img src
            // attributes, not into link targets.
            string hrefAddress;
            string hrefPhone;
            string hrefEmail;

            // Exact, case-sensitive comparison: only the string Dark selects the dark icons, and
            // any other value, including null or lowercase dark, falls through to the light set.
            if (TrendsGlobals.GlobalVars.ThemeDarkLight == "Dark")
            {
                hrefAddress = addressIconDarkBase64;
                hrefPhone = phoneIconDarkBase64;
                hrefEmail = emailIconDarkBase64;
            }
            else
            {
                hrefAddress = addressIconLightBase64;
                hrefPhone = phoneIconLightBase64;
                hrefEmail = emailIconLightBase64;
            }

            // In this interpolated verbatim string, doubled braces emit literal CSS braces and
            // doubled quotes emit one quote character, while single-brace holes insert the link
            // color strings and the chosen icon data. The phone and email entries are anchors, so
            // they take the a, a:hover and a:visited colors; the address line is plain text.
            string superlblHtmlContent = $@"
                <!DOCTYPE html>
                <html>
                <head>
                    <meta charset='UTF-8'>
                    <title>Contact Us</title>
                    <style>
                        body {{
                            font - family: ""Segoe UI"", Arial, sans-serif;
                            margin: 20px;
                        }}
                        p {{
                            font - size: 16px;
                        }} 
                        a {{
                            color: {hexLinkColor};
                            text-decoration: none;
                        }}
                        a:hover {{
                            color: {hexLinkActiveColor};
                            text-decoration: underline;
                        }}
                        a:visited {{
                            color: {hexLinkVisitedColor};
                        }}
                        .contact-item {{
                            display: flex;
                            align-items: center;
                            margin-top: 15px;
                        }}
                        img {{
                            width: 32px;
                            height: 32px;
                            margin-right: 10px;
                            margin-top: 10px;
                            vertical-align: middle;
                            horizontal-align: middle;
                        }}
                        .contact-link {{
                            margin - left: 34px;
                        }}
                    </style>
                </head>
                <body>
                    <div class='wrap'>
                        <div class='contact-item'>
                            <p><img style='width: 32px;' src='data:image/png;base64,{hrefAddress}' alt='Address Icon' />
                            <b>Address:</b> 100 Example Street, Springfield ST 00000</p>
                        </div>

                        <div class='contact-item'>
                            <p><img src='data:image/png;base64,{hrefPhone}' alt='Phone Icon' />
                            <b>Phone:</b> <a href='tel:800-555-0100'>(800) 555-0100</a></p>
                        </div>

                        <div class='contact-item'>
                            <p><img src='data:image/png;base64,{hrefEmail}' alt='Email Icon' />
                            <b>Email:</b> <a href='mailto:support@vendor.example'>support@vendor.example</a></p>
                        </div>
                    </div>
                </body>
                </html>
            ";

            // Replaces the designer's Sample Text with the built HTML.
            superlblContact.Text = superlblHtmlContent;
            // Overrides the true value set in InitializeComponent, after the HTML text has been
            // assigned.
            superlblContact.UseMnemonic = false;
        }

        /// <summary>
        /// Fixes the window size, hides the tab strip and seeds the first category prompt just
        /// before the form is first shown.
        /// </summary>
        private void FeedbackFrm_Load(object sender, EventArgs e)
        {
            // Form.Size is the outer size, including border and title bar; the designer only sets
            // ClientSize, to 800 by 396.
            Size = new System.Drawing.Size(816, 413);

            // Each tab page sits at (4, 22) inside tabFeedback, so moving the control to (-4, -22)
            // puts page content at the form's client origin, (-4 + 4, -22 + 22) = (0, 0), and
            // pushes the tab headers above the visible area; the buttons then switch pages through
            // SelectedTab.
            tabFeedback.Location = new Point(-4, -22);

            // Starts with an empty body so the prompt set next is what the user sees.
            txtFeedbackDesc.Text = "";

            // Fire-and-forget: the async call returns at its internal delay, so Load finishes
            // before the prompt text is in place.
            UpdatePromptTextBasedOnSelectedRadioButton(); // Set placeholder text
        }

        /// <summary>
        /// Shows the contact page; nothing on the main page is cleared, so typed text is still
        /// there after Back.
        /// </summary>
        private void btnContact_Click(object sender, EventArgs e)
        {
            tabFeedback.SelectedTab = tabContact;
        }

        /// <summary>
        /// Returns to the main feedback page with its text and category unchanged.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            tabFeedback.SelectedTab = tabMain;
        }

        /// <summary>
        /// Closes the dialog without running the submit path.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Trims the text, caps it at 700 characters, builds the message objects and then reports
        /// success; any exception raised in those steps is caught and its message shown instead,
        /// and the form stays open either way.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // Trim runs before the length check, so leading and trailing whitespace does not
                // count toward the limit.
                var msgBody = txtFeedbackDesc.Text.Trim();
                // Repeats the 700 limit of txtFeedbackDesc.MaxLength in code; for example, a
                // trimmed body of 705 characters keeps only its first 700.
                if (msgBody.Length > 700)
                {
                    msgBody = msgBody.Substring(0, 700);
                }

                var supportEmail = new SupportMessage
                {
                    SentBy = Environment.UserName,
                    SentAt = DateTime.Now,
                    Message = msgBody
                };

                var email = new EmailContent();

                // Reached only when nothing above has thrown.
                MessageBox.Show("Your feedback has been sent successfully.", "Feedback Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Shows the exception text to the user; the typed text stays in the box, so
                // submitting again needs no retyping.
                MessageBox.Show($"An issue occurred sending the message, please try again. Error Message: {ex.Message}");
            }
        }

        /// <summary>
        /// async void handler: the first await hands control back to the message loop, and later
        /// steps resume on the UI thread.
        /// </summary>
        private async void btnScreenshot_Click(object sender, EventArgs e)
        {
            // Anything other than an explicit Yes cancels the capture.
            if (MessageBox.Show("This will capture the entire content of your screen behind the Feedback screen " +
                                "for the CYBELIO development team to reference any specific error messages, display issues, etc. " +
                                "This screenshot will be attached to the next feedback submission. Would you like to proceed?",
                "Confirm Screenshot", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
            {
                // Tells the user the capture was canceled; the form is left visible and unchanged.
                MessageBox.Show($"Screenshot capture has been canceled.", "Operation Canceled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The form is hidden first so that it does not appear in the capture, and the 200 ms
            // wait gives the windows behind it time to repaint before the screen is copied.
            Hide();
            await Task.Delay(200);
            // The button is disabled and the wait cursor set while the form is hidden; the finally
            // block below restores both.
            btnScreenshot.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            // BeginInvoke queues the async lambda on the UI thread's message loop, so the capture
            // starts only after this handler has returned and the pending messages are processed.
            BeginInvoke(new Action(async () =>
            {
                // Repeats the disabled state and the wait cursor inside the queued work.
                btnScreenshot.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                // CaptureAllScreens runs on a thread-pool thread through Task.Run so the UI thread
                // stays free; the await resumes on the UI thread for the file and shell steps.
                try
                {
                    // Capture across all screens
                    var screenshot = await Task.Run(() => CaptureAllScreens());

                    // The name carries the local time to the second, in yyyyMMdd_HHmmss form, and
                    // the file goes into the user's temp folder.
                    var filename = $"FeedbackScreenshot_{DateTime.Now:yyyyMMdd_HHmmss}.png";
                    var screenshotPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), filename);

                    // Saved in PNG format to match the .png extension; the bitmap is then disposed
                    // because from here on only the file is needed.
                    screenshot.Save(screenshotPath, System.Drawing.Imaging.ImageFormat.Png);
                    screenshot.Dispose();

                    // Open the screenshot for preview
                    var psi = new ProcessStartInfo
                    {
                        FileName = screenshotPath,
                        UseShellExecute = true,
                        Verb = "open"
                    };

                    // UseShellExecute with the open verb hands the path to the shell, which opens
                    // the file in whatever program is registered for .png files.
                    Process.Start(psi);
                }
                catch (Exception ex)
                {
                    // Any failure in the capture, the save or the shell open lands here, and the
                    // finally block still brings the form back.
                    MessageBox.Show(
                        $"An issue occurred while capturing the screenshot. Please try again.\nError Message: {ex.Message}",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                finally
                {
                    // Runs on success and on failure alike, so after every confirmed attempt the
                    // form is shown again and the button and cursor are reset.
                    Show();
                    Cursor.Current = Cursors.Default;
                    btnScreenshot.Enabled = true;
                }
            }));
        }


        #region UI Theme/Event Code
        /// <summary>
        /// If the box holds text equal to the current prompt, it is cleared and given the label's
        /// text color and a regular font. While UpdatePromptTextBasedOnSelectedRadioButton is in
        /// its delay the prompt is empty, so an empty box matches too and gets regular styling
        /// until the pending update reapplies the italic style.
        /// </summary>
        private void txtFeedbackDesc_Enter(object sender, EventArgs e)
            {
                if (txtFeedbackDesc.Text == txtFeedbackDesc.Placeholder)
                {
                    txtFeedbackDesc.Text = "";
                    txtFeedbackDesc.ForeColor = lblFeedbackDesc.ForeColor;
                    txtFeedbackDesc.Font = new Font(txtFeedbackDesc.Font, System.Drawing.FontStyle.Regular);
                }
            }

            /// <summary>
            /// Only a blank or whitespace-only box gets the prompt and its italic styling back;
            /// typed text is left alone.
            /// </summary>
            private void txtFeedbackDesc_Leave(object sender, EventArgs e)
            {
                if (string.IsNullOrWhiteSpace(txtFeedbackDesc.Text))
                {
                    UpdatePromptTextBasedOnSelectedRadioButton();
                }
            }

            #region Detection/Other Actions

            /// <summary>
            /// Called once from the constructor; attaching twice would make each handler run twice
            /// per focus change.
            /// </summary>
            private void AttachTextBoxFocusEvents()
            {
                txtFeedbackDesc.Enter += txtFeedbackDesc_Enter;
                txtFeedbackDesc.Leave += txtFeedbackDesc_Leave;
            }

            /// <summary>
            /// Declared async void so callers do not wait. It blanks the prompt, yields for 75 ms,
            /// then picks the prompt from whichever category radio is checked and applies the
            /// hidden btnPHColorRef's ForeColor and an italic copy of the current font. Changing
            /// category raises CheckedChanged on both the old and the new button, so two updates
            /// start; both read Checked after the delay and set the same prompt.
            /// </summary>
            private async void UpdatePromptTextBasedOnSelectedRadioButton()
            {
                txtFeedbackDesc.Placeholder = "";

                // The continuation resumes through the WinForms synchronization context, so the
                // control updates below run on the thread that owns the text box.
                await Task.Delay(75);

                // The radios are checked in a fixed order; radios in the same panel exclude one
                // another, so at most one branch matches.
                if (rdoProblem.Checked)
                {
                    txtFeedbackDesc.Placeholder = "Please describe the problem you would like to report...";
                }
                else if (rdoQuestion.Checked)
                {
                    txtFeedbackDesc.Placeholder = "Please input your question...";
                }
                else if (rdoFeature.Checked)
                {
                    txtFeedbackDesc.Placeholder = "Please share your feature request...";
                }
                else if (rdoOther.Checked)
                {
                    txtFeedbackDesc.Placeholder = "Please enter your message...";
                }
                else
                {
                    // Fallback for when no category is checked; the designer checks rdoProblem at
                    // start.
                    txtFeedbackDesc.Placeholder = "Please select a feedback category above.";
                }

                // Apply placeholder style
                txtFeedbackDesc.ForeColor = btnPHColorRef.ForeColor;
                // The Font(Font, FontStyle) constructor builds an italic copy that keeps the
                // current family and size.
                txtFeedbackDesc.Font = new Font(txtFeedbackDesc.Font, System.Drawing.FontStyle.Italic);

            }

            /// <summary>
            /// All four category radios share one handler.
            /// </summary>
            private void AttachRadioButtonEvents()
            {
                rdoProblem.CheckedChanged += RadioButton_CheckedChanged;
                rdoQuestion.CheckedChanged += RadioButton_CheckedChanged;
                rdoFeature.CheckedChanged += RadioButton_CheckedChanged;
                rdoOther.CheckedChanged += RadioButton_CheckedChanged;
            }

            /// <summary>
            /// Runs both for the button being unchecked and for the one being checked.
            /// </summary>
            private void RadioButton_CheckedChanged(object sender, EventArgs e)
            {
                UpdatePromptTextBasedOnSelectedRadioButton();
            }

            /// <summary>
            /// Builds one bitmap whose width is the sum of all screen widths and whose height is
            /// that of the tallest screen, then copies each screen into it left to right in
            /// Screen.AllScreens order. For example, screens of 1920x1080 and 1280x1024 give a
            /// 3200x1080 bitmap, with the second screen drawn at x = 1920 and a white strip 56
            /// pixels high beneath it. The caller owns and disposes the returned bitmap.
            /// </summary>
            private Bitmap CaptureAllScreens()
            {
                // Calculate total bounds (all screens combined)
                int totalWidth = 0;
                // If Screen.AllScreens were empty, both totals would stay 0 and new Bitmap(0, 0)
                // would throw ArgumentException, which the caller's catch shows as an error.
                int maxHeight = 0;

                foreach (var screen in Screen.AllScreens)
                {
                    totalWidth += screen.Bounds.Width;
                    maxHeight = Math.Max(maxHeight, screen.Bounds.Height);
                }

                // Create bitmap to hold all screens
                var bitmap = new Bitmap(totalWidth, maxHeight);

                // The Graphics object is disposed at the end of the using block, while the bitmap
                // itself is returned.
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    // Areas that no shorter screen covers stay white.
                    graphics.Clear(Color.White); // fill background

                    int xOffset = 0;
                    foreach (var screen in Screen.AllScreens)
                    {
                        // The source is each screen's position in virtual desktop coordinates,
                        // which can be negative for screens left of or above the primary one; the
                        // destination is the running offset in the bitmap.
                        graphics.CopyFromScreen(
                            screen.Bounds.Location,
                            new Point(xOffset, 0),
                            screen.Bounds.Size
                        );

                        // Advances by this screen's width so the next screen is drawn directly to
                        // its right.
                        xOffset += screen.Bounds.Width;
                    }
                }

                return bitmap;
            }
            #endregion
            #endregion
        }
    }
