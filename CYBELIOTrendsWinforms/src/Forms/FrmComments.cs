/*
 * Loads one requisition's remarks and header fields into an editable text box and, after the user
 * confirms, writes the trimmed text back to the REQ_INFO table. The constructor wires up logging
 * and data access, reads the user id, applies the current theme, and then loads the system
 * settings and the requisition. All the loaded values are kept in the static DocumentState class.
 * The Save handler reads the requisition's Id and Number from DocumentState, runs the update,
 * raises DocumentChanged so the caller can refresh, and then closes the form.
 */
using Serilog;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using CYBELIO.Winforms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models.LookupModels;

namespace CYBELIO.Trends.Winforms.Forms
{
    public partial class FrmComments : Form
    {
        /// <summary>
        /// InitializeComponent runs first so the labels and the text box exist before SetTheme and
        /// FillRequisition write to them. If loading fails, the error is logged, shown to the user
        /// and rethrown, so the caller gets the exception instead of a half-filled form.
        /// </summary>
        public FrmComments(IBusinessLogic businessLogic, int requisitionId)
        {
            InitializeComponent();
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            this.DataAccess = businessLogic.DataAccess;
            // The user id is read from the stored setting and defaults to "0" when the setting is
            // missing. Convert.ToInt32 throws on non-numeric text, and this call sits outside the
            // try block.
            PassId = Convert.ToInt32(modSettings.GetSettingDB(appName: "Trends", sectionName: "Settings", settingName: "g_int_UserID", defaultValue: "0"));
            // Subscribing to the global event makes SetTheme run again whenever the application
            // theme changes. The direct call on the next line applies the theme that is current
            // right now.
            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
            SetTheme();
            try
            {
                IsLoading = true;
                FillSystemSettings();
                FillRequisition(id: requisitionId);
                txtComments.Focus();
                // This puts the caret after the last character. For example, a 12-character
                // comment gives SelectionStart = 12.
                txtComments.SelectionStart = txtComments.Text.Length;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Requisition Convert.");
                MessageBox.Show(text: "The following exception occurred in Add Comments from Requisition Convert:\r\n" + ex.Message, caption: MsgBoxTitle, buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Error);
                throw ex;
            }
            finally
            {
                // IsLoading is reset in finally, so it is true only while the constructor is
                // loading data.
                IsLoading = false;
            }
        }

        private readonly string MsgBoxTitle = "Add Comments";

        private List<ControlItem> l_ControlList = new List<ControlItem>();

        #region /* Properties Stuff */

        public IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private Serilog.ILogger Logger { get; }
        private SystemInfoModel SystemInfoProp { get; set; }
        private bool IsLoading { get; set; }
        private int PassId { get; set; }
        private string SystemId { get; set; }

        #endregion /* Properties Stuff */


        #region /* Events Stuff */

        /// <summary>
        /// Static class with one copy shared by every FrmComments instance. It holds the most
        /// recently loaded requisition, and btnSave_Click reads Id and Number from it.
        /// </summary>
        internal static class DocumentState
        {
            public static void Clear()
            {
                Id = 0;
                Comments = null;
                FiscalYear = 0;
                Fund = null;
                LastUser = null;
                Number = null;
                SubmitterId = 0;
                VendorId = 0;
            }
            
            public static string Comments { get; set; }
            public static int FiscalYear { get; set; }
            public static string Fund { get; set; }
            public static int Id { get; set; }
            public static string LastUser { get; set; }
            public static string Number { get; set; }
            public static int SubmitterId { get; set; }
            public static int VendorId { get; set; }
        }

        private Rectangle originalFormSize;

        #endregion /* Events Stuff */

        #region /* Event Handlers */

        /// <summary>
        /// Raises the <see cref="DocumentChanged"/> event.
        /// </summary>
        protected virtual void OnDocumentChanged()
        {
            // The event data carries the requisition key that was saved and always sets Changed to
            // true.
            var e = new FormEventArgs
            {
                Id = DocumentState.Id,
                Changed = true
            };

            // The null-conditional call means nothing happens when no handler is subscribed.
            DocumentChanged?.Invoke(this, e);
        }

        #endregion /* Event Handlers */

        #region /* Database Calls */

