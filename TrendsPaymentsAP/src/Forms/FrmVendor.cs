using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Controls.VendorSelect;
using CYBELIO.Trends.Winforms.Forms;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TrendsPaymentsAP.Forms
{
    public partial class FrmVendor : Form
    {
        #region private and public members

        private int CharacterCount = 0;
        private Rectangle originalFormSize;
        List<ControlItem> l_ControlList = new List<ControlItem>();

        #endregion private and public members

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="businessLogic"></param>
        public FrmVendor(IBusinessLogic businessLogic)
        {
            this.InitializeComponent();

            // Logger and DataAccess come from businessLogic, so it must not be null.
            this.BusinessLogic = businessLogic;
            this.Logger = businessLogic.Logger;
            this.DataAccess = businessLogic.DataAccess;

            //
            // Set themes
            //
            TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
            // The form follows later theme changes through the global event, and applies the
            // current theme now.
            SetTheme();

            try
            {
                // A failure is logged and shown, then rethrown, so the constructor fails and no
                // form is returned.
                FillSystemSettings();
            }
            catch (Exception ex)
            {
                this.Logger.Here().Error(ex, "Payment Select Vendor");
                MessageBox.Show("The following exception occurred in Payment Select Vendor:\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }
        }

        /// <summary>
        /// Readonly message box title.
        /// </summary>
        private readonly string MsgBoxTitle = "Select Vendor";

        /// <summary>
        /// Constructor with the ability to preselect a vendor.
        /// </summary>
        /// <param name="businessLogic"></param>
        /// <param name="vendorId"></param>
        public FrmVendor(IBusinessLogic businessLogic, int vendorId)
        {
            this.InitializeComponent();

            this.BusinessLogic = businessLogic;
            this.Logger = businessLogic.Logger;
            this.DataAccess = businessLogic.DataAccess;
            // A value above 0 is selected in the picker when the form loads.
            this.VendorId = vendorId;

            //
            // Set themes
            //
            TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
            SetTheme();

            try
            {
                FillSystemSettings();
            }
            catch (Exception ex)
            {
                this.Logger.Here().Error(ex, "Payment Select Vendor");
                MessageBox.Show("The following exception occurred in Payment Select Vendor:\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }
        }

        /// <summary>
        /// Sets the primary theme one of "Office2007Blue, Office2007Silver, Office2007Black, Aqua, HighContrast, ControlDefault, Office2010Black, Office2010Blue, Office2010Silver, Office2013, VistaBlack, Office2016White, Office2016Gray, Office2016Black, Office2016Colorful, VS2015Light, VS2015Blue, VS2015Dark, VS2017Light, VS2017Dark, Office2019Black, Office2019Gray, Office2019DarkGray, Office2019White, Office365White, Office2010Black (customized 1)".
        /// </summary>
        private void SetTheme()
        {
            try
            {
                // A theme that cannot be applied is only written to the console, so the form still
                // opens.
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Readonly property.
        /// </summary>
        private IBusinessLogic BusinessLogic { get; }

        /// <summary>
        /// Readonly property.
        /// </summary>
        private IDataAccess DataAccess { get; }

        /// <summary>
        /// Readonly property.
        /// </summary>
        private ILogger Logger { get; }

        /// <summary>
        /// Property for settings.
        /// </summary>
        private string SystemId { get; set; }

        /// <summary>
        /// Property for settings.
        /// </summary>
        private SystemInfoModel SystemInfoProp { get; set; }

        /// <summary>
        /// Cancel button for the form. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Zero means no vendor was chosen. Cancel closes without raising DocumentSelected.
            this.VendorId = 0;
            Close();
        }

        /// <summary>
        /// Select and close button. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Both checks must pass. A validated control with no id, or an id the control does not
            // report as valid, is refused.
            if (this.vendorControl1.Validated && this.vendorControl1.VendorId > 0)
            {
                // VendorId must be set before raising the event, because the event arguments read
                // it.
                this.VendorId = this.vendorControl1.VendorId;
                OnDocumentSelected();
                Close();
            }
            else
            {
                MessageBox.Show("Please select a vendor to continue.", MsgBoxTitle, MessageBoxButtons.OK);
                this.vendorControl1.Focus();
            }
        }

        /// <summary>
        /// Handler for the vendor selected event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void DocumentSelectedEventHandler(object sender, FrmDisplayAllPOAP.FormEventArgsSelectedPO e);

        /// <summary>
        /// Raised when a vendor has been selected.
        /// </summary>
        public event DocumentSelectedEventHandler DocumentSelected;

        /// <summary>
        /// Raises the vendor selected event.
        /// </summary>
        protected virtual void OnDocumentSelected()
        {
            // Successful is always true here, since the event is only raised from a confirmed
            // selection.
            FrmDisplayAllPOAP.FormEventArgsSelectedPO args = new FrmDisplayAllPOAP.FormEventArgsSelectedPO
            {
                Id = this.VendorId,
                Successful = true
            };
            // Having no subscriber is allowed; the null-conditional call then does nothing.
            DocumentSelected?.Invoke(this, args);
        }

        /// <summary>
        /// Sets the id of the selected vendor.
        /// </summary>
        private int VendorId { get; set; }

        /// <summary>
        /// Resize start.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResizeBegin(EventArgs e)
        {
            // Layout stays suspended for the whole drag, so the controls are laid out once in
            // OnResizeEnd. The two overrides must stay paired.
            SuspendLayout();
            base.OnResizeBegin(e);
        }

        /// <summary>
        /// Resize end.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResizeEnd(EventArgs e)
        {
            ResumeLayout();
            base.OnResizeEnd(e);
        }

        /// <summary>
        /// Resize the screen.
        /// </summary>
        private void ResizeCustom()
        {
        }

        /// <summary>
        /// Gets system settings.
        /// </summary>
        private void FillSystemSettings()
        {
            using (GeneralLookupsBLL generalLookupsBLL = new(this.Logger, this.DataAccess))
            {
                // Only the last settings row is kept. With no rows, SystemId and SystemInfoProp
                // stay null.
                foreach (SystemInfoModel si in generalLookupsBLL.GetSystemSettings())
                {
                    this.SystemId = si.SYSI_ID_num;
                    this.SystemInfoProp = si;
                }
            }
        }

        /// <summary>
        /// Vendor changed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vendorControl1_ValidChanged(object sender, EventArgs e)
        {
            bool no = this.vendorControl1.Validated;
        }

        private void FrmVendor_Load(object sender, EventArgs e)
        {
            // The form is forced to this size before the original size and control sizes are
            // captured, because the resize routines scale from those values.
            int fh = 302;
            int fw = 734;
            this.Size = new Size(fw, fh);
            this.originalFormSize = new Rectangle(this.Location.X, this.Location.Y, fw, fh);

            CommonFormRoutines.GetOriginalSizeControls(this, this.l_ControlList);

            // This is started without being awaited, so loading continues while the form is fitted
            // to a smaller monitor.
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, this.originalFormSize, this.l_ControlList);
            CommonFormRoutines.EnableOptimizedResize(this, this.originalFormSize, this.l_ControlList, (form) => ResizeCustom());

            //
            // Put the form in the middle of the screen.
            //
            this.CenterToScreen();
            this.TopMost = true;

            // A vendor passed to the second constructor is applied only after the layout is set
            // up.
            if (this.VendorId > 0)
            {
                this.vendorControl1.SetVendor(this.VendorId);
            }
        }

        private void FrmVendor_Shown(object sender, EventArgs e)
        {
            // This forces a repaint once the form first appears.
            this.Refresh();
        }

        /// <summary>
        /// The selected vendor changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vendorControl1_VendorSelectionChanged(object sender, EventArgs e)
        {
            // The card is shown only while the picker is expanded; collapsing hides it in the
            // expansion handler.
            if (vendorControl1.VendorId > 0)
            {
                SetCard();
                if (vendorControl1.Expanded)
                {
                    panelCard.Visible = true;
                }
            }
        }

        /// <summary>
        /// Sets the information for the vendor card located on the right hand side.
        /// </summary>
        private void SetCard()
        {
            // The card is only filled for a real selection; an id below 1 leaves the labels as
            // they were.
            if (vendorControl1.VendorId < 1)
            {
                return;
            }

            // ypos is used as the x coordinate and stays at 10. ypos2 is the running y coordinate
            // and moves down 20 for each label shown.
            int ypos = 10, ypos2 = 10;

            //
            // Get the info that is available for the card
            //
            string city = "";
            string address1 = this.vendorControl1.VendorAddress1;
            string address2 = this.vendorControl1.VendorAddress2;
            string cityOnly = this.vendorControl1.VendorCity;
            string stateOnly = this.vendorControl1.VendorState;
            string zipOnly = this.vendorControl1.VendorZip;
            string zipExtOnly = this.vendorControl1.VendorZipExt;
            string phone = this.vendorControl1.VendorPhone;
            string fax = this.vendorControl1.VendorFax;
            string email = this.vendorControl1.VendorEmailAddress;

            //
            // Build the the label string that is presentable.
            //
            if (!string.IsNullOrEmpty(cityOnly))
            {
                city = cityOnly;
            }

            // Joins city and state with ", ", or uses the state alone when there is no city. For
            // example, "Springfield" and "IL" give "Springfield, IL".
            if (!string.IsNullOrEmpty(stateOnly))
            {
                if (city.Length > 0)
                {
                    city += ", " + stateOnly;
                }
                if (city.Length == 0)
                {
                    city += stateOnly;
                }
            }

            // The zip follows after two spaces, and the extension after a dash. For example,
            // "Springfield, IL", "62701" and "1234" give "Springfield, IL  62701-1234".
            if (!string.IsNullOrEmpty(zipOnly))
            {
                city += "  " + zipOnly;
                if (zipExtOnly.Length > 0)
                {
                    city += "-" + zipExtOnly;
                }
            }

            //
            // Put the label on the panel with the x and y locations of the items for a nicely formated apperance.
            //
            lblCard1.Text = address1;
            lblCard2.Text = address2;
            lblCard3.Text = city;
            lblCard4.Text = phone;
            lblCard5.Text = fax;
            lblCard6.Text = email;

            // Every label is hidden first so a line from the previous vendor cannot stay visible
            // when the new vendor lacks that field.
            lblCard1.Visible = false;
            lblCard2.Visible = false;
            lblCard3.Visible = false;
            lblCard4.Visible = false;
            lblCard5.Visible = false;
            lblCard6.Visible = false;

            // Only non-blank lines are placed, so missing fields leave no gaps. For example, with
            // no address 2 and no fax, address 1 sits at y 10, the city line at 30, the phone at
            // 50 and the e-mail at 70.
            if (!string.IsNullOrEmpty(lblCard1.Text.Trim()))
            {
                lblCard1.Location = new Point(ypos, ypos2);
                lblCard1.Visible = true;
                ypos2 = ypos2 + 20;
            }

            if (!string.IsNullOrEmpty(lblCard2.Text.Trim()))
            {
                lblCard2.Location = new Point(ypos, ypos2);
                lblCard2.Visible = true;
                ypos2 = ypos2 + 20;
            }

            if (!string.IsNullOrEmpty(lblCard3.Text.Trim()))
            {
                lblCard3.Location = new Point(ypos, ypos2);
                lblCard3.Visible = true;
                ypos2 = ypos2 + 20;
            }

            if (!string.IsNullOrEmpty(lblCard4.Text.Trim()))
            {
                // The prefix is added after the blank test, so an empty phone never shows a bare
                // "Phone: ".
                lblCard4.Text = "Phone: " + lblCard4.Text;
                lblCard4.Location = new Point(ypos, ypos2);
                lblCard4.Visible = true;
                ypos2 = ypos2 + 20;
            }

            if (!string.IsNullOrEmpty(lblCard5.Text.Trim()))
            {
                lblCard5.Text = "Fax: " + lblCard5.Text;
                lblCard5.Location = new Point(ypos, ypos2);
                lblCard5.Visible = true;
                ypos2 = ypos2 + 20;
            }

            if (!string.IsNullOrEmpty(lblCard6.Text.Trim()))
            {
                lblCard6.Location = new Point(ypos, ypos2);
                lblCard6.Visible = true;
                ypos2 = ypos2 + 20;
            }

            // If ypos2 is still 10, no line was shown, so lblCard1 is reused for the placeholder
            // text.
            if (ypos2 == 10)
            {
                lblCard1.Text = "No information available";
                lblCard1.Location = new Point(ypos, ypos2);
                lblCard1.Visible = true;
            }
        }

        /// <summary>
        /// Clears the text on the card.
        /// </summary>
        private void ClearCard()
        {
            lblCard1.Text = "";
            lblCard2.Text = "";
            lblCard3.Text = "";
            lblCard4.Text = "";
            lblCard5.Text = "";
            lblCard6.Text = "";
        }

        /// <summary>
        /// Vendor is expanded or collapsed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vendorControl1_VendorExpansionChanged(object sender, EventArgs e)
        {
            if (vendorControl1.Expanded)
            {
                // The card is cleared before being refilled, so collapsing and expanding with no
                // vendor shows no stale text.
                ClearCard();
                if (vendorControl1.VendorId > 0)
                {
                    SetCard();
                    panelCard.Visible = true;
                }
            }
            else
            {
                // Collapsing only hides the panel; the label text is kept.
                panelCard.Visible = false;
            }
        }
    }
}
