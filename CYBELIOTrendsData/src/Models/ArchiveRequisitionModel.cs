namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// This is an Archive Requisition Model for the Archive Requisition Object.
    /// </summary>
    public class ArchiveRequisitionModel
    {
        /// <summary>
        /// Current Approver Autoincrement Key
        /// </summary>
        public int CurrentApproverId { get; set; }

        /// <summary>
        /// Current Employee Autoincrement Key
        /// </summary>
        public int CurrentEmployeeId { get; set; }

        /// <summary>
        /// Current Employee Name
        /// </summary>
        public string CurrentEmployeeName { get; set; }

        /// <summary>
        /// Current Pass Autoincrement Key
        /// </summary>
        public int CurrentPassId { get; set; }
        
        /// <summary>
        /// Approval Level
        /// </summary>
        public string Level { get; set; }

        /// <summary>
        /// New Approver Autoincrement Key
        /// </summary>
        public int NewApproverId { get; set; }

        /// <summary>
        /// New Employee Autoincrement Key
        /// </summary>
        public int NewEmployeeId { get; set; }

        /// <summary>
        /// New Employee Name
        /// </summary>
        public string NewEmployeeName { get; set; }

        /// <summary>
        /// New Pass Autoincrement Key
        /// </summary>
        public int NewPassId { get; set; }

        /// <summary>
        /// Pass Autoincrement Key
        /// </summary>
        public int PassId { get; set; }

        /// <summary>
        /// Requisition Autoincrement Key
        /// </summary>
        public int RequisitionId { get; set; }

        /// <summary>
        /// Requisition Status
        /// </summary>
        public string RequisitionStatus { get; set; }
    }
}
