using System;
using System.Xml.Serialization;

namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// This is a Models Class for Payroll Reports
    /// </summary>
    public class PayrollReportsModels
    {
        /// <summary>
        /// 1094C Form Object
        /// </summary>
        public class Tax1094CInfo
        {

            /// <summary>
            /// Valid Forms
            /// </summary>
            public int ValidForms { get; set; }

            /// <summary>
            /// Number of ALE Members (Employees)
            /// </summary>
            public int TotalALEMembers { get; set; }

            /// <summary>
            /// Employer Name
            /// </summary>
            public string EmployerReportingName { get; set; }

            /// <summary>
            /// Contact Name of Person
            /// </summary>
            public string ContactPerson { get; set; }

            /// <summary>
            /// Contact Phone Number
            /// </summary>
            public string ContactPersonPhone { get; set; }
        }
    }
}
