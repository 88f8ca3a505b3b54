/*
 * Builds FlexReport documents for requisitions, purchase orders, requisition encumbrances and
 * budget summary and detail views, then shows them in a PrintForm preview or sends them straight
 * to a printer. Public Print methods look up whatever extra data a layout needs through the
 * business-logic classes, choose which render path to take, and hand over to a private Render
 * method. Each Render method fills the report's parameters, moves header fields depending on
 * whether a logo exists, and points the data source at the database with an OLE DB provider
 * prefix. Most Render methods show the form and push the report into it themselves; the
 * purchase-order and encumbrance builders return the report so that Preview or Print can decide.
 * The status pane text and the wait cursor always go back to "Ready" and not busy in a finally
 * block, so a failed render does not leave the form stuck in its busy state.
 */
#region Using
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Winforms.Forms;
using Serilog;
using Serilog.Events;
using System.Linq;
using C1.Win.FlexReport;
using Parameter = C1.Win.FlexReport.ReportParameter;
#endregion

namespace TrendsRequisitions.Reports;
/// <summary>
/// Holds one PrintForm for the life of the instance and reuses that form's predesigned FlexReport
/// objects, so a second call to the same report overwrites the parameters the first call set.
/// </summary>
public class RequisitionDoc : IDisposable
{
    /// <summary>
    /// Set by Dispose(bool) the first time it runs, so a repeated call does nothing further.
    /// </summary>
    private bool disposedValue;

    /// <summary>
    /// Reads the kickback limit and the reduced-size flag once, here, so later setting changes only
    /// take effect for a new instance.
    /// </summary>
    public RequisitionDoc(IBusinessLogic businessLogic, SystemInfoModel systemSettings)
    {
        BusinessLogic = businessLogic;
        Logger = businessLogic.Logger;
        DataAccess = businessLogic.DataAccess;
        SystemSettings = systemSettings;
        // decimal.Parse throws when the setting is null or not numeric, so a bad system value
        // stops the constructor before the form is created.
        KickBackLimit = decimal.Parse(systemSettings.Sysi_nokickback_amt);

        // Only a stored value of exactly 1 turns on the smaller purchase-order layout; the default
        // "0" and every other integer keep the full layout, and a non-numeric value makes
        // Convert.ToInt32 throw.
        if (Convert.ToInt32(modSettings.GetSettingDB("Trends", "PrintPO", "ReduceSize", "0")) == 1)
        {
            ReducedSize = true;
        }

        // Each of the form's four events is routed back to the matching update method on the same
        // form, so raising an event from inside the form and calling the handler from this class
        // have the same effect.
        l_PrintForm = new PrintForm(businessLogic);
        l_PrintForm.UpdateCursor += printFormCursor_StateChanged;
        l_PrintForm.UpdateStatusPane += printFormStatusPane_TextChanged;
        l_PrintForm.DisplayMessage += printFormDisplayMessage_Message;
        l_PrintForm.UpdateSource += printFormDocumentSource_SourceChanged;
    }

    #region EventHandlers
    /// <summary>
    /// These handlers double as the methods this class calls directly while rendering, so status,
    /// cursor, message and document updates all go through one path.
    /// </summary>
    private void printFormCursor_StateChanged(bool isBusy)
    {
        l_PrintForm.updateCursorStatus(isBusy);
    }
    private void printFormDisplayMessage_Message(string message)
    {
        l_PrintForm.displayMessage(message);
    }
    private void printFormDocumentSource_SourceChanged(C1.Win.FlexReport.C1FlexReport report)
    {
        l_PrintForm.updateDocumentSource(report);
    }
    private void printFormStatusPane_TextChanged(string newText)
    {
        l_PrintForm.updatePaneStatus(newText);
    }
    #endregion


    #region Properties
    private IBusinessLogic BusinessLogic { get; }
    private IDataAccess DataAccess { get; }
    private ILogger Logger { get; }
    /// <summary>
    /// Created in the constructor and never replaced; every render path reads its report objects
    /// and shows its preview through this form.
    /// </summary>
    private PrintForm l_PrintForm { get; set; }
    private SystemInfoModel SystemSettings { get; }
    /// <summary>
    /// Sent as the KickBackAmount parameter to the purchase order and to its kickback subreport, so
    /// both use the same threshold.
    /// </summary>
    private decimal KickBackLimit { get; set; }
    /// <summary>
    /// Chooses between the full and the small purchase-order report in RenderPurchaseOrder.
    /// </summary>
    private bool ReducedSize { get; set; }
    /// <summary>
    /// The six values from here down are filled by PrintRequisitionDoc and read only by
    /// RenderRequisition, so they must be set before that render; when no row matches, they keep
    /// what an earlier call stored.
    /// </summary>
    private string ShippingAddr3 { get; set; }
    private string ShippingAddr4 { get; set; }
    private string SubmitterAttention { get; set; }
    private string VendorFax { get; set; }
    private string VendorPhone { get; set; }
    private string VendorAttention { get; set; }
    #endregion

