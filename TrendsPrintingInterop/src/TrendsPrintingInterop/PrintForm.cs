using System;
using System.Windows.Forms;



namespace TrendsPrintingInterop
{
  /// <summary>
  /// Report viewer form that wraps a C1FlexViewer, swaps the stock print and export ribbon buttons
  /// for custom ones, and holds the 1099 report definitions loaded from resources.
  /// </summary>
  public class PrintForm
    : Form
  {
    private System.ComponentModel.IContainer components = null;
    private C1.Win.FlexViewer.C1FlexViewer c1FlexViewer1;
    /// <summary>
    /// The delegates and events below match the public update* and displayMessage methods, so
    /// callers can forward busy state, status text, the report source and messages to this form.
    /// </summary>
    public delegate void CursorStateDelegate(bool isBusy);
    public event CursorStateDelegate UpdateCursor;

    public delegate void StatusPaneTextDelegate(String status);
    public event StatusPaneTextDelegate UpdateStatusPane;

    public delegate void PrintFormMessageDelegate(string message);
    public event PrintFormMessageDelegate DisplayMessage;

    public delegate void FlexDocumentSourceDelegate(C1.Win.FlexReport.C1FlexReport report);
    public event FlexDocumentSourceDelegate UpdateSource;

    private System.Windows.Forms.OpenFileDialog openFileDialog1;

    private System.Windows.Forms.ImageList imageListCustomPreview;
    /// <summary>
    /// These report components are public so callers can choose one and pass it to
    /// updateDocumentSource. Each definition is loaded from the form's resources in
    /// InitializeComponent.
    /// </summary>
    public C1.Win.FlexReport.C1FlexReport flxNEC1Per;
    public C1.Win.FlexReport.C1FlexReport flxMISC1Per;
    public C1.Win.FlexReport.C1FlexReport flx1099MISC;
    public C1.Win.FlexReport.C1FlexReport flx1099NEC;
    public C1.Win.FlexReport.C1FlexReport flxNEC;
    public C1.Win.FlexReport.C1FlexReport flxMISC;
    public C1.Win.FlexReport.C1FlexReport flxNEC1PerDualPane;

    public PrintForm()
    {
      InitializeComponent();
      // The Pages ribbon group is hidden.
      c1FlexViewer1.RibbonGroups.Pages.RibbonGroup.Visible = false;

      // When running in the cloud, the stock print would go to the server's printers. The
      // replacement button calls PrintCloud, which targets the local default printer.
      if (PrintInteropmodSettings.IsOnCloud)
      {
        // turn the print button invisible, a custom cloud print button is used instead
        C1.Win.FlexViewer.ButtonActionElement printButton = c1FlexViewer1.RibbonElements.Print;
        printButton.Visible = false;

        // add a custom Print button
        C1.Win.Ribbon.RibbonButton cloudPrintBtn = new C1.Win.Ribbon.RibbonButton();
        cloudPrintBtn.LargeImage = printButton.LargeImage;
        cloudPrintBtn.SmallImage = printButton.SmallImage;
        cloudPrintBtn.ToolTip = "Print button to print current report";
        cloudPrintBtn.Text = "Print";
        cloudPrintBtn.Click += new EventHandler(CloudPrintBtn_Click);

        // add this button to the Tools ribbon group
        c1FlexViewer1.RibbonGroups.Tools.RibbonGroup.Items.Insert(1, cloudPrintBtn);
      }

      // always export to file through the custom export buttons, don't prompt the user
      // for what they want as it is not clear that many people would understand the
      // second message after selecting where to save
      c1FlexViewer1.RibbonElements.Export.Visible = false;

      // add custom Export buttons
      C1.Win.Ribbon.RibbonButton exportExcelBtn = new C1.Win.Ribbon.RibbonButton();
      // The image indexes follow the key order set in InitializeComponent: 0 Excel, 2 PDF, 3 CSV.
      exportExcelBtn.SmallImage = imageListCustomPreview.Images[0];
      exportExcelBtn.ToolTip = "Export report as different formats";
      exportExcelBtn.Text = "Excel Export";
      exportExcelBtn.Click += new EventHandler(ExportExcel_Click);

      C1.Win.Ribbon.RibbonButton exportCSVBtn = new C1.Win.Ribbon.RibbonButton();
      exportCSVBtn.SmallImage = imageListCustomPreview.Images[3];
      exportCSVBtn.ToolTip = "Export report as different formats";
      exportCSVBtn.Text = "CSV Export";
      exportCSVBtn.Click += new EventHandler(ExportCSV_Click);


      C1.Win.Ribbon.RibbonButton exportPdfBtn = new C1.Win.Ribbon.RibbonButton();
      exportPdfBtn.SmallImage = imageListCustomPreview.Images[2];
      exportPdfBtn.ToolTip = "Export report as different formats";
      exportPdfBtn.Text = "PDF Export";
      exportPdfBtn.Click += new EventHandler(ExportPDF_Click);

      // add this button to the Tools ribbon group
      c1FlexViewer1.RibbonGroups.Tools.RibbonGroup.Items.Insert(2, exportExcelBtn);

      // add this button to the Tools ribbon group
      c1FlexViewer1.RibbonGroups.Tools.RibbonGroup.Items.Insert(2, exportPdfBtn);

      // add this button to the Tools ribbon group
      c1FlexViewer1.RibbonGroups.Tools.RibbonGroup.Items.Insert(2, exportCSVBtn);



    }

    /// <summary>
    /// Matches CursorStateDelegate.
    /// </summary>
    public void updateCursorStatus(bool cursorBusy)
    {
      if (cursorBusy)
      {
        this.Cursor = Cursors.WaitCursor;
      }
      else
      {
        this.Cursor = Cursors.Default;
      }

      // DoEvents lets the cursor change paint while the caller keeps working on the UI thread. The
      // other update methods use it for the same reason.
      Application.DoEvents();

    }

    public void updatePaneStatus(string statusString)
    {

      // Matches StatusPaneTextDelegate.
      c1FlexViewer1.Pane.StatusText = statusString;
      Application.DoEvents();
    }

    public void updateDocumentSource(C1.Win.FlexReport.C1FlexReport rep)
    {
      // Matches FlexDocumentSourceDelegate. Assigning the report makes the viewer render it.
      c1FlexViewer1.DocumentSource = rep;
      Application.DoEvents();
    }
    public void displayMessage(string message)
    {
      System.Windows.Forms.MessageBox.Show(message);
    }
    /// <summary>
    /// Prints the viewer's current document to the local default printer without showing a print
    /// dialog. sender must be the RibbonButton that was clicked; it is disabled for the duration so
    /// a second click can't start another job.
    /// </summary>
    public void PrintCloud(ref object sender)
    {
      try
      {
        (sender as C1.Win.Ribbon.RibbonButton).Enabled = false;
        // wait cursor
        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

        // get default printerSettings from the local printer, in case the local printer
        // is different than the 'server' (where this code is running), and the server's
        // default printer wouldn't be available
        System.Drawing.Printing.PrinterSettings localPrintSettings =
            new System.Drawing.Printing.PrinterSettings();

        // store printSettings used in the FlexViewer
        System.Drawing.Printing.PrinterSettings printerSettings =
         c1FlexViewer1.PageSettings.PrinterSettings;

        // use the local default printer instead of the server's printer
        printerSettings.PrinterName = localPrintSettings.PrinterName;

        // min page value as the minimum page available to print
        printerSettings.MinimumPage = c1FlexViewer1.PageSettings.PrinterSettings.MinimumPage;

        // max page value as the maximum page available to print
        printerSettings.MaximumPage = c1FlexViewer1.PageSettings.PrinterSettings.MaximumPage;

        // from page defaults to the minimum page value
        printerSettings.FromPage = printerSettings.MinimumPage;

        // to page defaults to the maximum page value
        printerSettings.ToPage = printerSettings.MaximumPage;

        // set landscape to whether the viewer's pageSettings is landscape
        printerSettings.DefaultPageSettings.Landscape = c1FlexViewer1.PageSettings.Landscape;

        // PrinterSettings.Copies is a short, hence the typed local.
        short copyCount = 1;
        printerSettings.Copies = copyCount;

        // set default value as all pages
        printerSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;

        // PageIndex is zero-based and printer pages are one-based. For example, PageIndex 4 is
        // page 5. This value is kept only in the CurrentPage case.
        int pageFrom = c1FlexViewer1.PageIndex + 1;
        int pageTo = pageFrom;

        using (System.Drawing.Printing.PrintDocument dsrc = new System.Drawing.Printing.PrintDocument())
        {
          dsrc.PrinterSettings = printerSettings;

          // use the c1FlexViewer1's page settings here
          dsrc.DefaultPageSettings = c1FlexViewer1.PageSettings;

          // The settings are read back from the PrintDocument after its page settings are applied,
          // so the switch below sees the combined result.
          printerSettings = dsrc.PrinterSettings;
        }

        // perform different actions depending upon print range
        switch (printerSettings.PrintRange)
        {
          // AllPages prints from page 1 to the viewer's MaximumPage.
          case System.Drawing.Printing.PrintRange.AllPages:
            // print all pages
            pageFrom = 1;
            pageTo = c1FlexViewer1.PageSettings.PrinterSettings.MaximumPage;
            break;
          case System.Drawing.Printing.PrintRange.CurrentPage:
            // print the current page, both ranges will be the current page
            break;
          default:
            // print the selection as a range
            pageFrom = printerSettings.FromPage;
            pageTo = printerSettings.ToPage;
            break;
        }
        // Clamp the range to 1..MaximumPage. For example, with 10 pages, a range of 0..12 becomes
        // 1..10.
        if (pageFrom < 1)
        {
          pageFrom = 1;
        }
        if (pageTo > c1FlexViewer1.PageSettings.PrinterSettings.MaximumPage)
        {
          pageTo = c1FlexViewer1.PageSettings.PrinterSettings.MaximumPage;
        }
        // An empty range prints nothing. The button and cursor are restored here because the
        // return skips the code that normally restores them.
        if (pageFrom > pageTo)
        {
          (sender as C1.Win.Ribbon.RibbonButton).Enabled = true;
          System.Windows.Forms.Cursor.Current = Cursors.Default;
          return;
        }

        // set for print dependent upon the page range
        C1.Win.C1Document.C1PrintOptions printOps = new C1.Win.C1Document.C1PrintOptions();

        // Built from the clamped page numbers, so the range always lies within the document.
        printOps.OutputRange = new C1.Win.C1Document.OutputRange
            (pageFrom, pageTo);

        // use the viewer's printJobName value.
        printOps.PrintJobName = c1FlexViewer1.PrintJobName;

        // Scaling is copied from the document's own defaults so the printout matches a normal
        // print.
        printOps.PageScaling = c1FlexViewer1.DocumentSource.
            DefaultPrintOptions.PageScaling;
        printOps.ImagesScaleFactor = c1FlexViewer1.DocumentSource.
            DefaultPrintOptions.ImagesScaleFactor;

        // local printSettings, this can be different (e.g. a local printer)
        // than the server's default printer
        printOps.PrinterSettings = printerSettings;

        C1.Win.C1Document.C1PrintManager printManager = default(C1.Win.C1Document.C1PrintManager);

        // SSRS documents use the metafile print manager; all others use the DirectX one. Both get
        // the same source and options.
        if (c1FlexViewer1.SsrsMode)
        {
          printManager = new C1.Win.C1Document.C1MetafilePrintManager();
          printManager.DocumentSource = c1FlexViewer1.DocumentSource;
          printManager.Options = printOps;
        }
        else
        {
          printManager = new C1.Win.C1Document.C1DXPrintManager();
          printManager.DocumentSource = c1FlexViewer1.DocumentSource;
          printManager.Options = printOps;
        }

        // Print errors are swallowed so that the button is still re-enabled and the cursor reset
        // below.
        try
        {
          printManager.Print();
        }
        // when an exception due to the Cloud environment occurs
        // (e.g. no printer available on the server), catch it and move on
        catch (Exception)
        {
        }

        (sender as C1.Win.Ribbon.RibbonButton).Enabled = true;
        // default cursor
        System.Windows.Forms.Cursor.Current = Cursors.Default;
      }
      // the print code or the RibbonButton.Enabled code may throw,
      // so all of the code is in a try... catch.. block
      catch (Exception)
      {
        // enable the print button host control
        (sender as C1.Win.Ribbon.RibbonButton).Enabled = true;
        // activate the default cursor
        System.Windows.Forms.Cursor.Current = Cursors.Default;
      }
    }
    // Cloud Print
    private void CloudPrintBtn_Click(object sender, System.EventArgs e)
    {
      // ref passes the same sender through; PrintCloud does not reassign it.
      PrintCloud(ref sender);
    }   // end protected void CloudPrintBtn_Click


    // Excel export
    private void ExportExcel_Click(object sender, System.EventArgs e)
    {
      // Any export error is only written to the console, and the user sees no message. The same
      // applies to the other export handlers.
      try
      {
        if (PrintInteropmodSettings.IsOnCloud)
        {
          // see: https://www.grapecity.com/en/blogs/new-features-in-c1-winforms-for-net-when-running-in-the-cloud

          // displays its own options dialog
          C1.Win.C1Document.Export.XlsFilter xls = new C1.Win.C1Document.Export.XlsFilter();
          // If the options dialog is cancelled, nothing is exported and no message is shown.
          if (xls.ShowOptionsDialog())
          {
            // tell the browser where to save the file, the rest will be handled by the export filter
            xls.FileName = (PrintInteropmodSettings.
                GetDocsFolder(PrintInteropmodSettings.ExportFileType.CloudOutBound,
                              PrintInteropmodSettings.ValidationOptions.OfflineWrite,
                              PrintInteropmodSettings.InvalidPathOptions.NoPathInvalidOption)).
                DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".xlsx";

            c1FlexViewer1.DocumentSource.Export(xls);

            // file is saved to the browser location, tell the user
            MessageBox.Show("Your file has been saved to your browser.", "Export Report as Excel");
          }
        }
        else
        {
          // export to the documents folder and open it in Explorer

          // displays its own options dialog
          C1.Win.C1Document.Export.XlsFilter xls = new C1.Win.C1Document.Export.XlsFilter();
          if (xls.ShowOptionsDialog())
          {
            // OtherFileType selects the local documents folder. The same arguments are used again
            // below to open that folder, so both must stay in step.
            xls.FileName = (PrintInteropmodSettings.
                GetDocsFolder(PrintInteropmodSettings.ExportFileType.OtherFileType,
                              PrintInteropmodSettings.ValidationOptions.OfflineWrite,
                              PrintInteropmodSettings.InvalidPathOptions.NoPathInvalidOption)).
                DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".xlsx";


            c1FlexViewer1.DocumentSource.Export(xls);


            // The file will be saved to this folder:
            MessageBox.Show("Your file has been saved to your default trends save path with the name: " + c1FlexViewer1.DocumentSource.DocumentName + ".xlsx, we will now open a folder to the file.", "Export Report as Excel");
            // Starting a process on a folder path opens it in Explorer. This runs only on the
            // desktop branch.
            System.Diagnostics.Process.Start(PrintInteropmodSettings.
                GetDocsFolder(PrintInteropmodSettings.ExportFileType.OtherFileType,
                              PrintInteropmodSettings.ValidationOptions.OfflineWrite,
                              PrintInteropmodSettings.InvalidPathOptions.NoPathInvalidOption).DocPath);
          }
        }
      }
      catch (Exception exc1)
      {
        System.Console.WriteLine(exc1.Message);
      }
    }

    // CSV export save
    private void ExportCSV_Click(object sender, System.EventArgs e)
    {
      try
      {
        // The cloud and desktop branches differ only in the folder type and in whether the folder
        // is opened afterwards.
        if (PrintInteropmodSettings.IsOnCloud)
        {
          // see: https://www.grapecity.com/en/blogs/new-features-in-c1-winforms-for-net-when-running-in-the-cloud

          // displays its own options dialog
          C1.Win.C1Document.Export.CsvFilter csv = new C1.Win.C1Document.Export.CsvFilter();

          if (csv.ShowOptionsDialog())
          {
            // tell the browser where to save the file, the rest will be handled by the export filter
            csv.FileName = (PrintInteropmodSettings.
                GetDocsFolder(PrintInteropmodSettings.ExportFileType.CloudOutBound,
                              PrintInteropmodSettings.ValidationOptions.OfflineWrite,
                              PrintInteropmodSettings.InvalidPathOptions.NoPathInvalidOption)).
                DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".csv";

            c1FlexViewer1.DocumentSource.Export(csv);

            // file is saved to the browser location, tell the user
            MessageBox.Show("Your file has been saved to your browser.", "Export Report as CSV");
          }
        }
        else
        {
          // export to the documents folder and open it in Explorer

          // displays its own options dialog
          C1.Win.C1Document.Export.CsvFilter csv = new C1.Win.C1Document.Export.CsvFilter();

          // If the dialog is cancelled, no file is written and no folder is opened.
          if (csv.ShowOptionsDialog())
          {
            csv.FileName = (PrintInteropmodSettings.
                GetDocsFolder(PrintInteropmodSettings.ExportFileType.OtherFileType,
                              PrintInteropmodSettings.ValidationOptions.OfflineWrite,
                              PrintInteropmodSettings.InvalidPathOptions.NoPathInvalidOption)).
                DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".csv";


            c1FlexViewer1.DocumentSource.Export(csv);


            // The file will be saved to this folder:
            MessageBox.Show("Your file has been saved to your default trends save path with the name: " + c1FlexViewer1.DocumentSource.DocumentName + ".csv, we will now open a folder to the file.", "Export Report as CSV");
            System.Diagnostics.Process.Start(PrintInteropmodSettings.
                GetDocsFolder(PrintInteropmodSettings.ExportFileType.OtherFileType,
                              PrintInteropmodSettings.ValidationOptions.OfflineWrite,
                              PrintInteropmodSettings.InvalidPathOptions.NoPathInvalidOption).DocPath);
          }
        }
      }
      catch (Exception exc1)
      {
        System.Console.WriteLine(exc1.Message);
      }
    }



    // PDF export
    private void ExportPDF_Click(object sender, System.EventArgs e)
    {
      try
      {
        if (PrintInteropmodSettings.IsOnCloud)
        {
          C1.Win.C1Document.Export.PdfFilter pdf = new C1.Win.C1Document.Export.PdfFilter();
          // don't display options dialog
          pdf.ShowOptions = false;
          pdf.FileName = (PrintInteropmodSettings.
              GetDocsFolder(PrintInteropmodSettings.ExportFileType.CloudOutBound,
                            PrintInteropmodSettings.ValidationOptions.OfflineWrite,
                            PrintInteropmodSettings.InvalidPathOptions.NoPathInvalidOption)).
              DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".pdf";

          c1FlexViewer1.DocumentSource.Export(pdf);

          MessageBox.Show("Your file has been saved to your browser.", "Export Report as PDF");
        }
        else
        {
          C1.Win.C1Document.Export.PdfFilter pdf = new C1.Win.C1Document.Export.PdfFilter();
          // don't display options dialog
          pdf.ShowOptions = false;
          pdf.FileName = (PrintInteropmodSettings.
              GetDocsFolder(PrintInteropmodSettings.ExportFileType.OtherFileType,
                            PrintInteropmodSettings.ValidationOptions.OfflineWrite,
                            PrintInteropmodSettings.InvalidPathOptions.NoPathInvalidOption)).
              DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".pdf";
          c1FlexViewer1.DocumentSource.Export(pdf);

          // The message is shown before the folder is opened, so Explorer appears only after the
          // user dismisses it.
          MessageBox.Show("Your file has been saved to your default trends save path with the name: " + c1FlexViewer1.DocumentSource.DocumentName + ".pdf, we will now open a folder to the file.", "Export Report as PDF");
          System.Diagnostics.Process.Start(PrintInteropmodSettings.
                GetDocsFolder(PrintInteropmodSettings.ExportFileType.OtherFileType,
                              PrintInteropmodSettings.ValidationOptions.OfflineWrite,
                              PrintInteropmodSettings.InvalidPathOptions.NoPathInvalidOption).DocPath);
        }
      }
      catch (Exception exc1)
      {
        System.Console.WriteLine(exc1.Message);
      }
    }

    /// <summary>
    /// Exports through RtfFilter with a .docx name.
    /// </summary>
    private void ExportWord_Click(object sender, System.EventArgs e)
    {
      try
      {
        if (PrintInteropmodSettings.IsOnCloud)
        {
          // see: https://www.grapecity.com/en/blogs/new-features-in-c1-winforms-for-net-when-running-in-the-cloud

          // displays its own options dialog
          C1.Win.C1Document.Export.RtfFilter word = new C1.Win.C1Document.Export.RtfFilter();
          if (word.ShowOptionsDialog())
          {
            // tell the browser where to save the file, the rest will be handled by the export filter
            word.FileName = (PrintInteropmodSettings.
                GetDocsFolder(PrintInteropmodSettings.ExportFileType.CloudOutBound,
                              PrintInteropmodSettings.ValidationOptions.OfflineWrite,
                              PrintInteropmodSettings.InvalidPathOptions.NoPathInvalidOption)).
                DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".docx";

            c1FlexViewer1.DocumentSource.Export(word);

            // file is saved to the browser location, tell the user
            MessageBox.Show("Your file has been saved to your browser.", "Export Report as Word");
          }
        }
        else
        {
          // export to the documents folder and open it in Explorer

          // displays its own options dialog
          C1.Win.C1Document.Export.RtfFilter word = new C1.Win.C1Document.Export.RtfFilter();
          // export as an OpenXml word document
          word.OpenXml = true;
          // OpenXml is set only on the desktop branch, before the options dialog is shown.
          if (word.ShowOptionsDialog())
          {
            word.FileName = (PrintInteropmodSettings.
                GetDocsFolder(PrintInteropmodSettings.ExportFileType.OtherFileType,
                              PrintInteropmodSettings.ValidationOptions.OfflineWrite,
                              PrintInteropmodSettings.InvalidPathOptions.NoPathInvalidOption)).
                DocPath + c1FlexViewer1.DocumentSource.DocumentName + ".docx";


            c1FlexViewer1.DocumentSource.Export(word);


            // The file will be saved to this folder:
            MessageBox.Show("Your file has been saved to your default trends save path with the name: " + c1FlexViewer1.DocumentSource.DocumentName + ".docx, we will now open a folder to the file.", "Export Report as Word");
            System.Diagnostics.Process.Start(PrintInteropmodSettings.
                GetDocsFolder(PrintInteropmodSettings.ExportFileType.OtherFileType,
                              PrintInteropmodSettings.ValidationOptions.OfflineWrite,
                              PrintInteropmodSettings.InvalidPathOptions.NoPathInvalidOption).DocPath);
          }
        }
      }
      catch (Exception exc1)
      {
        System.Console.WriteLine(exc1.Message);
      }
    }
    private void PrintForm_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components holds the image list. The other report components are not added to it.
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }


    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintForm));
            this.c1FlexViewer1 = new C1.Win.FlexViewer.C1FlexViewer();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageListCustomPreview = new System.Windows.Forms.ImageList(this.components);
            this.flxNEC1Per = new C1.Win.FlexReport.C1FlexReport();
            this.flxMISC1Per = new C1.Win.FlexReport.C1FlexReport();
            this.flx1099MISC = new C1.Win.FlexReport.C1FlexReport();
            this.flx1099NEC = new C1.Win.FlexReport.C1FlexReport();
            this.flxNEC = new C1.Win.FlexReport.C1FlexReport();
            this.flxMISC = new C1.Win.FlexReport.C1FlexReport();
            this.flxNEC1PerDualPane = new C1.Win.FlexReport.C1FlexReport();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexViewer1)).BeginInit();
            this.SuspendLayout();
            // 
            // c1FlexViewer1
            // 
            this.c1FlexViewer1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.c1FlexViewer1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.c1FlexViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1FlexViewer1.Location = new System.Drawing.Point(0, 0);
            this.c1FlexViewer1.Name = "c1FlexViewer1";
            this.c1FlexViewer1.Size = new System.Drawing.Size(1156, 727);
            this.c1FlexViewer1.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // imageListCustomPreview
            // 
            this.imageListCustomPreview.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListCustomPreview.ImageStream")));
            this.imageListCustomPreview.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListCustomPreview.Images.SetKeyName(0, "Microsoft Excel_16px.png");
            this.imageListCustomPreview.Images.SetKeyName(1, "Microsoft Word_16px.png");
            this.imageListCustomPreview.Images.SetKeyName(2, "PDF_16px.png");
            this.imageListCustomPreview.Images.SetKeyName(3, "CSV_16px.png");
            this.imageListCustomPreview.Images.SetKeyName(4, "Send Email_16px.png");
            // 
            // flxNEC1Per
            // 
            this.flxNEC1Per.ReportDefinition = resources.GetString("flxNEC1Per.ReportDefinition");
            this.flxNEC1Per.ReportName = "1099-NEC 1 Per";
            // 
            // flxMISC1Per
            // 
            this.flxMISC1Per.ReportDefinition = resources.GetString("flxMISC1Per.ReportDefinition");
            this.flxMISC1Per.ReportName = "1099-MISC 1 PER PAGE";
            // 
            // flx1099MISC
            // 
            this.flx1099MISC.ReportDefinition = resources.GetString("flx1099MISC.ReportDefinition");
            this.flx1099MISC.ReportName = "1099-MISC";
            // 
            // flx1099NEC
            // 
            this.flx1099NEC.ReportDefinition = resources.GetString("flx1099NEC.ReportDefinition");
            this.flx1099NEC.ReportName = "1099-NEC";
            // 
            // flxNEC
            // 
            this.flxNEC.ReportDefinition = resources.GetString("flxNEC.ReportDefinition");
            this.flxNEC.ReportName = "1099-NEC 3 Per";
            // 
            // flxMISC
            // 
            this.flxMISC.ReportDefinition = resources.GetString("flxMISC.ReportDefinition");
            this.flxMISC.ReportName = "1099-MISC 2 PER PAGE";
            // 
            // flxNEC1PerDualPane
            // 
            this.flxNEC1PerDualPane.ReportDefinition = resources.GetString("flxNEC1PerDualPane.ReportDefinition");
            this.flxNEC1PerDualPane.ReportName = "1099-NEC 1 Per Dual Pane";
            // 
            // PrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1156, 727);
            this.Controls.Add(this.c1FlexViewer1);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PrintForm";
            this.Text = "Trends Reports";
            this.Load += new System.EventHandler(this.PrintForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexViewer1)).EndInit();
            this.ResumeLayout(false);

    }
  }

}
