namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// This is an Approver Queue Model for the Approver Queue Object.
    /// </summary>
    public class ApproverQueueModel
    {
        /// <summary>
        /// Selection Object
        /// </summary>
        public bool Selection { get; set; }

        /// <summary>
        /// Approver Queue Autoincrement Key
        /// </summary>
        public int APRQ_autoinc_key { get; }

        /// <summary>
        /// Approver Autoincrement Key
        /// </summary>
        public int APRV_autoinc_key { get; set; }

        /// <summary>
        /// Level of Approver
        /// </summary>
        public string APRV_level { get; set; }

        /// <summary>
        /// The approval value is private and is exposed only as Approval. APRQ_autoinc_key above is
        /// get-only with no initializer, so no member shown here ever gives it a value other than
        /// 0.
        /// </summary>
        private int RQAP_approved { get; set; }

        /// <summary>
        /// Pass Autoincrement Key
        /// </summary>
        public int PASS_autoinc_key { get; set; }

        /// <summary>
        /// Employee Autoincrement Key
        /// </summary>
        public int EMPL_autoinc_key { get; set; }

        /// <summary>
        /// Last Name of Employee
        /// </summary>
        public string EMPL_lname { get; set; }

        /// <summary>
        /// First Name of Employee
        /// </summary>
        public string EMPL_fname { get; set; }

        /// <summary>
        /// Middle Initial of Employee
        /// </summary>
        public string EMPL_mi { get; set; }

        /// <summary>
        /// MANDO_Rev
        /// </summary>
        public int APRV_MANDO_Rev { get; set; }

        /// <summary>
        /// Mando Type
        /// </summary>
        public int APRV_Mando_Type { get; set; }

        /// <summary>
        /// Locked Flag
        /// </summary>
        public bool Locked { get; set; }

        /// <summary>
        /// Email Address of Pass ID
        /// </summary>
        public string Pass_Email_Address { get; set; }

        /// <summary>
        /// Object for Approval
        /// </summary>
        public int Approval
        {
            // Approval is simply a public read and write of the private RQAP_approved. The class
            // itself puts no limits on which values are valid.
            get { return RQAP_approved; }
            set { RQAP_approved = value; }
        }

        /// <summary>
        /// Full Name of Person
        /// </summary>
        public string FullName => EMPL_fname + " " + EMPL_mi + " " + EMPL_lname;

        /// <summary>
        /// Name with Last Name First
        /// </summary>
        public string Name => EMPL_lname + ", " + EMPL_fname + " " + EMPL_mi;
    }
}
