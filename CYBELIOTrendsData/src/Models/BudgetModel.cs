/*
 * Holds one budget row: its amounts, nine dimension segments, primary and secondary level codes
 * and keys, exceedance limits and audit fields, plus a few derived properties. BudgetBalance
 * subtracts the requisitioned, encumbered and expensed amounts from the appropriated amount, and
 * BudgetTotal returns the same figure. BudgetedFormat builds a hyphenated code from the non-empty
 * segments, and Shared turns the nullable share value into a bool.
 */
using System;


namespace CYBELIO.Trends.Data.Models
{
    public class BudgetModel
    {
        #region Propeerties private

        private bool AllowSysIndividualShowBudget { get; set; }
        private bool AllowUserMoveBudget { get; set; }
        private bool AllowSysOverBudget { get; set; }
        
        private int AllowSysShowBudget { get; set; }

        private bool AllowSysShared { get; set; }
        private bool AllowSysSharedExceed { get; set; }
        private bool AllowSysSharedMove { get; set; }
        private bool AllowSysSharedView { get; set; }

        #endregion

        #region Properties pub

        public int SYSI_ID_num { get; set; }
        /// <summary>
        /// BudgetCode and FiscalYear read and write these keys. Id only reads BUDG_autoinc_key, so
        /// nothing in this class sets it.
        /// </summary>
        private int BUDG_autoinc_key { get; set; }
        private int BUDG_year { get; set; }
        private string BUDG_id_num { get; set; }

        public int? BUDG_Shared { get; set; }
        public decimal BUDG_amount { get; set; }
        public decimal BUDG_reqamt { get; set; }
        public decimal BUDG_encamt { get; set; }
        public decimal BUDG_waramt { get; set; }
        public decimal BudgetBalance
        {
            // Uses the same formula as BudgetBalances: amount 5000 with req 500, enc 1200 and war
            // 300 gives 3000.
            get =>  this.BUDG_amount - (this.BUDG_reqamt+ this.BUDG_encamt + this.BUDG_waramt);
        }

        /// <summary>
        /// Returns exactly what BudgetBalance returns; the Obsolete attribute points callers there.
        /// </summary>
        [Obsolete("Use BudgetBalance property.")]
        public decimal BudgetTotal
        {
            get =>  this.BUDG_amount - (this.BUDG_reqamt+ this.BUDG_encamt + this.BUDG_waramt);
        }
        public string BUDG_descr { get; set; }

        public string DMV1_number { get; set; }        
        public string DMV2_number { get; set; }
        public string DMV3_number { get; set; }
        public string DMV4_number { get; set; }
        public string DMV5_number { get; set; }
        public string DMV6_number { get; set; }
        public string DMV7_number { get; set; }
        public string DMV8_number { get; set; }
        public string DMV9_number { get; set; }

        public string PMLV_code { get; set; }
        public string SCLV_code  { get; set; }
        
        public int PMLV_autoinc_key { get; set; }
        public int SCLV_autoinc_key  { get; set; }
        
        /// <summary>
        /// Both are nullable, so a missing limit stays distinct from a limit of zero.
        /// </summary>
        public decimal? BUDG_exc_amt  { get; set; }
        public decimal? BUDG_exc_perc { get; set; }

        public string BUDG_last_user   { get; set; }
        public DateTime BUDG_datetime   { get; set; }
        public int ACTR_autoinc_key  { get; set; }

        public string  BudgetCode
        {
            get => this.BUDG_id_num;
            set {
                this.BUDG_id_num = value;
            }
        }
        
        /// <summary>
        /// A plain stored string that does not follow the segments, unlike BudgetedFormat, which is
        /// recomputed on each read.
        /// </summary>
        public string BudgetFormat { get; set; }
        public string BudgetedFormat
        {
            get
            {
                // Empty segments are skipped without leaving a gap: DMV1 "1", DMV2 null and DMV3
                // "300" give "1-300". An empty DMV1 makes the result start with a hyphen, as in
                // "-20", and all segments empty give "".
                string codeform = "";
                if (!string.IsNullOrEmpty(DMV1_number)) { codeform = DMV1_number; }
                if (!string.IsNullOrEmpty(DMV2_number)) { codeform = codeform + "-" + DMV2_number; }
                if (!string.IsNullOrEmpty(DMV3_number)) { codeform = codeform + "-" + DMV3_number; }
                if (!string.IsNullOrEmpty(DMV4_number)) { codeform = codeform + "-" + DMV4_number; }
                if (!string.IsNullOrEmpty(DMV5_number)) { codeform = codeform + "-" + DMV5_number; }
                if (!string.IsNullOrEmpty(DMV6_number)) { codeform = codeform + "-" + DMV6_number; }
                if (!string.IsNullOrEmpty(DMV7_number)) { codeform = codeform + "-" + DMV7_number; }
                if (!string.IsNullOrEmpty(DMV8_number)) { codeform = codeform + "-" + DMV8_number; }
                if (!string.IsNullOrEmpty(DMV9_number)) { codeform = codeform + "-" + DMV9_number; }
                return codeform;
            } 
        }
        

        public int FiscalYear
        {
            get
            {
                return this.BUDG_year;
            }
            set
            {
                this.BUDG_year = value;
            }
        }
        
        /// <summary>
        /// A plain string that is not derived from DMV2_number.
        /// </summary>
        public string Fund
        {
            get;
            set;
        }
        
        public int Id
        {
            get => this.BUDG_autoinc_key;
        }
        
        public int PASS_autoinc_key
        {
            get;
            set;
        }
        
        public bool Shared
        {
            get
            {
                // Only a stored 0 gives false; null, 1 or any other value gives true.
                int? bUDGShared = this.BUDG_Shared;
                int i = 0;
                if (bUDGShared.GetValueOrDefault() == i & bUDGShared.HasValue)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        #endregion
    }
}
