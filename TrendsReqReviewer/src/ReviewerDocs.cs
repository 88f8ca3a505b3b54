/*
 * Builds FlexReport documents for a purchase order or a requisition and either previews them in a
 * print form or sends them straight to the printer. PrintPurchaseOrder and PrintRequisition first
 * look up the record's keys into locals, and warrant, vendor and shipping details into instance
 * properties. The matching Render method then sets report parameters and changes field visibility,
 * position and text from those properties and from the system settings. Because the Render methods
 * read properties that only the Print methods set, the lookups must run first. The print form
 * created in the constructor supplies the purchase order report and hosts every preview, while
 * each requisition render creates a fresh print form for its report.
 */
using System;
using System.Drawing.Printing;
using System.Linq;

using C1.Win.FlexReport;

using CYBELIO.Trends.Data;

namespace TrendsReqReviewer
{

    public class ReviewerDocs : IDisposable
    {
        private bool disposedValue;

        public ReviewerDocs(IBusinessLogic businessLogic, CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel systemSettings)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            SystemSettings = systemSettings;
            // decimal.Parse throws if the setting is null or not a number, so construction fails.
            // The parsed limit goes to both the purchase order report and its kickback subreport.
            this.KickBackLimit = decimal.Parse(systemSettings.Sysi_nokickback_amt);

            // The setting defaults to "0", and only the value 1 selects the reduced-size purchase
            // order layout. A non-numeric setting makes Convert.ToInt32 throw here.
            if (Convert.ToInt32(modSettings.GetSettingDB("Trends", "PrintPO", "ReduceSize", "0")) == 1)
            {
                this.ReducedSize = true;
            }

            // One form per instance, reused for every purchase order render and every preview, so
            // report field changes made on it carry over between calls.
            l_PrintForm = new CYBELIO.Trends.Winforms.Forms.PrintForm(businessLogic);
            // Each event the form raises is routed to the matching update method on the same form.
            // Preview reaches those methods the same way, by calling these handlers directly.
            l_PrintForm.UpdateCursor += this.printFormCursor_StateChanged;
            l_PrintForm.UpdateStatusPane += this.printFormStatusPane_TextChanged;
            l_PrintForm.DisplayMessage += this.printFormDisplayMessage_Message;
            l_PrintForm.UpdateSource += this.printFormDocumentSource_SourceChanged;
        }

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

        private IBusinessLogic BusinessLogic { get; }

        private IDataAccess DataAccess { get; }

        private Serilog.ILogger Logger { get; }

        private CYBELIO.Trends.Winforms.Forms.PrintForm l_PrintForm { get; set; }

        private CYBELIO.Trends.Data.Models.LookupModels.SystemInfoModel SystemSettings { get; }

        /// <summary>
        /// Parsed once in the constructor and passed to both the main report and the kickback
        /// subreport.
        /// </summary>
        private decimal KickBackLimit { get; set; }

        /// <summary>
        /// Set by PrintPurchaseOrder from the count of distinct check numbers and read by
        /// RenderPurchaseOrder.
        /// </summary>
        private bool MultiWarrants { get; set; }

        private bool NoWarrants { get; set; }

        /// <summary>
        /// Holds the warrant field's text from the first render. Because the report object is
        /// reused, this lets later single-warrant renders restore it after a "Multiple Checks"
        /// overwrite.
        /// </summary>
        private string WarrantNumberText { get; set; }

        private bool WarrantNumberTextSaved { get; set; }

        private bool ReducedSize { get; set; }

        /// <summary>
        /// The shipping, vendor and attention properties are filled by PrintRequisition and keep
        /// their previous values when a later lookup finds no matching row.
        /// </summary>
        private string ShippingAddr3 { get; set; }

        private string ShippingAddr4 { get; set; }

        private string SubmitterAttention { get; set; }

        private string VendorFax { get; set; }

        /// <summary>
        /// The phone number of the vendor on the record
        /// </summary>
        private string VendorPhone { get; set; }

        private string VendorAttention { get; set; }

