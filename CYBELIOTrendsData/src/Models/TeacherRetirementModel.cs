using System;
using System.Xml.Serialization;

namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// This is a Teacher Retirement Models Class for The Retirement Tax Reporting.
    /// </summary>
    public class TeacherRetirementModel
    {
        /// <summary>
        /// Position Type Object for TRS Jobs
        /// </summary>
        public class PositionTypesModel
        {
            /// <summary>
            /// Position Service Credit (required days for full-time)
            /// </summary>
            public decimal TRPOS_FT_Days_Req { get; set; }

            /// <summary>
            /// Position Code
            /// </summary>
            public string trpos_code { get; set; }

            /// <summary>
            /// Position Object
            /// </summary>
            public string trpos_object { get; set; }

            /// <summary>
            /// Job Class
            /// </summary>
            public string trpos_jobclass { get; set; }

            /// <summary>
            /// Position Description
            /// </summary>
            public string trpos_descr { get; set; }

            /// <summary>
            /// Hours Per Week 
            /// </summary>
            public decimal trpos_hrs_pw { get; set; }

            /// <summary>
            /// Posiiton Flex Time Y/N
            /// </summary>
            public string trpos_flex_yn { get; set; }

            /// <summary>
            /// Posiiont First Day Worked
            /// </summary>
            public DateTime trpos_firstday { get; set; }

            /// <summary>
            /// Position Last Day Worked 
            /// </summary>
            public DateTime trpos_lastday { get; set; }

            /// <summary>
            /// Position Autoincrement Key
            /// </summary>
            public int trpos_autoinc_key { get; set; }

            /// <summary>
            /// Number of Job Records (Count)
            /// </summary>
            public int jobrecs { get; set; }

            /// <summary>
            /// Position Function
            /// </summary>
            public string trpos_func { get; set; }

            /// <summary>
            /// Position Class
            /// </summary>
            public string trpos_class { get; set; }

            /// <summary>
            /// Position Mandatory Switch
            /// </summary>
            public int trpos_mandatory_sw { get; set; }

        }

        /// <summary>
        /// Employee TRS Job Model
        /// </summary>
        public class EmployeeTRSJobModel
        {
            /// <summary>
            /// Position
            /// </summary>
            public string Position { get; set; }

            /// <summary>
            /// Employee Name
            /// </summary>
            public string EmployeeName { get; set; }

            /// <summary>
            /// Employee Autoincrement Key
            /// </summary>
            public int Empl_Autoinc_Key { get; set; }

            /// <summary>
            /// Classified
            /// </summary>
            public string Classified { get; set; }

            /// <summary>
            /// Job Status
            /// </summary>
            public string Trjob_status { get; set; }

            /// <summary>
            /// Hours Per Week
            /// </summary>
            public decimal Trjob_hrs_pw { get; set; }

            /// <summary>
            /// Job First Day Worked
            /// </summary>
            public DateTime Trjob_firstday { get; set; }

            /// <summary>
            /// Job Last Day Worked
            /// </summary>
            public DateTime Trjob_lastday { get; set; }

            /// <summary>
            /// TRS Eligible Flag
            /// </summary>
            public int Trjob_Trs_eligible { get; set; }

            /// <summary>
            /// Job TRS Opted In
            /// </summary>
            public int trjob_trs_optedin { get; set; }

            /// <summary>
            /// Employee Retirement Tax Code
            /// </summary>
            public string Emby_rtmt_code { get; set; }

            /// <summary>
            /// Job Description
            /// </summary>
            public string TRJob_Descr { get; set; }

            /// <summary>
            /// Position Hours Per Week
            /// </summary>
            public decimal Trpos_hrs_pw { get; set; }

            /// <summary>
            /// Position First Day Worked
            /// </summary>
            public DateTime trpos_firstday { get; set; }

            /// <summary>
            /// Position Last Day Worked
            /// </summary>
            public DateTime trpos_lastday { get; set; }

            /// <summary>
            /// Position Flex Time Y/N
            /// </summary>
            public string Trpos_Flex_YN { get; set; }

            /// <summary>
            /// Service Credit Days Required for Full-Time
            /// </summary>
            public decimal TRPOS_FT_Days_Req { get; set; }

            /// <summary>
            /// Employee Actual Number of Days Required for Full Time
            /// </summary>
            public decimal empDaysRequired { get; set; }

            /// <summary>
            /// Employee Actual Number of Days Worked
            /// </summary>
            public decimal empDaysWorked { get; set; }

            /// <summary>
            /// Employee Hours Per Day Worked
            /// </summary>
            public decimal empHoursPerDay { get; set; }

            /// <summary>
            /// Employee Number of Days Docked
            /// </summary>
            public decimal empDaysDocked { get; set; }

            /// <summary>
            /// Employee Flex Time Y/N
            /// </summary>
            public string empFlexYN { get; set; }

            /// <summary>
            /// Employee First Day Worked
            /// </summary>
            public DateTime empFirstDay { get; set; }

            /// <summary>
            /// Employee Last Day Worked
            /// </summary>
            public DateTime empLastDay { get; set; }

            /// <summary>
            /// Employee Sick Leave Balance
            /// </summary>
            public decimal empSickBalance { get; set; }

            /// <summary>
            /// Employee Record Status
            /// </summary>
            public int empRecordStatus { get; set; }

            /// <summary>
            /// Employee Payroll Found
            /// </summary>
            public string empPayrollFound { get; set; }

            /// <summary>
            /// Employee Sick Leave Balance
            /// </summary>
            public decimal SickBalance { get; set; }

            /// <summary>
            /// Sick Leave Measure
            /// </summary>
            public string SickLeaveMeasure { get; set; }

            /// <summary>
            /// Job Full Time Y/N
            /// </summary>
            public int TRJOB_ftime { get; set; }

            /// <summary>
            /// Position Autoincrement Key
            /// </summary>
            public int TRPOS_autoinc_key { get; set; }

            /// <summary>
            /// Position Description
            /// </summary>
            public string TRPOS_descr { get; set; }

            /// <summary>
            /// First Payroll Record Occurance
            /// </summary>
            public string FirstPayrollRecordOccurance { get; set; }


            /// <summary>
            /// ToString OverRide For Employee Name
            /// </summary>
            /// <returns></returns>
            public override string ToString()
            {
                // The job is displayed by the employee name alone. Several jobs held by the same
                // employee therefore look identical in a list. When EmployeeName is null the
                // method returns null.
                return EmployeeName;
            }

        }

        /// <summary>
        /// Employee TRS Job Model for Condensed Jobs
        /// </summary>
        public class EmployeeTRSJobModelCondensed
        {
            /// <summary>
            /// Position Name for Job
            /// </summary>
            public string Position { get; set; }

            /// <summary>
            /// Employee Name
            /// </summary>
            public string Employee { get; set; }

            /// <summary>
            /// Employee Classified
            /// </summary>
            public string Class { get; set; }

            /// <summary>
            /// Employee Flex Time Y/N
            /// </summary>
            public string Flex { get; set; }

            /// <summary>
            /// Employee Mandatory Y/N
            /// </summary>
            public string Mand { get; set; }

            /// <summary>
            /// Job Hours Per Week
            /// </summary>
            public decimal Hours { get; set; }

            /// <summary>
            /// Required Days
            /// </summary>
            public decimal Req { get; set; }

            /// <summary>
            /// Worked Days
            /// </summary>
            public decimal Work { get; set; }

            /// <summary>
            /// Days Docked
            /// </summary>
            public decimal Dock { get; set; }

            /// <summary>
            /// Sick Leave
            /// </summary>
            public decimal Sick { get; set; }

            /// <summary>
            /// First Day Employed
            /// </summary>
            public DateTime FirstDay { get; set; }

            /// <summary>
            /// Last Day Employed
            /// </summary>
            public DateTime LastDay { get; set; }

            /// <summary>
            /// Job
            /// </summary>
            public string Job { get; set; }

            /// <summary>
            /// Job Description
            /// </summary>
            public string Description { get; set; }
        }

        /// <summary>
        /// Employee TRS Job Model Record
        /// </summary>
        public class TRMT_YEARMODEL
        {
            /// <summary>
            /// Record Autoincrement Key
            /// </summary>
            public int TREY_autoinc_key { get; set; }

            /// <summary>
            /// Fiscal Year
            /// </summary>
            public int TREY_FisYR { get; set; }

            /// <summary>
            /// Progress
            /// </summary>
            public byte TREY_Progress { get; set; }

            /// <summary>
            /// Instructional Days
            /// </summary>
            public decimal TREY_Inst_Days { get; set; }

            /// <summary>
            /// First Day of Record Occurance
            /// </summary>
            public DateTime TREY_FirstDay { get; set; }

            /// <summary>
            /// Last Day of Record Occurance
            /// </summary>
            public DateTime TREY_LastDay { get; set; }

            /// <summary>
            /// Sick Leave Hours
            /// </summary>
            public decimal TREY_sickleave_hrs { get; set; }

            /// <summary>
            /// Weekly Switch
            /// </summary>
            public byte TREY_WEEKLY { get; set; }
        }

        /// <summary>
        /// Employer Information Object for the 1099R Class
        /// </summary>
        public class EmployerInfo
        {
            /// <summary>
            /// County Identification Number
            /// </summary>
            [XmlElement("CountyCode")]
            public int? CountyCode { get; set; }

            /// <summary>
            /// Retirement District Code
            /// </summary>
            [XmlElement("DistrictCode")]
            public string DistrictCode { get; set; }

            /// <summary>
            /// Vendor Code
            /// </summary>
            [XmlElement("Vendor")]
            public string Vendor { get; set; }

            /// <summary>
            /// Summer School Y/N
            /// </summary>
            [XmlElement("SummerSchool")]
            public string SummerSchool { get; set; }

        }

        /// <summary>
        /// OTRS Participant Object for the 1099R Class
        /// </summary>
        [Serializable]
        [XmlRoot("OTRSParticipant")]
        public class OTRSParticipant
        {
            /// <summary>
            /// Pay Period Year
            /// </summary>
            [XmlElement("PayPeriodYear")]
            public int? PayPeriodYear { get; set; }

            /// <summary>
            /// Pay Period Month
            /// </summary>
            [XmlElement("PayPeriodMonth")]
            public int? PayPeriodMonth { get; set; }

            /// <summary>
            /// Employment Year
            /// </summary>
            [XmlElement("EmploymentYear")]
            public int? EmploymentYear { get; set; }

            /// <summary>
            /// Tax Number
            /// </summary>
            [XmlElement("TaxNumber")]
            public string TaxNumber { get; set; }

            /// <summary>
            /// Tax Number Type
            /// </summary>
            [XmlElement("TaxNumberType")]
            public string TaxNumberType { get; set; }

            /// <summary>
            /// First Name of Employee
            /// </summary>
            [XmlElement("FirstName")]
            public string FirstName { get; set; }

            /// <summary>
            /// Middle Name of Employee
            /// </summary>
            [XmlElement("MiddleName")]
            public string MiddleName { get; set; }

            /// <summary>
            /// Last Name of Employee
            /// </summary>
            [XmlElement("LastName")]
            public string LastName { get; set; }

            /// <summary>
            /// Suffix
            /// </summary>
            [XmlElement("Suffix")]
            public string Suffix { get; set; }

            /// <summary>
            /// Employee Birth Date
            /// </summary>
            [XmlElement("BirthDate")]
            public string BirthDate { get; set; }

            /// <summary>
            /// Employee Gender
            /// </summary>
            [XmlElement("Gender")]
            public string Gender { get; set; }

            /// <summary>
            /// Employee Address 1
            /// </summary>
            [XmlElement("Address1")]
            public string Address1 { get; set; }

            /// <summary>
            /// Employee Address 2
            /// </summary>
            [XmlElement("Address2")]
            public string Address2 { get; set; }

            /// <summary>
            /// Employee City
            /// </summary>
            [XmlElement("City")]
            public string City { get; set; }

            /// <summary>
            /// Employee State
            /// </summary>
            [XmlElement("State")]
            public string State { get; set; }

            /// <summary>
            /// Employee ZipCode
            /// </summary>
            [XmlElement("ZipCode")]
            public string ZipCode { get; set; }

            /// <summary>
            /// Employee SDE Experience
            /// </summary>
            [XmlElement("SDEExperience")]
            public decimal? SDEExperience { get; set; }

            /// <summary>
            /// Employee State Compensation
            /// </summary>
            [XmlElement("Compensation")]
            public decimal? Compensation { get; set; }

            /// <summary>
            /// Employee Federal Compensation
            /// </summary>
            [XmlElement("FederalCompensation")]
            public decimal? FederalCompensation { get; set; }

            /// <summary>
            /// Employee Member After Tax (Federal Contribution)
            /// </summary>
            [XmlElement("MemberAfterTax")]
            public decimal? MemberAfterTax { get; set; }

            /// <summary>
            /// Employee Member Before Tax (State Retirement Contribution)
            /// </summary>
            [XmlElement("MemberBeforeTax")]
            public decimal? MemberBeforeTax { get; set; }

            /// <summary>
            /// State Credit (Tax Credit for Contribution)
            /// </summary>
            [XmlElement("StateCredit")]
            public decimal? StateCredit { get; set; }

            /// <summary>
            /// Employee Contribution (District for Whom the Employee Worked)
            /// </summary>
            [XmlElement("EmployerContribution")]
            public decimal? EmployerContribution { get; set; }

            /// <summary>
            /// Employee Federal Match
            /// </summary>
            [XmlElement("FederalMatch")]
            public decimal? FederalMatch { get; set; }

            /// <summary>
            /// Employee Hours Per Week Worked
            /// </summary>
            [XmlElement("HoursPerWeekWorked")]
            public decimal? HoursPerWeekWorked { get; set; }

            /// <summary>
            /// Employee Date of Eligibility
            /// </summary>
            [XmlElement("DateOfEligibility")]
            public string DateOfEligibility { get; set; }

            /// <summary>
            /// Optional
            /// </summary>
            [XmlElement("Optional")]
            public string Optional { get; set; }

            /// <summary>
            /// Position
            /// </summary>
            [XmlElement("Position")]
            public string Position { get; set; }
        }
    }
}
