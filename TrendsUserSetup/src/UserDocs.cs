using CYBELIO.Trends.Common;
using Serilog;
using System;
using System.Drawing.Printing;
using C1.Win.FlexReport;
using C1.Win.C1Document;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Winforms.Forms;

namespace TrendsUserSetup
{
  /// <summary>
  /// Builds the four user-setup reports on the report definitions held by one PrintForm, fills in
  /// their parameters and district header, and either previews them in that form or sends them to
  /// the printer.
  /// </summary>
  public class UserDocs : IDisposable
  {
    private bool disposedValue;

    public UserDocs(IBusinessLogic businessLogic, SystemInfoModel systemSettings)
    {
      this.BusinessLogic = businessLogic;
      this.Logger        = businessLogic.Logger;
      this.DataAccess    = businessLogic.DataAccess;

      this.SystemSettings = systemSettings;
      this.DistrictId     = this.SystemSettings.SYSI_ID_num;

      // One PrintForm serves every report call on this instance, so each Render method
      // reconfigures a shared report object and does not get a fresh copy.
      l_PrintForm                      = new PrintForm(businessLogic);
      // The form raises these events and this class routes each one back into the same form's
      // update methods.
      l_PrintForm.UpdateCursor             += printFormCursor_StateChanged;
      l_PrintForm.UpdateStatusPane         += printFormStatusPane_TextChanged;
      l_PrintForm.DisplayMessage           += printFormDisplayMessage_Message;
      l_PrintForm.UpdateSource             += printFormDocumentSource_SourceChanged;
    }


    private void printFormCursor_StateChanged(bool isBusy)
    {
      this.l_PrintForm.updateCursorStatus(isBusy);
    }

    private void printFormDisplayMessage_Message(string message)
    {
      this.l_PrintForm.displayMessage(message);
    }

    private void printFormDocumentSource_SourceChanged(C1.Win.FlexReport.C1FlexReport report)
    {
      this.l_PrintForm.updateDocumentSource(report);
    }

    private void printFormStatusPane_TextChanged(string newText)
    {
      this.l_PrintForm.updatePaneStatus(newText);
    }

    #region ----------( Properties )----------
    private IBusinessLogic BusinessLogic { get; }
    private IDataAccess    DataAccess    { get; }
    private ILogger        Logger        { get; }


    private PrintForm  l_PrintForm { get; set; }

    private SystemInfoModel SystemSettings { get; }

    private string DistrictId    { get; }
    private int LeaveEnabled     { get; set; }

    private string SmtpAddlMessage { get; set; }
    private string SmtpDisplayName { get; set; }
    private string SmtpFromEmail   { get; set; }
    #endregion
    /// <summary>
    ///   Print Accounts By Group report for the specified fiscal year.
    /// </summary>
    /// <param name="year">Fiscal year associated with report</param>
    /// <param name="printonly">Prints entire report to printer, no preview</param>
    public void PrintAccountsByGroups(int year, bool printonly = false)
    {
      try
      {
        // When setup fails, Render logs the error and throws it on, so neither Preview nor Print
        // runs.
        var doc = this.RenderAccountsByGroups(year);

        if (!printonly)
          this.Preview(doc);
        else
          this.Print(doc);
      }
      catch (Exception ex)
      {
        // The error is written to the console and rethrown, so the caller still has to handle it.
        Console.WriteLine(ex.Message);
        throw;
      }
    }

    /// <summary>
    ///   Print Accounts By User report for the specified fiscal year.
    /// </summary>
    /// <param name="year">Fiscal year associated with report</param>
    /// <param name="printonly">Prints entire report to printer, no preview</param>
    public void PrintAccountsByUsers(int year, bool printonly = false)
    {
      try
      {
        var doc = this.RenderAccountsByUsers(year);

        if (!printonly)
          this.Preview(doc);
        else
          this.Print(doc);
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
        throw;
      }
    }

    /// <summary>
    ///   Print Submitter Requisitions report for the specified fiscal year.
    /// </summary>
    /// <param name="year">Fiscal year associated with report</param>
    /// <param name="passId">Web login ID</param>
    /// <param name="printonly">Prints entire report to printer, no preview</param>
    public void PrintSubmitterRequisitions(int year, int passId, bool printonly = false)
    {
      try
      {
        var doc = this.RenderSubmitterRequisitions(year, passId);

        if (!printonly)
          this.Preview(doc);
        else
          this.Print(doc);
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
        throw;
      }
    }

