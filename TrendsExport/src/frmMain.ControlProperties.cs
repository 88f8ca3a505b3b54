/*
 * Exposes the main form's controls and dialogs through internal virtual properties, each backed by
 * a private field of the same partial class. Getters return the field. Each setter is marked
 * Synchronized, so it takes a lock on the form instance while it replaces the field. For the
 * Cancel, Search, Export and Close buttons, the tab control and the two object text boxes, the
 * setter also detaches the form's handler from the outgoing control and attaches it to the
 * incoming one, so events reach the form only from the control the property currently holds.
 * Assigning null to one of these properties detaches its handler and leaves no subscription
 * behind.
 */
namespace Trends_Export
{
    public partial class frmMain : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// This is a plain pass-through property. The setter only stores the reference and
        /// subscribes to no event, so replacing this label changes no event wiring on the form.
        /// </summary>
        internal virtual global::System.Windows.Forms.Label lblPage1A
        {
            get { return this._lblPage1A; }

            // Synchronized on an instance member locks on the form object itself, so concurrent
            // setter calls on the same form run one at a time. Getters carry no attribute and read
            // the field without taking that lock.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lblPage1A = value; }
        }

        internal virtual global::System.Windows.Forms.GroupBox GrpConnect
        {
            get { return this._GrpConnect; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._GrpConnect = value; }
        }

        /// <summary>
        /// No TextChanged or other handler is attached for the host-name box in this setter, so
        /// edits to its text raise nothing the form subscribed to here.
        /// </summary>
        internal virtual global::System.Windows.Forms.TextBox txtHostName
        {
            get { return this._txtHostName; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._txtHostName = value; }
        }

        internal virtual global::System.Windows.Forms.Button btnTest
        {
            get { return this._btnTest; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._btnTest = value; }
        }

        internal virtual global::System.Windows.Forms.Label Label4
        {
            get { return this._Label4; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label4 = value; }
        }

        internal virtual global::System.Windows.Forms.Button btnSaveConfig
        {
            get { return this._btnSaveConfig; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._btnSaveConfig = value; }
        }

        internal virtual global::System.Windows.Forms.GroupBox GrpDates
        {
            get { return this._GrpDates; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._GrpDates = value; }
        }

        internal virtual global::System.Windows.Forms.Label lblConnectMessage2
        {
            get { return this._lblConnectMessage2; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lblConnectMessage2 = value; }
        }

        internal virtual global::System.Windows.Forms.Label Label6
        {
            get { return this._Label6; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label6 = value; }
        }

        internal virtual global::System.Windows.Forms.Label lblConnectMessage1
        {
            get { return this._lblConnectMessage1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lblConnectMessage1 = value; }
        }

        /// <summary>
        /// The setter keeps btnCancel_Click attached only to the button currently stored, and moves
        /// the subscription whenever a different button is assigned.
        /// </summary>
        internal virtual global::System.Windows.Forms.Button btnCancel
        {
            get { return this._btnCancel; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // A newly created delegate compares equal to an earlier one for the same method
                // and the same target. That is why this fresh instance can remove the subscription
                // added by a previous assignment.
                global::System.EventHandler eventHandler = new global::System.EventHandler(this.btnCancel_Click);
                // On the first assignment the field is still null and there is nothing to detach.
                // Skipping the removal in that case avoids a NullReferenceException.
                if (this._btnCancel != null)
                    this._btnCancel.Click -= eventHandler;
                // The field is updated between the detach and the attach, so the subscription
                // always follows the reference the getter returns.
                this._btnCancel = value;
                // When null is assigned, this check skips the attach, and the form is left with no
                // Click subscription for this property.
                if (this._btnCancel != null)
                    this._btnCancel.Click += eventHandler;
            }
        }

        internal virtual global::System.Windows.Forms.Label lblDate2
        {
            get { return this._lblDate2; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lblDate2 = value; }
        }

        internal virtual global::System.Windows.Forms.Label lblDate1
        {
            get { return this._lblDate1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lblDate1 = value; }
        }

