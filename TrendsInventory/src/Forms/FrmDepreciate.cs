/*
 * Lets a user create, edit, delete and print a depreciation schedule for one inventory item, after
 * checking that the item can take one. The constructor loads system, user and inventory settings
 * and fills the combo boxes. SetInventory then reads the item, prefills the depreciation fields
 * from it, and either loads the linked schedule (Edit) or runs ValidateInventory to choose between
 * Add and Error. That Crud state decides what Save does, and each successful save or delete runs
 * SetInventory again. A lookup grid switches to another item priced at or above the GASB
 * threshold, and the static DepreciationState is shared by every instance of the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Utils;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms;
using C1.Win.C1Input;
using Serilog;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Controls;
using static TrendsInventory.TrendsInventory;


namespace TrendsInventory.Forms
{
	public class FrmDepreciate : Form
	{
		#region Class Variables
		/// <summary>
		/// Caption used by every message box the form shows.
		/// </summary>
		private readonly string MsgBoxTitle = "Depreciation";
		/// <summary>
		/// The constructor takes DataAccess and Logger from this object, and every BLL object the
		/// form creates is built from those two inside a using block.
		/// </summary>
		public IBusinessLogic BusinessLogic { get; }
		private IDataAccess DataAccess { get; }
		private ILogger Logger { get; }

		/// <summary>
		/// The last row returned by the system settings read; handed to InventoryDocs when
		/// printing.
		/// </summary>
		private SystemInfoModel SystemInfoProp { get; set; }

		/// <summary>
		/// Default life of the selected asset type, copied from INAS_depr_life whenever cboAssets
		/// changes, and used by SetInventory as the first Years selection.
		/// </summary>
		private int AssetYears { get; set; }

		/// <summary>
		/// Schedule id for the current item, read from the inventory record's IVDT_DEP_YRS field.
		/// Above 0 puts the form in Edit; 0 sends the item through ValidateInventory.
		/// </summary>
		private int DepreciationId { get; set; }

		private int FiscalYear { get; set; }

		/// <summary>
		/// Lower price bound for the lookup grid; it stays 0 if reading inventory settings fails.
		/// </summary>
		private decimal GASBThreshold { get; set; }
		private int InventoryId { get; set; }
		/// <summary>
		/// Read from the settings store first, then replaced by the Id of the matching user record
		/// in FillUser.
		/// </summary>
		private int PassId { get; set; }


		private int RecordCount { get; set; }

		private string Status { get; set; }

		private string SystemId { get; set; }

		private string SystemName { get; set; }

		/// <summary>
		/// Starts as None, so Save and Delete do nothing until SetInventory picks a state.
		/// </summary>
		private FrmDepreciate.State _Crud = FrmDepreciate.State.None;

		private int CharacterCount = 0;

		/// <summary>
		/// Bounds captured in Load before the resize helpers run, so they scale from the 1030 by
		/// 675 layout.
		/// </summary>
		private System.Drawing.Rectangle originalFormSize;

		/// <summary>
		/// Controls with their original sizes, filled once in Load and shared by the resize
		/// helpers.
		/// </summary>
		private List<ControlItem> l_ControlList = new List<ControlItem>();
		#endregion

		#region Constructors
		/// <summary>
		/// The call order matters. FillAssets must bind cboAssets before SetInventory selects an
		/// asset type, and FillYearsOfService must bind cboYears before SetInventory selects a year
		/// count. Initialize must reset the dates before SetInventory overwrites them. Any
		/// exception is rethrown, so a missing user from FillUser or a non-numeric fiscal year from
		/// FillSystemSettings stops the form from being created.
		/// </summary>
		public FrmDepreciate(IBusinessLogic businessLogic, int inventoryId)
		{
			this.InitializeComponent();

			BusinessLogic = businessLogic;
			DataAccess = businessLogic.DataAccess;
			Logger = businessLogic.Logger.ForContext<FrmDepreciate>();

			// The setting falls back to "0" when absent; FillUser then throws for an id that has
			// no user record.
			PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));

			InventoryId = inventoryId;
			Changed = false;

			// SetTheme runs on each global theme change, keeping this form's theme equal to
			// GlobalVars.ThemeName.
			CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += SetTheme;
			c1ThemeController1.Theme = GlobalVars.ThemeName;

			// Debugging mode
			lblInventoryId.Visible = (this.PassId == 32 ? true : false);
			lblDepreciationId.Visible = (this.PassId == 32 ? true : false);

			try
			{
				this.FillSystemSettings();
				this.FillUser();
				this.FillInventorySettings();
				this.FillConditions();
				this.FillAssets();
				this.FillConditions();
				this.FillYearsOfService();
				this.Initialize();
				this.SetInventory();
			}
			#region Catch
			catch (Exception)
			{
				throw;
			}
			#endregion
		}
		#endregion

		#region Events
		public delegate void SourceChangedEventHandler(object sender, FrmTransferEventArgs e);
		public event SourceChangedEventHandler SourceTransferred;

		/// <summary>
		/// Raises SourceTransferred carrying the Changed flag. The null-conditional call does
		/// nothing when no handler is attached.
		/// </summary>
		protected virtual void OnSourceTransferred()
		{
			var Arguments = new FrmTransferEventArgs()
			{
				Changed = Changed,
			};

			SourceTransferred?.Invoke(this, Arguments);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Set only after a successful save and read on close to decide whether SourceTransferred
		/// is raised.
		/// </summary>
		private bool Changed { get; set; }

		/// <summary>
		/// The placeholder "NONE" entry from FillAssets gives 0. With no selection the cast yields
		/// null and reading Id throws.
		/// </summary>
		private int AssetId
		{
			get
			{
				var Model = (InventoryAssetsModel)cboAssets.SelectedItem;
				return Model.Id;
			}
		}

		/// <summary>
		/// Condition text of the selected cboConditions row; read by ValidateDepreciation and
		/// written to every saved schedule.
		/// </summary>
		private string Condition
		{
			get
			{
				var Model = (DepreciationConditionModel)cboConditions.SelectedItem;
				return Model.DPCO_type;
			}
		}

		/// <summary>
		/// Empty when nothing is selected, which happens when the item has no warehouse, building
		/// or room text. Both validators treat that as a missing location.
		/// </summary>
		private string Locality
		{
			get
			{
				var Location = (DepreciationLocation)cboLocation.SelectedItem;
				if (Location is null)
				{
					return string.Empty;
				}

				return Location.Description;
			}
		}

		/// <summary>
		/// A value from 0 to 50, taken from FillYearsOfService; both validators reject 0.
		/// </summary>
		private int Years
		{
			get
			{
				var Model = (YearsOfService)cboYears.SelectedItem;
				return Model.Id;
			}
		}

		// Depreciation State
		internal static class DepreciationState
		{
			// Clear values
			public static void Clear()
			{
				DepreciationState.Id = 0;
				DepreciationState.Cost = 0.00M;
				DepreciationState.Description = null;
				DepreciationState.FiscalYear = 0;
			}

			// Cost 
			public static decimal Cost { get; set; }

			// Description
			public static string Description { get; set; } = null;

			// FiscalYear
			public static int FiscalYear { get; set; }

			/// <summary>
			/// Written to every added or updated schedule. Clear leaves it as it is, and the radio
			/// buttons are read only by the print call.
			/// </summary>
			public static string Method { get; set; } = "S";

			// Identity
			public static int Id { get; set; } = 0;
		}

		// Properties
		public FrmDepreciate.State Crud
		{
			get
			{
				return _Crud;
			}
			set
			{
				_Crud = value;
			}
		}

		/// <summary>
		/// Add makes Save call AddSchedule and Edit makes it call UpdateSchedule. Delete acts only
		/// in Edit. None and Error make both buttons do nothing.
		/// </summary>
		public enum State
		{
			None = 0,
			Add = 1,
			Edit = 2,
			Error = 9
		}
		#endregion

		#region Events
		// Handlers
		private void SetTheme()
		{
			// A theme failure is only written to the console, so this event handler does not
			// throw.
			try
			{
				c1ThemeController1.Theme = GlobalVars.ThemeName;
			}
			#region Catch
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
			#endregion
		}

		private void FrmDepreciate_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Only a successful save sets Changed, so closing after a delete alone raises nothing.
			if (this.Changed)
			{
				this.OnSourceTransferred();
			}
		}

		private void FrmDepreciate_Load(object sender, EventArgs e)
		{
			// The window is set to 1030 by 675 on every load, replacing the designer's 1372-wide
			// client size.
			int WindowH = 675;
			int WindowW = 1030;

			Size = new System.Drawing.Size(WindowW, WindowH);

			this.originalFormSize = new System.Drawing.Rectangle(this.Location.X, this.Location.Y, WindowW, WindowH);

			// Gets an uncorrupted list of control objects as soon as the form loads
			CommonFormRoutines.GetOriginalSizeControls(this, this.l_ControlList);

			// The returned task is discarded, so Load goes on without waiting for the monitor-size
			// adjustment.
			_ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, this.originalFormSize, this.l_ControlList);

			// ResizeCustom is the per-form callback; its body is empty.
			CommonFormRoutines.EnableOptimizedResize(this, this.originalFormSize, this.l_ControlList, form =>
			{
				ResizeCustom();
			},
			null);

			CenterToScreen();
			TopMost = false;

			// Each money box gets digits and a period as its character set. The values are parsed
			// later with NumberStyles.Currency.
			new TextInput(txtCost, "0123456789.");
			new TextInput(txtEstimated, "0123456789.");
			new TextInput(txtSalvage, "0123456789.");
		}
		private void btnDelete_Click(object sender, EventArgs e)
		{
			// Button2 of YesNoCancel is No, so Enter declines. Any answer other than Yes returns
			// focus to the item number.
			if (MessageBox.Show("Remove depreciation record for " + txtNumber.Text + " ?", this.MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
			{
				txtNumber.Focus();
				return;
			}

			bool Result = false;

			// In any state other than Edit, Result stays false and nothing is removed or reloaded.
			if (this.Crud == FrmDepreciate.State.Edit)
			{
				Result = this.DeleteSchedule();
			}

			if (Result)
			{
				// SetInventory rereads the item, so Crud and the buttons follow what the store now
				// holds.
				this.SetInventory();
				txtNumber.Focus();
			}
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnLookup_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// All four action buttons stay disabled while the grid is shown. linkCancel
				// re-enables only Lookup; the others are set again when SetInventory next runs.
				btnDelete.Enabled = false;
				btnLookup.Enabled = false;
				btnPrint.Enabled = false;
				btnSave.Enabled = false;

				this.ItemLookup();
				grpLookup.Visible = true;
			}
			#region Catch
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				// The finally block restores the cursor whether or not ItemLookup throws, and the
				// exception is then passed to the caller.
				throw;
			}
			#endregion
			#region Finally
			finally
			{
				Cursor.Current = Cursors.Default;
			}
			#endregion
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				txtNumber.Focus();

				var Docs = new InventoryDocs(BusinessLogic, SystemInfoProp);

				// The second argument is true only when Straight Line is checked. Half-Year
				// Convention is the designer default, so an untouched form prints with false.
				Docs.PrintDepreciationSchedule(DepreciationId, rdoStraight.Checked, true);
			}
			#region Catch
			catch (Exception ex)
			{
				MessageBox.Show("The following exception occurred in Print():\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			#endregion
			#region Finally
			finally
			{
				Cursor.Current = Cursors.Default;
			}
			#endregion
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// In None or Error, Result stays false, so nothing is saved or reloaded.
			bool Result = false;

			if (this.Crud == FrmDepreciate.State.Edit)
			{
				Result = this.UpdateSchedule();
			}

			if (this.Crud == FrmDepreciate.State.Add)
			{
				Result = this.AddSchedule();
			}

			if (Result)
			{
				// Changed makes FormClosed raise SourceTransferred. SetInventory then reloads the
				// item and recomputes Crud from the stored record.
				this.Changed = true;
				this.SetInventory();
				txtNumber.Focus();
			}
		}
		#endregion

		#region cboAssets
		private void cboAssets_SelectedIndexChanged(object sender, EventArgs e)
		{
			var Asset = (InventoryAssetsModel)cboAssets.SelectedItem;

			// This also runs when SetInventory assigns cboAssets.SelectedValue and the selection
			// moves, so AssetYears is current before it is copied into cboYears. For example, an
			// asset type with a 5-year life makes cboYears show 5.
			this.AssetYears = Asset.INAS_depr_life;
			lblAssetYears.Text = AssetYears.ToString();
		}
		#endregion

		#region Handlers
		// Grid events
		private void GridInventory_DoubleClick(object sender, EventArgs e)
		{
			// Double-click and the Select link share SelectNewItem.
			this.SelectNewItem();
		}

		/// <summary>
		/// Row is -1 while ItemLookup binds, so nothing is read then.
		/// </summary>
		private void GridInventory_RowColChange(object sender, EventArgs e)
		{
			// No row selected
			if (GridInventory.Row < 0)
			{
				return;
			}

			// The Id and Number are read into locals only, and a failed cast is ignored.
			try
			{
				int Row = GridInventory.Row;
				// Fetch item elements
				var Id = (int)GridInventory[Row, "Id"];
				var SerialNumber = (string)GridInventory[Row, "Number"];
			}
			catch (Exception)
			{
			}
		}
		private void linkCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Closes the lookup without changing the current item. Delete, Print and Save keep the
			// disabled state set by btnLookup_Click.
			btnLookup.Enabled = true;
			grpLookup.Visible = false;
		}

		private void linkSelect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.SelectNewItem();
		}

		#endregion
		#region Methods
		// Condition additions - not called
		private void AddConditions_IMPLEMENT()
		{
			// Maximum becomes the DPCO_order of the last row returned, plus one, and only the
			// orders from there up to 4 are inserted. Rows ending with order 1 give 2, so FAIR,
			// POOR and SALVAGE are added. No rows give -1 + 1 = 0, so all five are added. A last
			// order of 4 or more adds nothing.
			try
			{
				DepreciationConditionModel Model = null;
				bool Passed = false;
				int Maximum = -1;

				using (var BLL = new InventoryBLL(Logger, DataAccess))
				{
					foreach (var Item in BLL.FillConditions())
					{
						Maximum = Item.DPCO_order;
					}
					Maximum++;
				}

				for (int Order = Maximum; Order < 5; Order++)
				{
					switch (Order)
					{
						case 0:
							Model = new DepreciationConditionModel();
							Model.DPCO_order = Order;
							Model.DPCO_type = "NEW";
							Passed = true;
							break;

						case 1:
							Model = new DepreciationConditionModel();
							Model.DPCO_order = Order;
							Model.DPCO_type = "GOOD";
							Passed = true;
							break;

						case 2:
							Model = new DepreciationConditionModel();
							Model.DPCO_order = Order;
							Model.DPCO_type = "FAIR";
							Passed = true;
							break;

						case 3:
							Model = new DepreciationConditionModel();
							Model.DPCO_order = Order;
							Model.DPCO_type = "POOR";
							Passed = true;
							break;

						case 4:
							Model = new DepreciationConditionModel();
							Model.DPCO_order = Order;
							Model.DPCO_type = "SALVAGE";
							Passed = true;
							break;
					}

					// Passed is reset on each pass, so an order outside 0 to 4 reaches no case and
					// adds nothing. That can happen when the last stored order is negative.
					if (Passed)
					{
						using (var BLL = new InventoryBLL(Logger, DataAccess))
						{
							BLL.AddCondition(Model);
						}
					}

					Model = null;
					Passed = false;
				}

			}
			#region Catch
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
			#endregion
		}

		/// <summary>
		/// Selects the entry whose Description equals the stored schedule location. With no match
		/// in a non-empty list, the selection stays where binding left it. On an empty list,
		/// setting index 0 throws, and the catch writes that to the console.
		/// </summary>
		private void AssignLocation(string location)
		{
			try
			{
				int Index = 0;
				foreach (DepreciationLocation Item in cboLocation.Items)
				{
					if (location == Item.Description)
					{
						cboLocation.SelectedIndex = Index;
						break;
					}

					Index += 1;
				}

				// Index stays 0 only when the first entry matched or the list is empty. In the
				// matching case, index 0 is simply selected again.
				if (Index == 0)
				{
					cboLocation.SelectedIndex = Index;
				}

			}
			#region Catch
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
			#endregion
		}
		private void FormatInventoryGrid()
		{
			try
			{
				var CenterStyle = GridInventory.Styles.Add("Center", GridInventory.Styles.Fixed);
				CenterStyle.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

				var LeftStyle = GridInventory.Styles.Add("Left", GridInventory.Styles.Fixed);
				LeftStyle.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
				LeftStyle.WordWrap = true;

				GridInventory.Styles.Normal.WordWrap = true;
				// With no fixed columns, the hidden Id column is an ordinary column that
				// GridInventory[Row, "Id"] can still read.
				GridInventory.Cols.Fixed = 0;

				// Every bound column is hidden first, so only the three made visible below appear,
				// whatever the data source holds.
				for (int Index = 0; Index < GridInventory.Cols.Count; Index++)
				{
					GridInventory.Cols[Index].Visible = false;
				}

				// Widths are fractions of the grid width. For the 541-pixel grid, Number gets 151,
				// Cost 103 and Description 114. ExtendLastCol stretches Description, the last
				// visible column, over the rest.
				GridInventory.Cols["Number"].Width = (int)(GridInventory.Width * .28);
				GridInventory.Cols["Cost"].Width = (int)(GridInventory.Width * .192);
				GridInventory.Cols["Description"].Width = (int)(GridInventory.Width * .211);

				GridInventory.Cols["Number"].Visible = true;
				GridInventory.Cols["Cost"].Visible = true;
				GridInventory.Cols["Description"].Visible = true;

				// Row 0 is the header row, so these calls center its Cost caption and set the
				// three captions. The format shows costs with two decimals, e.g. 2500 as
				// "2500.00".
				GridInventory.SetCellStyle(0, "Cost", CenterStyle);
				GridInventory.SetData(0, "Number", "Item Number");
				GridInventory.SetData(0, "Cost", "Item Cost");
				GridInventory.SetData(0, "Description", "Description");

				GridInventory.Cols["Cost"].Format = "###0.00";
			}
			#region Catch
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				throw;
			}
			#endregion
		}
		private void FillAssets()
		{
			try
			{
				IEnumerable<InventoryAssetsModel> Assets;

				using (var BLL = new InventoryBLL(Logger, DataAccess))
				{
					Assets = BLL.FillInventoryAssets();
				}

				// A "NONE" entry with Id 0 comes first so an item with asset type 0 still has a
				// match. ValidateInventory rejects any AssetId below 1.
				var Results = new List<InventoryAssetsModel>
					{
						new InventoryAssetsModel()
						{
							Id = 0,
							INAS_type = "NONE",
							INAS_depr_life = 0,
							INAS_fixed ="N"
						}
					};

				foreach (var Asset in Assets)
				{
					Results.Add(Asset);
				}

				cboAssets.DataSource = Results;
				cboAssets.DisplayMember = "INAS_type";
				cboAssets.ValueMember = "Id";
			}
			#region Catch
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
			#endregion
		}
		private void FillConditions()
		{
			try
			{
				IEnumerable<DepreciationConditionModel> Conditions;

				using (var BLL = new InventoryBLL(Logger, DataAccess))
				{
					Conditions = BLL.FillConditions();
				}

				// The Condition property returns the DPCO_type of the selected row.
				cboConditions.DataSource = Conditions;
				cboConditions.DisplayMember = "DPCO_type";
				cboConditions.ValueMember = "Id";

			}
			#region Catch
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
			#endregion
		}
		private void FillInventorySettings()
		{
			try
			{
				InventorySettingsModel Record;

				using (var BLL = new InventoryBLL(Logger, DataAccess))
				{
					Record = BLL.FillInventorySettings();
				}

				// The "c" format follows the current culture; under en-US, 2500 shows as
				// "$2,500.00".
				this.GASBThreshold = Record.ISYS_GASB;
				lblGasbThreshold.Text = GASBThreshold.ToString("c");
			}
			#region Catch
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
			#endregion
		}
		private void FillSystemSettings()
		{
			// Each returned row overwrites the fields, so the last row wins. int.Parse throws on a
			// non-numeric SYSI_fisyr, and with no catch here the exception reaches the
			// constructor.
			using (var BLL = new GeneralLookupsBLL(Logger, DataAccess))
			{
				foreach (SystemInfoModel Item in BLL.GetSystemSettings())
				{
					this.SystemId = Item.SYSI_ID_num;
					this.SystemName = Item.SYSI_name;
					this.FiscalYear = int.Parse(Item.SYSI_fisyr);
					this.SystemInfoProp = Item;
				}
			}
		}

		private void FillYearsOfService()
		{
			try
			{
				// Adds 51 entries, 0 to 50. Each is wrapped so Id serves as both display and value
				// member, letting SelectedValue take a plain int such as AssetYears or DPSC_life.
				var Items = new List<YearsOfService>();

				for (int Index = 0; Index <= 50; Index++)
				{
					var Item = new YearsOfService()
					{
						Id = Index,
					};

					Items.Add(Item);
				}

				cboYears.DataSource = Items;
				cboYears.DisplayMember = "Id";
				cboYears.ValueMember = "Id";

			}
			#region Catch
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
			#endregion
		}
		private void FillUser()
		{
			using (var BLL = new UsersBLL(this.Logger, this.DataAccess))
			{
				// A missing record throws below, and the constructor's rethrow stops the form from
				// being created.
				var Record = BLL.FillUser(this.PassId);

				if (Record == null)
				{
					throw new ArgumentException($"User id {this.PassId} not found in the user table.");
				}

				// User Id - has to be in the table
				this.PassId = Record.Id;
			}
		}
		/// <summary>
		/// Fiscal years run July to June and are named by the year they end in. A service date in
		/// March of year Y gives Y, and one in July of Y gives Y + 1. The year-1900 reset value
		/// from Initialize gives 1900, which both validators reject.
		/// </summary>
		public int GetFiscalYear(DateTime date)
		{
			try
			{
				int Month = date.Month;
				int Year = date.Year;

				if (Month < 7)
				{
					return Year; // January through June
				}
				else if (Month > 6)
				{
					return Year + 1; // July through December count toward next year
				}
				else
				{
					return Year;
				}
			}
			#region Catch
			catch (Exception)
			{
				return 0;
			}
			#endregion
		}
		private void Initialize()
		{
			// grpLookup is designed at x 1200, beyond the 1030-wide window, so it is moved over
			// grpInventory and covers the inventory fields while shown.
			grpLookup.Visible = false;
			grpLookup.Location = grpInventory.Location;

			lblLastSaved.Text = "";
			pictureBox1.Location = new System.Drawing.Point(18, 30);
			pictureBox2.Location = new System.Drawing.Point(18, 30);

			// The dates go back to year 1900 so values from a previous item do not carry over.
			// SetInventory overwrites them when the item is found.
			dtpPurchased.Value = new DateTime(1900, 1, 1);
			dtpReceived.Value = new DateTime(1900, 1, 1);

			dtpService.Value = new DateTime(1900, 1, 1);
		}
		private void ItemLookup()
		{
			try
			{
				DataTable Source = null;

				using (var BLL = new InventoryBLL(Logger, DataAccess))
				{
					// Both branches keep only items priced at or above GASBThreshold; with
					// 2500.00, an item at 2499.99 is left out. The checked box also requires
					// IVDT_DEP_YRS above 0, the field SetInventory reads as a schedule id. The
					// unchecked box requires status "A".
					if (chkFilterDepreciable.Checked)
					{
						Source = BLL.FillInventoryItems()
										.Where(x => x.IVDT_UNITP >= this.GASBThreshold)
										.Where(x => x.IVDT_DEP_YRS > 0)
										.Select(x => new { x.Id, Number = x.IVDT_INV_NUM, Cost = x.IVDT_UNITP, Description = x.IVDT_DESCR }).ToDataTable();
					}
					else
					{
						Source = BLL.FillInventoryItems()
										.Where(x => x.IVDT_UNITP >= this.GASBThreshold)
										.Where(x => x.IVDT_STATUS == "A")
										.Select(x => new { x.Id, Number = x.IVDT_INV_NUM, Cost = x.IVDT_UNITP, Description = x.IVDT_DESCR }).ToDataTable();
					}
				}
				// Source counts data rows only. The grid adds a header row, so the later
				// Rows.Count > 1 means at least one item.
				lblLookup1.Text = string.Format("{0} items displayed", Source.Rows.Count);

				// Bind results
				GridInventory.BeginUpdate();

				// The handler is detached while binding and while Row is set to -1, so those steps
				// do not run it. It is reattached before row 1 is selected.
				GridInventory.RowColChange -= new EventHandler(GridInventory_RowColChange);

				GridInventory.DataSource = Source;

				// Format columns
				this.FormatInventoryGrid();

				GridInventory.Row = -1;
				GridInventory.RowColChange += new EventHandler(GridInventory_RowColChange);
				GridInventory.EndUpdate();

				if (GridInventory.Rows.Count > 1)
				{
					GridInventory.Row = 1;
				}
			}
			#region Catch
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
				throw;
			}
			#endregion
		}
		/// <summary>
		/// Switches the form to the selected grid item. An Id of 0 or less keeps the current item
		/// but still closes the lookup. Initialize runs before SetInventory so the previous item's
		/// dates are reset.
		/// </summary>
		private void SelectNewItem()
		{
			// No row selected
			if (GridInventory.Row < 0)
			{
				return;
			}

			try
			{
				this.SuspendLayout();

				int Row = GridInventory.Row;
				// Fetch item elements
				this.InventoryId = (int)GridInventory[Row, "Id"];
				var SerialNumber = (string)GridInventory[Row, "Number"];

				if (this.InventoryId > 0)
				{
					this.Initialize();
					this.SetInventory();
				}

				btnLookup.Enabled = true;
				grpLookup.Visible = false;
			}
			#region Catch
			catch (Exception ex)
			{
				MessageBox.Show("The following exception occurred in SelectNewItem():\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			#endregion
			#region Finally
			finally
			{
				this.ResumeLayout();
			}
			#endregion
		}
		/// <summary>
		/// Lays the stored schedule over the defaults SetInventory wrote: years, service date,
		/// salvage, estimated cost, last-saved time and location. A missing record returns early,
		/// leaving Crud at Edit with Delete and Print disabled.
		/// </summary>
		private void SetDepreciation(int depreciationId)
		{
			DepreciationModel Model;

			using (var BLL = new InventoryBLL(Logger, DataAccess))
			{
				Model = BLL.FillDepreciationSingle(depreciationId);
			}

			if (Model is null)
			{
				return;
			}
			FrmDepreciate.DepreciationState.Id = Model.Id;
			FrmDepreciate.DepreciationState.FiscalYear = Model.DPSC_fisyr;

			cboYears.SelectedValue = Model.DPSC_life;
			dtpService.Value = Model.DPSC_serv_date;

			txtSalvage.Text = Model.DPSC_salvage_value.ToString();
			txtEstimated.Text = Model.DPSC_est_cost.ToString();

			lblLastSaved.Text = Model.DPSC_datetime.ToString();

			AssignLocation(Model.DPSC_location);

			lblInformation1.Text = "";
			lblInformation2.Visible = false;
			pictureBox1.Visible = false;
			pictureBox2.Visible = false;
			btnDelete.Enabled = true;
			btnPrint.Enabled = true;
			btnSave.Enabled = true;

			Crud = FrmDepreciate.State.Edit;
		}

		/// <summary>
		/// Rebuilds the form from InventoryId. DepreciationState is cleared and Crud set to None
		/// first, so if the record is missing, Save and Delete do nothing.
		/// </summary>
		private void SetInventory()
		{
			btnDelete.Enabled = false;
			btnPrint.Enabled = false;
			FrmDepreciate.DepreciationState.Clear();
			Crud = FrmDepreciate.State.None;

			// Get Inventory code
			InventoryModel Data;
			using (var BLL = new InventoryBLL(Logger, DataAccess))
			{
				Data = BLL.FillInventorySingle(InventoryId);
			}

			if (Data is null)
			{
				return;
			}


			this.DepreciationId = Data.IVDT_DEP_YRS;

			lblInventoryId.Text = InventoryId.ToString();
			lblDepreciationId.Text = DepreciationId.ToString();
			Status = Data.IVDT_STATUS;

			var AssetType = Data.IVDT_ASSET_TYPE;
			// When this moves the selection, cboAssets_SelectedIndexChanged refreshes AssetYears
			// before it is copied into cboYears below.
			cboAssets.SelectedValue = AssetType;

			txtNumber.Text = Data.IVDT_INV_NUM;
			txtCost.Text = Data.IVDT_UNITP.ToString();
			txtDescription.Text = Data.IVDT_DESCR;

			dtpPurchased.Value = Data.IVDT_PURCHASED_DATE;
			dtpReceived.Value = Data.IVDT_RCVD_DATE;

			// Location
			var WareHouse = new DepreciationLocation()
			{
				Id = 1,
				Description = Data.IVDT_WAREHOUSE
			};

			var Building = new DepreciationLocation()
			{
				Id = 2,
				Description = Data.IVDT_BLDG
			};

			var Room = new DepreciationLocation()
			{
				Id = 3,
				Description = Data.IVDT_ROOM
			};

			// Empty location texts are skipped, so the list holds 0 to 3 entries whose Ids stay 1,
			// 2, 3 by slot. An item with only a room gives one entry with Id 3.
			var Locations = new List<DepreciationLocation>();

			if (!string.IsNullOrEmpty(WareHouse.Description))
			{
				Locations.Add(WareHouse);
			}

			if (!string.IsNullOrEmpty(Building.Description))
			{
				Locations.Add(Building);
			}

			if (!string.IsNullOrEmpty(Room.Description))
			{
				Locations.Add(Room);
			}

			cboLocation.DataSource = Locations;
			cboLocation.DisplayMember = "Description";
			cboLocation.ValueMember = "Id";

			// Assets span - this is overriden by depreciation
			cboYears.SelectedValue = this.AssetYears;

			// Values
			FrmDepreciate.DepreciationState.Cost = Data.IVDT_UNITP;
			FrmDepreciate.DepreciationState.Description = Data.IVDT_DESCR;

			// Service date and estimated cost start from the purchase date and unit price, and
			// years from the asset life. SetDepreciation replaces them when a schedule is linked.
			dtpService.Value = Data.IVDT_PURCHASED_DATE;
			txtEstimated.Text = Data.IVDT_UNITP.ToString();

			// A linked schedule skips ValidateInventory, so it stays editable even if the item
			// would now fail those checks.
			if (this.DepreciationId > 0)
			{
				Crud = FrmDepreciate.State.Edit;
				SetDepreciation(DepreciationId);
				return;
			}

			this.ValidateInventory();

		}
		/// <summary>
		/// Decides whether the item may get a new schedule. Invalid stays true while every check
		/// passes. Each failing check overwrites Error, so only the last failure is shown: an
		/// inactive item with no asset type reports "Asset type missing or invalid". Passing sets
		/// Add and enables only Save; failing sets Error and disables all three buttons.
		/// </summary>
		private void ValidateInventory()
		{
			bool Invalid = true;
			string Error = "";

			// NumberStyles.Currency accepts a currency symbol and group separators, so under en-US
			// "$2,500.00" parses to 2500.00. An empty box counts as 0.00 and fails the cost check.
			decimal Cost = decimal.Parse(string.IsNullOrEmpty(txtCost.Text) ? "0.00" : txtCost.Text, NumberStyles.Currency);

			int FiscalYear = GetFiscalYear(Convert.ToDateTime(dtpService.Value));
			string Condition = this.Condition;
			lblInformation1.Text = Error;

			if (this.Status != "A")
			{
				Error = "Status not active";
				Invalid = false;
			}

			if (Cost <= 0.00M)
			{
				Error = "Cost missing or invalid";
				Invalid = false;
			}

			if (string.IsNullOrEmpty(this.Locality))
			{
				Error = "Location missing or invalid";
				Invalid = false;
			}

			if (this.Years <= 0)
			{
				Error = "Years of service invalid";
				Invalid = false;
			}

			if (string.IsNullOrEmpty(txtDescription.Text.Trim()))
			{
				Error = "Description missing or invalid";
				Invalid = false;
			}

			// The year-1900 reset date gives fiscal year 1900 and fails here.
			if (FiscalYear < 1901)
			{
				Error = "Service date invalid";
				Invalid = false;
			}

			if (this.AssetId < 1)
			{
				Error = "Asset type missing or invalid";
				Invalid = false;
			}


			if (Invalid)
			{
				lblInformation1.Text = "This item is ready to be depreciated. Enter values at the top right and save your settings to create a depreciation schedule.";
				lblInformation2.Visible = false;
				pictureBox1.Visible = false;
				pictureBox2.Visible = true;
				btnDelete.Enabled = false;
				btnPrint.Enabled = false;
				btnSave.Enabled = true;

				Crud = FrmDepreciate.State.Add;
			}
			else
			{
				lblInformation1.Text = Error;
				lblInformation2.Visible = true;
				pictureBox1.Visible = true;
				pictureBox2.Visible = false;
				btnDelete.Enabled = false;
				btnPrint.Enabled = false;
				btnSave.Enabled = false;

				Crud = FrmDepreciate.State.Error;
			}
		}

		/// <summary>
		/// Checks the values a saved schedule needs. As in ValidateInventory, each failure
		/// overwrites Error, and the last one goes to lblInformation1 and a message box. Salvage is
		/// parsed but has no range check, so 0.00 passes.
		/// </summary>
		private bool ValidateDepreciation()
		{
			bool Valid = true;
			string Error = "";

			decimal Estimated = decimal.Parse(string.IsNullOrEmpty(txtEstimated.Text) ? "0.00" : txtEstimated.Text, NumberStyles.Currency);
			decimal Salvage = decimal.Parse(string.IsNullOrEmpty(txtSalvage.Text) ? "0.00" : txtSalvage.Text, NumberStyles.Currency);

			int FiscalYear = GetFiscalYear(Convert.ToDateTime(dtpService.Value));
			string Condition = this.Condition;
			string Locality = this.Locality;

			if (Estimated <= 0.00M)
			{
				Error = "Estimated cost missing or invalid";
				Valid = false;
			}

			if (string.IsNullOrEmpty(Condition))
			{
				Error = "Condition missing or invalid";
				Valid = false;
			}

			if (string.IsNullOrEmpty(Locality))
			{
				Error = "Location missing or invalid";
				Valid = false;
			}

			if (this.Years <= 0)
			{
				Error = "Years of service invalid";
				Valid = false;
			}

			if (string.IsNullOrEmpty(txtDescription.Text.Trim()))
			{
				Error = "Description missing or invalid";
				Valid = false;
			}

			if (FiscalYear < 1901)
			{
				Error = "Service date invalid";
				Valid = false;
			}

			// Output
			if (!Valid)
			{
				lblInformation1.Text = Error;
				MessageBox.Show(Error, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			return Valid;
		}

		/// <summary>
		/// Adds a schedule only while no schedule id is linked. It validates, asks for confirmation
		/// with No as the default, then writes the model. The model's Id is DepreciationId, which
		/// is 0 on this path. DPSC_fisyr comes from GetFiscalYear, so a service date in August of
		/// year Y is stored as Y + 1. A write exception is shown and returns false, so
		/// btnSave_Click skips the reload.
		/// </summary>
		private bool AddSchedule()
		{
			if (this.DepreciationId > 0)
			{
				MessageBox.Show("Depreciation id is invalid", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				txtNumber.Focus();
				return false;
			}

			if (!this.ValidateDepreciation())
			{
				txtNumber.Focus();
				return false;
			}

			if (MessageBox.Show("Add depreciation record for " + txtNumber.Text + " ?", MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
			{
				txtNumber.Focus();
				return false;
			}

			try
			{
				var Model = new DepreciationModel();

				// Modifiable columns
				Model.Id = this.DepreciationId;
				Model.IVDT_autoinc_key = this.InventoryId;
				Model.DPSC_condition = this.Condition;
				Model.DPSC_cur_amount = 0.00M;
				Model.DPSC_descr = txtDescription.Text.Trim();
				Model.DPSC_est_cost = decimal.Parse(string.IsNullOrEmpty(txtEstimated.Text) ? "0.00" : txtEstimated.Text, NumberStyles.Currency);
				Model.DPSC_fisyr = GetFiscalYear(Convert.ToDateTime(dtpService.Value));
				Model.DPSC_life = this.Years;
				Model.DPSC_location = this.Locality;
				Model.DPSC_method = DepreciationState.Method;
				Model.DPSC_salvage_value = decimal.Parse(string.IsNullOrEmpty(txtSalvage.Text) ? "0.00" : txtSalvage.Text, NumberStyles.Currency);
				Model.DPSC_serv_date = Convert.ToDateTime(dtpService.Value);
				Model.DPSC_userid = this.PassId;

				using (var BLL = new InventoryBLL(Logger, DataAccess))
				{
					BLL.AddDepreciation(Model);
				}

				return true;
			}
			#region Catch
			catch (Exception ex)
			{
				MessageBox.Show("The following exception occurred in AddSchedule():\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			#endregion
		}

		/// <summary>
		/// Needs a linked schedule id of 1 or more. RemoveDepreciation receives only the schedule
		/// Id and the inventory key from here.
		/// </summary>
		private bool DeleteSchedule()
		{
			if (this.DepreciationId < 1)
			{
				MessageBox.Show("Depreciation id missing or invalid", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				txtNumber.Focus();
				return false;
			}

			try
			{
				var Model = new DepreciationModel();
				Model.Id = this.DepreciationId;
				Model.IVDT_autoinc_key = this.InventoryId;

				using (var BLL = new InventoryBLL(Logger, DataAccess))
				{
					BLL.RemoveDepreciation(Model);
				}

				return true;
			}
			#region Catch
			catch (Exception ex)
			{
				MessageBox.Show("The following exception occurred in DeleteSchedule():\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			#endregion
		}

		/// <summary>
		/// Builds the same fields as AddSchedule but needs an existing schedule id and skips the
		/// confirmation prompt. It also stamps DPSC_datetime with the local time, which
		/// SetDepreciation shows as the last-saved text after the reload.
		/// </summary>
		private bool UpdateSchedule()
		{
			if (this.DepreciationId < 1)
			{
				MessageBox.Show("Depreciation id missing or invalid", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				txtNumber.Focus();
				return false;
			}

			if (!this.ValidateDepreciation())
			{
				txtNumber.Focus();
				return false;
			}

			try
			{
				var Model = new DepreciationModel();

				// Modifiable columns
				Model.Id = this.DepreciationId;
				Model.IVDT_autoinc_key = this.InventoryId;
				Model.DPSC_condition = this.Condition;
				Model.DPSC_cur_amount = 0.00M;
				Model.DPSC_datetime = DateTime.Now;
				Model.DPSC_descr = txtDescription.Text.Trim();
				Model.DPSC_est_cost = decimal.Parse(string.IsNullOrEmpty(txtEstimated.Text) ? "0.00" : txtEstimated.Text, NumberStyles.Currency);
				Model.DPSC_fisyr = GetFiscalYear(Convert.ToDateTime(dtpService.Value));
				Model.DPSC_life = this.Years;
				Model.DPSC_location = this.Locality;
				Model.DPSC_method = DepreciationState.Method;
				Model.DPSC_salvage_value = decimal.Parse(string.IsNullOrEmpty(txtSalvage.Text) ? "0.00" : txtSalvage.Text, NumberStyles.Currency);
				Model.DPSC_serv_date = Convert.ToDateTime(dtpService.Value);
				Model.DPSC_userid = this.PassId;

				using (var BLL = new InventoryBLL(Logger, DataAccess))
				{
					BLL.UpdateDepreciation(Model);
				}

				return true;
			}
			#region Catch
			catch (Exception ex)
			{
				MessageBox.Show("The following exception occurred in UpdateSchedule():\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			#endregion
		}
		#endregion

		#region Sizing
		/// <summary>
		/// Wrapper so the 0-to-50 year list can bind through a property named Id.
		/// </summary>
		internal class YearsOfService
		{
			public int Id { get; set; }
		}
		/// <summary>
		/// SuspendLayout here and ResumeLayout in OnResizeEnd bracket a user drag, so child layout
		/// is held until the drag ends.
		/// </summary>
		protected override void OnResizeBegin(EventArgs e)
		{
			this.SuspendLayout(); // Suspends layout logic during resizing
			base.OnResizeBegin(e);
		}

		protected override void OnResizeEnd(EventArgs e)
		{
			this.ResumeLayout();  // Restores layout logic after resizing
			base.OnResizeEnd(e);
		}

		/// <summary>
		/// Runs from the callback registered with EnableOptimizedResize in Load; its empty body
		/// adds no work of its own.
		/// </summary>
		private void ResizeCustom()
		{
		}

		/// <summary>
		/// Wired to button1, labelled "Test"; with an empty body, a click does nothing.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// One cboLocation choice. Id 1, 2 or 3 marks the warehouse, building or room slot filled
		/// by SetInventory. Description is the text Locality returns and AssignLocation compares
		/// with the stored location.
		/// </summary>
		internal class DepreciationLocation
		{
			public int Id { get; set; }

			public string Description { get; set; }
		}
		#endregion

		#region Designer
		private System.ComponentModel.IContainer components = null;
		private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.TextBox txtNumber;
		private System.Windows.Forms.Label lblInventory1;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.GroupBox grpInventory;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.ComboBox cboConditions;
		private System.Windows.Forms.ComboBox cboLocation;
		private System.Windows.Forms.ComboBox cboYears;
		private System.Windows.Forms.GroupBox grpDepreciation;
		private System.Windows.Forms.Label lblInventory2;
		private System.Windows.Forms.Label lblDepreciation1;
		private System.Windows.Forms.Label lblDepreciation6;
		private System.Windows.Forms.Label lblDepreciation5;
		private System.Windows.Forms.Label lblDepreciation4;
		private System.Windows.Forms.Label lblDepreciation3;
		private System.Windows.Forms.Label lblDepreciation2;
		private System.Windows.Forms.Label lblInventory3;
		private System.Windows.Forms.Label lblInventory4;
		private System.Windows.Forms.Label lblInventory5;
		private System.Windows.Forms.Label lblInventory6;
		private System.Windows.Forms.Button btnLookup;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button btnSave;
		private C1.Win.C1FlexGrid.C1FlexGrid GridInventory;
		private System.Windows.Forms.GroupBox grpLookup;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.LinkLabel linkSelect;
		private System.Windows.Forms.LinkLabel linkCancel;
		private System.Windows.Forms.Panel pnlSelect;
		private System.Windows.Forms.ComboBox cboAssets;
		private System.Windows.Forms.DateTimePicker dtpReceived;
		private System.Windows.Forms.DateTimePicker dtpPurchased;
		private System.Windows.Forms.DateTimePicker dtpService;
		private System.Windows.Forms.TextBox txtCost;
		private System.Windows.Forms.TextBox txtEstimated;
		private System.Windows.Forms.TextBox txtSalvage;
		private System.Windows.Forms.Label lblInventoryId;
		private System.Windows.Forms.Label lblDepreciationId;
		private System.Windows.Forms.Label lblInventory7;
		private System.Windows.Forms.Label lblDepreciation7;
		private System.Windows.Forms.RadioButton rdoHalfYear;
		private System.Windows.Forms.RadioButton rdoStraight;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblAssetYears;
		private System.Windows.Forms.Label lblLastSaved;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblInformation1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label lblInformation2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblLookup1;
		private System.Windows.Forms.CheckBox chkFilterDepreciable;
		private System.Windows.Forms.Label lblInventory8;
		private System.Windows.Forms.Label lblGasbThreshold;
		private System.Windows.Forms.Label lblInventory9;

		/// <summary>
		/// Disposes the components container, which owns toolTip1, before the base form disposes
		/// its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates, positions and wires every control. It runs first in the constructor so the fill
		/// methods can bind data to these controls. At run time, Load replaces the 1372-wide client
		/// size with 1030 by 675, and Initialize moves grpLookup from x 1200.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDepreciate));
			this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
			this.txtNumber = new System.Windows.Forms.TextBox();
			this.lblInventory1 = new System.Windows.Forms.Label();
			this.btnExit = new System.Windows.Forms.Button();
			this.grpInventory = new System.Windows.Forms.GroupBox();
			this.chkFilterDepreciable = new System.Windows.Forms.CheckBox();
			this.lblGasbThreshold = new System.Windows.Forms.Label();
			this.lblInventory9 = new System.Windows.Forms.Label();
			this.lblInventory8 = new System.Windows.Forms.Label();
			this.lblAssetYears = new System.Windows.Forms.Label();
			this.lblInventory7 = new System.Windows.Forms.Label();
			this.lblInventoryId = new System.Windows.Forms.Label();
			this.txtCost = new System.Windows.Forms.TextBox();
			this.dtpReceived = new System.Windows.Forms.DateTimePicker();
			this.dtpPurchased = new System.Windows.Forms.DateTimePicker();
			this.cboAssets = new System.Windows.Forms.ComboBox();
			this.btnLookup = new System.Windows.Forms.Button();
			this.lblInventory3 = new System.Windows.Forms.Label();
			this.lblInventory4 = new System.Windows.Forms.Label();
			this.lblInventory5 = new System.Windows.Forms.Label();
			this.lblInventory6 = new System.Windows.Forms.Label();
			this.lblInventory2 = new System.Windows.Forms.Label();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.lblLastSaved = new System.Windows.Forms.Label();
			this.lblDepreciation7 = new System.Windows.Forms.Label();
			this.cboConditions = new System.Windows.Forms.ComboBox();
			this.cboLocation = new System.Windows.Forms.ComboBox();
			this.cboYears = new System.Windows.Forms.ComboBox();
			this.grpDepreciation = new System.Windows.Forms.GroupBox();
			this.lblDepreciationId = new System.Windows.Forms.Label();
			this.txtEstimated = new System.Windows.Forms.TextBox();
			this.txtSalvage = new System.Windows.Forms.TextBox();
			this.dtpService = new System.Windows.Forms.DateTimePicker();
			this.lblDepreciation6 = new System.Windows.Forms.Label();
			this.lblDepreciation5 = new System.Windows.Forms.Label();
			this.lblDepreciation4 = new System.Windows.Forms.Label();
			this.lblDepreciation3 = new System.Windows.Forms.Label();
			this.lblDepreciation2 = new System.Windows.Forms.Label();
			this.lblDepreciation1 = new System.Windows.Forms.Label();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.GridInventory = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.grpLookup = new System.Windows.Forms.GroupBox();
			this.lblLookup1 = new System.Windows.Forms.Label();
			this.pnlSelect = new System.Windows.Forms.Panel();
			this.linkCancel = new System.Windows.Forms.LinkLabel();
			this.linkSelect = new System.Windows.Forms.LinkLabel();
			this.rdoStraight = new System.Windows.Forms.RadioButton();
			this.rdoHalfYear = new System.Windows.Forms.RadioButton();
			this.label6 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblInformation1 = new System.Windows.Forms.Label();
			this.lblInformation2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.button1 = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).BeginInit();
			this.grpInventory.SuspendLayout();
			this.grpDepreciation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridInventory)).BeginInit();
			this.grpLookup.SuspendLayout();
			this.pnlSelect.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// txtNumber
			// 
			this.txtNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNumber.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNumber.Location = new System.Drawing.Point(11, 68);
			this.txtNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtNumber.MaxLength = 20;
			this.txtNumber.Multiline = true;
			this.txtNumber.Name = "txtNumber";
			this.txtNumber.ReadOnly = true;
			this.txtNumber.Size = new System.Drawing.Size(158, 28);
			this.txtNumber.TabIndex = 0;
			this.txtNumber.Text = "ABCD-EFGH-1234";
			this.c1ThemeController1.SetTheme(this.txtNumber, "(default)");
			// 
			// lblInventory1
			// 
			this.lblInventory1.AutoSize = true;
			this.lblInventory1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInventory1.Location = new System.Drawing.Point(12, 44);
			this.lblInventory1.Name = "lblInventory1";
			this.lblInventory1.Size = new System.Drawing.Size(105, 20);
			this.lblInventory1.TabIndex = 170;
			this.lblInventory1.Text = "Item Number:";
			this.lblInventory1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblInventory1, "(default)");
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(795, 511);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(140, 32);
			this.btnExit.TabIndex = 5;
			this.btnExit.Text = "Exit";
			this.c1ThemeController1.SetTheme(this.btnExit, "(default)");
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// grpInventory
			// 
			this.grpInventory.Controls.Add(this.chkFilterDepreciable);
			this.grpInventory.Controls.Add(this.lblGasbThreshold);
			this.grpInventory.Controls.Add(this.lblInventory9);
			this.grpInventory.Controls.Add(this.lblInventory8);
			this.grpInventory.Controls.Add(this.lblAssetYears);
			this.grpInventory.Controls.Add(this.lblInventory7);
			this.grpInventory.Controls.Add(this.lblInventoryId);
			this.grpInventory.Controls.Add(this.txtCost);
			this.grpInventory.Controls.Add(this.dtpReceived);
			this.grpInventory.Controls.Add(this.dtpPurchased);
			this.grpInventory.Controls.Add(this.cboAssets);
			this.grpInventory.Controls.Add(this.btnLookup);
			this.grpInventory.Controls.Add(this.lblInventory3);
			this.grpInventory.Controls.Add(this.lblInventory4);
			this.grpInventory.Controls.Add(this.lblInventory5);
			this.grpInventory.Controls.Add(this.lblInventory6);
			this.grpInventory.Controls.Add(this.lblInventory2);
			this.grpInventory.Controls.Add(this.txtNumber);
			this.grpInventory.Controls.Add(this.lblInventory1);
			this.grpInventory.Controls.Add(this.txtDescription);
			this.grpInventory.Location = new System.Drawing.Point(16, 8);
			this.grpInventory.Name = "grpInventory";
			this.grpInventory.Size = new System.Drawing.Size(557, 330);
			this.grpInventory.TabIndex = 0;
			this.grpInventory.TabStop = false;
			this.grpInventory.Text = "Inventory Settings:";
			this.c1ThemeController1.SetTheme(this.grpInventory, "(default)");
			// 
			// chkFilterDepreciable
			// 
			this.chkFilterDepreciable.AutoSize = true;
			this.chkFilterDepreciable.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkFilterDepreciable.Location = new System.Drawing.Point(12, 236);
			this.chkFilterDepreciable.Name = "chkFilterDepreciable";
			this.chkFilterDepreciable.Size = new System.Drawing.Size(188, 25);
			this.chkFilterDepreciable.TabIndex = 199;
			this.chkFilterDepreciable.TabStop = false;
			this.chkFilterDepreciable.Text = "Find depreciated only";
			this.c1ThemeController1.SetTheme(this.chkFilterDepreciable, "(default)");
			this.toolTip1.SetToolTip(this.chkFilterDepreciable, " Only depreciated items shown on lookup ");
			this.chkFilterDepreciable.UseVisualStyleBackColor = true;
			// 
			// lblGasbThreshold
			// 
			this.lblGasbThreshold.AutoSize = true;
			this.lblGasbThreshold.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGasbThreshold.Location = new System.Drawing.Point(461, 278);
			this.lblGasbThreshold.Name = "lblGasbThreshold";
			this.lblGasbThreshold.Size = new System.Drawing.Size(68, 20);
			this.lblGasbThreshold.TabIndex = 202;
			this.lblGasbThreshold.Text = "$2500.00";
			this.lblGasbThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblGasbThreshold, "(default)");
			// 
			// lblInventory9
			// 
			this.lblInventory9.AutoSize = true;
			this.lblInventory9.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInventory9.Location = new System.Drawing.Point(337, 278);
			this.lblInventory9.Name = "lblInventory9";
			this.lblInventory9.Size = new System.Drawing.Size(118, 20);
			this.lblInventory9.TabIndex = 201;
			this.lblInventory9.Text = "GASB Threshold:";
			this.lblInventory9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblInventory9, "(default)");
			// 
			// lblInventory8
			// 
			this.lblInventory8.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInventory8.Location = new System.Drawing.Point(28, 260);
			this.lblInventory8.Name = "lblInventory8";
			this.lblInventory8.Size = new System.Drawing.Size(284, 61);
			this.lblInventory8.TabIndex = 200;
			this.lblInventory8.Text = "Only depreciated items meeting GASB Threshold displayed - use Find button above";
			this.lblInventory8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblInventory8, "(default)");
			// 
			// lblAssetYears
			// 
			this.lblAssetYears.AutoSize = true;
			this.lblAssetYears.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAssetYears.Location = new System.Drawing.Point(461, 244);
			this.lblAssetYears.Name = "lblAssetYears";
			this.lblAssetYears.Size = new System.Drawing.Size(43, 20);
			this.lblAssetYears.TabIndex = 197;
			this.lblAssetYears.Text = "years";
			this.lblAssetYears.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblAssetYears, "(default)");
			// 
			// lblInventory7
			// 
			this.lblInventory7.AutoSize = true;
			this.lblInventory7.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInventory7.Location = new System.Drawing.Point(337, 244);
			this.lblInventory7.Name = "lblInventory7";
			this.lblInventory7.Size = new System.Drawing.Size(123, 20);
			this.lblInventory7.TabIndex = 195;
			this.lblInventory7.Text = "Default asset life:";
			this.lblInventory7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblInventory7, "(default)");
			// 
			// lblInventoryId
			// 
			this.lblInventoryId.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInventoryId.Location = new System.Drawing.Point(461, 16);
			this.lblInventoryId.Name = "lblInventoryId";
			this.lblInventoryId.Size = new System.Drawing.Size(59, 20);
			this.lblInventoryId.TabIndex = 194;
			this.lblInventoryId.Text = "0";
			this.lblInventoryId.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.c1ThemeController1.SetTheme(this.lblInventoryId, "(default)");
			// 
			// txtCost
			// 
			this.txtCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCost.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCost.Location = new System.Drawing.Point(216, 68);
			this.txtCost.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtCost.MaxLength = 16;
			this.txtCost.Multiline = true;
			this.txtCost.Name = "txtCost";
			this.txtCost.Size = new System.Drawing.Size(107, 28);
			this.txtCost.TabIndex = 193;
			this.txtCost.Text = "0.00";
			this.txtCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.c1ThemeController1.SetTheme(this.txtCost, "(default)");
			// 
			// dtpReceived
			// 
			this.dtpReceived.CalendarFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpReceived.CustomFormat = " MM/dd/yyyy";
			this.dtpReceived.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpReceived.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpReceived.Location = new System.Drawing.Point(341, 198);
			this.dtpReceived.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.dtpReceived.Name = "dtpReceived";
			this.dtpReceived.Size = new System.Drawing.Size(138, 27);
			this.dtpReceived.TabIndex = 5;
			// 
			// dtpPurchased
			// 
			this.dtpPurchased.CustomFormat = " MM/dd/yyyy";
			this.dtpPurchased.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpPurchased.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpPurchased.Location = new System.Drawing.Point(341, 134);
			this.dtpPurchased.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.dtpPurchased.Name = "dtpPurchased";
			this.dtpPurchased.Size = new System.Drawing.Size(138, 27);
			this.dtpPurchased.TabIndex = 4;
			// 
			// cboAssets
			// 
			this.cboAssets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAssets.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboAssets.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboAssets.FormattingEnabled = true;
			this.cboAssets.Location = new System.Drawing.Point(341, 68);
			this.cboAssets.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cboAssets.Name = "cboAssets";
			this.cboAssets.Size = new System.Drawing.Size(172, 28);
			this.cboAssets.TabIndex = 2;
			this.c1ThemeController1.SetTheme(this.cboAssets, "(default)");
			this.cboAssets.SelectedIndexChanged += new System.EventHandler(this.cboAssets_SelectedIndexChanged);
			// 
			// btnLookup
			// 
			this.btnLookup.Image = ((System.Drawing.Image)(resources.GetObject("btnLookup.Image")));
			this.btnLookup.Location = new System.Drawing.Point(174, 67);
			this.btnLookup.Name = "btnLookup";
			this.btnLookup.Size = new System.Drawing.Size(30, 30);
			this.btnLookup.TabIndex = 186;
			this.c1ThemeController1.SetTheme(this.btnLookup, "(default)");
			this.toolTip1.SetToolTip(this.btnLookup, " Lookup items meeting GASB threshold ");
			this.btnLookup.UseVisualStyleBackColor = true;
			this.btnLookup.Click += new System.EventHandler(this.btnLookup_Click);
			// 
			// lblInventory3
			// 
			this.lblInventory3.AutoSize = true;
			this.lblInventory3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInventory3.Location = new System.Drawing.Point(337, 44);
			this.lblInventory3.Name = "lblInventory3";
			this.lblInventory3.Size = new System.Drawing.Size(80, 20);
			this.lblInventory3.TabIndex = 192;
			this.lblInventory3.Text = "Asset type:";
			this.lblInventory3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblInventory3, "(default)");
			// 
			// lblInventory4
			// 
			this.lblInventory4.AutoSize = true;
			this.lblInventory4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInventory4.Location = new System.Drawing.Point(12, 108);
			this.lblInventory4.Name = "lblInventory4";
			this.lblInventory4.Size = new System.Drawing.Size(88, 20);
			this.lblInventory4.TabIndex = 191;
			this.lblInventory4.Text = "Description:";
			this.lblInventory4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblInventory4, "(default)");
			// 
			// lblInventory5
			// 
			this.lblInventory5.AutoSize = true;
			this.lblInventory5.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInventory5.Location = new System.Drawing.Point(337, 108);
			this.lblInventory5.Name = "lblInventory5";
			this.lblInventory5.Size = new System.Drawing.Size(113, 20);
			this.lblInventory5.TabIndex = 190;
			this.lblInventory5.Text = "Purchased date:";
			this.lblInventory5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblInventory5, "(default)");
			// 
			// lblInventory6
			// 
			this.lblInventory6.AutoSize = true;
			this.lblInventory6.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInventory6.Location = new System.Drawing.Point(337, 172);
			this.lblInventory6.Name = "lblInventory6";
			this.lblInventory6.Size = new System.Drawing.Size(106, 20);
			this.lblInventory6.TabIndex = 189;
			this.lblInventory6.Text = "Received date:";
			this.lblInventory6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblInventory6, "(default)");
			// 
			// lblInventory2
			// 
			this.lblInventory2.AutoSize = true;
			this.lblInventory2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInventory2.Location = new System.Drawing.Point(237, 44);
			this.lblInventory2.Name = "lblInventory2";
			this.lblInventory2.Size = new System.Drawing.Size(75, 20);
			this.lblInventory2.TabIndex = 185;
			this.lblInventory2.Text = "Item Cost:";
			this.lblInventory2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblInventory2, "(default)");
			// 
			// txtDescription
			// 
			this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDescription.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDescription.Location = new System.Drawing.Point(11, 134);
			this.txtDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtDescription.MaxLength = 250;
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(312, 91);
			this.txtDescription.TabIndex = 3;
			this.txtDescription.Text = "Description";
			this.c1ThemeController1.SetTheme(this.txtDescription, "(default)");
			// 
			// lblLastSaved
			// 
			this.lblLastSaved.AutoSize = true;
			this.lblLastSaved.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLastSaved.Location = new System.Drawing.Point(102, 244);
			this.lblLastSaved.Name = "lblLastSaved";
			this.lblLastSaved.Size = new System.Drawing.Size(85, 20);
			this.lblLastSaved.TabIndex = 198;
			this.lblLastSaved.Text = "2024-04-30";
			this.lblLastSaved.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblLastSaved, "(default)");
			// 
			// lblDepreciation7
			// 
			this.lblDepreciation7.AutoSize = true;
			this.lblDepreciation7.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDepreciation7.Location = new System.Drawing.Point(16, 244);
			this.lblDepreciation7.Name = "lblDepreciation7";
			this.lblDepreciation7.Size = new System.Drawing.Size(80, 20);
			this.lblDepreciation7.TabIndex = 196;
			this.lblDepreciation7.Text = "Last saved:";
			this.lblDepreciation7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblDepreciation7, "(default)");
			// 
			// cboConditions
			// 
			this.cboConditions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboConditions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboConditions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboConditions.FormattingEnabled = true;
			this.cboConditions.Location = new System.Drawing.Point(17, 68);
			this.cboConditions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cboConditions.Name = "cboConditions";
			this.cboConditions.Size = new System.Drawing.Size(137, 28);
			this.cboConditions.TabIndex = 0;
			this.c1ThemeController1.SetTheme(this.cboConditions, "(default)");
			// 
			// cboLocation
			// 
			this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboLocation.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboLocation.FormattingEnabled = true;
			this.cboLocation.Location = new System.Drawing.Point(172, 69);
			this.cboLocation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cboLocation.Name = "cboLocation";
			this.cboLocation.Size = new System.Drawing.Size(172, 28);
			this.cboLocation.TabIndex = 1;
			this.c1ThemeController1.SetTheme(this.cboLocation, "(default)");
			// 
			// cboYears
			// 
			this.cboYears.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYears.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cboYears.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboYears.FormattingEnabled = true;
			this.cboYears.Location = new System.Drawing.Point(17, 134);
			this.cboYears.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cboYears.Name = "cboYears";
			this.cboYears.Size = new System.Drawing.Size(137, 28);
			this.cboYears.TabIndex = 2;
			this.c1ThemeController1.SetTheme(this.cboYears, "(default)");
			// 
			// grpDepreciation
			// 
			this.grpDepreciation.Controls.Add(this.lblDepreciationId);
			this.grpDepreciation.Controls.Add(this.txtEstimated);
			this.grpDepreciation.Controls.Add(this.lblLastSaved);
			this.grpDepreciation.Controls.Add(this.txtSalvage);
			this.grpDepreciation.Controls.Add(this.dtpService);
			this.grpDepreciation.Controls.Add(this.lblDepreciation7);
			this.grpDepreciation.Controls.Add(this.cboLocation);
			this.grpDepreciation.Controls.Add(this.cboConditions);
			this.grpDepreciation.Controls.Add(this.cboYears);
			this.grpDepreciation.Controls.Add(this.lblDepreciation2);
			this.grpDepreciation.Controls.Add(this.lblDepreciation1);
			this.grpDepreciation.Controls.Add(this.lblDepreciation6);
			this.grpDepreciation.Controls.Add(this.lblDepreciation5);
			this.grpDepreciation.Controls.Add(this.lblDepreciation4);
			this.grpDepreciation.Controls.Add(this.lblDepreciation3);
			this.grpDepreciation.Location = new System.Drawing.Point(616, 8);
			this.grpDepreciation.Name = "grpDepreciation";
			this.grpDepreciation.Size = new System.Drawing.Size(373, 330);
			this.grpDepreciation.TabIndex = 1;
			this.grpDepreciation.TabStop = false;
			this.grpDepreciation.Text = "Depreciation Settings:";
			this.c1ThemeController1.SetTheme(this.grpDepreciation, "(default)");
			// 
			// lblDepreciationId
			// 
			this.lblDepreciationId.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDepreciationId.Location = new System.Drawing.Point(264, 16);
			this.lblDepreciationId.Name = "lblDepreciationId";
			this.lblDepreciationId.Size = new System.Drawing.Size(80, 20);
			this.lblDepreciationId.TabIndex = 196;
			this.lblDepreciationId.Text = "0";
			this.lblDepreciationId.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.c1ThemeController1.SetTheme(this.lblDepreciationId, "(default)");
			// 
			// txtEstimated
			// 
			this.txtEstimated.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtEstimated.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtEstimated.Location = new System.Drawing.Point(172, 198);
			this.txtEstimated.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtEstimated.MaxLength = 16;
			this.txtEstimated.Multiline = true;
			this.txtEstimated.Name = "txtEstimated";
			this.txtEstimated.Size = new System.Drawing.Size(107, 28);
			this.txtEstimated.TabIndex = 195;
			this.txtEstimated.Text = "0.00";
			this.txtEstimated.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.c1ThemeController1.SetTheme(this.txtEstimated, "(default)");
			// 
			// txtSalvage
			// 
			this.txtSalvage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSalvage.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSalvage.Location = new System.Drawing.Point(172, 134);
			this.txtSalvage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtSalvage.MaxLength = 16;
			this.txtSalvage.Multiline = true;
			this.txtSalvage.Name = "txtSalvage";
			this.txtSalvage.Size = new System.Drawing.Size(107, 28);
			this.txtSalvage.TabIndex = 194;
			this.txtSalvage.Text = "0.00";
			this.txtSalvage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.c1ThemeController1.SetTheme(this.txtSalvage, "(default)");
			// 
			// dtpService
			// 
			this.dtpService.CalendarFont = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpService.CustomFormat = " MM/dd/yyyy";
			this.dtpService.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpService.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpService.Location = new System.Drawing.Point(16, 198);
			this.dtpService.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.dtpService.Name = "dtpService";
			this.dtpService.Size = new System.Drawing.Size(138, 27);
			this.dtpService.TabIndex = 4;
			// 
			// lblDepreciation6
			// 
			this.lblDepreciation6.AutoSize = true;
			this.lblDepreciation6.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDepreciation6.Location = new System.Drawing.Point(168, 172);
			this.lblDepreciation6.Name = "lblDepreciation6";
			this.lblDepreciation6.Size = new System.Drawing.Size(109, 20);
			this.lblDepreciation6.TabIndex = 189;
			this.lblDepreciation6.Text = "Estimated cost:";
			this.lblDepreciation6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblDepreciation6, "(default)");
			// 
			// lblDepreciation5
			// 
			this.lblDepreciation5.AutoSize = true;
			this.lblDepreciation5.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDepreciation5.Location = new System.Drawing.Point(16, 172);
			this.lblDepreciation5.Name = "lblDepreciation5";
			this.lblDepreciation5.Size = new System.Drawing.Size(93, 20);
			this.lblDepreciation5.TabIndex = 188;
			this.lblDepreciation5.Text = "Service date:";
			this.lblDepreciation5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblDepreciation5, "(default)");
			// 
			// lblDepreciation4
			// 
			this.lblDepreciation4.AutoSize = true;
			this.lblDepreciation4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDepreciation4.Location = new System.Drawing.Point(168, 108);
			this.lblDepreciation4.Name = "lblDepreciation4";
			this.lblDepreciation4.Size = new System.Drawing.Size(103, 20);
			this.lblDepreciation4.TabIndex = 187;
			this.lblDepreciation4.Text = "Salvage value:";
			this.lblDepreciation4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblDepreciation4, "(default)");
			// 
			// lblDepreciation3
			// 
			this.lblDepreciation3.AutoSize = true;
			this.lblDepreciation3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDepreciation3.Location = new System.Drawing.Point(16, 108);
			this.lblDepreciation3.Name = "lblDepreciation3";
			this.lblDepreciation3.Size = new System.Drawing.Size(113, 20);
			this.lblDepreciation3.TabIndex = 186;
			this.lblDepreciation3.Text = "Years of service:";
			this.lblDepreciation3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblDepreciation3, "(default)");
			// 
			// lblDepreciation2
			// 
			this.lblDepreciation2.AutoSize = true;
			this.lblDepreciation2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDepreciation2.Location = new System.Drawing.Point(168, 45);
			this.lblDepreciation2.Name = "lblDepreciation2";
			this.lblDepreciation2.Size = new System.Drawing.Size(73, 20);
			this.lblDepreciation2.TabIndex = 185;
			this.lblDepreciation2.Text = "Location: ";
			this.lblDepreciation2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblDepreciation2, "(default)");
			// 
			// lblDepreciation1
			// 
			this.lblDepreciation1.AutoSize = true;
			this.lblDepreciation1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDepreciation1.Location = new System.Drawing.Point(16, 44);
			this.lblDepreciation1.Name = "lblDepreciation1";
			this.lblDepreciation1.Size = new System.Drawing.Size(77, 20);
			this.lblDepreciation1.TabIndex = 184;
			this.lblDepreciation1.Text = "Condition:";
			this.lblDepreciation1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.lblDepreciation1, "(default)");
			// 
			// btnDelete
			// 
			this.btnDelete.Enabled = false;
			this.btnDelete.Location = new System.Drawing.Point(632, 511);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(140, 32);
			this.btnDelete.TabIndex = 4;
			this.btnDelete.Text = "Delete";
			this.c1ThemeController1.SetTheme(this.btnDelete, "(default)");
			this.toolTip1.SetToolTip(this.btnDelete, " Delete Schedule ");
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Enabled = false;
			this.btnPrint.Location = new System.Drawing.Point(632, 446);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(140, 32);
			this.btnPrint.TabIndex = 2;
			this.btnPrint.Text = "Print";
			this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
			this.toolTip1.SetToolTip(this.btnPrint, " Print Depreciation Schedule ");
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnSave
			// 
			this.btnSave.Enabled = false;
			this.btnSave.Location = new System.Drawing.Point(795, 446);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(140, 32);
			this.btnSave.TabIndex = 3;
			this.btnSave.Text = "Save";
			this.c1ThemeController1.SetTheme(this.btnSave, "(default)");
			this.toolTip1.SetToolTip(this.btnSave, " Save Schedule ");
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// GridInventory
			// 
			this.GridInventory.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.GridInventory.AllowEditing = false;
			this.GridInventory.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.Free;
			this.GridInventory.ColumnInfo = "4,1,0,0,0,-1,Columns:0{Visible:False;}\t1{Caption:\"Number\";}\t2{Caption:\"Status\";}\t3{Caption:\"Item Cost\";}\t";
			this.GridInventory.ExtendLastCol = true;
			this.GridInventory.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.GridInventory.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GridInventory.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.GridInventory.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.GridInventory.Location = new System.Drawing.Point(9, 20);
			this.GridInventory.Margin = new System.Windows.Forms.Padding(4);
			this.GridInventory.Name = "GridInventory";
			this.GridInventory.Rows.Count = 1;
			this.GridInventory.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.GridInventory.ShowSortPosition = C1.Win.C1FlexGrid.ShowSortPositionEnum.None;
			this.GridInventory.Size = new System.Drawing.Size(541, 502);
			this.GridInventory.TabIndex = 190;
			this.c1ThemeController1.SetTheme(this.GridInventory, "(default)");
			this.GridInventory.Tree.LineColor = System.Drawing.Color.FromArgb(43, 43, 43);
			this.GridInventory.RowColChange += new System.EventHandler(this.GridInventory_RowColChange);
			this.GridInventory.DoubleClick += new System.EventHandler(this.GridInventory_DoubleClick);
			// 
			// grpLookup
			// 
			this.grpLookup.Controls.Add(this.lblLookup1);
			this.grpLookup.Controls.Add(this.GridInventory);
			this.grpLookup.Controls.Add(this.pnlSelect);
			this.grpLookup.Location = new System.Drawing.Point(1200, 8);
			this.grpLookup.Name = "grpLookup";
			this.grpLookup.Size = new System.Drawing.Size(557, 566);
			this.grpLookup.TabIndex = 191;
			this.grpLookup.TabStop = false;
			this.c1ThemeController1.SetTheme(this.grpLookup, "(default)");
			this.grpLookup.Visible = false;
			// 
			// lblLookup1
			// 
			this.lblLookup1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLookup1.Location = new System.Drawing.Point(355, 534);
			this.lblLookup1.Name = "lblLookup1";
			this.lblLookup1.Size = new System.Drawing.Size(174, 20);
			this.lblLookup1.TabIndex = 198;
			this.lblLookup1.Text = "0 items displayed";
			this.lblLookup1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.c1ThemeController1.SetTheme(this.lblLookup1, "(default)");
			// 
			// pnlSelect
			// 
			this.pnlSelect.Controls.Add(this.linkCancel);
			this.pnlSelect.Controls.Add(this.linkSelect);
			this.pnlSelect.Location = new System.Drawing.Point(10, 530);
			this.pnlSelect.Name = "pnlSelect";
			this.pnlSelect.Size = new System.Drawing.Size(174, 28);
			this.pnlSelect.TabIndex = 197;
			this.c1ThemeController1.SetTheme(this.pnlSelect, "(default)");
			// 
			// linkCancel
			// 
			this.linkCancel.AutoSize = true;
			this.linkCancel.Location = new System.Drawing.Point(100, 4);
			this.linkCancel.Name = "linkCancel";
			this.linkCancel.Size = new System.Drawing.Size(53, 20);
			this.linkCancel.TabIndex = 196;
			this.linkCancel.TabStop = true;
			this.linkCancel.Text = "Cancel";
			this.c1ThemeController1.SetTheme(this.linkCancel, "(default)");
			this.linkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCancel_LinkClicked);
			// 
			// linkSelect
			// 
			this.linkSelect.AutoSize = true;
			this.linkSelect.Location = new System.Drawing.Point(24, 4);
			this.linkSelect.Name = "linkSelect";
			this.linkSelect.Size = new System.Drawing.Size(49, 20);
			this.linkSelect.TabIndex = 195;
			this.linkSelect.TabStop = true;
			this.linkSelect.Text = "Select";
			this.c1ThemeController1.SetTheme(this.linkSelect, "(default)");
			this.linkSelect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSelect_LinkClicked);
			// 
			// rdoStraight
			// 
			this.rdoStraight.AutoSize = true;
			this.rdoStraight.Location = new System.Drawing.Point(24, 34);
			this.rdoStraight.Name = "rdoStraight";
			this.rdoStraight.Size = new System.Drawing.Size(110, 24);
			this.rdoStraight.TabIndex = 197;
			this.rdoStraight.Text = "Straight Line";
			this.c1ThemeController1.SetTheme(this.rdoStraight, "(default)");
			this.rdoStraight.UseVisualStyleBackColor = true;
			// 
			// rdoHalfYear
			// 
			this.rdoHalfYear.AutoSize = true;
			this.rdoHalfYear.Checked = true;
			this.rdoHalfYear.Location = new System.Drawing.Point(154, 34);
			this.rdoHalfYear.Name = "rdoHalfYear";
			this.rdoHalfYear.Size = new System.Drawing.Size(168, 24);
			this.rdoHalfYear.TabIndex = 198;
			this.rdoHalfYear.TabStop = true;
			this.rdoHalfYear.Text = "Half-Year Convention";
			this.c1ThemeController1.SetTheme(this.rdoHalfYear, "(default)");
			this.rdoHalfYear.UseVisualStyleBackColor = true;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(10, 9);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(198, 20);
			this.label6.TabIndex = 199;
			this.label6.Text = "Select Depreciation Method:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.c1ThemeController1.SetTheme(this.label6, "(default)");
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rdoHalfYear);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.rdoStraight);
			this.panel1.Location = new System.Drawing.Point(630, 352);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(344, 70);
			this.panel1.TabIndex = 200;
			this.c1ThemeController1.SetTheme(this.panel1, "(default)");
			// 
			// lblInformation1
			// 
			this.lblInformation1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInformation1.Location = new System.Drawing.Point(43, 28);
			this.lblInformation1.Name = "lblInformation1";
			this.lblInformation1.Size = new System.Drawing.Size(466, 48);
			this.lblInformation1.TabIndex = 201;
			this.lblInformation1.Text = "Missing a location: room, building, or site code";
			this.c1ThemeController1.SetTheme(this.lblInformation1, "(default)");
			// 
			// lblInformation2
			// 
			this.lblInformation2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInformation2.Location = new System.Drawing.Point(43, 77);
			this.lblInformation2.Name = "lblInformation2";
			this.lblInformation2.Size = new System.Drawing.Size(466, 58);
			this.lblInformation2.TabIndex = 202;
			this.lblInformation2.Text = "Correct the above exception in inventory to proceed with this depreciation schedule";
			this.c1ThemeController1.SetTheme(this.lblInformation2, "(default)");
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.pictureBox2);
			this.groupBox1.Controls.Add(this.lblInformation2);
			this.groupBox1.Controls.Add(this.lblInformation1);
			this.groupBox1.Controls.Add(this.pictureBox1);
			this.groupBox1.Location = new System.Drawing.Point(16, 375);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(557, 199);
			this.groupBox1.TabIndex = 203;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = " Informational Messages ";
			this.c1ThemeController1.SetTheme(this.groupBox1, "(default)");
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(527, 23);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(24, 24);
			this.pictureBox2.TabIndex = 200;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Visible = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(18, 30);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(24, 24);
			this.pictureBox1.TabIndex = 199;
			this.pictureBox1.TabStop = false;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.button1.Location = new System.Drawing.Point(1050, 24);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(110, 39);
			this.button1.TabIndex = 6;
			this.button1.Text = "Test";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// FrmDepreciate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1372, 636);
			this.Controls.Add(this.grpLookup);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.grpDepreciation);
			this.Controls.Add(this.grpInventory);
			this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "FrmDepreciate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Depreciation Schedules";
			this.c1ThemeController1.SetTheme(this, "(default)");
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmDepreciate_FormClosed);
			this.Load += new System.EventHandler(this.FrmDepreciate_Load);
			((System.ComponentModel.ISupportInitialize)(this.c1ThemeController1)).EndInit();
			this.grpInventory.ResumeLayout(false);
			this.grpInventory.PerformLayout();
			this.grpDepreciation.ResumeLayout(false);
			this.grpDepreciation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridInventory)).EndInit();
			this.grpLookup.ResumeLayout(false);
			this.pnlSelect.ResumeLayout(false);
			this.pnlSelect.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
