/*
 * Business rules for inventory data. Most public methods check or fill in fields of a model, then
 * open a fresh InventoryDAL over the shared IDataAccess and logger, call it, and dispose it before
 * returning. Add and Update methods throw ArgumentException on bad input. Lookup-table Remove
 * methods return 0 for negative ids, and most Fill methods turn any exception into a null result.
 * The inventory settings are read once in the constructor and decide whether new items start as
 * active, while creating an item from a purchase order also reads vendor and account data through
 * VendorsBLL and AccountsBLL.
 */
using CYBELIO.Trends.Data.DAL;
using CYBELIO.Trends.Data.Models;
using Serilog;
using System;
using System.Collections.Generic;

namespace CYBELIO.Trends.Data.BLL
{
	/// <summary>
	/// Owns no resources of its own: each InventoryDAL it creates lives only for one method call,
	/// and disposing this instance only sets a flag.
	/// </summary>
	public class InventoryBLL : IDisposable
	{
		#region - To Detect redundant calls (IDisposable)
		/// <summary>
		/// Guards Dispose(bool) so its body runs once; the other methods do not consult it.
		/// </summary>
		private bool disposedValue;
		#endregion

		/// <summary>
		/// Shared by every InventoryDAL this class creates and by the VendorsBLL, AccountsBLL and
		/// nested InventoryBLL instances it builds; this class itself never disposes it.
		/// </summary>
		private IDataAccess DataAccess { get; }
		private ILogger Logger { get; }
		/// <summary>
		/// Loaded once at construction and not refreshed, so a change saved through
		/// UpdateInventorySettings is not seen by this instance. It is null when the settings could
		/// not be read, which is why readers use the ?. operator.
		/// </summary>
		private InventorySettingsModel ConfigSettings { get; set; }

		public InventoryBLL(ILogger logger, IDataAccess dataAccess)
		{
			DataAccess = dataAccess;
			Logger = logger;
			// Must come after the two assignments above, because FillInventorySettings builds a
			// DAL from DataAccess and Logger; a failed read leaves ConfigSettings null instead of
			// failing construction.
			ConfigSettings = FillInventorySettings();
		}

