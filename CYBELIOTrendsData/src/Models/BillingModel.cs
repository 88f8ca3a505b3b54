namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// This is a model for the Billing object.
    /// </summary>
    public class BillingModel
    {
        /// <summary>
        /// Shipping ID Number
        /// </summary>
        public int BTO_id_num { get; set; }

        /// <summary>
        /// Shipping Default
        /// </summary>
        public int BTO_default { get; set; }

        /// <summary>
        /// Shipping Address 1
        /// </summary>
        public string BTO_addr1 { get; set; }

        /// <summary>
        /// Shipping Address 2
        /// </summary>
        public string BTO_addr2 { get; set; }

        /// <summary>
        /// Shipping Address 3
        /// </summary>
        public string BTO_addr3 { get; set; }

        /// <summary>
        /// Shipping Address 4
        /// </summary>
        public string BTO_addr4 { get; set; }

        /// <summary>
        /// ToString Object OverRide
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The display text is only the first address line. The other three lines do not
            // appear, so two billing addresses that share BTO_addr1 look identical in a list. When
            // BTO_addr1 is null the method returns null rather than an empty string.
            return BTO_addr1;
        }
    }
}
