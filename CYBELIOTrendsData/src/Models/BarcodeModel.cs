/*
 * Holds one barcode scan row: scanned text, error code, scan and last times and user, linked by
 * IVDT_AUTOINC_KEY to an inventory detail row.
 */
namespace CYBELIO.Trends.Data.Models
{
    using System;
    using CYBELIO.Utils.Encryption;

    public class BarcodeModel {

        private int INBC_AUTOINC_KEY { get; set; }
        public int IVDT_AUTOINC_KEY { get; set; }
        public string INBC_BARCODE { get; set; }
        public string INBC_ERROR_CODE { get; set; }
        public DateTime INBC_SCANDATETIME { get; set; }
        public DateTime INBC_LASTDATETIME { get; set; }
        public Int32 INBC_USERID { get; set; }

        /// <summary>
        /// Id is read-only, and the private key has no other public path, so outside code can fill
        /// it only by reflection.
        /// </summary>
        public Int32 Id { get { return this.INBC_AUTOINC_KEY; } }
    }
}
