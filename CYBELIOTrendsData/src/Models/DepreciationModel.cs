/*
 * Holds one depreciation schedule row for an inventory item: fiscal year, condition, life,
 * location, method, cost figures, description, user and dates.
 */
namespace CYBELIO.Trends.Data.Models
{
    using System;
    using CYBELIO.Utils.Encryption;

    public class DepreciationModel
    {
        private int DPSC_autoinc_key { get; set; }
        public int IVDT_autoinc_key { get; set; }
        public int DPSC_fisyr { get; set; }
        public string DPSC_condition { get; set; }
        public int DPSC_life { get; set; }
        public string DPSC_location { get; set; }
        public string DPSC_method { get; set; }
        public decimal DPSC_est_cost { get; set; }
        public decimal DPSC_salvage_value { get; set; }
        public decimal DPSC_cur_amount { get; set; }
        public string DPSC_descr { get; set; }
        public int DPSC_userid { get; set; }
        public DateTime DPSC_serv_date { get; set; }
        public DateTime DPSC_datetime { get; set; }
       
        /// <summary>
        /// Id wraps the private key with a public getter and setter, so code that builds or saves
        /// rows reaches the key only through Id.
        /// </summary>
        public int Id
        {
            get { return this.DPSC_autoinc_key; }
            set { this.DPSC_autoinc_key = value; }
        }
    }
}
