/*
 * Shows a print dialog that either prints a range of purchase orders (or a non-kickback affidavit
 * for one number) or prints a warrants-pending summary or detail report, depending on which
 * constructor built it. The constructor sets ReportType, restores three saved check box choices,
 * lays out the form for that mode through SetFormProperties, and then runs the Fill methods in a
 * fixed order. Later fills read properties that earlier ones set. Preview saves the check box
 * choices back to settings, sends PrintPurchaseOrder or PrintReport by ReportType, and closes the
 * form only when that call reports success.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Enums;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Controls;

using Serilog;

using C1.Win.Calendar;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1Themes;
using CYBELIO.Trends.Winforms.Forms;
using static CYBELIO.Trends.Winforms.Forms.FrmDisplayAllPOAP;
using static TrendsPaymentsAP.TrendsPaymentsAP;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsPaymentsAP.Forms
{
	public partial class FrmSelectPrint : Form
	{
		/// <summary>
		/// Bounds captured on Load and handed to the shared resize routines as the base for
		/// scaling.
		/// </summary>
		Rectangle originalFormSize;

		/// <summary>
		/// Holds whatever GetPurchaseOrder returns; FillPurchaseOrder reads only its first record.
		/// </summary>
		IEnumerable<PurchaseOrderModel> PurchaseOrderProp;

		/// <summary>
		/// Filled on Load with each control's original size, so later resizing scales from those
		/// values rather than from already-resized ones.
		/// </summary>
		private List<CYBELIO.Winforms.ControlItem> l_ControlList = new List<ControlItem>();

		/// <summary>
		/// Title for every message box; the purchase order constructor also uses it as the caption.
		/// </summary>
		private readonly string MsgBoxTitle = "Print Purchase Orders";

		#region Public Constructors

		/// <summary>
		/// Purchase order mode: a purchaseId above zero takes year, fund and number from that
		/// order, while zero or less falls back to the last number issued for the default year and
		/// fund.
		/// </summary>
		public FrmSelectPrint(IBusinessLogic businessLogic, int purchaseId)
		{
			InitializeComponent();
			this.BusinessLogic = businessLogic;
			this.Logger = businessLogic.Logger;
			this.DataAccess = businessLogic.DataAccess;
			this.ReportType = ReportingType.PurchaseOrder;
			// The ForContext logger replaces the plain one assigned above, so log entries carry
			// this form's type as their source context.
			this.Logger = businessLogic.Logger.ForContext<FrmSelectPrint>();

			// Settings are stored as "True"/"False" by SaveRegistry and compared in lower case; a
			// missing setting yields the "False" default. A non-numeric ReduceSize value makes
			// Convert.ToInt32 throw here, outside the try block.
			if (Convert.ToString(modSettings.GetSettingDB("Trends", "PrintPO", "BtmName", "False")).ToLower() == "true")
			{
				chkSendToBottom.Checked = true;
			}

			if (Convert.ToString(modSettings.GetSettingDB("Trends", "PrintPO", "POPrev", "False")).ToLower() == "true")
			{
				chkNoPreview.Checked = true;
			}

			if (Convert.ToInt32(modSettings.GetSettingDB("Trends", "PrintPO", "ReduceSize", "0")) == 1)
			{
				chkReducedSize.Checked = true;
			}

			// User id read from settings, defaulting to 0; FillUser uses it.
			this.PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
			this.PurchaseId = purchaseId;

			// Subscribing keeps the form in step with later theme changes; the direct call applies
			// the current theme now.
			TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
			SetTheme();
			SetFormProperties();
			this.Text = this.MsgBoxTitle;

			// The order matters. FillSystemSettings sets FiscalYearSystem and LeadingZeros,
			// FillYearCombo picks FiscalYear from FiscalYearSystem, FillFundCombo loads funds for
			// that year, and FillPurchaseOrder needs year, fund and LeadingZeros before Initialize
			// copies its number into the text boxes.
			try
			{
				FillSystemSettings();
				FillYearCombo();
				FillFundCombo();
				FillUser();
				FillPurchaseOrder();
				Initialize();
			}
			catch (Exception ex)
			{
				// The exception is logged and shown, then rethrown, so the caller's new expression
				// fails and no half-filled form is returned.
				Logger.Here().Error(ex, "Purchase Order Payment");
				MessageBox.Show("The following exception occurred in Purchase Order Payments:\r\n" + ex.Message, this.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				throw ex;
			}
		}

		/// <summary>
		/// Report mode. A year of 0 or an empty fund matches no combo item, so SetFiscalYear and
		/// SetFund leave the defaults chosen by the Fill methods.
		/// </summary>
		public FrmSelectPrint(IBusinessLogic businessLogic, ReportingType report, int year = 0, string fund = "")
		{
			InitializeComponent();
			this.BusinessLogic = businessLogic;
			this.Logger = businessLogic.Logger;
			this.DataAccess = businessLogic.DataAccess;
			this.ReportType = report;
			this.Logger = businessLogic.Logger.ForContext<FrmSelectPrint>();

			if (Convert.ToString(modSettings.GetSettingDB("Trends", "PrintPO", "BtmName", "False")).ToLower() == "true")
			{
				chkSendToBottom.Checked = true;
			}

			if (Convert.ToString(modSettings.GetSettingDB("Trends", "PrintPO", "POPrev", "False")).ToLower() == "true")
			{
				chkNoPreview.Checked = true;
			}

			if (Convert.ToInt32(modSettings.GetSettingDB("Trends", "PrintPO", "ReduceSize", "0")) == 1)
			{
				chkReducedSize.Checked = true;
			}

			this.PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));

			TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
			SetTheme();
			SetFormProperties();
			this.Text = "Print Payment Report";

			try
			{
				FillSystemSettings();
				FillYearCombo();
				FillFundCombo();
				FillFundSelCombo();
				FillUser();
				SetFiscalYear(year);
				SetFund(fund);
				// The date range starts as the current month, although it is used only once
				// chkDateRange is checked.
				this.dtStartDate.Value = CommonFunctions.GetMonthBeginningDate(DateTime.Now);
				this.dtEndDate.Value = CommonFunctions.GetMonthEndingDate(DateTime.Now);
				// Kept so that checking chkNumberRange can prefill both number boxes with it.
				this.PurchaseNumberMax = GetMaximumNumber();
			}
			catch (Exception ex)
			{
				Logger.Here().Error(ex, "Purchase Order Payment");
				MessageBox.Show("The following exception occurred in Purchase Order Payments:\r\n" + ex.Message, this.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				throw ex;
			}
		}

#endregion Public Constructors

		#region Public Methods

		/// <summary>
		/// A failure to apply the theme is only written to the console, so a bad theme name neither
		/// stops construction nor breaks later ThemeChanged events.
		/// </summary>
		private void SetTheme()
		{
			try
			{
				this.c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
		}

#endregion Public Methods

		#region Private Methods

		/// <summary>
		/// Resizing starts here, after layout and sizes are final: the shrink for smaller monitors
		/// runs as a task that is not awaited, and optimized resizing calls ResizeCustom after each
		/// resize.
		/// </summary>
		private void FrmSelectPrint_Load(object sender, EventArgs e)
		{
			this.originalFormSize = new Rectangle(this.Location.X, this.Location.Y, Width, Height);
			CommonFormRoutines.GetOriginalSizeControls(this, this.l_ControlList);
			var t = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, this.originalFormSize, this.l_ControlList);

			CommonFormRoutines.EnableOptimizedResize(this, this.originalFormSize, this.l_ControlList, new Action<Form>((form) =>
			{
				this.ResizeCustom();
			}), (Action<Form>)null);

			// Wraps both number boxes so they accept only the listed digit characters.
			var txtFlexHandlerno = new CYBELIO.Winforms.Controls.TextInput(this.txtBegin, "0123456789");
			var txtFlexHandlernoEnding = new CYBELIO.Winforms.Controls.TextInput(this.txtEnd, "0123456789");
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Choices are saved before printing, so they are kept even when printing fails. An
		/// exception from PrintPurchaseOrder, including a bad number in the boxes, ends up in the
		/// catch below as a message box.
		/// </summary>
		private void btnPreview_Click(object sender, EventArgs e)
		{
			try
			{
				bool success = false;

				Cursor.Current = Cursors.WaitCursor;
				cboFisyr.Focus();
				this.SaveRegistry();

				// At most one branch runs for a given ReportType; success stays false otherwise
				// and the form remains open.
				if (this.ReportType == ReportingType.PurchaseOrder)
				{
					success = this.PrintPurchaseOrder();
				}

				if (this.ReportType == ReportingType.WarrantSummary || this.ReportType == ReportingType.WarrantDetail)
				{
					success = this.PrintReport();
				}

				if (success)
				{
					this.Close();
				}

				return;
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
				MessageBox.Show(ex.Message + "", MsgBoxTitle);
				return;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// The defaults span everything: dates 1901-01-01 to 2099-01-01, funds 1 to 99, numbers "1"
		/// to "69999". Each checked option narrows one range. A chosen fund sets both ends, for
		/// example fund 11 gives 11 to 11. Any exception returns false after a console write, so
		/// the form stays open.
		/// </summary>
		private bool PrintReport()
		{
			try
			{
				DateTime dtBeginning = Convert.ToDateTime("1901-01-01");
				DateTime dtEnding = Convert.ToDateTime("2099-01-01");
				int beginningFund = 01;
				int EndingFund = 99;
				string beginningNumber = "1";
				string endingNumber = "69999";

				if (this.chkDateRange.Checked)
				{
					dtBeginning = Convert.ToDateTime(this.dtStartDate.Value);
					dtEnding = Convert.ToDateTime(this.dtEndDate.Value);
				}

				if (this.chkNumberRange.Checked)
				{
					beginningNumber = this.txtBegin.Text;
					endingNumber = this.txtEnd.Text;
				}

				// With no item selected SelectedValue is null, and Convert.ToInt32(null) gives 0
				// for both fund bounds.
				if (this.chkFundSel.Checked)
				{
					beginningFund = Convert.ToInt32(this.cboFundSel.SelectedValue);
					EndingFund = Convert.ToInt32(this.cboFundSel.SelectedValue);
				}

				// OrderByNumber is 1 when rdoSortVendor is checked and 0 when rdoSortNumber is.
				ReportOptions currentOptions = new ReportOptions
				{
					FiscalYear = FiscalYear,
					BeginningFund = beginningFund,
					EndingFund = EndingFund,
					BeginningDate = dtBeginning,
					EndingDate = dtEnding,
					BeginningNumber = beginningNumber,
					EndingNumber = endingNumber,
					OrderByNumber = rdoSortVendor.Checked ? 1 : 0,
					ShowRemittance = chkRemittance.Checked ? 1 : 0,
				};

				PaymentsDocs paymentDocs = new PaymentsDocs(BusinessLogic, SystemInfoProp);

				// Both radio buttons sit in grpReports, so only one of the two reports prints.
				if (this.rdoRptWarrantSummary.Checked)
				{
					paymentDocs.PrintWarrantsPendingSummary(currentOptions, true);
				}

				if (this.rdoRptWarrantDetail.Checked)
				{
					paymentDocs.PrintWarrantsPendingDetail(currentOptions, true);
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Date and number ranges exclude each other. Checking this box unchecks chkNumberRange,
		/// whose handler then clears and disables the number boxes.
		/// </summary>
		private void chkDateRange_CheckedChanged(object sender, EventArgs e)
		{
			this.grpDateBox.Enabled = this.chkDateRange.Checked;
			if (this.chkDateRange.Checked)
			{
				chkNumberRange.Checked = false;
				this.dtStartDate.Focus();
			}
		}
		/// <summary>
		/// PrintReport reads cboFundSel only while this box is checked, so the combo is enabled
		/// only then.
		/// </summary>
		private void chkFundSel_CheckedChanged(object sender, EventArgs e)
		{
			this.cboFundSel.Enabled = this.chkFundSel.Checked;
		}

		/// <summary>
		/// In a Click handler Checked already holds the new state, so this clears the "only" option
		/// when the box has just been checked.
		/// </summary>
		private void chkNonKickback_Click(object sender, EventArgs e)
		{
			if (this.chkNonKickback.Checked)
			{
				this.chkNonKickbackOnly.Checked = false;
			}
		}

		/// <summary>
		/// Both dependent boxes are re-enabled first and disabled again only while "only" mode is
		/// on, so unchecking restores them. Only the beginning number is used in this mode, so
		/// focus goes there.
		/// </summary>
		private void chkNonKickbackOnly_Click(object sender, EventArgs e)
		{
			this.chkNonKickback.Enabled = true;
			this.chkSendToBottom.Enabled = true;

			if (this.chkNonKickbackOnly.Checked)
			{
				this.chkNonKickback.Checked = false;
				this.chkNonKickback.Enabled = false;
				this.chkSendToBottom.Enabled = false;
				MessageBox.Show("This feature will print a Non-Kickback Affidavit for the beginning number only.", this.MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.txtBegin.Focus();
			}
		}

		/// <summary>
		/// Checking the box prefills both ends with PurchaseNumberMax and clears the date option.
		/// Unchecking empties the boxes.
		/// </summary>
		private void chkNumberRange_CheckedChanged(object sender, EventArgs e)
		{
			this.txtBegin.Enabled = this.chkNumberRange.Checked;
			this.txtEnd.Enabled = this.chkNumberRange.Checked;
			if (this.chkNumberRange.Checked)
			{
				this.chkDateRange.Checked = false;
				this.txtBegin.Text = this.PurchaseNumberMax;
				this.txtEnd.Text = this.PurchaseNumberMax;
				this.txtBegin.Focus();
			}

			if (!this.chkNumberRange.Checked)
			{
				this.txtBegin.Text = "";
				this.txtEnd.Text = "";
			}
		}

		private void chkSendToBottom_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Index -1 occurs while the Fill and Set methods reset the combo; it is ignored so
		/// FiscalYear keeps its last real value.
		/// </summary>
		private void cboFisyr_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cboFisyr.SelectedIndex < 0)
			{
				return;
			}
			this.FiscalYear = Convert.ToInt32(this.cboFisyr.SelectedValue);
		}

		/// <summary>
		/// Ignores the -1 reset, as the year handler does, so Fund keeps its last real value.
		/// </summary>
		private void cboFund_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cboFund.SelectedIndex < 0)
			{
				return;
			}
			this.Fund = Convert.ToString(this.cboFund.SelectedValue);
		}

		/// <summary>
		/// Subscribers receive PurchaseId with Successful set to true; with no subscribers the
		/// null-conditional call does nothing.
		/// </summary>
		public delegate void DocumentSelectedEventHandler(object sender, FrmDisplayAllPOAP.FormEventArgsSelectedPO e);

		public event FrmSelectPrint.DocumentSelectedEventHandler DocumentSelected;

		#region Event Methods
		protected virtual void OnDocumentSelected()
		{
			FrmDisplayAllPOAP.FormEventArgsSelectedPO e = new FrmDisplayAllPOAP.FormEventArgsSelectedPO()
			{
				Id = this.PurchaseId,
				Successful = true
			};

			DocumentSelected?.Invoke(this, e);
		}

		#endregion Event Methods
		#region Form Events

		/// <summary>
		/// Layout is suspended for the whole drag and resumed once at the end, instead of relaying
		/// out at every step.
		/// </summary>
		protected override void OnResizeBegin(EventArgs e)
		{
			this.SuspendLayout();
			base.OnResizeBegin(e);
		}

		protected override void OnResizeEnd(EventArgs e)
		{
			this.ResumeLayout();
			base.OnResizeEnd(e);
		}

		/// <summary>
		/// Callback given to EnableOptimizedResize on Load.
		/// </summary>
		private void ResizeCustom()
		{
			Rectangle workingArea = Screen.FromControl(this).WorkingArea;
		}

		#endregion FormEvents

		/// <summary>
		/// The handler is detached while DataSource and index -1 are set, then reattached so the
		/// selections below update Fund. Fund "11" is preferred, otherwise the first item. With an
		/// empty list, setting index 0 throws ArgumentOutOfRangeException.
		/// </summary>
		private void FillFundCombo()
		{
			int SetIndex = 0;

			this.cboFund.SelectedIndexChanged -= this.cboFund_SelectedIndexChanged;
			using (var bl = new GeneralLookupsBLL(this.Logger, this.DataAccess))
			{
				this.cboFund.DataSource = bl.GetFundList(DimensionType.OrganizationalUnits, this.FiscalYear);
				this.cboFund.DisplayMember = "ToString";
				this.cboFund.ValueMember = "Acid_Id_Number";
			}
			this.cboFund.SelectedIndex = -1;
			this.cboFund.SelectedIndexChanged += this.cboFund_SelectedIndexChanged;

			foreach (FundListModel f in cboFund.Items)
			{
				if (f.ACID_id_number == "11")
				{
					this.Fund = f.ACID_id_number;
					this.cboFund.SelectedIndex = SetIndex;
					break;
				}

				SetIndex += 1;
			}

			if (this.cboFund.SelectedIndex < 0)
			{
				this.cboFund.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Unlike cboFund, no handler is involved and there is no fallback: if fund "11" is
		/// missing, nothing stays selected.
		/// </summary>
		private void FillFundSelCombo()
		{
			int SetIndex = 0;
			using (var bl = new GeneralLookupsBLL(this.Logger, this.DataAccess))
			{
				this.cboFundSel.DataSource = bl.GetFundList(DimensionType.OrganizationalUnits, this.FiscalYear);
				this.cboFundSel.DisplayMember = "Acid_Id_Number";
				this.cboFundSel.ValueMember = "Acid_Id_Number";
			}
			this.cboFundSel.SelectedIndex = -1;

			foreach (FundListModel f in cboFundSel.Items)
			{
				if (f.ACID_id_number == "11")
				{
					this.cboFundSel.SelectedIndex = SetIndex;
					break;
				}

				SetIndex += 1;
			}
		}

		/// <summary>
		/// An existing order sets year and fund through the combos and uses its own number.
		/// Otherwise the next number minus one is used: next "00125" becomes 124, shown as "00124"
		/// when LeadingZeros is 1, else "124". Any failure leaves "1".
		/// </summary>
		private void FillPurchaseOrder()
		{
			try
			{
				if (this.PurchaseId > 0)
				{
					using (var bl = new PurchaseOrdersBLL(this.Logger, this.DataAccess))
					{
						this.PurchaseOrderProp = bl.GetPurchaseOrder(this.PurchaseId);
					}

					foreach (PurchaseOrderModel po in this.PurchaseOrderProp)
					{
						SetFiscalYear(po.APPO_fisyr);
						SetFund(po.APPO_fund);
						this.PurchaseNumberMax = po.APPO_encnum;
						break;
					}
				}

				if (this.PurchaseId < 1)
				{
					using (var bl = new PurchaseOrdersBLL(this.Logger, this.DataAccess))
					{
						var number = bl.GetNextPurchaseOrderNumberAP(this.FiscalYear, this.Fund);
						int bits = int.Parse(number);
						bits--;

						if (this.LeadingZeros == 1)
						{
							this.PurchaseNumberMax = $"{bits:D5}";
						}
						else
						{
							this.PurchaseNumberMax = bits.ToString();
						}
					}
				}
			}
			catch (Exception ex)
			{
				this.PurchaseNumberMax = "1";
				Console.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// Every settings row overwrites SystemId and SystemInfoProp, so the last row wins.
		/// FiscalYearSystem changes only while it is still below 2000, so the first row whose year
		/// is 2000 or later keeps it. A non-numeric year makes int.Parse throw.
		/// </summary>
		private void FillSystemSettings()
		{
			using (var bl = new GeneralLookupsBLL(this.Logger, this.DataAccess))
			{
				foreach (SystemInfoModel rs in bl.GetSystemSettings())
				{
					this.SystemId = rs.SYSI_ID_num;

					if (this.FiscalYearSystem < 2000)
					{
						this.FiscalYearSystem = int.Parse(rs.SYSI_fisyr);
					}
					this.SystemInfoProp = rs;
				}
			}

			using (var bl = new GeneralLookupsBLL(this.Logger, this.DataAccess))
			{
				var apInfo = bl.FillAPInfo();
				// A value of 1 makes number strings pad to five digits.
				this.LeadingZeros = apInfo.APIN_zeros_YN;
			}
		}

		/// <summary>
		/// User id 32 gets a fixed name. Other users get the lower-cased first letter of the first
		/// name plus the trimmed, lower-cased last name, so "Ab" and "Cd " give "acd". An empty
		/// first name makes the indexer throw.
		/// </summary>
		private void FillUser()
		{
			if (this.PassId == 32)
			{
				this.LastUserName = "defaultusr";
			}
			else
			{
				using (var bl = new UsersBLL(this.Logger, this.DataAccess))
				{
					UsersModel users = bl.FillUser(this.PassId);
					this.LastUserName = users.FirstName[0].ToString().Trim().ToLower() + users.LastName.Trim().ToLower();
				}
			}
		}

		/// <summary>
		/// Same pattern as FillFundCombo: the year matching FiscalYearSystem is preferred,
		/// otherwise the first item. Either selection fires the reattached handler, which sets
		/// FiscalYear.
		/// </summary>
		private void FillYearCombo()
		{
			int SetIndex = 0;

			this.cboFisyr.SelectedIndexChanged -= this.cboFisyr_SelectedIndexChanged;
			using (var bl = new GeneralLookupsBLL(this.Logger, this.DataAccess))
			{
				this.cboFisyr.DataSource = bl.GetYearList();
				this.cboFisyr.DisplayMember = "Text";
				this.cboFisyr.ValueMember = "ACTR_year";
			}
			this.cboFisyr.SelectedIndex = -1;
			this.cboFisyr.SelectedIndexChanged += this.cboFisyr_SelectedIndexChanged;

			foreach (YearListModel yr in this.cboFisyr.Items)
			{
				if (yr.ACTR_year == this.FiscalYearSystem)
				{
					this.FiscalYear = this.FiscalYearSystem;
					this.cboFisyr.SelectedIndex = SetIndex;
					break;
				}
				SetIndex += 1;
			}

			if (this.cboFisyr.SelectedIndex < 0)
			{
				this.cboFisyr.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Same calculation as the fallback in FillPurchaseOrder but without its catch, so a
		/// non-numeric next number makes int.Parse throw into the constructor's catch.
		/// </summary>
		private string GetMaximumNumber()
		{

			using (var bl = new PurchaseOrdersBLL(this.Logger, this.DataAccess))
			{
				var number = bl.GetNextPurchaseOrderNumberAP(FiscalYear, Fund);
				int bits = int.Parse(number);
				bits--;

				if (this.LeadingZeros == 1)
				{
					return $"{bits:D5}";
				}
				else
				{
					return bits.ToString();
				}
			}
		}

		private void Initialize()
		{
			// Both ends start at the same number, so printing without edits covers only one
			// purchase order.
			txtBegin.Text = this.PurchaseNumberMax;
			txtEnd.Text = this.PurchaseNumberMax;
		}

		/// <summary>
		/// Saves form properties to registry for historical recall.
		/// </summary>
		private void SaveRegistry()
		{
			// Written in the formats the constructors read back: "True"/"False" for the first two
			// and "1"/"0" for ReduceSize.
			modSettings.SaveSettingDB("Trends", "PrintPO", "BtmName", this.chkSendToBottom.Checked ? "True" : "False");
			modSettings.SaveSettingDB("Trends", "PrintPO", "POPrev", this.chkNoPreview.Checked ? "True" : "False");
			modSettings.SaveSettingDB("Trends", "PrintPO", "ReduceSize", this.chkReducedSize.Checked ? "1" : "0");
		}

		/// <summary>
		/// Linear search through the bound items. With no match the selection, and so FiscalYear,
		/// stays unchanged; a match changes FiscalYear through the SelectedIndexChanged handler.
		/// </summary>
		private void SetFiscalYear(int year)
		{
			int SetIndex = 0;

			foreach (YearListModel y in cboFisyr.Items)
			{
				if (y.ACTR_year == year)
				{
					cboFisyr.SelectedIndex = SetIndex;
					return;
				}

				SetIndex += 1;
			}
		}

		/// <summary>
		/// Same search as SetFiscalYear; a match updates Fund through the combo handler.
		/// </summary>
		private void SetFund(string fund)
		{
			int SetIndex = 0; 

			foreach (FundListModel f in cboFund.Items)
			{
				if (f.ACID_id_number == fund)
				{
					cboFund.SelectedIndex = SetIndex;
					return;
				}

				SetIndex += 1;
			}
		}

		private void SetFormProperties()
		{
			// grpReports takes grpPurchaseOrders' position because each mode shows only one of the
			// two groups.
			this.grpReports.Location = this.grpPurchaseOrders.Location;
			int formH = 430;
			int formW = 650;

			//Purchase Order printing will hide the date range, fund selection, Order by options and report type
			// because it only prints one document in Purchase Order entry mode.
			if (this.ReportType == ReportingType.PurchaseOrder)
			{
				// Purchase order mode moves the buttons and number boxes in and shrinks the form
				// from 650x430 to 529x333.
				this.btnPreview.Location = new Point(361, 184);
				this.btnCancel.Location = new Point(361, 248);
				this.grpDateBox.Visible = false;
				this.grpFundSel.Visible = false;
				this.grpPurchaseOrders.Visible = true;
				this.grpOrderBy.Visible = false;
				this.grpReports.Visible = false;
				this.txtBegin.Enabled = true;
				this.txtEnd.Enabled = true;
				formW = 529;
				formH = 333;

				this.txtBegin.Location = new Point(352, 38);
				this.txtEnd.Location = new Point(434, 38);
				this.label4.Location = new Point(348, 13);
				this.label3.Location = new Point(430, 13);
			}

			if (this.ReportType == ReportingType.WarrantSummary || this.ReportType == ReportingType.WarrantDetail)
			{
				// Report mode starts with every filter off, so PrintReport begins with the full
				// default ranges. The year combo is disabled, leaving the year chosen at
				// construction.
				this.cboFisyr.Enabled = false;
				this.chkDateRange.Checked = false;
				this.chkFundSel.Checked = false;
				this.chkNumberRange.Checked = false;
				this.chkRemittance.Checked = false;
				this.cboFundSel.Enabled = false;
				this.grpDateBox.Location = new Point(336, 80);
				this.grpDateBox.Enabled = false;
				this.grpDateBox.Visible = true;
				this.grpFundSel.Location = new Point(16, 288);
				this.grpFundSel.Visible = true;
				this.grpPurchaseOrders.Visible = false;
				this.grpOrderBy.Location = new Point(336, 188);
				this.grpOrderBy.Visible = true;
				this.grpReports.Visible = true;
				this.rdoRptWarrantSummary.Checked = true;
				this.txtBegin.Clear();
				this.txtBegin.Enabled = false;
				this.txtBegin.Location = new Point(409, 38);
				this.txtEnd.Clear();
				this.txtEnd.Enabled = false;
				this.txtEnd.Location = new Point(483, 38);
				this.label4.Location = new Point(407, 13);
				this.label3.Location = new Point(485, 13);
				this.cboFund.Size = new Size(268, 29);
			}

			// Summary is checked first for both report types; Detail overrides it here.
			if (this.ReportType == ReportingType.WarrantDetail)
			{
				this.rdoRptWarrantDetail.Checked = true;
			}

			this.Size = new Size(formW, formH);
		}

		/// <summary>
		/// Both boxes must parse as integers; empty text throws FormatException, which reaches
		/// btnPreview_Click as a message box. For 100 to 130 the difference, 30, is over 25, so
		/// confirmation is asked with No as the default; No or Cancel stops printing.
		/// </summary>
		private bool ValidateNumbers()
		{
			int maxValue;
			var begNum = int.Parse(this.txtBegin.Text);
			var endNum = int.Parse(this.txtEnd.Text);
			if (begNum > endNum)
			{
				MessageBox.Show("The beginning number is greater than the ending number.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtBegin.Focus();
				return false;
			}
			maxValue = endNum - begNum;
			if (maxValue > 25)
			{
				var result = MessageBox.Show($"Are you sure you would like to preview {maxValue} purchase orders?", MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
				if (result != DialogResult.Yes)
				{
					return false;
				}
			}
			return true;
		}

		#endregion Private Methods

		#region Private Properties
		private IBusinessLogic BusinessLogic { get; }

		private IDataAccess DataAccess { get; }

		private Serilog.ILogger Logger { get; }

		private ReportingType ReportType { get; set; }

		private SystemInfoModel SystemInfoProp { get; set; }

		/// <summary>
		/// Trimmed copies of the number boxes, taken by PrintPurchaseOrder before either print path
		/// runs.
		/// </summary>
		private string BegNumber { get; set; }

		private string EndNumber { get; set; }

		private int FiscalYear { get; set; }

		private int FiscalYearSystem { get; set; }

		private string Fund { get; set; }

		private string LastUserName { get; set; }

		/// <summary>
		/// 1 turns on five-digit zero padding of purchase order numbers.
		/// </summary>
		public int LeadingZeros { get; private set; }

		private int PassId { get; set; }

		private int PurchaseId { get; set; }

		/// <summary>
		/// Last issued purchase order number as text, possibly zero-padded; seeds the number boxes.
		/// </summary>
		private string PurchaseNumberMax { get; set; }

		private string SystemId { get; set; }

#endregion Private Properties

		#region Enums

		/// <summary>
		/// Chooses both the layout in SetFormProperties and the print path in btnPreview_Click.
		/// </summary>
		public enum ReportingType
		{
			PurchaseOrder,
			WarrantSummary,
			WarrantDetail
		}

#endregion Enums

		/// <summary>
		/// Choosing either report enables the fund options group.
		/// </summary>
		private void rdoRptWarrantDetail_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdoRptWarrantDetail.Checked)
			{
				this.grpFundSel.Enabled = true;
			}
		}

		private void rdoRptWarrantSummary_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdoRptWarrantSummary.Checked)
			{
				this.grpFundSel.Enabled = true;
			}
		}

		/// <summary>
		/// Prints the affidavit for BegNumber alone; the preview flag is the inverse of
		/// chkNoPreview.
		/// </summary>
		private bool PrintNonKickbackOnly()
		{
			try
			{
				APPurchaseOrdersShared apSharedFunctions = new APPurchaseOrdersShared(BusinessLogic, SystemInfoProp);
				apSharedFunctions.PrintNonKickbackOnly(FiscalYear, Fund, BegNumber, !chkNoPreview.Checked);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
				return false;
			}
			return true;
		}

		private bool PrintPurchaseOrder()
		{
			try
			{
				// The two checks on chkNonKickbackOnly exclude each other, so exactly one print
				// path runs.
				this.BegNumber = this.txtBegin.Text.Trim();
				this.EndNumber = this.txtEnd.Text.Trim();
				if (this.chkNonKickbackOnly.Checked)
				{
					this.PrintNonKickbackOnly();
				}

				if (!this.chkNonKickbackOnly.Checked)
				{
					this.PrintPurchaseOrderRange();
				}
			}

			//Error exception should throw to parent to report correctly in msg box, etc.
			catch (Exception ex)
			{
				Console.WriteLine(ex);
				throw;
			}
			return true;
		}

		//Print purchase order on a number range
		private bool PrintPurchaseOrderRange()
		{
			// Validation runs outside the try, so parse errors propagate upward while print errors
			// return false. The non-kickback flag is passed as -1 when suppressed and 0 otherwise,
			// and send-to-bottom as 1 or 0.
			if (!this.ValidateNumbers())
			{
				return false;
			}
			try
			{
				int sendToBottom = this.chkSendToBottom.Checked ? 1 : 0;
				APPurchaseOrdersShared apSharedFunctions = new APPurchaseOrdersShared(BusinessLogic, SystemInfoProp);
				apSharedFunctions.PrintPurchaseOrderRange(FiscalYear, Fund, BegNumber, EndNumber, sendToBottom, this.chkNonKickback.Checked ? -1 : 0, !this.chkNoPreview.Checked);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
				return false;
			}
			return true;
		}

		private void txtBegin_Enter(object sender, EventArgs e)
		{
			// Selecting all on entry lets typing replace the prefilled number.
			this.txtBegin.SelectAll();
		}

		private void txtBegin_KeyUp(object sender, KeyEventArgs e)
		{
			// Key value 13 is Enter; both number boxes use this handler, so Enter moves focus to
			// the next control like Tab.
			if (e.KeyValue == 13)
			{
				SendKeys.Send("{TAB}");
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
		}
	}
}