        /// <summary>
        /// This dialog is a component rather than a control. No FileOk or other handler is wired
        /// through this setter.
        /// </summary>
        internal virtual global::System.Windows.Forms.SaveFileDialog SaveFileDialog1
        {
            get { return this._SaveFileDialog1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._SaveFileDialog1 = value; }
        }

        /// <summary>
        /// The setter uses the same detach, store and attach sequence as btnCancel, here for
        /// btnSearch_Click.
        /// </summary>
        internal virtual global::System.Windows.Forms.Button btnSearch
        {
            get { return this._btnSearch; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler eventHandler = new global::System.EventHandler(this.btnSearch_Click);
                // A null field means this is the first assignment, so only the attach below does
                // any work.
                if (this._btnSearch != null)
                    this._btnSearch.Click -= eventHandler;
                this._btnSearch = value;
                // Because the attach follows the store, a click on the new button reaches
                // btnSearch_Click only once the property holds that button.
                if (this._btnSearch != null)
                    this._btnSearch.Click += eventHandler;
            }
        }

        /// <summary>
        /// Same wiring pattern, for btnExport_Click. If this property is never assigned a non-null
        /// button, the export handler is never subscribed.
        /// </summary>
        internal virtual global::System.Windows.Forms.Button btnExport
        {
            get { return this._btnExport; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler eventHandler = new global::System.EventHandler(this.btnExport_Click);
                // This detaches the handler from the export button being replaced. It relies on
                // delegate equality with the instance created above.
                if (this._btnExport != null)
                    this._btnExport.Click -= eventHandler;
                this._btnExport = value;
                if (this._btnExport != null)
                    this._btnExport.Click += eventHandler;
            }
        }

        /// <summary>
        /// Only the two radio buttons and the text boxes inside this group carry wiring here, and
        /// only the text boxes have handlers.
        /// </summary>
        internal virtual global::System.Windows.Forms.GroupBox GrpObject
        {
            get { return this._GrpObject; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._GrpObject = value; }
        }

        /// <summary>
        /// Neither encumbrance radio button subscribes to CheckedChanged in its setter, so
        /// selecting one raises nothing through this wiring.
        /// </summary>
        internal virtual global::System.Windows.Forms.RadioButton rdoEncumbrance1
        {
            get { return this._rdoEncumbrance1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._rdoEncumbrance1 = value; }
        }

        /// <summary>
        /// This is a plain setter like its partner above. Which of the pair is checked can only be
        /// seen through its Checked state, not through an event hooked here.
        /// </summary>
        internal virtual global::System.Windows.Forms.RadioButton rdoEncumbrance2
        {
            get { return this._rdoEncumbrance2; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._rdoEncumbrance2 = value; }
        }

        internal virtual global::System.Windows.Forms.Label Label9
        {
            get { return this._Label9; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label9 = value; }
        }

        internal virtual global::System.Windows.Forms.Label Label5
        {
            get { return this._Label5; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label5 = value; }
        }

        /// <summary>
        /// Both object text boxes route KeyPress through txtObject1_KeyPress and Leave through
        /// txtObject_Leave. The shared handlers therefore receive events from either box, and can
        /// tell the two apart only by their sender argument.
        /// </summary>
        internal virtual global::System.Windows.Forms.TextBox txtObject2
        {
            get { return this._txtObject2; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // KeyPress is raised for each typed character before the box accepts it. Naming
                // txtObject1_KeyPress here is what gives the second box the same key handling as
                // the first.
                global::System.Windows.Forms.KeyPressEventHandler eventHandler = new global::System.Windows.Forms.KeyPressEventHandler(this.txtObject1_KeyPress);
                // Leave is raised when focus moves off the box. This gives the shared
                // txtObject_Leave handler a point at which editing of either box has ended.
                global::System.EventHandler eventHandler1 = new global::System.EventHandler(this.txtObject_Leave);
                // Both subscriptions are removed together, so an outgoing box drops all of its
                // links to the form at once. Otherwise its keystrokes and focus changes would keep
                // reaching the handlers.
                if (this._txtObject2 != null)
                {
                    this._txtObject2.KeyPress -= eventHandler;
                    this._txtObject2.Leave -= eventHandler1;
                }
                // The field is stored before re-attaching, matching the button setters. Assigning
                // the same box again ends with one KeyPress and one Leave subscription, not two.
                this._txtObject2 = value;
                if (this._txtObject2 != null)
                {
                    // The attach order of KeyPress and Leave does not matter, since each event
                    // keeps its own invocation list.
                    this._txtObject2.KeyPress += eventHandler;
                    this._txtObject2.Leave += eventHandler1;
                }
            }
        }

