namespace CYBELIO.Trends.Data.Models
{
    using System;
    using CYBELIO.Utils.Encryption;
    /// <summary>
    /// Payroll settings for one fiscal year; the three _SW strings choose how FICA and Medicare are
    /// withheld.
    /// </summary>
    public class Pyrl_Fisyr_Model
    {
        public int PYFY_Autoinc_key { get; set; }
        public Nullable<int> SYSI_id_num { get; set; }
        public int PYFY_Fisyr { get; set; }

        //FicaMed_SW (payroll withholds the employee portion of the Social Security
        //and Medicare... only employers can see these checkboxes)
        public string PYFY_FicaMed_SW { get; set; }

        //MedOnly_SW (payroll only withholds the employee portion of the Medicare...
        //only employers can see these checkboxes)
        public string PYFY_MedOnly_SW { get; set; }

        //No Fica_No Medicare_SW (payroll doesn’t withhold neither the employee nor
        //the employer Social Security nor Medicare... only employers can see these checkboxes)
        public string PYFY_NoFICA_NoMed_SW { get; set; }

        //Year Visible
        public Nullable<byte> PYFY_Year_Visible { get; set; }

        public Byte Pyfy_special_update { get; set; }
        public int Pyfy_dim_rules { get; set; }

        public int Pyfy_trs_eyear_phase { get; set; }
     }
}
