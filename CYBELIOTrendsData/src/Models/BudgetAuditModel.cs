/*
 * Holds one record of an amount moved into or out of a budget, with read-only properties that turn
 * the raw fields into display text. A source key of zero steers both Action and CodeToFrom. The
 * date is stored as an OLE Automation number and the location as a small integer code.
 */
using System;
using CYBELIO.Trends.Data.BLL;


namespace CYBELIO.Trends.Data.Models
{
    public class BudgetAuditModel
    {
        private int Budg_Audit_autoinc_key { get; set; }       
        public int Frm_Actr_Autoinc_Key { get; set; }        
        public int To_Actr_Autoinc_Key { get; set; }        
        public decimal Amount_Moved { get; set; }        
        public int Pass_Autoinc_key { get; set; }        
        public double Moved_Date { get; set; }       
        public int Moved_In { get; set; }        
        public int budg_audit_fisyr { get; set; }        


        public string Action
        {
            get
            {
                // The label starts as "Added" or "Subtracted" from the source key and is replaced
                // by the destination code when neither code equals "0". From "1001" and To "2002"
                // give "2002". A null code is not "0", so two null codes return null.
                string action = Frm_Actr_Autoinc_Key == 0 ? "Added" : "Subtracted";
                if (FromBudgetCode != "0" && ToBudgetCode != "0")
                {
                    action = ToBudgetCode;
                }
                return action;
            }
        }

        public string CodeToFrom
        {
            get
            {
                // With source key 0 the destination code is shown, otherwise the source code.
                return ((Frm_Actr_Autoinc_Key == 0) ? ToBudgetCode : FromBudgetCode);
            }
        }

        public string FromBudgetCode { get; set; }

        public string ToBudgetCode { get; set; }

        public string EmployeeName { get; set; }

        public DateTime DateMoved
        {
            get
            {
                // FromOADate reads the double as whole days plus a fraction of a day, so a .5
                // fraction is noon. Values outside the OLE Automation range throw
                // ArgumentException.
                return DateTime.FromOADate(Moved_Date);
            }
        }

        public string FormattedAmount
        {
            get
            {
                // The currency format follows the current thread culture, so the symbol and
                // separators depend on the machine.
                return string.Format("{0:C}", Amount_Moved);
            }
        }

        /// <summary>
        /// Where a budget move was made, as Moved_In stores it. Deleting is the value 4 that
        /// MovedWhere leaves without a label.
        /// </summary>
        public enum MoveType
        {
            Deleting = 4
        }

        public string MovedWhere
        {
            get
            {
                // Any value not listed, such as 0 or 6, returns an empty string.
                switch (Moved_In)
                {
                    case 1: { return "Requisitions"; }
                    case 2: { return "Req. Review"; }
                    case 3: { return "Req Convert"; }
                    case 5: { return "Budget Setup"; }
                    default: { return ""; }
                }
            }
        }        

        public int Id
        {
            get
            {
                // There is no setter and the backing key is private, so nothing in this class
                // assigns it.
                return Budg_Audit_autoinc_key;
            }            
        }
    }
}
