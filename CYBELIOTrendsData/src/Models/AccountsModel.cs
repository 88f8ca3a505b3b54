/*
 * Represents one account whose code is kept either as one stored string or as nine segments, with
 * public wrappers over private fields. Setting Account asks AccountsBLL to split the code, fills
 * only the segments that are still blank, and then stores the whole code. Reading Account gives
 * the stored code, or the segments joined with no separator when nothing is stored. AccountFormat
 * joins the same segments with hyphens, and Fund parses the second segment as a number.
 */
using System;
using CYBELIO.Trends.Data.BLL;

namespace CYBELIO.Trends.Data.Models
{
    public class AccountsModel
    {
        private bool _archived;

        public string ACTR_acct_name { get; set; }

        public string Dmv1_Number { get; set; }
        public string Dmv2_Number { get; set; }
        public string Dmv3_Number { get; set; }
        public string Dmv4_Number { get; set; }
        public string Dmv5_Number { get; set; }
        public string Dmv6_Number { get; set; }
        public string Dmv7_Number { get; set; }
        public string Dmv8_Number { get; set; }
        public string Dmv9_Number { get; set; }

        public string ACTR_last_user { get; set; }
        public decimal ACTR_est_rev_amt { get; set; }
        /// <summary>
        /// These are private, so outside code reaches them only through Created, Id, BudgetId,
        /// FiscalYear and Account.
        /// </summary>
        private DateTime ACTR_datetime { get; set; }
        private int ACTR_autoinc_key { get; set; }
        private int BUDG_autoinc_key { get; set; }
        public int SYSI_id_num { get; set; }
        private int ACTR_year { get; set; }
        public string ACTR_type { get; set; }
        private int ACTR_Archived { get; set; }
        private string ACTR_id_num { get; set; }
        public int BUDG_shared { get; set; }


        public string Account
        {
            get
            {
                // A stored code wins, and only a null or empty one falls back to the segments.
                // Concatenation treats null as empty, so segments "1", "20" and "300" with the
                // rest null give "120300".
                return ACTR_id_num != null && ACTR_id_num != ""
                    ? ACTR_id_num
                    : (Dmv1_Number + Dmv2_Number + Dmv3_Number + Dmv4_Number + Dmv5_Number + Dmv6_Number + Dmv7_Number + Dmv8_Number + Dmv9_Number);
            }
            set
            {
                // Each segment is filled only while it is null or empty, so segments assigned
                // before Account keep their values even if the new code would split differently.
                if (Dmv1_Number == "" || Dmv1_Number == null)
                {
                    Dmv1_Number = AccountsBLL.GetDim1FromCode(value);
                }
                if (Dmv2_Number == "" || Dmv2_Number == null)
                {
                    Dmv2_Number = AccountsBLL.GetDim2FromCode(value);
                }
                if (Dmv3_Number == "" || Dmv3_Number == null)
                {
                    Dmv3_Number = AccountsBLL.GetDim3FromCode(value);
                }
                if (Dmv4_Number == "" || Dmv4_Number == null)
                {
                    Dmv4_Number = AccountsBLL.GetDim4FromCode(value);
                }
                if (Dmv5_Number == "" || Dmv5_Number == null)
                {
                    Dmv5_Number = AccountsBLL.GetDim5FromCode(value);
                }
                if (Dmv6_Number == "" || Dmv6_Number == null)
                {
                    Dmv6_Number = AccountsBLL.GetDim6FromCode(value);
                }
                if (Dmv7_Number == "" || Dmv7_Number == null)
                {
                    Dmv7_Number = AccountsBLL.GetDim7FromCode(value);
                }
                if (Dmv8_Number == "" || Dmv8_Number == null)
                {
                    Dmv8_Number = AccountsBLL.GetDim8FromCode(value);
                }
                if (Dmv9_Number == "" || Dmv9_Number == null)
                {
                    Dmv9_Number = AccountsBLL.GetDim9FromCode(value);
                }
                // The code is stored last and unchanged, so from then on the getter returns it
                // instead of the joined segments, unless the value was null or empty.
                ACTR_id_num = value;
            }
        }

        public string AccountFormat
        {
            get
            {
                // Always nine parts with eight hyphens, even when segments are null; only Dmv1 =
                // "1" gives "1--------".
                return Dmv1_Number + "-" + Dmv2_Number + "-" + Dmv3_Number + "-" + Dmv4_Number + "-" + Dmv5_Number + "-" + Dmv6_Number + "-" + Dmv7_Number + "-" + Dmv8_Number + "-" + Dmv9_Number;
            }
        }

        public bool Archived
        {
            get
            {
                return _archived;
            }
            set
            {
                _archived = false;
                if (ACTR_Archived != 0)
                {
                    _archived = true;
                }
            }
        }

        public int BudgetId
        {
            get
            {
                return BUDG_autoinc_key;
            }
            set
            {
                BUDG_autoinc_key = value;
            }
        }

        public DateTime Created
        {
            get
            {
                return ACTR_datetime;
            }
            set
            {
                ACTR_datetime = value;
            }
        }

        /// <summary>
        /// This is an alias for the public ACTR_acct_name, so writing through either name changes
        /// the same value.
        /// </summary>
        public string Description
        {
            get
            {
                return ACTR_acct_name;
            }
            set
            {
                ACTR_acct_name = value;
            }
        }

        public int FiscalYear
        {
            get
            {
                return ACTR_year;
            }
            set
            {
                ACTR_year = value;
            }
        }

        public int Fund
        {
            get
            {
                // Convert.ToInt32 returns 0 for a null segment and throws FormatException for
                // empty or non-numeric text; "020" gives 20.
                return Convert.ToInt32(Dmv2_Number);
            }
        }

        public int Id
        {
            get
            {
                return ACTR_autoinc_key;
            }
            set
            {
                ACTR_autoinc_key = value;
            }
        }
    }
}
