namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// This is a Shipping Model for the Shipping Object.
    /// </summary>
    public class ShippingModel
    {
        /// <summary>
        /// The id is private and is exposed only through Id below. Code or mappers that look for a
        /// public SHTO_id_num will not find it, which is different from BillingModel, where
        /// BTO_id_num is public.
        /// </summary>
        private int SHTO_id_num { get; set; }
        
        /// <summary>
        /// Shipping Default
        /// </summary>
        public int SHTO_default { get; set; }

        /// <summary>
        /// Shipping Address 1
        /// </summary>
        public string SHTO_addr1 { get; set; }

        /// <summary>
        /// Shipping Address 2
        /// </summary>
        public string SHTO_addr2 { get; set; }

        /// <summary>
        /// Shipping Address 3
        /// </summary>
        public string SHTO_addr3 { get; set; }

        /// <summary>
        /// Shipping Address 4
        /// </summary>
        public string SHTO_addr4 { get; set; }

        /// <summary>
        /// Shipping Identifcation Number
        /// </summary>
        public int Id
        {
            get { return SHTO_id_num; }
            set { SHTO_id_num = value; }
        }

        /// <summary>
        /// ToString OverRide
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The display text is only the first address line, so entries that share SHTO_addr1
            // cannot be told apart in a list. When SHTO_addr1 is null the method returns null.
            return SHTO_addr1;
        }
    }
}
