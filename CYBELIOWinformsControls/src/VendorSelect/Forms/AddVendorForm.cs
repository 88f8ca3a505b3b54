/*
 * Lets a user create a new vendor or edit an existing one in a modal dialog with two tabs, one for
 * the vendor address and one for remit-to details. A caller constructs the form with a data-access
 * object, a logger and an AddState, then calls AddVendor or EditVendor. Each of these fills the
 * fields, blocks in ShowDialog and returns VendorId. On Save the form runs the postal code check,
 * then the name check and either the duplicate check or the purchase-order check, builds a
 * VendorModel from the text boxes, passes it to VendorsBLL and raises VendorAdded or
 * VendorChanged. VendorId is the shared state: the entry points set it, the save paths overwrite
 * it, and the caller reads it after the dialog closes.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using Serilog;
using System;
using System.Linq;
using System.Windows.Forms;

namespace CYBELIO.Winforms.Controls.VendorSelect.Forms
{
    public partial class AddVendorForm : Form
    {
        /// <summary>
        /// Chosen at construction, this decides what the Save button does: None saves nothing and
        /// leaves the dialog open, Add inserts, and Edit updates.
        /// </summary>
        public enum AddState { None, Add, Edit };

        public delegate void VendorAddedEventHandler(object sender, AddVendorFormEventArgs e);
        /// <summary>
        /// Raised after a new vendor is inserted, or after the duplicate check picks an existing
        /// vendor instead; Id carries VendorId at that moment.
        /// </summary>
        public event VendorAddedEventHandler VendorAdded;

        public class AddVendorFormEventArgs : EventArgs
        {
            public int Id;
        }

        #region Public Members

        public delegate void VendorChangedEventHandler(object sender, AddVendorFormEventArgs e);
        /// <summary>
        /// Raised only after an update that left VendorId above zero.
        /// </summary>
        public event VendorChangedEventHandler VendorChanged;
        /// <summary>
        /// Caption of every message box the form shows; AddVendor resets it before the dialog
        /// opens.
        /// </summary>
        string MsgCaption = "Add Vendor";
        /// <summary>
        /// Passed to FillPostalCode; while false, the looked-up city and county keep their stored
        /// case, while state is upper-cased either way.
        /// </summary>
        bool DoUpperCase = false;

        #endregion
        public AddVendorForm(IDataAccess dataAccess, ILogger logger, AddState mode)
        {
            // Must run first so the controls exist before the id label and the tab control are
            // touched below.
            InitializeComponent();
            
            DataAccess = dataAccess;
            Logger = logger.ForContext<AddVendorForm>();
            AddStateMode = mode;

            // The user id is read from a stored setting with "0" as the default; a setting that is
            // not an integer string makes Convert.ToInt32 throw here.
            UserId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
            lbl_VEND_id.Text = "";
            // The designer leaves the remit tab selected, so this switch also runs
            // SSTab1_SelectedIndexChanged, because that handler is wired in InitializeComponent.
            SSTab1.SelectTab(0);

            TopMost = true;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// In Add mode, a failed save returns before Close so the user can correct the field that
        /// got focus. A successful insert or a duplicate match raises VendorAdded and falls through
        /// to Close.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (AddStateMode == AddState.None)
            {
                return;
            }

            if (AddStateMode == AddState.Add)
            {
                if (OnSaveNewVendor())
                {
                    OnVendorAdded();
                }
                else
                {
                    return;
                }
            }
            if (AddStateMode == AddState.Edit)
            {
                // OnUpdateVendor returns VendorId, not a row count. Its early exits leave VendorId
                // unchanged and positive, so the else branch keeps the dialog open. A failed
                // update sets VendorId to 0, so neither branch applies and the form closes without
                // raising VendorChanged.
                if (OnUpdateVendor() > 0)
                {
                    OnVendorChanged();
                }
                else if (VendorId > 0)
                {
                    return;
                }
            }

            // The dialog stays open when OnSaveNewVendor or OnUpdateVendor returned early to put
            // focus on a field; otherwise it closes.
            Close();
        }

        private AddState AddStateMode { get; set; }
        private IDataAccess DataAccess { get; set; }
        private ILogger Logger { get; set; }
        private int UserId { get; set; }

        /// <summary>
        /// Zero means no vendor. EditVendor, the duplicate check or the insert sets it; AddVendor
        /// and a failed update clear it; the caller receives it after ShowDialog.
        /// </summary>
        private int VendorId { get; set; }

        /// <summary>
        /// Builds the event args from the current VendorId, so this must run after the save path
        /// has set it.
        /// </summary>
        protected virtual void OnVendorAdded()
        {
            var e = new AddVendorFormEventArgs();
            e.Id = VendorId;

            VendorAdded?.Invoke(this, e);
        }

        protected virtual void OnVendorChanged()
        {
            var e = new AddVendorFormEventArgs();
            e.Id = VendorId;

            VendorChanged?.Invoke(this, e);
        }

        public void mnuFindRemitZip_Click(object sender, EventArgs e)
        {
            //NULL FUNCTION
        }

        public void mnuFindZip_Click(object sender, EventArgs e)
        {
            //NULL FUNCTION
        }

        /// <summary>
        /// Called from the Load handler; every data-entry box gets the same Enter-to-Tab handler.
        /// </summary>
        private void AddEventHandlers()
        {
            TxtVendor.KeyPress += TextBox_KeyPressEvent;
            TxtVendPhArea.KeyPress += TextBox_KeyPressEvent;
            TxtVendPhone.KeyPress += TextBox_KeyPressEvent;
            TxtVendFaxArea.KeyPress += TextBox_KeyPressEvent;
            TxtVendFax.KeyPress += TextBox_KeyPressEvent;
            TxtVendAddr1.KeyPress += TextBox_KeyPressEvent;
            TxtVendAddr2.KeyPress += TextBox_KeyPressEvent;
            TxtVendCity.KeyPress += TextBox_KeyPressEvent;
            TxtVendState.KeyPress += TextBox_KeyPressEvent;
            TxtVendPostal.KeyPress += TextBox_KeyPressEvent;
            TxtVendPostalExt.KeyPress += TextBox_KeyPressEvent;
            TxtVendCountry.KeyPress += TextBox_KeyPressEvent;
            TxtVendEmail.KeyPress += TextBox_KeyPressEvent;
            TxtRemitName.KeyPress += TextBox_KeyPressEvent;
            TxtRemitAddr1.KeyPress += TextBox_KeyPressEvent;
            TxtRemitAddr2.KeyPress += TextBox_KeyPressEvent;
            TxtRemitCity.KeyPress += TextBox_KeyPressEvent;
            TxtRemitState.KeyPress += TextBox_KeyPressEvent;
            TxtRemitPostal.KeyPress += TextBox_KeyPressEvent;
            TxtRemitPostalExt.KeyPress += TextBox_KeyPressEvent;
            TxtVendTaxId.KeyPress += TextBox_KeyPressEvent;
        }

        /// <summary>
        /// Inserts the vendor tab's postal code together with its city, state, county and the phone
        /// area code. Returns false without touching the database when city, state or postal code
        /// is blank, and otherwise returns true only when AddPostalCode returns a positive value.
        /// </summary>
        private bool AddPostalCode()
        {
            if (TxtVendCity.Text.Trim().Length == 0)
            {
                return false;
            }
            if (TxtVendState.Text.Trim().Length == 0)
            {
                return false;
            }
            if (TxtVendPostal.Text.Trim().Length == 0)
            {
                return false;
            }

            ZipCodeModel model = new()
            {
                AreaCode = TxtVendPhArea.Text.Trim(),
                City = TxtVendCity.Text.Trim(),
                County = TxtVendCountry.Text.Trim(),
                LastUser = UserId,
                State = TxtVendState.Text.Trim(),
                ZipCode = TxtVendPostal.Text.Trim()
            };


            using (ZipCodeBLL bll = new(Logger, DataAccess))
            {
                int result = bll.AddPostalCode(model);

                if (result > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Works like AddPostalCode but for the remit tab, sending an empty area code and county
        /// because the remit tab has neither field.
        /// </summary>
        private bool AddRemitPostalCode()
        {
            if (TxtRemitCity.Text.Trim().Length == 0)
            {
                return false;
            }
            if (TxtRemitState.Text.Trim().Length == 0)
            {
                return false;
            }
            if (TxtRemitPostal.Text.Trim().Length == 0)
            {
                return false;
            }

            ZipCodeModel model = new()
            {
                AreaCode = "",
                City = TxtRemitCity.Text.Trim(),
                County = "",
                LastUser = UserId,
                State = TxtRemitState.Text.Trim(),
                ZipCode = TxtRemitPostal.Text.Trim()
            };

            using (ZipCodeBLL bll = new(Logger, DataAccess))
            {
                int result = bll.AddPostalCode(model);

                if (result > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Clears the fields and asks ZipCodeForm for a postal code before the dialog opens, then
        /// shows the dialog modally and returns the id that was saved or chosen, or 0.
        /// </summary>
        public int AddVendor()
        {
            MsgCaption = "Add Vendor";
            Text = "Add New Vendor";

            // Resetting this matters because the value returned after ShowDialog is whatever the
            // save path leaves here.
            VendorId = 0;
            TxtVendor.Text = "";
            TxtVendAddr1.Text = "";
            TxtVendAddr2.Text = "";
            TxtVendCity.Text = "";
            TxtVendState.Text = "";
            TxtVendPostal.Text = "";
            TxtVendPostalExt.Text = "";
            TxtVendEmail.Text = "";
            TxtRemitAddr1.Text = "";
            TxtRemitCity.Text = "";
            TxtRemitState.Text = "";
            TxtRemitPostal.Text = "";
            TxtRemitPostalExt.Text = "";
            TxtVendTaxId.Text = "";
            TxtVendCountry.Text = "";
            TxtRemitName.Text = "";
            ChkVend1099.CheckState = CheckState.Unchecked;

            string k;
            using (ZipCodeForm zipForm = new())
            {
                k = zipForm.GetZipCode();

                zipForm.Close();
            }

            // A null result ends the add: the form is closed without being shown and 0 is
            // returned. An empty string still opens the dialog, just without any prefilled address
            // fields.
            if (k == null)
            {
                Close();
                return 0;
            }

            if (!string.IsNullOrEmpty(k))
            {
                // For example, a code of 12345 fills both postal boxes and, if ZipCodeBLL knows
                // it, the city, state, county and both area codes.
                FillPostalCode(k, DoUpperCase);
            }
            ShowDialog();
            return VendorId;
        }

        /// <summary>
        /// Loads one vendor into the fields, shows the dialog modally and returns VendorId once it
        /// closes. An id below 1 returns 0 without showing anything.
        /// </summary>
        public int EditVendor(int vendorId)
        {
            if (vendorId < 1)
            {
                return 0;
            }

            VendorId = vendorId;
            lbl_VEND_id.Text = vendorId.ToString();

            VendorModel[] data;
            using (VendorsBLL bll = new VendorsBLL(Logger, DataAccess))
            {
                data = bll.FillVendorSingle(VendorId).ToArray();
            }

            // If FillVendorSingle returns several rows, the last one wins; with none, the fields
            // keep what they held and the dialog still opens.
            foreach (VendorModel vl in data)
            {
                TxtVendor.Text = vl.VEND_name;
                TxtVendAddr1.Text = vl.VEND_addr1;
                TxtVendAddr2.Text = vl.VEND_addr2;
                TxtVendCity.Text = vl.VEND_city;
                TxtVendState.Text = vl.VEND_state;
                TxtVendPostal.Text = vl.VEND_zip_code;
                TxtVendPostalExt.Text = vl.VEND_zip_code_ext;
                TxtVendCountry.Text = vl.VEND_country;
                TxtVendEmail.Text = vl.VEND_email_addr;
                TxtVendTaxId.Text = vl.VEND_tax_idnum;
                TxtRemitName.Text = vl.Vend_Remit_Name;
                TxtRemitAddr1.Text = vl.VEND_remit_addr;
                TxtRemitAddr2.Text = vl.VEND_remit_addr2;
                TxtRemitCity.Text = vl.VEND_remit_city;
                TxtRemitState.Text = vl.VEND_remit_state;
                // The remit postal code and extension fall back to the vendor's own values when
                // the remit values are null or empty.
                TxtRemitPostal.Text = string.IsNullOrEmpty(vl.VEND_remit_zipcode) ? vl.VEND_zip_code : vl.VEND_remit_zipcode;
                TxtRemitPostalExt.Text = string.IsNullOrEmpty(vl.VEND_remit_zipcode_ext) ? vl.VEND_zip_code_ext : vl.VEND_remit_zipcode_ext;
                // Stored numbers are split on the parentheses, so "(555) 123-4567" becomes area
                // 555 and number 123-4567.
                TxtVendPhArea.Text = ParseAreaCode(vl.VEND_phone);
                TxtVendPhone.Text = ParseTelephone(vl.VEND_phone);
                TxtVendFaxArea.Text = ParseAreaCode(vl.VEND_fax);
                TxtVendFax.Text = ParseTelephone(vl.VEND_fax);
                // Only a stored value of 1 shows the box checked; any other value leaves it
                // unchecked.
                ChkVend1099.Checked = (vl.VEND_1099_YN == 1);
            }


            ShowDialog();
            return VendorId;
        }

        /// <summary>
        /// Writes the code to both postal boxes first, so they hold it even when the lookup finds
        /// nothing. Each matching row then overwrites city, state, county and both area codes, so
        /// the last row wins.
        /// </summary>
        private void FillPostalCode(string newPostalCode, bool doUpperCase)
        {
            TxtVendPostal.Text = newPostalCode;
            TxtRemitPostal.Text = newPostalCode;

            using (ZipCodeBLL bll = new ZipCodeBLL(Logger, DataAccess))
            {
                ZipCodeModel[] data = bll.GetPostalCode(newPostalCode).ToArray();

                foreach (ZipCodeModel zip in data)
                {
                    if (doUpperCase)
                    {
                        TxtVendCity.Text = zip.City.ToUpper();
                        TxtVendCountry.Text = zip.County.ToUpper();
                        TxtRemitCity.Text = zip.City.ToUpper();
                    }
                    else
                    {
                        TxtVendCity.Text = zip.City;
                        TxtVendCountry.Text = zip.County;
                        TxtRemitCity.Text = zip.City;
                    }
                    // State is upper-cased whatever doUpperCase is.
                    TxtVendState.Text = zip.State.ToUpper();
                    TxtRemitState.Text = zip.State.ToUpper();
                    TxtVendPhArea.Text = zip.AreaCode;
                    TxtVendFaxArea.Text = zip.AreaCode;
                }
            }
        }

        /// <summary>
        /// Returns false to keep the dialog open after putting focus on a field. Returns true once
        /// a vendor id is settled, either an existing duplicate or the newly inserted vendor.
        /// </summary>
        private bool OnSaveNewVendor()
        {
            string vendAddress;
            int dupId;
            string vendFax = string.Empty;
            string vendName = string.Empty;
            string vendPhone = string.Empty;
            string orgCode = "AP";
            string defTerm = string.Empty;
            int curVendId = 0;

            // Runs first so that any postal code correction the user accepts is already in the
            // text boxes read below.
            ValidateZipCode();

            if (TxtVendor.Text.Trim().Length == 0)
            {
                MessageBox.Show("Vendor name required.", MsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                SSTab1.SelectedIndex = 0;
                TxtVendor.Focus();
                return false;
            }

            vendName = TxtVendor.Text.Trim();
            vendAddress = TxtVendAddr1.Text.Trim();

            // curVendId is 0 here. The result is read three ways: a negative value keeps the user
            // on the form, a positive value is an existing vendor to use instead, and zero lets
            // the insert go ahead.
            using (ChkDupVendForm form = new(Logger, DataAccess))
            {
                dupId = form.CheckDupVendorName(vendName, vendAddress, curVendId);
            }

            if (dupId < 0)
            {
                SSTab1.SelectedIndex = 0;
                if (TxtVendor.Enabled)
                    TxtVendor.Focus();
                else
                    TxtVendAddr1.Focus();
                VendorId = 0;
                return false;
            }
            else if (dupId > 0)
            {
                VendorId = dupId;
                // The form is hidden rather than saved; BtnSave_Click then raises VendorAdded with
                // the existing id and closes the form.
                Hide();
                return true;
            }

            if (TxtVendPhone.Text.Length > 0)
            {
                // Stored without a space, so area 555 and number 123-4567 give "(555)123-4567". An
                // empty phone box stores an empty string even if an area code was entered.
                vendPhone = "(" + TxtVendPhArea.Text + ")" + TxtVendPhone.Text;
            }

            if (TxtVendFax.Text.Length > 0)
            {
                vendFax = "(" + TxtVendFaxArea.Text + ")" + TxtVendFax.Text;
            }

            // The wait cursor and DoEvents let the window repaint before the insert call blocks.
            Cursor.Current = Cursors.WaitCursor;

            Application.DoEvents();

            var vendorModel = new VendorModel
            {
                Id = 0,
                Name = TxtVendor.Text.Trim(),
                VEND_addr1 = TxtVendAddr1.Text.Trim(),
                VEND_addr2 = TxtVendAddr2.Text.Trim(),
                VEND_city = TxtVendCity.Text.Trim(),
                VEND_state = TxtVendState.Text.Trim(),
                VEND_zip_code = TxtVendPostal.Text.Trim(),
                VEND_zip_code_ext = TxtVendPostalExt.Text.Trim(),
                VEND_country = TxtVendCountry.Text.Trim(),
                VEND_email_addr = TxtVendEmail.Text.Trim(),
                VEND_phone = vendPhone,
                VEND_fax = vendFax,
                Vend_Remit_Name = TxtRemitName.Text.Trim(),
                VEND_remit_addr = TxtRemitAddr1.Text.Trim(),
                VEND_remit_addr2 = TxtRemitAddr2.Text.Trim(),
                VEND_remit_city = TxtRemitCity.Text.Trim(),
                VEND_remit_state = TxtRemitState.Text.Trim(),
                VEND_remit_zipcode = TxtRemitPostal.Text.Trim(),
                VEND_remit_zipcode_ext = TxtRemitPostalExt.Text.Trim(),
                VEND_tax_idnum = TxtVendTaxId.Text.Trim(),
                VEND_1099_YN = ChkVend1099.Checked ? 1 : 0,
                ORIG_code = orgCode,
                VEND_last_user = UserId.ToString()
            };

            using (VendorsBLL bll = new(Logger, DataAccess))
            {
                // Whatever AddVendor returns becomes VendorId and is reported through VendorAdded;
                // every path that reaches this call returns true.
                VendorId = bll.AddVendor(vendorModel);
            }
            return true;
        }

        /// <summary>
        /// Returns VendorId on success and 0 when it stops early or the update fails. BtnSave_Click
        /// tells these cases apart through VendorId, which early exits leave unchanged and a failed
        /// update clears.
        /// </summary>
        private int OnUpdateVendor()
        {
            DialogResult dResult;
            string vendFax = "";
            string orgCode = "AP";
            string vendPhone = "";

            ValidateZipCode();

            if (TxtVendor.Text.Trim().Length == 0)
            {
                // The OK/Cancel choice is not read; either button ends this save attempt.
                MessageBox.Show("Vendor name required.", MsgCaption, MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Exclamation);

                SSTab1.SelectedIndex = 0;

                TxtVendor.Focus();
                return 0;
            }

            PurchaseOrderModel[] purOrders;
            using (PurchaseOrdersBLL bll = new PurchaseOrdersBLL(Logger, DataAccess))
            {
                purOrders = bll.GetPurchaseOrdersByVendor(VendorId).ToArray();
            }

            // When any purchase order references this vendor, the user must answer Yes. No and
            // Cancel both abort and return focus to the address tab.
            if (purOrders.Length > 0)
            {
                dResult = MessageBox.Show(
                    "There Are Currently Purchase Orders Assigned To This Vendor.\n\nWould You Like To Continue With This Change?",
                    MsgCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dResult != DialogResult.Yes)
                {
                    SSTab1.SelectedIndex = 0;
                    if (TxtVendor.Enabled)
                    {
                        TxtVendAddr1.Focus();
                    }
                    return 0;
                }
            }

            if (TxtVendPhone.Text.Length > 0)
            {
                // Unlike the add path, a space follows the closing parenthesis, as in "(555)
                // 123-4567"; ParseAreaCode and ParseTelephone trim, so both forms read back the
                // same.
                vendPhone = "(" + TxtVendPhArea.Text + ") " + TxtVendPhone.Text;
            }

            if (TxtVendFax.Text.Length > 0)
            {
                vendFax = "(" + TxtVendFaxArea.Text + ") " + TxtVendFax.Text;
            }

            VendorModel model = new VendorModel
            {
                Id = VendorId,
                Name = TxtVendor.Text.Trim(),
                VEND_addr1 = TxtVendAddr1.Text.Trim(),
                VEND_addr2 = TxtVendAddr2.Text.Trim(),
                VEND_city = TxtVendCity.Text.Trim(),
                VEND_state = TxtVendState.Text.Trim(),
                VEND_zip_code = TxtVendPostal.Text.Trim(),
                VEND_zip_code_ext = TxtVendPostalExt.Text.Trim(),
                VEND_country = TxtVendCountry.Text.Trim(),
                VEND_email_addr = TxtVendEmail.Text.Trim(),
                VEND_phone = vendPhone,
                VEND_fax = vendFax,
                Vend_Remit_Name = TxtRemitName.Text.Trim(),
                VEND_remit_addr = TxtRemitAddr1.Text.Trim(),
                VEND_remit_addr2 = TxtRemitAddr2.Text.Trim(),
                VEND_remit_city = TxtRemitCity.Text.Trim(),
                VEND_remit_state = TxtRemitState.Text.Trim(),
                VEND_remit_zipcode = TxtRemitPostal.Text.Trim(),
                VEND_remit_zipcode_ext = TxtRemitPostalExt.Text.Trim(),
                VEND_tax_idnum = TxtVendTaxId.Text.Trim(),
                VEND_1099_YN = Convert.ToInt32(ChkVend1099.Checked),
                ORIG_code = orgCode,
                VEND_last_user = UserId.ToString()
            };

            int result;
            using (VendorsBLL bll = new VendorsBLL(Logger, DataAccess))
            {
                result = bll.UpdateVendor(model);
            }

            // A result below 1 counts as failure and clears VendorId, which tells BtnSave_Click to
            // close without raising VendorChanged.
            if (result < 1)
            {
                VendorId = 0;
            }

            return VendorId;
        }

        /// <summary>
        /// Returns the text between the first "(" and the first ")" as a zero-padded number, so
        /// "(42) 555-1234" gives "042". Without both parentheses the whole input is returned, and a
        /// non-numeric area makes Convert.ToInt32 throw.
        /// </summary>
        private string ParseAreaCode(string telephone)
        {
            if (string.IsNullOrEmpty(telephone))
            {
                return "";
            }

            int pPos = telephone.IndexOf("(");
            int pPos2 = telephone.IndexOf(")");
            if (pPos < 0 || pPos2 < 0)
            {
                return telephone;
            }

            string area = telephone.Substring(pPos + 1, pPos2 - (pPos + 1)).Trim();
            if (area.Length < 1)
            {
                return "";
            }

            // The "000" format pads to at least three digits, so 7 becomes "007" while 1234 stays
            // "1234".
            return $"{Convert.ToInt32(area),3:000}";
        }

        /// <summary>
        /// Returns everything after the first ")", trimmed. With no ")", IndexOf gives -1, so the
        /// whole trimmed string comes back, for example "5551234".
        /// </summary>
        private string ParseTelephone(string telephone)
        {
            if (string.IsNullOrEmpty(telephone))
            {
                return "";
            }

            int pPos = telephone.IndexOf(")");

            return telephone.Substring(pPos + 1, telephone.Length - (pPos + 1)).Trim();
        }

        /// <summary>
        /// Checks the vendor postal code against ZipCodeBLL and offers to add an unknown code or
        /// overwrite mismatched fields, then checks only that the remit postal code exists.
        /// </summary>
        private void ValidateZipCode()
        {
            int diffrnt = 0;
            DialogResult result;
            ZipCodeModel[] data;
            if (TxtVendPostal.Text.Trim().Length > 0)
            {
                using (ZipCodeBLL zBLL = new ZipCodeBLL(Logger, DataAccess))
                {
                    data = zBLL.GetPostalCode(TxtVendPostal.Text.Trim()).ToArray();
                }

                // Mismatches are summed over every returned row with a case-insensitive compare,
                // so "springfield" matches "Springfield"; one row that differs in city and county
                // gives 2.
                foreach (ZipCodeModel zCode in data)
                {
                    if (string.Compare(zCode.City, TxtVendCity.Text, true) != 0)
                    {
                        diffrnt++;
                    }

                    if (string.Compare(zCode.State, TxtVendState.Text, true) != 0)
                    {
                        diffrnt++;
                    }

                    if (string.Compare(zCode.County, TxtVendCountry.Text, true) != 0)
                    {
                        diffrnt++;
                    }
                }

                // The result of AddPostalCode is not read, and with a blank city, state or postal
                // code it adds nothing.
                if (data.Length == 0)
                {
                    result = MessageBox.Show(
                        "The Entered Postal Code Not Found In The System.\n\nWould You Like To Add With The City, State, And County?",
                        MsgCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        AddPostalCode();
                    }
                }

                if (diffrnt > 0)
                {
                    result = MessageBox.Show(
                        "The Entered Postal Code Does Not Match The City, State Or County.\n\nWould You Like Me To " +
                        "Correct?",
                        MsgCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        // Accepting the correction returns at once, so the remit postal check is
                        // skipped for this save.
                        FillPostalCode(TxtVendPostal.Text, DoUpperCase);
                        return;
                    }
                }
            }

            if (TxtRemitPostal.Text.Trim().Length > 0)
            {
                using (ZipCodeBLL bll = new ZipCodeBLL(Logger, DataAccess))
                {
                    data = bll.GetPostalCode(TxtRemitPostal.Text.Trim()).ToArray();
                }

                // For the remit code only its presence is checked; its city and state are not
                // compared.
                if (data.Length == 0)
                {
                    result = MessageBox.Show(
                        "The Remittance Postal Code Not Found In The System.\n\nWould You Like To Add With The City And State?",
                        MsgCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        AddRemitPostalCode();
                    }
                }
            }
        }

        private int PreviousTab { get; set; }

        private void SSTab1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SSTab1.SelectedIndex == 0)
            {
                if (TxtVendor.Enabled)
                {
                    TxtVendor.Focus();
                }
                else
                {
                    TxtVendAddr1.Focus();
                }
            }
            else if (Picture2.Enabled)
            {
                TxtRemitName.Focus();
            }

            PreviousTab = SSTab1.SelectedIndex;
        }

        /// <summary>
        /// Turns Enter into Tab, so pressing Enter in any box wired by AddEventHandlers moves to
        /// the next control in tab order.
        /// </summary>
        private void TextBox_KeyPressEvent(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }

#pragma warning disable IDE1006 // Naming Styles
        private void txt_VEND_city_MouseDownEvent(object sender, MouseEventArgs e)
#pragma warning restore IDE1006 // Naming Styles
        {
            //NULL FUNCTION
        }

#pragma warning disable IDE1006 // Naming Styles
        private void txt_VEND_remit_city_MouseDownEvent(object sender, MouseEventArgs e)
#pragma warning restore IDE1006 // Naming Styles
        {
            //NULL FUNCTION
        }

#pragma warning disable IDE1006 // Naming Styles
        private void txt_VEND_remit_state_MouseDownEvent(object sender, MouseEventArgs e)
#pragma warning restore IDE1006 // Naming Styles
        {
            //NULL FUNCTION
        }

#pragma warning disable IDE1006 // Naming Styles
        private void txt_VEND_state_MouseDownEvent(object sender, MouseEventArgs e)
#pragma warning restore IDE1006 // Naming Styles
        {
            //NULL FUNCTION
        }

#pragma warning disable IDE1006 // Naming Styles
        private void txt_VEND_state_MouseUpEvent(object sender, MouseEventArgs e)
#pragma warning restore IDE1006 // Naming Styles
        {
            //NULL FUNCTION
        }


        /// <summary>
        /// Wires the Enter-to-Tab handler, then pairs each numeric box with its allowed characters:
        /// digits for postal codes, extensions and area codes, and digits plus '-' for the phone
        /// and fax numbers.
        /// </summary>
        private void AddVendorFrm_Load(object sender, EventArgs e)
        {
            AddEventHandlers();

            _ = new TextInput(TxtVendPostal, "0123456789");
            _ = new TextInput(TxtVendPostalExt, "0123456789");
            _ = new TextInput(TxtRemitPostal, "0123456789");
            _ = new TextInput(TxtRemitPostalExt, "0123456789");
            _ = new TextInput(TxtVendPhArea, "0123456789");
            _ = new TextInput(TxtVendPhone, "0123456789-");
            _ = new TextInput(TxtVendFaxArea, "0123456789");
            _ = new TextInput(TxtVendFax, "0123456789-");
        }
    }
}
