namespace CYBELIO.Trends.Data.Models
{
    using CYBELIO.Utils.Encryption;
    /// <summary>
    /// A payroll fringe edit grid line.
    /// </summary>
    public class PayrollDetailEditModel
    {

        public string Vendor { get; set; }
        public string Description { get; set; }
        public decimal Monthly { get; set; }
        public int Paye_autoinc_key { get; set; }
        public int paye_archive_type { get; set; }
        public int vend_pcmp_flag { get; set; }
        public decimal empyMonthlyAmount { get; set; }
        public decimal empyTempAdjAmount { get; set; }
        public decimal empyPrevMonthlyAmount { get; set; } // prev source values
        public decimal empyPrevEmpyAmount { get; set; } // calculated value from prev source values but not always added to the Grid
        //declared as GridTypes in the PayrollFringeEdit form {NONE, BENEFIT,TAX }
        public string GridType { get; set; }
        
        //via comment code, if comment = "z" else 1 if Grid type = Tax and 2 for Benefit. 
        public int GridOrder { get; set; }
        //passed as a param from the PayrollPayExpand form when an employee adjustment line button is pressed
        public bool AddTempAdjustAtSave { get; set; }

        //not actually a database field but REPURPOSING the empyMonthlyAmount to hold a value
        //that we can use to indicate if its a true fringe line ex. true == 1,  false == 0
        public int IsTrueFringeLine { get; set; }

        //not actually a database field but REPURPOSING the pycp_in_or_out to hold a value
        //that we can use to indicate if its a Flex fringe line ex. true == 1,  false == 0
        //The Check Print Alt is a flex fringe line.
        public int IsFlexFringeLine { get; set; }

    }


}