    #region Report Methods
    /// <summary>
    /// Prints Budget Summary Reports
    /// </summary>
    /// <param name="year">Fiscal year</param>
    /// <param name="groupId">Group ID if on</param>
    /// <param name="passId">User ID if on</param>
    /// <param name="allAccounts">Is all or summary</param>
    public void PrintBudgetSummary(int year, int groupId, int passId, bool allAccounts)
    {
        // A group summary is chosen over a user summary: groupId 5, passId 7, allAccounts false
        // renders only the group report, because passId is cleared before the user test.
        if (groupId > 0 && !allAccounts)
        {
            RenderBudgetSummaryByGroup(year, groupId);
            // Clearing passId here is what stops the user summary from also opening after a group
            // summary.
            passId = 0;
        }

        // Reached with a positive passId only when no group report ran, for example groupId 0,
        // passId 7.
        if (passId > 0 && !allAccounts)
        {
            RenderBudgetSummaryByUser(year, passId);
        }

        // allAccounts overrides both IDs: with it true, neither the group nor the user report runs
        // and only the all-accounts summary is built; with both IDs at 0 and allAccounts false,
        // nothing is rendered.
        if (allAccounts)
        {
            RenderBudgetSummaryByAll(year);
        }
    }
    /// <summary>
    /// Prints Budget Detail Reports
    /// </summary>
    /// <param name="year">Fiscal year</param>
    /// <param name="groupId">Group ID if on</param>
    /// <param name="passId">User ID if on</param>
    public void PrintBudgetDetail(int year, int groupId, int passId)
    {
        // Group wins over user here as well; a negative groupId with a positive passId renders
        // nothing, because the user branch also needs groupId to be exactly 0.
        if (groupId > 0)
        {
            RenderBudgetDetailByGroup(year, groupId);
            passId = 0;
        }
        if (passId > 0 && groupId == 0) RenderBudgetDetailByUser(year, passId);
    }
    /// <summary>
    /// Opens PurchaseOrder Preview Screen
    /// </summary>
    /// <param name="requisitionId"></param>
    /// <param name="printonly"></param>
    public void PrintPurchaseOrder(int requisitionId, bool printonly = false)
    {
        // These defaults stay in place when the lookup returns no purchase order, so the report is
        // then built with year 0 and empty fund and number.
        var year = 0;
        var fund = "";
        var number = "";
        var vendorEmail = "";

        using (var blReq = new RequisitionsBLL(Logger, DataAccess))
        {
            // Only the first purchase order returned is used; the break after it skips any further
            // rows.
            foreach (PurchaseOrderModel po in blReq.GetPurchaseOrder(requisitionId, true))
            {
                var poId = po.APPO_autoinc_key;

                year = po.APPO_fisyr;
                fund = po.APPO_fund;
                number = po.APPO_encnum;

                using (var glBl = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    vendorEmail = glBl.GetVendorEmail(po.VEND_id_num);
                }
                // Leaves after the first row, so the year, fund, number and email all come from
                // the same purchase order.
                break;
            }
        }

        // The same number is passed as both the start and the end of the range, so the multi-PO
        // layout prints just this one order; the last argument sets the PrtBottom parameter to 0.
        var doc = RenderPurchaseOrder(year, fund, number, number, 0);

        // Preview also hands the vendor email to the form, so the preview can be emailed to that
        // vendor; the print-only path ignores the email.
        if (!printonly)
        {
            Preview(doc, vendorEmail);
        }
        else
        {
            Print(doc);
        }
    }
    /// <summary>
    /// Prints a Single Requisition
    /// </summary>
    /// <param name="year">Fiscal year</param>
    /// <param name="fund">fund</param>
    /// <param name="number">Number</param>
    public void PrintRequisitionDoc(int year, string fund, string number)
    {
        // Both IDs start at 0 and stay 0 when the requisition lookup returns no rows, and the
        // vendor and shipping searches below then look for Id 0.
        var vendor = 0;
        var shipTo = 0;

        using (var blReq = new RequisitionsBLL(Logger, DataAccess))
        {
            // Only the first requisition row is read; vendor, ship-to and both attention lines
            // come from it.
            foreach (RequisitionModel rq in blReq.GetRequisition(year, fund, number))
            {
                vendor = rq.VEND_id_num;
                shipTo = rq.SHTO_id_num;
                VendorAttention = rq.APRQ_ven_attn;
                SubmitterAttention = rq.APRQ_attn;
                break; //Just the first row
            }
        }

        // The result is still checked for a matching Id, and only the first match sets the phone
        // and fax.
        using (var blVendor = new VendorsBLL(Logger, DataAccess))
        {
            foreach (VendorModel v in blVendor.FillVendorSingle(vendor))
            {
                // The Id check means a row for another vendor is ignored, and the phone and fax
                // keep their earlier values.
                if (v.Id == vendor)
                {
                    VendorPhone = v.VEND_phone;
                    VendorFax = v.VEND_fax;
                    break;
                }
            }
        }

        using (var blReq = new RequisitionsBLL(Logger, DataAccess))
        {
            foreach (ShippingModel v in blReq.GetShipping())
            {
                if (v.Id == shipTo)
                {
                    ShippingAddr3 = v.SHTO_addr3;
                    ShippingAddr4 = v.SHTO_addr4;
                    break;
                }
            }
        }

        // Must come last, because RenderRequisition hides and moves fields based on the values
        // gathered above.
        RenderRequisition(year, fund, number);
    }
    /// <summary>
    /// Prints the Uses Requistions Encumbrances
    /// </summary>
    /// <param name="year"></param>
    /// <param name="passId"></param>
    /// <param name="printonly"></param>
    public void PrintRequisitionEncumbrancesByUser(int year, int passId, bool printonly = false)
    {
        // For passId 32 the method shows an information box and returns without building a report.
        if (passId == 32)
        {
            System.Windows.Forms.MessageBox.Show($"No Requisitions Available For Admin User In {year} Fiscal Year.", "Print Requisitions",
                                               MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        using (var blReq = new RequisitionsBLL(Logger, DataAccess))
        {
            // Only checks whether at least one requisition exists for the year and user; the
            // report below runs its own query through its data source.
            var req = blReq.GetRequisitions(year, passId).FirstOrDefault();

            if (req == null)
            {
                System.Windows.Forms.MessageBox.Show($"No Requisitions Available For User In {year} Fiscal Year.", "Print Requisitions",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        // The report comes back as null if building it throws, since the builder logs the error
        // and returns null.
        var doc = RenderRequisitionEncumbrancesByUser(year, passId);

        // The printonly flag picks between the preview form and a direct print of one copy.
        if (!printonly)
            Preview(doc);
        else
            Print(doc);
    }
    #endregion

    #region Actual Preview Methods
    /// <summary>
    /// Detail Generator for the Group
    /// </summary>
    /// <param name="year">Fiscal year</param>
    /// <param name="groupId">Group ID</param>
    private void RenderBudgetDetailByGroup(int year, int groupId)
    {
        // Shows the form before generating so the status text and wait cursor are visible while
        // the report loads.
        l_PrintForm.Show();
        printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");

        // Set to busy before the try, so the finally block that clears it runs for every outcome
        // of the work inside.
        printFormCursor_StateChanged(true);
        try
        {
            // The group detail report carries a summary subreport whose GroupId parameter has to
            // be set separately; the main report's parameter does not flow into it.
            var doc = l_PrintForm.flxReq_BudgetDetail_Group;
            ((Parameter)doc.Parameters["FiscalYear"]).Value = year;
            ((Parameter)doc.Parameters["GroupId"]).Value = groupId;

            var subreportSummary = (SubreportField)doc.Fields["fldSubSummary"];

            ((Parameter)subreportSummary.Subreport.Parameters["GroupId"]).Value = groupId;

            // The subreport's connection string is only set when the main report has a data
            // source, and it copies the main report's string so both query the same database.
            if (doc.DataSource != null)
            {
                // The "Provider=SQLOLEDB;" prefix turns the app's plain connection string into an
                // OLE DB one for the report's data source.
                doc.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                subreportSummary.Subreport.DataSource.ConnectionString = doc.DataSource.ConnectionString;
            }

            // Pushing the report to the form is what displays it; if an exception comes earlier,
            // this never runs and the error message is shown instead.
            printFormDocumentSource_SourceChanged(doc);
        }
        catch (Exception ex)
        {
            // The error goes both to the form as a message and to the log, and is not rethrown, so
            // the caller carries on as if the call had finished.
            printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
            Logger.Here().Error(ex.Message);
        }
        finally
        {
            // Runs on success and on failure, so the pane always ends at "Ready" and the cursor is
            // reset.
            printFormStatusPane_TextChanged("Ready");
            printFormCursor_StateChanged(false);
        }
    }
    /// <summary>
    /// Detail Generator for the User
    /// </summary>
    /// <param name="year">Fiscal year</param>
    /// <param name="passId">User ID</param>
    private void RenderBudgetDetailByUser(int year, int passId)
    {
        // Same flow as the group detail, with the user's PassId sent to both the main report and
        // its summary subreport.
        l_PrintForm.Show();
        printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");

        printFormCursor_StateChanged(true);
        try
        {
            var doc = l_PrintForm.flxReq_BudgetDetail_User;
            ((Parameter)doc.Parameters["FiscalYear"]).Value = year;
            ((Parameter)doc.Parameters["PassId"]).Value = passId;

            var subreportSummary = (SubreportField)doc.Fields["fldSubSummary"];

            ((Parameter)subreportSummary.Subreport.Parameters["PassId"]).Value = passId;

            if (doc.DataSource != null)
            {
                doc.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                subreportSummary.Subreport.DataSource.ConnectionString = doc.DataSource.ConnectionString;
            }
            printFormDocumentSource_SourceChanged(doc);
        }
        catch (Exception ex)
        {
            printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
            Logger.Here().Error(ex.Message);
        }
        finally
        {
            printFormStatusPane_TextChanged("Ready");
            printFormCursor_StateChanged(false);
        }
    }
    /// <summary>
    /// Generator for the All Accounts Preview
    /// </summary>
    /// <param name="year">Fiscal year</param>
    private void RenderBudgetSummaryByAll(int year)
    {
        // Builds the summary covering every account for one fiscal year; FiscalYear is the only
        // parameter it sets.
        l_PrintForm.Show();
        printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");

        printFormCursor_StateChanged(true);
        try
        {
            var doc = l_PrintForm.flxReq_BudgetSummary_All;
            ((Parameter)doc.Parameters["FiscalYear"]).Value = year;

            if (doc.DataSource != null)
            {
                // The plain connection string set here is replaced by the next line, so the value
                // the report ends up with is always the one carrying the OLE DB prefix.
                doc.DataSource.ConnectionString = DataAccess.ConnectionString;
            }
            doc.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;

            printFormDocumentSource_SourceChanged(doc);
        }
        catch (Exception ex)
        {
            printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
            Logger.Here().Error(ex.Message);
        }
        finally
        {
            printFormStatusPane_TextChanged("Ready");
            printFormCursor_StateChanged(false);
        }
    }
    /// <summary>
    /// Generator for the Group Preview
    /// </summary>
    /// <param name="year">Fiscal year</param>
    /// <param name="groupId">Group ID</param>
    private void RenderBudgetSummaryByGroup(int year, int groupId)
    {
        l_PrintForm.Show();
        printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");

        printFormCursor_StateChanged(true);
        try
        {
            // Sends the fiscal year and group ID; this summary has no subreport, so only the main
            // data source gets a connection string.
            var doc = l_PrintForm.flxReq_BudgetSummary_Group;
            ((Parameter)doc.Parameters["FiscalYear"]).Value = year;
            ((Parameter)doc.Parameters["GroupId"]).Value = groupId;

            if (doc.DataSource != null)
            {
                doc.DataSource.ConnectionString = DataAccess.ConnectionString;
            }
            doc.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;

            printFormDocumentSource_SourceChanged(doc);
        }
        catch (Exception ex)
        {
            printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
            Logger.Here().Error(ex.Message);
        }
        finally
        {
            printFormStatusPane_TextChanged("Ready");
            printFormCursor_StateChanged(false);
        }
    }
    /// <summary>
    /// Generator for the User Preview
    /// </summary>
    /// <param name="year"></param>
    /// <param name="passId"></param>
    private void RenderBudgetSummaryByUser(int year, int passId)
    {
        l_PrintForm.Show();
        printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");

        printFormCursor_StateChanged(true);
        try
        {
            // Same as the group summary, with PassId in place of GroupId.
            var doc = l_PrintForm.flxReq_BudgetSummary_User;
            ((Parameter)doc.Parameters["FiscalYear"]).Value = year;
            ((Parameter)doc.Parameters["PassId"]).Value = passId;

            if (doc.DataSource != null)
            {
                doc.DataSource.ConnectionString = DataAccess.ConnectionString;
            }
            doc.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;

            printFormDocumentSource_SourceChanged(doc);
        }
        catch (Exception ex)
        {
            printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
            Logger.Here().Error(ex.Message);
        }
        finally
        {
            printFormStatusPane_TextChanged("Ready");
            printFormCursor_StateChanged(false);
        }
    }
    /// <summary>
    /// Generator for the Purchase Order
    /// </summary>
    /// <param name="year">Fiscal year</param>
    /// <param name="fund">fund</param>
    /// <param name="begNumber">First number</param>
    /// <param name="endNumber">Last number</param>
    /// <param name="prtBottom">Bottom</param>
    /// <returns></returns>
    private C1.Win.FlexReport.C1FlexReport RenderPurchaseOrder(int year, string fund, string begNumber, string endNumber, int prtBottom)
    {
        // Unlike the preview renders, this builder does not show the form or touch the status
        // pane; Preview or Print does that afterwards.
        try
        {
            // The reduced-size setting swaps in the small layout; both layouts are then filled
            // with the same parameters and fields, so they must share field and parameter names.
            var doc = l_PrintForm.flxPurchaseOrderAPMulti;

            if (ReducedSize)
            {
                doc = l_PrintForm.flxPurchaseOrderAPMultiSmall;
            }

            ((Parameter)doc.Parameters["FiscalYear"]).Value = year;
            ((Parameter)doc.Parameters["Fund"]).Value = fund;
            ((Parameter)doc.Parameters["BegNumber"]).Value = begNumber;
            ((Parameter)doc.Parameters["EndNumber"]).Value = endNumber;
            ((Parameter)doc.Parameters["KickBackAmount"]).Value = KickBackLimit;
            ((Parameter)doc.Parameters["PrtBottom"]).Value = prtBottom;

            // Each of these lookups casts the named field to its expected type, so a renamed field
            // in the layout makes this step throw and the method return null.
            var image = (ImageField)doc.Fields["fieldImage"];
            var sysName = (TextField)doc.Fields["fldSysiName"];
            var sysiAdd1 = (TextField)doc.Fields["fldSysiAddress1"];
            var sysiAdd2 = (TextField)doc.Fields["fldSysiCityStateZip"];
            var sysiPhone = (TextField)doc.Fields["fldSysiPhone"];
            var sysiFax = (TextField)doc.Fields["fldSysiFax"];

            // Fewer than two bytes counts as no logo: GetUpperBound(0) is 0 for a one-byte array,
            // which takes the no-logo branch.
            byte[] bytes = (byte[])SystemSettings.SYSI_Logo;

            if (SystemSettings.SYSI_Logo == null || bytes.GetUpperBound(0) < 1)
            {
                // Without a logo the header text moves to the left edge at 50 and the fax field to
                // 1860, leaving the logo area blank.
                sysName.Left = 50;
                sysiAdd1.Left = 50;
                sysiAdd2.Left = 50;
                sysiPhone.Left = 50;
                sysiFax.Left = 1860;
            }
            else
            {
                // With a logo, the header text moves right to 1700 and the fax to 3560 to make
                // room for the picture.
                image.Picture = SystemSettings.SYSI_Logo;

                sysName.Left = 1700;
                sysiAdd1.Left = 1700;
                sysiAdd2.Left = 1700;
                sysiPhone.Left = 1700;
                sysiFax.Left = 3560;
            }

            // The kickback subreport gets its own APPO_Id parameter set to 0 and the same kickback
            // limit as the main report.
            var kickback = (SubreportField)doc.Fields["fldSubKickBack"];
            ((Parameter)kickback.Subreport.Parameters["APPO_Id"]).Value = 0;
            ((Parameter)kickback.Subreport.Parameters["KickBackAmount"]).Value = KickBackLimit;

            // The subreport copies the main report's prefixed connection string, so both read from
            // the same database.
            if (doc.DataSource != null)
            {
                doc.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                kickback.Subreport.DataSource.ConnectionString = doc.DataSource.ConnectionString;
            }

            // Returned before rendering; the caller's Preview or Print is what actually runs it.
            return doc;
        }
        catch (Exception ex)
        {
            // Errors are only logged here; the caller gets null and no message is shown.
            Logger.Here().Error(ex.Message);
        }
        return null;
    }
    /// <summary>
    /// Generator for Requisition
    /// </summary>
    /// <param name="year">Fiscal year</param>
    /// <param name="fund">fund</param>
    /// <param name="number">Number</param>
    private void RenderRequisition(int year, string fund, string number)
    {
        // Lays out a single requisition, hiding empty contact lines and pulling the lines below
        // them up to close the gaps.
        l_PrintForm.Show();
        printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");

        printFormCursor_StateChanged(true);
        try
        {
            var doc = l_PrintForm.flxRequisition;

            ((Parameter)doc.Parameters["FiscalYear"]).Value = year;
            ((Parameter)doc.Parameters["Fund"]).Value = fund;
            ((Parameter)doc.Parameters["ReqNumber"]).Value = number;

            var image = (ImageField)doc.Fields["fieldImage"];
            var sysName = (TextField)doc.Fields["fldSysiName"];
            var sysiAdd1 = (TextField)doc.Fields["fldSysiAddress1"];
            var sysiAdd2 = (TextField)doc.Fields["fldSysiCityStateZip"];
            var sysiPhone = (TextField)doc.Fields["fldSysiPhone"];
            var sysiFax = (TextField)doc.Fields["fldSysiFax"];

            // The company fax field is hidden when no fax number is set; its position is still
            // updated below when there is a logo.
            if (string.IsNullOrEmpty(SystemSettings.SYSI_fax_number))
            {
                sysiFax.Visible = false;
            }

            var vendorAttn = (TextField)doc.Fields["fldVendAttn"];
            var vendorFax = (TextField)doc.Fields["fldVendFax"];
            var vendorPhone = (TextField)doc.Fields["fldVendPhone"];

            // Each vendor line is shown only when the value stored by PrintRequisitionDoc is not
            // null or empty.
            vendorPhone.Visible = !string.IsNullOrEmpty(VendorPhone);
            vendorFax.Visible = !string.IsNullOrEmpty(VendorFax);
            vendorAttn.Visible = !string.IsNullOrEmpty(VendorAttention);

            // An attention value made only of the label "ATTN:", in any case, is treated as empty
            // and hidden as well.
            if (vendorAttn.Visible && VendorAttention.ToUpper() == "ATTN:")
            {
                vendorAttn.Visible = false;
            }

            // When there is no phone, the attention line takes the phone's place, so no blank row
            // is left between them.
            if (!vendorPhone.Visible)
            {
                vendorAttn.Top = vendorPhone.Top;
            }

            var shippingAdd3 = (TextField)doc.Fields["fldSHTOAddr3"];
            var shippingAdd4 = (TextField)doc.Fields["fldSHTOAddr4"];
            var shippingAttn = (TextField)doc.Fields["fldSHTOAttn"];

            shippingAdd3.Visible = !string.IsNullOrEmpty(ShippingAddr3);
            shippingAdd4.Visible = !string.IsNullOrEmpty(ShippingAddr4);
            shippingAttn.Visible = !string.IsNullOrEmpty(SubmitterAttention);

            if (!shippingAdd3.Visible)
            {
                shippingAdd4.Top = shippingAdd3.Top;
            }
            if (!shippingAdd4.Visible)
            {
                shippingAttn.Top = shippingAdd4.Top;
            }

            // Here only the logo case changes the layout, moving text to 1600 and fax to 3460;
            // without a logo the designed positions stay as they are.
            byte[] bytes = (byte[])SystemSettings.SYSI_Logo;

            if (SystemSettings.SYSI_Logo != null && bytes.GetUpperBound(0) >= 1)
            {
                image.Picture = SystemSettings.SYSI_Logo;

                sysName.Left = 1600;
                sysiAdd1.Left = 1600;
                sysiAdd2.Left = 1600;
                sysiPhone.Left = 1600;
                sysiFax.Left = 3460;
            }

            if (doc.DataSource != null)
            {
                doc.DataSource.ConnectionString = DataAccess.ConnectionString;
            }
            // This final assignment is the one the report uses; the plain string set just before
            // is replaced.
            doc.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;

            printFormDocumentSource_SourceChanged(doc);
        }
        catch (Exception ex)
        {
            printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
            Logger.Here().Error(ex.Message);
        }
        finally
        {
            printFormStatusPane_TextChanged("Ready");
            printFormCursor_StateChanged(false);
        }
    }
    /// <summary>
    /// Generator for the Requisition Encumberances by User Preview
    /// </summary>
    /// <param name="year">Fiscal year</param>
    /// <param name="passId">User ID</param>
    /// <returns></returns>
    private C1.Win.FlexReport.C1FlexReport RenderRequisitionEncumbrancesByUser(int year, int passId)
    {
        // Builds the per-user encumbrance report and returns it for Preview or Print; on error it
        // logs and returns null.
        try
        {
            // Encumbered and Spent start at 0 as doubles; the report uses these parameters as its
            // starting values.
            var doc = l_PrintForm.flxReq_EncumbrancesByUser;
            ((Parameter)doc.Parameters["FiscalYear"]).Value = year;
            ((Parameter)doc.Parameters["PassId"]).Value = passId;
            ((Parameter)doc.Parameters["Encumbered"]).Value = 0d;
            ((Parameter)doc.Parameters["Spent"]).Value = 0d;

            // This layout names its logo field fieldImage1 and its name field fldSysName, unlike
            // the other reports.
            var image = (ImageField)doc.Fields["fieldImage1"];
            var sysName = (TextField)doc.Fields["fldSysName"];

            byte[] bytes = (byte[])SystemSettings.SYSI_Logo;

            // The same two-byte logo rule applies; only the name field moves, to 50 without a logo
            // and to 1700 with one.
            if (SystemSettings.SYSI_Logo == null || bytes.GetUpperBound(0) < 1)
            {
                sysName.Left = 50;
            }
            else
            {
                image.Picture = SystemSettings.SYSI_Logo;

                sysName.Left = 1700;
            }

            if (doc.DataSource != null)
            {
                doc.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
            }
            // The connection string is only set when a data source exists, so a layout without one
            // is returned as it is.
            return doc;
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
        return null;
    }
    /// <summary>
    /// Renderer for the Primary Level
    /// </summary>
    /// <param name="primaryTable">System data</param>
    /// <param name="year">Fiscal year</param>
    /// <param name="passId">User ID</param>
    /// <param name="pageBreak">Page break bool</param>
    public void RenderPrimaryLevelSummary(DataTable primaryTable, int year, int passId, bool pageBreak)
    {
        // Renders from a table the caller already filled: the DataTable becomes the report's
        // recordset, while the parameters pass the fiscal year, user and page-break choice.
        l_PrintForm.Show();
        printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");

        printFormCursor_StateChanged(true);
        try
        {
            var doc = l_PrintForm.flxReq_PrimLevel_Summary;
            ((Parameter)doc.Parameters["FiscalYear"]).Value = year;
            ((Parameter)doc.Parameters["PassId"]).Value = passId;
            ((Parameter)doc.Parameters["DoPageBreak"]).Value = pageBreak;

            var image = (ImageField)doc.Fields["fieldImage"];
            var sysName = (TextField)doc.Fields["fldSysiName"];
            var primLevel = (TextField)doc.Fields["fldPrimLevel"];

            // Assigned before the logo check and the connection string, so the rows come from the
            // caller's table.
            doc.DataSource.Recordset = primaryTable;

            byte[] bytes = (byte[])SystemSettings.SYSI_Logo;

            // Without a logo the name and level fields move to 10; with one they move to 1700.
            if (SystemSettings.SYSI_Logo == null || bytes.GetUpperBound(0) < 1)
            {
                sysName.Left = 10;
                primLevel.Left = 10;
            }
            else
            {
                image.Picture = SystemSettings.SYSI_Logo;

                sysName.Left = 1700;
                primLevel.Left = 1700;
            }

            if (doc.DataSource != null)
            {
                doc.DataSource.ConnectionString = DataAccess.ConnectionString;
            }
            // As in the other renders, the value that stays set is the prefixed OLE DB string.
            doc.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;

            printFormDocumentSource_SourceChanged(doc);
        }
        catch (Exception ex)
        {
            printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
            Logger.Here().Error(ex.Message);
        }
        finally
        {
            printFormStatusPane_TextChanged("Ready");
            printFormCursor_StateChanged(false);
        }
    }
    /// <summary>
    /// Renderer for the Primary Level
    /// </summary>
    /// <param name="primaryTable">System data</param>
    /// <param name="year">Fiscal year</param>
    /// <param name="passId">User ID</param>
    /// <param name="pageBreak">Page break bool</param>
    public void RenderPrimaryLevelDetail(DataTable primaryTable, int year, int passId, bool pageBreak)
    {
        // Same steps as the primary-level summary, but fills the primary-level detail report.
        l_PrintForm.Show();
        printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");

        printFormCursor_StateChanged(true);
        try
        {
            var doc = l_PrintForm.flxReq_PrimLevel_Detail;
            ((Parameter)doc.Parameters["FiscalYear"]).Value = year;
            ((Parameter)doc.Parameters["PassId"]).Value = passId;
            ((Parameter)doc.Parameters["DoPageBreak"]).Value = pageBreak;

            var image = (ImageField)doc.Fields["fieldImage"];
            var sysName = (TextField)doc.Fields["fldSysiName"];
            var primLevel = (TextField)doc.Fields["fldPrimLevel"];

            doc.DataSource.Recordset = primaryTable;

            byte[] bytes = (byte[])SystemSettings.SYSI_Logo;

            if (SystemSettings.SYSI_Logo == null || bytes.GetUpperBound(0) < 1)
            {
                sysName.Left = 10;
                primLevel.Left = 10;
            }
            else
            {
                image.Picture = SystemSettings.SYSI_Logo;

                sysName.Left = 1700;
                primLevel.Left = 1700;
            }

            if (doc.DataSource != null)
            {
                doc.DataSource.ConnectionString = DataAccess.ConnectionString;
            }
            doc.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;

            printFormDocumentSource_SourceChanged(doc);
        }
        catch (Exception ex)
        {
            printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
            Logger.Here().Error(ex.Message);
        }
        finally
        {
            printFormStatusPane_TextChanged("Ready");
            printFormCursor_StateChanged(false);
        }
    }
    /// <summary>
    /// Secondary Level Summary Preview
    /// </summary>
    /// <param name="secondaryTable">System Data</param>
    /// <param name="year">Fiscal year</param>
    /// <param name="passId">User ID</param>
    /// <param name="pageBreak">Page break bool</param>
    public void RenderSecondaryLevelSummary(DataTable secondaryTable, int year, int passId, bool pageBreak)
    {
        // Same steps as the primary-level reports, but uses the secondary-level summary layout and
        // the secondary table as its recordset.
        l_PrintForm.Show();
        printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");

        printFormCursor_StateChanged(true);
        try
        {
            var doc = l_PrintForm.flxReq_SecdLevel_Summary;
            ((Parameter)doc.Parameters["FiscalYear"]).Value = year;
            ((Parameter)doc.Parameters["PassId"]).Value = passId;
            ((Parameter)doc.Parameters["DoPageBreak"]).Value = pageBreak;

            var image = (ImageField)doc.Fields["fieldImage"];
            var sysName = (TextField)doc.Fields["fldSysiName"];
            var primLevel = (TextField)doc.Fields["fldPrimLevel"];

            doc.DataSource.Recordset = secondaryTable;

            byte[] bytes = (byte[])SystemSettings.SYSI_Logo;

            if (SystemSettings.SYSI_Logo == null || bytes.GetUpperBound(0) < 1)
            {
                sysName.Left = 10;
                primLevel.Left = 10;
            }
            else
            {
                image.Picture = SystemSettings.SYSI_Logo;

                sysName.Left = 1700;
                primLevel.Left = 1700;
            }

            if (doc.DataSource != null)
            {
                doc.DataSource.ConnectionString = DataAccess.ConnectionString;
            }
            doc.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;

            printFormDocumentSource_SourceChanged(doc);
        }
        catch (Exception ex)
        {
            printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
            Logger.Here().Error(ex.Message);
        }
        finally
        {
            printFormStatusPane_TextChanged("Ready");
            printFormCursor_StateChanged(false);
        }
    }
    /// <summary>
    /// Secondary Level Detail Preview
    /// </summary>
    /// <param name="secondaryTable">System data</param>
    /// <param name="year">Fiscal year</param>
    /// <param name="passId">User ID</param>
    /// <param name="pageBreak">Page break bool</param>
    public void RenderSecondaryLevelDetail(DataTable secondaryTable, int year, int passId, bool pageBreak)
    {
        l_PrintForm.Show();
        printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");

        printFormCursor_StateChanged(true);
        try
        {
            // Fills the secondary-level detail layout with the secondary table and the same three
            // parameters.
            var doc = l_PrintForm.flxReq_SecdLevel_Detail;

            ((Parameter)doc.Parameters["FiscalYear"]).Value = year;
            ((Parameter)doc.Parameters["PassId"]).Value = passId;
            ((Parameter)doc.Parameters["DoPageBreak"]).Value = pageBreak;

            var image = (ImageField)doc.Fields["fieldImage"];
            var sysName = (TextField)doc.Fields["fldSysiName"];
            var primLevel = (TextField)doc.Fields["fldPrimLevel"];

            doc.DataSource.Recordset = secondaryTable;

            byte[] bytes = (byte[])SystemSettings.SYSI_Logo;

            if (SystemSettings.SYSI_Logo == null || bytes.GetUpperBound(0) < 1)
            {
                sysName.Left = 10;
                primLevel.Left = 10;
            }
            else
            {
                image.Picture = SystemSettings.SYSI_Logo;

                sysName.Left = 1700;
                primLevel.Left = 1700;
            }

            // Whichever plain assignments run first, the prefixed string set last is what the
            // report keeps.
            if (doc.DataSource != null)
            {
                doc.DataSource.ConnectionString = DataAccess.ConnectionString;
            }

            if (doc.DataSource != null)
            {
                doc.DataSource.ConnectionString = DataAccess.ConnectionString;
            }

            doc.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;

            printFormDocumentSource_SourceChanged(doc);
        }
        catch (Exception ex)
        {
            printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
            Logger.Here().Error(ex.Message);
        }
        finally
        {
            printFormStatusPane_TextChanged("Ready");
            printFormCursor_StateChanged(false);
        }
    }
    #endregion

    #region Local Methods
    /// <summary>
    /// Preview for the local methods
    /// </summary>
    /// <param name="document">System Report</param>
    /// <param name="email">Email Address</param>
    private void Preview(C1.Win.FlexReport.C1FlexReport document, string email = "")
    {
        // Shows the form, optionally fills its email recipient, and displays a report that was
        // already built.
        try
        {
            l_PrintForm.Show();

            // The recipient is only set for a non-empty address, so the default empty string
            // leaves whatever the form already holds.
            if (email.Length > 0)
            {
                l_PrintForm.EmailToName = email;
            }

            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");

            printFormCursor_StateChanged(true);

            // Rendering and display take place inside the form once it receives the document.
            printFormDocumentSource_SourceChanged(document);

        }
        catch (Exception ex)
        {
            printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
            Logger.Here().Error(ex.Message);
        }
        finally
        {
            // As in the render methods, the status and cursor are reset whether or not the display
            // succeeded.
            printFormStatusPane_TextChanged("Ready");
            printFormCursor_StateChanged(false);
        }
    }
    /// <summary>
    /// Print for the local methods
    /// </summary>
    /// <param name="document">System Report</param>
    private void Print(C1.Win.FlexReport.C1FlexReport document)
    {
        // Prints without showing the form: one copy of all pages to the default printer settings.
        try
        {
            var isOnCloud = modSettings.IsOnCloud;

            // Copies and range are set explicitly, so the print is not affected by leftover
            // settings from earlier prints.
            var settings = new PrinterSettings
            {
                Copies = 1,
                PrintRange = PrintRange.AllPages
            };

            var options = new C1.Win.C1Document.C1PrintOptions
            {
                PrinterSettings = settings,
            };

            // Render runs first so the report's pages exist before Print is called.
            document.Render();
            document.Print(options);
        }
        catch (Exception ex)
        {
            // Unlike the other methods, errors are written to the console and rethrown, so the
            // caller must handle a failed print.
            Console.WriteLine(ex.Message);
            throw;
        }
    }
    #endregion

    #region IDisposable
    /// <summary>
    /// Only marks the object as disposed; no report, form or connection is released here.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!disposedValue)
        {
            disposedValue = true;
        }
    }
    /// <summary>
    /// Calls Dispose(true) and nothing else.
    /// </summary>
    public void Dispose()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(disposing: true);
    }
    #endregion
}
