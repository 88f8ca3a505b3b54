/*
 * Holds one PID entry under a program: program, code and their descriptions, with the private key
 * read and set through Id. Three text forms combine these fields differently.
 */
namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    public class InventoryPidModel {

        //INPD_AUTOINC_KEY, INPD_PROG,  INPD_CODE, INPD_DESCR,INPD_PID_DESCR,  INPD_PROG_DESCR

        private int INPD_autoinc_key { get; set; }
        public string INPD_prog { get; set; }
        public string INPD_code { get; set; }
        public string INPD_descr { get; set; }
        public string INPD_pid_descr { get; set; }
        public string INPD_prog_descr { get; set; }
        public int Id
        {
            get { return this.INPD_autoinc_key; }
            set { this.INPD_autoinc_key = value; }
        }
        /// <summary>
        /// With program A, code B and PID description C, Name gives "A B C", PidName gives "B - C"
        /// and ToString gives "A B". A null part becomes empty text.
        /// </summary>
        public string Name { get { return this.INPD_prog + " " + this.INPD_code + " " + this.INPD_pid_descr; } }
        public string PidName { get { return this.INPD_code + " - " + this.INPD_pid_descr; } }
        public override string ToString()
        {
            return this.INPD_prog + " " + this.INPD_code;
        }
    }
}
