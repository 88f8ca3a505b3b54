/*
 * Builds a multi-sheet cost-per-program workbook from one query result, saves it to a folder
 * returned by modSettings.GetDocsFolder, and then shows or opens the file. createCostPerProgram
 * fetches every row once and hands a single DataView to a series of sheet builders. Each builder
 * filters that view by its section value and lays out a grid of dim1 rows against dim2 columns,
 * with SUM formulas for row and column totals. Each builder saves the cells holding its grand
 * totals in instance fields or lists. The summary sheets (the Form 1 and Form 2 total pages and
 * both Form 4 parts) build their formulas from those cells' formula text, so the builders must run
 * in the order createCostPerProgram calls them; progress goes out through ProgressChanged after
 * each stage.
 */
using Serilog.Configuration;

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using System.Linq;

using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models.LookupModels;

using CYBELIO.Utils.Encryption;
using CYBELIO.Trends.Utils;

namespace CYBELIO.Trends.Data.BLL
{
    /// <summary>
    /// One instance carries a single report run. The constructor captures the inputs, and
    /// createCostPerProgram drives every builder against the same book. The XLStyle, XLCell and
    /// List&lt;XLCell&gt; fields carry state from the builders that fill them to the summary sheets
    /// that read them. Every sheet is added to the C1XLBook handed to the constructor; the class
    /// never creates a book of its own.
    /// </summary>
    public class CostPerProgramBLL
    {
        /// <summary>
        /// Raised by CostPerProgram_Progresschanged with a fresh ProgressEventArgs for each stage.
        /// It is a public delegate field rather than a C# event, so callers attach with += but can
        /// also overwrite or invoke it directly. A null value means no listener, which the ?.Invoke
        /// call tolerates without error.
        /// </summary>
        public EventHandler<ProgressEventArgs> ProgressChanged;

        /// <summary>
        /// Header fragment appended after the page numbers in every sheet header. It is empty when
        /// all sites are selected; otherwise it is '&amp;L &amp;B Site:' plus the site name, which
        /// prints the site name in bold in the header's left section. It is set once in
        /// createCostPerProgram before any builder reads it.
        /// </summary>
        private string l_SiteHeader = "";
        /// <summary>
        /// Workbook supplied by the caller. createCostPerProgram works on this same object through
        /// a local alias and saves it at the end, so afterwards the caller's book holds the
        /// finished sheets.
        /// </summary>
        private C1XLBook l_Book;
        /// <summary>
        /// Report options. ReportSQL supplies the query, SiteSelected drives the site header,
        /// ErrorsOnly limits the run to the exceptions sheet, and ReportYear feeds every sheet
        /// header. ReportYear must parse as an integer and be at least four characters long;
        /// otherwise the header lines throw and the run stops in the top-level catch.
        /// </summary>
        private FinancialReportsBLL.CostPerProgramFilters l_Filters;
        /// <summary>
        /// System settings. Only SYSI_name is read here, as the bold, centred first line of each
        /// printed page header.
        /// </summary>
        private SystemInfoModel l_Settings;

        /// <summary>
        /// Current stage percentage and stage description. createCostPerProgram writes both just
        /// before each progress call, and CostPerProgram_Progresschanged copies them into the event
        /// arguments. Listeners therefore see these values only if they are set before the call,
        /// not after it.
        /// </summary>
        private short l_Progress;
        private string l_Action;

        /// <summary>
        /// Shared cell formats built by createStyles against the current book. The odd/even pairs
        /// give banded shading: each builder picks the LightGray variant or the White variant from
        /// the parity of the row index.
        /// </summary>
        private XLStyle styleOdd;
        private XLStyle styleEven;
        private XLStyle styleBoldAlignLeftUnderline;
        private XLStyle styleBoldAlignRight;
        private XLStyle styleBoldAlignLeft;
        private XLStyle styleNormalCurrency;
        private XLStyle styleNormalCurrencyBold;

        /// <summary>
        /// Right-aligned currency styles with banding. The Bold pair is used for the row totals of
        /// each sheet's first block. The regular pair is used for data cells and for the
        /// capital-block row totals.
        /// </summary>
        private XLStyle styleNormalCurrencyEven;
        private XLStyle styleNormalCurrencyOdd;

        private XLStyle styleNormalCurrencyEvenBold;
        private XLStyle styleNormalCurrencyOddBold;

        /// <summary>
        /// Form 5 styles, created with the rest in createStyles. createF5P1 applies the red, blue
        /// and regular ones to its notes and column headings.
        /// </summary>
        private XLStyle Form5GreenNumbers;
        private XLStyle Form5GreenHeader;

        private XLStyle Form5HeaderCentered;
        private XLStyle Form5RedTextCentered;
        private XLStyle Form5RedTextUnderlined;
        private XLStyle Form5RedText;

        private XLStyle Form5BlueTextCentered;
        private XLStyle Form5RegularTextCentered;
        private XLStyle Form5RegularTextRight;

        /// <summary>
        /// Grand-total cells of the five Form 1 parts, one for the instruction block and one for
        /// the capital block of each part. Each part builder assigns them on every run; for an
        /// empty section the cell holds the formula sum(0). createF1TP, createF4P1 and createF4P2
        /// read their Formula text, so those three throw a NullReferenceException if they run
        /// before the part builders.
        /// </summary>
        private XLCell f1P1InstTotal;
        private XLCell f1P2InstTotal;
        private XLCell f1P3InstTotal;
        private XLCell f1P4InstTotal;
        private XLCell f1P5InstTotal;
        private XLCell f1P1CapOutlayTotal;
        private XLCell f1P2CapOutlayTotal;
        private XLCell f1P3CapOutlayTotal;
        private XLCell f1P4CapOutlayTotal;
        private XLCell f1P5CapOutlayTotal;
        /// <summary>
        /// Cells on the Form 1 total page that hold the sums over all five parts. createF4P2 copies
        /// their formula text into its general fund report total.
        /// </summary>
        private XLCell f1TPTotInstCost;
        private XLCell f1TPTotCapOutlay;

        /// <summary>
        /// Grand totals of the two Form 2 parts, plus the three Form 2 total-page cells that
        /// createF4P2 folds into its general fund total.
        /// </summary>
        private XLCell f2P1InstTotal;
        private XLCell f2P2InstTotal;
        private XLCell f2P3InstTotal;
        private XLCell f2P1CapOutlayTotal;
        private XLCell f2P2CapOutlayTotal;
        private XLCell f2P3CapOutlayTotal;
        private XLCell f2TPTotGuidanceCouns;
        private XLCell f2TPTotInstSupport;
        private XLCell f2TPTotCapOutlay;

        /// <summary>
        /// Column-total cells of Form 3 part 1, picked in createF3P1 by matching each column's
        /// topDesc heading against ten fixed names. A field stays null when no column carries that
        /// heading. createF4P1 substitutes sum(0) for each null field it reads.
        /// </summary>
        private XLCell f3P1GeneralAdministrationTotal;
        private XLCell f3P1GeneralSupportTotal;
        private XLCell f3P1OtherServicesTotal;
        private XLCell f3P1TransportationTotal;
        private XLCell f3P1CapitalOutlayTotal;
        private XLCell f3P1ElectLegalRevalTotal;
        private XLCell f3P1NonProgramChargesTotal;
        private XLCell f3P1ResaleAccountTotal;
        private XLCell f3P1StudentAidTotal;
        private XLCell f3P1OperationofPlant;

        /// <summary>
        /// The same matching for Form 3 part 2, filled in createF3P2 from the heading in row 5.
        /// createF4P2 reads five of these fields: capital outlay, non-program charges, resale
        /// account, student aid and elect/legal/reval. Each read is guarded by a null check that
        /// falls back to sum(0).
        /// </summary>
        private XLCell f3P2GeneralAdministrationTotal;
        private XLCell f3P2GeneralSupportTotal;
        private XLCell f3P2OtherServicesTotal;
        private XLCell f3P2TransportationTotal;
        private XLCell f3P2CapitalOutlayTotal;
        private XLCell f3P2ElectLegalRevalTotal;
        private XLCell f3P2NonProgramChargesTotal;
        private XLCell f3P2ResaleAccountTotal;
        private XLCell f3P2StudentAidTotal;
        private XLCell f3P2OperationofPlant;

        /// <summary>
        /// Grand totals of Form 3 parts 1 and 2, Form 3a, Form 3b and Form 3c. Their builders
        /// always assign them, using sum(0) when a section is empty. createF3aP2, createF4P1 and
        /// createF4P2 concatenate their formula text.
        /// </summary>
        private XLCell f3P1InstTotal;
        private XLCell f3P2InstTotal;
        private XLCell f3aP1InstTotal;
        private XLCell f3aP2Total;
        private XLCell f3P1CapOutlayTotal;
        private XLCell f3P2CapOutlayTotal;
        private XLCell f3aP1CapOutlayTotal;
        private XLCell f3bP1Total;
        private XLCell f3cP1Total;
        /// <summary>
        /// Total cell of the exceptions sheet, assigned at the end of createExceptionsPage.
        /// </summary>
        private XLCell exceptionsFormTotal;

        /// <summary>
        /// Column-total cells of Form 2 part 1, grouped by the code in each column's dim2 heading.
        /// The four groups are: 419; 421, 423, 424 and 428; 431, 433, 434, 441, 444, 448 and 451;
        /// and every other code. createF4P1 joins each list's formula text into one SUM for the
        /// matching Form 4 column.
        /// </summary>
        List<XLCell> f2P1419Cells = new List<XLCell>();
        List<XLCell> f2P1CarlPerkinsCells = new List<XLCell>();
        List<XLCell> f2P1IndustrySpecificCells = new List<XLCell>();
        List<XLCell> f2P1InSpecialProjectCells = new List<XLCell>();

        /// <summary>
        /// The same grouping for Form 2 part 2, filled by createF2P2. createF4P1 combines each of
        /// these lists with the matching part 3 list in row 12 of Form 4 part 1.
        /// </summary>
        List<XLCell> f2P2419Cells = new List<XLCell>();
        List<XLCell> f2P2CarlPerkinsCells = new List<XLCell>();
        List<XLCell> f2P2IndustrySpecificCells = new List<XLCell>();
        List<XLCell> f2P2InSpecialProjectCells = new List<XLCell>();

        /// <summary>
        /// Part 3 counterparts that createF4P1 combines with the part 2 lists. When both lists of a
        /// group are empty, the Form 4 cell gets a plain 0 instead of a formula.
        /// </summary>
        List<XLCell> f2P3419Cells = new List<XLCell>();
        List<XLCell> f2P3CarlPerkinsCells = new List<XLCell>();
        List<XLCell> f2P3IndustrySpecificCells = new List<XLCell>();
        List<XLCell> f2P3InSpecialProjectCells = new List<XLCell>();


        /// <summary>
        /// Stores the data access, logger, settings, filters and target book without touching the
        /// book. Styles and sheets are created only when createCostPerProgram runs.
        /// </summary>
        public CostPerProgramBLL(IDataAccess dataAccess, Serilog.ILogger logger, SystemInfoModel systemSettings, FinancialReportsBLL.CostPerProgramFilters filters, C1XLBook book)
        {
            this.Logger = logger;
            this.DataAccess = dataAccess;

            this.l_Settings = systemSettings;
            this.l_Filters = filters;

            this.l_Book = book;
        }

        /// <summary>
        /// Drives a whole report run. It names the output file, fetches all rows and creates
        /// styles, then calls the sheet builders in dependency order with progress reports between
        /// stages. Finally it saves the book and shows or opens the result. Every step sits inside
        /// one try block, so the first exception from the query, a builder or the save stops the
        /// remaining steps. That exception is shown and logged rather than rethrown, and no file is
        /// written if the failure comes before the save.
        /// </summary>
        public void createCostPerProgram()
        {
            try
            {
                // Passed to the progress helper only to match its signature. The helper builds its
                // own arguments from l_Progress and l_Action, so nothing is ever set on this
                // instance.
                ProgressEventArgs ev = new ProgressEventArgs();

                // Timestamp with month, unpadded day and four-digit year separated by dashes, then
                // a 12-hour hour and the minutes joined by an underscore. Two runs within the same
                // clock minute therefore produce the same file name.
                string l_Now = DateTime.Now.ToString("MM-d-yyyy hh_mm");
                string l_FileName = "CostPerProgram (" + l_Now + ").xls";
                // Full local path under the OtherFileType docs folder. The same GetDocsFolder call
                // is repeated when the folder is opened for the user, so both calls point at the
                // location where the file was saved.
                string l_FilePath = Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.OtherFileType, modSettings.ValidationOptions.OfflineWrite, modSettings.InvalidPathOptions.NoPathInvalidOption).DocPath, l_FileName);

                // Local alias of l_Book. The builders receive it by ref but only add and fill
                // sheets, so every change lands in the caller's book.
                C1XLBook book = l_Book;

                // Times the whole run, from the query to the save, for the console and log
                // messages written afterwards.
                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();

                // Each stage sets the two shared fields first and then calls the helper. The
                // helper copies them into a new ProgressEventArgs and raises ProgressChanged
                // synchronously on this thread.
                l_Action = "Fetching Data for Report"; l_Progress = 2; CostPerProgram_Progresschanged(this, ev);
                // Every report section arrives in this one table. Nothing is fetched again later;
                // each builder works from filtered views of this table.
                DataTable data = MainCostPerProgram();
                l_Action = "Finished Fetching Data for Report"; l_Progress = 10; CostPerProgram_Progresschanged(this, ev);

                // Single view shared by every builder. Each builder sets RowFilter itself before
                // it reads, and leaves it set to the last cell lookup it made. A builder therefore
                // never depends on the filter left by an earlier call, and code after a builder
                // must set its own filter before reading dv.
                DataView dv = new DataView(data);

                // SiteSelected must equal 'All Sites' exactly (an ordinal, case-sensitive
                // comparison) to suppress the site label. Any other value is printed after 'Site:'
                // on every page.
                l_SiteHeader = (l_Filters.SiteSelected == "All Sites") ? "" : "&L &B Site:" + l_Filters.SiteSelected;

                // Styles must exist before any builder runs, because the builders assign these
                // style fields to cells, rows, columns and ranges. Each style is constructed
                // against this book.
                createStyles(ref book);


                // When this block is skipped, no sheet is added before the exceptions page. That
                // page then takes over the book's first sheet instead of adding a new one.
                if (!(this.l_Filters.ErrorsOnly)) //only if this is true will it not create the overview section of this report.
                {
                    l_Action = "Creating Form 1 Pages 1-5 and Totals"; l_Progress = 15; CostPerProgram_Progresschanged(this, ev);
                    // createF1P1 writes into the book's existing first sheet rather than adding
                    // one, so the passed-in book must already contain a sheet. It sets its own row
                    // filters, so none is set before it.
                    createF1P1(dv, ref book);
                    dv.RowFilter = "section = 'F1P2'";
                    createF1P2(dv, ref book);
                    dv.RowFilter = "section = 'F1P3'";
                    createF1P3(dv, ref book);
                    dv.RowFilter = "section = 'F1P4'";
                    createF1P4(dv, ref book);
                    dv.RowFilter = "section = 'F1P5'";
                    createF1P5(dv, ref book);
                    // Must follow all five Form 1 parts, because the total page copies the formula
                    // text of the ten total cells those builders assign.
                    createF1TP(ref book);
                    l_Action = "Finished Form 1 Pages 1-5 and Totals"; l_Progress = 35; CostPerProgram_Progresschanged(this, ev);

                    l_Action = "Creating Form 2 Pages 1-3 and Totals"; l_Progress = 40; CostPerProgram_Progresschanged(this, ev);
                    dv.RowFilter = "section = 'F2P1'";
                    // Besides building its grid, createF2P1 files its column-total cells into the
                    // f2P1 code lists that createF4P1 reads later.
                    createF2P1(dv, ref book);
                    dv.RowFilter = "section = 'F2P2'";
                    createF2P2(dv, ref book);
                    l_Action = "Finished Form 2 Pages 1-2 and Totals"; l_Progress = 60; CostPerProgram_Progresschanged(this, ev);
                    // Reads the instruction and capital totals saved by both Form 2 parts, so it
                    // has to run after both of them.
                    createF2TP(ref book);


                    l_Action = "Creating Form 3 Pages 1-2, Form 3a Pages 1-2, Form 3b, and Form 3c and Totals"; l_Progress = 50; CostPerProgram_Progresschanged(this, ev);
                    // The Form 3 family fills the named F3 fields and the f3, f3a, f3b and f3c
                    // totals. Form 4 below reads all of them, so these builders cannot move after
                    // Form 4.
                    dv.RowFilter = "section = 'F3P1'";
                    createF3P1(dv, ref book);
                    dv.RowFilter = "section = 'F3P2'";
                    createF3P2(dv, ref book);
                    dv.RowFilter = "section = 'F3aP1'";
                    // createF3aP2 builds its building fund line from f3aP1InstTotal and
                    // f3aP1CapOutlayTotal, so part 1 of Form 3a must run before part 2.
                    createF3aP1(dv, ref book);
                    dv.RowFilter = "section = 'F3aP2'";
                    createF3aP2(dv, ref book);
                    dv.RowFilter = "section = 'F3bP1'";
                    createF3bP1(dv, ref book);
                    dv.RowFilter = "section = 'F3cP1'";
                    createF3cP1(dv, ref book);
                    l_Action = "Finished Form 3 Pages 1-2, Form 3a Pages 1-2, Form 3b, and Form 3c and Totals"; l_Progress = 75; CostPerProgram_Progresschanged(this, ev);

                    l_Action = "Creating Form 4 Pages 1-2"; l_Progress = 80; CostPerProgram_Progresschanged(this, ev);
                    // Both Form 4 parts are pure summaries. They only concatenate the formula text
                    // of cells saved by the earlier builders and read nothing from the view.
                    createF4P1(ref book);
                    createF4P2(ref book);
                    l_Action = "Finished Form 4 Pages 1-2"; l_Progress = 90; CostPerProgram_Progresschanged(this, ev);
                }


                l_Action = "Creating Exceptions Form"; l_Progress = 95; CostPerProgram_Progresschanged(this, ev);
                // The exceptions sheet is built in both modes. Its builder uses ErrorsOnly to
                // decide whether to reuse the first sheet or add a new one.
                dv.RowFilter = "section = 'Exceptions'";
                createExceptionsPage(dv, ref book);
                l_Action = "Finished Exceptions Form"; l_Progress = 100; CostPerProgram_Progresschanged(this, ev);


                // Writes the whole book, with every sheet the builders added, to the timestamped
                // path computed at the start.
                book.Save(l_FilePath);

                stopWatch.Stop();
                // ElapsedMilliseconds / 1000 is integer division, so the reported seconds are
                // truncated; for example, 2999 ms is reported as 2 seconds.
                Console.WriteLine($"Cost Per Program took {stopWatch.ElapsedMilliseconds / 1000} seconds to finish.");
                Logger.Here().Information($"Cost Per Program took {stopWatch.ElapsedMilliseconds / 1000} seconds to finish.");