        /// <summary>
        /// This setter mirrors the txtObject2 setter with the same two delegates. Renaming a
        /// handler in only one of the two setters would make the boxes behave differently.
        /// </summary>
        internal virtual global::System.Windows.Forms.TextBox txtObject1
        {
            get { return this._txtObject1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Forms.KeyPressEventHandler eventHandler = new global::System.Windows.Forms.KeyPressEventHandler(this.txtObject1_KeyPress);
                global::System.EventHandler eventHandler1 = new global::System.EventHandler(this.txtObject_Leave);
                // A null check guards the first assignment here too, when there is no previous box
                // to detach from.
                if (this._txtObject1 != null)
                {
                    this._txtObject1.KeyPress -= eventHandler;
                    this._txtObject1.Leave -= eventHandler1;
                }
                this._txtObject1 = value;
                // Assigning null to this property detaches both events and leaves the first box
                // with no handlers from the form.
                if (this._txtObject1 != null)
                {
                    this._txtObject1.KeyPress += eventHandler;
                    this._txtObject1.Leave += eventHandler1;
                }
            }
        }

        /// <summary>
        /// This component has no event wiring, so any folder it returns has to be read from it
        /// after it is shown.
        /// </summary>
        internal virtual global::System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1
        {
            get { return this._FolderBrowserDialog1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._FolderBrowserDialog1 = value; }
        }

        /// <summary>
        /// Same wiring pattern, for btnClose_Click. Replacing the close button moves the handler,
        /// and assigning null leaves no close handling attached through this property.
        /// </summary>
        internal virtual global::System.Windows.Forms.Button btnClose
        {
            get { return this._btnClose; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler eventHandler = new global::System.EventHandler(this.btnClose_Click);
                if (this._btnClose != null)
                    this._btnClose.Click -= eventHandler;
                this._btnClose = value;
                if (this._btnClose != null)
                    this._btnClose.Click += eventHandler;
            }
        }

        /// <summary>
        /// SelectedIndexChanged is raised when the visible page changes. That includes changes made
        /// from code through SelectedIndex or SelectedTab, so TabControl1_SelectedIndexChanged runs
        /// both for user clicks and for page moves made by the form itself.
        /// </summary>
        internal virtual global::System.Windows.Forms.TabControl TabControl1
        {
            get { return this._TabControl1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler eventHandler = new global::System.EventHandler(this.TabControl1_SelectedIndexChanged);
                // This detaches the page-change handler from a replaced tab control, so its page
                // switches no longer reach the form.
                if (this._TabControl1 != null)
                    this._TabControl1.SelectedIndexChanged -= eventHandler;
                this._TabControl1 = value;
                // The handler is attached only once the new control is stored. As a result, a page
                // change raised during this setter on the outgoing control is not seen.
                if (this._TabControl1 != null)
                    this._TabControl1.SelectedIndexChanged += eventHandler;
            }
        }

        /// <summary>
        /// Tab pages carry no handlers of their own. Page switching is observed only through the
        /// TabControl1 subscription above.
        /// </summary>
        internal virtual global::System.Windows.Forms.TabPage TabPage1
        {
            get { return this._TabPage1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._TabPage1 = value; }
        }

        internal virtual global::System.Windows.Forms.TabPage TabPage2
        {
            get { return this._TabPage2; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._TabPage2 = value; }
        }

        internal virtual global::System.Windows.Forms.GroupBox GrpSelections
        {
            get { return this._GrpSelections; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._GrpSelections = value; }
        }

