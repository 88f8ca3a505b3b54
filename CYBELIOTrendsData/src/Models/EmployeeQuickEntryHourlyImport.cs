using System;

namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// This is a Model For Employee Quick Entry Hourly Import Object.
    /// </summary>
    public class EmployeeQuickEntryHourlyImport
    {
        /// <summary>
        /// Employee Name
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// Employee Substituting Name
        /// </summary>
        public string NameSubedFor { get; set; }

        /// <summary>
        /// Employee ID
        /// </summary>
        public int EmployeeID { get; set; }
        
        /// <summary>
        /// Payroll Line Key
        /// </summary>
        public int PayLineKey { get; set; }
        
        /// <summary>
        /// Employee Substituting For ID
        /// </summary>
        public int EmployeeIDSubingFor { get; set; }
        
        /// <summary>
        /// Unit Code
        /// </summary>
        public string UnitCode { get; set; }

        /// <summary>
        /// Number of Units/Hours
        /// </summary>
        public decimal Units { get; set; }
        
        /// <summary>
        /// Effective Start Date
        /// </summary>
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// Effective End Date
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Alternate Employee ID
        /// </summary>
        public string AlternateEmployeeID { get; set; }

        /// <summary>
        /// Employee First Name
        /// </summary>
        public string FirstName { get; set; }
        
        /// <summary>
        /// Employee Last Name
        /// </summary>
        public string LastName { get; set; }
        
        /// <summary>
        /// Employee Middle Initial 
        /// </summary>
        public string MiddleInitial { get; set; }
        
        /// <summary>
        /// Comments
        /// </summary>
        public string Comments { get; set; }
        
        /// <summary>
        /// Work Site
        /// </summary>
        public string Site { get; set; }
    }
}
