/*
 * Collects three report options from radio buttons and passes them to PayrollOCASCodeReportClass
 * when Print is clicked, along with the year, group and settings given to the constructor. The
 * option fields start at 0. That matches the buttons the designer checks at startup, so printing
 * without touching any option uses those defaults.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data;
using CYBELIO.Winforms;
using TrendsPayrollAuthorization.Classes;
using Serilog;
using CYBELIO.Trends.Data.Models.LookupModels;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;



namespace TrendsPayrollAuthorization.Forms
{
    public partial class PayrollOCASForm : Form
    {
        /// <summary>
        /// 0 excludes zero-encumbrance lines, 1 shows only them, and 2 shows all lines.
        /// </summary>
        private int ShowEncnumOptions;
        /// <summary>
        /// 0 means all codes and 1 means only bad codes.
        /// </summary>
        private int ShowAllCodes;
        /// <summary>
        /// 0 sorts employee first and 1 sorts code first.
        /// </summary>
        private int SortOptions;

        public PayrollOCASForm(IBusinessLogic businessLogic, PayrollYearListModel year, PayrollGroupModel group, SystemInfoModel settings)
        {
            this.BusinessLogic = businessLogic;
            this.Logger = businessLogic.Logger;
            this.DataAccess = businessLogic.DataAccess;
            this.Year = year;
            this.Group = group;
            this.SystemSettings = settings;


            InitializeComponent();

            TopMost = false;

            // Reruns setTheme whenever the global theme changes.
            TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
          
            // Called after InitializeComponent because c1ThemeController1 is created there.
            this.setTheme();

        }

        private IBusinessLogic BusinessLogic { get; }

        private IDataAccess DataAccess { get; }

        private ILogger Logger { get; }

        private PayrollGroupModel Group { get; set; }

        private PayrollYearListModel Year { get; set; }

        private SystemInfoModel SystemSettings { get; set; }



        private void PayrollOCASForm_Load(object sender, EventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A new report is built on each click, using the option values as they are at that
            // moment.
            var report = new PayrollOCASCodeReportClass(this.BusinessLogic, this.SystemSettings, this.Year, this.Group, this.ShowEncnumOptions,this.ShowAllCodes,this.SortOptions);
            
            report.RenderReport();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void setTheme()
        {
            try
            {
                this.c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;

                Boolean dark = TrendsGlobals.GlobalVars.ThemeDarkLight == "Dark" ? true : false;
            }
            catch (Exception ex)
            {

                // A theme failure is only written to the console, and the form stays open.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Switching buttons in this group fires both handlers, and each sets the same value, so
        /// their order does not matter. For example, choosing Only Bad Codes sets 1 from both.
        /// </summary>
        private void rbAllCodes_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowAllCodes = (rbAllCodes.Checked == false) ? 1 : 0;
        }

        private void rbBadCodes_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowAllCodes = (rbBadCodes.Checked == true) ? 1 : 0;
        }

        private void rbSortByEmpCodeEnc_CheckedChanged(object sender, EventArgs e)
        {
            this.SortOptions = (rbSortByEmpCodeEnc.Checked == false) ? 1 : 0;
        }

        private void rbSortByCodeEmpEnc_CheckedChanged(object sender, EventArgs e)
        {
            this.SortOptions = (rbSortByCodeEmpEnc.Checked == true) ? 1 : 0;
        }

        private void rbExcludeZeroEnc_CheckedChanged(object sender, EventArgs e)
        {
            // The Checked guard means only the newly checked button writes a value, because the
            // button being unchecked fires too.
            if (rbExcludeZeroEnc.Checked) { this.ShowEncnumOptions = 0; }
        }

        private void rbShowAllLines_CheckedChanged(object sender, EventArgs e)
        {
            if (rbShowAllLines.Checked) { this.ShowEncnumOptions = 2; }
        }

        private void rbOnlyZeroEnc_CheckedChanged(object sender, EventArgs e)
        {
            if (rbOnlyZeroEnc.Checked) { this.ShowEncnumOptions = 1; }
        }
    }


}