                // In cloud mode the saved file is also copied into the outbound folder under the
                // same name, replacing any file already there. The local copy stays at the path it
                // was saved to.
                if (modSettings.IsOnCloud)
                {
                    File.Copy(l_FilePath, Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.CloudOutBound, modSettings.ValidationOptions.OfflineWrite, modSettings.InvalidPathOptions.NoPathInvalidOption).DocPath, l_FileName), overwrite: true);
                    MessageBox.Show("Your file has been saved to your browser.", "Cost Per Program");
                }
                else
                {
                    MessageBox.Show("Your file has been saved to your default trends save path with the name: " + l_FileName + ", we will now open a folder to the file.", "Cost Per Program");
                    // Outside cloud mode the user is told the file name. Process.Start is then
                    // called with the folder path, and afterwards with the file path.
                    Process.Start(modSettings.GetDocsFolder(modSettings.ExportFileType.OtherFileType, modSettings.ValidationOptions.OfflineWrite, modSettings.InvalidPathOptions.NoPathInvalidOption).DocPath);
                    Process.Start(l_FilePath);
                }

            }catch (Exception ex)
            {
                // Any failure lands here: an unparsable ReportYear, a bad filter expression in a
                // builder, a null saved cell or a failed save. Only the exception message is shown
                // and logged, and progress listeners keep the last stage they were sent.
                MessageBox.Show(ex.Message);
                Logger.Here().Error(ex.Message);
            }
        }

        private IDataAccess DataAccess { get; }

        private Serilog.ILogger Logger { get; }


        /// <summary>
        /// Runs the report query held by the filters and returns every row in one table. The
        /// builders expect the columns section, dim1, dim2, sideDesc, topDesc, capOutlay and amt.
        /// Section values such as 'F1P1', 'F3aP2' or 'Exceptions' route rows to sheets, and
        /// capOutlay 'Y' moves a row into a sheet's capital block.
        /// </summary>
        private DataTable MainCostPerProgram()
        {
            string sql = l_Filters.ReportSQL;
            Console.WriteLine(sql);

            // The SQL text is the only query input built here, so any site or year restriction has
            // to be expressed inside ReportSQL itself.
            return DataAccess.GetDataTable(sql, null, 600);
        }

        /// <summary>
        /// Creates every XLStyle against the given book and stores it in a field. Text styles use
        /// the '@' format; currency styles use a dollar mask with thousands separators and two
        /// decimals. Each paired Odd/Even variant differs only in LightGray versus White fill. This
        /// must run before any builder, because each style is constructed for this one book and the
        /// builders only reference the fields.
        /// </summary>
        private void createStyles(ref C1XLBook book)
        {
            styleOdd = new XLStyle(book);
            styleOdd.Font = new Font("Calibri", 11, FontStyle.Regular);
            styleOdd.BackColor = Color.LightGray;
            // '@' is the spreadsheet text format, so cells with this style display their content
            // as entered rather than as numbers.
            styleOdd.Format = "@";

            styleEven = new XLStyle(book);
            styleEven.Font = new Font("Calibri", 11, FontStyle.Regular);
            styleEven.BackColor = Color.White;
            styleEven.Format = "@";

            styleBoldAlignRight = new XLStyle(book);
            styleBoldAlignRight.Font = new Font("Calibri", 11, FontStyle.Bold);
            styleBoldAlignRight.AlignHorz = XLAlignHorzEnum.Right;
            styleBoldAlignRight.Format = "@";

            styleBoldAlignLeft = new XLStyle(book);
            styleBoldAlignLeft.Font = new Font("Calibri", 11, FontStyle.Bold);
            styleBoldAlignLeft.AlignHorz = XLAlignHorzEnum.Left;
            styleBoldAlignLeft.Format = "@";

            styleBoldAlignLeftUnderline = new XLStyle(book);
            styleBoldAlignLeftUnderline.Font = new Font("Calibri", 11, FontStyle.Bold | FontStyle.Underline);
            styleBoldAlignLeftUnderline.AlignHorz = XLAlignHorzEnum.Left;
            styleBoldAlignLeftUnderline.Format = "@";

            styleNormalCurrencyEven = new XLStyle(book);
            styleNormalCurrencyEven.Font = new Font("Calibri", 11, FontStyle.Regular);
            styleNormalCurrencyEven.AlignHorz = XLAlignHorzEnum.Right;
            styleNormalCurrencyEven.BackColor = Color.White;
            // The mask shows 1234.5 as $1,234.50 and 0 as $0.00. The # groups only place the
            // separators, while the 0s force at least one whole digit and exactly two decimals.
            styleNormalCurrencyEven.Format = "$###,###,##0.00";

            styleNormalCurrencyOdd = new XLStyle(book);
            styleNormalCurrencyOdd.Font = new Font("Calibri", 11, FontStyle.Regular);
            styleNormalCurrencyOdd.AlignHorz = XLAlignHorzEnum.Right;
            styleNormalCurrencyOdd.BackColor = Color.LightGray;
            styleNormalCurrencyOdd.Format = "$###,###,##0.00";

            styleNormalCurrencyEvenBold = new XLStyle(book);
            styleNormalCurrencyEvenBold.Font = new Font("Calibri", 11, FontStyle.Bold);
            styleNormalCurrencyEvenBold.AlignHorz = XLAlignHorzEnum.Right;
            styleNormalCurrencyEvenBold.BackColor = Color.White;
            styleNormalCurrencyEvenBold.Format = "$###,###,##0.00";

            styleNormalCurrencyOddBold = new XLStyle(book);
            styleNormalCurrencyOddBold.Font = new Font("Calibri", 11, FontStyle.Bold);
            styleNormalCurrencyOddBold.AlignHorz = XLAlignHorzEnum.Right;
            styleNormalCurrencyOddBold.BackColor = Color.LightGray;
            styleNormalCurrencyOddBold.Format = "$###,###,##0.00";

            styleNormalCurrency = new XLStyle(book);
            styleNormalCurrency.Font = new Font("Calibri", 11, FontStyle.Regular);
            styleNormalCurrency.AlignHorz = XLAlignHorzEnum.Right;
            styleNormalCurrency.Format = "$###,###,##0.00";

            styleNormalCurrencyBold = new XLStyle(book);
            styleNormalCurrencyBold.Font = new Font("Calibri", 11, FontStyle.Bold);
            styleNormalCurrencyBold.AlignHorz = XLAlignHorzEnum.Right;
            styleNormalCurrencyBold.Format = "$###,###,##0.00";

            // Form 5 styles. The green pair combines a pale green fill with blue or crimson text.
            // The other Form 5 styles are 10-point, and the centred ones that set WordWrap wrap
            // their text within the cell.
            Form5GreenNumbers = new XLStyle(book);
            Form5GreenNumbers.Font = new Font("Calibri", 11, FontStyle.Regular);
            Form5GreenNumbers.BackColor = Color.PaleGreen;
            Form5GreenNumbers.ForeColor = Color.Blue;
            Form5GreenNumbers.Format = "$###,###,##0.00";

            Form5GreenHeader = new XLStyle(book);
            Form5GreenHeader.Font = new Font("Calibri", 10, FontStyle.Bold);
            Form5GreenHeader.BackColor = Color.PaleGreen;
            Form5GreenHeader.ForeColor = Color.Crimson;
            Form5GreenHeader.AlignHorz = XLAlignHorzEnum.Center;

            Form5HeaderCentered = new XLStyle(book);
            Form5HeaderCentered.Font = new Font("Calibri", 10, FontStyle.Bold);
            Form5HeaderCentered.AlignHorz = XLAlignHorzEnum.Center;

            Form5RedText = new XLStyle(book);
            Form5RedText.Font = new Font("Calibri", 10, FontStyle.Regular);
            Form5RedText.ForeColor = Color.Crimson;
            Form5RedText.AlignHorz = XLAlignHorzEnum.Left;

            Form5RedTextUnderlined = new XLStyle(book);
            Form5RedTextUnderlined.Font = new Font("Calibri", 10, FontStyle.Underline);
            Form5RedTextUnderlined.ForeColor = Color.Crimson;
            Form5RedTextUnderlined.AlignHorz = XLAlignHorzEnum.Center;

            Form5RedTextCentered = new XLStyle(book);
            Form5RedTextCentered.Font = new Font("Calibri", 10, FontStyle.Regular);
            Form5RedTextCentered.ForeColor = Color.Crimson;
            Form5RedTextCentered.AlignHorz = XLAlignHorzEnum.Center;
            Form5RedTextCentered.WordWrap = true;

            Form5BlueTextCentered = new XLStyle(book);
            Form5BlueTextCentered.Font = new Font("Calibri", 10, FontStyle.Regular);
            Form5BlueTextCentered.ForeColor = Color.LightBlue;
            Form5BlueTextCentered.AlignHorz = XLAlignHorzEnum.Center;
            Form5BlueTextCentered.WordWrap = true;

            Form5RegularTextCentered = new XLStyle(book);
            Form5RegularTextCentered.Font = new Font("Calibri", 10, FontStyle.Regular);
            Form5RegularTextCentered.AlignHorz = XLAlignHorzEnum.Center;
            Form5RegularTextCentered.WordWrap = true;

            Form5RegularTextRight = new XLStyle(book);
            Form5RegularTextRight.Font = new Font("Calibri", 10, FontStyle.Regular);
            Form5RegularTextRight.AlignHorz = XLAlignHorzEnum.Right;
        }

        /// <summary>
        /// Builds Form 1 part 1 on the book's first sheet as two stacked grids. The non-capital
        /// rows of section F1P1 come first, then its capOutlay 'Y' rows, and both use the same
        /// columns. Each grid gets row totals in a trailing Totals column and a column-total row
        /// whose last cell, the grand total, is saved. For example, with 4 side rows and 3 columns,
        /// data fills rows 9–12 and columns 3–5, row totals sit in column 6, and the grand total is
        /// sheet[13, 6].
        /// </summary>
        private void createF1P1(DataView dv, ref C1XLBook book)
        {
            // Reuses the first sheet instead of adding one, so this has to be the first builder to
            // write to the book. Every later builder calls Sheets.Add.
            XLSheet sheet = book.Sheets[0];
            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            // Header codes: &C and &R switch to the centre and right sections, &B toggles bold, &P
            // and &N print the page number and the page count, and \r\n breaks the line. The
            // fiscal year is ReportYear minus one, a dash, then characters 2–3 of ReportYear. A
            // non-numeric or shorter year throws here.
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Instructional Cost Per Program \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)} &R &B Page &P of &N {l_SiteHeader}";

            sheet.Name = "F1P1";

            // r_row and r_column are reused cursors: at first they are offsets from row 9 and
            // column 3, later absolute sheet indices. totalOfRows ends up as the row of the first
            // block's column totals, and totalOfColumns as the Totals column. endOfSectionIncap
            // ends up as the capital total row; its start value of 12 is exactly that row when the
            // section has no data.
            int r_row = 0;
            int r_column = 0;
            int totalOfColumns = 3;
            int totalOfRows = 3;
            int endOfSectionIncap = 12;

            dv.RowFilter = "section = 'F1P1' and capOutlay <> 'Y'";
            // ToTable(true, …) keeps distinct (dim1, sideDesc) pairs. A dim1 code that appears
            // with two different descriptions therefore produces two sheet rows, and both show the
            // same amount, because the cell lookup filters on dim1 and dim2 only.
            DataTable sideDims = dv.ToTable(true, "dim1", "sideDesc");
            // Sorting through DefaultView and copying back with ToTable gives a table ordered by
            // dim1, which is the order of the rows on the sheet. The sort follows dim1's column
            // type: if dim1 is a text column, '10' comes before '9'.
            sideDims.DefaultView.Sort = "dim1";
            sideDims = sideDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F1P1' and capOutlay = 'Y'";
            DataTable sideDimsCap = dv.ToTable(true, "dim1", "sideDesc");
            sideDimsCap.DefaultView.Sort = "dim1";
            sideDimsCap = sideDimsCap.DefaultView.ToTable();

            dv.RowFilter = "section = 'F1P1' and capOutlay <> 'Y'";
            DataTable topDims = dv.ToTable(true, "dim2", "topDesc");
            topDims.DefaultView.Sort = "dim2";
            topDims = topDims.DefaultView.ToTable();

            // Column headings come from the whole section, capital rows included, so both blocks
            // share one set of columns. A code that has only capital rows still gets a column, and
            // the first block shows 0 under it.
            dv.RowFilter = "section = 'F1P1'";
            DataTable topDimsCap = dv.ToTable(true, "dim2", "topDesc");
            topDimsCap.DefaultView.Sort = "dim2";
            topDimsCap = topDimsCap.DefaultView.ToTable();

            // Fixed title text sits in column 0, rows 0–6, and row 2 is left blank. Rows 7 and 8
            // are reserved for the column code and the short description.
            sheet[0, 0].Value = "Form 1";
            sheet[1, 0].Value = "Part 1 of 5";
            sheet[3, 0].Value = "Project 419";
            sheet[4, 0].Value = "Regular Formula Programs";
            sheet[5, 0].Value = "Instruction Functions";
            sheet[6, 0].Value = "(1000,1500,1701-1717)";

            XLCellRange cellRange = new XLCellRange(sheet, 0, 6, 0, 2);
            cellRange.Style = styleBoldAlignLeft;
            sheet.Rows[7].Style = styleBoldAlignRight;
            sheet.Rows[8].Style = styleBoldAlignRight;

            // Column 0 holds the titles and total labels, column 1 the dim1 code and column 2 the
            // side description. The data grid therefore always starts at column 3.
            sheet.Columns[2].Width = 3000;
            sheet.Columns[1].Width = 500;
            sheet.Columns[0].Width = 300;

            // Side labels start at row 9. Shading follows the absolute row number: odd rows (9,
            // 11, …) get the LightGray style and even rows get White. The data cells use the same
            // rule, so each row is banded end to end.
            foreach (DataRow dr in sideDims.Rows)
            {
                sheet[9 + r_row, 1].Value = dr["dim1"];
                sheet[9 + r_row, 2].Value = dr["sideDesc"].ToString();

                sheet[9 + r_row, 1].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[9 + r_row, 2].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }
            // Row 7 gets the raw dim2 code and row 8 the description padded to 14 characters and
            // cut to 12. Short names are padded and long ones truncated, so 'Construction Trades'
            // shows as 'Construction'. A cell note attached to the row-8 cell keeps the full
            // description.
            foreach (DataRow dr in topDimsCap.Rows)
            {
                sheet[7, 3 + r_column].Value = dr["dim2"];
                sheet[8, 3 + r_column].Value = dr["topDesc"].ToString().PadRight(14).Substring(0, 12);
                sheet.Comments.Add(8, 3 + r_column, "CYBELIO", dr["topDesc"].ToString());
                sheet.Columns[3 + r_column].Width = 1500;
                r_column++;
            }
            // After the loop r_column equals the number of columns, so 'Totals' lands just right
            // of the last data column. When the section is empty it lands in column 3.
            sheet[8, 3 + r_column].Value = "Totals";
            sheet[8, 3 + r_column].Style = styleBoldAlignRight;

            // With no side rows, the counter is bumped from 0 to 1, which leaves row 9 blank and
            // puts the total label at row 10. Otherwise the label goes directly under the last
            // side row.
            r_row = ((sideDims.Rows.Count) == 0 ? ++r_row : r_row);

            sheet[9 + r_row, 0].Value = "Total Instruction Cost";
            sheet[9 + r_row, 0].Style = this.styleBoldAlignLeft;

            // Provisional last-row marker. Whenever at least one column exists, the data loop
            // below overwrites it with 9 plus the side-row count.
            totalOfRows = 9 + r_row;
            r_row = 9;
            r_column = 3;
            // Fills the grid column by column. For each dim2 it walks the side rows down from row
            // 9, then resets r_row to 9 for the next column. The loop leaves r_column one past the
            // last data column, which is the Totals column.
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDims.Rows)
                {
                    // The lookup matches section, dim1 and dim2 but not capOutlay, with both
                    // values inserted as quoted literals into the filter text.
                    dv.RowFilter = $"section = 'F1P1' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    // A missing pair becomes 0. When several rows match, only the first row of the
                    // view is written; their amounts are not added together.
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row % 2 == 0) ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }
                // Reassigned after every column. The final value is 9 plus the side-row count, the
                // row just below the data.
                totalOfRows = r_row;
                r_column++;
                r_row = 9;
            }
            totalOfColumns = r_column;

            // With at least one column, every data row gets a bold SUM across column 3 to the last
            // data column. Then every column from 3 through the Totals column gets a SUM down from
            // row 9 to the last data row. The bottom-right cell therefore adds up the row totals
            // and is the grand total.
            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = 9; i != totalOfRows; i++)
                {
                    XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, r_column - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i % 2 == 0) ? this.styleNormalCurrencyEvenBold : this.styleNormalCurrencyOddBold);
                    // r_row moves along with i, so after the loop it equals totalOfRows, the row
                    // where the column totals are written.
                    r_row++;
                }

                // The bound totalOfColumns + 1 makes the loop include the Totals column itself,
                // which produces the grand total at (totalOfRows, totalOfColumns).
                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    XLCellRange totalColumn = new XLCellRange(sheet, 9, r_row - 1, j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;

                }
            }
            else
            {
                // Empty section: no columns were written, so r_row is still 9 and becomes 10, the
                // row of the total label. Column 3 gets a literal 0 plus the formula sum(0); the
                // formula matters because the summary sheets copy this cell's Formula text.
                r_row++;
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }
            // Saved before r_row moves on. In both branches this is the cell on the first block's
            // total row in the Totals column.
            f1P1InstTotal = sheet[r_row, totalOfColumns];

            // One blank row separates the first block from the capital block.
            r_row += 2;

            sheet.Columns[totalOfColumns].Width = 2000;
            // Capital side labels use (r_row + 1) parity, the reverse of the block above: odd
            // absolute rows are White and even rows are LightGray.
            foreach (DataRow dr in sideDimsCap.Rows)
            {
                sheet[r_row, 1].Value = dr["dim1"].ToString();
                sheet[r_row, 1].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[r_row, 2].Value = dr["sideDesc"].ToString();
                sheet[r_row, 2].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }

            // Capital data starts two rows below the first block's totals, the same row where the
            // capital labels began. It is filled column by column like the first grid, using the
            // capital side rows.
            r_row = totalOfRows + 2;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDimsCap.Rows)
                {

                    dv.RowFilter = $"section = 'F1P1' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                r_column++;
                // Recorded after each column. Once the loop ends it is the row just below the last
                // capital row. It equals totalOfRows + 2 when there are columns but no capital
                // rows, and stays 12 when there are no columns.
                endOfSectionIncap = r_row;
                r_row = totalOfRows + 2;
            }


            C1.C1Excel.XLCellRange totalCap = new XLCellRange(sheet, (r_row + 1), (r_row + 1), 3, totalOfColumns);
            // From here on, r_row is the capital total row, which also carries the 'Total Capital
            // Outlay' label.
            r_row = endOfSectionIncap;
            totalCap.Style = this.styleNormalCurrencyBold;

            sheet[r_row, 0].Value = "Total Capital Outlay";
            sheet[r_row, 0].Style = this.styleBoldAlignLeft;

            if (topDimsCap.Rows.Count != 0)
            {
                // Capital row totals go in the Totals column, because r_column is back at one past
                // the last data column. They use the regular banded currency styles, not the bold
                // ones.
                for (int i = totalOfRows + 2; i != endOfSectionIncap; i++)
                {
                    XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, totalOfColumns - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    // Column totals start at totalOfRows + 1, the blank separator row, which adds
                    // nothing. With columns but no capital rows the range is that single blank
                    // row, so each column total is 0. For example, first-block totals at row 13
                    // and capital rows at 15–16 give totals at row 17 that sum rows 14–16.
                    XLCellRange totalColumn = new XLCellRange(sheet, (totalOfRows + 1), (r_row - 1), j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;
                }
            }
            else
            {
                // Empty section: a literal 0 and sum(0) go on the capital total row in column 3,
                // which is row 12 when the whole section is empty.
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }

            // Marks row 0 and columns 0–2 as the range to repeat on printed pages.
            sheet.SetRangeToRepeat(0, 0, 0, 2);


            // The capital grand total sits at (endOfSectionIncap, totalOfColumns). createF1TP,
            // createF4P1's neighbour createF4P2 and the Form 1 total page copy its formula text.
            f1P1CapOutlayTotal = sheet[r_row, totalOfColumns];
        }

        /// <summary>
        /// Builds Form 1 part 2 on a newly added sheet with the same layout as createF1P1, reading
        /// section F1P2 and saving its totals in f1P2InstTotal and f1P2CapOutlayTotal. Only the
        /// section name, the titles and the saved fields differ, so a layout change has to be
        /// repeated in every grid builder.
        /// </summary>
        private void createF1P2(DataView dv, ref C1XLBook book)
        {
            // Sheets.Add appends the sheet, so the sheet order in the saved book follows the call
            // order in createCostPerProgram.
            XLSheet sheet = book.Sheets.Add(); ;

            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Instructional Cost Per Program \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)}  &R &B Page &P of &N {l_SiteHeader}";

            sheet.Name = "F1P2";

            int r_row = 0;
            int r_column = 0;
            int totalOfColumns = 3;
            int totalOfRows = 3;
            int endOfSectionIncap = 12;

            dv.RowFilter = "section = 'F1P2' and capOutlay <> 'Y'";
            DataTable sideDims = dv.ToTable(true, "dim1", "sideDesc");
            sideDims.DefaultView.Sort = "dim1";
            sideDims = sideDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F1P2' and capOutlay = 'Y'";
            DataTable sideDimsCap = dv.ToTable(true, "dim1", "sideDesc");
            sideDimsCap.DefaultView.Sort = "dim1";
            sideDimsCap = sideDimsCap.DefaultView.ToTable();

            dv.RowFilter = "section = 'F1P2' and capOutlay <> 'Y'";
            DataTable topDims = dv.ToTable(true, "dim2", "topDesc");
            topDims.DefaultView.Sort = "dim2";
            topDims = topDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F1P2'";
            DataTable topDimsCap = dv.ToTable(true, "dim2", "topDesc");
            topDimsCap.DefaultView.Sort = "dim2";
            topDimsCap = topDimsCap.DefaultView.ToTable();

            sheet[0, 0].Value = "Form 1";
            sheet[1, 0].Value = "Part 2 of 5";
            sheet[3, 0].Value = "Project 435 and 436";
            sheet[4, 0].Value = "Regular Formula Programs";
            sheet[5, 0].Value = "Instruction Functions";
            sheet[6, 0].Value = "(1000,1500,1701-1717)";

            XLCellRange cellRange = new XLCellRange(sheet, 0, 6, 0, 2);
            cellRange.Style = styleBoldAlignLeft;
            sheet.Rows[7].Style = styleBoldAlignRight;
            sheet.Rows[8].Style = styleBoldAlignRight;

            sheet.Columns[2].Width = 3000;
            sheet.Columns[1].Width = 500;
            sheet.Columns[0].Width = 300;

            foreach (DataRow dr in sideDims.Rows)
            {
                sheet[9 + r_row, 1].Value = dr["dim1"];
                sheet[9 + r_row, 2].Value = dr["sideDesc"].ToString();

                sheet[9 + r_row, 1].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[9 + r_row, 2].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }
            foreach (DataRow dr in topDimsCap.Rows)
            {
                sheet[7, 3 + r_column].Value = dr["dim2"];
                sheet[8, 3 + r_column].Value = dr["topDesc"].ToString().PadRight(14).Substring(0, 12);
                sheet.Comments.Add(8, 3 + r_column, "CYBELIO", dr["topDesc"].ToString());
                sheet.Columns[3 + r_column].Width = 1500;
                r_column++;
            }
            sheet[8, 3 + r_column].Value = "Totals";
            sheet[8, 3 + r_column].Style = styleBoldAlignRight;

            r_row = ((sideDims.Rows.Count) == 0 ? ++r_row : r_row);

            sheet[9 + r_row, 0].Value = "Total Instruction Cost";
            sheet[9 + r_row, 0].Style = this.styleBoldAlignLeft;

            totalOfRows = 9 + r_row;
            r_row = 9;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDims.Rows)
                {

                    dv.RowFilter = $"section = 'F1P2' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row % 2 == 0) ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                totalOfRows = r_row;
                r_column++;
                r_row = 9;
            }
            totalOfColumns = r_column;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = 9; i != totalOfRows; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, r_column - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i % 2 == 0) ? this.styleNormalCurrencyEvenBold : this.styleNormalCurrencyOddBold);
                    r_row++;
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, 9, r_row - 1, j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;

                }
            }
            else
            {
                r_row++;
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }
            f1P2InstTotal = sheet[r_row, totalOfColumns];

            r_row += 2;

            sheet.Columns[totalOfColumns].Width = 2000;
            foreach (DataRow dr in sideDimsCap.Rows)
            {
                sheet[r_row, 1].Value = dr["dim1"].ToString();
                sheet[r_row, 1].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[r_row, 2].Value = dr["sideDesc"].ToString();
                sheet[r_row, 2].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }

            r_row = totalOfRows + 2;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDimsCap.Rows)
                {

                    dv.RowFilter = $"section = 'F1P2' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                r_column++;
                endOfSectionIncap = r_row;
                r_row = totalOfRows + 2;
            }

            C1.C1Excel.XLCellRange totalCap = new XLCellRange(sheet, (r_row + 1), (r_row + 1), 3, totalOfColumns);
            r_row = endOfSectionIncap;
            totalCap.Style = this.styleNormalCurrencyBold;

            sheet[r_row, 0].Value = "Total Capital Outlay";
            sheet[r_row, 0].Style = this.styleBoldAlignLeft;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = totalOfRows + 2; i != endOfSectionIncap; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, totalOfColumns - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, (totalOfRows + 1), (r_row - 1), j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;
                }
            }
            else
            {
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }

            sheet.SetRangeToRepeat(0, 0, 0, 2);

            f1P2CapOutlayTotal = sheet[r_row, totalOfColumns];
        }

        /// <summary>
        /// Form 1 part 3, section F1P3, with the same layout as part 1. Its totals are saved in
        /// f1P3InstTotal and f1P3CapOutlayTotal.
        /// </summary>
        private void createF1P3(DataView dv, ref C1XLBook book)
        {
            XLSheet sheet = book.Sheets.Add(); ;

            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Instructional Cost Per Program \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)}  &R &B Page &P of &N {l_SiteHeader}";

            sheet.Name = "F1P3";

            int r_row = 0;
            int r_column = 0;
            int totalOfColumns = 3;
            int totalOfRows = 3;
            int endOfSectionIncap = 12;

            dv.RowFilter = "section = 'F1P3' and capOutlay <> 'Y'";
            DataTable sideDims = dv.ToTable(true, "dim1", "sideDesc");
            sideDims.DefaultView.Sort = "dim1";
            sideDims = sideDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F1P3' and capOutlay = 'Y'";
            DataTable sideDimsCap = dv.ToTable(true, "dim1", "sideDesc");
            sideDimsCap.DefaultView.Sort = "dim1";
            sideDimsCap = sideDimsCap.DefaultView.ToTable();

            dv.RowFilter = "section = 'F1P3' and capOutlay <> 'Y'";
            DataTable topDims = dv.ToTable(true, "dim2", "topDesc");
            topDims.DefaultView.Sort = "dim2";
            topDims = topDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F1P3'";
            DataTable topDimsCap = dv.ToTable(true, "dim2", "topDesc");
            topDimsCap.DefaultView.Sort = "dim2";
            topDimsCap = topDimsCap.DefaultView.ToTable();

            sheet[0, 0].Value = "Form 1";
            sheet[1, 0].Value = "Part 3 of 5";
            sheet[3, 0].Value = "Carl Perkins Funded";
            sheet[4, 0].Value = "Activities Project";
            sheet[5, 0].Value = "Instruction Functions";
            sheet[6, 0].Value = "(1000,1500,1701-1717)";   

            XLCellRange cellRange = new XLCellRange(sheet, 0, 6, 0, 2);
            cellRange.Style = styleBoldAlignLeft;
            sheet.Rows[7].Style = styleBoldAlignRight;
            sheet.Rows[8].Style = styleBoldAlignRight;

            sheet.Columns[2].Width = 3000;
            sheet.Columns[1].Width = 500;
            sheet.Columns[0].Width = 300;

            foreach (DataRow dr in sideDims.Rows)
            {
                sheet[9 + r_row, 1].Value = dr["dim1"];
                sheet[9 + r_row, 2].Value = dr["sideDesc"].ToString();

                sheet[9 + r_row, 1].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[9 + r_row, 2].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }
            foreach (DataRow dr in topDimsCap.Rows)
            {
                sheet[7, 3 + r_column].Value = dr["dim2"];
                sheet[8, 3 + r_column].Value = dr["topDesc"].ToString().PadRight(14).Substring(0, 12);
                sheet.Comments.Add(8, 3 + r_column, "CYBELIO", dr["topDesc"].ToString());
                sheet.Columns[3 + r_column].Width = 1500;
                r_column++;
            }
            sheet[8, 3 + r_column].Value = "Totals";
            sheet[8, 3 + r_column].Style = styleBoldAlignRight;

            r_row = ((sideDims.Rows.Count) == 0 ? ++r_row : r_row);

            sheet[9 + r_row, 0].Value = "Total Instruction Cost";
            sheet[9 + r_row, 0].Style = this.styleBoldAlignLeft;

            totalOfRows = 9 + r_row;
            r_row = 9;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDims.Rows)
                {

                    dv.RowFilter = $"section = 'F1P3' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row % 2 == 0) ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                totalOfRows = r_row;
                r_column++;
                r_row = 9;
            }
            totalOfColumns = r_column;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = 9; i != totalOfRows; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, r_column - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i % 2 == 0) ? this.styleNormalCurrencyEvenBold : this.styleNormalCurrencyOddBold);
                    r_row++;
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, 9, r_row - 1, j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;

                }
            }
            else
            {
                r_row++;
                sheet[r_row, totalOfColumns].Value = 0;
                // 'Sum(0)' differs only in letter case from the other placeholders. Spreadsheet
                // function names are not case-sensitive, and createF1TP copies this text as it
                // stands.
                sheet[r_row, totalOfColumns].Formula = $"Sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }
            f1P3InstTotal = sheet[r_row, totalOfColumns];

            r_row += 2;

            sheet.Columns[totalOfColumns].Width = 2000;
            foreach (DataRow dr in sideDimsCap.Rows)
            {
                sheet[r_row, 1].Value = dr["dim1"].ToString();
                sheet[r_row, 1].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[r_row, 2].Value = dr["sideDesc"].ToString();
                sheet[r_row, 2].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }

            r_row = totalOfRows + 2;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDimsCap.Rows)
                {

                    dv.RowFilter = $"section = 'F1P3' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                r_column++;
                endOfSectionIncap = r_row;
                r_row = totalOfRows + 2;
            }


            C1.C1Excel.XLCellRange totalCap = new XLCellRange(sheet, (r_row + 1), (r_row + 1), 3, totalOfColumns);
            r_row = endOfSectionIncap;
            totalCap.Style = this.styleNormalCurrencyBold;

            sheet[r_row, 0].Value = "Total Capital Outlay";
            sheet[r_row, 0].Style = this.styleBoldAlignLeft;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = totalOfRows + 2; i != endOfSectionIncap; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, totalOfColumns - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, (totalOfRows + 1), (r_row - 1), j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;
                }
            }
            else
            {
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }

            sheet.SetRangeToRepeat(0, 0, 0, 2);

            f1P3CapOutlayTotal = sheet[r_row, totalOfColumns];
        }

        /// <summary>
        /// Form 1 part 4, section F1P4, with the same grid as part 1. Its totals go to
        /// f1P4InstTotal and f1P4CapOutlayTotal.
        /// </summary>
        private void createF1P4(DataView dv, ref C1XLBook book)
        {
            XLSheet sheet = book.Sheets.Add();

            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Instructional Cost Per Program \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)}  &R &B Page &P of &N {l_SiteHeader}";

            sheet.Name = "F1P4";

            int r_row = 0;
            int r_column = 0;
            int totalOfColumns = 3;
            int totalOfRows = 3;
            int endOfSectionIncap = 12;

            dv.RowFilter = "section = 'F1P4' and capOutlay <> 'Y'";
            DataTable sideDims = dv.ToTable(true, "dim1", "sideDesc");
            sideDims.DefaultView.Sort = "dim1";
            sideDims = sideDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F1P4' and capOutlay = 'Y'";
            DataTable sideDimsCap = dv.ToTable(true, "dim1", "sideDesc");
            sideDimsCap.DefaultView.Sort = "dim1";
            sideDimsCap = sideDimsCap.DefaultView.ToTable();

            dv.RowFilter = "section = 'F1P4' and capOutlay <> 'Y'";
            DataTable topDims = dv.ToTable(true, "dim2", "topDesc");
            topDims.DefaultView.Sort = "dim2";
            topDims = topDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F1P4'";
            DataTable topDimsCap = dv.ToTable(true, "dim2", "topDesc");
            topDimsCap.DefaultView.Sort = "dim2";
            topDimsCap = topDimsCap.DefaultView.ToTable();

            sheet[0, 0].Value = "Form 1";
            sheet[1, 0].Value = "Part 4 of 5";
            sheet[3, 0].Value = "Business and Industry";
            sheet[4, 0].Value = "Training Project";
            sheet[5, 0].Value = "Instruction Functions";
            sheet[6, 0].Value = "(1000,1500,1701-1717)";

            XLCellRange cellRange = new XLCellRange(sheet, 0, 6, 0, 2);
            cellRange.Style = styleBoldAlignLeft;
            sheet.Rows[7].Style = styleBoldAlignRight;
            sheet.Rows[8].Style = styleBoldAlignRight;

            sheet.Columns[2].Width = 3000;
            sheet.Columns[1].Width = 500;
            sheet.Columns[0].Width = 300;

            foreach (DataRow dr in sideDims.Rows)
            {
                sheet[9 + r_row, 1].Value = dr["dim1"];
                sheet[9 + r_row, 2].Value = dr["sideDesc"].ToString();

                sheet[9 + r_row, 1].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[9 + r_row, 2].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }
            foreach (DataRow dr in topDimsCap.Rows)
            {
                sheet[7, 3 + r_column].Value = dr["dim2"];
                sheet[8, 3 + r_column].Value = dr["topDesc"].ToString().PadRight(14).Substring(0, 12);
                sheet.Comments.Add(8, 3 + r_column, "CYBELIO", dr["topDesc"].ToString());
                sheet.Columns[3 + r_column].Width = 1500;
                r_column++;
            }
            sheet[8, 3 + r_column].Value = "Totals";
            sheet[8, 3 + r_column].Style = styleBoldAlignRight;

            r_row = ((sideDims.Rows.Count) == 0 ? ++r_row : r_row);

            sheet[9 + r_row, 0].Value = "Total Instruction Cost";
            sheet[9 + r_row, 0].Style = this.styleBoldAlignLeft;

            totalOfRows = 9 + r_row;
            r_row = 9;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDims.Rows)
                {

                    dv.RowFilter = $"section = 'F1P4' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row % 2 == 0) ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                totalOfRows = r_row;
                r_column++;
                r_row = 9;
            }
            totalOfColumns = r_column;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = 9; i != totalOfRows; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, r_column - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i % 2 == 0) ? this.styleNormalCurrencyEvenBold : this.styleNormalCurrencyOddBold);
                    r_row++;
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, 9, r_row - 1, j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;

                }
            }
            else
            {
                r_row++;
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }
            f1P4InstTotal = sheet[r_row, totalOfColumns];

            r_row += 2;

            sheet.Columns[totalOfColumns].Width = 2000;
            foreach (DataRow dr in sideDimsCap.Rows)
            {
                sheet[r_row, 1].Value = dr["dim1"].ToString();
                sheet[r_row, 1].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[r_row, 2].Value = dr["sideDesc"].ToString();
                sheet[r_row, 2].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }

            r_row = totalOfRows + 2;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDimsCap.Rows)
                {

                    dv.RowFilter = $"section = 'F1P4' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                r_column++;
                endOfSectionIncap = r_row;
                r_row = totalOfRows + 2;
            }


            C1.C1Excel.XLCellRange totalCap = new XLCellRange(sheet, (r_row + 1), (r_row + 1), 3, totalOfColumns);
            r_row = endOfSectionIncap;
            totalCap.Style = this.styleNormalCurrencyBold;

            sheet[r_row, 0].Value = "Total Capital Outlay";
            sheet[r_row, 0].Style = this.styleBoldAlignLeft;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = totalOfRows + 2; i != endOfSectionIncap; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, totalOfColumns - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, (totalOfRows + 1), (r_row - 1), j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;
                }
            }
            else
            {
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }

            sheet.SetRangeToRepeat(0, 0, 0, 2);

            f1P4CapOutlayTotal = sheet[r_row, totalOfColumns];
        }

        /// <summary>
        /// Form 1 part 5, section F1P5, with the same grid. Its totals in f1P5InstTotal and
        /// f1P5CapOutlayTotal are the last inputs createF1TP needs.
        /// </summary>
        private void createF1P5(DataView dv, ref C1XLBook book)
        {
            XLSheet sheet = book.Sheets.Add();

            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Instructional Cost Per Program \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)}  &R &B Page &P of &N {l_SiteHeader}"; ;

            sheet.Name = "F1P5";

            int r_row = 0;
            int r_column = 0;
            int totalOfColumns = 3;
            int totalOfRows = 3;
            int endOfSectionIncap = 12;

            dv.RowFilter = "section = 'F1P5' and capOutlay <> 'Y'";
            DataTable sideDims = dv.ToTable(true, "dim1", "sideDesc");
            sideDims.DefaultView.Sort = "dim1";
            sideDims = sideDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F1P5' and capOutlay = 'Y'";
            DataTable sideDimsCap = dv.ToTable(true, "dim1", "sideDesc");
            sideDimsCap.DefaultView.Sort = "dim1";
            sideDimsCap = sideDimsCap.DefaultView.ToTable();

            dv.RowFilter = "section = 'F1P5' and capOutlay <> 'Y'";
            DataTable topDims = dv.ToTable(true, "dim2", "topDesc");
            topDims.DefaultView.Sort = "dim2";
            topDims = topDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F1P5'";
            DataTable topDimsCap = dv.ToTable(true, "dim2", "topDesc");
            topDimsCap.DefaultView.Sort = "dim2";
            topDimsCap = topDimsCap.DefaultView.ToTable();

            sheet[0, 0].Value = "Form 1";
            sheet[1, 0].Value = "Part 5 of 5";
            sheet[3, 0].Value = "Special Projects";
            // Row 4 is written as an empty string here; parts 1–4 put a second title line in that
            // row.
            sheet[4, 0].Value = "";
            sheet[5, 0].Value = "Instruction Functions";
            sheet[6, 0].Value = "(1000,1500,1701-1717)";

            XLCellRange cellRange = new XLCellRange(sheet, 0, 6, 0, 2);
            cellRange.Style = styleBoldAlignLeft;
            sheet.Rows[7].Style = styleBoldAlignRight;
            sheet.Rows[8].Style = styleBoldAlignRight;

            sheet.Columns[2].Width = 3000;
            sheet.Columns[1].Width = 500;
            sheet.Columns[0].Width = 300;

            foreach (DataRow dr in sideDims.Rows)
            {
                sheet[9 + r_row, 1].Value = dr["dim1"];
                sheet[9 + r_row, 2].Value = dr["sideDesc"].ToString();

                sheet[9 + r_row, 1].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[9 + r_row, 2].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }
            foreach (DataRow dr in topDimsCap.Rows)
            {
                sheet[7, 3 + r_column].Value = dr["dim2"];
                sheet[8, 3 + r_column].Value = dr["topDesc"].ToString().PadRight(14).Substring(0, 12);
                sheet.Comments.Add(8, 3 + r_column, "CYBELIO", dr["topDesc"].ToString());
                sheet.Columns[3 + r_column].Width = 1500;
                r_column++;
            }
            sheet[8, 3 + r_column].Value = "Totals";
            sheet[8, 3 + r_column].Style = styleBoldAlignRight;

            r_row = ((sideDims.Rows.Count) == 0 ? ++r_row : r_row);

            sheet[9 + r_row, 0].Value = "Total Instruction Cost";
            sheet[9 + r_row, 0].Style = this.styleBoldAlignLeft;

            totalOfRows = 9 + r_row;
            r_row = 9;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDims.Rows)
                {

                    dv.RowFilter = $"section = 'F1P5' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row % 2 == 0) ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                totalOfRows = r_row;
                r_column++;
                r_row = 9;
            }
            totalOfColumns = r_column;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = 9; i != totalOfRows; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, r_column - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i % 2 == 0) ? this.styleNormalCurrencyEvenBold : this.styleNormalCurrencyOddBold);
                    r_row++;
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, 9, r_row - 1, j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;

                }
            }
            else
            {
                r_row++;

                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }
            f1P5InstTotal = sheet[r_row, totalOfColumns];

            r_row += 2;

            sheet.Columns[totalOfColumns].Width = 2000;
            foreach (DataRow dr in sideDimsCap.Rows)
            {
                sheet[r_row, 1].Value = dr["dim1"].ToString();
                sheet[r_row, 1].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[r_row, 2].Value = dr["sideDesc"].ToString();
                sheet[r_row, 2].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }

            r_row = totalOfRows + 2;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDimsCap.Rows)
                {

                    dv.RowFilter = $"section = 'F1P5' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                r_column++;
                endOfSectionIncap = r_row;
                r_row = totalOfRows + 2;
            }


            C1.C1Excel.XLCellRange totalCap = new XLCellRange(sheet, (r_row + 1), (r_row + 1), 3, totalOfColumns);
            r_row = endOfSectionIncap;
            totalCap.Style = this.styleNormalCurrencyBold;

            sheet[r_row, 0].Value = "Total Capital Outlay";
            sheet[r_row, 0].Style = this.styleBoldAlignLeft;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = totalOfRows + 2; i != endOfSectionIncap; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, totalOfColumns - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, (totalOfRows + 1), (r_row - 1), j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;
                }
            }
            else
            {
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }

            sheet.SetRangeToRepeat(0, 0, 0, 2);

            f1P5CapOutlayTotal = sheet[r_row, totalOfColumns];

        }

        /// <summary>
        /// Builds the Form 1 total page: two cells that combine the five part totals, with no data
        /// of its own. FitPagesAcross and FitPagesDown of 1 fit the page onto a single printed
        /// sheet.
        /// </summary>
        private void createF1TP(ref C1XLBook book)
        {
            XLSheet sheet = book.Sheets.Add();

            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.FitPagesAcross = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Instructional Cost Per Program \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)}  &R &B Page &P of &N {l_SiteHeader}"; ;

            sheet.Name = "F1TP";

            sheet[0, 0].Value = "Form 1";
            sheet[1, 0].Value = "Total Page";

            sheet[0, 0].Style = styleBoldAlignLeft;
            sheet[1, 0].Style = styleBoldAlignLeft;

            sheet.Columns[3].Width = 2000;

            sheet[9, 0].Value = "Total Instruction Cost(Form1)";
            sheet[9, 0].Style = styleBoldAlignLeft;
            // The formula is assembled from each saved cell's Formula text. For example, if part 1
            // holds a SUM over its Totals column and parts 2–5 are empty, the result reads
            // SUM(SUM(…),sum(0),sum(0),sum(0),sum(0)). Each saved cell must therefore be non-null
            // and carry a formula.
            sheet[9, 3].Formula = "SUM(" + f1P1InstTotal.Formula + "," + f1P2InstTotal.Formula + "," + f1P3InstTotal.Formula + "," + f1P4InstTotal.Formula + "," + f1P5InstTotal.Formula + ")";
            sheet[9, 3].Style = styleNormalCurrency;
            f1TPTotInstCost = sheet[9, 3];

            sheet[11, 0].Value = "Total Cap-Outlay(Form1)";
            sheet[11, 0].Style = styleBoldAlignLeft;
            // The same pattern for the five capital totals. createF4P2 later reads
            // f1TPTotCapOutlay for its general fund total.
            sheet[11, 3].Formula = "SUM(" + f1P1CapOutlayTotal.Formula + "," + f1P2CapOutlayTotal.Formula + "," + f1P3CapOutlayTotal.Formula + "," + f1P4CapOutlayTotal.Formula + "," + f1P5CapOutlayTotal.Formula + ")";
            sheet[11, 3].Style = styleNormalCurrency;
            f1TPTotCapOutlay = sheet[11, 3];
        }

        /// <summary>
        /// Form 2 part 1, built from section F2P1 like Form 1 but with a title block of rows 0–5.
        /// In the column-total loop, each column's total cell is also filed into one of the four
        /// f2P1 lists according to the dim2 code in row 7.
        /// </summary>
        private void createF2P1(DataView dv, ref C1XLBook book)
        {
            XLSheet sheet = book.Sheets.Add();

            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Instructional Cost Per Program \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)}  &R &B Page &P of &N {l_SiteHeader}"; ;

            sheet.Name = "F2P1";

            int r_row = 0;
            int r_column = 0;
            int totalOfColumns = 3;
            int totalOfRows = 3;
            int endOfSectionIncap = 12;

            dv.RowFilter = "section = 'F2P1' and capOutlay <> 'Y'";
            DataTable sideDims = dv.ToTable(true, "dim1", "sideDesc");
            sideDims.DefaultView.Sort = "dim1";
            sideDims = sideDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F2P1' and capOutlay = 'Y'";
            DataTable sideDimsCap = dv.ToTable(true, "dim1", "sideDesc");
            sideDimsCap.DefaultView.Sort = "dim1";
            sideDimsCap = sideDimsCap.DefaultView.ToTable();

            dv.RowFilter = "section = 'F2P1' and capOutlay <> 'Y'";
            DataTable topDims = dv.ToTable(true, "dim2", "topDesc");
            topDims.DefaultView.Sort = "dim2";
            topDims = topDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F2P1'";
            DataTable topDimsCap = dv.ToTable(true, "dim2", "topDesc");
            topDimsCap.DefaultView.Sort = "dim2";
            topDimsCap = topDimsCap.DefaultView.ToTable();

            sheet[0, 0].Value = "Form 2";
            sheet[1, 0].Value = "Part 1 of 3";
            sheet[3, 0].Value = "Support by Level by Object";
            sheet[4, 0].Value = "Guidance and Counseling";
            sheet[5, 0].Value = "Functions(2100-2199)";

            // The title styling covers rows 0–5 here, since this form has no title line in row 6.
            XLCellRange cellRange = new XLCellRange(sheet, 0, 5, 0, 2);
            cellRange.Style = styleBoldAlignLeft;
            sheet.Rows[7].Style = styleBoldAlignRight;
            sheet.Rows[8].Style = styleBoldAlignRight;

            sheet.Columns[2].Width = 3000;
            sheet.Columns[1].Width = 500;
            sheet.Columns[0].Width = 300;

            foreach (DataRow dr in sideDims.Rows)
            {
                sheet[9 + r_row, 1].Value = dr["dim1"];
                sheet[9 + r_row, 2].Value = dr["sideDesc"].ToString();

                sheet[9 + r_row, 1].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[9 + r_row, 2].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }
            foreach (DataRow dr in topDimsCap.Rows)
            {
                sheet[7, 3 + r_column].Value = dr["dim2"];
                sheet[8, 3 + r_column].Value = dr["topDesc"].ToString().PadRight(14).Substring(0, 12);
                sheet.Comments.Add(8, 3 + r_column, "CYBELIO", dr["topDesc"].ToString());
                sheet.Columns[3 + r_column].Width = 1500;
                r_column++;
            }
            sheet[8, 3 + r_column].Value = "Totals";
            sheet[8, 3 + r_column].Style = styleBoldAlignRight;

            r_row = ((sideDims.Rows.Count) == 0 ? ++r_row : r_row);

            sheet[9 + r_row, 0].Value = "Total Instruction Cost";
            sheet[9 + r_row, 0].Style = this.styleBoldAlignLeft;

            totalOfRows = 9 + r_row;
            r_row = 9;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDims.Rows)
                {

                    dv.RowFilter = $"section = 'F2P1' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row % 2 == 0) ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                totalOfRows = r_row;
                r_column++;
                r_row = 9;
            }
            totalOfColumns = r_column;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = 9; i != totalOfRows; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, r_column - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i % 2 == 0) ? this.styleNormalCurrencyEvenBold : this.styleNormalCurrencyOddBold);
                    r_row++;
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, 9, r_row - 1, j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;


                    // Row 7 holds the dim2 code above each data column but is empty above the
                    // Totals column, so the null check keeps the grand total out of the lists.
                    // Codes are compared as text: a column coded 423 goes to f2P1CarlPerkinsCells,
                    // and one coded 999 goes to f2P1InSpecialProjectCells.
                    if (sheet[7, j].Value != null)
                    {
                        if (sheet[7, j].Value.ToString() == "419")
                        {
                            f2P1419Cells.Add(sheet[r_row, j]);
                        }
                        else if (sheet[7, j].Value.ToString() == "421" || sheet[7, j].Value.ToString() == "423" || sheet[7, j].Value.ToString() == "424" || sheet[7, j].Value.ToString() == "428")
                        {
                            f2P1CarlPerkinsCells.Add(sheet[r_row, j]);
                        }
                        else if (sheet[7, j].Value.ToString() == "431" || sheet[7, j].Value.ToString() == "433" || sheet[7, j].Value.ToString() == "434" || sheet[7, j].Value.ToString() == "441"
                            || sheet[7, j].Value.ToString() == "444" || sheet[7, j].Value.ToString() == "448" || sheet[7, j].Value.ToString() == "451")
                        {
                            f2P1IndustrySpecificCells.Add(sheet[r_row, j]);
                        }
                        else
                        {
                            f2P1InSpecialProjectCells.Add(sheet[r_row, j]);
                        }
                    }
                }
            }
            else
            {
                r_row++;
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }
            f2P1InstTotal = sheet[r_row, totalOfColumns];

            r_row += 2;

            sheet.Columns[totalOfColumns].Width = 2000;
            foreach (DataRow dr in sideDimsCap.Rows)
            {
                sheet[r_row, 1].Value = dr["dim1"].ToString();
                sheet[r_row, 1].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[r_row, 2].Value = dr["sideDesc"].ToString();
                sheet[r_row, 2].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }

            r_row = totalOfRows + 2;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDimsCap.Rows)
                {

                    dv.RowFilter = $"section = 'F2P1' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                r_column++;
                endOfSectionIncap = r_row;
                r_row = totalOfRows + 2;
            }


            C1.C1Excel.XLCellRange totalCap = new XLCellRange(sheet, (r_row + 1), (r_row + 1), 3, totalOfColumns);
            r_row = endOfSectionIncap;
            totalCap.Style = this.styleNormalCurrencyBold;

            sheet[r_row, 0].Value = "Total Capital Outlay";
            sheet[r_row, 0].Style = this.styleBoldAlignLeft;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = totalOfRows + 2; i != endOfSectionIncap; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, totalOfColumns - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, (totalOfRows + 1), (r_row - 1), j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;
                }
            }
            else
            {
                r_row++;
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }

            // Capital grand total of part 1. createF2TP reads it, and so does createF4P2 for its
            // '(F2) Guidance and Counseling' capital line.
            f2P1CapOutlayTotal = sheet[r_row, totalOfColumns];
        }

        /// <summary>
        /// Form 2 part 2, built from section F2P2 like part 1. Its column totals go to the f2P2
        /// lists and its grand totals to f2P2InstTotal and f2P2CapOutlayTotal.
        /// </summary>
        private void createF2P2(DataView dv, ref C1XLBook book)
        {
            XLSheet sheet = book.Sheets.Add();

            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Instructional Cost Per Program \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)} &R &B Page &P of &N {l_SiteHeader}"; ;

            sheet.Name = "F2P2";

            int r_row = 0;
            int r_column = 0;
            int totalOfColumns = 3;
            int totalOfRows = 3;
            int endOfSectionIncap = 12;

            dv.RowFilter = "section = 'F2P2' and capOutlay <> 'Y'";
            DataTable sideDims = dv.ToTable(true, "dim1", "sideDesc");
            sideDims.DefaultView.Sort = "dim1";
            sideDims = sideDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F2P2' and capOutlay = 'Y'";
            DataTable sideDimsCap = dv.ToTable(true, "dim1", "sideDesc");
            sideDimsCap.DefaultView.Sort = "dim1";
            sideDimsCap = sideDimsCap.DefaultView.ToTable();

            dv.RowFilter = "section = 'F2P2' and capOutlay <> 'Y'";
            DataTable topDims = dv.ToTable(true, "dim2", "topDesc");
            topDims.DefaultView.Sort = "dim2";
            topDims = topDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F2P2'";
            DataTable topDimsCap = dv.ToTable(true, "dim2", "topDesc");
            topDimsCap.DefaultView.Sort = "dim2";
            topDimsCap = topDimsCap.DefaultView.ToTable();

            sheet[0, 0].Value = "Form 2";
            sheet[1, 0].Value = "Part 2 of 2";
            sheet[3, 0].Value = "Support by Level by Object";
            sheet[4, 0].Value = "Instructional Support - A. Media Services & Learning Lab";
            sheet[5, 0].Value = "Functions(2200-2299,2400-2499)";

            XLCellRange cellRange = new XLCellRange(sheet, 0, 5, 0, 2);
            cellRange.Style = styleBoldAlignLeft;
            sheet.Rows[7].Style = styleBoldAlignRight;
            sheet.Rows[8].Style = styleBoldAlignRight;

            sheet.Columns[2].Width = 3000;
            sheet.Columns[1].Width = 500;
            sheet.Columns[0].Width = 300;

            foreach (DataRow dr in sideDims.Rows)
            {
                sheet[9 + r_row, 1].Value = dr["dim1"];
                sheet[9 + r_row, 2].Value = dr["sideDesc"].ToString();

                sheet[9 + r_row, 1].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[9 + r_row, 2].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }
            foreach (DataRow dr in topDimsCap.Rows)
            {
                sheet[7, 3 + r_column].Value = dr["dim2"];
                sheet[8, 3 + r_column].Value = dr["topDesc"].ToString().PadRight(14).Substring(0, 12);
                sheet.Comments.Add(8, 3 + r_column, "CYBELIO", dr["topDesc"].ToString());
                sheet.Columns[3 + r_column].Width = 1500;
                r_column++;
            }
            sheet[8, 3 + r_column].Value = "Totals";
            sheet[8, 3 + r_column].Style = styleBoldAlignRight;

            r_row = ((sideDims.Rows.Count) == 0 ? ++r_row : r_row);

            sheet[9 + r_row, 0].Value = "Total Instruction Cost";
            sheet[9 + r_row, 0].Style = this.styleBoldAlignLeft;

            totalOfRows = 9 + r_row;
            r_row = 9;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDims.Rows)
                {

                    dv.RowFilter = $"section = 'F2P2' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row % 2 == 0) ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                totalOfRows = r_row;
                r_column++;
                r_row = 9;
            }
            totalOfColumns = r_column;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = 9; i != totalOfRows; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, r_column - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i % 2 == 0) ? this.styleNormalCurrencyEvenBold : this.styleNormalCurrencyOddBold);
                    r_row++;
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, 9, r_row - 1, j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;


                    // The same code grouping as part 1. These lists feed row 12 of Form 4 part 1
                    // together with the part 3 lists.
                    if (sheet[7, j].Value != null)
                    {
                        if (sheet[7, j].Value.ToString() == "419")
                        {
                            f2P2419Cells.Add(sheet[r_row, j]);
                        }
                        else if (sheet[7, j].Value.ToString() == "421" || sheet[7, j].Value.ToString() == "423" || sheet[7, j].Value.ToString() == "424" || sheet[7, j].Value.ToString() == "428")
                        {
                            f2P2CarlPerkinsCells.Add(sheet[r_row, j]);
                        }
                        else if (sheet[7, j].Value.ToString() == "431" || sheet[7, j].Value.ToString() == "433" || sheet[7, j].Value.ToString() == "434" || sheet[7, j].Value.ToString() == "441"
                            || sheet[7, j].Value.ToString() == "444" || sheet[7, j].Value.ToString() == "448" || sheet[7, j].Value.ToString() == "451")
                        {
                            f2P2IndustrySpecificCells.Add(sheet[r_row, j]);
                        }
                        else
                        {
                            f2P2InSpecialProjectCells.Add(sheet[r_row, j]);
                        }
                    }
                }
            }
            else
            {
                r_row++;
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }

            f2P2InstTotal = sheet[r_row, totalOfColumns];

            r_row += 2;

            sheet.Columns[totalOfColumns].Width = 2000;
            foreach (DataRow dr in sideDimsCap.Rows)
            {
                sheet[r_row, 1].Value = dr["dim1"].ToString();
                sheet[r_row, 1].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[r_row, 2].Value = dr["sideDesc"].ToString();
                sheet[r_row, 2].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }

            r_row = totalOfRows + 2;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDimsCap.Rows)
                {

                    dv.RowFilter = $"section = 'F2P2' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                r_column++;
                endOfSectionIncap = r_row;
                r_row = totalOfRows + 2;
            }

            C1.C1Excel.XLCellRange totalCap = new XLCellRange(sheet, (r_row + 1), (r_row + 1), 3, totalOfColumns);
            r_row = endOfSectionIncap;
            totalCap.Style = this.styleNormalCurrencyBold;

            sheet[r_row, 0].Value = "Total Capital Outlay";
            sheet[r_row, 0].Style = this.styleBoldAlignLeft;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = totalOfRows + 2; i != endOfSectionIncap; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, totalOfColumns - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, (totalOfRows + 1), (r_row - 1), j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;
                }
            }
            else
            {
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }

            sheet.SetRangeToRepeat(0, 0, 0, 2);

            f2P2CapOutlayTotal = sheet[r_row, totalOfColumns];
        }

        /// <summary>
        /// Builds the Form 2 total page: guidance and counseling from part 1, instructional support
        /// from part 2 and the combined capital outlay. Each value is a SUM around copied formula
        /// text, and all three cells are saved for createF4P2.
        /// </summary>
        private void createF2TP(ref C1XLBook book)
        {
            XLSheet sheet = book.Sheets.Add();

            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.FitPagesAcross = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Instructional Cost Per Program \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)}  &R &B Page &P of &N {l_SiteHeader}"; ;

            sheet.Name = "F2TP";

            sheet[0, 0].Value = "Form 2";
            sheet[1, 0].Value = "Total Page";

            sheet[0, 0].Style = styleBoldAlignLeft;
            sheet[1, 0].Style = styleBoldAlignLeft;

            sheet.Columns[3].Width = 2000;

            sheet[9, 0].Value = "Total Guidance & Counseling";
            sheet[9, 0].Style = styleBoldAlignLeft;
            sheet[9, 3].Formula = "SUM(" + f2P1InstTotal.Formula + ")";
            sheet[9, 3].Style = styleNormalCurrency;
            f2TPTotGuidanceCouns = sheet[9, 3];

            sheet[11, 0].Value = "Total Instructional Support";
            sheet[11, 0].Style = styleBoldAlignLeft;
            sheet[11, 3].Formula = "SUM(" + f2P2InstTotal.Formula + ")";
            sheet[11, 3].Style = styleNormalCurrency;
            f2TPTotInstSupport = sheet[11, 3];

            sheet[13, 0].Value = "Total Cap-Outlay(1-2)";
            sheet[13, 0].Style = styleBoldAlignLeft;
            // Wraps both capital formulas, giving for example SUM(sum(0),SUM(…)) when part 1 is
            // empty.
            sheet[13, 3].Formula = "SUM(" + f2P1CapOutlayTotal.Formula + "," + f2P2CapOutlayTotal.Formula + ")";
            sheet[13, 3].Style = styleNormalCurrency;
            f2TPTotCapOutlay = sheet[13, 3];
        }

        /// <summary>
        /// Form 3 part 1, built from section F3P1. The grid and totals match Form 1, but the column
        /// headings span rows 6–8 and are derived from the dim2 text. Each column total is also
        /// saved into a named f3P1 field when its heading matches one of ten fixed names.
        /// </summary>
        private void createF3P1(DataView dv, ref C1XLBook book)
        {
            XLSheet sheet = book.Sheets.Add(); ;

            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Instructional Cost Per Program \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)}  &R &B Page &P of &N {l_SiteHeader}"; ;

            sheet.Name = "F3P1";

            int r_row = 0;
            int r_column = 0;
            int totalOfColumns = 3;
            int totalOfRows = 3;
            int endOfSectionIncap = 12;

            dv.RowFilter = "section = 'F3P1' and capOutlay <> 'Y'";
            DataTable sideDims = dv.ToTable(true, "dim1", "sideDesc");
            sideDims.DefaultView.Sort = "dim1";
            sideDims = sideDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F3P1' and capOutlay = 'Y'";
            DataTable sideDimsCap = dv.ToTable(true, "dim1", "sideDesc");
            sideDimsCap.DefaultView.Sort = "dim1";
            sideDimsCap = sideDimsCap.DefaultView.ToTable();

            dv.RowFilter = "section = 'F3P1' and capOutlay <> 'Y'";
            DataTable topDims = dv.ToTable(true, "dim2", "topDesc");
            topDims.DefaultView.Sort = "dim2";
            topDims = topDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F3P1'";
            DataTable topDimsCap = dv.ToTable(true, "dim2", "topDesc");
            topDimsCap.DefaultView.Sort = "dim2";
            topDimsCap = topDimsCap.DefaultView.ToTable();

            sheet[0, 0].Value = "Form 3";
            sheet[1, 0].Value = "Part 1 of 2";
            sheet[3, 0].Value = "Section A -- Indirect Cost";
            sheet[4, 0].Value = "";
            sheet[5, 0].Value = "";

            XLCellRange cellRange = new XLCellRange(sheet, 0, 5, 0, 2);
            cellRange.Style = styleBoldAlignLeft;
            // Rows 6–8 hold the three heading lines and are styled bold and left-aligned here,
            // where Forms 1 and 2 right-align their code rows.
            sheet.Rows[6].Style = styleBoldAlignLeft;
            sheet.Rows[7].Style = styleBoldAlignLeft;
            sheet.Rows[8].Style = styleBoldAlignLeft;


            sheet.Columns[2].Width = 3000;
            sheet.Columns[1].Width = 500;
            sheet.Columns[0].Width = 300;

            foreach (DataRow dr in sideDims.Rows)
            {
                sheet[9 + r_row, 1].Value = dr["dim1"];
                sheet[9 + r_row, 2].Value = dr["sideDesc"].ToString();

                sheet[9 + r_row, 1].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[9 + r_row, 2].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }
            foreach (DataRow dr in topDimsCap.Rows)
            {
                // Row 6 shows topDesc. Rows 7–8 show dim2 with every occurrence of topDesc
                // removed, padded to 50 characters and split 26 + 24, so text past character 50 is
                // not shown. For topDesc 'Transportation' and dim2 'Transportation Services', the
                // remainder ' Services' sits in row 7 and row 8 is blank. topDesc must be
                // non-empty, since string.Replace throws on an empty search value.
                sheet[6, 3 + r_column].Value = dr["topDesc"].ToString();
                sheet[7, 3 + r_column].Value = dr["dim2"].ToString().Replace(dr["topDesc"].ToString(), "").PadRight(50).Substring(0, 26);
                sheet[8, 3 + r_column].Value = dr["dim2"].ToString().Replace(dr["topDesc"].ToString(), "").PadRight(50).Substring(26, 24); ;

                sheet.Columns[3 + r_column].Width = 2600;
                r_column++;
            }
            sheet[8, 3 + r_column].Value = "Totals";
            sheet[8, 3 + r_column].Style = styleBoldAlignRight;

            r_row = ((sideDims.Rows.Count) == 0 ? ++r_row : r_row);

            sheet[9 + r_row, 0].Value = "Total Instruction Cost";
            sheet[9 + r_row, 0].Style = this.styleBoldAlignLeft;

            totalOfRows = 9 + r_row;
            r_row = 9;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDims.Rows)
                {

                    dv.RowFilter = $"section = 'F3P1' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row % 2 == 0) ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                totalOfRows = r_row;
                r_column++;
                r_row = 9;
            }
            totalOfColumns = r_column;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = 9; i != totalOfRows; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, r_column - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i % 2 == 0) ? this.styleNormalCurrencyEvenBold : this.styleNormalCurrencyOddBold);
                    r_row++;
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, 9, r_row - 1, j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;

                    // Uses the row-6 heading, trimmed, as the key, so matching is exact and
                    // case-sensitive apart from surrounding spaces. If two columns share a
                    // heading, the later one wins. A heading that matches none of the ten names
                    // assigns nothing.
                    if (sheet[6, j].Value != null)
                    {
                        switch (sheet[6, j].Value.ToString().Trim())
                        {
                            case "General Administration":
                                this.f3P1GeneralAdministrationTotal = sheet[r_row, j];
                                break;
                            case "General Support":
                                this.f3P1GeneralSupportTotal = sheet[r_row, j];
                                break;
                            case "Other Services":
                                this.f3P1OtherServicesTotal = sheet[r_row, j];
                                break;
                            case "Transportation":
                                this.f3P1TransportationTotal = sheet[r_row, j];
                                break;
                            case "Capital Outlay":
                                this.f3P1CapitalOutlayTotal = sheet[r_row, j];
                                break;
                            case "Elect/Legal/Reval":
                                this.f3P1ElectLegalRevalTotal = sheet[r_row, j];
                                break;
                            case "Non-Program Charges":
                                this.f3P1NonProgramChargesTotal = sheet[r_row, j];
                                break;
                            case "Resale Account":
                                this.f3P1ResaleAccountTotal = sheet[r_row, j];
                                break;
                            case "Student Aid":
                                this.f3P1StudentAidTotal = sheet[r_row, j];
                                break;
                            case "Operation of Plant":
                                this.f3P1OperationofPlant = sheet[r_row, j];
                                break;
                        }

                    }
                }
            }
            else
            {
                r_row++;
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }
            // createF4P2 reads f3P1InstTotal for its general fund report total.
            f3P1InstTotal = sheet[r_row, totalOfColumns];

            r_row += 2;

            sheet.Columns[totalOfColumns].Width = 2000;
            foreach (DataRow dr in sideDimsCap.Rows)
            {
                sheet[r_row, 1].Value = dr["dim1"].ToString();
                sheet[r_row, 1].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[r_row, 2].Value = dr["sideDesc"].ToString();
                sheet[r_row, 2].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }

            r_row = totalOfRows + 2;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDimsCap.Rows)
                {

                    dv.RowFilter = $"section = 'F3P1' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                r_column++;
                endOfSectionIncap = r_row;
                r_row = totalOfRows + 2;
            }

            C1.C1Excel.XLCellRange totalCap = new XLCellRange(sheet, (r_row + 1), (r_row + 1), 3, totalOfColumns);
            r_row = endOfSectionIncap;
            totalCap.Style = this.styleNormalCurrencyBold;

            sheet[r_row, 0].Value = "Total Capital Outlay";
            sheet[r_row, 0].Style = this.styleBoldAlignLeft;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = totalOfRows + 2; i != endOfSectionIncap; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, totalOfColumns - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, (totalOfRows + 1), (r_row - 1), j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;
                }
            }
            else
            {
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }

            sheet.SetRangeToRepeat(0, 0, 0, 2);

            // f3P1CapOutlayTotal feeds the '(F3) Section C' capital line and the general fund
            // total in createF4P2.
            f3P1CapOutlayTotal = sheet[r_row, totalOfColumns];
        }

        /// <summary>
        /// Form 3 part 2, built from section F3P2 like part 1 but with its own header title and a
        /// four-line heading in rows 5–8. Column totals with matching headings land in the f3P2
        /// fields that createF4P2 reads.
        /// </summary>
        private void createF3P2(DataView dv, ref C1XLBook book)
        {
            XLSheet sheet = book.Sheets.Add();

            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Indirect Cost by Function Series By Object \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)}  &R &B Page &P of &N {l_SiteHeader}"; ;

            sheet.Name = "F3P2";

            int r_row = 0;
            int r_column = 0;
            int totalOfColumns = 3;
            int totalOfRows = 3;
            int endOfSectionIncap = 12;

            dv.RowFilter = "section = 'F3P2' and capOutlay <> 'Y'";
            DataTable sideDims = dv.ToTable(true, "dim1", "sideDesc");
            sideDims.DefaultView.Sort = "dim1";
            sideDims = sideDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F3P2' and capOutlay = 'Y'";
            DataTable sideDimsCap = dv.ToTable(true, "dim1", "sideDesc");
            sideDimsCap.DefaultView.Sort = "dim1";
            sideDimsCap = sideDimsCap.DefaultView.ToTable();

            dv.RowFilter = "section = 'F3P2' and capOutlay <> 'Y'";
            DataTable topDims = dv.ToTable(true, "dim2", "topDesc");
            topDims.DefaultView.Sort = "dim2";
            topDims = topDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F3P2'";
            DataTable topDimsCap = dv.ToTable(true, "dim2", "topDesc");
            topDimsCap.DefaultView.Sort = "dim2";
            topDimsCap = topDimsCap.DefaultView.ToTable();

            sheet[0, 0].Value = "Form 3";
            sheet[1, 0].Value = "Part 2 of 2";
            sheet[3, 0].Value = "Section B -- Non-Program Charges";
            sheet[4, 0].Value = "";

            XLCellRange cellRange = new XLCellRange(sheet, 0, 5, 0, 2);
            cellRange.Style = styleBoldAlignLeft;
            // Rows 5–8 all carry heading text on this form, so all four are styled bold and
            // left-aligned.
            sheet.Rows[5].Style = styleBoldAlignLeft;
            sheet.Rows[6].Style = styleBoldAlignLeft;
            sheet.Rows[7].Style = styleBoldAlignLeft;
            sheet.Rows[8].Style = styleBoldAlignLeft;

            sheet.Columns[2].Width = 3000;
            sheet.Columns[1].Width = 500;
            sheet.Columns[0].Width = 300;

            foreach (DataRow dr in sideDims.Rows)
            {
                sheet[9 + r_row, 1].Value = dr["dim1"];
                sheet[9 + r_row, 2].Value = dr["sideDesc"].ToString();

                sheet[9 + r_row, 1].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[9 + r_row, 2].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }
            foreach (DataRow dr in topDimsCap.Rows)
            {
                // Row 5 holds topDesc. The dim2 remainder is padded to 90 characters and cut into
                // three 30-character lines for rows 6–8, so anything past character 90 is not
                // shown. A 40-character remainder fills row 6, puts its last 10 characters in row
                // 7 and leaves row 8 blank.
                sheet[5, 3 + r_column].Value = dr["topDesc"].ToString();
                sheet[6, 3 + r_column].Value = dr["dim2"].ToString().Replace(dr["topDesc"].ToString(), "").PadRight(90).Substring(0, 30);
                sheet[7, 3 + r_column].Value = dr["dim2"].ToString().Replace(dr["topDesc"].ToString(), "").PadRight(90).Substring(30, 30); ;
                sheet[8, 3 + r_column].Value = dr["dim2"].ToString().Replace(dr["topDesc"].ToString(), "").PadRight(90).Substring(60, 30); ;

                sheet.Columns[3 + r_column].Width = 3200;
                r_column++;
            }
            sheet[8, 3 + r_column].Value = "Totals";
            sheet[8, 3 + r_column].Style = styleBoldAlignRight;

            r_row = ((sideDims.Rows.Count) == 0 ? ++r_row : r_row);

            sheet[9 + r_row, 0].Value = "Total Instruction Cost";
            sheet[9 + r_row, 0].Style = this.styleBoldAlignLeft;

            totalOfRows = 9 + r_row;
            r_row = 9;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDims.Rows)
                {

                    dv.RowFilter = $"section = 'F3P2' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row % 2 == 0) ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                totalOfRows = r_row;
                r_column++;
                r_row = 9;
            }
            totalOfColumns = r_column;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = 9; i != totalOfRows; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, r_column - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i % 2 == 0) ? this.styleNormalCurrencyEvenBold : this.styleNormalCurrencyOddBold);
                    r_row++;
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, 9, r_row - 1, j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;

                    // The named totals are keyed on the row-5 heading, which is the line that
                    // holds topDesc on this sheet.
                    if (sheet[5, j].Value != null)
                    {
                        switch (sheet[5, j].Value.ToString().Trim())
                        {
                            case "General Administration":
                                this.f3P2GeneralAdministrationTotal = sheet[r_row, j];
                                break;
                            case "General Support":
                                this.f3P2GeneralSupportTotal = sheet[r_row, j];
                                break;
                            case "Other Services":
                                this.f3P2OtherServicesTotal = sheet[r_row, j];
                                break;
                            case "Transportation":
                                this.f3P2TransportationTotal = sheet[r_row, j];
                                break;
                            case "Capital Outlay":
                                this.f3P2CapitalOutlayTotal = sheet[r_row, j];
                                break;
                            case "Elect/Legal/Reval":
                                this.f3P2ElectLegalRevalTotal = sheet[r_row, j];
                                break;
                            case "Non-Program Charges":
                                this.f3P2NonProgramChargesTotal = sheet[r_row, j];
                                break;
                            case "Resale Account":
                                this.f3P2ResaleAccountTotal = sheet[r_row, j];
                                break;
                            case "Student Aid":
                                this.f3P2StudentAidTotal = sheet[r_row, j];
                                break;
                            case "Operation of Plant":
                                this.f3P2OperationofPlant = sheet[r_row, j];
                                break;
                        }

                    }
                }
            }
            else
            {
                r_row++;
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }
            f3P2InstTotal = sheet[r_row, totalOfColumns];

            r_row += 2;

            sheet.Columns[totalOfColumns].Width = 2000;
            foreach (DataRow dr in sideDimsCap.Rows)
            {
                sheet[r_row, 1].Value = dr["dim1"].ToString();
                sheet[r_row, 1].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[r_row, 2].Value = dr["sideDesc"].ToString();
                sheet[r_row, 2].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }

            r_row = totalOfRows + 2;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDimsCap.Rows)
                {

                    dv.RowFilter = $"section = 'F3P2' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                r_column++;
                endOfSectionIncap = r_row;
                r_row = totalOfRows + 2;
            }

            C1.C1Excel.XLCellRange totalCap = new XLCellRange(sheet, (r_row + 1), (r_row + 1), 3, totalOfColumns);
            r_row = endOfSectionIncap;
            totalCap.Style = this.styleNormalCurrencyBold;

            sheet[r_row, 0].Value = "Total Capital Outlay";
            sheet[r_row, 0].Style = this.styleBoldAlignLeft;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = totalOfRows + 2; i != endOfSectionIncap; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, totalOfColumns - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, (totalOfRows + 1), (r_row - 1), j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;
                }
            }
            else
            {
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }

            sheet.SetRangeToRepeat(0, 0, 0, 2);

            // f3P2CapOutlayTotal appears twice in createF4P2: in the '(F3) Section B' capital line
            // and in the general fund report total.
            f3P2CapOutlayTotal = sheet[r_row, totalOfColumns];
        }

        /// <summary>
        /// Form 3a part 1, built from section F3aP1: the same two-block grid with a three-line
        /// heading and no named totals. Its two grand totals feed the building fund line on Form 3a
        /// part 2 and the Form 4 summaries.
        /// </summary>
        private void createF3aP1(DataView dv, ref C1XLBook book)
        {
            XLSheet sheet = book.Sheets.Add();

            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Building Fund \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)}  &R &B Page &P of &N {l_SiteHeader}";

            sheet.Name = "F3aP1";

            int r_row = 0;
            int r_column = 0;
            int totalOfColumns = 3;
            int totalOfRows = 3;
            int endOfSectionIncap = 12;

            dv.RowFilter = "section = 'F3aP1' and capOutlay <> 'Y'";
            DataTable sideDims = dv.ToTable(true, "dim1", "sideDesc");
            sideDims.DefaultView.Sort = "dim1";
            sideDims = sideDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F3aP1' and capOutlay = 'Y'";
            DataTable sideDimsCap = dv.ToTable(true, "dim1", "sideDesc");
            sideDimsCap.DefaultView.Sort = "dim1";
            sideDimsCap = sideDimsCap.DefaultView.ToTable();

            dv.RowFilter = "section = 'F3aP1' and capOutlay <> 'Y'";
            DataTable topDims = dv.ToTable(true, "dim2", "topDesc");
            topDims.DefaultView.Sort = "dim2";
            topDims = topDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F3aP1'";
            DataTable topDimsCap = dv.ToTable(true, "dim2", "topDesc");
            topDimsCap.DefaultView.Sort = "dim2";
            topDimsCap = topDimsCap.DefaultView.ToTable();

            sheet[0, 0].Value = "Form 3a";
            sheet[1, 0].Value = "Part 1 of 2";
            sheet[3, 0].Value = "Section A -- Program Expense";
            sheet[4, 0].Value = "";
            sheet[5, 0].Value = "";

            XLCellRange cellRange = new XLCellRange(sheet, 0, 5, 0, 2);
            cellRange.Style = styleBoldAlignLeft;
            sheet.Rows[5].Style = styleBoldAlignLeft;
            sheet.Rows[6].Style = styleBoldAlignLeft;
            sheet.Rows[7].Style = styleBoldAlignLeft;
            sheet.Rows[8].Style = styleBoldAlignLeft;

            sheet.Columns[2].Width = 3000;
            sheet.Columns[1].Width = 500;
            sheet.Columns[0].Width = 300;

            foreach (DataRow dr in sideDims.Rows)
            {
                sheet[9 + r_row, 1].Value = dr["dim1"];
                sheet[9 + r_row, 2].Value = dr["sideDesc"].ToString();

                sheet[9 + r_row, 1].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[9 + r_row, 2].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }
            foreach (DataRow dr in topDimsCap.Rows)
            {
                // Row 6 holds topDesc, and rows 7–8 hold the first 60 characters of the dim2
                // remainder in two 30-character lines. Anything beyond character 60 is not shown,
                // even though the padding reaches 90.
                sheet[6, 3 + r_column].Value = dr["topDesc"].ToString();
                sheet[7, 3 + r_column].Value = dr["dim2"].ToString().Replace(dr["topDesc"].ToString(), "").PadRight(90).Substring(0, 30);
                sheet[8, 3 + r_column].Value = dr["dim2"].ToString().Replace(dr["topDesc"].ToString(), "").PadRight(90).Substring(30, 30); ;

                sheet.Columns[3 + r_column].Width = 3200;
                r_column++;
            }
            sheet[8, 3 + r_column].Value = "Totals";
            sheet[8, 3 + r_column].Style = styleBoldAlignRight;

            r_row = ((sideDims.Rows.Count) == 0 ? ++r_row : r_row);

            sheet[9 + r_row, 0].Value = "Total Instruction Cost";
            sheet[9 + r_row, 0].Style = this.styleBoldAlignLeft;

            totalOfRows = 9 + r_row;
            r_row = 9;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDims.Rows)
                {

                    dv.RowFilter = $"section = 'F3aP1' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row % 2 == 0) ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                totalOfRows = r_row;
                r_column++;
                r_row = 9;
            }
            totalOfColumns = r_column;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = 9; i != totalOfRows; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, r_column - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i % 2 == 0) ? this.styleNormalCurrencyEvenBold : this.styleNormalCurrencyOddBold);
                    r_row++;
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, 9, r_row - 1, j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;

                }
            }
            else
            {
                r_row++;
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }
            f3aP1InstTotal = sheet[r_row, totalOfColumns];

            r_row += 2;

            sheet.Columns[totalOfColumns].Width = 2000;
            foreach (DataRow dr in sideDimsCap.Rows)
            {
                sheet[r_row, 1].Value = dr["dim1"].ToString();
                sheet[r_row, 1].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[r_row, 2].Value = dr["sideDesc"].ToString();
                sheet[r_row, 2].Style = ((r_row + 1) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }

            r_row = totalOfRows + 2;
            r_column = 3;
            foreach (DataRow dr0 in topDimsCap.Rows)
            {
                foreach (DataRow dr in sideDimsCap.Rows)
                {

                    dv.RowFilter = $"section = 'F3aP1' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                r_column++;
                endOfSectionIncap = r_row;
                r_row = totalOfRows + 2;
            }

            C1.C1Excel.XLCellRange totalCap = new XLCellRange(sheet, (r_row + 1), (r_row + 1), 3, totalOfColumns);
            r_row = endOfSectionIncap;
            totalCap.Style = this.styleNormalCurrencyBold;

            sheet[r_row, 0].Value = "Total Capital Outlay";
            sheet[r_row, 0].Style = this.styleBoldAlignLeft;

            if (topDimsCap.Rows.Count != 0)
            {
                for (int i = totalOfRows + 2; i != endOfSectionIncap; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, totalOfColumns - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i + 1) % 2 == 0 ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, (totalOfRows + 1), (r_row - 1), j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;
                }
            }
            else
            {
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }
            sheet.SetRangeToRepeat(0, 0, 0, 2);

            f3aP1CapOutlayTotal = sheet[r_row, totalOfColumns];
        }

        /// <summary>
        /// Form 3a part 2, built from section F3aP2 as a single grid with no capital split. It then
        /// adds a closing building fund line that combines this sheet's total with both part 1
        /// totals. It must run after createF3aP1, whose saved cells it reads.
        /// </summary>
        private void createF3aP2(DataView dv, ref C1XLBook book)
        {
            XLSheet sheet = book.Sheets.Add();

            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Building Fund \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)}  &R &B Page &P of &N {l_SiteHeader}";

            sheet.Name = "F3aP2";

            int r_row = 0;
            int r_column = 0;
            int totalOfColumns = 3;
            int totalOfRows = 3;

            // Side and column dimensions both come from the whole section, because this form has
            // no instruction/capital split.
            dv.RowFilter = "section = 'F3aP2'";
            DataTable sideDims = dv.ToTable(true, "dim1", "sideDesc");
            sideDims.DefaultView.Sort = "dim1";
            sideDims = sideDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F3aP2'";
            DataTable topDims = dv.ToTable(true, "dim2", "topDesc");
            topDims.DefaultView.Sort = "dim2";
            topDims = topDims.DefaultView.ToTable();

            sheet[0, 0].Value = "Form 3a";
            sheet[1, 0].Value = "Part 2 of 2";
            sheet[3, 0].Value = "Section B -- Capital Outlay";
            sheet[4, 0].Value = "";
            sheet[5, 0].Value = "";

            XLCellRange cellRange = new XLCellRange(sheet, 0, 5, 0, 2);
            cellRange.Style = styleBoldAlignLeft;
            sheet.Rows[7].Style = styleBoldAlignRight;
            sheet.Rows[8].Style = styleBoldAlignRight;

            sheet.Columns[2].Width = 3000;
            sheet.Columns[1].Width = 500;
            sheet.Columns[0].Width = 300;

            foreach (DataRow dr in sideDims.Rows)
            {
                sheet[9 + r_row, 1].Value = dr["dim1"];
                sheet[9 + r_row, 2].Value = dr["sideDesc"].ToString();

                sheet[9 + r_row, 1].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[9 + r_row, 2].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }
            // Headings come from topDims, which on this sheet already covers every row of the
            // section.
            foreach (DataRow dr in topDims.Rows)
            {
                sheet[7, 3 + r_column].Value = dr["dim2"];
                sheet[8, 3 + r_column].Value = dr["topDesc"].ToString().PadRight(14).Substring(0, 12);
                sheet.Comments.Add(8, 3 + r_column, "CYBELIO", dr["topDesc"].ToString());
                sheet.Columns[3 + r_column].Width = 1500;
                r_column++;
            }
            sheet[8, 3 + r_column].Value = "Totals";
            sheet[8, 3 + r_column].Style = styleBoldAlignRight;

            r_row = ((sideDims.Rows.Count) == 0 ? ++r_row : r_row);

            // This sheet's only total row carries the 'Total Capital Outlay' label.
            sheet[9 + r_row, 0].Value = "Total Capital Outlay";
            sheet[9 + r_row, 0].Style = this.styleBoldAlignLeft;

            totalOfRows = 9 + r_row;
            r_row = 9;
            r_column = 3;
            foreach (DataRow dr0 in topDims.Rows)
            {
                foreach (DataRow dr in sideDims.Rows)
                {

                    dv.RowFilter = $"section = 'F3aP2' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row % 2 == 0) ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                totalOfRows = r_row;
                r_column++;
                r_row = 9;
            }
            totalOfColumns = r_column;

            // Example: with 2 side rows and 3 columns, data fills rows 9–10, row totals go in
            // column 6 and row 11 holds the column totals. f3aP2Total is then sheet[11, 6], and
            // the building fund line lands on row 13.
            if (topDims.Rows.Count != 0)
            {
                for (int i = 9; i != totalOfRows; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, r_column - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i % 2 == 0) ? this.styleNormalCurrencyEvenBold : this.styleNormalCurrencyOddBold);
                    r_row++;
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, 9, r_row - 1, j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;

                }
            }
            else
            {
                r_row++;
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }
            sheet.SetRangeToRepeat(0, 0, 0, 2);

            // createF4P2 reads f3aP2Total for the building fund capital line and for the building
            // fund report total.
            f3aP2Total = sheet[r_row, totalOfColumns];

            r_row += 2;
            
            sheet.Columns[totalOfColumns].Width = 2000;

            // Two rows below the totals, the label sits two columns left of the Totals column.
            // With 3 data columns (Totals at column 6) it goes in column 4; with no columns it
            // falls into column 1.
            sheet[r_row, totalOfColumns-2].Value = "*** Total Building Fund ***";
            sheet[r_row, totalOfColumns-2].Style = this.styleNormalCurrencyEvenBold;

            // Combines the three building fund totals by copying their formula text. createF4P2
            // builds its 'Total Building Fund' line from the same three cells.
            sheet[r_row, totalOfColumns].Formula = "sum(" + f3aP2Total.Formula + "," + f3aP1InstTotal.Formula + "," + f3aP1CapOutlayTotal.Formula +")";
            sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
        }

        /// <summary>
        /// Form 3b, built from section F3bP1: one grid with row and column totals under a 'Total
        /// Bond Fund' label. Only its grand total is saved, for createF4P2.
        /// </summary>
        private void createF3bP1(DataView dv, ref C1XLBook book)
        {
            XLSheet sheet = book.Sheets.Add();

            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Bond Fund \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)}  &R &B Page &P of &N {l_SiteHeader}"; ;

            sheet.Name = "F3bP1";

            int r_row = 0;
            int r_column = 0;
            int totalOfColumns = 3;
            int totalOfRows = 3;

            dv.RowFilter = "section = 'F3bP1'";
            DataTable sideDims = dv.ToTable(true, "dim1", "sideDesc");
            sideDims.DefaultView.Sort = "dim1";
            sideDims = sideDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F3bP1'";
            DataTable topDims = dv.ToTable(true, "dim2", "topDesc");
            topDims.DefaultView.Sort = "dim2";
            topDims = topDims.DefaultView.ToTable();

            sheet[0, 0].Value = "Form 3b";
            sheet[1, 0].Value = "Part 1 of 1";
            sheet[3, 0].Value = "Capital Outlay";
            sheet[4, 0].Value = "";
            sheet[5, 0].Value = "";
            
            XLCellRange cellRange = new XLCellRange(sheet, 0, 5, 0, 2);
            cellRange.Style = styleBoldAlignLeft;
            sheet.Rows[7].Style = styleBoldAlignRight;
            sheet.Rows[8].Style = styleBoldAlignRight;

            sheet.Columns[2].Width = 3000;
            sheet.Columns[1].Width = 500;
            sheet.Columns[0].Width = 300;

            foreach (DataRow dr in sideDims.Rows)
            {
                sheet[9 + r_row, 1].Value = dr["dim1"];
                sheet[9 + r_row, 2].Value = dr["sideDesc"].ToString();

                sheet[9 + r_row, 1].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[9 + r_row, 2].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }
            foreach (DataRow dr in topDims.Rows)
            {
                sheet[7, 3 + r_column].Value = dr["dim2"];
                sheet[8, 3 + r_column].Value = dr["topDesc"].ToString().PadRight(14).Substring(0, 12);
                sheet.Comments.Add(8, 3 + r_column, "CYBELIO", dr["topDesc"].ToString());
                sheet.Columns[3 + r_column].Width = 1500;
                r_column++;
            }
            sheet[8, 3 + r_column].Value = "Totals";
            sheet[8, 3 + r_column].Style = styleBoldAlignRight;

            r_row = ((sideDims.Rows.Count) == 0 ? ++r_row : r_row);

            sheet[9 + r_row, 0].Value = "Total Bond Fund";
            sheet[9 + r_row, 0].Style = this.styleBoldAlignLeft;

            totalOfRows = 9 + r_row;
            r_row = 9;
            r_column = 3;
            foreach (DataRow dr0 in topDims.Rows)
            {
                foreach (DataRow dr in sideDims.Rows)
                {

                    dv.RowFilter = $"section = 'F3bP1' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row % 2 == 0) ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                totalOfRows = r_row;
                r_column++;
                r_row = 9;
            }
            totalOfColumns = r_column;

            if (topDims.Rows.Count != 0)
            {
                for (int i = 9; i != totalOfRows; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, r_column - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i % 2 == 0) ? this.styleNormalCurrencyEvenBold : this.styleNormalCurrencyOddBold);
                    r_row++;
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, 9, r_row - 1, j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;

                }
            }
            else
            {
                // Empty section: r_row goes from 9 to 10, the same row as the 'Total Bond Fund'
                // label. Column 3 gets the sum(0) placeholder that createF4P2 copies.
                r_row++;
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }
            sheet.SetRangeToRepeat(0, 0, 0, 2);

            f3bP1Total = sheet[r_row, totalOfColumns];

            r_row += 2;

            sheet.Columns[totalOfColumns].Width = 2000;
        }

        /// <summary>
        /// Form 3c, built from section F3cP1 with the same single-grid layout as Form 3b. Its grand
        /// total, f3cP1Total, feeds the special construction lines of createF4P2.
        /// </summary>
        private void createF3cP1(DataView dv, ref C1XLBook book)
        {
            XLSheet sheet = book.Sheets.Add();

            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Special Construction Fund \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)}  &R &B Page &P of &N {l_SiteHeader}"; ;

            sheet.Name = "F3cP1";

            int r_row = 0;
            int r_column = 0;
            int totalOfColumns = 3;
            int totalOfRows = 3;
            
            dv.RowFilter = "section = 'F3cP1'";
            DataTable sideDims = dv.ToTable(true, "dim1", "sideDesc");
            sideDims.DefaultView.Sort = "dim1";
            sideDims = sideDims.DefaultView.ToTable();

            dv.RowFilter = "section = 'F3cP1'";
            DataTable topDims = dv.ToTable(true, "dim2", "topDesc");
            topDims.DefaultView.Sort = "dim2";
            topDims = topDims.DefaultView.ToTable();

            sheet[0, 0].Value = "Form 3c";
            sheet[1, 0].Value = "Part 1 of 1";
            sheet[3, 0].Value = "Capital Outlay";
            sheet[4, 0].Value = "";
            sheet[5, 0].Value = "";

            XLCellRange cellRange = new XLCellRange(sheet, 0, 5, 0, 2);
            cellRange.Style = styleBoldAlignLeft;
            sheet.Rows[7].Style = styleBoldAlignRight;
            sheet.Rows[8].Style = styleBoldAlignRight;

            sheet.Columns[2].Width = 3000;
            sheet.Columns[1].Width = 500;
            sheet.Columns[0].Width = 300;

            foreach (DataRow dr in sideDims.Rows)
            {
                sheet[9 + r_row, 1].Value = dr["dim1"];
                sheet[9 + r_row, 2].Value = dr["sideDesc"].ToString();

                sheet[9 + r_row, 1].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);
                sheet[9 + r_row, 2].Style = ((9 + r_row) % 2 == 0 ? this.styleEven : this.styleOdd);

                r_row++;
            }
            foreach (DataRow dr in topDims.Rows)
            {
                sheet[7, 3 + r_column].Value = dr["dim2"];
                sheet[8, 3 + r_column].Value = dr["topDesc"].ToString().PadRight(14).Substring(0, 12);
                sheet.Comments.Add(8, 3 + r_column, "CYBELIO", dr["topDesc"].ToString());
                sheet.Columns[3 + r_column].Width = 1500;
                r_column++;
            }
            sheet[8, 3 + r_column].Value = "Totals";
            sheet[8, 3 + r_column].Style = styleBoldAlignRight;

            r_row = ((sideDims.Rows.Count) == 0 ? ++r_row : r_row);

            // The label text is the only layout difference from Form 3b.
            sheet[9 + r_row, 0].Value = "Total Special Construction Fund";
            sheet[9 + r_row, 0].Style = this.styleBoldAlignLeft;

            totalOfRows = 9 + r_row;
            r_row = 9;
            r_column = 3;
            foreach (DataRow dr0 in topDims.Rows)
            {
                foreach (DataRow dr in sideDims.Rows)
                {

                    dv.RowFilter = $"section = 'F3cP1' and dim1 = '{dr["dim1"]}' and dim2 = '{dr0["dim2"]}'";
                    sheet[r_row, r_column].Value = ((dv.Count == 0) ? 0 : dv[0]["amt"]);
                    sheet[r_row, r_column].Style = ((r_row % 2 == 0) ? this.styleNormalCurrencyEven : this.styleNormalCurrencyOdd);

                    r_row++;
                }

                totalOfRows = r_row;
                r_column++;
                r_row = 9;
            }
            totalOfColumns = r_column;

            if (topDims.Rows.Count != 0)
            {
                for (int i = 9; i != totalOfRows; i++)
                {
                    C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, i, i, 3, r_column - 1);
                    sheet[i, r_column].Formula = $"SUM({totalRow})";
                    sheet[i, r_column].Style = ((i % 2 == 0) ? this.styleNormalCurrencyEvenBold : this.styleNormalCurrencyOddBold);
                    r_row++;
                }

                for (int j = 3; j != totalOfColumns + 1; j++)
                {
                    C1.C1Excel.XLCellRange totalColumn = new XLCellRange(sheet, 9, r_row - 1, j, j);
                    sheet[r_row, j].Formula = $"SUM({totalColumn})";
                    sheet[r_row, j].Style = this.styleNormalCurrencyBold;

                }
            }
            else
            {
                r_row++;
                sheet[r_row, totalOfColumns].Value = 0;
                sheet[r_row, totalOfColumns].Formula = $"sum(0)";
                sheet[r_row, totalOfColumns].Style = this.styleNormalCurrencyBold;
            }
            sheet.SetRangeToRepeat(0, 0, 0, 2);

            f3cP1Total = sheet[r_row, totalOfColumns];

            r_row += 2;

            sheet.Columns[totalOfColumns].Width = 2000;
        }

        /// <summary>
        /// Form 4 part 1: a fixed table of function series against five program columns (2–6). It
        /// is built entirely from formulas that wrap saved cells' formula text. It reads nothing
        /// from the data view and must run after every Form 1 and Form 2 builder, Form 3 part 1 and
        /// Form 3a part 1.
        /// </summary>
        private void createF4P1(ref C1XLBook book)
        {
            XLSheet sheet = book.Sheets.Add();
            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.FitPagesAcross = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Expense by Level by Function \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)}  &R &B Page &P of &N {l_SiteHeader}";

            sheet.Name = "F4P1";

            sheet[0, 0].Value = "Form 4";
            sheet[1, 0].Value = "Part 1 of 2";
            sheet[0, 0].Style = styleBoldAlignLeft;
            sheet[1, 0].Style = styleBoldAlignLeft;

            // Column 0 is wide for the function series labels and column 1 is narrow for the short
            // form tags; columns 2–6 share one width for the amounts.
            sheet.Columns[0].Width = 3000;
            sheet.Columns[1].Width = 500;
            sheet.Columns[2].Width = 2500;
            sheet.Columns[3].Width = 2500;
            sheet.Columns[4].Width = 2500;
            sheet.Columns[5].Width = 2500;
            sheet.Columns[6].Width = 2500;

            // The column order fixes the mapping used below: column 2 regular programs, 3 client
            // based, 4 Carl Perkins, 5 industry specific and 6 special projects. Row 10 maps Form
            // 1 parts 1–5 to columns 2–6. The four Form 2 lists fill columns 2, 4, 5 and 6.
            sheet[9, 2].Value = "Regular Programs";
            sheet[9, 3].Value = "Client Based";
            sheet[9, 4].Value = "Carl Perkins";
            sheet[9, 5].Value = "Industry Specific";
            sheet[9, 6].Value = "Special Projects";

            XLCellRange cellRange = new XLCellRange(sheet, 9, 9, 2, 6);
            cellRange.Style = styleBoldAlignRight;

            // Row 10 takes one Form 1 part per column, each written as SUM(<copied formula>).
            sheet[10, 2].Formula = "SUM(" + f1P1InstTotal.Formula + ")";
            sheet[10, 3].Formula = "SUM(" + f1P2InstTotal.Formula + ")";
            sheet[10, 4].Formula = "SUM(" + f1P3InstTotal.Formula + ")";
            sheet[10, 5].Formula = "SUM(" + f1P4InstTotal.Formula + ")";
            sheet[10, 6].Formula = "SUM(" + f1P5InstTotal.Formula + ")";

            // Each non-empty list becomes one SUM of its members' formula text; for example, two
            // 419 columns give SUM(SUM(…),SUM(…)). TrimEnd removes the comma left after the last
            // item. An empty list writes a plain 0 instead of a formula.
            if (f2P1419Cells.Count > 0)
            {
                string forsum = "";
                foreach (XLCell item in f2P1419Cells)
                {
                    forsum = forsum + item.Formula + ",";
                }

                sheet[11, 2].Formula = "SUM(" + forsum.TrimEnd(',') + ")";
            }
            else
            {
                sheet[11, 2].Value = 0;
            }

            // The client based column has no Form 2 source, so it is fixed at 0 on both Form 2
            // rows.
            sheet[11, 3].Value = 0;

            if (f2P1CarlPerkinsCells.Count > 0)
            {
                string forsum = "";
                foreach (XLCell item in f2P1CarlPerkinsCells)
                {
                    forsum = forsum + item.Formula + ",";
                }

                sheet[11, 4].Formula = "SUM(" + forsum.TrimEnd(',') + ")";
            }
            else
            {
                sheet[11, 4].Value = 0;
            }

            if (f2P1IndustrySpecificCells.Count > 0)
            {
                string forsum = "";
                foreach (XLCell item in f2P1IndustrySpecificCells)
                {
                    forsum = forsum + item.Formula + ",";
                }

                sheet[11, 5].Formula = "SUM(" + forsum.TrimEnd(',') + ")";
            }
            else
            {
                sheet[11, 5].Value = 0;
            }

            if (f2P1InSpecialProjectCells.Count > 0)
            {
                string forsum = "";
                foreach (XLCell item in f2P1InSpecialProjectCells)
                {
                    forsum = forsum + item.Formula + ",";
                }

                sheet[11, 6].Formula = "SUM(" + forsum.TrimEnd(',') + ")";
            }
            else
            {
                sheet[11, 6].Value = 0;
            }

            // Instructional support combines parts 2 and 3 of each group. The formula is built
            // when either list has members.
            if (f2P2419Cells.Count > 0 || f2P3419Cells.Count > 0)
            {
                string forsum = "";
                foreach (XLCell item in f2P2419Cells)
                {
                    forsum = forsum + item.Formula + ",";
                }

                foreach (XLCell item in f2P3419Cells)
                {
                    forsum = forsum + item.Formula + ",";
                }

                sheet[12, 2].Formula = "SUM(" + forsum.TrimEnd(',') + ")";
            }
            else
            {
                sheet[12, 2].Value = 0;
            }

            sheet[12, 3].Value = 0;

            if (f2P2CarlPerkinsCells.Count > 0 || f2P3CarlPerkinsCells.Count > 0)
            {
                string forsum = "";
                foreach (XLCell item in f2P2CarlPerkinsCells)
                {
                    forsum = forsum + item.Formula + ",";
                }

                foreach (XLCell item in f2P3CarlPerkinsCells)
                {
                    forsum = forsum + item.Formula + ",";
                }

                sheet[12, 4].Formula = "SUM(" + forsum.TrimEnd(',') + ")";
            }
            else
            {
                sheet[12, 4].Value = 0;
            }

            if (f2P2IndustrySpecificCells.Count > 0 || f2P3IndustrySpecificCells.Count > 0)
            {
                string forsum = "";
                foreach (XLCell item in f2P2IndustrySpecificCells)
                {
                    forsum = forsum + item.Formula + ",";
                }

                foreach (XLCell item in f2P3IndustrySpecificCells)
                {
                    forsum = forsum + item.Formula + ",";
                }

                sheet[12, 5].Formula = "SUM(" + forsum.TrimEnd(',') + ")";
            }
            else
            {
                sheet[12, 5].Value = 0;
            }

            if (f2P2InSpecialProjectCells.Count > 0 || f2P3InSpecialProjectCells.Count > 0)
            {
                string forsum = "";
                foreach (XLCell item in f2P2InSpecialProjectCells)
                {
                    forsum = forsum + item.Formula + ",";
                }

                foreach (XLCell item in f2P3InSpecialProjectCells)
                {
                    forsum = forsum + item.Formula + ",";
                }

                sheet[12, 6].Formula = "SUM(" + forsum.TrimEnd(',') + ")";
            }
            else
            {
                sheet[12, 6].Value = 0;
            }

            // Rows 13–15, 17, 18 and 20 take a single Form 3 or Form 3a total in column 2 and 0 in
            // columns 3–6. A null field, meaning no column carried that heading, becomes sum(0).
            sheet[13, 2].Formula = f3P1GeneralAdministrationTotal == null ? "sum(0)" : f3P1GeneralAdministrationTotal.Formula;

            sheet[13, 3].Value = 0;
            sheet[13, 4].Value = 0;
            sheet[13, 5].Value = 0;
            sheet[13, 6].Value = 0;

            sheet[14, 2].Formula = f3P1GeneralSupportTotal == null ? "sum(0)" : f3P1GeneralSupportTotal.Formula;
            sheet[14, 3].Value = 0;
            sheet[14, 4].Value = 0;
            sheet[14, 5].Value = 0;
            sheet[14, 6].Value = 0;

            sheet[15, 2].Formula = f3P1TransportationTotal == null ? "sum(0)" : f3P1TransportationTotal.Formula;
            sheet[15, 3].Value = 0;
            sheet[15, 4].Value = 0;
            sheet[15, 5].Value = 0;
            sheet[15, 6].Value = 0;

            // Row 16 carries only its label. Rows 17 and 18 carry the Form 3 and Form 3a amounts,
            // and row 19 adds them per column.
            sheet[17, 2].Formula = f3P1OperationofPlant == null ? "sum(0)" : f3P1OperationofPlant.Formula;
            sheet[17, 3].Value = 0;
            sheet[17, 4].Value = 0;
            sheet[17, 5].Value = 0;
            sheet[17, 6].Value = 0;

            sheet[18, 2].Formula = f3aP1InstTotal == null ? "sum(0)" : f3aP1InstTotal.Formula;
            sheet[18, 3].Value = 0;
            sheet[18, 4].Value = 0;
            sheet[18, 5].Value = 0;
            sheet[18, 6].Value = 0;

            C1.C1Excel.XLCellRange eop1 = new XLCellRange(sheet, 17, 18, 2, 2);
            C1.C1Excel.XLCellRange eop2 = new XLCellRange(sheet, 17, 18, 3, 3);
            C1.C1Excel.XLCellRange eop3 = new XLCellRange(sheet, 17, 18, 4, 4);
            C1.C1Excel.XLCellRange eop4 = new XLCellRange(sheet, 17, 18, 5, 5);
            C1.C1Excel.XLCellRange eop5 = new XLCellRange(sheet, 17, 18, 6, 6);

            sheet[19, 2].Formula = $"sum({eop1})";
            sheet[19, 3].Formula = $"sum({eop2})";
            sheet[19, 4].Formula = $"sum({eop3})";
            sheet[19, 5].Formula = $"sum({eop4})";
            sheet[19, 6].Formula = $"sum({eop5})";

            sheet[20, 2].Formula = f3P1OtherServicesTotal == null ? "sum(0)" : f3P1OtherServicesTotal.Formula;
            sheet[20, 3].Value = 0;
            sheet[20, 4].Value = 0;
            sheet[20, 5].Value = 0;
            sheet[20, 6].Value = 0;

            // Total program expense per column sums rows 10–18. Row 19 lies outside that range, so
            // the operation-of-plant amounts are counted once, through rows 17–18. Row 20 (other
            // services) is not part of this sum.
            C1.C1Excel.XLCellRange tpe1 = new XLCellRange(sheet, 10, 18, 2, 2);
            C1.C1Excel.XLCellRange tpe2 = new XLCellRange(sheet, 10, 18, 3, 3);
            C1.C1Excel.XLCellRange tpe3 = new XLCellRange(sheet, 10, 18, 4, 4);
            C1.C1Excel.XLCellRange tpe4 = new XLCellRange(sheet, 10, 18, 5, 5);
            C1.C1Excel.XLCellRange tpe5 = new XLCellRange(sheet, 10, 18, 6, 6);

            sheet[21, 2].Formula = $"sum({tpe1})";
            sheet[21, 3].Formula = $"sum({tpe2})";
            sheet[21, 4].Formula = $"sum({tpe3})";
            sheet[21, 5].Formula = $"sum({tpe4})";
            sheet[21, 6].Formula = $"sum({tpe5})";

            // The lower table repeats the labels in rows 24–35 and uses a single amount column.
            // Rows 24–34 each sum columns 2–6 of rows 10–20, one row for one row.
            C1.C1Excel.XLCellRange i_t1 = new XLCellRange(sheet, 10, 10, 2, 6);
            C1.C1Excel.XLCellRange i_t2 = new XLCellRange(sheet, 11, 11, 2, 6);
            C1.C1Excel.XLCellRange i_t3 = new XLCellRange(sheet, 12, 12, 2, 6);
            C1.C1Excel.XLCellRange i_t4 = new XLCellRange(sheet, 13, 13, 2, 6);
            C1.C1Excel.XLCellRange i_t5 = new XLCellRange(sheet, 14, 14, 2, 6);
            C1.C1Excel.XLCellRange i_t6 = new XLCellRange(sheet, 15, 15, 2, 6);
            C1.C1Excel.XLCellRange i_t7 = new XLCellRange(sheet, 16, 16, 2, 6);
            C1.C1Excel.XLCellRange i_t8 = new XLCellRange(sheet, 17, 17, 2, 6);
            C1.C1Excel.XLCellRange i_t9 = new XLCellRange(sheet, 18, 18, 2, 6);
            C1.C1Excel.XLCellRange i_t10 = new XLCellRange(sheet, 19, 19, 2, 6);
            C1.C1Excel.XLCellRange i_t11 = new XLCellRange(sheet, 20, 20, 2, 6);
            // Row 35 sums rows 24–32, the cross totals of rows 10–18, which mirrors the range row
            // 21 uses.
            C1.C1Excel.XLCellRange i_t12 = new XLCellRange(sheet, 24, 32, 2, 2);

            sheet[24, 2].Formula = $"sum({i_t1})";
            sheet[25, 2].Formula = $"sum({i_t2})";
            sheet[26, 2].Formula = $"sum({i_t3})";
            sheet[27, 2].Formula = $"sum({i_t4})";
            sheet[28, 2].Formula = $"sum({i_t5})";
            sheet[29, 2].Formula = $"sum({i_t6})";
            sheet[30, 2].Formula = $"sum({i_t7})";
            sheet[31, 2].Formula = $"sum({i_t8})";
            sheet[32, 2].Formula = $"sum({i_t9})";
            sheet[33, 2].Formula = $"sum({i_t10})";
            sheet[34, 2].Formula = $"sum({i_t11})";
            sheet[35, 2].Formula = $"sum({i_t12})";

            // The currency format covers the whole numeric area, rows 10–36 of columns 2–6,
            // including the empty columns of the lower table.
            C1.C1Excel.XLCellRange rt_f4 = new XLCellRange(sheet, 10, 36, 2, 6);
            rt_f4.Style = styleNormalCurrency;


            // Labels for both tables. Rows 9–35 of columns 0 and 1 are styled bold and
            // left-aligned afterwards.
            sheet[9, 0].Value = "Function Series";
            sheet[10, 0].Value = "Instruction";
            sheet[11, 0].Value = "Guidance & Counseling";
            sheet[12, 0].Value = "Instructional Support(A&B)";
            sheet[13, 0].Value = "General Administration";
            sheet[14, 0].Value = "General Support";
            sheet[15, 0].Value = "Transportation";
            sheet[16, 0].Value = "Operation of Plant";
            sheet[17, 0].Value = "General Fund-Form 3";
            sheet[18, 0].Value = "Building Fund-Form 3A";
            sheet[19, 0].Value = "Total Operation of Plant";
            sheet[20, 0].Value = "Other services";
            sheet[21, 0].Value = "Total Program Expense";
            
            

            sheet[24, 0].Value = "Instruction";
            sheet[25, 0].Value = "Guidance & Counseling";
            sheet[26, 0].Value = "Instructional Support(A&B)";
            sheet[27, 0].Value = "General Administration";
            sheet[28, 0].Value = "General Support";
            sheet[29, 0].Value = "Transportation";
            sheet[30, 0].Value = "Operation of Plant";
            sheet[31, 0].Value = "General Fund-Form 3";
            sheet[32, 0].Value = "Building Fund-Form 3A";
            sheet[33, 0].Value = "Total Operation of Plant";
            sheet[34, 0].Value = "Other services";
            sheet[35, 0].Value = "Total Program Expense";

            C1.C1Excel.XLCellRange rt_f4_1 = new XLCellRange(sheet, 9, 35, 0, 0);
            rt_f4_1.Style = styleBoldAlignLeft;

            // Form tags for the function rows that come straight from Forms 1–3. The fund rows for
            // Form 3 and Form 3a carry no tag.
            sheet[10, 1].Value = "(F1)";
            sheet[11, 1].Value = "(F2)";
            sheet[12, 1].Value = "(F2)";
            sheet[13, 1].Value = "(F3)";
            sheet[14, 1].Value = "(F3)";
            sheet[15, 1].Value = "(F3)";
            sheet[16, 1].Value = "(F3)";

            sheet[24, 1].Value = "(F1)";
            sheet[25, 1].Value = "(F2)";
            sheet[26, 1].Value = "(F2)";
            sheet[27, 1].Value = "(F3)";
            sheet[28, 1].Value = "(F3)";
            sheet[29, 1].Value = "(F3)";
            sheet[30, 1].Value = "(F3)";

            C1.C1Excel.XLCellRange rt_f4_2 = new XLCellRange(sheet, 9, 35, 1, 1);
            rt_f4_2.Style = styleBoldAlignLeft;
        }

        /// <summary>
        /// Form 4 part 2: capital outlay by fund and other expenditures in column 2, then report
        /// totals per fund, all built from copied formula text of saved cells. It reads nearly
        /// every saved total, including the Form 1 and Form 2 total-page cells, so it runs last
        /// among the summary builders.
        /// </summary>
        private void createF4P2(ref C1XLBook book)
        {
            XLSheet sheet = book.Sheets.Add();
            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.FitPagesAcross = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Expense by Level by Function \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)}  &R &B Page &P of &N {l_SiteHeader}"; ;

            sheet.Name = "F4P2";

            sheet[0, 0].Value = "Form 4";
            sheet[1, 0].Value = "Part 2 of 2";
            sheet[0, 0].Style = styleBoldAlignLeft;
            sheet[1, 0].Style = styleBoldAlignLeft;

            sheet.Columns[0].Width = 3000;
            sheet.Columns[1].Width = 3000;
            sheet.Columns[2].Width = 2500;
            // The whole of column 2 gets the currency style, so every figure on this sheet is
            // formatted without styling each cell. The 'Report Totals' caption placed in that
            // column gets its own style.
            sheet.Columns[2].Style = styleNormalCurrency;

            sheet[9, 0].Value = "Capital Outlay";
            sheet[10, 0].Value = "General Fund";
            sheet[15, 0].Value = "Building Fund";
            sheet[16, 0].Value = "Bond Fund";
            sheet[17, 0].Value = "Special Const Fund";
            sheet[18, 0].Value = "Non-Program Charges";
            sheet[19, 0].Value = "Resale Account";
            sheet[20, 0].Value = "Student Aid";
            sheet[21, 0].Value = "Elect/Legal/Reval";
            sheet[25, 0].Value = "Total General Fund";
            sheet[26, 0].Value = "Total Building Fund";
            sheet[27, 0].Value = "Total Bond Fund";
            sheet[28, 0].Value = "Total Special Construction Fund";

            // The column 0 labels in rows 9–28 are bolded as one range.
            C1.C1Excel.XLCellRange range = new XLCellRange(sheet, 9, 28, 0, 0);
            range.Style = styleBoldAlignLeft;

            //Line items

            sheet[10, 1].Value = "(F1)";
            // Column 1 names the source of each capital line. The general fund lines are rows
            // 10–14, and the building, bond and special construction fund lines follow in rows
            // 15–17.
            sheet[11, 1].Value = "(F2) Guidance and Counseling";
            sheet[12, 1].Value = "(F2) Section A&B Instr. Support";
            sheet[13, 1].Value = "(F3) Section B";
            sheet[14, 1].Value = "(F3) Section C";
            sheet[15, 1].Value = "(F3A) Section B";
            sheet[16, 1].Value = "(F3B)";
            sheet[17, 1].Value = "(F3C)";
            sheet[22, 1].Value = "Total Other Expenditures";
            sheet[26, 1].Value = "(F1)";
            sheet[27, 1].Value = "(F2)";
            sheet[28, 1].Value = "(F2)";
            sheet[30, 1].Value = "Total All Funds";

            // The general fund Form 1 capital line puts the five part capital totals into one SUM.
            sheet[10, 2].Formula = "sum(" +
                                 f1P1CapOutlayTotal.Formula + "," +
                                 f1P2CapOutlayTotal.Formula + "," +
                                 f1P3CapOutlayTotal.Formula + "," +
                                 f1P4CapOutlayTotal.Formula + "," +
                                 f1P5CapOutlayTotal.Formula + ")";
            sheet[11, 2].Formula = "sum(" + f2P1CapOutlayTotal.Formula + ")";
            sheet[12, 2].Formula = "sum(" + f2P2CapOutlayTotal.Formula + ")";
            // '(F3) Section B' combines the F3P2 column headed 'Capital Outlay' (sum(0) if no
            // column has that heading) with the whole F3P2 capital block total.
            sheet[13, 2].Formula = "sum(" + (f3P2CapitalOutlayTotal == null ? "sum(0)" : f3P2CapitalOutlayTotal.Formula) + "," + f3P2CapOutlayTotal.Formula + ")";
            sheet[14, 2].Formula = "sum(" + f3P1CapOutlayTotal.Formula + ")";
            sheet[15, 2].Formula = "sum(" + f3aP2Total.Formula + ")";
            sheet[16, 2].Formula = "sum(" + f3bP1Total.Formula + ")";
            sheet[17, 2].Formula = "sum(" + f3cP1Total.Formula + ")";
            // Rows 18–21 each take one Form 3 part 2 column, matched by heading; a missing heading
            // gives sum(0).
            sheet[18, 2].Formula = f3P2NonProgramChargesTotal == null ? "sum(0)" : f3P2NonProgramChargesTotal.Formula;
            sheet[19, 2].Formula = f3P2ResaleAccountTotal == null ? "sum(0)" : f3P2ResaleAccountTotal.Formula;
            sheet[20, 2].Formula = f3P2StudentAidTotal == null ? "sum(0)" : f3P2StudentAidTotal.Formula;
            sheet[21, 2].Formula = f3P2ElectLegalRevalTotal == null ? "sum(0)" : f3P2ElectLegalRevalTotal.Formula;

            // Total other expenditures sums rows 10–21, covering the capital lines and the
            // non-program rows together.
            C1.C1Excel.XLCellRange otf_1 = new XLCellRange(sheet, 10, 21, 2, 2);

            sheet[22, 2].Formula = $"sum({otf_1})";

            sheet[24, 2].Value = "Report Totals";
            sheet[24, 2].Style = styleBoldAlignRight;

            // The general fund report total combines the Form 1 and Form 2 total-page cells with
            // the instruction and capital totals of both Form 3 parts. Row 26 repeats the building
            // fund combination from Form 3a part 2, and rows 27–28 take the bond and special
            // construction totals.
            sheet[25, 2].Formula = "sum(" +
                                 f1TPTotInstCost.Formula + "," +
                                 f2TPTotGuidanceCouns.Formula + "," +
                                 f2TPTotInstSupport.Formula + "," +
                                 f3P1InstTotal.Formula + "," +
                                 f3P2InstTotal.Formula + "," +
                                 f3P2CapOutlayTotal.Formula + "," +
                                 f2TPTotCapOutlay.Formula + "," +
                                 f1TPTotCapOutlay.Formula + "," +
                                 f3P1CapOutlayTotal.Formula + ")";
            sheet[26, 2].Formula = "sum(" +
                                 f3aP2Total.Formula + "," +
                                 f3aP1InstTotal.Formula + "," +
                                 f3aP1CapOutlayTotal.Formula + ")";
            sheet[27, 2].Formula = "sum(" + f3bP1Total.Formula + ")";
            sheet[28, 2].Formula = "sum(" + f3cP1Total.Formula + ")";

            // Total all funds sums rows 25–28 and sits on row 30, leaving row 29 empty.
            C1.C1Excel.XLCellRange otf_2 = new XLCellRange(sheet, 25, 28, 2, 2);
            sheet[30, 2].Formula = $"sum({otf_2})";

            C1.C1Excel.XLCellRange rt_f4_2 = new XLCellRange(sheet, 9, 35, 1, 1);
            rt_f4_2.Style = styleBoldAlignLeft;
        }

        /// <summary>
        /// Lays out the Form 5 template: notes, 22 column headings each merged over two rows, and
        /// cluster and pathway labels in column 0, rows 9–92. It writes no amounts or formulas and
        /// reads none of the saved totals, so it does not depend on the other builders having run.
        /// </summary>
        private void createF5P1(ref C1XLBook book)
        {
            XLSheet sheet = book.Sheets.Add();
            sheet.PrintSettings.Landscape = true;
            // Here the fiscal year in the header is ReportYear alone. It is still parsed as an
            // integer, so a non-numeric year throws, and unlike the other sheets no FitPagesDown
            // is set.
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n TOTAL EXPENDITURE BY LEVEL \r\n FY {int.Parse(l_Filters.ReportYear)}  &R &B Page &P of &N {l_SiteHeader}"; ;

            sheet.Name = "F5";

            sheet[0, 0].Value = "Form 5";
            sheet[1, 0].Value = "Part 1 of 1";
            sheet[0, 0].Style = styleBoldAlignLeft;
            sheet[1, 0].Style = styleBoldAlignLeft;

            sheet.Columns[0].Width = 6500;

            // Columns 1–22 get a uniform width, while column 0 is wider for the long pathway
            // names.
            for (int i = 1; i < 23; i++)
            {
                sheet.Columns[i].Width = 2000;
            }

            // Row 4 has four merged ranges: columns 1–2, 11–12, 17–18 and 19–22. Each holds one
            // note written into its first cell and styled through the range.
            XLCellRange ip1 = new XLCellRange(sheet, 4, 4, 1, 2);
            XLCellRange ip2 = new XLCellRange(sheet, 4, 4, 17, 18);
            XLCellRange ip3 = new XLCellRange(sheet, 4, 4, 11, 12);
            XLCellRange ip4 = new XLCellRange(sheet, 4, 4, 19, 22);

            sheet.MergedCells.Add(ip1);
            sheet.MergedCells.Add(ip2);
            sheet.MergedCells.Add(ip3);
            sheet.MergedCells.Add(ip4);

            sheet[4, 0].Value = "Report is due to ODCTE by September 15";
            sheet[4, 1].Value = "Columns will be hidden";
            sheet[4, 11].Value = "ADJUSTMENTS";
            sheet[4, 17].Value = "Columns will be hidden";
            sheet[4, 19].Value = "Columns not included on published Form 5";

            ip1.Style = Form5RedTextCentered;
            ip2.Style = Form5RedTextCentered;
            ip3.Style = Form5RedTextUnderlined;
            ip4.Style = Form5RedTextCentered;



            sheet[5, 0].Value = "Don't forget to submit form 1-4 Documentation and Revenue Breakout Info";

            sheet[5, 0].Style = Form5RedText;

            sheet[6, 1].Value = "PATHWAY POSITION PID(S)";
            sheet[6, 1].Style = Form5BlueTextCentered;
            sheet[6, 2].Value = "CLASSROOM ACTIVITY";
            sheet[6, 2].Style = Form5BlueTextCentered;
            sheet[6, 3].Value = "GUIDANCE AND COUNSELING";
            sheet[6, 3].Style = Form5RegularTextCentered;
            sheet[6, 4].Value = "INSTRUCTIONAL SUPPORT";
            sheet[6, 4].Style = Form5RegularTextCentered;
            sheet[6, 5].Value = "GENERAL ADMIN";
            sheet[6, 5].Style = Form5RegularTextCentered;
            sheet[6, 6].Value = "GENERAL SUPPORT";
            sheet[6, 6].Style = Form5RegularTextCentered;
            sheet[6, 7].Value = "STUDENT TRANSPORTATION";
            sheet[6, 7].Style = Form5RegularTextCentered;
            sheet[6, 8].Value = "OPERATION OF PLANT";
            sheet[6, 8].Style = Form5RegularTextCentered;
            sheet[6, 9].Value = "OTHER SERVICES";
            sheet[6, 9].Style = Form5RegularTextCentered;
            sheet[6, 10].Value = "TOTAL ACTIVITY EXPENSE";
            sheet[6, 10].Style = Form5RegularTextCentered;
            sheet[6, 11].Value = "Tuition Fees Fed Funds";
            sheet[6, 11].Style = Form5RedTextCentered;
            sheet[6, 12].Value = "Other(E-Rate, Rent, etc.)";
            sheet[6, 12].Style = Form5RedTextCentered;
            sheet[6, 13].Value = "TOTAL ADJUSTMENTS";
            sheet[6, 13].Style = Form5RedTextCentered;
            sheet[6, 14].Value = "NET ACTIVITY COST";
            sheet[6, 14].Style = Form5RegularTextCentered;
            sheet[6, 15].Value = "NUMBER FTE INSTRUCTION POSITIONS";
            sheet[6, 15].Style = Form5BlueTextCentered;
            sheet[6, 16].Value = "NET COST PER FTE POSITION";
            sheet[6, 16].Style = Form5RegularTextCentered;
            sheet[6, 17].Value = "SECONDARY FTE STUDENTS";
            sheet[6, 17].Style = Form5BlueTextCentered;
            sheet[6, 18].Value = "ADULT FTE STUDENTS";
            sheet[6, 18].Style = Form5BlueTextCentered;
            sheet[6, 19].Value = "NUMBER OF FTE STUDENTS";
            sheet[6, 19].Style = Form5RegularTextCentered;
            sheet[6, 20].Value = "NET COST PER FTE STUDENT";
            sheet[6, 20].Style = Form5RegularTextCentered;
            sheet[6, 21].Value = "NUMBER OF CONTACT HOURS";
            sheet[6, 21].Style = Form5RegularTextCentered;
            sheet[6, 22].Value = "NET COST PER CONTACT HOUR";
            sheet[6, 22].Style = Form5RegularTextCentered;

            // Each heading in row 6 is merged with row 7 in the same column, giving two-row
            // headings for columns 1–22.
            for (int i = 1; i < 23; i++)
            {
                XLCellRange mergeUp;
                mergeUp = new XLCellRange(sheet, 6, 7, i, i);
                sheet.MergedCells.Add(mergeUp);
            }

            // Row 8 is a single merged range across all 23 columns. The banner text and the
            // underlined bold style are set on the range as a whole.
            XLCellRange clustInstruction;
            clustInstruction = new XLCellRange(sheet, 8, 8, 0, 22);
            sheet.MergedCells.Add(clustInstruction);
            clustInstruction.Value = "CLUSTER INSTRUCTION REPORTING FTE STUDENTS AND ENROLLMENT (related PID Instructor and Student Counts should be listed for costs reported in this section. Start-up costs for programs without instructors in the Fiscal Year should be reported under Targeted Activity)";
            clustInstruction.Style = styleBoldAlignLeftUnderline;

            //CTECore
            sheet[9, 0].Value = "Agriculture, Food and Natural Resources - 1701";
            // Cluster rows, whose labels end in a four-digit code, are bold and left-aligned. The
            // pathway rows beneath them use the right-aligned regular style.
            sheet[9, 0].Style = styleBoldAlignLeft;
            sheet[10, 0].Value = "Agricultural Power, Structures and Technology - 712";
            sheet[10, 0].Style = Form5RegularTextRight;
            sheet[11, 0].Value = "Animal Science - 713";
            sheet[11, 0].Style = Form5RegularTextRight;
            sheet[12, 0].Value = "Natural Resources and Environmental Science - 715";
            sheet[12, 0].Style = Form5RegularTextRight;
            sheet[13, 0].Value = "Plant and Soil Science - 716";
            sheet[13, 0].Style = Form5RegularTextRight;
            sheet[14, 0].Value = "Architecture and Construction - 1702";
            sheet[14, 0].Style = styleBoldAlignLeft;
            sheet[15, 0].Value = "Construction - 720";
            sheet[15, 0].Style = Form5RegularTextRight;
            sheet[16, 0].Value = "Design/Pre-Construction - 722";
            sheet[16, 0].Style = Form5RegularTextRight;
            sheet[17, 0].Value = "Arts, Audio/Video Technology and Communications - 1703";
            sheet[17, 0].Style = styleBoldAlignLeft;
            sheet[18, 0].Value = "Audio and Visual Technology - 730";
            sheet[18, 0].Style = Form5RegularTextRight;
            sheet[19, 0].Value = "Journalism and Broadcasting - 731";
            sheet[19, 0].Style = Form5RegularTextRight;
            sheet[20, 0].Value = "Performing Arts - 732";
            sheet[20, 0].Style = Form5RegularTextRight;
            sheet[21, 0].Value = "Printing Technology - 733";
            sheet[21, 0].Style = Form5RegularTextRight;
            sheet[22, 0].Value = "Visual Arts - 735";
            sheet[22, 0].Style = Form5RegularTextRight;
            sheet[23, 0].Value = "Business, Management and Administration - 1704";
            sheet[23, 0].Style = styleBoldAlignLeft;
            sheet[24, 0].Value = "Administrative Support - 740";
            sheet[24, 0].Style = Form5RegularTextRight;
            sheet[25, 0].Value = "Human Resources Management - 742";
            sheet[25, 0].Style = Form5RegularTextRight;
            sheet[26, 0].Value = "General Management - 743";
            sheet[26, 0].Style = Form5RegularTextRight;
            sheet[27, 0].Value = "Business Information Management - 744";
            sheet[27, 0].Style = Form5RegularTextRight;
            sheet[28, 0].Value = "Education and Training - 1705";
            sheet[28, 0].Style = styleBoldAlignLeft;
            sheet[29, 0].Value = "Teaching and Training - 752";
            sheet[29, 0].Style = Form5RegularTextRight;
            sheet[30, 0].Value = "Energy - 1717";
            sheet[30, 0].Style = styleBoldAlignLeft;
            sheet[31, 0].Value = "Energy and Power: Generation, Transmission and Distribution - 870";
            sheet[31, 0].Style = Form5RegularTextRight;
            sheet[32, 0].Value = "Energy Systems - 871";
            sheet[32, 0].Style = Form5RegularTextRight;
            sheet[33, 0].Value = "Finance - 1706";
            sheet[33, 0].Style = styleBoldAlignLeft;
            sheet[34, 0].Value = "Banking Services - 760";
            sheet[34, 0].Style = Form5RegularTextRight;
            sheet[35, 0].Value = "Business Finance - 761";
            sheet[35, 0].Style = Form5RegularTextRight;
            sheet[36, 0].Value = "Insurance Services - 763";
            sheet[36, 0].Style = Form5RegularTextRight;
            sheet[37, 0].Value = "Accounting - 764";
            sheet[37, 0].Style = Form5RegularTextRight;
            sheet[38, 0].Value = "Government and Public Administration - 1707";
            sheet[38, 0].Style = styleBoldAlignLeft;
            sheet[39, 0].Value = "Foreign Services - 770";
            sheet[39, 0].Style = Form5RegularTextRight;
            sheet[40, 0].Value = "Governance - 771";
            sheet[40, 0].Style = Form5RegularTextRight;
            sheet[41, 0].Value = "National Security - 772";
            sheet[41, 0].Style = Form5RegularTextRight;
            sheet[42, 0].Value = "Planning - 773";
            sheet[42, 0].Style = Form5RegularTextRight;
            sheet[43, 0].Value = "Public Management and Administation - 773";
            sheet[43, 0].Style = Form5RegularTextRight;
            sheet[44, 0].Value = "Regulation - 775";
            sheet[44, 0].Style = Form5RegularTextRight;
            sheet[45, 0].Value = "Revenue and Taxation - 776";
            sheet[45, 0].Style = Form5RegularTextRight;
            sheet[46, 0].Value = "Health Services - 1708";
            sheet[46, 0].Style = styleBoldAlignLeft;
            sheet[47, 0].Value = "Diagnostic Services - 781";
            sheet[47, 0].Style = Form5RegularTextRight;
            sheet[48, 0].Value = "Support Services - 783";
            sheet[48, 0].Style = Form5RegularTextRight;
            sheet[49, 0].Value = "Therapeutic Services - 784";
            sheet[49, 0].Style = Form5RegularTextRight;
            sheet[50, 0].Value = "Hospitality and Tourism - 1709";
            sheet[50, 0].Style = styleBoldAlignLeft;
            sheet[51, 0].Value = "Lodging - 790";
            sheet[51, 0].Style = Form5RegularTextRight;
            sheet[52, 0].Value = "Recreation, Amusement and Attractions - 791";
            sheet[52, 0].Style = Form5RegularTextRight;
            sheet[53, 0].Value = "Restaurant Food and Beverage Services - 792";
            sheet[53, 0].Style = Form5RegularTextRight;
            sheet[54, 0].Value = "Travel and Tourism - 793";
            sheet[54, 0].Style = Form5RegularTextRight;
            sheet[55, 0].Value = "Human Services - 1710";
            sheet[55, 0].Style = styleBoldAlignLeft;
            sheet[56, 0].Value = "Early Childhood Develpment and Services - 802";
            sheet[56, 0].Style = Form5RegularTextRight;
            sheet[57, 0].Value = "Personal Care Services - 804";
            sheet[57, 0].Style = Form5RegularTextRight;
            sheet[58, 0].Value = "Hospitality and Tourism - 1711";
            sheet[58, 0].Style = styleBoldAlignLeft;
            sheet[59, 0].Value = "Information Support and Services - 810";
            sheet[59, 0].Style = Form5RegularTextRight;
            sheet[60, 0].Value = "Network Systems - 812";
            sheet[60, 0].Style = Form5RegularTextRight;
            sheet[61, 0].Value = "Programming and Software Development - 813";
            sheet[62, 0].Style = Form5RegularTextRight;
            sheet[63, 0].Value = "Web and Digital Communications - 814";
            sheet[63, 0].Style = Form5RegularTextRight;
            sheet[64, 0].Value = "Law, Public Safety, Corrections and Security - 1712";
            sheet[64, 0].Style = styleBoldAlignLeft;
            sheet[65, 0].Value = "Correction Services - 820";
            sheet[65, 0].Style = Form5RegularTextRight;
            sheet[66, 0].Value = "Emergency and Fire Mangement Services - 821";
            sheet[66, 0].Style = Form5RegularTextRight;
            sheet[67, 0].Value = "Law Enforcement Services - 822";
            sheet[67, 0].Style = Form5RegularTextRight;
            sheet[68, 0].Value = "Legal Services - 823";
            sheet[68, 0].Style = Form5RegularTextRight;
            sheet[69, 0].Value = "Security and Protective Services - 824";
            sheet[69, 0].Style = Form5RegularTextRight;
            sheet[70, 0].Value = "Manufacturing - 1713";
            sheet[70, 0].Style = styleBoldAlignLeft;
            sheet[71, 0].Value = "Maintenance, Installation, and Repair - 832";
            sheet[71, 0].Style = Form5RegularTextRight;
            sheet[73, 0].Value = "Manufacturing Production Process Development - 833";
            sheet[73, 0].Style = Form5RegularTextRight;
            sheet[74, 0].Value = "Production - 834";
            sheet[74, 0].Style = Form5RegularTextRight;
            sheet[75, 0].Value = "Welding and Metal Fabrication - 835";
            sheet[75, 0].Style = Form5RegularTextRight;
            sheet[76, 0].Value = "Manufacturing Academy - 837";
            sheet[76, 0].Style = Form5RegularTextRight;
            sheet[77, 0].Value = "Marketing, Sales, and Service - 1714";
            sheet[77, 0].Style = styleBoldAlignLeft;
            sheet[78, 0].Value = "Marketing Communications - 843";
            sheet[78, 0].Style = Form5RegularTextRight;
            sheet[79, 0].Value = "Marketing Information Management and Entrepreneurship - 844";
            sheet[79, 0].Style = Form5RegularTextRight;
            sheet[80, 0].Value = "Professional Sales - 845";
            sheet[80, 0].Style = Form5RegularTextRight;
            sheet[81, 0].Value = "Science, Technology, Engineering and Mathematics - 1715";
            sheet[81, 0].Style = styleBoldAlignLeft;
            sheet[82, 0].Value = "Engineering and Technology - 850";
            sheet[82, 0].Style = Form5RegularTextRight;
            sheet[83, 0].Value = "Science and Mathematics - 851";
            sheet[83, 0].Style = Form5RegularTextRight;
            sheet[84, 0].Value = "Transportation, Distribution and Logistics - 1716";
            sheet[84, 0].Style = styleBoldAlignLeft;
            sheet[85, 0].Value = "Aerospace Maintenance - 860";
            sheet[85, 0].Style = Form5RegularTextRight;
            sheet[86, 0].Value = "Automotive Collision Repair - 861";
            sheet[86, 0].Style = Form5RegularTextRight;
            sheet[87, 0].Value = "Automotive Service - 862";
            sheet[87, 0].Style = Form5RegularTextRight;
            sheet[88, 0].Value = "Facility and Mobile Equipment Maintenance - 863";
            sheet[88, 0].Style = Form5RegularTextRight;
            sheet[89, 0].Value = "Logistics Planning and Management Services - 864";
            sheet[89, 0].Style = Form5RegularTextRight;
            sheet[90, 0].Value = "Medium/Heavy Diesal Truck Repair - 865";
            sheet[90, 0].Style = Form5RegularTextRight;
            sheet[91, 0].Value = "Transportation Operations - 866";
            sheet[91, 0].Style = Form5RegularTextRight;
            sheet[92, 0].Value = "Warehousing and Distribution Center Operations - 867";
            sheet[92, 0].Style = Form5RegularTextRight;
        }

        /// <summary>
        /// Lists the rows of section 'Exceptions' with a total line under them. In errors-only mode
        /// it renames and fills the book's first sheet; otherwise it adds a new sheet after Form 4.
        /// </summary>
        private void createExceptionsPage(DataView dv, ref C1XLBook book)
        {
            // In errors-only mode no earlier builder has written to the book, so the caller's book
            // must already contain a first sheet for this to use.
            XLSheet sheet = (l_Filters.ErrorsOnly) ? book.Sheets[0] : book.Sheets.Add();

            sheet.PrintSettings.Landscape = true;
            sheet.PrintSettings.FitPagesDown = 1;
            sheet.PrintSettings.Header = $"&C &B {l_Settings.SYSI_name} \r\n Report Exceptions \r\n FY {(int.Parse(l_Filters.ReportYear) - 1)}-{l_Filters.ReportYear.Substring(2, 2)}  &R &B Page &P of &N {l_SiteHeader}";

            sheet.Name = "Exceptions";

            int r_row = 0;

            dv.RowFilter = "section = 'Exceptions'";
            // Distinct over dim2, dim1 and amt together. Two identical exception rows collapse
            // into one line and are counted once in the total, while rows that differ in any of
            // the three stay separate.
            DataTable data = dv.ToTable(true, "dim2", "dim1", "amt");
            data.DefaultView.Sort = "dim2";
            data = data.DefaultView.ToTable();

            sheet[0, 0].Value = "Exceptions";
            // The status line reflects the row count after that de-duplication.
            sheet[1, 0].Value = ((data.Rows.Count == 0) ? "No Exceptions" : "Exceptions Exist");

            C1.C1Excel.XLCellRange totalRow = new XLCellRange(sheet, 0, 1, 0, 2);
            totalRow.Style = styleBoldAlignLeft;

            sheet.Columns[2].Width = 2500;
            sheet.Columns[1].Width = 3500;
            sheet.Columns[0].Width = 4000;

            // Whole-column styles show amounts in column 2 as currency and dim1 values in column 1
            // in bold; title rows 0–1 were styled just above.
            sheet.Columns[2].Style = styleNormalCurrency;
            sheet.Columns[1].Style = styleBoldAlignLeft;

            // Exception lines start at row 9, like the grids on the other sheets, which leaves
            // rows 2–8 empty.
            r_row = 9;
            foreach (DataRow dr in data.Rows)
            {
                sheet[r_row, 0].Value = dr["dim2"];
                sheet[r_row, 1].Value = dr["dim1"];
                sheet[r_row, 2].Value = dr["amt"];

                r_row++;
            }

            // The total row follows the last line directly. For example, three exceptions fill
            // rows 9–11, and the total at row 12 sums rows 9–11 of column 2. With no exceptions,
            // the label and a 0/sum(0) cell sit at row 9.
            sheet[r_row, 0].Value = "Total Exceptions";
            sheet[r_row, 0].Style = styleBoldAlignLeft;
            if (data.Rows.Count != 0)
            {
                C1.C1Excel.XLCellRange totalRow2 = new XLCellRange(sheet, 9, r_row - 1, 2, 2);
                sheet[r_row, 2].Formula = $"sum({totalRow2})";
                sheet[r_row, 2].Style = styleNormalCurrencyBold;
            }
            else
            {
                sheet[r_row, 2].Value = 0;
                sheet[r_row, 2].Formula = "sum(0)";
                sheet[r_row, 2].Style = styleNormalCurrencyBold;
            }
            exceptionsFormTotal = sheet[r_row, 2];
        }

        /// <summary>
        /// Ignores both arguments and raises ProgressChanged with a fresh ProgressEventArgs copied
        /// from l_Progress and l_Action, so listeners see the values set just before the call. It
        /// runs on the caller's thread and returns only after every subscriber has finished.
        /// </summary>
        private void CostPerProgram_Progresschanged(object sender, ProgressEventArgs e)
        {
            ProgressEventArgs pe = new ProgressEventArgs();
            pe.Progress = l_Progress;
            pe.ActionText = l_Action;
            this.ProgressChanged?.Invoke(this, pe);
        }
    }
}
