/*
 * Forecasts yearly spending for each budget account and shows it as a pivot grid with one row per
 * account and one column per fiscal year. Each forecast button runs the same SQL query for years
 * before the chosen fiscal year and pads every account with zero rows for missing years. For
 * accounts that had activity in the year just before that fiscal year, it appends 'Projected' rows
 * from one of the nested models, passed through ExponentialSmoothing. ProcessDataAndFlattenRS then
 * pivots the rows into a DataTable, splitting each account number into segment columns named by
 * GetBudgetAccountHeaders, and the grid is colored and its last row formatted. The load handler
 * fetches system settings before filling the year combo, because the combo's first selection reads
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using System.Data;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Winforms;
using CYBELIO.Utils;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.TrendsGlobals;
using System.IO;
using System.Diagnostics;
using CYBELIO.Winforms;
using System.Drawing;
using System.Globalization;

namespace TrendsBudget.Forms
{
    public partial class frmBudgetForecasting : AsyncDialog.AsyncBaseDialog
    {

        #region Private Variables

        /// <summary>
        /// Snapshot of control sizes taken at load by GetOriginalSizeControls, then handed to the
        /// resize routines together with originalFormSize.
        /// </summary>
        private List<ControlItem> l_ControlList = new List<ControlItem>();
        /// <summary>
        /// Baseline the resize routines scale from; set in the load handler to the form's current
        /// position with a fixed 1052 by 680 size.
        /// </summary>
        Rectangle originalFormSize;

        #endregion

        #region " Constructor "

        /// <summary>
        /// ARGB integer passed to Color.FromArgb as the back color of the account-segment columns
        /// in AddbudgetColorsToGrid.
        /// </summary>
        const int BudgetUsedAltColorCode = -16717824;
        /// <summary>
        /// Takes its logger and data access from the business-logic object; every query and lookup
        /// on the form goes through DataAccess, so both are set before the Load event can run.
        /// </summary>
        public frmBudgetForecasting(IBusinessLogic businessLogic)
        {
            InitializeComponent();
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
        }

        #endregion

        #region " Form Events "

        private void frmBudgetForecasting_Load(object sender, EventArgs e)
        {
            // Runs before FillYearCombo because the combo's first selection is taken from
            // SystemSettings.
            GetSystemSettings();
            FillYearCombo();
            // Uses the design size, not the current size, so resizing always scales from 1052 by
            // 680.
            originalFormSize = new Rectangle(Location.X, Location.Y, 1052, 680);
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

            // Not awaited: the shrink for smaller monitors carries on while the rest of the load
            // continues.
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, customResizeAction: (form) => { ResizeCustom(); }, afterResizeAction: null);

            // Subscribes to global theme changes and applies the current theme once now, so the
            // form is themed even if no change event ever fires.
            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
            setTheme();

        }

        private void FillYearCombo()
        {
            // Detaches the selection handler so binding the data source does not raise it;
            // SetComboYearFromSystemSettings attaches it again.
            cboFY.SelectedIndexChanged -= cboFY_SelectedIndexChanged;
            using (GeneralLookupsBLL _bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // Items show their Text property and bind ACTR_year; the forecast handlers call
                // int.Parse on cboFY.Text, so the shown text has to be a bare year.
                cboFY.DataSource = _bll.GetYearList();
                cboFY.DisplayMember = "Text";
                cboFY.ValueMember = "ACTR_year";
                SetComboYearFromSystemSettings();
            }

        }

        private void SetComboYearFromSystemSettings()
        {
            // Reattaches the handler first so the selection below raises it, then selects the
            // first item whose ACTR_year, as a string, equals SYSI_fisyr; an empty SYSI_fisyr or
            // no match leaves the binding's default selection.
            cboFY.SelectedIndexChanged += cboFY_SelectedIndexChanged;
            if (SystemSettings.SYSI_fisyr != "")
            {
                for (int i = 0; i <= cboFY.Items.Count - 1; i++)
                {
                    if (SystemSettings.SYSI_fisyr == ((YearListModel)cboFY.Items[i]).ACTR_year.ToString())
                    {
                        // Setting -1 before i makes the index really change, so the change event
                        // fires even when item i was already selected.
                        cboFY.SelectedIndex = -1;
                        cboFY.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        private void GetSystemSettings()
        {
            using (GeneralLookupsBLL _bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // If several records come back the last one wins; with none, SystemSettings keeps
                // its earlier value, which is null on first load.
                foreach (SystemInfoModel _rec in _bll.GetSystemSettings())
                {
                    SystemSettings = _rec;
                }
            }
        }

        #endregion

        #region " Properties "
        private IDataAccess DataAccess { get; set; }
        /// <summary>
        /// Get-only, so the constructor is the only place it can be assigned.
        /// </summary>
        private Serilog.ILogger Logger { get; }
        /// <summary>
        /// Filled by GetSystemSettings; SetComboYearFromSystemSettings reads SYSI_fisyr from it.
        /// </summary>
        private SystemInfoModel SystemSettings { get; set; }
        private string MainRSQuery => @"select isnull(b.budg_descr, '') [Name] ,right(b.BUDG_id_num, len(b.BUDG_id_num) - 1) Account,
									   sum(gltr_net_amount) as Expense,
									   GLTR_fisyr [Year],
									   'Real' as [status]
								from genl_trans g
									left outer join acct_trans a
										on a.actr_autoinc_key = g.GLTR_acct_key
									left outer join budg_info b
										on a.BUDG_autoinc_key = b.BUDG_autoinc_key
								where gltr_fisyr < @FiscalYear
									  and GLTR_acct_key <> 0
									  and gltr_encnum > 0
									  and ACTR_acct_name <> ''
								group by GLTR_fisyr,
										 BUDG_id_num,
										 budg_descr
								having sum(gltr_net_Amount) <> 0";
        private List<DimensionModel> LstDimension2 { get; set; }
        private List<DimensionModel> LstDimension3 { get; set; }
        private List<DimensionModel> LstDimension4 { get; set; }
        private List<DimensionModel> LstDimension5 { get; set; }
        private List<DimensionModel> LstDimension6 { get; set; }
        private List<DimensionModel> LstDimension7 { get; set; }
        private List<DimensionModel> LstDimension8 { get; set; }
        private List<DimensionModel> LstDimension9 { get; set; }
        #endregion

        #region Custom Classes

        /// <summary>
        /// One amount for an account: yearly rows from MainRSQuery leave Month at 0, while the
        /// monthly query fills it. Status is 'Real' for queried or zero-padded history and
        /// 'Projected' for rows the forecasts add; the filters and models compare against these
        /// exact strings.
        /// </summary>
        public class ExpendData
        {
            public string Name;
            public string Account;
            /// <summary>
            /// Year is a float; year lists, dictionary keys and the grid's year column names all
            /// come from this type.
            /// </summary>
            public float Year;
            public float Expense;
            public int Month;
            public string Status;
        }

        #endregion

        #region Prediction Models

        /// <summary>
        /// Projects from the latest positive 'Real' expense by compounding a weighted average of
        /// year-over-year growth, capped at maxGrowthRate each year.
        /// </summary>
        public class BudgetForecastYearLinear
        {
            private readonly List<ExpendData> _historicalData;
            private decimal maxGrowthRate;

            public BudgetForecastYearLinear(List<ExpendData> historicalData, int extremityPercentage)
            {
                _historicalData = historicalData;
                // The cap is 15% scaled by the growth-rate control: at its default of 75 the cap
                // is 0.15 × 0.75 = 0.1125, and at 100 it is a full 15%.
                maxGrowthRate = 0.15M * ((decimal)extremityPercentage / 100m);
            }

            public decimal Forecast(int Year)
            {
                try
                {
                    // Growth is computed once per call and reused for every projected year.
                    decimal cagr = CalculateWeightedAverageGrowth();
                    var latestData = _historicalData
                        .Where(x => x.Status == "Real" && x.Expense > 0)
                        .OrderByDescending(x => x.Year)
                        .FirstOrDefault();

                    if (latestData == null)
                    {
                        // Caught just below, so an account with no positive real rows forecasts 0
                        // instead of stopping the whole run.
                        throw new InvalidOperationException("No historical 'Real' data with positive expenditure available for forecasting.");
                    }

                    // Year is truncated to int. Example: forecasting 2025 from latest data in 2023
                    // gives two steps; a target at or before the latest year gives zero steps and
                    // returns that year's expense unchanged.
                    int yearsToProject = (int)(Year - latestData.Year);
                    decimal forecast = (decimal)latestData.Expense;

                    for (int i = 0; i < yearsToProject; i++)
                    {
                        // Compounds from the last value. Example: rows 100, 110, 121 give a 0.1
                        // average; under the 0.1125 cap it stays 0.1, so two years after the 121
                        // row the result is 121 × 1.1 × 1.1 = 146.41.
                        forecast += forecast * Math.Min(cagr, maxGrowthRate);
                    }

                    return forecast;
                }
                catch (Exception e)
                {
                    Console.WriteLine($"An error occurred: {e.Message}");
                    return 0;
                }
            }

            /// <summary>
            /// Each consecutive change is weighted by its index, so later changes count more.
            /// Example: rates 0.2 then 0.05 give (0.2 × 1 + 0.05 × 2) / 3 = 0.1. Zero-padded years
            /// fail the Expense &gt; 0 filter, so the years on either side of a gap form one step.
            /// Fewer than two rows give 0.
            /// </summary>
            private decimal CalculateWeightedAverageGrowth()
            {
                var sortedData = _historicalData
                    .Where(x => x.Status == "Real" && x.Expense > 0)
                    .OrderBy(x => x.Year)
                    .ToList();

                decimal weightedSum = 0;
                decimal weightSum = 0;

                for (int i = 1; i < sortedData.Count; i++)
                {
                    if (sortedData[i - 1].Expense > 0)
                    {
                        decimal growthRate = (decimal)((sortedData[i].Expense - sortedData[i - 1].Expense) / sortedData[i - 1].Expense);
                        decimal weight = i; // Linear weighting
                        weightedSum += growthRate * weight;
                        weightSum += weight;
                    }
                }

                return weightSum > 0 ? weightedSum / weightSum : 0; // Avoid division by zero
            }
        }

        /// <summary>
        /// Projects the latest real expense with compound growth at the average yearly growth rate,
        /// first capped at 15% and then scaled by the growth-rate control.
        /// </summary>
        public class BudgetForecastYearExponential
        {
            private readonly List<ExpendData> _historicalData;
            private readonly decimal extremityScale;

            public BudgetForecastYearExponential(List<ExpendData> historicalData, decimal extremityPercentage)
            {
                // Zero and negative expenses are removed here, including the zero rows the click
                // handlers pad in for missing years.
                _historicalData = historicalData.Where(x => x.Expense > 0).ToList();
                extremityScale = extremityPercentage / 100m;
            }

            public decimal Forecast(int year)
            {
                try
                {
                    // The cap applies inside CalculateCAGR before scaling, so at the default 75
                    // the rate is at most 0.15 × 0.75 = 0.1125. Example: an average of 0.1 becomes
                    // 0.075, and a latest expense of 1000 projected two years ahead gives 1000 ×
                    // 1.075² = 1155.625.
                    decimal cagr = CalculateCAGR() * extremityScale;
                    var latestData = _historicalData
                        .Where(x => x.Status == "Real")
                        .OrderByDescending(x => x.Year)
                        .FirstOrDefault();

                    if (latestData == null)
                    {
                        throw new InvalidOperationException("No historical 'Real' data available for forecasting.");
                    }

                    // A negative distance, for a year before the latest data, divides by the
                    // growth factor through the negative power.
                    int yearsFromLast = (int)(year - latestData.Year);
                    return (decimal)latestData.Expense * (decimal)Math.Pow((double)(1 + cagr), yearsFromLast);
                }
                catch (Exception e)
                {
                    Console.WriteLine($"An error occurred: {e.Message}");
                    return 0;
                }
            }

            private decimal CalculateCAGR()
            {
                var sortedData = _historicalData
                    .Where(x => x.Status == "Real" && x.Expense > 0)
                    .OrderBy(x => x.Year)
                    .ToList();

                // With fewer than two positive real rows growth is 0, so the forecast repeats the
                // latest expense.
                if (sortedData.Count < 2)
                {
                    // Not enough data, default to minimal growth assumption
                    return 0;
                }

                decimal totalGrowth = 0;
                for (int i = 1; i < sortedData.Count; i++)
                {
                    if (sortedData[i - 1].Expense > 0)
                    {
                        decimal growthRate = (decimal)((sortedData[i].Expense - sortedData[i - 1].Expense) / sortedData[i - 1].Expense);
                        totalGrowth += growthRate;
                    }
                }

                // Plain mean over Count - 1 steps, not weighted. Example: 100, 150, 120 give (0.5
                // + -0.2) / 2 = 0.15, exactly at the cap; a negative average passes Math.Min
                // unchanged, so falling spend keeps falling.
                decimal averageGrowthRate = totalGrowth / (sortedData.Count - 1);
                return Math.Min(averageGrowthRate, 0.15m); // Ensure the growth rate does not exceed 15%
            }
        }

        /// <summary>
        /// Adds a damped linear trend to a seasonal offset built from medians of past expenses in
        /// the same cycle position, then applies up to ±1% random noise, so two runs on the same
        /// data give slightly different numbers.
        /// </summary>
        public class BudgetForecastYearSeasonal
        {
            private readonly List<ExpendData> _historicalData;
            private readonly int _cycleLength;  // Number of years per seasonal cycle
            private readonly decimal _extremityScale;

            public BudgetForecastYearSeasonal(List<ExpendData> historicalData, int cycleLength, decimal extremityPercentage)
            {
                _historicalData = historicalData.Where(x => x.Expense > 0).ToList();
                _cycleLength = cycleLength;
                _extremityScale = extremityPercentage / 100m;
            }

            public decimal Forecast(int year)
            {
                // Returns before the regression, which divides by the row count.
                if (_historicalData.Count == 0) return 0;
                decimal trendComponent = CalculateTrendWithLinearRegression(year);
                var seasonalCycleData = CalculateDynamicSeasonality(year);

                // Determine the appropriate seasonal component index for the forecast year
                int seasonalIndex = (int)((year - _historicalData.Min(h => h.Year)) % _cycleLength);
                // The seasonal part is the position's blended median minus the mean of all
                // expenses. The click handler passes a cycle length of 1, so every year maps to
                // position 0. Example: expenses 100, 120, 200 have median 120 over all and over
                // the last five, and mean 140, so the offset is -20.
                decimal seasonalComponent = seasonalCycleData.TryGetValue(seasonalIndex, out decimal scale) ? scale - _historicalData.Average(h => (decimal)h.Expense) : 0;

                decimal forecast = trendComponent + seasonalComponent;

                // The percentage scales the trend's growth in the trend calculation.
                return AdjustForExternalFactors(AddRandomEffects(forecast), year);
            }

            /// <summary>
            /// Least-squares fit of expense against years since the first year; the slope is then
            /// multiplied by 0.2 and by the growth-rate scale. Example: 100, 120, 140 at x = 0, 1,
            /// 2 give slope 20 and intercept 100; at scale 0.75, four years after the first row the
            /// trend is 100 + 20 × 0.2 × 0.75 × 4 = 112.
            /// </summary>
            private decimal CalculateTrendWithLinearRegression(int forecastYear)
            {
                var sortedData = _historicalData.OrderBy(x => x.Year).ToList();
                int n = sortedData.Count;
                decimal sumX = 0, sumY = 0, sumXY = 0, sumXX = 0;

                for (int i = 0; i < n; i++)
                {
                    // x counts from the earliest year, so the intercept is the fitted value at
                    // that year and the final extension measures from the same origin.
                    decimal x = (decimal)(sortedData[i].Year - sortedData[0].Year);
                    decimal y = (decimal)sortedData[i].Expense;
                    sumX += x;
                    sumY += y;
                    sumXY += x * y;
                    sumXX += x * x;
                }

                decimal denominator = (n * sumXX - sumX * sumX);
                // A single year, or all years the same, leaves no slope, so the plain average is
                // used. With no positive rows Forecast has already returned 0.
                if (denominator == 0) return sumY / n;  // Avoid division by zero, return average expense

                decimal slope = (n * sumXY - sumX * sumY) / denominator;
                decimal intercept = (sumY - slope * sumX) / n;

                // Damp the slope with a growth rate of 0.2
                decimal minGrowthRate = 0.2m;

                // Adjust forecast value based on minGrowthRate, using linear progression
                return intercept + (slope * minGrowthRate * _extremityScale * (decimal)(forecastYear - sortedData[0].Year));
            }

            // Calculate seasonality using median of the last n years (for this example, 5 years)
            private Dictionary<int, decimal> CalculateDynamicSeasonality(int forecastYear)
            {
                // Organize seasonal data into groups
                var seasonalData = GatherSeasonalData();

                // Calculate seasonal indices using median of last 5 years for each cycle position
                Dictionary<int, decimal> calculatedSeasonalIndices = new Dictionary<int, decimal>();

                // Each cycle position gets the average of two medians, one over all its values and
                // one over the five most recent, so recent years shift the level without replacing
                // the long-run median.
                foreach (var kvp in seasonalData)
                {
                    int cyclePosition = kvp.Key;
                    List<decimal> years = kvp.Value;

                    decimal medianAll = Median(years.ToList());
                    // Median sorts a copy, so "last 5" means the five most recent years.
                    decimal medianLast5 = Median(years.Skip(Math.Max(0, years.Count - 5)).ToList());

                    // Average the two medians
                    decimal seasonalIndex = (medianAll + medianLast5) / 2;

                    // Save in dictionary for forecasting
                    calculatedSeasonalIndices[cyclePosition] = seasonalIndex;
                }

                return calculatedSeasonalIndices;
            }

            // Organize seasonal data into groups
            private Dictionary<int, List<decimal>> GatherSeasonalData()
            {
                Dictionary<int, List<decimal>> seasonalData = new Dictionary<int, List<decimal>>();

                foreach (var item in _historicalData.OrderBy(h => h.Year))
                {
                    // Position is (year - earliest year) modulo the cycle length, filled in year
                    // order so each list runs oldest to newest. Example: with a cycle of 2 and
                    // years 2020 to 2023, 2020 and 2022 land at 0, 2021 and 2023 at 1.
                    int cyclePosition = (int)((item.Year - _historicalData.Min(h => h.Year)) % _cycleLength);
                    if (!seasonalData.ContainsKey(cyclePosition))
                    {
                        seasonalData[cyclePosition] = new List<decimal>();
                    }
                    seasonalData[cyclePosition].Add((decimal)item.Expense);
                }

                return seasonalData;
            }

            // Calculate the median of a list
            private decimal Median(List<decimal> values)
            {
                // Null or empty input gives 0, and the list passed in is sorted in place. Example:
                // 3, 1, 4, 2 sort to 1, 2, 3, 4 and give (2 + 3) / 2 = 2.5.
                if (values == null || values.Count == 0)
                    return 0;

                values.Sort();
                int count = values.Count;
                if (count % 2 == 0)
                {
                    // Even number of values: average of two middle values
                    return (values[count / 2 - 1] + values[count / 2]) / 2;
                }
                else
                {
                    // Odd number of values: return the middle value
                    return values[count / 2];
                }
            }
            /// <summary>
            /// Returns the forecast unchanged; it is the last step of Forecast, after the noise.
            /// </summary>
            private decimal AdjustForExternalFactors(decimal forecast, int year)
            {
                // No external factors by default
                return forecast;
            }

            private decimal AddRandomEffects(decimal forecast)
            {
                // Simple random adjustment to make the forecast less deterministic
                Random random = new Random();
                // A new Random is made per call. The factor is 1 + (r - 0.5) × 0.02 with r in [0,
                // 1), so it falls between 0.99 and just under 1.01: a forecast of 1000 lands
                // between 990 and 1010.
                return forecast * (1 + ((decimal)(random.NextDouble() - 0.5) * 0.02m)); // +/- 1% noise
            }
        }

        /// <summary>
        /// Fits one straight line of expense against fractional time, Year + Month / 12, over every
        /// row it is given, zero-padded months included, and reads that line at the requested
        /// month.
        /// </summary>
        public class BudgetForecastMonth
        {
            private readonly List<ExpendData> _historicalData;

            public BudgetForecastMonth(List<ExpendData> historicalData)
            {
                _historicalData = historicalData;
            }

            public decimal Forecast(int Year, int Month)
            {
                try
                {
                    // The slope is computed here and again inside CalculateIntercept from the same
                    // data, so the two agree.
                    decimal slope = CalculateSlope();
                    decimal intercept = CalculateIntercept();
                    int historicalYear = Year;
                    // Example: month 6 of 2025 becomes 2025.5, and the line is read at 2025.5
                    // minus the earliest year.
                    decimal monthsDecimal = (decimal)Month / 12;
                    decimal totaltime = historicalYear + monthsDecimal;

                    // Rounded to cents and made non-negative with Math.Abs, so a line below zero
                    // returns its magnitude, not 0.
                    return Math.Abs(Math.Round(slope * (totaltime - (decimal)_historicalData.Min(b => b.Year)) + intercept, 2));
                }
                catch (Exception)
                {
                    // Any failure, for example with an empty list, returns 0.
                    return 0;
                }
            }

            /// <summary>
            /// Least-squares slope as (ΣXY − ΣXΣY/n) / (ΣX² − (ΣX)²/n). When every row has the same
            /// time value the denominator is 0 and the slope is 0, leaving a flat line at the mean.
            /// </summary>
            private decimal CalculateSlope()
            {
                decimal sumX = _historicalData.Sum(b => (decimal)b.Year + (decimal)b.Month / 12);
                decimal sumY = (decimal)_historicalData.Sum(b => b.Expense);
                decimal sumXY = _historicalData.Sum(b => ((decimal)b.Year + (decimal)b.Month / 12) * (decimal)b.Expense);
                decimal sumX2 = _historicalData.Sum(b => (decimal)Math.Pow(((double)b.Year + (double)b.Month / 12), 2));
                if (sumX2 - (sumX * sumX / _historicalData.Count) == 0)
                {
                    return 0; // Safeguard against division by zero
                }

                return (sumXY - (sumX * sumY / _historicalData.Count)) / (sumX2 - (sumX * sumX / _historicalData.Count));
            }

            private decimal CalculateIntercept()
            {
                decimal sumY = (decimal)_historicalData.Sum(b => b.Expense);
                decimal slope = CalculateSlope();

                // The intercept is the mean of Y at the mean time offset from the earliest year.
                return sumY / _historicalData.Count - slope * (_historicalData.Average(b => (decimal)b.Year + (decimal)b.Month / 12) - _historicalData.Min(b => (decimal)b.Year));
            }
        }

        /// <summary>
        /// Keeps one running value and moves it toward each new input by the fraction alpha.
        /// previousValue starts at 0, so callers seed it before the first Forecast. Example:
        /// previous 1000, input 1100 and alpha 0.3 give 1000 + 0.3 × 100 = 1030, which becomes the
        /// next previous value.
        /// </summary>
        public class ExponentialSmoothing
        {
            private decimal alpha;
            public decimal previousValue;
            private decimal previousError;

            public ExponentialSmoothing(decimal alpha)
            {
                this.alpha = alpha;
            }

            public decimal Forecast(decimal newValue)
            {
                decimal forecast = previousValue + (alpha * (newValue - previousValue));
                // Measured against the old value before it is overwritten, so GetError returns the
                // last input's gap, 100 in the example above.
                previousError = newValue - previousValue;
                previousValue = forecast;
                // Only the returned value is rounded; the stored previousValue keeps full
                // precision for the next step.
                return Math.Round(forecast, 2);
            }

            public decimal GetSmoothingFactor()
            {
                return alpha;
            }

            public decimal GetError()
            {
                return previousError;
            }
        }

        #endregion

        #region Forecast Models
        /// <summary>
        /// Loads yearly history before the selected fiscal year, pads and projects each account
        /// with the exponential model, then rebuilds the grid. The busy indicator from the base
        /// dialog is always ended in finally; any exception only goes to the console and the grid
        /// is left as far as the run got.
        /// </summary>
        private async void btnExponential_Click(object sender, EventArgs e)
        {
            base.BeginAsyncIndication();
            // Lets pending messages, including the busy indicator's paint, run before the query,
            // which runs synchronously on the UI thread.
            Application.DoEvents();
            try
            {
                List<ExpendData> expendData = new List<ExpendData>();
                string _query = MainRSQuery;

                using (SqlConnection cnn = new SqlConnection(DataAccess.ConnectionString))
                {
                    // cboFY.Text becomes @FiscalYear, so only years strictly before the selected
                    // one come back.
                    expendData = cnn.Query<ExpendData>(_query, new { FiscalYear = cboFY.Text }).ToList();
                }

                List<string> distinctAccounts = expendData.Select(x => x.Account).Distinct().ToList();
                // Years are gathered across all accounts, so each account is padded to the same
                // set of years.
                List<float> distinctYears = expendData.Select(x => x.Year).Distinct().ToList();

                foreach (var distinctAccount in distinctAccounts)
                {
                    // Taken before padding, so it lists only the years the query returned for this
                    // account; the projection test below depends on that.
                    List<float> YearsCode = expendData.Where(x => x.Account == distinctAccount).Select(x => x.Year).Distinct().ToList();

                    foreach (var distinctYear in distinctYears)
                    {
                        // Each missing year gets a zero 'Real' row with no Name, so the pivot has
                        // a value for every year; the models that filter on Expense > 0 skip these
                        // rows.
                        if (!YearsCode.Contains(distinctYear))
                        {
                            // Add missing year with a default 'Real' status
                            expendData.Add(new ExpendData
                            {
                                Account = distinctAccount,
                                Expense = 0, // Default to 0 for missing expenses
                                Year = distinctYear,
                                Status = "Real"
                            });
                        }
                    }

                    // Refresh the sequence as we added items
                    var dataForThisAccountExp = expendData.Where(ed => ed.Account == distinctAccount).ToList();

                    // Real rows of this account in its latest queried year; the projected rows
                    // take their Name from here.
                    var accountDataByExp = expendData.Where(ed => ed.Account == distinctAccount && ed.Status == "Real" && ed.Year == YearsCode.Max());


                    // The growth-rate control goes in as a percentage; 75 scales the capped growth
                    // to 75%.
                    var bfy = new BudgetForecastYearExponential(dataForThisAccountExp, (int)numUDGrowthRate.Value);
                    // Alpha comes from the smoothing control: 0.1 to 3 in steps of 0.1, 0.3 by
                    // default.
                    var es = new ExponentialSmoothing(numUDExponentialSmoothing.Value); // alpha

                    var highestYear = dataForThisAccountExp.Max(b => b.Year);
                    // For accounts that pass the test below, the highest year after padding is FY
                    // - 1, so the smoother starts from that year's real expense; Single expects
                    // exactly one row in that year.
                    es.previousValue = (decimal)dataForThisAccountExp.Single(x => x.Year == highestYear).Expense;

                    // Projects only accounts whose latest queried year is the one just before the
                    // selected FY. Example: with FY 2025 chosen, an account last seen in 2024 is
                    // projected, while one last seen in 2022 shows only history.
                    if (YearsCode.Max() == int.Parse(cboFY.Text) - 1)
                    {// If the record's year is the last year and there was a transaction for this class this year, forecast
                        // Inclusive bound: with FY 2025 and the default 3 this adds 2025 through
                        // 2028, four rows. Each model output goes through the smoother, so every
                        // year's value also depends on the smoothed value before it.
                        for (int i = 0; i <= numUDYearsToForecast.Value; i++)
                        {
                            decimal forecast = bfy.Forecast(int.Parse(cboFY.Text) + i);
                            decimal smoothedForecast = es.Forecast(forecast);

                            expendData.Add(new ExpendData
                            {
                                Name = accountDataByExp.Min().Name,
                                Account = distinctAccount,
                                Expense = (float)Math.Round(smoothedForecast, 2),
                                Year = int.Parse(cboFY.Text) + i,
                                Status = "Projected"
                            });
                        }
                    }

                }

                // Detached first, so if processing below fails the grid stays empty rather than
                // showing the old table.
                flxBudget.DataSource = null;
                flxBudget.SortDefinition = null;
                // The three checkbox states choose which filters the pivot applies; see
                // ProcessDataAndFlattenRS.
                DataTable i_BudgetDT = ProcessDataAndFlattenRS(expendData, chkExcludeJumps.Checked, chkFilterSingleExpends.Checked, chkExcludeNoExpenseLatestFY.Checked);
                // Sort keys are the segment column names in header order, so rows group by the
                // first segment, then the next.
                i_BudgetDT.DefaultView.Sort = string.Join(", ", GetBudgetAccountHeaders().Where(x => x != ""));// sort the data to make the grid more readable
                flxBudget.DataSource = i_BudgetDT.DefaultView;

                // Reads the headers again to know how many segment columns to color.
                AddbudgetColorsToGrid();
                flxBudget.AutoSizeCols();
                lblRowCount.Text = string.Format("Row Count: {0}", flxBudget.Rows.Count);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                base.EndAsyncIndication();
            }
        }

        /// <summary>
        /// Same pipeline as btnExponential_Click, but with BudgetForecastYearLinear as the model.
        /// </summary>
        private async void btnLinear_Click(object sender, EventArgs e)
        {
            base.BeginAsyncIndication();
            Application.DoEvents();
            try
            {
                List<ExpendData> expendData = new List<ExpendData>();
                string _query = MainRSQuery;

                using (SqlConnection cnn = new SqlConnection(DataAccess.ConnectionString))
                {
                    expendData = cnn.Query<ExpendData>(_query, new { FiscalYear = cboFY.Text }).ToList();
                }

                List<string> distinctAccounts = expendData.Select(x => x.Account).Distinct().ToList();
                List<float> distinctYears = expendData.Select(x => x.Year).Distinct().ToList();

                foreach (var distinctAccount in distinctAccounts)
                {
                    List<float> YearsCode = expendData.Where(x => x.Account == distinctAccount).Select(x => x.Year).Distinct().ToList();

                    foreach (var distinctYear in distinctYears)
                    {
                        if (!YearsCode.Contains(distinctYear))
                        {
                            // Add missing year with a default 'Real' status
                            expendData.Add(new ExpendData
                            {
                                Account = distinctAccount,
                                Expense = 0, // Default to 0 for missing expenses
                                Year = distinctYear,
                                Status = "Real"
                            });
                        }
                    }

                    // Refresh the sequence as we added items
                    var dataForThisAccountExp = expendData.Where(ed => ed.Account == distinctAccount).ToList();

                    var accountDataByExp = expendData.Where(ed => ed.Account == distinctAccount && ed.Status == "Real" && ed.Year == YearsCode.Max());


                    // The growth-rate control sets the yearly cap to 0.15 × value / 100.
                    var bfy = new BudgetForecastYearLinear(dataForThisAccountExp, (int)numUDGrowthRate.Value);
                    var es = new ExponentialSmoothing(numUDExponentialSmoothing.Value); // alpha

                    var highestYear = dataForThisAccountExp.Max(b => b.Year);
                    es.previousValue = (decimal)dataForThisAccountExp.Single(x => x.Year == highestYear).Expense;

                    if (YearsCode.Max() == int.Parse(cboFY.Text) - 1)
                    {// If the record's year is the last year and there was a transaction for this class this year, forecast
                        for (int i = 0; i <= numUDYearsToForecast.Value; i++)
                        {
                            decimal forecast = bfy.Forecast(int.Parse(cboFY.Text) + i);
                            decimal smoothedForecast = es.Forecast(forecast);

                            expendData.Add(new ExpendData
                            {
                                Name = accountDataByExp.Min().Name,
                                Account = distinctAccount,
                                Expense = (float)Math.Round(smoothedForecast, 2),
                                Year = int.Parse(cboFY.Text) + i,
                                Status = "Projected"
                            });
                        }
                    }

                }

                flxBudget.DataSource = null;
                flxBudget.SortDefinition = null;
                DataTable i_BudgetDT = ProcessDataAndFlattenRS(expendData, chkExcludeJumps.Checked, chkFilterSingleExpends.Checked, chkExcludeNoExpenseLatestFY.Checked);
                i_BudgetDT.DefaultView.Sort = string.Join(", ", GetBudgetAccountHeaders().Where(x => x != ""));// sort the data to make the grid more readable
                flxBudget.DataSource = i_BudgetDT.DefaultView;
                // AutoSizeCols runs before AddbudgetColorsToGrid here, so the 25-pixel widening
                // made there is the last width change to the segment columns.
                flxBudget.AutoSizeCols();
                AddbudgetColorsToGrid();

                lblRowCount.Text = string.Format("Row Count: {0}", flxBudget.Rows.Count);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                base.EndAsyncIndication();
            }
        }

        /// <summary>
        /// Same pipeline with BudgetForecastYearSeasonal; each Forecast call adds fresh noise, so
        /// repeated clicks give slightly different projections.
        /// </summary>
        private async void btnSeasonal_Click(object sender, EventArgs e)
        {
            base.BeginAsyncIndication();
            Application.DoEvents();
            try
            {
                List<ExpendData> expendData = new List<ExpendData>();
                string _query = MainRSQuery;

                using (SqlConnection cnn = new SqlConnection(DataAccess.ConnectionString))
                {
                    expendData = cnn.Query<ExpendData>(_query, new { FiscalYear = cboFY.Text }).ToList();
                }

                List<string> distinctAccounts = expendData.Select(x => x.Account).Distinct().ToList();
                List<float> distinctYears = expendData.Select(x => x.Year).Distinct().ToList();

                foreach (var distinctAccount in distinctAccounts)
                {
                    List<float> YearsCode = expendData.Where(x => x.Account == distinctAccount).Select(x => x.Year).Distinct().ToList();

                    foreach (var distinctYear in distinctYears)
                    {
                        if (!YearsCode.Contains(distinctYear))
                        {
                            // Add missing year with a default 'Real' status
                            expendData.Add(new ExpendData
                            {
                                Account = distinctAccount,
                                Expense = 0, // Default to 0 for missing expenses
                                Year = distinctYear,
                                Status = "Real"
                            });
                        }
                    }

                    // Refresh the sequence as we added items
                    var dataForThisAccountExp = expendData.Where(ed => ed.Account == distinctAccount).ToList();

                    var accountDataByExp = expendData.Where(ed => ed.Account == distinctAccount && ed.Status == "Real" && ed.Year == YearsCode.Max());


                    // A cycle length of 1 puts every year in the same seasonal position, so the
                    // seasonal offset is the same for every forecast year.
                    var bfy = new BudgetForecastYearSeasonal(dataForThisAccountExp, 1, (int)numUDGrowthRate.Value);
                    var es = new ExponentialSmoothing(numUDExponentialSmoothing.Value); // alpha

                    var highestYear = dataForThisAccountExp.Max(b => b.Year);
                    es.previousValue = (decimal)dataForThisAccountExp.Single(x => x.Year == highestYear).Expense;

                    if (YearsCode.Max() == int.Parse(cboFY.Text) - 1)
                    {// If the record's year is the last year and there was a transaction for this class this year, forecast
                        for (int i = 0; i <= numUDYearsToForecast.Value; i++)
                        {
                            decimal forecast = bfy.Forecast(int.Parse(cboFY.Text) + i);
                            decimal smoothedForecast = es.Forecast(forecast);

                            expendData.Add(new ExpendData
                            {
                                Name = accountDataByExp.Min().Name,
                                Account = distinctAccount,
                                Expense = (float)Math.Round(smoothedForecast, 2),
                                Year = int.Parse(cboFY.Text) + i,
                                Status = "Projected"
                            });
                        }
                    }

                }

                flxBudget.DataSource = null;
                flxBudget.SortDefinition = null;
                DataTable i_BudgetDT = ProcessDataAndFlattenRS(expendData, chkExcludeJumps.Checked, chkFilterSingleExpends.Checked, chkExcludeNoExpenseLatestFY.Checked);
                i_BudgetDT.DefaultView.Sort = string.Join(", ", GetBudgetAccountHeaders().Where(x => x != ""));// sort the data to make the grid more readable
                flxBudget.DataSource = i_BudgetDT.DefaultView;

                AddbudgetColorsToGrid();
                flxBudget.AutoSizeCols();

                lblRowCount.Text = string.Format("Row Count: {0}", flxBudget.Rows.Count);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                base.EndAsyncIndication();
            }
        }

        /// <summary>
        /// Monthly variant: queries spend per account, year and calendar month, pads each account
        /// to all twelve months of every queried year, fits BudgetForecastMonth and projects twelve
        /// months for six years. It binds the flat rows directly instead of the pivot and shows no
        /// busy indicator; its button is hidden in the designer layout.
        /// </summary>
        private void btnLRMonths_Click(object sender, EventArgs e)
        {
            try
            {
                List<ExpendData> expendData = new List<ExpendData>();
                // This query takes its year bounds from the combo, like the main query.
                string _query = @"select right(b.BUDG_id_num, len(b.BUDG_id_num )- 1) Account, sum(gltr_net_amount) as Expense, DATEPART(month, gltr_date) as [Month], GLTR_fisyr [Year], 'Real' as [status]
								from genl_trans g 
								left outer join acct_trans a on a.actr_autoinc_key = g.GLTR_acct_key 
								left outer join budg_info b on a.BUDG_autoinc_key = b.BUDG_autoinc_key  
								where
								gltr_fisyr < @FiscalYear and GLTR_acct_key <> 0 and gltr_encnum > 0 and ACTR_acct_name <> ''
								group by b.budg_id_num,  DATEPART(month, gltr_date), GLTR_fisyr
								order by GLTR_fisyr, [Month], b.budg_id_num";

                using (SqlConnection cnn = new SqlConnection(DataAccess.ConnectionString))
                {
                    expendData = cnn.Query<ExpendData>(_query, new { FiscalYear = cboFY.Text }).ToList();
                }


                // Years are gathered across all accounts, so each account is padded for every year
                // in the result.
                List<string> distinctAccounts = expendData.Select(x => x.Account).Distinct().ToList();
                List<float> distinctYears = expendData.Select(x => x.Year).Distinct().ToList();


                foreach (var distinctAccount in distinctAccounts)
                {

                    // Taken before padding, for the same last-year test as the yearly handlers.
                    List<float> YearsCode = expendData.Where(x => x.Account == distinctAccount).Select(x => x.Year).Distinct().ToList();

                    foreach (float year in distinctYears)
                    {
                        var uniqueMonths = expendData.Where(x => x.Year == year).Where(x => x.Account == distinctAccount).Select(x => x.Month).Distinct().ToList();

                        // Every month from 1 to 12 missing for this account and year gets a zero
                        // 'Real' row, so the regression treats inactive months as zero spend.
                        for (int i = 1; i <= 12; i++)
                        {
                            if (!uniqueMonths.Contains(i))
                            {
                                expendData.Add(new ExpendData() { Account = distinctAccount, Expense = 0, Year = year, Month = i, Status = "Real" });
                            }
                        }


                    }

                    var dataForThisAccountExp = expendData.Where(ed => ed.Account == distinctAccount).ToList();
                    var bfm = new BudgetForecastMonth(dataForThisAccountExp);


                    var highestYear = dataForThisAccountExp.Max(b => b.Year);
                    // After padding, the latest year always has month 12, so the seed is the first
                    // row for December of that year.
                    var highestMonth = dataForThisAccountExp.Where(x => x.Year == highestYear).Max(x => x.Month);
                    var priorExpCode = dataForThisAccountExp.First(x => x.Year == highestYear && x.Month == highestMonth).Expense;

                    // Fixed alpha of 0.2; the smoothing control is not read here.
                    var es = new ExponentialSmoothing(0.2M); // alpha

                    es.previousValue = (decimal)priorExpCode;


                    if (YearsCode.Max() == int.Parse(cboFY.Text) - 1)
                    {// If the records year is last year and there was a transaction for this last year, forecast
                        // Offsets 0 to 5 inclusive give six years of twelve months, 72 projected
                        // rows per account.
                        for (int yearOffset = 0; yearOffset <= 5; yearOffset++)
                        {
                            for (int f = 1; f <= 12; f++)
                            {
                                decimal forecast = bfm.Forecast(int.Parse(cboFY.Text) + yearOffset, f);
                                decimal smoothedForecast = es.Forecast(forecast);

                                // No Name is set, and the monthly query has no name column either.
                                expendData.Add(new ExpendData() { Account = distinctAccount, Expense = (float)smoothedForecast, Year = int.Parse(cboFY.Text) + yearOffset, Month = f, Status = "Projected" });
                            }
                        }
                    }

                }

                flxBudget.DataSource = null;
                // Ordered by account and then year only; OrderBy is stable, so within a year rows
                // keep list order, with padded and projected rows after the queried ones.
                flxBudget.DataSource = expendData
                    .OrderBy(o => o.Account)
                    .ThenBy(o => o.Year)
                    .Select(o => new
                    {
                        o.Account,
                        o.Expense,
                        o.Year,
                        o.Month,
                        o.Status,
                    }).ToDataTable();
                flxBudget.AutoSizeCols();
                    
                lblRowCount.Text = string.Format("Row Count: {0}", flxBudget.Rows.Count);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Saves the grid as an .xlsx sheet named Forecast in the Excel documents folder, with
        /// month, day, year, seconds and minutes in the file name in that order. On cloud installs
        /// the file is also copied to the browser download folder; otherwise the documents folder
        /// is opened.
        /// </summary>
        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            //export excel
            string fileNameBase = "Budget Forecast_" + DateTime.Now.ToString("MMddyyyyssmm") + ".xlsx";
            string saveFilePath = Path.Combine(modSettings.GetDocsFolder(
                modSettings.ExportFileType.Excel,
                modSettings.ValidationOptions.RequireDocumentoPath,
                modSettings.InvalidPathOptions.Ignore).DocPath, fileNameBase);
            flxBudget.SaveExcel(saveFilePath, "Forecast");

            // Copy file to the browser download folder
            if (modSettings.IsOnCloud)
            {
                // The final true overwrites any file of the same name in the download folder.
                File.Copy(saveFilePath, Path.Combine(modSettings.GetDocsFolder(
                modSettings.ExportFileType.BrowserDownload,
                modSettings.ValidationOptions.RequireDocumentoPath,
                modSettings.InvalidPathOptions.Ignore).DocPath, fileNameBase), true);
                MessageBox.Show("Your file has been saved to your browser.", "Payroll Quick Entry Export");
            }
            else
            {
                MessageBox.Show("Your file has been saved to your default trends save path with the name: " + fileNameBase + ", we will now open a folder to the file.", "Payroll Quick Entry Export");
                // Process.Start on a folder path opens it in the shell's file browser.
                Process.Start(modSettings.GetDocsFolder(
                modSettings.ExportFileType.Excel,
                modSettings.ValidationOptions.RequireDocumentoPath,
                modSettings.InvalidPathOptions.Ignore).DocPath);
            }

        }

        #endregion

        #region Custom Code

        /// <summary>
        /// Builds DataTable based off of the expenditure data
        /// </summary>
        /// <param name="data"></param>
        /// <param name="excludeJumps"></param>
        /// <param name="filterOutSingleExpenditureProjections"></param>
        /// <param name="excludeNoExpensesInNewestRealYear"></param>
        /// <returns></returns>
        public DataTable ProcessDataAndFlattenRS(List<ExpendData> data, bool excludeJumps, bool filterOutSingleExpenditureProjections, bool excludeNoExpensesInNewestRealYear)
        {
            // Pivots the list into one row per account: Account Name, one column per account
            // segment, then one string column per year in ascending order. Per account the steps
            // run in this order: single-expense handling, the latest-year check, jump smoothing,
            // then dropping rows that total zero. Any exception is written to the console and null
            // is returned, which makes the caller's next line throw into its own catch.
            try
            {
                // Keyed by account string alone, so rows with the same account but different names
                // merge into one grid row.
                var groupedData = data.GroupBy(x => x.Account)
                                  .ToDictionary(g => g.Key, g => g.ToList());

                var uniqueYears = data.Select(x => x.Year)
                                      .Distinct()
                                      .OrderBy(y => y)
                                      .ToList();

                DataTable resultTable = new DataTable();

                string[] budgetAccountHeaders = GetBudgetAccountHeaders();
                resultTable.Columns.Add("Account Name", typeof(string));


                // The segment column count comes from one sample account, data[1], so all accounts
                // are expected to split into as many segments and the header list has to be at
                // least that long.
                for (int Q = 0; Q < SplitAccount(data[1].Account).Length; Q++)
                {
                    resultTable.Columns.Add(budgetAccountHeaders[Q], typeof(string));
                }

                foreach (var year in uniqueYears)
                {
                    // Year columns are named by the float's ToString, such as "2024";
                    // flxBudget_OwnerDrawCell later spots them by their numeric captions.
                    resultTable.Columns.Add(year.ToString(), typeof(string));
                }

                foreach (var group in groupedData)
                {
                    // newestRealYear below is this account's latest year with a positive real
                    // expense, or 0 when it has none. Because it is chosen from positive rows, the
                    // latest-year check keeps every account with any positive real row and, when
                    // the box is checked, drops only accounts with none.
                    string accountKey = group.Key;
                    List<ExpendData> entries = group.Value;

                    // Determine the newest real year with non-zero expenses for the group
                    int newestRealYear = (int)entries
                        .Where(x => x.Status == "Real" && x.Expense > 0)
                        .Select(x => x.Year).DefaultIfEmpty().Max();

                    // Fetch the expenditure name for the newest real year
                    var expenditureName = data.Where(ed => ed.Account == group.Key && ed.Status == "Real" && ed.Year == newestRealYear && ed.Expense > 0);

                    // With the single-expenditure option the yearly values come from
                    // CalculateYearlyAmounts; otherwise each year is the plain sum of all rows for
                    // that year, real and projected alike.
                    var yearlyAmounts = filterOutSingleExpenditureProjections
                        ? CalculateYearlyAmounts(entries, uniqueYears)
                        : uniqueYears.ToDictionary(year => year, year => entries.Where(e => e.Year == year).Sum(e => e.Expense));


                    // Check if the account has zero expenses in the newest real year
                    if (!excludeNoExpensesInNewestRealYear || entries.Any(e => e.Year == newestRealYear && e.Expense > 0))
                    {
                        // Smoothing works on the already-summed yearly values, projected years
                        // included.
                        if (excludeJumps)
                        {
                            // Filter out single-year large jumps
                            yearlyAmounts = FilterSingleYearJumps(yearlyAmounts);
                        }

                        DataRow row = resultTable.NewRow();

                        string[] parsedAccount = SplitAccount(accountKey);
                        
                        // The name comes from the real rows of the newest real year; with none,
                        // the empty-string fallback applies.
                        row[0] = expenditureName.Min()?.Name ?? "";

                        // put each column in correct location for accounting built in columns - READ: this is populating the static budget columns NOT year columns
                        for (int Q = 0; Q < parsedAccount.Length; Q++)
                        {
                            // Segment i goes under header i, so segments and headers are matched
                            // purely by position.
                            row[budgetAccountHeaders[Q]] = parsedAccount[Q];
                        }
                        // populate date dynamic columns here
                        foreach (var year in uniqueYears)
                        {
                            // N2 in the invariant culture writes thousands separators and two
                            // decimals: 1234.5 becomes "1,234.50".
                            row[year.ToString()] = yearlyAmounts[year].ToString("N2", CultureInfo.InvariantCulture);
                        }
                        // add the row
                        if (!((decimal)yearlyAmounts.Sum(x => x.Value) == 0))
                        {
                            resultTable.Rows.Add(row);
                        }
                    }

                }
                return resultTable;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Calculate yearly amounts and apply data filtering backend.
        /// </summary>
        /// <param name="entries"></param>
        /// <param name="uniqueYears"></param>
        /// <returns>Year, Expense - Filtered</returns>
        private Dictionary<float, float> CalculateYearlyAmounts(List<ExpendData> entries, List<float> uniqueYears)
        {
            // Only positive real rows count here. Example: an account with one positive real row
            // in 2024 and projected rows for 2025 to 2028 gets 0 for each of those projected
            // years, while 2024 and earlier keep their sums.
            var realEntries = entries.Where(e => e.Status == "Real" && e.Expense > 0).ToList();
            bool hasOnlyOneReal = realEntries.Count == 1;

            // Calculate yearly amounts based on conditions
            return uniqueYears.ToDictionary(
                year => year,
                year =>
                {
                    var yearEntries = entries.Where(e => e.Year == year);
                    // For 'single real expenditure' condition, we need to check if we should project this year
                    if (hasOnlyOneReal && year > realEntries[0].Year)
                    {
                        // Project only if there's no 'Projected' entry for this year
                        return yearEntries.Any(e => e.Status == "Projected") ? 0 : yearEntries.Sum(e => e.Expense);
                    }
                    // For other conditions, simply sum up the expenses for the year
                    return yearEntries.Sum(e => e.Expense);
                });
        }

        /// <summary>
        /// Loop over each index to determine if a big jump in expenditures exist in either direction.
        /// </summary>
        /// <param name="yearlyAmounts"></param>
        /// <returns></returns>
        private Dictionary<float, float> FilterSingleYearJumps(Dictionary<float, float> yearlyAmounts)
        {
            var years = yearlyAmounts.Keys.OrderBy(x => x).ToList();
            // First and last years have only one neighbor and are never changed, so with fewer
            // than three years nothing can change.
            if (years.Count < 3) return yearlyAmounts; // Not enough data to apply the filter effectively

            // Values are read back from result, so a year already smoothed serves as the previous
            // neighbor for the next one.
            var result = new Dictionary<float, float>(yearlyAmounts);

            for (int i = 1; i < years.Count - 1; i++)
            {
                // Keys are floats; the int years convert back implicitly for the lookups, which
                // works because the years are whole numbers.
                int previousYear = (int)years[i - 1];
                int currentYear = (int)years[i];
                int nextYear = (int)years[i + 1];

                // Example: in 100, 400, 120 the 400 exceeds 1.5 × 100 and 1.5 × 120, so it becomes
                // (100 + 120) / 2 = 110; a dip to 40 between the same neighbors is under half of
                // both and also becomes 110.
                decimal previousAmount = (decimal)result[previousYear];
                decimal currentAmount = (decimal)result[currentYear];
                decimal nextAmount = (decimal)result[nextYear];

                // Check for drastic increase or decrease
                if (currentAmount > (previousAmount * 1.5m) && currentAmount > (nextAmount * 1.5m) ||
                    currentAmount < (previousAmount * 0.5m) && currentAmount < (nextAmount * 0.5m))
                {
                    // Compute average of the neighboring years and assign it
                    result[currentYear] = (float)((previousAmount + nextAmount) / 2);
                }
            }

            return result;
        }

        /// <summary>
        /// Split the account so that each char grouping has it's own column - REQUIRED to display the data correctly
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        private string[] SplitAccount(string account)
        {
            // Fixed layout of eight back-to-back segments, 25 characters in all. Example:
            // "AB123CDEF456" splits into AB, 123, CDEF and 456; a segment cut short by the end of
            // the string keeps whatever is left.
            int[] startIndices = { 0, 2, 5, 9, 12, 15, 19, 22 };
            int[] lengths = { 2, 3, 4, 3, 3, 4, 3, 3 };

            var segments = new string[startIndices.Length];

            for (int i = 0; i < startIndices.Length; i++)
            {
                if (account.Length > startIndices[i])
                {
                    int remainingLength = account.Length - startIndices[i];
                    segments[i] = account.Substring(startIndices[i], Math.Min(lengths[i], remainingLength));
                }
                else
                {
                    segments[i] = string.Empty;
                }
            }

            // Empty segments are dropped, so a short account yields fewer segments instead of
            // blank ones.
            return segments.Where(segment => !string.IsNullOrEmpty(segment)).ToArray();
        }
        /// <summary>
        /// Returns, in lookup order, the abbreviations of dimensions whose ADIM_bused_YN is -1 and
        /// whose column number is not 1; all others become empty and are filtered out, so later
        /// names move up past skipped dimensions.
        /// </summary>
        private string[] GetBudgetAccountHeaders()
        {
            using (GeneralLookupsBLL _bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // Queried again on every call for the selected year; the pivot, the sort and the
                // coloring each call this method.
                var dims = _bll.GetACCTDims(cboFY.Text, true, true);

                var headers = new string[dims.Count()];
                int counter = 0;
                foreach (ACCTDims dim in dims)
                {
                    if (dim.ADIM_bused_YN == -1 && dim.ADIM_col_number != 1)
                    {
                        headers[counter] = dim.ADIM_abrev;
                        counter++;
                    }
                    else
                    {
                        headers[counter] = "";
                        counter++;
                    }
                }

                return headers.Where(segment => !string.IsNullOrEmpty(segment)).ToArray();
            }
        }

        #endregion


        #region Extensions
        public bool IsNumeric(string value)
        {
            // NumberStyles.Any with the invariant culture accepts signs, decimals and thousands
            // separators, so "1,234.50" and a caption such as "2024" both count as numbers.
            return double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out _);
        }
        private void AddbudgetColorsToGrid()
        {
            try
            {
                string[] i_Headers = GetBudgetAccountHeaders();
                // Grid column 0 is the fixed column and column 1 is Account Name, so the segment
                // columns sit at 2 through headers.Length + 1; each is auto-sized, then widened by
                // 25 pixels, bolded, centered and tinted.
                for (int i = 2; i <= i_Headers.Length + 1; i++)
                {
                    flxBudget.AutoSizeCol(i);
                    flxBudget.Cols[i].Style.BackColor = Color.FromArgb(BudgetUsedAltColorCode);
                    flxBudget.Cols[i].Style.Font =
                        new Font(flxBudget.Cols[i].Style.Font, FontStyle.Bold);
                    flxBudget.Cols[i].Width = flxBudget.Cols[i].Width + 25;
                    flxBudget.Cols[i].TextAlign = TextAlignEnum.CenterCenter;
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
        }


        #endregion

        #region " Resize Screen Code "

        /// <summary>
        /// Passed to EnableOptimizedResize as the custom resize step; it adds nothing.
        /// </summary>
        private void ResizeCustom()
        {
        }

        #endregion

        #region " Theme Code "

        private void setTheme()
        {
            try
            {
            // Called at load and on each global ThemeChanged event; a failure is only written to
            // the console.
            c1ThemeController1.Theme = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
        }

        #endregion

        #region " Color the Account segments in the Grid"

        private void flxBudget_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Only the last grid row is changed: a cell with numeric text under a numeric (year)
            // caption is shown as currency, such as $1,234.50, and every other cell in that row is
            // blanked.
            if (e.Row == flxBudget.Rows.Count - 1)
            {
                try
                {
                    if (IsNumeric(e.Text) && IsNumeric(flxBudget.Cols[e.Col].Caption))
                    {
                        decimal i_Ammt = decimal.Parse(e.Text);
                        e.Text = string.Format("{0:$#,##0.00}", i_Ammt) ?? "";
                    }
                    else
                    {
                        e.Text = "";
                    }
                } catch (Exception)
                {
                    // On a parse failure the text is left as it was.
                    e.Text = e.Text;
                }

            }
        }

        /// <summary>
        /// Attached by SetComboYearFromSystemSettings; it has no body, so changing the year does
        /// not refresh the grid until a forecast button is clicked.
        /// </summary>
        private void cboFY_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #endregion

    }
}
