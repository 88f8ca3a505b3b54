/*
 * Shows the check report for one employee, payroll group and year in a flex viewer pane, and lets
 * the user switch to a by-line version and print it. The constructor stores the collaborators and
 * applies the current theme. Load builds a CheckViewReport with 0 as the by-line key, records the
 * design sizes for monitor-fit resizing, then renders the report into the pane. The checkbox
 * rebuilds the report with either the stored key or 0. Print goes through the viewer directly or,
 * on cloud, through a print manager with a computed page range.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using AsyncDialog;
using C1.Win.C1Document;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.FlexViewer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using TrendsPayrollAuthorization.Classes;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using C1.Win.Calendar;

namespace TrendsPayrollAuthorization.Forms;

public partial class CheckViewForm : Form
{
    /// <summary>
    /// Filled on load with each control's design size and shared with the resize routines, which
    /// scale from these values.
    /// </summary>
    private readonly List<ControlItem> l_ControlList = new();
    /// <summary>
    /// Baseline bounds for shrinking the form onto smaller monitors; set on load at the form's
    /// current position.
    /// </summary>
    private Rectangle originalFormSize;

    /// <summary>
    /// Passed to the report only while "Show By Line" is checked; otherwise 0 goes in the same
    /// argument.
    /// </summary>
    private int PratKeys;
    /// <summary>
    /// When true, the by-line checkbox is hidden on load, so only the plain check view is
    /// reachable.
    /// </summary>
    private bool Hourly;
    private IBusinessLogic BusinessLogic { get; }
    private IDataAccess DataAccess { get; }

    private ILogger Logger { get; }

    private SystemInfoModel Settings { get; set; }
    private PayrollEmployeeModel Employee { get; set; }
    private PayrollGroupModel Group { get; set; }
    private PayrollYearListModel Year { get; set; }


    /// <summary>
    /// Logger and DataAccess are read from businessLogic, so it must be non-null. setTheme runs
    /// after InitializeComponent because it needs c1ThemeController1 to exist.
    /// </summary>
    public CheckViewForm(IBusinessLogic businessLogic, SystemInfoModel settings, PayrollEmployeeModel employee,
        PayrollGroupModel group, PayrollYearListModel year, int pratKey, bool hourly)
    {
        BusinessLogic = businessLogic;
        Logger = businessLogic.Logger;
        DataAccess = businessLogic.DataAccess;
        Year = year;
        Group = group;
        Employee= employee;
        Settings = settings;
        PratKeys = pratKey;
        Hourly = hourly;
        InitializeComponent();
        TopMost = false;
        GlobalVars.ThemeChanged += setTheme;
        setTheme();
    }

    private void CheckViewForm_Load(object sender, EventArgs e)
    {
        try
        {
            var report = new CheckViewReport(BusinessLogic, Settings, Employee.EmployeeKey, Group.PayrollKey, 0, Year.PayrollYear);
            // Width 1002 and height 804 are the design dimensions, used in place of the current
            // size.
            originalFormSize = new Rectangle(Location.X, Location.Y, 1002, 804);
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);

            // The task is discarded, so loading continues without waiting for the resize to
            // finish.
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form =>
            {
                ResizeCustom();
            });

            // The by-line view is offered only for non-hourly employees.
            chkByLine.Visible = !Hourly;
            LoadReport(report);
        }
        catch (Exception exception)
        {
            // Failures are logged and shown to the user; the form stays open, possibly with an
            // empty viewer.
            Logger.Here().Error(exception.Message);
            MessageBox.Show($@"An issue occurred loading the check view screen, please try again. Error Message: {exception.Message}");
        }
    }
    private void LoadReport(CheckViewReport rep)
    {
        // RenderCheck's result replaces whatever document the viewer currently shows.
        flxView.DocumentSource = rep.RenderCheck();
    }
    private void setTheme()
    {
        try
        {
            // Also runs whenever GlobalVars.ThemeChanged fires.
            c1ThemeController1.Theme = GlobalVars.ThemeName;
            var darkLight = GlobalVars.ThemeDarkLight;
            var darkMode = darkLight == "Dark";
        }
        catch (Exception ex)
        {
            // A theme failure goes to the console only and does not stop construction.
            Console.WriteLine(ex.Message);
        }
    }

    private void chkByLine_CheckStateChanged(object sender, EventArgs e)
    {
        try
        {
            // Clearing the source and pumping messages lets the viewer blank out before the new
            // report is built.
            flxView.DocumentSource = null;

            Application.DoEvents();

            // Checked passes PratKeys as the fifth argument; unchecked passes 0, the same report
            // that load shows.
            if (chkByLine.Checked)
            {
                var report = new CheckViewReport(BusinessLogic, Settings, Employee.EmployeeKey, Group.PayrollKey, PratKeys, Year.PayrollYear);
                LoadReport(report);
            }
            else
            {
                var report = new CheckViewReport(BusinessLogic, Settings, Employee.EmployeeKey, Group.PayrollKey, 0, Year.PayrollYear);
                flxView.DocumentSource = report.RenderCheck();
                LoadReport(report);
            }
        }
        catch (Exception exception)
        {
            Logger.Here().Error(exception.Message);
            MessageBox.Show($@"An issue occurred setting the view to by line or vice versa, please try again. Error Message: {exception.Message}");
        }
    }
    private void ResizeCustom()
    {
    }
    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
        // On cloud the job goes through PrintCloud, which targets the machine's default printer;
        // otherwise the viewer prints on its own.
        if (modSettings.IsOnCloud)
            PrintCloud(ref sender);
        else
            flxView.Print();
    }

    /// <summary>
    /// sender must be a Button; it is disabled while printing and re-enabled after the print call
    /// or in the outer catch.
    /// </summary>
    public void PrintCloud(ref object sender)
    {
        try
        {
            ((Button)sender).Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            // A fresh PrinterSettings carries the default printer's name, which is copied onto the
            // viewer's settings.
            var defaultPrinter = new PrinterSettings();
            var printerSettings = flxView.PageSettings.PrinterSettings;
            printerSettings.PrinterName = defaultPrinter.PrinterName;
            printerSettings.MinimumPage = flxView.PageSettings.PrinterSettings.MinimumPage;
            printerSettings.MaximumPage = flxView.PageSettings.PrinterSettings.MaximumPage;
            printerSettings.FromPage = printerSettings.MinimumPage;
            printerSettings.ToPage = printerSettings.MaximumPage;
            printerSettings.Copies = 1;
            printerSettings.PrintRange = PrintRange.AllPages;

            // PageIndex is zero-based, so page index 0 becomes page 1.
            var startPage = flxView.PageIndex + 1;
            var endPage = startPage;
            using (var doc = new PrintDocument() { PrinterSettings = printerSettings, DefaultPageSettings = flxView.PageSettings })
            {
                doc.PrinterSettings = printerSettings;
                doc.DefaultPageSettings = flxView.PageSettings;
                printerSettings = doc.PrinterSettings;
            }

            // With PrintRange set to AllPages above, the first case applies: for MaximumPage 3,
            // pages 1 to 3 are printed.
            switch (printerSettings.PrintRange)
            {
                case PrintRange.AllPages:
                    startPage = 1;
                    endPage = flxView.PageSettings.PrinterSettings.MaximumPage;
                    break;
                case PrintRange.CurrentPage:
                    break;
                default:
                    startPage = printerSettings.FromPage;
                    endPage = printerSettings.ToPage;
                    break;
            }
            // Clamps the range to valid pages, e.g. a start of 0 becomes 1.
            if (startPage < 1)
            {
                startPage = 1;
            }
            if (endPage > flxView.PageSettings.PrinterSettings.MaximumPage)
            {
                endPage = flxView.PageSettings.PrinterSettings.MaximumPage;
            }
            // An empty range prints nothing.
            if (startPage > endPage)
            {
                return;
            }
            var opts = new C1PrintOptions
            {
                OutputRange = new OutputRange(startPage, endPage),
                PrintJobName = flxView.PrintJobName,
                PageScaling = flxView.DocumentSource.DefaultPrintOptions.PageScaling,
                ImagesScaleFactor = flxView.DocumentSource.DefaultPrintOptions.ImagesScaleFactor,
                PrinterSettings = printerSettings
            };

            C1PrintManager printMgr;
            // SsrsMode documents print through the metafile manager; all others through the DX
            // manager.
            if (flxView.SsrsMode)
            {
                printMgr = new C1MetafilePrintManager
                {
                    DocumentSource = flxView.DocumentSource,
                    Options = opts
                };
            }
            else
            {
                printMgr = new C1DXPrintManager
                {
                    DocumentSource = flxView.DocumentSource,
                    Options = opts
                };
            }

            // A failed print is only logged, so the button and cursor are restored below.
            try
            {
                printMgr.Print();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }

            ((Button)sender).Enabled = true;
            Cursor.Current = Cursors.Default;

        }
        catch (Exception ex)
        {
            ((Button)sender).Enabled = true;
            Cursor.Current = Cursors.Default;
            Logger.Here().Error(ex.Message);
        }
    }
}
