/*
 * Carries report settings as plain settable properties with no logic or validation, so each flag
 * starts false, numbers at zero, dates at DateTime.MinValue and strings at null until set.
 */
using System;

namespace TrendsInventoryReports
{
    public class InventoryReportOptions
    {
        #region Public Properties
        /// <summary>
        /// Nothing here links a Col flag to the Use flag of the same name, such as ColPurchased to
        /// UsePurchased; each is set on its own.
        /// </summary>
        public bool ColPurchased { get; set; }
        public bool ColReceived { get; set; }
        public bool ColDeleted { get; set; }
        public bool ColClassification { get; set; }
        public bool ColManufacturer { get; set; }
        public bool ColMake { get; set; }
        public bool ColModel { get; set; }
        public bool ColSerial { get; set; }
        public bool ColBuilding { get; set; }
        public bool ColRoom { get; set; }
        public bool ColSite { get; set; }

        public bool UseCost { get; set; }
        public bool UseDate { get; set; }
        public bool UseFiscalYear { get; set; }
        public bool UsePurchased { get; set; }
        public bool UseReceived { get; set; }
        public bool UseDeleted { get; set; }
        public bool UseAsset { get; set; }
        /// <summary>
        /// Nothing here stops the All, None and Pid barcode flags from being true together, or all
        /// three from being false.
        /// </summary>
        public bool UseBarcodeAll { get; set; }
        public bool UseBarcodeNone { get; set; }
        public bool UseBarcodePid { get; set; }
        public bool UseCheck { get; set; }
        public bool UseDepreciationNone { get; set; }
        public bool UseEncumbrance { get; set; }
        public bool UseEquipmentNone { get; set; }
        public bool UseOwnership { get; set; }
        public bool UsePidChart { get; set; }
        public bool UsePidNone { get; set; }
        public bool UseBuilding { get; set; }
        public bool UseBuildingNone { get; set; }
        public bool UseRoom { get; set; }
        public bool UseRoomNone { get; set; }
        public bool UseSite { get; set; }
        public bool UseSiteNone { get; set; }
        /// <summary>
        /// Both sort flags can be set at once, and this class prefers neither.
        /// </summary>
        public bool SortByCost { get; set; }
        public bool SortByDate { get; set; }

        /// <summary>
        /// No order is kept between a Start value and its End value, so CostStart may exceed
        /// CostEnd.
        /// </summary>
        public decimal CostStart { get; set; }
        public decimal CostEnd { get; set; }
        public DateTime DateStart { get; set; }
        public DateTime DateEnd { get; set; }
        public int FiscalYear { get; set; }
        public int NumberStart { get; set; }
        public int NumberEnd { get; set; }
        public string ReportInfo { get; set; }
        public string ReportName { get; set; }
        public string ReportRange { get; set; }
        #endregion
    }
}