        public void PrintPurchaseOrder(int purchaseId, bool printonly = false)
        {
            int year = 0;
            string fund = "";
            string encNum = "";
            using (CYBELIO.Trends.Data.BLL.PurchaseOrdersBLL db = new CYBELIO.Trends.Data.BLL.PurchaseOrdersBLL(Logger, DataAccess))
            {
                // Only the first returned row is used. With no rows, year stays 0, fund and encNum
                // stay empty and the report is rendered with those values.
                foreach (var po in db.GetPurchaseOrder(purchaseId))
                {
                    // The record's own key replaces the argument, and the check lookup below uses
                    // that key.
                    purchaseId = po.APPO_autoinc_key;
                    year = po.APPO_fisyr;
                    fund = po.APPO_fund;
                    encNum = po.APPO_encnum;
                    break; //get the fields and break out
                }
            }

            // has multiple warrants?
            using (CYBELIO.Trends.Data.BLL.WarrantBLL warrantBLL = new CYBELIO.Trends.Data.BLL.WarrantBLL(Logger, DataAccess))
            {
                // Rows are grouped by check number so that repeats count once. For example,
                // numbers 101, 101 and 102 give two groups, so MultiWarrants is true. No rows sets
                // NoWarrants.
                var warrantModels = warrantBLL.GetCheck(purchaseId).OrderBy(x => x.CHKS_number).GroupBy(x => x.CHKS_number).Select(y => y.FirstOrDefault());

                this.MultiWarrants = warrantModels.Count() > 1;
                this.NoWarrants = warrantModels.Count() < 1;
            }

            // RenderPurchaseOrder returns null after a logged failure, and that result is passed
            // on unchanged to Preview or Print.
            var TestDoc = RenderPurchaseOrder(year, fund, encNum);
            if (!printonly)
            {
                Preview(TestDoc);
            }
            else
            {
                Print(TestDoc);
            }
        }

        public void PrintRequisition(int id, bool printonly = false)
        {
            int year = 0;
            string fund = "";
            string number = "";
            int vendorId = 0;
            int shippingId = 0;

            //Get the searched requisition's data
            using (CYBELIO.Trends.Data.BLL.RequisitionsBLL db = new CYBELIO.Trends.Data.BLL.RequisitionsBLL(Logger, DataAccess))
            {
                // Only the first matching requisition is read. The attention properties change
                // only when a row exists.
                foreach (var requisition in db.GetRequisition(id))
                {
                    year = requisition.APRQ_fisyr;
                    fund = requisition.APRQ_fund;
                    number = requisition.APRQ_reqnum;
                    vendorId = requisition.VEND_id_num;
                    shippingId = requisition.SHTO_id_num;

                    this.VendorAttention = requisition.APRQ_ven_attn;
                    this.SubmitterAttention = requisition.APRQ_attn;
                    break; //get the fields and break out
                }
            }

            // The vendor row is matched on Id again before its phone and fax are taken. With no
            // match, both keep the values from an earlier call.
            using (CYBELIO.Trends.Data.BLL.VendorsBLL db = new CYBELIO.Trends.Data.BLL.VendorsBLL(Logger, DataAccess))
            {
                foreach (var vendor in db.FillVendorSingle(vendorId))
                {
                    if (vendor.Id == vendorId)
                    {
                        this.VendorPhone = vendor.VEND_phone;
                        this.VendorFax = vendor.VEND_fax;
                        break;
                    }
                }
            }

            using (CYBELIO.Trends.Data.BLL.RequisitionsBLL db = new CYBELIO.Trends.Data.BLL.RequisitionsBLL(Logger, DataAccess))
            {
                // GetShipping returns ship-to rows that are scanned for the requisition's shipping
                // id, and the first match wins.
                foreach (var shipping in db.GetShipping())
                {
                    if (shipping.Id == shippingId)
                    {
                        this.ShippingAddr3 = shipping.SHTO_addr3;
                        this.ShippingAddr4 = shipping.SHTO_addr4;
                        break;
                    }
                }
            }

            // the requisition is via req number and fund, it's always one
            var TestDoc = RenderRequisition(year, fund, number);
            if (!printonly)
            {
                Preview(TestDoc);
            }
            else
            {
                Print(TestDoc);
            }
        }