        /// <summary>
        /// The chk1 check boxes form a run of plain properties with no CheckedChanged wiring, so
        /// toggling them triggers nothing through these setters. Their state is available only
        /// through Checked.
        /// </summary>
        internal virtual global::System.Windows.Forms.CheckBox chk1Number
        {
            get
            {
                return this._chk1Number;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._chk1Number = value;
            }
        }

        internal virtual global::System.Windows.Forms.CheckBox chk1Vendor
        {
            get
            {
                return this._chk1Vendor;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._chk1Vendor = value;
            }
        }

        internal virtual global::System.Windows.Forms.CheckBox chk1Descr
        {
            get
            {
                return this._chk1Descr;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._chk1Descr = value;
            }
        }

        internal virtual global::System.Windows.Forms.CheckBox chk1Qty
        {
            get
            {
                return this._chk1Qty;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._chk1Qty = value;
            }
        }

        /// <summary>
        /// This is one of the chk1 boxes. Like the rest of the group it stores the reference and
        /// nothing more.
        /// </summary>
        internal virtual global::System.Windows.Forms.CheckBox chk1Cost
        {
            get
            {
                return this._chk1Cost;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._chk1Cost = value;
            }
        }

        internal virtual global::System.Windows.Forms.CheckBox chk1Total
        {
            get
            {
                return this._chk1Total;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._chk1Total = value;
            }
        }

        internal virtual global::System.Windows.Forms.CheckBox chk1DateStamp
        {
            get
            {
                return this._chk1DateStamp;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._chk1DateStamp = value;
            }
        }

        internal virtual global::System.Windows.Forms.CheckBox chk1Remarks
        {
            get
            {
                return this._chk1Remarks;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._chk1Remarks = value;
            }
        }

        /// <summary>
        /// This is the last of the chk1 boxes. Adding a handler to any of them would need the same
        /// null-checked detach and attach used by the button setters.
        /// </summary>
        internal virtual global::System.Windows.Forms.CheckBox chk1Account
        {
            get
            {
                return this._chk1Account;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._chk1Account = value;
            }
        }

        internal virtual global::System.Windows.Forms.TabPage TabPage3
        {
            get { return this._TabPage3; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._TabPage3 = value; }
        }

        internal virtual global::System.Windows.Forms.Label lblPage2A
        {
            get { return this._lblPage2A; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lblPage2A = value; }
        }

        internal virtual global::System.Windows.Forms.GroupBox GroupBox2
        {
            get { return this._GroupBox2; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._GroupBox2 = value; }
        }

        /// <summary>
        /// The chk2 check boxes follow the same plain pattern as the chk1 group, with no event
        /// subscription made when a box is assigned.
        /// </summary>
        internal virtual global::System.Windows.Forms.CheckBox chk2Phone
        {
            get { return this._chk2Phone; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._chk2Phone = value; }
        }

        internal virtual global::System.Windows.Forms.CheckBox chk2Name
        {
            get { return this._chk2Name; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._chk2Name = value; }
        }

        internal virtual global::System.Windows.Forms.CheckBox chk2SSN
        {
            get { return this._chk2SSN; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._chk2SSN = value; }
        }

        internal virtual global::System.Windows.Forms.CheckBox chk2Address
        {
            get { return this._chk2Address; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._chk2Address = value; }
        }

        internal virtual global::System.Windows.Forms.CheckBox chk2Birthdate
        {
            get { return this._chk2Birthdate; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._chk2Birthdate = value; }
        }

        internal virtual global::System.Windows.Forms.CheckBox chk2Hiredate
        {
            get { return this._chk2Hiredate; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._chk2Hiredate = value; }
        }

        internal virtual global::System.Windows.Forms.CheckBox chk2Termdate
        {
            get { return this._chk2Termdate; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._chk2Termdate = value; }
        }

        /// <summary>
        /// This is a chk2 box. Its setter stores the reference only.
        /// </summary>
        internal virtual global::System.Windows.Forms.CheckBox chk2CityState
        {
            get { return this._chk2CityState; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._chk2CityState = value; }
        }

        internal virtual global::System.Windows.Forms.CheckBox chk2Gender
        {
            get { return this._chk2Gender; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._chk2Gender = value; }
        }