		/// <summary>
		/// Inserts or updates by barcode number: the DAL is asked for an existing row with the same
		/// INBC_BARCODE, and the result of either AddBarcode or UpdateBarcode is passed back.
		/// </summary>
		public int AddBarcode(BarcodeModel model)
		{
			if (string.IsNullOrEmpty(model.INBC_BARCODE))
			{
				throw new ArgumentException("Barcode number invalid or missing.");
			}
			// Rejects scan times before the year 2000, which includes default(DateTime) in year 1;
			// a scan on 1999-12-31 fails and one on 2000-01-01 passes.
			if (model.INBC_SCANDATETIME.Year < 2000)
			{
				throw new ArgumentException("Scanned date invalid or missing.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			var barcode = dal.GetBarcode(model.INBC_BARCODE);
			if (barcode == null)
			{
				return dal.AddBarcode(model);
			}
			return dal.UpdateBarcode(model);
		}

		/// <summary>
		/// INAS_type must be 1 to 25 characters, and INAS_fixed must be exactly Y or N; the
		/// comparison is case-sensitive, so a lowercase y is rejected.
		/// </summary>
		public int AddAsset(InventoryAssetsModel model)
		{
			if (string.IsNullOrEmpty(model.INAS_type))
			{
				throw new ArgumentException("Asset type invalid or missing.");
			}
			if (model.INAS_type.Length > 25)
			{
				throw new ArgumentException("Asset type exceeds maximum length.");
			}
			if (model.INAS_fixed != "Y" && model.INAS_fixed != "N")
			{
				throw new ArgumentException("Fixed asset value invalid.");
			}
			// A negative depreciation life is clamped on the caller's own model object rather than
			// rejected; for example -3 is stored as 0.
			if (model.INAS_depr_life < 0)
			{
				model.INAS_depr_life = 0;
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.AddAsset(model);
		}

		/// <summary>
		/// Code must be 1 to 25 characters and description at most 75; the description is not
		/// required to be non-empty.
		/// </summary>
		public int AddBuilding(InventoryBuildingModel model)
		{
			if (string.IsNullOrEmpty(model.INBG_code))
			{
				throw new ArgumentException("Building code invalid or missing.");
			}
			if (model.INBG_code.Length > 25)
			{
				throw new ArgumentException("Building code exceeds maximum length.");
			}
			if (model.INBG_descr.Length > 75)
			{
				throw new ArgumentException("Building description exceeds maximum length.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.AddBuilding(model);
		}

		/// <summary>
		/// An order of 0 is accepted; only negative orders are rejected.
		/// </summary>
		public int AddCondition(DepreciationConditionModel model)
		{
			if (string.IsNullOrEmpty(model.DPCO_type))
			{
				throw new ArgumentException("Condition type invalid or missing.");
			}

			if (model.DPCO_order < 0)
			{
				throw new ArgumentException("Condition order value invalid.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.AddCondition(model);
		}

		/// <summary>
		/// A new depreciation record must arrive without an id, so any Id above 0 is rejected, and
		/// it must point at an inventory row whose IVDT_autoinc_key is at least 1.
		/// </summary>
		public int AddDepreciation(DepreciationModel model)
		{
			if (model.Id > 0)
			{
				throw new ArgumentException("Depreciation id invalid.");
			}
			if (model.IVDT_autoinc_key < 1)
			{
				throw new ArgumentException("Inventory id invalid or missing.");
			}
			// Cost must be strictly positive; 0 is rejected along with negative amounts.
			if (model.DPSC_est_cost <= 0)
			{
				throw new ArgumentException("Cost invalid or missing.");
			}
			if (string.IsNullOrEmpty(model.DPSC_condition))
			{
				throw new ArgumentException("Condition invalid or missing.");
			}
			if (string.IsNullOrEmpty(model.DPSC_descr))
			{
				throw new ArgumentException("Description invalid or missing.");
			}
			if (string.IsNullOrEmpty(model.DPSC_location))
			{
				throw new ArgumentException("Location invalid or missing.");
			}
			if (model.DPSC_life < 1)
			{
				throw new ArgumentException("Years of service invalid or missing.");
			}
			// Service dates before 1901 fail, which rules out default(DateTime); 1901-01-01
			// passes.
			if (model.DPSC_serv_date.Year < 1901)
			{
				throw new ArgumentException("Service date invalid or missing.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.AddDepreciation(model);
		}
		/// <summary>
		/// Equipment codes allow at most 10 characters, fewer than the 25 allowed for building and
		/// room codes.
		/// </summary>
		public int AddEquipment(InventoryEquipmentModel model)
		{
			if (string.IsNullOrEmpty(model.INEQ_code))
			{
				throw new ArgumentException("Equipment code invalid or missing.");
			}
			if (model.INEQ_code.Length > 10)
			{
				throw new ArgumentException("Equipment code exceeds maximum length.");
			}
			if (model.INEQ_descr.Length > 75)
			{
				throw new ArgumentException("Equipment description exceeds maximum length.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.AddEquipment(model);
		}

		/// <summary>
		/// Creates an inventory item from a purchase-order line, or returns the key of the item
		/// already made from that line, so repeated calls with the same PODT_autoinc_key do not add
		/// a second item.
		/// </summary>
		public int AddInventory(PurchaseOrderModel record)
		{
			InventoryModel model = new();
			string accountNumber = "";
			string vendorName = "";
			// FillInventory returns null on any read error, and in that case the method goes on to
			// create a new item.
			IEnumerable<InventoryModel>? testInventory = FillInventory(record.PODT_autoinc_key);
			if (testInventory != null)
			{
				foreach (InventoryModel inventory in testInventory)
				{
					// Returns the key of the first matching item; an empty sequence falls through
					// to creation.
					return inventory.IVDT_AUTOINC_KEY;
				}
			}
			using (VendorsBLL bll = new(Logger, DataAccess))
			{
				IEnumerable<VendorModel> vendorList = bll.FillVendorSingle(record.VEND_id_num);
				// Only the first vendor returned is used; with no match vendorName stays empty.
				foreach (var vendor in vendorList)
				{
					vendorName = vendor.VEND_name;
					break;
				}
			}

			using (AccountsBLL bll = new(Logger, DataAccess))
			{
				// The account lookup is keyed by both the order's fiscal year and its account key;
				// with no match the account number stays empty and is written to both account
				// fields below.
				IEnumerable<AccountsModel> accountsList = bll.FillAccountSingle(record.APPO_fisyr, record.PODT_acct_key);
				foreach (var account in accountsList)
				{
					accountNumber = account.Account;
					break;
				}
			}

			// INV_INFO2
			model.INV_INFO2_INV_QTY = record.PODT_qty;
			model.INV_INFO2_INV_AMOUNT = record.PODT_totalp;
			model.INV_INFO2_PODT_autoinc_key = record.PODT_autoinc_key;
			model.INV_INFO2_ACTR_autoinc_key = record.PODT_acct_key;
			model.INV_INFO2_ACTR_id_num = accountNumber;
			model.INV_INFO2_VEND_id_num = record.VEND_id_num;
			model.INV_INFO2_CHKS_autoinc_key = 0;
			model.INV_INFO2_INV_USERID = record.PassId;

			// INVENTORY_DETAIL
			model.IVDT_INV_NUM = GetNextInventoryNumber();
			// Items start as P (Pending) and become A (Active) only when the settings' active
			// switch is exactly 1; missing settings keep P.
			model.IVDT_STATUS = "P";
			model.PODT_AUTOINC_KEY = record.PODT_autoinc_key;
			if (ConfigSettings?.ISYS_ACTIVE_SW == 1)
			{
				model.IVDT_STATUS = "A";
			}
			model.IVDT_MFGR = "";
			model.IVDT_MAKE = "";
			model.IVDT_MODEL = "";
			model.IVDT_SERIAL_NUM = "";
			model.IVDT_WAREHOUSE = "";
			model.IVDT_BLDG = "";
			model.IVDT_ROOM = "";
			// Length is tested after Trim, but the cut is taken from the text as given: a
			// 300-character description keeps its first 250 characters, while a 240-character text
			// with padding is stored trimmed.
			if (record.PODT_descr.Trim().Length > 250)
			{
				model.IVDT_DESCR = record.PODT_descr.Substring(0, 250);
			}
			else
			{
				model.IVDT_DESCR = record.PODT_descr.Trim();
			}
			// Date fields that the order does not supply are set to the fixed date 1900-01-01.
			model.IVDT_RCVD_DATE = DateTime.Parse("1900-01-01");
			model.IVDT_PURCHASED_DATE = record.APPO_date;
			model.IVDT_PACKING_NUM = "0";
			model.IVDT_PIECES = 1;
			// A zero unit price falls back to the line total; unit 0 with total 150.00 stores
			// 150.00, while unit 12.50 keeps 12.50.
			if (record.PODT_unitp != .0M)
			{
				model.IVDT_UNITP = record.PODT_unitp;
			}
			else
			{
				model.IVDT_UNITP = record.PODT_totalp;
			}
			model.IVDT_FIXED_PERPETUAL = "";
			model.IVDT_MAINT_SW = "0";
			model.IVDT_MAINT_FROM = DateTime.Parse("1900-01-01");
			model.IVDT_MAINT_TO = DateTime.Parse("1900-01-01");
			// A marks an item created by this purchase-order path, in contrast to M set by the
			// manual AddInventory overload.
			model.IVDT_AUTO_MANUAL_ENTRY = "A";
			model.IVDT_SOFTWARE_ENABLED = "N";
			model.IVDT_SOFTWARE_KEY = "";
			model.IVDT_SOFTWARE_VER = "";
			model.IVDT_SOFTWARE_SP = "";
			model.IVDT_SOFTWARE_WEBSITE = "";
			model.IVDT_SOFTWARE_UPGRADE = "N";
			model.IVDT_SOFTWARE_TRIAL = "N";
			model.IVDT_DELETED_DATE = DateTime.Parse("1900-01-01");
			model.IVDT_USERID = record.PassId;
			model.IVDT_TRANS_DATE = DateTime.Parse("1900-01-01");
			model.IVDT_IPADDRESS = "";
			model.ivdt_encnum = record.APPO_encnum;
			model.ivdt_warnum = "";
			model.ivdt_actr_id_num = accountNumber;
			model.ivdt_vendorname = vendorName;
			model.IVDT_COMMENTS = "";
			model.IVDT_MAINT_VENDORNAME = "";
			model.IVDT_STATUS_DATE = DateTime.Parse("1900-01-01");

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.InsertInventory(model);
		}
		/// <summary>
		/// Adds a manually entered item whose inventory number must be unique: a separate
		/// InventoryBLL looks the number up, and a hit throws instead of inserting.
		/// </summary>
		public int AddInventory(InventoryModel model)
		{
			InventoryModel? testInventory = null;
			if (model == null)
			{
				throw new ArgumentException("Inventory model invalid or missing.");
			}
			// The nested instance reads the settings again in its own constructor, so each call
			// makes that extra database read.
			using (InventoryBLL bll = new(Logger, DataAccess))
			{
				// A null result covers a free number, an empty number and a failed lookup, since
				// FillInventorySingle(string) returns null in all three; in each case the insert
				// goes ahead.
				testInventory = bll.FillInventorySingle(model.IVDT_INV_NUM);
			}
			if (testInventory != null)
			{
				throw new ArgumentException("Inventory number " + model.IVDT_INV_NUM + " already exists.");
			}

			// A status other than A is promoted to A when the active switch is 1; otherwise the
			// caller's status is kept as sent.
			if (model.IVDT_STATUS != "A")
			{
				if (ConfigSettings?.ISYS_ACTIVE_SW == 1)
				{
					model.IVDT_STATUS = "A";
				}
			}
			// Zero pieces is normalised to 1; negative counts are left unchanged.
			if (model.IVDT_PIECES == 0)
			{
				model.IVDT_PIECES = 1;
			}
			// Always marks the entry as manual, overwriting whatever the caller sent.
			model.IVDT_AUTO_MANUAL_ENTRY = "M";

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.InsertInventory(model);
		}
		/// <summary>
		/// Both code and description are limited to 25 characters, whereas buildings, rooms and
		/// sites allow 75 for descriptions.
		/// </summary>
		public int AddOwnership(InventoryOwnershipModel model)
		{
			if (string.IsNullOrEmpty(model.IOWN_code))
			{
				throw new ArgumentException("Ownership code invalid or missing.");
			}
			if (model.IOWN_code.Length > 25)
			{
				throw new ArgumentException("Ownership code exceeds maximum length.");
			}
			if (model.IOWN_descr.Length > 25)
			{
				throw new ArgumentException("Ownership description exceeds maximum length.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.AddOwnership(model);
		}

		/// <summary>
		/// Pid and program codes have fixed lengths of exactly 5 and 6 characters, so a 4-character
		/// pid code fails and a 5-character one passes.
		/// </summary>
		public int AddPid(InventoryPidModel model)
		{
			if (string.IsNullOrEmpty(model.INPD_code))
			{
				throw new ArgumentException("Pid code invalid or missing.");
			}
			if (string.IsNullOrEmpty(model.INPD_prog))
			{
				throw new ArgumentException("Program code invalid or missing.");
			}
			if (model.INPD_code.Length != 5)
			{
				throw new ArgumentException("Pid code must be 5 characters.");
			}
			if (model.INPD_prog.Length != 6)
			{
				throw new ArgumentException("Program code must be 6 characters.");
			}
			// Checks INPD_pid_descr, which may hold at most 25 characters.
			if (model.INPD_pid_descr.Length > 25)
			{
				throw new ArgumentException("Pid code exceeds maximum length.");
			}
			if (model.INPD_prog_descr.Length > 25)
			{
				throw new ArgumentException("Program description exceeds maximum length.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.AddPid(model);
		}
		public int AddRoom(InventoryRoomModel model)
		{
			if (string.IsNullOrEmpty(model.INRM_code))
			{
				throw new ArgumentException("Room code invalid or missing.");
			}
			if (model.INRM_code.Length > 25)
			{
				throw new ArgumentException("Room code exceeds maximum length.");
			}
			if (model.INRM_descr.Length > 75)
			{
				throw new ArgumentException("Room description exceeds maximum length.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.AddRoom(model);
		}
		public int AddSite(InventorySiteModel model)
		{
			if (string.IsNullOrEmpty(model.ISIT_code))
			{
				throw new ArgumentException("Site code invalid or missing.");
			}
			if (model.ISIT_code.Length > 10)
			{
				throw new ArgumentException("Site code exceeds maximum length.");
			}
			if (model.ISIT_descr.Length > 75)
			{
				throw new ArgumentException("Site description exceeds maximum length.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.AddSite(model);
		}
		/// <summary>
		/// Negative ids return 0 without touching the database; id 0 is still passed to the DAL,
		/// and DeleteAsset's result is returned unchanged. The removals below for buildings,
		/// equipment, ownership, pids, rooms and sites follow the same rule.
		/// </summary>
		public int RemoveAsset(int assetId)
		{
			if (assetId < 0)
			{
				return 0;
			}
			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.DeleteAsset(assetId);
		}
		public int RemoveBuilding(int buildingId)
		{
			if (buildingId < 0)
			{
				return 0;
			}
			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.DeleteBuilding(buildingId);
		}
		/// <summary>
		/// Unlike the lookup-table removals, bad ids throw here instead of returning 0; both the
		/// depreciation id and its inventory id must be at least 1.
		/// </summary>
		public int RemoveDepreciation(DepreciationModel model)
		{
			if (model.Id < 1)
			{
				throw new ArgumentException("Depreciation id invalid or missing.");
			}
			if (model.IVDT_autoinc_key < 1)
			{
				throw new ArgumentException("Inventory id invalid or missing.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.DeleteDepreciation(model);
		}
		public int RemoveEquipment(int equipmentId)
		{
			if (equipmentId < 0)
			{
				return 0;
			}
			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.DeleteEquipment(equipmentId);
		}
		/// <summary>
		/// Loads the item first so the DAL receives the full record together with passId; a missing
		/// item returns 0, and an id below 1 throws.
		/// </summary>
		public int RemoveInventory(int inventoryId, int passId)
		{
			if (inventoryId < 1)
			{
				throw new ArgumentException("Inventory id invalid or missing.");
			}
			using InventoryDAL dal = new(Logger, DataAccess);
			var inventoryItem = dal.GetInventoryItemSingle(inventoryId);
			if (inventoryItem != null)
			{
				return dal.DeleteInventory(inventoryItem, passId);
			}
			return 0;
		}
		public int RemoveOwnership(int ownershipId)
		{
			if (ownershipId < 0)
			{
				return 0;
			}
			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.DeleteOwnership(ownershipId);
		}
		public int RemovePid(int pidId)
		{
			if (pidId < 0)
			{
				return 0;
			}
			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.DeletePid(pidId);
		}
		public int RemoveRoom(int roomId)
		{
			if (roomId < 0)
			{
				return 0;
			}
			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.DeleteRoom(roomId);
		}
		public int RemoveSite(int siteId)
		{
			if (siteId < 0)
			{
				return 0;
			}
			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.DeleteSite(siteId);
		}
		/// <summary>
		/// Any exception from creating or querying the DAL is caught and reported only as a null
		/// result; most Fill methods below follow the same pattern.
		/// </summary>
		public IEnumerable<BarcodeModel>? FillBarcodes(DateTime ScanFrom, DateTime ScanTo)
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetBarcodes(ScanFrom, ScanTo);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		public IEnumerable<DepreciationConditionModel>? FillConditions()
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetConditions();
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		public IEnumerable<DepreciationModel>? FillDepreciation()
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetDepreciation();
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Has no try/catch, so unlike the other Fill methods any DAL exception reaches the caller.
		/// </summary>
		public IEnumerable<DepreciationYearsModel>? FillDepreciableYears()
		{
			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.GetDepreciableYears();
		}

		public DepreciationModel? FillDepreciationSingle(int id)
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetDepreciationSingle(id);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// A call with a single int argument binds to the overload above, because C# prefers the
		/// candidate that needs no default parameters, so this overload runs only when the bool is
		/// passed explicitly.
		/// </summary>
		public DepreciationModel? FillDepreciationSingle(int inventoryId, bool inventory = true)
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetDepreciation(inventoryId, inventory);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Called from the constructor; a null return makes the active-switch checks evaluate to
		/// false.
		/// </summary>
		public InventorySettingsModel? FillInventorySettings()
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetInventorySettings();
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Looks up items by purchase-order detail key; AddInventory(PurchaseOrderModel) uses it to
		/// detect an item already created from that line.
		/// </summary>
		public IEnumerable<InventoryModel>? FillInventory(int purchaseDetailId)
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetInventoryItem(purchaseDetailId);
			}
			catch (Exception ex)
			{
				return null;
			}
		}
		public IEnumerable<InventoryModel>? FillInventoryItems()
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetInventoryItems();
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		public InventoryModel? FillInventorySingle(int id)
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetInventoryItemSingle(id);
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Resolves a number in two steps: GetInventoryId maps it to a key, with 0 meaning not
		/// found, and then a second DAL loads the row. A null or empty number returns null without
		/// a query.
		/// </summary>
		public InventoryModel? FillInventorySingle(string number)
		{
			if (string.IsNullOrEmpty(number))
				return null;

			try
			{
				int id = 0;
				using (InventoryDAL dal = new(Logger, DataAccess))
				{
					id = dal.GetInventoryId(number);
				}
				if (id == 0)
					return null;

				using (InventoryDAL dal = new(Logger, DataAccess))
				{
					return dal.GetInventoryItemSingle(id);
				}
			}
			catch (Exception ex)
			{
				return null;
			}
		}
		public IEnumerable<InventoryBuildingModel>? FillInventoryBuildings()
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetInventoryBuildings();
			}
			catch (Exception ex)
			{
				return null;
			}
		}
		public IEnumerable<InventoryRoomModel>? FillInventoryRooms()
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetInventoryRooms();
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		public IEnumerable<InventorySiteModel>? FillInventorySites()
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetInventorySites();
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		public IEnumerable<InventoryAssetsModel>? FillInventoryAssets()
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetInventoryAssets();
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		public IEnumerable<InventoryEquipmentModel>? FillInventoryEquipment()
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetInventoryEquipment();
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		public IEnumerable<InventoryOwnershipModel>? FillInventoryOwnership()
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetInventoryOwnership();
			}
			catch (Exception ex)
			{
				return null;
			}
		}
		public IEnumerable<InventoryPidModel>? FillInventoryPids()
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetInventoryPids();
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Status codes come from a fixed in-memory list, not from the database; the codes include
		/// A, P and D, which AddInventory and UpdateInventory set.
		/// </summary>
		public IEnumerable<InventoryStatusModel>? FillInventoryStatus()
		{
			try
			{
				var records = new List<InventoryStatusModel>()
				{
					new() {Id = 1, Code = "A", Description = "A-Active"},
					new() {Id = 2, Code = "D", Description = "D-Deleted"},
					new() {Id = 3, Code = "P", Description = "P-Pending"},
					new() {Id = 4, Code = "S", Description = "S-Salvaged"},
					new() {Id = 5, Code = "T", Description = "T-Auctioned"},
					new() {Id = 6, Code = "X", Description = "X-Stolen"},
				};
				return records;
			}
			catch (Exception ex)
			{
				return null;
			}
		}

		/// <summary>
		/// Passes 0 to the DAL; the catch rethrows the same exception, so failures propagate,
		/// unlike in the Fill methods.
		/// </summary>
		public string GetNextInventoryNumber()
		{
			try
			{
				using InventoryDAL dal = new(Logger, DataAccess);
				return dal.GetNextInventoryNumber(0);
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		/// <summary>
		/// Changes an item's number only if the new number is unused or already belongs to this
		/// item. For model Id 5, a number held by Id 7 returns 0 without writing, while a number
		/// held by Id 5 or by no item goes to the DAL.
		/// </summary>
		public int RenumberInventory(InventoryModel model)
		{
			if (model.Id < 1)
			{
				throw new ArgumentException("Inventory id invalid or missing.");
			}
			if (model.IVDT_INV_NUM.Length < 1)
			{
				throw new ArgumentException("Inventory number invalid or missing.");
			}
			using (InventoryBLL bll = new(Logger, DataAccess))
			{
				InventoryModel? ivRecord = bll.FillInventorySingle(model.IVDT_INV_NUM);
				// A failed lookup also yields null, so it is treated the same as a free number.
				if (ivRecord != null)
				{
					if (ivRecord.Id != model.Id)
					{
						return 0;
					}
				}
			}
			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.RenumberInventory(model);
		}
		/// <summary>
		/// Same field checks as AddDepreciation, except that the id must now be at least 1.
		/// </summary>
		public int UpdateDepreciation(DepreciationModel model)
		{
			if (model.Id < 1)
			{
				throw new ArgumentException("Depreciation id invalid or missing.");
			}
			if (model.IVDT_autoinc_key < 1)
			{
				throw new ArgumentException("Inventory id invalid or missing.");
			}
			if (model.DPSC_est_cost <= 0)
			{
				throw new ArgumentException("Cost invalid or missing.");
			}
			if (string.IsNullOrEmpty(model.DPSC_condition))
			{
				throw new ArgumentException("Condition invalid or missing.");
			}
			if (string.IsNullOrEmpty(model.DPSC_descr))
			{
				throw new ArgumentException("Description invalid or missing.");
			}
			if (string.IsNullOrEmpty(model.DPSC_location))
			{
				throw new ArgumentException("Location invalid or missing.");
			}
			if (model.DPSC_life < 1)
			{
				throw new ArgumentException("Years of service invalid or missing.");
			}
			if (model.DPSC_serv_date.Year < 1901)
			{
				throw new ArgumentException("Service date invalid or missing.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.UpdateDepreciation(model);
		}
		/// <summary>
		/// Requires an existing id and stamps the deletion date when an item moves into status D.
		/// </summary>
		public int UpdateInventory(InventoryModel model)
		{
			if (model.Id < 1)
			{
				throw new ArgumentException("Inventory detail id invalid or missing.");
			}
			// The account code may be up to 26 characters.
			if (model.ivdt_actr_id_num.Length > 26)
			{
				throw new ArgumentException("Account code invalid length.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			// The stored row is read before the update so its old status can be compared with the
			// incoming one.
			var inventoryRecord = dal.GetInventoryItemSingle(model.Id);
			// The date is set only on a transition: stored A with incoming D sets the local
			// current time, while stored D with incoming D keeps the caller's date.
			if (model.IVDT_STATUS == "D" & inventoryRecord.IVDT_STATUS != "D")
			{
				model.IVDT_DELETED_DATE = DateTime.Now;
			}
			return dal.UpdateInventory(model);
		}

		/// <summary>
		/// Settings live in INV_SYSTEM, and the row count picks insert when there are no rows or
		/// update otherwise; this instance's ConfigSettings is not reloaded afterwards.
		/// </summary>
		public int UpdateInventorySettings(InventorySettingsModel model)
		{
			var recordCountSql = "Select Count(*) From INV_SYSTEM";
			// The count query is sent directly through DataAccess with null passed as the second
			// argument, and the scalar result is converted to int.
			int recordCount = Convert.ToInt32(DataAccess.DBLookupValue(recordCountSql, null));
			using InventoryDAL dal = new(Logger, DataAccess);
			if (recordCount == 0)
			{
				return dal.AddSettings(model);
			}
			return dal.UpdateSettings(model);
		}

		/// <summary>
		/// Applies AddAsset's checks plus a required id of at least 1, and also clamps a negative
		/// depreciation life to 0 on the caller's model.
		/// </summary>
		public int UpdateAsset(InventoryAssetsModel model)
		{
			if (model.Id < 1)
			{
				throw new ArgumentException("Asset id invalid or missing.");
			}
			if (string.IsNullOrEmpty(model.INAS_type))
			{
				throw new ArgumentException("Asset type invalid or missing.");
			}
			if (model.INAS_type.Length > 25)
			{
				throw new ArgumentException("Asset type exceeds maximum length.");
			}
			if (model.INAS_fixed != "Y" && model.INAS_fixed != "N")
			{
				throw new ArgumentException("Fixed asset value invalid.");
			}
			if (model.INAS_depr_life < 0)
			{
				model.INAS_depr_life = 0;
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.UpdateAssets(model);
		}
		/// <summary>
		/// Same limits as AddBuilding, plus a required id of 1 or more.
		/// </summary>
		public int UpdateBuilding(InventoryBuildingModel model)
		{
			if (model.Id < 1)
			{
				throw new ArgumentException("Building id invalid or missing.");
			}
			if (string.IsNullOrEmpty(model.INBG_code))
			{
				throw new ArgumentException("Building code invalid or missing.");
			}
			if (model.INBG_code.Length > 25)
			{
				throw new ArgumentException("Building code exceeds maximum length.");
			}
			if (model.INBG_descr.Length > 75)
			{
				throw new ArgumentException("Building description exceeds maximum length.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.UpdateBuilding(model);
		}
		/// <summary>
		/// Same limits as AddEquipment, plus a required id of 1 or more.
		/// </summary>
		public int UpdateEquipment(InventoryEquipmentModel model)
		{
			if (model.Id < 1)
			{
				throw new ArgumentException("Equipment id invalid or missing.");
			}
			if (string.IsNullOrEmpty(model.INEQ_code))
			{
				throw new ArgumentException("Equipment code invalid or missing.");
			}
			if (model.INEQ_code.Length > 10)
			{
				throw new ArgumentException("Equipment code exceeds maximum length.");
			}
			if (model.INEQ_descr.Length > 75)
			{
				throw new ArgumentException("Equipment description exceeds maximum length.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.UpdateEquipment(model);
		}
		/// <summary>
		/// Same limits as AddOwnership, plus a required id of 1 or more.
		/// </summary>
		public int UpdateOwnership(InventoryOwnershipModel model)
		{
			if (model.Id < 1)
			{
				throw new ArgumentException("Ownership id invalid or missing.");
			}
			if (string.IsNullOrEmpty(model.IOWN_code))
			{
				throw new ArgumentException("Ownership code invalid or missing.");
			}
			if (model.IOWN_code.Length > 25)
			{
				throw new ArgumentException("Ownership code exceeds maximum length.");
			}
			if (model.IOWN_descr.Length > 25)
			{
				throw new ArgumentException("Ownership description exceeds maximum length.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.UpdateOwnership(model);
		}

		/// <summary>
		/// Same fixed-length code rules as AddPid, plus a required id of 1 or more.
		/// </summary>
		public int UpdatePid(InventoryPidModel model)
		{
			if (model.Id < 1)
			{
				throw new ArgumentException("Pid id invalid or missing.");
			}
			if (string.IsNullOrEmpty(model.INPD_code))
			{
				throw new ArgumentException("Pid code invalid or missing.");
			}
			if (string.IsNullOrEmpty(model.INPD_prog))
			{
				throw new ArgumentException("Program code invalid or missing.");
			}
			if (model.INPD_code.Length != 5)
			{
				throw new ArgumentException("Pid code must be 5 characters.");
			}
			if (model.INPD_prog.Length != 6)
			{
				throw new ArgumentException("Program code must be 6 characters.");
			}
			if (model.INPD_pid_descr.Length > 25)
			{
				throw new ArgumentException("Pid code exceeds maximum length.");
			}
			if (model.INPD_prog_descr.Length > 25)
			{
				throw new ArgumentException("Program description exceeds maximum length.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.UpdatePid(model);
		}

		/// <summary>
		/// Same limits as AddRoom, plus a required id of 1 or more.
		/// </summary>
		public int UpdateRoom(InventoryRoomModel model)
		{
			if (model.Id < 1)
			{
				throw new ArgumentException("Room id invalid or missing.");
			}
			if (string.IsNullOrEmpty(model.INRM_code))
			{
				throw new ArgumentException("Room code invalid or missing.");
			}
			if (model.INRM_code.Length > 25)
			{
				throw new ArgumentException("Room code exceeds maximum length.");
			}
			if (model.INRM_descr.Length > 75)
			{
				throw new ArgumentException("Room description exceeds maximum length.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.UpdateRoom(model);
		}

		/// <summary>
		/// Same limits as AddSite, plus a required id of 1 or more.
		/// </summary>
		public int UpdateSite(InventorySiteModel model)
		{
			if (model.Id < 1)
			{
				throw new ArgumentException("Site id invalid or missing.");
			}
			if (string.IsNullOrEmpty(model.ISIT_code))
			{
				throw new ArgumentException("Site code invalid or missing.");
			}
			if (model.ISIT_code.Length > 10)
			{
				throw new ArgumentException("Site code exceeds maximum length.");
			}
			if (model.ISIT_descr.Length > 75)
			{
				throw new ArgumentException("Site description exceeds maximum length.");
			}

			using InventoryDAL dal = new(Logger, DataAccess);
			return dal.UpdateSite(model);
		}

		/// <summary>
		/// Releases nothing; it only records that disposal happened, and the disposing flag is not
		/// read.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!disposedValue)
			{
				disposedValue = true;
			}
		}

		public void Dispose()
		{
			// Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
			Dispose(disposing: true);
			// Standard step of the dispose pattern, which lets a subclass that adds a finalizer
			// skip it after explicit disposal.
			GC.SuppressFinalize(this);
		}
	}
}
