/*
 * Wraps a primary level's code, description and key, exposing them under read-only names and two
 * display strings.
 */
namespace CYBELIO.Trends.Data.Models
{
    public class BudgetPrimaryLevelModel
    {
        public string Code
        {
            get => this.PMLV_Code;
        }

        public string Description
        {
            get => this.PMLV_descr;
        }
        public int Id
        {
            get => this.PMLV_autoinc_key;
        }

        public string Name
        {
            // Name joins the parts with " - " and ToString with a single space, so "100" and
            // "Admin" give "100 - Admin" and "100 Admin". A null part becomes empty.
            get => this.PMLV_Code + " - " + this.PMLV_descr;
        }

        public string PMLV_Code
        {
            get;
            set;
        }

        public string PMLV_descr
        {
            get;
            set;
        }

        public int PMLV_autoinc_key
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
