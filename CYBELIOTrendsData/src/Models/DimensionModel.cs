/*
 * Holds one dimension value: which of nine dimensions it belongs to, its fiscal year, number,
 * description, type and integer flags, and a Selection flag kept outside that region.
 * FriendlyDimmensionName maps the dimension number to a label. ToString returns only the number,
 * so the description never appears in that text form.
 */
using System;


namespace CYBELIO.Trends.Data.Models
{
    public class DimensionModel
    {
        public bool Selection { get; set; }

        #region Properties MDVL2000

        public int Id { get; set; }

        public int Dimension { get; set; }
        public int FiscalYear { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public string Type { get; set; }


        /// <summary>
        /// These flags are ints, not bools, so any nonzero value can appear and callers must decide
        /// how to read it.
        /// </summary>
        public int Certified { get; set; }
        public int Federal { get; set; }
        public int Invalid { get; set; }
        public int Omit { get; set; }
        public int FedSalary { get; set; }
        public int NonStandard { get; set; }
        public string Source { get; set; }
        public decimal IndirectCostBudget { get; set; }
        public decimal IndirectCostReport { get; set; }
        public string LastUser { get; set; }
        public int IsHiddenFund { get; set; }

        #endregion


        public string FriendlyDimmensionName
        {
            get
            {
                // Dimension 5 gives "Object". Numbers outside 1 to 9, such as 0, give an empty
                // string.
                switch (Dimension)
                {
                    case (1): { return "Year"; }
                    case (2): { return "Fund"; }
                    case (3): { return "Project"; }
                    case (4): { return "Function"; }
                    case (5): { return "Object"; }
                    case (6): { return "Program"; }
                    case (7): { return "Subject"; }
                    case (8): { return "Job"; }
                    case (9): { return "Site"; }
                    default: { return ""; }
                }
            }
        }

        public override string ToString()
        {
            // Returns Number alone, which can be null.
            return Number;
        }
    }
}