    /// <summary>
    ///   Print User List of active users.
    /// </summary>
    /// <param name="printonly">Prints entire report to printer, no preview</param>
    public void PrintUserList(bool printonly = false)
    {
      try
      {
        // Passing 0 for the archived flag restricts the list to active users, as the summary says.
        var doc = this.RenderUserList(0);

        if (!printonly)
          this.Preview(doc);
        else
          this.Print(doc);
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
        throw;
      }
    }

    /// <summary>
    ///   Render Accounts By Group report as C1FlexReport document.
    /// </summary>
    /// <param name="year">Fiscal year associated with report</param>
    /// <returns>C1FlexReport</returns>
    private C1FlexReport RenderAccountsByGroups(int year)
    {
      try
      {
        // This is the report object owned by the form, so the values set here remain on it for the
        // next render of the same report.
        var flex = l_PrintForm.flxUser_AccountsByGroup;

        flex.Parameters["FiscalYear"].Value = year;

        var imageField = (ImageField)flex.Fields["fieldImage"];
        var nameField  = (TextField)flex.Fields["fldSysiName"];

        // The cast runs before the null test below. A logo that is not a byte array throws here
        // and lands in the catch, which throws it on to the caller.
        var bytes = (byte[])this.SystemSettings.SYSI_Logo;

        // Image associated with Logo field
        if (this.SystemSettings.SYSI_Logo == null || bytes.GetUpperBound(0) < 1)
        {
          // Move name to far left
          nameField.Left = 50;
        }
        else
        {
          imageField.Picture = this.SystemSettings.SYSI_Logo;

          // Move name over to avoid logo
          nameField.Left = 1700;
        }

        // Make sure the connection includes connection string as it was at design time:
        if (flex.DataSource != null)
          flex.DataSource.ConnectionString = "Provider=SQLOLEDB;" + this.DataAccess.ConnectionString;

        return flex;
      }
      catch (Exception ex)
      {
        // Only the message is logged here; the exception goes on to the caller.
        this.Logger.Here().Error(ex.Message);
        throw;
      }
    }

    /// <summary>
    ///   Render Accounts By User report as C1FlexReport document.
    /// </summary>
    /// <param name="year">Fiscal year associated with report</param>
    /// <returns>C1FlexReport</returns>
    private C1FlexReport RenderAccountsByUsers(int year)
    {
      try
      {
        var flex = l_PrintForm.flxUser_AccountsByUser;

        flex.Parameters["FiscalYear"].Value = year;

        var imageField = (ImageField)flex.Fields["fieldImage"];
        var nameField  = (TextField)flex.Fields["fldSysiName"];

        var bytes = (byte[])this.SystemSettings.SYSI_Logo;

        // Image associated with Logo field
        if (this.SystemSettings.SYSI_Logo == null || bytes.GetUpperBound(0) < 1)
        {
          // Move name to far left
          nameField.Left = 50;
        }
        else
        {
          imageField.Picture = this.SystemSettings.SYSI_Logo;

          // Move name over to avoid logo
          nameField.Left = 1700;
        }

        // Make sure the connection includes connection string as it was at design time:
        if (flex.DataSource != null)
          flex.DataSource.ConnectionString = "Provider=SQLOLEDB;" + this.DataAccess.ConnectionString;

        return flex;
      }
      catch (Exception ex)
      {
        this.Logger.Here().Error(ex.Message);
        throw;
      }
    }

