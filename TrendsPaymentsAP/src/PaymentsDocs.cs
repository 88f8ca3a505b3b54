/*
 * Builds the accounts-payable FlexReport documents (invoice listing, invoice statement, purchase
 * order balances, and warrants pending detail and summary) and either previews or prints them.
 * Each public Print method gathers the report keys and calls a Render method. That method takes a
 * template from a new PrintForm, fills its parameters, lays out the system logo and name, and
 * points its data source at the application database. The finished report then goes to Preview or
 * to Print. Preview reuses the one PrintForm made in the constructor and drives it through four
 * handlers that forward cursor, status, message and source updates to that form.
 */
using System;
using System.Drawing.Printing;
using C1.Win.FlexReport;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;
using Serilog;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using static TrendsPaymentsAP.TrendsPaymentsAP;

namespace TrendsPaymentsAP {
  public class PaymentsDocs {
    /// <summary>
    /// ReducedSize becomes true only when the PrintPO ReduceSize setting converts to 1, with "0"
    /// passed as the default. A non-numeric stored value makes Convert.ToInt32 throw, and then the
    /// constructor fails.
    /// </summary>
    public PaymentsDocs(IBusinessLogic businessLogic, SystemInfoModel systemSettings) {
      BusinessLogic = businessLogic;
      Logger = businessLogic.Logger;
      DataAccess = businessLogic.DataAccess;
      SystemSettings = systemSettings;
      if (Convert.ToInt32(modSettings.GetSettingDB("Trends", "PrintPO", "ReduceSize", "0")) == 1) {
        ReducedSize = true;
      }

      // setup the form for printing to avoid Null Reference Exceptions.
      l_PrintForm = new PrintForm(businessLogic);

      // Subscribe to events
      l_PrintForm.UpdateCursor += printFormCursor_StateChanged;
      l_PrintForm.UpdateStatusPane += printFormStatusPane_TextChanged;
      l_PrintForm.DisplayMessage += printFormDisplayMessage_Message;
      l_PrintForm.UpdateSource += printFormDocumentSource_SourceChanged;
    }

    /// <summary>
    /// These four handlers forward cursor state, status text, messages and the report source to the
    /// PrintForm created in the constructor. Preview calls them directly, and the form's own events
    /// are also wired to them.
    /// </summary>
    private void printFormCursor_StateChanged(bool isBusy) {
      l_PrintForm.updateCursorStatus(isBusy);
    }

    private void printFormDisplayMessage_Message(string message) {
      l_PrintForm.displayMessage(message);
    }

    private void printFormDocumentSource_SourceChanged(C1FlexReport report) {
      l_PrintForm.updateDocumentSource(report);
    }

    private void printFormStatusPane_TextChanged(string newText) {
      l_PrintForm.updatePaneStatus(newText);
    }

    private IBusinessLogic BusinessLogic { get; }

    private IDataAccess DataAccess { get; }

    private ILogger Logger { get; }

    /// <summary>
    /// Created once in the constructor and shown by every Preview call. The Render methods make
    /// their own PrintForm instances only to take report templates from them.
    /// </summary>
    private PrintForm l_PrintForm { get; set; }

    private SystemInfoModel SystemSettings { get; }

    private bool ReducedSize { get; set; }

    /// <summary>
    /// Only the first purchase order returned for purchaseId supplies APPO_fisyr, APPO_fund and
    /// APPO_encnum. If none is returned, the report is rendered with year 0 and an empty fund and
    /// number. When preview is true the report opens in the viewer; when false it goes to the
    /// printer. Exceptions are written to the console and rethrown.
    /// </summary>
    public void PrintInvoiceListing(int purchaseId, bool preview = true) {
      var l_year = 0;
      var l_fund = "";
      var l_number = "";

      try {
        using (var l_purchases = new PurchaseOrdersBLL(Logger, DataAccess)) {
          foreach (var l_purchase in l_purchases.GetPurchaseOrder(purchaseId)) {
            l_year = l_purchase.APPO_fisyr;
            l_fund = l_purchase.APPO_fund;
            l_number = l_purchase.APPO_encnum;
            // Stops after the first row, so later rows for the same id are ignored.
            break;
          }
        }

        var report = RenderInvoiceListing(l_year, l_fund, l_number);
        if (preview) {
          Preview(report);
        } else {
          Print(report);
        }
      } catch (Exception ex) {
        Console.WriteLine(ex.Message);
        throw;
      }
    }

