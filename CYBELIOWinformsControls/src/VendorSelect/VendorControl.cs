/*
 * A vendor picker: a text box with an incremental search, a list box that drops down beneath it,
 * and optional add and edit buttons that open a vendor form. On load it creates a logger and data
 * access, reads system settings, binds all vendors to the list, resets the selection fields and
 * applies permissions that show or hide the buttons. Typing or selecting drives FindIndex and
 * SetVendorId, which select a list row and copy that vendor's fields into the public properties
 * through SetControlState. Handlers are detached around programmatic text and selection changes so
 * one change does not set off another search.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Winforms.Controls.VendorSelect.Forms;
using CYBELIO.Winforms.Properties;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static System.Windows.Forms.AxHost;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace CYBELIO.Winforms.Controls.VendorSelect
{
    public partial class VendorControl : UserControl
    {
        /// <summary>
        /// Created in VendorControl_Load; the BLL classes and the permission query in
        /// SetPermissions both read it, so they only work after Load has run.
        /// </summary>
        private IDataAccess? _dataAccess;
        private ILogger? _logger;
        private const bool CONSWITCH = false;
        private bool Processing = false;
        private string? DistrictName;
        private int SystemFiscalYear;
        private string? SystemId;
        /// <summary>
        /// Id of the row last picked in the list. It stays set after the public properties are
        /// cleared, so the edit button can fall back to it when VendorId is 0.
        /// </summary>
        private int VendorIdSelect;
        private bool p_AllowArchived;
        private bool p_AllowAddVendor;
        private bool p_AllowEditVendor;
        private bool p_EnforcePermissions = true;
        /// <summary>
        /// Changed only through Expanded, which VendorControl_Resize sets when the height crosses
        /// ControlHeight.
        /// </summary>
        private bool p_Expanded = false;
        private bool p_ReadOnly;
        private bool p_Validated;
        /// <summary>
        /// Has no public setter. Only OnVendorSelected and SetControlState fill it, and
        /// ClearProperties and InitProperties set it back to 0.
        /// </summary>
        private int p_VendorId;
        private string? p_VendorName;
        /// <summary>
        /// Selection start recorded on mouse up. c1txtVendor_TextChanged restores the selection
        /// from this point to the end of the text.
        /// </summary>
        private int _caret;
        /// <summary>
        /// Static, so every VendorControl instance shares one counter. It is passed by reference to
        /// the search helper and reset to 0 when the text box or list is clicked.
        /// </summary>
        private static int CharacterCount;
        /// <summary>
        /// Design-time default only. Load and Resize overwrite it with the real width, and the text
        /// box layout and ExpandedSize are computed from it.
        /// </summary>
        private int _width = 496;
        /// <summary>
        /// Resize treats any height above this value as expanded. The collapsed height of 29 is not
        /// above 30, while the expanded height of 217 is.
        /// </summary>
        private int _height = 30;

        /**********************************************
        *                   Events
        **********************************************/
        [Category("Vendor")]
        [Description("Occurs when a new account is added to the system.")]
        private event EventHandler? VendorAdded;

        /// <summary>
        /// Raised at the end of Initialize, after the text and all selection fields have been
        /// reset.
        /// </summary>
        [Category("Vendor")]
        [Description("Occurs when the control has been cleared to an initial state.")]
        public event EventHandler? Initialized;

        [Category("Vendor")]
        [Description("Occurs when the add new vendor feature is changed.")]
        public event AllowAddVendorChangedEventHandler? AllowAddVendorChanged;
        public delegate void AllowAddVendorChangedEventHandler(object sender, EventArgs e);

        [Category("Vendor")]
        [Description("Occurs when the edit vendor feature is changed.")]
        public event AllowEditVendorChangedEventHandler? AllowEditVendorChanged;
        public delegate void AllowEditVendorChangedEventHandler(object sender, EventArgs e);

        public delegate void EditableChangedEventHandler(object sender, EventArgs e);

        public delegate void ExpansionChangedEventHandler(object sender, EventArgs e);

        [Category("Vendor")]
        [Description("Occurs when the read-only state of the control changes.")]
        public event ReadOnlyChangedEventHandler? ReadOnlyChanged;
        public delegate void ReadOnlyChangedEventHandler(object sender, EventArgs e);

        [Category("Vendor")]
        [Description("Occurs when the vendor control expands or contracts in size.")]
        public event ExpansionChangedEventHandler? VendorExpansionChanged;

        /// <summary>
        /// Raised from OnVendorSelected only when a list row supplies a non-null VendorSingle. The
        /// public address and contact properties are already updated when handlers run.
        /// </summary>
        [Category("Vendor")]
        [Description("Occurs when a vendor is selected in the dropdown list when control is expanded.")]
        public event SelectionChangedEventHandler? VendorSelectionChanged;
        public delegate void SelectionChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised only when Validated becomes true. Setting it to false clears the properties
        /// without raising anything.
        /// </summary>
        [Category("Vendor")]
        [Description("Occurs when the validated state changes in the control.")]
        public event ValidChangedEventHandler? ValidChanged;
        public delegate void ValidChangedEventHandler(object sender, EventArgs e);

        /**********************************************
        *               Public Properties
        **********************************************/
        // Dependencies
        [Browsable(false)]
        private IDataAccess? DataAccess
        {
            get { return _dataAccess; }
            set { _dataAccess = value; }
        }

        [Browsable(false)]
        private ILogger? Logger
        {
            get { return _logger; }
            set
            {
                // A non-null logger gets a context-tagged child. A null value falls back to the
                // global logger when one exists; otherwise the previous logger is kept.
                if (value is not null)
                {
                    _logger = value.ForContext<Controls.AccountCode.AccountControl>();
                }
                else
                {
                    if (TrendsGlobals.GlobalVars.Logger is not null)
                    {
                        _logger = TrendsGlobals.GlobalVars.Logger.ForContext<Controls.AccountCode.AccountControl>();
                    }
                }

            }
        }

        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Vendor")]
        [Description("Include archived vendors in the selection.")]
        public bool AllowArchived
        {
            get { return p_AllowArchived; }
            set { p_AllowArchived = value; }
        }

        [Browsable(true)]
        [Category("Vendor")]
        [DefaultValue(true)]
        [Description("Indicates whether the add vendor feature is available.")]
        public bool AllowAddVendor
        {
            get { return p_AllowAddVendor; }
            set
            {
                // The change handler runs on every assignment, even when the value does not
                // change, so the buttons and text box are laid out again each time.
                p_AllowAddVendor = value;
                OnAllowAddVendorChanged();
            }
        }

        [Browsable(true)]
        [Category("Vendor")]
        [Description("Indicates whether the edit vendor feature is available.")]
        public bool AllowEditVendor
        {
            get { return p_AllowEditVendor; }
            set
            {
                p_AllowEditVendor = value;
                OnAllowEditVendorChanged();
            }
        }

        [Browsable(true)]
        [Category("Vendor")]
        [DefaultValue(true)]
        [Description("Indicates whether permissions are enforced on the current user or group.")]
        public bool EnforcePermissions
        {
            get { return p_EnforcePermissions; }
            set
            {
                // Re-runs SetPermissions at once. Unless enforcement is off or PassId is 32, that
                // issues a query through DataAccess, which exists only after Load.
                p_EnforcePermissions = value;
                OnEnforcePermissions();
            }
        }

        public bool Expanded
        {
            get { return p_Expanded; }
            set
            {
                // Only raises VendorExpansionChanged and does not resize the control. The actual
                // size changes happen in the text box Enter and Click handlers and in Leave.
                p_Expanded = value;
                OnExpandedChanged();
            }
        }

        [Category("Vendor")]
        [DefaultValue(false)]
        [Description("Indicates whether the vendor control is read-only.")]
        public bool ReadOnly
        {
            get { return p_ReadOnly; }
            set
            {
                p_ReadOnly = value;
                OnReadOnlyChanged();
            }
        }

        [Category("Vendor")]
        [DefaultValue(false)]
        [Description("Indicates whether the vendor control is in a valid state.")]
        public bool Validated
        {
            get { return p_Validated; }
            set
            {
                // False clears the vendor fields, and true raises ValidChanged; see OnValidated.
                p_Validated = value;
                OnValidated();
            }
        }

        [Browsable(true)]
        [Category("Vendor")]
        [DefaultValue(0)]
        [Description("The vendor id to the selected vendor.")]
        public int VendorId
        {
            // Read-only. Callers change the selection through SetVendor or Initialize.
            get { return p_VendorId; }
        }

        [Browsable(true)]
        [Category("Vendor")]
        [DefaultValue(0)]
        [Description("The vendor name of the selected vendor.")]
        public string? VendorName
        {
            get { return p_VendorName; }
        }
        /// <summary>
        /// This and the following address and contact properties are copied from VendorSingle when
        /// a vendor is selected or committed. ClearProperties sets them to empty strings, not null.
        /// </summary>
        [Browsable(true)]
        [Category("Vendor")]
        [DefaultValue(0)]
        [Description("The first address line of the selected vendor.")]
        public string? VendorAddress1
        {
            get;
            set;
        }

        [Browsable(true)]
        [Category("Vendor")]
        [DefaultValue(0)]
        [Description("The second address line of the selected vendor.")]
        public string? VendorAddress2
        {
            get;
            set;
        }

        [Browsable(true)]
        [Category("Vendor")]
        [DefaultValue(0)]
        [Description("The city of the selected vendor.")]
        public string? VendorCity
        {
            get;
            set;
        }

        [Browsable(true)]
        [Category("Vendor")]
        [DefaultValue(0)]
        [Description("The email address of the selected vendor.")]
        public string? VendorEmailAddress
        {
            get;
            set;
        }

        [Browsable(true)]
        [Category("Vendor")]
        [DefaultValue(0)]
        [Description("The fax number of the selected vendor.")]
        public string? VendorFax
        {
            get;
            set;
        }

        [Browsable(true)]
        [Category("Vendor")]
        [DefaultValue(0)]
        [Description("The telephone of the selected vendor.")]
        public string? VendorPhone
        {
            get;
            set;
        }

        [Browsable(true)]
        [Category("Vendor")]
        [DefaultValue(0)]
        [Description("The state of the selected vendor.")]
        public string? VendorState
        {
            get;
            set;
        }


        [Browsable(true)]
        [Category("Vendor")]
        [DefaultValue(0)]
        [Description("The postal code of the selected vendor.")]
        public string? VendorZip
        {
            get;
            set;
        }

        [Browsable(true)]
        [Category("Vendor")]
        [DefaultValue(0)]
        [Description("The postal code extension of the selected vendor.")]
        public string? VendorZipExt
        {
            get;
            set;
        }

        /**********************************************
        *         Public Local Storage Properties
        **********************************************/
        // Properties

        public int Caret
        {
            // Written by c1txtVendor_MouseUp and InitProperties, and read by
            // c1txtVendor_TextChanged to decide which part of the text to highlight.
            get { return _caret; }
            set { _caret = value; }
        }

        private int ControlWidth
        {
            get { return _width; }
            set { _width = value; }
        }
        private int ControlHeight
        {
            get { return _height; }
            set { _height = value; }
        }

        /// <summary>
        /// With the designer sizes, the height is 168 for the list plus 29 for the button plus 20,
        /// which gives 217. c1txtVendor_Enter compares the current Size with this exact value to
        /// decide which way to toggle.
        /// </summary>
        private Size ExpandedSize => new Size(ControlWidth, LstVendors.Height + BtnAddVendor.Height + 20);

        /// <summary>
        /// Collapsed height equals the button height, which is 29 with the designer values, so only
        /// the button row is visible.
        /// </summary>
        private Size InitialSize => new Size(ControlWidth, BtnAddVendor.Height);
        /// <summary>
        /// The vendor currently picked in the list. InitProperties sets it to null, and
        /// SetControlState copies from it.
        /// </summary>
        private VendorModel VendorSingle { get; set; }

        /// <summary>
        /// Bound as the list box DataSource, so an index into this list is also a list box index.
        /// SetVendorId relies on that.
        /// </summary>
        private List<VendorModel> VendorsProperty { get; set; }

        //Security
        private bool AllFunds
        {
            get; set;
        }

        /// <summary>
        /// Read from settings in the constructor. SetPermissions requires at least 6 here, and sets
        /// it to 10 when permissions are bypassed.
        /// </summary>
        private int AccessLevel
        {
            get; set;
        }
        private int GroupId
        {
            get; set;
        }

        private int PassId
        {
            get; set;
        }

        /**********************************************
        *                   Constructor
        **********************************************/

        public VendorControl()
        {
            // Has to run first, because InitialSize reads BtnAddVendor.Height.
            InitializeComponent();
            Size = InitialSize;

            // Each setting is read with a default. Convert throws a FormatException if a stored
            // value is not a valid number or boolean.
            DistrictName = modSettings.GetSettingDB("Trends", "Settings", "g_str_SysIdName", "");
            PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
            AllFunds = Convert.ToBoolean(modSettings.GetSettingDB("Trends", "Settings", "g_bol_HasAllFunds", "false"));
            GroupId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserGrpID", "0"));
            AccessLevel = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "AccessLvl", "0"));
        }

        /// <summary>
        /// Opens the vendor form in add mode. OnVendorAdded is attached before AddVendor runs, so a
        /// new vendor id reloads the list and selects that vendor. The using block disposes the
        /// form afterwards.
        /// </summary>
        private void btnAddVendor_Click(object sender, EventArgs e)
        {
            int v = 0;

            using (var f = new AddVendorForm(DataAccess, Logger, AddVendorForm.AddState.Add))
            {
                f.VendorAdded += OnVendorAdded;
                v = f.AddVendor();
                f.Close();
            }
        }

        private void btnEditVendor_Click(object sender, EventArgs e)
        {
            int v = 0;

            // Editing needs an id: the committed VendorId takes precedence, and otherwise the last
            // list pick is used.
            if (VendorId < 1 && VendorIdSelect < 1) return;

            if (VendorId > 0)
            {
                VendorIdSelect = VendorId;
            }

            // OnVendorChanged reloads the list and reselects the edited vendor, so changes to the
            // name and address show at once.
            using (var vc = new AddVendorForm(DataAccess, Logger, AddVendorForm.AddState.Edit))
            {
                vc.VendorChanged += OnVendorChanged;
                v = vc.EditVendor(VendorIdSelect);
                vc.Close();
            }
        }

        private void VendorControl_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Commits the current VendorSingle into the public properties and the text, then
        /// collapses. With no vendor picked, SetControlState leaves the fields cleared and
        /// Validated false.
        /// </summary>
        private void VendorControl_Leave(object sender, EventArgs e)
        {
            SetControlState();
            Size = InitialSize;
        }

        /// <summary>
        /// The width is kept current so that ExpandedSize and the text box layout follow the
        /// control. Expanded changes, and its event fires, only when the height crosses
        /// ControlHeight.
        /// </summary>
        private void VendorControl_Resize(object sender, EventArgs e)
        {
            ControlWidth = Size.Width;
            var old = Expanded;

            // Example: a height of 217 against 30 sets Expanded to true; going back to 29 sets it
            // to false.
            if (ControlHeight < Size.Height)
            {
                if (!Expanded) Expanded = true;
            }
            else
            {
                if (Expanded) Expanded = false;
            }
        }

        /// <summary>
        /// The list is reloaded first, because SetVendor searches VendorsProperty and a new id
        /// would not be found otherwise. Two Tab keystrokes then move focus onward.
        /// </summary>
        private void OnVendorAdded(object sender, AddVendorForm.AddVendorFormEventArgs e)
        {
            if (e.Id > 0)
            {
                FillVendors();
                SetVendor(e.Id);
                SendKeys.Send("{TAB}");
                SendKeys.Send("{TAB}");
            }
        }

        private void OnVendorChanged(object sender, AddVendorForm.AddVendorFormEventArgs e)
        {
            if (e.Id > 0)
            {
                FillVendors();
                SetVendor(e.Id);
                SendKeys.Send("{TAB}");
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Both change handlers apply the same layout: the edit button sits at x=38, next to the
        /// add button, or at x=0 when the add button is hidden. The text box is then resized to
        /// fill the rest of the row.
        /// </summary>
        protected virtual void OnAllowAddVendorChanged()
        {
            BtnAddVendor.Visible = AllowAddVendor;
            BtnEditVendor.Visible = AllowEditVendor;
            BtnEditVendor.Location = AllowAddVendor == true ? new Point(38, 0) : new Point(0, 0);
            ResizeTextOnAddEdit();
            AllowAddVendorChanged?.Invoke(this, new EventArgs());
        }

        protected virtual void OnAllowEditVendorChanged()
        {
            BtnAddVendor.Visible = AllowAddVendor;
            BtnEditVendor.Visible = AllowEditVendor;
            BtnEditVendor.Location = AllowAddVendor == true ? new Point(38, 0) : new Point(0, 0);
            ResizeTextOnAddEdit();
            AllowEditVendorChanged?.Invoke(this, new EventArgs());
        }

        protected virtual void OnEnforcePermissions()
        {
            SetPermissions();
        }

        protected virtual void OnExpandedChanged()
        {
            VendorExpansionChanged?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// When the ReadOnly property is changed, the handler must update the style of the C1TextBox.
        /// </summary>
        protected virtual void OnReadOnlyChanged()
        {
            // The back colour stays Window in both states, so only the grey text shows that the
            // control is read-only.
            c1txtVendor.ReadOnly = ReadOnly;
            c1txtVendor.BackColor = SystemColors.Window;
            c1txtVendor.ForeColor = ReadOnly ? SystemColors.GrayText : SystemColors.ControlText;
            ReadOnlyChanged?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// This method updates the public properties for the selected vendor.
        /// </summary>
        protected virtual void OnVendorSelected()
        {
            // A null selection clears the fields and raises no event.
            if (VendorSingle == null)
            {
                ClearProperties();
                return;
            }

            p_VendorId = VendorSingle.Id;
            p_VendorName = VendorSingle.Name;
            VendorAddress1 = VendorSingle.VEND_addr1;
            VendorAddress2 = VendorSingle.VEND_addr2;
            VendorCity = VendorSingle.VEND_city;
            VendorState = VendorSingle.VEND_state;
            VendorZip = VendorSingle.VEND_zip_code;
            VendorZipExt = VendorSingle.VEND_zip_code_ext;
            VendorPhone = VendorSingle.VEND_phone;
            VendorFax = VendorSingle.VEND_fax;
            VendorEmailAddress = VendorSingle.VEND_email_addr;

            VendorSelectionChanged?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// This validation method returns the indicator of a valid state to the parent form.
        /// </summary>
        protected virtual void OnValidated()
        {
            // Unlike SetControlState, this clears only the public fields; VendorSingle and the
            // list selection stay as they are.
            if (!Validated)
            {
                ClearProperties();
            }
            else
            {
                ValidChanged?.Invoke(this, new EventArgs());
            }
        }

        protected virtual void OnVendorAdded()
        {
            VendorAdded?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Adjust the size of the vendor text box when add and/or edit button are not visible.
        /// </summary>
        private void ResizeTextOnAddEdit()
        {
            // Left offsets for the text box: 74 when both buttons show, 38 when one shows, 0 when
            // none show. Example: ControlWidth 454 with both buttons gives a 380-wide box at x=74;
            // with one button it is 416 wide at x=38. The height is always 29.
            var first = 74;
            var second = 38;
            var third = 0;

            if (AllowAddVendor == true && AllowEditVendor == true)
            {
                c1txtVendor.Size = new Size(ControlWidth - first, 29);
                c1txtVendor.Location = new Point(first, 0);
            }

            if (AllowAddVendor == true && AllowEditVendor == false)
            {
                c1txtVendor.Size = new Size(ControlWidth - second, 29);
                c1txtVendor.Location = new Point(second, 0);
            }

            if (AllowAddVendor == false && AllowEditVendor == true)
            {
                c1txtVendor.Size = new Size(ControlWidth - second, 29);
                c1txtVendor.Location = new Point(second, 0);
            }

            if (AllowAddVendor == false && AllowEditVendor == false)
            {
                c1txtVendor.Size = new Size(ControlWidth - third, 29);
                c1txtVendor.Location = new Point(third, 0);
            }
        }

        /// <summary>
        /// Clears the public fields but keeps VendorSingle, so SetControlState can fill them again
        /// when focus leaves. It also resets the search counter.
        /// </summary>
        private void LstVendors_Click(object? sender, EventArgs e)
        {
            ClearProperties();
            CharacterCount = 0;
        }

        /// <summary>
        /// Moves the selection down one row and stops at the last row. From no selection (-1) it
        /// goes to row 0.
        /// </summary>
        private void LstVendors_Down()
        {
            ClearProperties();

            int inx = LstVendors.SelectedIndex;
            inx++;
            if (inx < LstVendors.Items.Count)
            {
                LstVendors.SelectedIndex = inx;
            }
        }

        /// <summary>
        /// Double-click or Enter confirms the choice by sending a Tab keystroke, which moves focus
        /// on.
        /// </summary>
        private void LstVendors_DoubleClick(object? sender, EventArgs e)
        {
            SendKeys.Send("{TAB}");
        }

        private void LstVendors_KeyPress(object? sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Index -1 is ignored; FillVendors and SetVendorId set it while clearing the selection.
        /// </summary>
        private void LstVendors_SelectedIndexChanged(object? sender, EventArgs e)
        {
            try
            {
                if (LstVendors.SelectedIndex < 0) return;

                VendorSingle = (VendorModel)LstVendors.SelectedItem;
                VendorIdSelect = VendorSingle.Id;
                OnVendorSelected();

                // Both text handlers are detached while the name is written, so the new text does
                // not start another FindIndex search and loop back into the list selection.
                c1txtVendor.KeyPress -= c1txtVendor_KeyPress;
                c1txtVendor.TextChanged -= c1txtVendor_TextChanged;

                c1txtVendor.Text = VendorSingle.Name;

                c1txtVendor.KeyPress += c1txtVendor_KeyPress;
                c1txtVendor.TextChanged += c1txtVendor_TextChanged;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception = " + ex.Message);
            }
        }

        [Category("Vendor")]
        public bool Initialize()
        {
            // Calls from another thread are marshalled to the UI thread and the result is
            // returned.
            if (InvokeRequired)
                return (bool)Invoke(new Func<bool>(Initialize));

            // TextChanged is detached while clearing. An empty string matches every name in
            // FindIndex's prefix test, so clearing with the handler attached would select the
            // first vendor.
            c1txtVendor.TextChanged -= c1txtVendor_TextChanged;
            c1txtVendor.Clear();

            InitProperties();
            c1txtVendor.TextChanged += c1txtVendor_TextChanged;
            Initialized?.Invoke(this, EventArgs.Empty);
            return true;
        }

        [Category("Vendor")]
        public bool SetVendor(int vendorId)
        {
            // Marshals to the UI thread. The result is false when the id is not in the loaded
            // list, and in that case the text and selection are cleared.
            if (InvokeRequired)
                return (bool)Invoke(new Func<int, bool>(SetVendor), vendorId);

            return SetVendorId(vendorId);
        }

        /// <summary>
        /// Unlike InitProperties, this leaves VendorSingle and Caret alone, so a later
        /// SetControlState can restore the fields.
        /// </summary>
        private void ClearProperties()
        {
            p_VendorId = 0;
            p_VendorName = "";
            VendorAddress1 = "";
            VendorAddress2 = "";
            VendorCity = "";
            VendorState = "";
            VendorZip = "";
            VendorZipExt = "";
            VendorPhone = "";
            VendorFax = "";
            VendorEmailAddress = "";
        }

        /// <summary>
        /// If there are several settings rows, the last one wins. int.Parse throws on a fiscal year
        /// that is not a number; Load catches that.
        /// </summary>
        private void FillSystem()
        {
            using (var accounts = new GeneralLookupsBLL(Logger, DataAccess))
            {
                var list = accounts.GetSystemSettings();

                foreach (var navigation in list)
                {
                    SystemId = navigation.SYSI_ID_num;
                    SystemFiscalYear = int.Parse(navigation.SYSI_fisyr);
                }
            }
        }

        private void FillVendors()
        {
            // The handler is detached because binding a DataSource moves the selection. The
            // selection is then reset to -1, so loading never selects or commits a vendor.
            LstVendors.SelectedIndexChanged -= LstVendors_SelectedIndexChanged;

            using (var vendors = new VendorsBLL(Logger, DataAccess))
            {
                VendorsProperty = vendors.FillVendors(false).ToList();

                LstVendors.DataSource = VendorsProperty;
                LstVendors.DisplayMember = "Name";
                LstVendors.ValueMember = "Id";
            }

            LstVendors.SelectedIndex = -1;
            LstVendors.SelectedIndexChanged += LstVendors_SelectedIndexChanged;
        }

        private void FindIndex(string text)
        {
            int id = 0;

            // Case-insensitive prefix match in the current culture; the first vendor in list order
            // wins. Example: "ac" picks whichever of "Acme" and "Acorn" comes first.
            IEnumerable<int> nwId = from lst in VendorsProperty where lst.Name.StartsWith(text, true, System.Globalization.CultureInfo.CurrentCulture) select lst.Id;

            // When nothing matches, FirstOrDefault returns 0. The id > 0 test therefore means "no
            // match", and the current selection is left unchanged.
            id = nwId.FirstOrDefault();

            if (id > 0)
            {
                SetVendorId(id);
            }
        }

        /// <summary>
        /// A full reset. Unlike ClearProperties, it also drops VendorSingle and sets Caret back to
        /// 0.
        /// </summary>
        private void InitProperties()
        {
            VendorSingle = null;
            Caret = 0;

            p_VendorId = 0;
            p_VendorName = "";
            VendorAddress1 = "";
            VendorAddress2 = "";
            VendorCity = "";
            VendorState = "";
            VendorZip = "";
            VendorZipExt = "";
            VendorPhone = "";
            VendorFax = "";
            VendorEmailAddress = "";
        }

        private bool SetControlState()
        {
            // Setting Validated to false first clears every field through OnValidated. That is why
            // a null VendorSingle returns false with all fields cleared.
            Validated = false;

            if (VendorSingle == null) return false;

            //Clear properties to prepare for new values
            ClearProperties();
            Processing = true;
            p_VendorId = VendorSingle.Id;
            p_VendorName = VendorSingle.Name;
            VendorAddress1 = VendorSingle.VEND_addr1;
            VendorAddress2 = VendorSingle.VEND_addr2;
            VendorCity = VendorSingle.VEND_city;
            VendorState = VendorSingle.VEND_state;
            VendorZip = VendorSingle.VEND_zip_code;
            VendorZipExt = VendorSingle.VEND_zip_code_ext;
            VendorPhone = VendorSingle.VEND_phone;
            VendorFax = VendorSingle.VEND_fax;
            VendorEmailAddress = VendorSingle.VEND_email_addr;

            // TextChanged is detached while the committed name is written, so the write does not
            // search again.
            c1txtVendor.TextChanged -= c1txtVendor_TextChanged;
            c1txtVendor.Text = VendorName;

            Processing = false;
            // Setting Validated to true raises ValidChanged; the fields are already filled when
            // handlers run.
            Validated = true;

            c1txtVendor.TextChanged += c1txtVendor_TextChanged;
            return Validated;
        }

        private bool SetVendorId(int id)
        {
            int inx = -1;
            int i = -1;

            // Linear search for the vendor's position. Because VendorsProperty is the DataSource,
            // that position is also the list box index.
            foreach (var vendor in VendorsProperty)
            {
                i++;
                if (vendor.Id == id)
                {
                    inx = i;
                    break;
                }
            }

            if (inx < 0)
            {
                // Not found: the text is cleared with the handler detached. Setting SelectedIndex
                // to -1 still raises SelectedIndexChanged, but that handler returns early for -1.
                c1txtVendor.TextChanged -= c1txtVendor_TextChanged;
                c1txtVendor.Clear();
                c1txtVendor.TextChanged += c1txtVendor_TextChanged;
                LstVendors.SelectedIndex = inx;

                return false;
            }
            else
            {
                // The index is forced to -1 with the handler detached, so the next assignment
                // always raises SelectedIndexChanged, even if the row was already selected. That
                // handler sets VendorSingle before SetControlState reads it.
                LstVendors.SelectedIndexChanged -= LstVendors_SelectedIndexChanged;

                LstVendors.SelectedIndex = -1;

                LstVendors.SelectedIndexChanged += LstVendors_SelectedIndexChanged;

                LstVendors.SelectedIndex = i;
                // Scrolls the list so the row above the selected one is at the top.
                LstVendors.TopIndex = i - 1;

                SetControlState();

                return true;
            }
        }

        //Security Permissions
        private void SetPermissions()
        {
            string sql = "";
            int access = 0;

            // When permissions are bypassed, the user gets AccessLevel 10 and both buttons.
            if (PassId == 32 || !EnforcePermissions)
            {
                AccessLevel = 10;
                AllowAddVendor = true;
                AllowEditVendor = true;
            }
            else
            {
                // A group id takes precedence: the group menu table is queried, and the per-user
                // table is queried only when there is no group.
                if (GroupId > 0 && PassId != 32)
                {
                    sql = string.Format(@"SELECT GPMN_access FROM Group_Menus
                    WHERE GPMN_tmnu_autoinckey = 6
                    AND GPMN_mmnu_autoinckey = 7
                    AND GPMN_bmnu_autoinckey = 39
                    AND GRP_autoinc_key = {0}", GroupId);
                }
                if (PassId > 0 && GroupId == 0  && PassId != 32)
                {
                    sql = string.Format(@"SELECT MNAC_access FROM Menu_Access 
                    WHERE MNAC_tmnu_autoinckey = 6
                    AND MNAC_mmnu_autoinckey = 7
                    AND MNAC_bmnu_autoinckey = 39
                    AND PASS_autoinc_key = {0}", PassId);
                }

                // When several rows come back, the last row's access value is used. No rows leaves
                // access at 0, which denies both features.
                DataTable dtSecure = DataAccess.GetDataTable(sql, null, 600);
                if (dtSecure != null)
                {
                    if (dtSecure.Rows.Count > 0)
                    {
                        foreach (DataRow row in dtSecure.Rows)
                        {
                            access = Convert.ToInt32(row[0]);
                        }
                    }
                }

                // Both conditions must hold to allow the buttons: a menu access of at least 3 and
                // an AccessLevel of at least 6. Example: access 3 with AccessLevel 5 hides both
                // buttons.
                if (access < 3 || AccessLevel < 6)
                {
                    AllowAddVendor = false;
                    AllowEditVendor = false;
                }
                else
                {
                    AllowAddVendor = true;
                    AllowEditVendor = true;
                }
            }
        }

        /**********************************************
        *               Control Events
        **********************************************/
        // Control Events follow

        private void c1txtVendor_Enter(object sender, EventArgs e)
        {
            // Toggles between the two sizes, so entering a collapsed control opens the list.
            // Read-only controls never expand.
            if (ReadOnly == false)
            {
                Size = Size == ExpandedSize ? InitialSize : ExpandedSize;
            }
        }

        private void c1txtVendor_Click(object sender, EventArgs e)
        {
            if (ReadOnly == false)
            {
                // Click only expands and never collapses. The whole text is selected and the
                // search counter reset, so the next keystroke starts a new search.
                if (Size != ExpandedSize)
                {
                    Size = Size == ExpandedSize ? InitialSize : ExpandedSize;
                }
            }
            c1txtVendor.SelectionStart = 0;
            c1txtVendor.SelectionLength = c1txtVendor.TextLength;
            CharacterCount = 0;
        }

        private void c1txtVendor_KeyDown(object sender, KeyEventArgs e)
        {
            // The Down arrow moves focus into the list and steps one row down.
            if (e.KeyCode == Keys.Down)
            {
                LstVendors.Focus();
                LstVendors_Down();
            }
        }

        /// <summary>
        /// Overriding the KeyPress event for the c1txtVendor control allows for
        /// partial string matching to take place as the user types in the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1txtVendor_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Search state passes by reference through a shared helper together with the list,
                // the text box and the counter. Handled = true stops the text box from inserting
                // the key itself.
                CommonFormRoutines.SearchSelectListBox(ref LstVendors, ref c1txtVendor, ref CharacterCount, e.KeyChar);
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void c1txtVendor_KeyUp(object sender, KeyEventArgs e)
        {
            // 13 is the Enter key code. Enter moves focus on with a Tab, just as it does in the
            // list.
            if (e.KeyValue == 13)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void c1txtVendor_MouseEnter(object sender, EventArgs e)
        {
            var ctl = (TextBox)sender;
            string text = "";

            // Old tooltips are removed first, so an empty text box shows no tooltip. Otherwise the
            // HTML is rebuilt from the current vendor properties on every hover.
            c1ToolTip.RemoveAll();

            if (string.IsNullOrEmpty(ctl.Text)) return;

            c1ToolTip.SetToolTip(c1txtVendor, BuildVendorTooltipHtml());
        }

        private string BuildVendorTooltipHtml()
        {
            try
            {
                string cityStateZip = "";

                // Joins the parts that are present. Example: "Springfield", "IL", "62701" and
                // "1234" give "Springfield, IL 62701-1234"; with no city the result starts with
                // the state.
                if (!string.IsNullOrEmpty(VendorCity))
                {
                    cityStateZip = VendorCity;
                }

                if (!string.IsNullOrEmpty(VendorState))
                {
                    if (cityStateZip.Length > 0)
                    {
                        cityStateZip += ", " + VendorState;
                    }
                    else
                    {
                        cityStateZip += VendorState;
                    }
                }

                if (!string.IsNullOrEmpty(VendorZip))
                {
                    cityStateZip += " " + VendorZip;
                    if (VendorZipExt.Length > 0)
                    {
                        cityStateZip += "-" + VendorZipExt;
                    }
                }

                return $@"
                    <html>
            <body style='font-family: Arial; font-size: 10pt;'>
                <div style='font-weight: bold; font-size: 12pt;'>Vendor Information</div>
                <div>{VendorName}</div>
                <br/>
                <div><strong>Address 1:</strong> {VendorAddress1}</div>
                <div><strong>Address 2:</strong> {VendorAddress2}</div>
                <div><strong>City, State, ZIP:</strong> {cityStateZip}</div>
                <div><strong>Phone:</strong> {VendorPhone}</div>
                <div><strong>Fax:</strong> {VendorFax}</div>
                <div><strong>Email:</strong> {VendorEmailAddress}</div>
            </body>
            </html>";
            }
            catch (Exception ex)
            {
                // On any error the tooltip text is empty instead of the exception propagating to
                // the mouse handler.
                Console.WriteLine("Error in BuildVendorTooltipHtml: " + ex.Message);
                return "";
            }
        }

        private void c1txtVendor_MouseUp(object sender, MouseEventArgs e)
        {
            // Records the selection start after a mouse click, for c1txtVendor_TextChanged to use.
            Caret = c1txtVendor.SelectionStart;
        }

        private void c1txtVendor_TextChanged(object sender, EventArgs e)
        {
            // FindIndex may select a vendor and rewrite the text, with this handler detached. The
            // selection is then set from Caret to the end. Example: Caret 2 in "Acme Supply" (11
            // characters) highlights the last 9 characters.
            FindIndex(c1txtVendor.Text);

            c1txtVendor.SelectionStart = Caret;
            c1txtVendor.SelectionLength = c1txtVendor.Text.Length - Caret;
        }
        /// <summary>
        /// A plain-text form of the vendor details. Only non-empty lines are included, joined with
        /// newlines, and there are two spaces before the zip code. Any exception returns an empty
        /// string.
        /// </summary>
        private string AddToolTip(int dimension, string number)
        {
            string tip = "";
            string cityStateZip = "";

            try
            {
                if (!string.IsNullOrEmpty(VendorCity))
                {
                    cityStateZip = VendorCity;
                }

                if (!string.IsNullOrEmpty(VendorState))
                {
                    if (cityStateZip.Length > 0)
                    {
                        cityStateZip += ", " + VendorState;
                    }
                    if (cityStateZip.Length == 0)
                    {
                        cityStateZip += VendorState;
                    }
                }

                if (!string.IsNullOrEmpty(VendorZip))
                {
                    cityStateZip += "  " + VendorZip;
                    if (VendorZipExt.Length > 0)
                    {
                        cityStateZip += "-" + VendorZipExt;
                    }
                }

                if (!string.IsNullOrEmpty(VendorAddress1))
                {
                    tip += VendorAddress1;
                }

                if (!string.IsNullOrEmpty(VendorAddress2))
                {
                    tip += "\n" + VendorAddress2;
                }

                if (!string.IsNullOrEmpty(cityStateZip))
                {
                    tip += "\n" + cityStateZip;
                }

                if (!string.IsNullOrEmpty(VendorPhone))
                {
                    tip += "\n" + VendorPhone;
                }
            }
            catch (Exception)
            {

                return "";
            }

            return tip;
        }

        private void VendorControl_Load(object sender, EventArgs e)
        {
            // A LoggerConfiguration with no sinks configured creates a Serilog logger that writes
            // nowhere. The Logger setter then adds its source context.
            var config = new LoggerConfiguration();
            var log = config.CreateLogger();
            Logger = log;

            if (Logger == null)
            {
                System.Windows.Forms.MessageBox.Show($"Logger is null at {DateTime.Now}");
            }

            // Has to exist before FillSystem, FillVendors and SetPermissions, which all use it.
            DataAccess = new DataAccess(Logger);

            try
            {
                // The designer width is captured before collapsing, because InitialSize and the
                // text box layout are computed from ControlWidth.
                ControlWidth = Size.Width;

                Size = InitialSize;

                BackColor = Color.Transparent;

                FillSystem();

                FillVendors();

                InitProperties();

                // Runs last, after the vendors are loaded. Its Allow* assignments lay out the
                // buttons and text box using the width captured above.
                SetPermissions();

            }
            catch (Exception ex)
            {
                // Any failure shows its message and skips the remaining setup steps, leaving the
                // list unloaded or the permissions unapplied.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
