/*
 * Carries one employee email row: its own key (exposed as Id), the employee key, the address,
 * module, display name and two timestamps, plus the employee's name parts and SSN. FirstName,
 * LastName and MiddleInitial read and write private EMPL_ properties, which FullName and Name then
 * join.
 */
using System;

namespace CYBELIO.Trends.Data.Models
{
    public class EmployeeEmailModel
    {
        private int PEML_autoinc_key { get; set; }
        /// <summary>
        /// Id reads and writes the private PEML_autoinc_key, so both names hold the same value.
        /// </summary>
        public int Id { get { return PEML_autoinc_key; } set { this.PEML_autoinc_key = value; } }
        public int EMPL_autoinc_key { get; set; }
        public string PEML_Email { get; set; }

        public string FirstName
        {
            get { return EMPL_FName; }
            set { EMPL_FName = value; }
        }
        private string EMPL_FName { get; set; }
        /// <summary>
        /// A null or empty initial leaves two spaces, e.g. "Ann  Lee".
        /// </summary>
        public string FullName { get { return EMPL_FName + " " + (EMPL_MI ?? "").Trim() + " " + EMPL_LName; } }
        public string LastName
        {
            get { return EMPL_LName; }
            set { EMPL_LName = value; }
        }
        private string EMPL_LName { get; set; }
        public string MiddleInitial
        {
            get { return EMPL_MI; }
            set { EMPL_MI = value; }
        }
        private string EMPL_MI { get; set; }
        public string EMPL_ssn { get; set; }
        /// <summary>
        /// Sort-style name, e.g. "Lee, Ann K"; a null EMPL_MI is treated as empty.
        /// </summary>
        public string Name { get { return EMPL_LName + ", " + EMPL_FName + " " + (EMPL_MI ?? "").Trim(); } }
        public string PEML_Password { get; set; }
        public string PEML_Module { get; set; }
        public string PEML_DisplayName { get; set; }
        public DateTime PEML_Emailed { get; set; }
        public DateTime PEML_Datetime { get; set; }
    }
}
