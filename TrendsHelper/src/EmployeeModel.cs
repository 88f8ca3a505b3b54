/*
 * Holds two string values for an employee record, without any behaviour.
 */
namespace TrendsHelper
{

    public class EmployeeModel
    {
        public string EMPL_autoinc_key { get; set; }
        public string FullNameLastFirst { get; set; }
    }
}