        private C1FlexReport RenderPurchaseOrder(int year, string fund, string number, string VendorEmail = "")
        {
            try
            {
                // The report object belongs to the shared form, so the parameters and field
                // changes below persist on it until the next render overwrites them.
                C1.Win.FlexReport.C1FlexReport mcFlexTest = l_PrintForm.flxPurchaseOrderAPMulti;

                if (this.ReducedSize)
                {
                    mcFlexTest = l_PrintForm.flxPurchaseOrderAPMultiSmall;
                }

                mcFlexTest.Parameters["FiscalYear"].Value = year;
                mcFlexTest.Parameters["Fund"].Value = fund;
                // Setting the start and end to the same number limits the report to this one
                // purchase order.
                mcFlexTest.Parameters["BegNumber"].Value = number;
                mcFlexTest.Parameters["EndNumber"].Value = number;
                mcFlexTest.Parameters["KickBackAmount"].Value = this.KickBackLimit;
                mcFlexTest.Parameters["PrtBottom"].Value = 0;

                ImageField mcLogo = (ImageField)mcFlexTest.Fields["fieldImage"];
                TextField mcSysiName = (TextField)mcFlexTest.Fields["fldSysiName"];
                TextField mcSysiAddr = (TextField)mcFlexTest.Fields["fldSysiAddress1"];
                TextField mcSysiCity = (TextField)mcFlexTest.Fields["fldSysiCityStateZip"];
                TextField mcSysiPhone = (TextField)mcFlexTest.Fields["fldSysiPhone"];
                TextField mcSysiFax = (TextField)mcFlexTest.Fields["fldSysiFax"];
                TextField mcTxtCheckDate = (TextField)mcFlexTest.Fields["fldTxtCheckDate"];
                TextField mcCheckDate = (TextField)mcFlexTest.Fields["fldCheckDate"];
                TextField mcTxtWarrantNumber = (TextField)mcFlexTest.Fields["fldTxtWarrantNumber"];
                TextField mcWarrantNumber = (TextField)mcFlexTest.Fields["fldWarrantNumber"];

                //Make them invisible if there aren't any warrants
                mcTxtCheckDate.Visible = !this.NoWarrants;
                mcCheckDate.Visible = !this.NoWarrants;
                mcTxtWarrantNumber.Visible = !this.NoWarrants;
                mcWarrantNumber.Visible = !this.NoWarrants;

                // Saved only once per instance, before any render can change the field's text.
                if (!this.WarrantNumberTextSaved)
                {
                    this.WarrantNumberText = mcWarrantNumber.Text;
                    this.WarrantNumberTextSaved = true;
                }

                if (this.MultiWarrants)
                {
                    mcWarrantNumber.Text = "Multiple Checks";
                }
                else
                {
                    mcWarrantNumber.Text = this.WarrantNumberText;
                }

                // A null logo casts to null and the null check then short-circuits.
                // GetUpperBound(0) >= 1 requires at least two bytes before the image is used.
                byte[] siteGraphic = (byte[])SystemSettings.SYSI_Logo;
                if (SystemSettings.SYSI_Logo != null && siteGraphic.GetUpperBound(0) >= 1)
                {
                    mcLogo.Picture = SystemSettings.SYSI_Logo;
                    // With a logo present, the system name and address fields move to fixed left
                    // positions to make room for it.
                    mcSysiName.Left = 1600;
                    mcSysiAddr.Left = 1600;
                    mcSysiCity.Left = 1600;
                    mcSysiPhone.Left = 1600;
                    mcSysiFax.Left = 3460;
                }

                // Fixing the Kickback
                SubreportField mcSubrptKick = (SubreportField)mcFlexTest.Fields["fldSubKickBack"];
                mcSubrptKick.Subreport.Parameters["APPO_Id"].Value = 0;
                mcSubrptKick.Subreport.Parameters["KickBackAmount"].Value = this.KickBackLimit;

                if (mcFlexTest.DataSource != null)
                {
                    // The OLE DB provider is prepended to the application's connection string, and
                    // the subreport is given the same string. When DataSource is null, both keep
                    // their design-time settings.
                    mcFlexTest.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                    mcSubrptKick.Subreport.DataSource.ConnectionString = mcFlexTest.DataSource.ConnectionString;
                }
                return mcFlexTest;
            }
            catch (Exception ex)
            {
                // Only the message is logged and null is returned, so callers get no exception.
                Logger.Here().Error(ex.Message);
            }
            return null;
        }