        /// <summary>
        /// Gets the requisition rows through RequisitionsBLL and disposes it before the results are
        /// used.
        /// </summary>
        private void FillRequisition(int id)
        {
            IEnumerable<CYBELIO.Trends.Data.Models.RequisitionModel> req;
            using (var lbll = new CYBELIO.Trends.Data.BLL.RequisitionsBLL(Logger, this.DataAccess))
            {
                req = lbll.GetRequisition(id: id);
            }

            // State is cleared before filling. If no row comes back, Id stays 0 and the labels
            // keep their designer text.
            DocumentState.Clear();
            // Only the first row is used, because the loop breaks after one pass.
            foreach (var order in req)
            {
                DocumentState.Id = order.Id;
                // The remarks are trimmed before they are shown, so leading and trailing spaces
                // are never shown in the text box.
                DocumentState.Comments = order.APRQ_remarks.Trim();
                DocumentState.FiscalYear = order.APRQ_fisyr;
                DocumentState.Fund = order.APRQ_fund;
                DocumentState.LastUser = order.APRQ_last_user;
                DocumentState.Number = order.APRQ_reqnum;
                DocumentState.SubmitterId = order.APRQ_orig_user;
                DocumentState.VendorId = order.VEND_id_num;

                lblYear.Text = DocumentState.FiscalYear.ToString();
                lblFund.Text = DocumentState.Fund;
                lblNumber.Text = DocumentState.Number;
                txtComments.Text = DocumentState.Comments;
                break;
            }
        }

        /// <summary>
        /// This opens DB connection and gets System Info
        /// </summary>
        private void FillSystemSettings()
        {
            using (var lbll = new CYBELIO.Trends.Data.BLL.GeneralLookupsBLL(Logger, this.DataAccess))
            {
                // Each row overwrites the previous one, so the last row wins. If there are no
                // rows, SystemId and SystemInfoProp stay null.
                foreach (var item in lbll.GetSystemSettings())
                {
                    SystemId = item.SYSI_ID_num;
                    SystemInfoProp = item;
                }
            }
        }

        #endregion  /* Database Calls */

        /// <summary>
        /// Occurs when [document changed].
        /// </summary>

        public event DocumentChangedEventHandler DocumentChanged;

        /// <summary>
        /// Represents the method that will handle the <see cref="DocumentChanged"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A <see cref="FormEventArgs"/> that contains the event data.</param>
        public delegate void DocumentChangedEventHandler(object sender, FormEventArgs e);

        /// <summary>
        /// Returns the theme to Form based on the Application selection.
        /// </summary>
        private void SetTheme()
        {
            try
            {
                // A failure here is only written to the console, and the form keeps its current
                // theme.
                c1ThemeController1.Theme = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                Console.WriteLine(value: ex.Message);
            }
        }

        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The default button is Button2, which is No, so pressing Enter without choosing
                // does not save.
                if (MessageBox.Show(text: "Save comments for requisition " + DocumentState.Number + " ?", caption: MsgBoxTitle, buttons: MessageBoxButtons.YesNo, icon: MessageBoxIcon.Question, defaultButton: MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Single quotes are doubled because the text goes inside a SQL string literal.
                    // For example, O'Neil becomes O''Neil.
                    var comments = txtComments.Text.Trim().Replace("'", "''");

                    // The row is matched by the key stored in DocumentState.Id, and no SQL
                    // parameters are passed.
                    var query = $"Update REQ_INFO Set APRQ_remarks = '{comments}' Where APRQ_autoinc_key = {DocumentState.Id}";
                    this.DataAccess.ExecuteCommand(sql: query, sqlParameters: null);

                    //Raise event so that the caller knows the Comments window saved
                    OnDocumentChanged();

                    // Close is called after the event, so handlers run while the form is still
                    // open.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // On failure the form stays open, so the text the user typed is not lost.
                Console.WriteLine(value: ex.Message);
                Logger.Here().Error(ex, "Requisition Convert.");
                MessageBox.Show(text: "The following exception occurred in Add Comments from Requisition Convert:\r\n" + ex.Message, caption: MsgBoxTitle, buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles the Load event of the FrmComments form.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void FrmComments_Load(System.Object sender, System.EventArgs e)
        {
            // This sets the outer size to 500x380, which replaces the designer's layout size, and
            // then centers the form on screen.
            Size = new System.Drawing.Size(500, 380);
            CenterToScreen();
            TopMost = false;
        }
    }
}
