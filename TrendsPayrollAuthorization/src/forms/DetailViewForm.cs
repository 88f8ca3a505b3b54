/*
 * Shows one employee's payroll detail for one payroll year as a collapsible tree in a C1FlexGrid,
 * and can export it to Excel or print it. The constructor stores the services, employee and year,
 * and hooks the global theme event. Load records a base size for the resize routines, then
 * FillFlexGrid reads the entries through PayrollBLL and builds the tree. Export and print both
 * expand every node first. Export also writes a stamp onto the top captions, so it rebuilds the
 * grid afterwards; print leaves the nodes expanded. Employee and Year name the window, the
 * exported files and the print titles.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using Serilog;
using static CYBELIO.Trends.Data.modSettings;
using Extensions = C1.Win.C1FlexGrid.Extensions;
using Row = C1.Win.C1FlexGrid.Row;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsPayrollAuthorization.Forms
{
    public partial class DetailViewForm : Form
    {
        /// <summary>
        /// Base bounds for the resize routines. Load sets them from the current location and a
        /// fixed 1139x546 size, not from the form's live size.
        /// </summary>
        private Rectangle originalFormSize;

        // Keep track of all controls on our form
        private readonly List<ControlItem> l_ControlList = new List<ControlItem>();

        /// <summary>
        /// Logger and DataAccess are read from businessLogic, so a null businessLogic throws here
        /// before the form is built.
        /// </summary>
        public DetailViewForm(IBusinessLogic businessLogic, PayrollEmployeeModel employee, PayrollYearListModel year)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Employee = employee;
            Year = year;

            InitializeComponent();
            TopMost = false;
            // Must follow InitializeComponent, which sets the caption to "Print Grid". On cloud
            // the print handler writes a PDF file instead of showing a print dialog, so the
            // caption says so.
            if (IsOnCloud) btnPrintGrid.Text = "Export To PDF";

            // Subscribing keeps this open form in step with later theme changes; the direct call
            // applies the current theme now.
            TrendsGlobals.GlobalVars.ThemeChanged += setTheme;
            setTheme();
        }

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        /// <summary>
        /// Used through its ToString in the title, the export sheet name, the file names and the
        /// print headers.
        /// </summary>
        private PayrollEmployeeModel Employee { get; set; }
        private PayrollYearListModel Year { get; set; }


        /*******************
        * Event Handlers  *
        *******************/
        #region Events
        private void DetailViewForm_Load(object sender, EventArgs e)
        {
            originalFormSize = new Rectangle(new Point(Location.X, Location.Y), new Size(1139, 546));
            // Get all controls on the form
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
            // The returned task is discarded, so Load goes on to fill the grid while this resize
            // may still be running.
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
#pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed

            // Set up optimized form resize/relocate
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => ResizeCustom());

            // The title becomes "Payroll Detail View for " plus the employee's ToString.
            Text = Text + " for " + Employee;
            FillFlexGrid();
        }

        /// <summary>
        /// Builds a three-level tree. Level 0 has one node per distinct PayrollDesc. Level 1 has
        /// one node per distinct FriendlyEnc+FriendlyCode+PayrollDesc key under it. Level 2 has
        /// Income, Expenses and Deductions headers, each followed by its matching entries.
        /// Rows.Count is set to 0 first, so a second call rebuilds from a fresh query. Any
        /// exception is logged and shown, and the grid keeps whatever rows were already added.
        /// </summary>
        private void FillFlexGrid()
        {
            try
            {
                // Normal is the base style, so these settings reach every cell that has no style
                // of its own.
                var NormalStyle = Flex.Styles.Normal;
                NormalStyle.Border.Direction = BorderDirEnum.Vertical;
                NormalStyle.TextAlign = TextAlignEnum.LeftCenter;
                NormalStyle.WordWrap = false;
                // Create our style for child node
                var styleSourceChild = Flex.Styles.Add("SourceNodeChild");
                styleSourceChild.BackColor = Color.LightGray;
                styleSourceChild.ForeColor = SystemColors.InfoText;
                styleSourceChild.Font = new Font(Flex.Font, FontStyle.Bold);

                // Create highlight style for node that WE are in
                var styleSource = Flex.Styles.Add("SourceNode");
                styleSource.BackColor = Color.Blue;
                styleSource.Font = new Font(Flex.Font, FontStyle.Bold);

                styleSource.ForeColor = SystemColors.HighlightText;

                var styleHeader = Flex.Styles.Add("Header");
                styleHeader.Font = new Font(Flex.Font, FontStyle.Bold);

                // initialize tree holder variables
                Flex.Tree.Column = 0;
                Flex.Tree.Style = TreeStyleFlags.Complete;
                Flex.Tree.LineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                Flex.Tree.LineColor = Color.Blue;

                Flex.AllowMerging = AllowMergingEnum.Nodes;
                // Column use: 0 holds the tree and descriptions, 1 the vendor, 2 the comment, 3
                // the right-aligned amount; column 4 is hidden.
                Flex.Cols.Count = 5;
                Flex.Cols.Fixed = 0;
                Flex.Rows.Count = 0;
                Flex.ExtendLastCol = true;


                Flex.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
                Flex.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
                Flex.Cols[3].TextAlign = TextAlignEnum.RightCenter;

                // The int casts truncate. With the designer width of 1099 the widths come out as
                // 252, 384 and 274. ResizeCustom uses the same ratios.
                Flex.Cols[0].Width = (int)(Flex.Width * .23);
                Flex.Cols[1].Width = (int)(Flex.Width * .35);
                Flex.Cols[2].Width = (int)(Flex.Width * .25);

                Flex.Cols[4].Visible = false;

                // The using block disposes the PayrollBLL once the query and the tree building are
                // done.
                using (var _blPayroll = new PayrollBLL(Logger, DataAccess))
                {
                    IEnumerable<PayrollDetailViewModel> rtnDetailView = new List<PayrollDetailViewModel>();
                    var friendlynames = new List<string>();
                    var friendlycodes = new List<string>();

                    // Replaces the empty list above. The query is keyed by the year and the
                    // employee key.
                    rtnDetailView = _blPayroll.GetPayrollDetailView(Year.PayrollYear, Employee.EmployeeKey);

                    // Keeps the order in which descriptions first appear. found stays true once
                    // any earlier name matches, so descriptions A, B, A give the list A, B.
                    foreach (var pay in rtnDetailView)
                    {
                        bool found = false;
                        foreach (var name in friendlynames)
                        {
                            found = found || name == pay.PayrollDesc;
                        }
                        if (found == false)
                        {
                            friendlynames.Add(pay.PayrollDesc);
                        }
                    }

                    // The same first-seen de-duplication, on the concatenated key. The parts have
                    // no separator, so Enc "1" with Code "23" and Enc "12" with Code "3" give the
                    // same key.
                    foreach (var pay in rtnDetailView)
                    {
                        bool found = false;
                        foreach (var name in friendlycodes)
                        {
                            found = found || name == pay.FriendlyEnc + pay.FriendlyCode + pay.PayrollDesc;
                        }
                        if (found == false)
                        {
                            friendlycodes.Add(pay.FriendlyEnc + pay.FriendlyCode + pay.PayrollDesc);
                        }
                    }
                    foreach (var enc in friendlynames)
                    {
                        // The count before Add is the index of the row that Add appends. Every
                        // block below uses this pattern.
                        var rj = Flex.Rows.Count;
                        Flex.Rows.Add();
                        Flex[rj, 0] = enc;
                        Flex.Rows[rj].IsNode = true;
                        Flex.Rows[rj].Node.Level = 0;
                        Flex.Rows[rj].Style = Flex.Styles["SourceNode"];
                        foreach (var code in friendlycodes)
                        {
                            // A code key is built as FriendlyEnc + FriendlyCode + PayrollDesc; a
                            // code is listed under this node only when an entry with this
                            // description produced that key.
                            if (rtnDetailView.Any(p => p.PayrollDesc == enc && p.FriendlyEnc + p.FriendlyCode + p.PayrollDesc == code))
                            {
                                // This code node is created without text. Its cells 0 and 2 are
                                // filled inside the Income loop, so a code with no Income entries
                                // shows a blank level 1 row.
                                var ri = Flex.Rows.Count;
                                Flex.Rows.Add();
                                Flex.Rows[ri].IsNode = true;
                                Flex.Rows[ri].Node.Level = 1;
                                Flex.Rows[ri].Style = Flex.Styles["SourceNodeChild"];

                                // The three header rows are added for every code, even when no
                                // entry of that type exists.
                                var rd = Flex.Rows.Count;
                                Flex.Rows.Add();
                                Flex[rd, 0] = "Income";
                                Flex.Rows[rd].IsNode = true;
                                Flex.Rows[rd].Node.Level = 2;
                                Flex.Rows[rd].Style = Flex.Styles["Header"];
                                foreach (var pay in rtnDetailView)
                                {
                                    // The entry's combined key must equal this code's key.
                                    if (pay.FriendlyEnc + pay.FriendlyCode + pay.PayrollDesc == code && pay.FriendlyType == "Income")
                                    {
                                        int r = Flex.Rows.Count;
                                        Flex.Rows.Add();
                                        Flex[r, 0] = pay.Paye_descr;
                                        // Formats with thousands separators and two decimals, so
                                        // 1234.5 shows as "1,234.50" under the current culture.
                                        Flex[r, 3] = pay.Empy_amount.ToString("#,##0.00");
                                        Flex[r, 1] = pay.Vend_name;
                                        Flex[r, 2] = pay.paye_comment;
                                        Flex.Rows[r].Node.Level = 2;
                                        Flex.Rows[r].Style = Flex.Styles.Normal;
                                        // Every matching Income entry overwrites the code node's
                                        // captions, so the values of the last such entry stay.
                                        Flex[ri, 0] = pay.FriendlyEnc;
                                        Flex[ri, 2] = pay.FriendlyCode;
                                    }
                                }
                                var re = Flex.Rows.Count;
                                Flex.Rows.Add();
                                Flex[re, 0] = "Expenses";
                                Flex.Rows[re].IsNode = true;
                                Flex.Rows[re].Node.Level = 2;
                                Flex.Rows[re].Style = Flex.Styles["Header"];
                                foreach (var pay in rtnDetailView)
                                {
                                    if (pay.FriendlyEnc + pay.FriendlyCode + pay.PayrollDesc == code && pay.FriendlyType == "Expenses")
                                    {
                                        int r = Flex.Rows.Count;
                                        Flex.Rows.Add();
                                        Flex[r, 0] = pay.Paye_descr;
                                        Flex[r, 3] = pay.Empy_amount.ToString("#,##0.00");
                                        Flex[r, 1] = pay.Vend_name;
                                        Flex[r, 2] = pay.paye_comment;
                                        Flex.Rows[r].Node.Level = 2;
                                        Flex.Rows[r].Style = Flex.Styles.Normal;
                                    }
                                }
                                var rw = Flex.Rows.Count;
                                Flex.Rows.Add();
                                Flex[rw, 0] = "Deductions";
                                Flex.Rows[rw].IsNode = true;
                                Flex.Rows[rw].Node.Level = 2;
                                Flex.Rows[rw].Style = Flex.Styles["Header"];
                                foreach (var pay in rtnDetailView)
                                {
                                    if (pay.FriendlyEnc + pay.FriendlyCode + pay.PayrollDesc == code && pay.FriendlyType == "Deductions")
                                    {
                                        int r = Flex.Rows.Count;
                                        Flex.Rows.Add();
                                        Flex[r, 0] = pay.Paye_descr;
                                        Flex[r, 3] = pay.Empy_amount.ToString("#,##0.00");
                                        Flex[r, 1] = pay.Vend_name;
                                        Flex[r, 2] = pay.paye_comment;
                                        Flex.Rows[r].Node.Level = 2;
                                        Flex.Rows[r].Style = Flex.Styles.Normal;
                                    }
                                }
                                // Each code node starts collapsed. The level 0 nodes stay open, so
                                // only descriptions and codes show at first.
                                Flex.Rows[ri].Node.Collapsed = true;
                            }
                        }
                    }
                }
                // Editing is turned off only after a fill that completes; if the fill throws, this
                // line is skipped.
                Flex.AllowEditing = false;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred loading detail view information, please try again. Error Message: " + ex.Message);

            }
        }

        /// <summary>
        /// A failing theme assignment is written only to the console, and the form keeps its
        /// previous theme.
        /// </summary>
        private void setTheme()
        {
            try
            {
                c1ThemeController1.Theme = TrendsGlobals.GlobalVars.ThemeName;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return;
            }
        }

        /// <summary>
        /// Runs through the optimized resize hook set in Load, so the column widths keep their
        /// ratios to the new grid width.
        /// </summary>
        private void ResizeCustom()
        {
            Flex.Cols[0].Width = (int)(Flex.Width * .23);
            Flex.Cols[1].Width = (int)(Flex.Width * .35);
            Flex.Cols[2].Width = (int)(Flex.Width * .25);

        }

        /// <summary>
        /// Toggles the node at the top of the selection. A TopRow of -1 means nothing is selected,
        /// and rows that are not nodes are ignored.
        /// </summary>
        private void Flex_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var rw1 = Flex.Selection.TopRow;

                if (rw1 > -1)
                    if (Flex.Rows[rw1].IsNode)
                        Flex.Rows[rw1].Node.Collapsed = !Flex.Rows[rw1].Node.Collapsed;

            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the PDF name, commas in the employee's text are kept here.
                var cFileName = $"Detail View Export FY{Year.PayrollYear} {Employee}.xlsx";

                var storedpath = GetDocsFolder(ExportFileType.Excel, ValidationOptions.CreateFolderIfMissing).DocPath;
                var folderPath = Path.Combine(storedpath, cFileName);

                // Expands every node so that all rows go into the file. Each level 0 caption gets
                // the employee and the current time appended, for example "Desc (Employee)  "
                // followed by the timestamp.
                foreach (var row in Flex.Rows)
                    if (row.IsNode)
                    {
                        if (row.Node.Level == 0)
                            Flex[row.Index, 0] = Flex[row.Index, 0]
                                                 + " (" + Employee + ")  " + DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt");
                        row.Node.Collapsed = false;
                    }

                // The sheet is named after the employee's text. The ?? applies to the result of
                // ToString.
                Extensions.SaveExcel(Flex, folderPath, Employee.ToString() ?? "", FileFlags.IncludeFixedCells | FileFlags.OpenXml);

                if (IsOnCloud)
                {
                    // On cloud, the workbook is copied into the PDF documents folder under the
                    // same name, and an existing file there is overwritten.
                    var downloadPath = Path.Combine(GetDocsFolder(ExportFileType.PDF, ValidationOptions.CreateFolderIfMissing).DocPath, cFileName);
                    File.Copy(folderPath, downloadPath, true);
                    MessageBox.Show("Your file has been saved to your browser.", "Detail View Export");
                }
                else
                {
                    MessageBox.Show(
                        "Your file has been saved to your default trends save path with the name: " + cFileName +
                        ", we will now open a folder to the file.", "Detail View Export");
                    // Opens the Excel documents folder through the shell so the user can find the
                    // file.
                    Process.Start(storedpath);
                }

                // The export loop wrote a timestamp onto the level 0 captions and expanded every
                // node. Rebuilding restores the plain captions and the collapsed state. After a
                // failed export the catch rebuilds the grid as well.
                FillFlexGrid();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show("An issue occurred exporting detail view information, please try again. Error Message: " + ex.Message);
                // Rebuilding here undoes any captions and expanded nodes that the export loop
                // changed before it failed.
                FillFlexGrid();
            }
        }

        /// <summary>
        /// Expands every node before printing and does not collapse them afterwards, so the grid
        /// stays fully expanded.
        /// </summary>
        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (var row in Flex.Rows)
                    if (row.IsNode)
                        row.Node.Collapsed = false;

                if (IsOnCloud)
                {
                    // Commas in the employee's text become spaces in the PDF file name.
                    var cFileName = $"Detail View Export FY{Year.PayrollYear} {Employee.ToString().Replace(",", " ")}.pdf";
                    
                    var docPrint = Flex.PrintParameters.PrintDocument;
                    // Printing goes to the Windows PDF printer and is written to a file in the PDF
                    // documents folder, with no print dialog shown.
                    docPrint.PrinterSettings.PrinterName = "Microsoft Print to PDF";
                    var storedpath = GetDocsFolder(ExportFileType.PDF, ValidationOptions.CreateFolderIfMissing).DocPath;
                    var folderPath = Path.Combine(storedpath, cFileName);
                    docPrint.PrinterSettings.PrintToFile = true;
                    docPrint.PrinterSettings.PrintFileName = folderPath;
                    docPrint.DefaultPageSettings.Landscape = false;
                    docPrint.DefaultPageSettings.Margins.Left = 50;
                    Flex.PrintParameters.HeaderFont = new Font("Arial Black", 12, FontStyle.Bold);
                    Flex.PrintParameters.FooterFont = new Font("Arial Narrow", 9, FontStyle.Italic);
                    var dlgPreview = Flex.PrintParameters.PrintPreviewDialog;
                    dlgPreview.Text = "Detail View";
                    dlgPreview.StartPosition = FormStartPosition.CenterParent;
                    dlgPreview.WindowState = FormWindowState.Maximized;
                    // The arguments are the document name, the flags, the page header and a footer
                    // with the current time.
                    Flex.PrintGrid($"Detail View Export FY{Year.PayrollYear} {Employee}",
                        PrintGridFlags.FitToPageWidth,
                        $"Detail View Export FY{Year.PayrollYear} {Employee}", DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt"));

                }
                else
                {
                    // Off cloud, the user picks the printer in the print dialog; the grid is
                    // scaled to the page width in both branches.
                    Flex.PrintGrid($"Detail View Export FY{Year.PayrollYear} {Employee}",
                        PrintGridFlags.ShowPrintDialog | PrintGridFlags.FitToPageWidth,
                        $"Detail View Export FY{Year.PayrollYear} {Employee}", DateTime.Now.ToString("MM/dd/yyyy h:mm:ss tt"));
                }

                // From here on the form stays above other windows; no code in this form resets
                // TopMost after this.
                TopMost = true;
            }
            catch (Exception ex)
            {
                // Print errors are only logged; unlike export, no message box is shown.
                Logger.Here().Error(ex.Message);
            }
        }
        #endregion
    }
}