        private C1FlexReport RenderRequisition(int year, string fund, string number)
        {
            try
            {
                // A new form is created on each call, so visibility and position changes below
                // start from the designed layout every time.
                C1FlexReport requisitionFlexReport = new CYBELIO.Trends.Winforms.Forms.PrintForm(this.BusinessLogic).flxRequisition;
                requisitionFlexReport.Parameters["FiscalYear"].Value = year;
                requisitionFlexReport.Parameters["Fund"].Value = fund;
                requisitionFlexReport.Parameters["ReqNumber"].Value = number;

                ImageField mcLogo = (ImageField)requisitionFlexReport.Fields["fieldImage"];
                TextField mcSysiName = (TextField)requisitionFlexReport.Fields["fldSysiName"];
                TextField mcSysiAddr = (TextField)requisitionFlexReport.Fields["fldSysiAddress1"];
                TextField mcSysiCity = (TextField)requisitionFlexReport.Fields["fldSysiCityStateZip"];
                TextField mcSysiPhone = (TextField)requisitionFlexReport.Fields["fldSysiPhone"];
                TextField mcSysiFax = (TextField)requisitionFlexReport.Fields["fldSysiFax"];
                // The fax field is hidden when the system fax setting is null or empty.
                if (String.IsNullOrEmpty(SystemSettings.SYSI_fax_number))
                {
                    mcSysiFax.Visible = false;
                }
                TextField mcVendorAttn = (TextField)requisitionFlexReport.Fields["fldVendAttn"];
                TextField mcVendorFax = (TextField)requisitionFlexReport.Fields["fldVendFax"];
                TextField mcVendorPhone = (TextField)requisitionFlexReport.Fields["fldVendPhone"];

                mcVendorPhone.Visible = !string.IsNullOrEmpty(VendorPhone);
                mcVendorFax.Visible = !string.IsNullOrEmpty(VendorFax);
                mcVendorAttn.Visible = !string.IsNullOrEmpty(VendorAttention);
                // An attention value that is just the label, in any case, is hidden as well. For
                // example, "attn:" hides the field.
                if (mcVendorAttn.Visible && VendorAttention.ToUpper() == "ATTN:")
                {
                    mcVendorAttn.Visible = false;
                }

                //Move lines up as they're missing
                if (!mcVendorPhone.Visible)
                {
                    // Only the attention line moves up into the phone's place. The fax field keeps
                    // its position.
                    mcVendorAttn.Top = mcVendorPhone.Top;
                }

                //Shipping addresses
                TextField mcSHTOAddr3 = (TextField)requisitionFlexReport.Fields["fldSHTOAddr3"];
                TextField mcSHTOAddr4 = (TextField)requisitionFlexReport.Fields["fldSHTOAddr4"];
                TextField mcSHTOAttn = (TextField)requisitionFlexReport.Fields["fldSHTOAttn"];
                mcSHTOAddr3.Visible = !String.IsNullOrEmpty(this.ShippingAddr3);
                mcSHTOAddr4.Visible = !String.IsNullOrEmpty(this.ShippingAddr4);
                mcSHTOAttn.Visible = !String.IsNullOrEmpty(this.SubmitterAttention);

                // The moves chain. If address 3 is empty, address 4 takes its top. If address 4 is
                // also empty, the attention line takes address 4's current top, which by then is
                // address 3's original position.
                if (!mcSHTOAddr3.Visible)
                {
                    mcSHTOAddr4.Top = mcSHTOAddr3.Top;
                }
                if (!mcSHTOAddr4.Visible)
                {
                    mcSHTOAttn.Top = mcSHTOAddr4.Top;

                }

                // Same logo check and field shift as the purchase order render.
                byte[] siteGraphic = (byte[])SystemSettings.SYSI_Logo;
                if (SystemSettings.SYSI_Logo != null && siteGraphic.GetUpperBound(0) >= 1)
                {
                    mcLogo.Picture = SystemSettings.SYSI_Logo;
                    mcSysiName.Left = 1600;
                    mcSysiAddr.Left = 1600;
                    mcSysiCity.Left = 1600;
                    mcSysiPhone.Left = 1600;
                    mcSysiFax.Left = 3460;
                }

                if (requisitionFlexReport.DataSource != null)
                {
                    // Only the main report's connection string is set here; this report has no
                    // subreport to update.
                    requisitionFlexReport.DataSource.ConnectionString = "Provider=SQLOLEDB;" + DataAccess.ConnectionString;
                }

                return requisitionFlexReport;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
            return null;
        }



        //Shows the document in the preview form
        private void Preview(C1FlexReport document, string email = "")
        {
            try
            {
                l_PrintForm.Show();

                // EmailToName is set only for a non-empty address, so an earlier value on the form
                // stays otherwise.
                if (email.Length > 0)
                {
                    l_PrintForm.EmailToName = email;
                }

                // The busy status and cursor are set before the source so they show while the
                // report generates. The finally block restores "Ready" and the normal cursor once
                // the source update returns or fails.
                this.printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
                this.printFormCursor_StateChanged(true);
                this.printFormDocumentSource_SourceChanged(document);
            }
            catch (Exception ex)
            {
                this.printFormDisplayMessage_Message("Error loading or rendering the report:\n" + ex.Message);
                Logger.Here().Error(ex.Message);
            }
            finally
            {
                this.printFormStatusPane_TextChanged("Ready");
                this.printFormCursor_StateChanged(false);
            }
        }


        //Renders and prints the document
        private void Print(C1FlexReport document)
        {
            try
            {
                // A new PrinterSettings targets the default printer, with one copy of all pages.
                PrinterSettings printSettings = new PrinterSettings();
                printSettings.Copies = 1;
                printSettings.PrintRange = PrintRange.AllPages;

                C1.Win.C1Document.C1PrintOptions printOptions = new C1.Win.C1Document.C1PrintOptions();
                printOptions.PrinterSettings = printSettings;

                // The report is rendered first, then printed with these options.
                document.Render();
                document.Print(printOptions);
            }
            catch (Exception ex)
            {
                // Unlike Preview, errors here go to the console and are rethrown to the caller.
                Console.WriteLine(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Only the disposed flag is set. The print form and its event subscriptions are left as
        /// they are.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                this.disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }
    }
}