    /// <summary>
    ///   Render Submitter Requisitions report as C1FlexReport document.
    /// </summary>
    /// <param name="year">Fiscal year associated with report</param>
    /// <param name="passId">Web login ID</param>
    /// <returns>C1FlexReport</returns>
    private C1FlexReport RenderSubmitterRequisitions(int year, int passId)
    {
      try
      {
        var flex = l_PrintForm.flxUser_SubmitterRequisitions;

        flex.Parameters["FiscalYear"].Value = year;
        // PassId limits the report to the requisitions of that one web login.
        flex.Parameters["PassId"].Value     = passId;

        var imageField = (ImageField)flex.Fields["fieldImage"];
        var nameField  = (TextField)flex.Fields["fldSysiName"];
        var username   = (TextField)flex.Fields["fldUserName"];

        var bytes = (byte[])this.SystemSettings.SYSI_Logo;

        // Image associated with Logo field
        if (this.SystemSettings.SYSI_Logo == null || bytes.GetUpperBound(0) < 1)
        {
          // Move district and username to far left
          nameField.Left = 50;
          // The user name line follows the district name, so both stay level with each other
          // whether or not a logo is present.
          username.Left  = 50;
        }
        else
        {
          imageField.Picture = this.SystemSettings.SYSI_Logo;

          // Move name over to avoid logo
          nameField.Left = 1700;
          username.Left  = 1700;
        }

        // Make sure the connection includes connection string as it was at design time:
        if (flex.DataSource != null)
          flex.DataSource.ConnectionString = "Provider=SQLOLEDB;" + this.DataAccess.ConnectionString;

        return flex;
      }
      catch (Exception ex)
      {
        this.Logger.Here().Error(ex.Message);
        throw;
      }
    }

    /// <summary>
    ///   Render User List report as C1FlexReport document.
    /// </summary>
    /// <param name="archived">Archived state of users to report</param>
    /// <returns>C1FlexReport</returns>
    private C1FlexReport RenderUserList(int archived)
    {
      try
      {
        var flex = l_PrintForm.flxUser_Listing;

        // The int is passed straight through as the report's Archived parameter.
        flex.Parameters["Archived"].Value = archived;

        var imageField = (ImageField)flex.Fields["fieldImage"];
        var nameField  = (TextField)flex.Fields["fldSysiName"];

        var bytes = (byte[])this.SystemSettings.SYSI_Logo;

        // Image associated with Logo field
        if (this.SystemSettings.SYSI_Logo == null || bytes.GetUpperBound(0) < 1)
        {
          // Move name to far left
          nameField.Left = 50;
        }
        else
        {
          imageField.Picture = this.SystemSettings.SYSI_Logo;

          // Move name over to avoid logo
          nameField.Left = 1700;
        }

        // Make sure the connection includes connection string as it was at design time:
        if (flex.DataSource != null)
          flex.DataSource.ConnectionString = "Provider=SQLOLEDB;" + this.DataAccess.ConnectionString;

        return flex;
      }
      catch (Exception ex)
      {
        this.Logger.Here().Error(ex.Message);
        throw;
      }
    }

    /// <summary>
    ///   Preview render and output C1FlexReport document.
    /// </summary>
    /// <param name="document">c1FlexReport object</param>
    private void Preview(C1FlexReport document)
    {
      try
      {
        // The form is shown before the document is assigned so the status text and busy cursor
        // appear while the report is generated.
        l_PrintForm.Show();

        this.printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
        this.printFormCursor_StateChanged(true);

        // Rendering runs inside this assignment, so the status text and busy cursor cover it.
        this.printFormDocumentSource_SourceChanged(document);
      }
      catch (Exception ex)
      {
        this.printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);

        this.Logger.Here().Error(ex.Message);
      }
      finally
      {
        // The finally block always resets the status pane and cursor, on success and on failure.
        this.printFormStatusPane_TextChanged("Ready");
        this.printFormCursor_StateChanged(false);
      }
    }

    /// <summary>
    ///   Print C1FlexReport document.
    /// </summary>
    /// <param name="document">c1FlexReport object</param>
    private void Print(C1FlexReport document)
    {
      try
      {
        var onCloud = modSettings.IsOnCloud;

        PrinterSettings  settings     = new PrinterSettings();
        settings.Copies               = 1;
        // One copy of every page goes to the printer settings' printer, with no dialog shown.
        settings.PrintRange           = PrintRange.AllPages;

        C1PrintOptions printOptions   = new C1PrintOptions();
        printOptions.PrinterSettings  = settings;

        // The document is rendered before printing so it holds pages to send.
        document.Render();
        document.Print(printOptions);
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
        throw;
      }
    }

    #region ----------( IDisposable )----------
    protected virtual void Dispose(bool disposing)
    {
      if (!disposedValue)
      {
      }

      // This method releases nothing. It only records that Dispose has been called.
      disposedValue = true;
    }

    public void Dispose()
    {
      Dispose(true);
    }
    #endregion
  }
}
