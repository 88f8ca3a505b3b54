/*
 * Wraps a secondary level's code, description and key behind read-only names and two display
 * forms.
 */
namespace CYBELIO.Trends.Data.Models
{
    public class BudgetSecondaryLevelModel
    {
        public string Code
        {
            get => this.SCLV_Code;
        }

        public string Description
        {
            get => this.SCLV_descr;
        }

        public int Id
        {
            get => this.SCLV_autoinc_key;
        }

        public string Name
        {
            // The dashed form is used here, while ToString uses a plain space: "20" and "Staff"
            // give "20 - Staff" and "20 Staff". Null parts drop out as empty text.
            get => this.SCLV_Code + " - " + this.SCLV_descr;
        }

        public string SCLV_Code
        {
            get;
            set;
        }

        public string SCLV_descr
        {
            get;
            set;
        }

        public int SCLV_autoinc_key
        {
            get;
            set;
        }

        public override string ToString()
        {
            return this.Code + " " + this.Description;
        }
    }
}
