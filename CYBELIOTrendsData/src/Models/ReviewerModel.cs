namespace CYBELIO.Trends.Data.Models
{
    /// <summary>
    /// This is a Reviewer Model for the Reviewer Object.
    /// </summary>
    public class ReviewerModel
    {
        /// <summary>
        /// Selection Object
        /// </summary>
        public bool Selection { get; set; }

        /// <summary>
        /// Reviewer Autoincrement Key
        /// </summary>
        public int APRV_autoinc_key { get; }

        /// <summary>
        /// Reviewer Level
        /// </summary>
        public char APRV_level { get; set; }

        /// <summary>
        /// Pass Autoincrement Key
        /// </summary>
        public int PASS_autoinc_key { get; set; }

        /// <summary>
        /// MANDO_Rev
        /// </summary>
        public int APRV_MANDO_Rev { get; set; }

        /// <summary>
        /// Mando Type
        /// </summary>
        public int APRV_Mando_Type { get; set; }

        /// <summary>
        /// Mando From
        /// </summary>
        public int APRV_Mando_From { get; set; }

        /// <summary>
        /// Mando To
        /// </summary>
        public int APRV_Mando_To { get; set; }

        /// <summary>
        /// Mando Hide
        /// </summary>
        public int APRV_Hide { get; set; }

        /// <summary>
        /// Employee Last Name
        /// </summary>
        public string EMPL_lname { get; set; }

        /// <summary>
        /// Employee First Name
        /// </summary>
        public string EMPL_fname { get; set; }

        /// <summary>
        /// Employee Middle Initial
        /// </summary>
        public string EMPL_mi { get; set; }

        /// <summary>
        /// Locked Flag
        /// </summary>
        public bool Locked { get; set; }

        /// <summary>
        /// Approval
        /// </summary>
        public int Approval { get; set; }

        /// <summary>
        /// Full Name Combination
        /// </summary>
        public string FullName => EMPL_fname + " " + EMPL_mi + " " + EMPL_lname;
        
        /// <summary>
        /// First and Last Name Combination.
        /// </summary>
        public string Name => EMPL_lname + ", " + EMPL_fname + " " + EMPL_mi;

        /// <summary>
        /// Level Name Object for On-Screen Display
        /// </summary>
        public string LevelName
        {
            get
            {
                // The level character is wrapped in parentheses, followed by two spaces and then
                // Name. For example level 'A' with Name "Smith, Ann B" gives "(A)  Smith, Ann B".
                // Because APRV_level is a char, an unset level is '\0' and shows up as an
                // invisible character inside the parentheses.
                return string.Format("({0})  {1}", APRV_level, Name);
            }
        }
    }
}