    /// <summary>
    /// Same lookup and preview/print choice as PrintInvoiceListing, applied to the invoice
    /// statement template.
    /// </summary>
    public void PrintInvoiceStatement(int purchaseId, bool preview = true) {
      var l_year = 0;
      var l_fund = "";
      var l_number = "";

      try {
        using (var l_purchases = new PurchaseOrdersBLL(Logger, DataAccess)) {
          foreach (var l_purchase in l_purchases.GetPurchaseOrder(purchaseId)) {
            l_year = l_purchase.APPO_fisyr;
            l_fund = l_purchase.APPO_fund;
            l_number = l_purchase.APPO_encnum;
            break;
          }
        }

        var report = RenderInvoiceStatement(l_year, l_fund, l_number);
        if (preview) {
          Preview(report);
        } else {
          Print(report);
        }
      } catch (Exception ex) {
        Console.WriteLine(ex.Message);
        throw;
      }
    }

    /// <summary>
    /// Same lookup and preview/print choice as PrintInvoiceListing, applied to the purchase order
    /// balances template.
    /// </summary>
    public void PrintPurchaseOrderBalances(int purchaseId, bool preview = true) {
      var l_year = 0;
      var l_fund = "";
      var l_number = "";

      try {
        using (var l_purchases = new PurchaseOrdersBLL(Logger, DataAccess)) {
          foreach (var l_purchase in l_purchases.GetPurchaseOrder(purchaseId)) {
            l_year = l_purchase.APPO_fisyr;
            l_fund = l_purchase.APPO_fund;
            l_number = l_purchase.APPO_encnum;
            break;
          }
        }

        var report = RenderPurchaseOrderBalances(l_year, l_fund, l_number);
        if (preview) {
          Preview(report);
        } else {
          Print(report);
        }
      } catch (Exception ex) {
        Console.WriteLine(ex.Message);
        throw;
      }
    }

    /// <summary>
    ///   Preview or print the Warrants Pending Detail report
    /// </summary>
    public void PrintWarrantsPendingDetail(ReportOptions options, bool preview = true) {
      // The fund, date and number ranges, the remittance flag and the ordering all come from
      // options unchanged.
      try {
        var report = RenderWarrantsPendingDetail(options);
        if (preview) {
          Preview(report);
        } else {
          Print(report);
        }
      } catch (Exception ex) {
        Console.WriteLine(ex.Message);
        throw;
      }
    }

    /// <summary>
    ///   Preview or print the Warrants Pending Summary report
    /// </summary>
    public void PrintWarrantsPendingSummary(ReportOptions options, bool preview = true) {
      // Same flow as PrintWarrantsPendingDetail, using the summary template.
      try {
        var report = RenderWarrantsPendingSummary(options);
        if (preview) {
          Preview(report);
        } else {
          Print(report);
        }
      } catch (Exception ex) {
        Console.WriteLine(ex.Message);
        throw;
      }
    }

    /// <summary>
    /// Any exception while building the report is logged and null is returned, and the caller
    /// passes that result on to Preview or Print.
    /// </summary>
    private C1FlexReport RenderInvoiceListing(int year, string fund, string number) {
      try {
        var report = new PrintForm(BusinessLogic).flxPayment_InvoiceList;
        report.Parameters["FiscalYear"].Value = year;
        report.Parameters["Fund"].Value = fund;
        report.Parameters["Number"].Value = number;

        var l_ImageField = (ImageField)report.Fields["fieldImage1"];
        var l_SysiNameField = (TextField)report.Fields["fldSysName"];
        var l_ReportTitle = (TextField)report.Fields["fldReport1"];
        // A null logo survives the cast and is caught by the first test. Otherwise
        // GetUpperBound(0) < 1 treats an array of zero or one byte as having no logo. Example: a
        // 1-byte array has upper bound 0, so the name and title sit at Left 50. A 2-byte array has
        // upper bound 1, so the image is set and the text moves to Left 1700 to clear it.
        byte[] l_Logo = (byte[])SystemSettings.SYSI_Logo;
        if (SystemSettings.SYSI_Logo == null || l_Logo.GetUpperBound(0) < 1) {
          l_SysiNameField.Left = 50;
          l_ReportTitle.Left = 50;
        } else {
          l_ImageField.Picture = SystemSettings.SYSI_Logo;
          l_SysiNameField.Left = 1700;
          l_ReportTitle.Left = 1700;
        }

        // point the report to the trends database for rendering
        if (report.DataSource != null) {
          // The template's data source gets the application connection string with the SQLOLEDB
          // provider placed in front. The step is skipped when the template has no data source.
          report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
        }

        return report;
      } catch (Exception ex) {
        Logger.Here().Error(ex.Message);
      }
      return null;
    }

