using C1.Win.C1FlexGrid;
using C1.Win.C1Themes;
using System;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;

namespace TrendsFinancialReports.Forms
{
    public partial class BoldCode_ObjXref_WrkComp : Form
    {
        private CYBELIO.Trends.Data.BLL.FinancialReportsBLL.BoldCodeReportFilters l_Filters;
        private CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel l_Settings;
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BoldCode_ObjXref_WrkComp"/> class.
        /// </summary>
        /// <param name="businessLogic">The business logic.</param>
        /// <param name="filters">The report filters.</param>
        /// <param name="settings">The system settings.</param>
        public BoldCode_ObjXref_WrkComp(IBusinessLogic businessLogic, CYBELIO.Trends.Data.BLL.FinancialReportsBLL.BoldCodeReportFilters filters, CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel settings)
        {
            this.BusinessLogic = businessLogic;
            this.Logger = businessLogic.Logger;
            this.DataAccess = businessLogic.DataAccess;
            l_Filters = filters;
            l_Settings = settings;
            InitializeComponent();
            TopMost = false;


            // The handler stays subscribed to the static event after the form closes, which keeps
            // this form reachable from GlobalVars.
            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
            setTheme();
            StartBoldXReference();
        }

        /// <summary>
        /// Updates the look of the form to match the MainMenu.
        /// </summary>
        private void setTheme()
        {
            try
            {
                this.c1ThemeController1.Theme = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the business logic.
        /// </summary>
        /// <value>
        /// The business logic.
        /// </value>
        private IBusinessLogic BusinessLogic { get; }

        /// <summary>
        /// Gets the data access.
        /// </summary>
        /// <value>
        /// The data access.
        /// </value>
        private IDataAccess DataAccess { get; }

        /// <summary>
        /// Gets the logger.
        /// </summary>
        /// <value>
        /// The logger.
        /// </value>
        private Serilog.ILogger Logger { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the cross reference grid and either continues straight to the reports or shows the form for review.
        /// </summary>
        private void StartBoldXReference()
        { 
            try {
                using (CYBELIO.Trends.Data.BLL.FinancialReportsBLL l_FinRepBLL = new CYBELIO.Trends.Data.BLL.FinancialReportsBLL(this.Logger, this.DataAccess))
                {
                    // SchoolNumber must parse as an int; a non-numeric value throws here and lands
                    // in the catch below, so the form is neither shown nor reported.
                    this.GridRef.DataSource = l_FinRepBLL.GetBoldXRefGridComplete(l_Filters.ReportYear, int.Parse(l_Filters.SchoolNumber));
                    formatGridRef();

                    //if there isnt anything to Xref (only 1 row is the header maker) continue on
                    if(GridRef.Rows.Count < 2)
                    {
                        doBoldCodeReports();
                    }
                    else
                    {
                        //Otherwise show the form and let them do stuff
                        this.Show();


                        //If they've saved and they say they dont want to make more changes finish creating the report
                        if (saveRef() && MessageBox.Show("Would you like to edit any of the references?", "References", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            doBoldCodeReports();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

        }

        private bool saveRef()
        {
            //check that all source have a target and if they dont then return false
            foreach (Row r in GridRef.Rows)
            {
                // Row 0 is included in this check, so the header's column 3 text must not be empty
                // or saving can never pass.
                if(GridRef.GetDataDisplay(r.Index, 3) == "")
                {
                    MessageBox.Show("You must select a target object for each source object before saving.");
                    return false;
                }
            }

            //save the table and return true
            using (CYBELIO.Trends.Data.BLL.FinancialReportsBLL l_GrantMapBLL = new CYBELIO.Trends.Data.BLL.FinancialReportsBLL(this.Logger, this.DataAccess))
            {
                foreach (Row r in GridRef.Rows)
                {
                    // Row 0 is the header row and is not a cross-reference entry, so it is skipped
                    // when saving.
                    if (r.Index != 0)
                    {
                        string var = GridRef.GetDataDisplay(r.Index, 1);
                        string ec = GridRef.GetDataDisplay(r.Index, 2);
                        // The target cell is expected to read as a three-character code, one
                        // separator character, then the description, e.g. "123 Salaries" gives
                        // code "123" and desc "Salaries". Shorter text throws here.
                        string code = GridRef.GetDataDisplay(r.Index, 3).Substring(0, 3);
                        // The description starts at index 4, skipping the code and the separator
                        // after it.
                        string desc = GridRef.GetDataDisplay(r.Index, 3).Substring(4, GridRef.GetDataDisplay(r.Index, 3).Length - 4);

                        // Each row is written as an update or an add for the report year, so
                        // saving the same grid twice leaves one entry per row rather than
                        // duplicates.
                        l_GrantMapBLL.Update_Or_AddBoldXRefEntry(l_Filters.ReportYear, var, code, ec, desc);
                    }

                }
            }

                return true;
        }

        private void formatGridRef()
        {
            using (CYBELIO.Trends.Data.BLL.FinancialReportsBLL l_GrantMapBLL = new CYBELIO.Trends.Data.BLL.FinancialReportsBLL(this.Logger, this.DataAccess))
            {
                var t219Objs = l_GrantMapBLL.GetTarget219Objects(l_Filters.ReportYear, int.Parse(l_Filters.SchoolNumber));

                string comboList219 = "";
                foreach (var v in t219Objs)
                {
                    // Each entry ends in '|', so the lists end in a trailing separator, e.g.
                    // "A|B|".
                    comboList219 += v.ObjectCodeXRefToString + '|';
                }

                var t229Objs = l_GrantMapBLL.GetTarget229Objects(l_Filters.ReportYear, int.Parse(l_Filters.SchoolNumber));
                string comboList229 = "";
                foreach (var v in t229Objs)
                {
                    comboList229 += v.ObjectCodeXRefToString + '|';
                }

                this.GridRef.Redraw = false;
                this.GridRef.Cols[2].Width = 450;
                this.GridRef.Redraw = true;

                // Only rows whose column 1 reads "219" or "229" get a drop-down of targets; any
                // other row keeps no row-level list.
                foreach (Row r in GridRef.Rows)
                {
                    if (GridRef.GetDataDisplay(r.Index, 1) == "219")
                    {
                        r.ComboList = comboList219;
                    }
                    else if (GridRef.GetDataDisplay(r.Index, 1) == "229")
                    {
                        r.ComboList = comboList229;
                    }
                }

                //clear the combo lists on the var and EC columns
                GridRef.Cols[1].ComboList = "";
                GridRef.Cols[2].ComboList = "";
            }
        }


        private void DoWorkersCompTable()
        {
            try
            {
                using (CYBELIO.Trends.Data.BLL.FinancialReportsBLL l_GrantMapBLL = new CYBELIO.Trends.Data.BLL.FinancialReportsBLL(this.Logger, this.DataAccess))
                {
                    l_GrantMapBLL.GenerateWorkersCompEntries(l_Filters.ReportYear);
                }
            }
            catch (Exception LEx)
            {
                Console.WriteLine(LEx.Message);
                MessageBox.Show("The workers' compensation entries could not be built: " + LEx.Message, "Workers' Compensation");
            }
        }
        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #endregion

        private void btnContinue_Click(object sender, EventArgs e)
        {
            if (saveRef())
            {
                doBoldCodeReports();
            }
        }

        private void doBoldCodeReports()
        {
            // Hiding comes first so the form is off screen while entries are built and the report
            // renders.
            this.Hide();

            // Workers' compensation entries are generated before the report is created, so the
            // report reads them for the same year. A failure here is shown to the user and the
            // report still renders.
            DoWorkersCompTable();
            var report = new TrendsFinancialReports.Classes.BoldCodeReport(this.BusinessLogic, l_Settings, l_Filters);

            report.RenderReport();
        }
    }
}
