/*
 * Lists the module kinds, each an enum member with an implicit integer value.
 */
namespace CYBELIO.Trends.Common.Enums
{
    public enum TrendsModules
    {
        /// <summary>
        /// EmptyTrendsModule is the first member, so it equals 0 and is default(TrendsModules). The
        /// 32 members take the values 0 to 31 in order, so inserting or reordering members changes
        /// the stored numbers.
        /// </summary>
        EmptyTrendsModule,
        AuthPayment,
        Budget,
        Checks,
        Contracts,
        DimSetup,
        EmployeeInfo,
        FinancialReports,
        SystemSetup,
        Inventory,
        InventoryReports,
        PayrollAuthorization,
        PayrollProcessing,
        PayrollPurchaseOrders,
        PayrollQuickEntry,
        OcasCodes,
        OffsiteBackup,
        Personnel,
        PurchaseOrders,
        PayrollDdEmail,
        PayrollMaintenance,
        PayrollReports,
        PayrollSetup,
        PayrollVoidCheck,
        Requisitions,
        RequisitionConvert,
        RequisitionReviewer,
        StaffDevelopment,
        UserSetup,
        Vendor,
        VoidCheck,
        Rollover
    }
}