    private C1FlexReport RenderInvoiceStatement(int year, string fund, string number) {
      try {
        // This layout has four system-info text fields, and all four move together so they line up
        // beside the logo or in its place.
        var report = new PrintForm(BusinessLogic).flxPayment_InvoiceStatement;
        report.Parameters["FiscalYear"].Value = year;
        report.Parameters["Fund"].Value = fund;
        report.Parameters["Number"].Value = number;

        var l_ImageField = (ImageField)report.Fields["fieldImage1"];
        var l_SysiNameField = (TextField)report.Fields["fldSysiName"];
        var l_SysiAddress1 = (TextField)report.Fields["fldSysiAddress1"];
        var l_SysiCityStateZip = (TextField)report.Fields["fldSysiCityStateZip"];
        var l_SysiPhoneFax = (TextField)report.Fields["fldSysiPhoneFax"];
        byte[] l_Logo = (byte[])SystemSettings.SYSI_Logo;
        if (SystemSettings.SYSI_Logo == null || l_Logo.GetUpperBound(0) < 1) {
          l_SysiNameField.Left = 50;
          l_SysiAddress1.Left = 50;
          l_SysiCityStateZip.Left = 50;
          l_SysiPhoneFax.Left = 50;
        } else {
          l_ImageField.Picture = SystemSettings.SYSI_Logo;
          l_SysiNameField.Left = 1700;
          l_SysiAddress1.Left = 1700;
          l_SysiCityStateZip.Left = 1700;
          l_SysiPhoneFax.Left = 1700;
        }

        // The subreport in Field9 has its own data source and needs the same connection string. It
        // is set only inside the check that the main report has a data source.
        var l_sub1 = (SubreportField)report.Fields["Field9"];

        // point the report and subreport to the trends database for rendering
        if (report.DataSource != null) {
          report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
          // sub1 table
          l_sub1.Subreport.DataSource.ConnectionString = report.DataSource.ConnectionString;
        }

        return report;
      } catch (Exception ex) {
        Logger.Here().Error(ex.Message);
      }
      return null;
    }

    private C1FlexReport RenderPurchaseOrderBalances(int year, string fund, string number) {
      try {
        // In this layout only the system name shifts with the logo; there is no title field to
        // move.
        var report = new PrintForm(BusinessLogic).flxPayment_Balances;
        report.Parameters["FiscalYear"].Value = year;
        report.Parameters["Fund"].Value = fund;
        report.Parameters["Number"].Value = number;

        var l_ImageField = (ImageField)report.Fields["fieldImage1"];
        var l_SysiNameField = (TextField)report.Fields["fldSysiName"];
        byte[] l_Logo = (byte[])SystemSettings.SYSI_Logo;
        if (SystemSettings.SYSI_Logo == null || l_Logo.GetUpperBound(0) < 1) {
          l_SysiNameField.Left = 50;
        } else {
          l_ImageField.Picture = SystemSettings.SYSI_Logo;
          l_SysiNameField.Left = 1700;
        }

        // point the report to the trends database for rendering
        if (report.DataSource != null) {
          report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
        }

        return report;
      } catch (Exception ex) {
        Logger.Here().Error(ex.Message);
      }
      return null;
    }


    private C1FlexReport RenderWarrantsPendingDetail(ReportOptions options) {
      try {
        var report = new PrintForm(BusinessLogic).flxPayment_WarrantPending_Detail;
        report.Parameters["FiscalYear"].Value = options.FiscalYear;
        report.Parameters["StartFund"].Value = options.BeginningFund;
        report.Parameters["EndFund"].Value = options.EndingFund;
        report.Parameters["DoRemit"].Value = options.ShowRemittance;
        // Dates are passed as short date strings, so their format follows the current culture.
        report.Parameters["StartDate"].Value = options.BeginningDate.ToShortDateString();
        report.Parameters["EndDate"].Value = options.EndingDate.ToShortDateString();
        report.Parameters["StartNumber"].Value = options.BeginningNumber;
        report.Parameters["EndNumber"].Value = options.EndingNumber;
        report.Parameters["OrderValue"].Value = options.OrderByNumber;

        var l_ImageField = (ImageField)report.Fields["fieldImage1"];
        var l_SysiNameField = (TextField)report.Fields["fldSysName"];
        byte[] l_Logo = (byte[])SystemSettings.SYSI_Logo;
        if (SystemSettings.SYSI_Logo == null || l_Logo.GetUpperBound(0) < 1) {
          l_SysiNameField.Left = 50;
        } else {
          l_ImageField.Picture = SystemSettings.SYSI_Logo;
          l_SysiNameField.Left = 1700;
        }

        // point the report to the trends database for rendering
        if (report.DataSource != null) {
          report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
        }

        return report;
      } catch (Exception ex) {
        Logger.Here().Error(ex.Message);
      }
      return null;
    }