        internal virtual global::System.Windows.Forms.CheckBox chk2Marital
        {
            get { return this._chk2Marital; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._chk2Marital = value; }
        }

        /// <summary>
        /// The message group and the label below it are plain properties. Text shown in the label
        /// is set by assigning to the control this property returns.
        /// </summary>
        internal virtual global::System.Windows.Forms.GroupBox GrpMessage
        {
            get { return this._GrpMessage; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._GrpMessage = value; }
        }

        internal virtual global::System.Windows.Forms.Label lblMessage
        {
            get { return this._lblMessage; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lblMessage = value; }
        }

        internal virtual global::System.Windows.Forms.GroupBox GrpPage3
        {
            get { return this._GrpPage3; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._GrpPage3 = value; }
        }

        /// <summary>
        /// This check box also has a plain setter, and its Checked value is not tied to any handler
        /// here.
        /// </summary>
        internal virtual global::System.Windows.Forms.CheckBox chk2Inactive
        {
            get
            {
                return this._chk2Inactive;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._chk2Inactive = value;
            }
        }

        internal virtual global::System.Windows.Forms.TabPage TabPage4
        {
            get { return this._TabPage4; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._TabPage4 = value; }
        }

        /// <summary>
        /// Page labels such as this one are plain properties with no events.
        /// </summary>
        internal virtual global::System.Windows.Forms.Label lblPage3A
        {
            get { return this._lblPage3A; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lblPage3A = value; }
        }

        internal virtual global::System.Windows.Forms.Label Label3
        {
            get { return this._Label3; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label3 = value; }
        }

        /// <summary>
        /// No SelectedIndexChanged handler is attached to either year combo box here, so picking a
        /// year raises nothing the form subscribed to in these setters.
        /// </summary>
        internal virtual global::System.Windows.Forms.ComboBox cboEndYear
        {
            get { return this._cboEndYear; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._cboEndYear = value; }
        }

        internal virtual global::System.Windows.Forms.Label Label2
        {
            get { return this._Label2; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label2 = value; }
        }

        /// <summary>
        /// The beginning-year box is wired like the end-year box, with the reference stored and no
        /// events attached. Any ordering between the two years is not enforced here.
        /// </summary>
        internal virtual global::System.Windows.Forms.ComboBox cboBegYear
        {
            get { return this._cboBegYear; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._cboBegYear = value; }
        }

        internal virtual global::System.Windows.Forms.Label lblPage3A2
        {
            get { return this._lblPage3A2; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lblPage3A2 = value; }
        }

        /// <summary>
        /// Neither of these radio buttons has a CheckedChanged subscription in its setter.
        /// </summary>
        internal virtual global::System.Windows.Forms.RadioButton RadioButton1
        {
            get { return this._RadioButton1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._RadioButton1 = value; }
        }

        internal virtual global::System.Windows.Forms.RadioButton RadioButton2
        {
            get { return this._RadioButton2; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._RadioButton2 = value; }
        }

        /// <summary>
        /// The grid property is plain. No cell, selection or data-binding events are hooked through
        /// this setter.
        /// </summary>
        internal virtual global::System.Windows.Forms.DataGridView DataGridView1
        {
            get { return this._DataGridView1; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._DataGridView1 = value; }
        }

        internal virtual global::System.Windows.Forms.Label lblPage4A
        {
            get { return this._lblPage4A; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lblPage4A = value; }
        }

        /// <summary>
        /// This tab page adds no handlers. Selecting it is reported only through TabControl1.
        /// </summary>
        internal virtual global::System.Windows.Forms.TabPage TabPage5
        {
            get { return this._TabPage5; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._TabPage5 = value; }
        }

        internal virtual global::System.Windows.Forms.Label lblPage5A
        {
            get { return this._lblPage5A; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lblPage5A = value; }
        }

        /// <summary>
        /// This group box is the last property in the class, and it follows the plain store-only
        /// pattern.
        /// </summary>
        internal virtual global::System.Windows.Forms.GroupBox GroupBox3
        {
            get { return this._GroupBox3; }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._GroupBox3 = value; }
        }
    }
}
