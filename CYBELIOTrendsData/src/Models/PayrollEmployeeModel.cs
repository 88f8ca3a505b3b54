/*
 * Holds one payroll employee: name parts, SSN, keys, tax flags, service and contract data. Two
 * display forms are derived from it: a dashed SSN and an upper-case "LAST, FIRST M" name.
 */
namespace CYBELIO.Trends.Data.Models
{
    using System;
    using CYBELIO.Utils.Encryption;
    public class PayrollEmployeeModel {

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleInitial { get; set; }
        public string SSN { get; set; }
        public int EmployeeKey { get; set; }
        public int VendorID { get; set; }

        public string RetirementCode { get; set; }
        public int YearsInService { get; set; }
        public int NoStateTaxFlag { get; set; }
        public int NoFedTaxFlag { get; set; }
        public int ContractMonths { get; set; }
        public int EmployeeType { get; set; }
        public string MaritalStatus { get; set; }
        public int Certified { get; set; }

        /// <summary>
        /// Needs at least 9 characters. "123456789" gives "123-45-6789", and characters past the
        /// ninth are dropped. A shorter SSN throws ArgumentOutOfRangeException, and null throws
        /// NullReferenceException.
        /// </summary>
        public string SSNFormated
        {
            get
            {
                //xxx-xx-xxxx; for display
                return string.Join("-",
                    this.SSN.Substring(0, 3),
                    this.SSN.Substring(3, 2),
                    this.SSN.Substring(5, 4)
                );
            }
        }

        /// <summary>
        /// Throws if the last or first name is null; e.g. "SMITH, JOHN A".
        /// </summary>
        public override string ToString()
        {
            // A null MiddleInitial adds nothing, but the space after the first name remains,
            // giving "SMITH, JOHN ".
            return this.LastName.ToUpper() + ", " + this.FirstName.ToUpper() + " " + this.MiddleInitial?.ToUpper();
        }


    }

}