    private C1FlexReport RenderWarrantsPendingSummary(ReportOptions options) {
      try {
        // Same parameters and header handling as the detail report, applied to the summary
        // template.
        var report = new PrintForm(BusinessLogic).flxPayment_WarrantPending_Summary;
        report.Parameters["FiscalYear"].Value = options.FiscalYear;
        report.Parameters["StartFund"].Value = options.BeginningFund;
        report.Parameters["EndFund"].Value = options.EndingFund;
        report.Parameters["DoRemit"].Value = options.ShowRemittance;
        report.Parameters["StartDate"].Value = options.BeginningDate.ToShortDateString();
        report.Parameters["EndDate"].Value = options.EndingDate.ToShortDateString();
        report.Parameters["StartNumber"].Value = options.BeginningNumber;
        report.Parameters["EndNumber"].Value = options.EndingNumber;
        report.Parameters["OrderValue"].Value = options.OrderByNumber;

        var l_ImageField = (ImageField)report.Fields["fieldImage1"];
        var l_SysiNameField = (TextField)report.Fields["fldSysName"];
        byte[] l_Logo = (byte[])SystemSettings.SYSI_Logo;
        if (SystemSettings.SYSI_Logo == null || l_Logo.GetUpperBound(0) < 1) {
          l_SysiNameField.Left = 50;
        } else {
          l_ImageField.Picture = SystemSettings.SYSI_Logo;
          l_SysiNameField.Left = 1700;
        }

        // point the report to the trends database for rendering
        if (report.DataSource != null) {
          report.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
        }

        return report;
      } catch (Exception ex) {
        Logger.Here().Error(ex.Message);
      }
      return null;
    }

    /// <summary>
    /// Errors are shown in the PrintForm and logged, not rethrown. The finally block always resets
    /// the status to Ready and the cursor to idle, including right after a successful source
    /// update.
    /// </summary>
    private void Preview(C1FlexReport report, string email = "") {
      try {
        //******************************************************
        //  Print Form is already loaded in constructor; no need to check
        //  Just show Print Form and pass in the report
        //******************************************************

        l_PrintForm.Show();

        // An empty email leaves the form's EmailToName as it was.
        if (email.Length > 0) {
          l_PrintForm.EmailToName = email;
        }

        printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
        printFormCursor_StateChanged(true);
        // The report is handed over last, after the status text and busy cursor are set.
        printFormDocumentSource_SourceChanged(report);
      } catch (Exception ex) {
        printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
        Logger.Here().Error(ex.Message);
      } finally {
        printFormStatusPane_TextChanged("Ready");
        printFormCursor_StateChanged(false);
      }
    }

    /// <summary>
    /// Prints one copy of all pages using a new PrinterSettings, which targets the default printer,
    /// with no dialog shown. The report is rendered just before printing, and failures are written
    /// to the console and rethrown.
    /// </summary>
    private void Print(C1FlexReport report) {
      try {
        _ = modSettings.IsOnCloud;

        //******************************************************
        // get the printer settings
        //******************************************************
        PrinterSettings l_printerSettings = new PrinterSettings();
        l_printerSettings.Copies = 1;
        l_printerSettings.PrintRange = PrintRange.AllPages;

        //******************************************************
        // set the print options
        //******************************************************
        var l_printOptions = new C1.Win.C1Document.C1PrintOptions();
        l_printOptions.PrinterSettings = l_printerSettings;

        //******************************************************
        // print the report
        //******************************************************
        report.Render();
        report.Print(l_printOptions);
      } catch (Exception ex) {
        Console.WriteLine(ex.Message);
        throw;
      }
    }
  }
}
