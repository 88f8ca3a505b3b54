namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// This is a Purchase Import Model for the Purchase Order Import Class
    /// </summary>
    public class PurchaseImportModel
    {
        /// <summary>
        /// The POIM_ properties are private and the public members below each wrap one of them. A
        /// mapper that only sees public members will fill Id, FiscalYear and the other wrappers,
        /// not these. POIM_FisYr is reached only through FiscalYear.
        /// </summary>
        private int POIM_autoinc_key { get; set; }

        private int POIM_FisYr { get; set; }

        /// <summary>
        /// PriorPurchaseId reads and writes this key. The similarly named POIM_newappo_autoinc_key
        /// belongs to CurrentPurchaseId, so take care not to swap the two when mapping.
        /// </summary>
        private int POIM_appo_autoinc_key { get; set; }

        private int POIM_req_autoinc_key { get; set; }

        private int POIM_newappo_autoinc_key { get; set; }

        /// <summary>
        /// No public wrapper covers POIM_FisYr's sibling key? No: PassId exposes this field.
        /// POIM_req_autoinc_key is exposed only as CurrentRequisitionId, which has no matching
        /// prior value.
        /// </summary>
        private int POIM_pass_autoinc_key { get; set; }

        /// <summary>
        /// PURCHASE IMPORT MODEL IDENTIFICATION NUMBER
        /// </summary>
        public int Id 
        { 
            get 
            { 
                return POIM_autoinc_key; 
            } 
            set
            {
                POIM_autoinc_key = value;
            }
        }

        /// <summary>
        /// Fiscal Year
        /// </summary>
        public int FiscalYear 
        { 
            get 
            {
                return POIM_FisYr;
            }
            set
            {
                POIM_FisYr = value;
            }
        }

        /// <summary>
        /// Prior Purchase Order identification number
        /// </summary>
        public int PriorPurchaseId 
        {
            get
            {
                return POIM_appo_autoinc_key;
            }
            set
            {
                POIM_appo_autoinc_key = value;
            }

        }

        /// <summary>
        /// Current Purchase Order Identification Number
        /// </summary>
        public int CurrentPurchaseId 
        {

            get
            {
                return POIM_newappo_autoinc_key;
            }
            set
            {
                POIM_newappo_autoinc_key = value;
            }    
        
        }

        /// <summary>
        /// Current Requisition Identificaiton Number
        /// </summary>
        public int CurrentRequisitionId
        {
            get
            {
                return POIM_req_autoinc_key;
            }
            set
            {
                POIM_req_autoinc_key = value;
            }
        }

        /// <summary>
        /// Pass Identification Number
        /// </summary>
        public int PassId
        {
            get
            {
                return POIM_pass_autoinc_key;
            }
            set
            {
                POIM_pass_autoinc_key = value;
            }
        }
    }
}
