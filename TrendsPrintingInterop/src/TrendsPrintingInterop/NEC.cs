/*
 * Shows a print preview of a data table in one of three report layouts. The constructor creates a
 * PrintForm, routes its events back into that same form, and stores the data, connection text and
 * layout flags. RenderReport shows the form, picks the layout, binds it to the data and hands it
 * over, reporting failures as a message instead of throwing.
 */
using System;
using System.Windows.Forms;
using C1.Win.FlexReport;
using System.Data;

namespace TrendsPrintingInterop
{
    public class NEC
    {
        public NEC(DataTable l_Recordset, string l_cn, bool OnePerPage, bool DualPane)
        {
            l_PrintForm = new PrintForm();
            l_PrintForm.UpdateCursor += new PrintForm.CursorStateDelegate(printFormCursor_StateChanged);
            l_PrintForm.UpdateStatusPane += new PrintForm.StatusPaneTextDelegate(printFormStatusPane_TextChanged);
            l_PrintForm.DisplayMessage += new PrintForm.PrintFormMessageDelegate(printFormDisplayMessage_Message);
            // Each event raised by the form ends in the matching update method on that same form.
            l_PrintForm.UpdateSource += new PrintForm.FlexDocumentSourceDelegate(printFormDocumentSource_SourceChanged);
            this.l_Recordset = l_Recordset;
            this.l_cn = l_cn;
            this.l_OnePerPage = OnePerPage;
            this.l_DualPane = DualPane;
        }

        // event handlers
        private void printFormCursor_StateChanged(Boolean isBusy)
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

        // local members
        private PrintForm l_PrintForm { get; set; }
        private DataTable l_Recordset { get; set; }
        private string l_cn { get; set; }
        private Boolean l_OnePerPage { get; set; }
        private Boolean l_DualPane { get; set; }

        public void RenderReport()
        {
            l_PrintForm.Show();
            printFormStatusPane_TextChanged("Generating report, this could take a few minutes...");
            printFormCursor_StateChanged(true);

            try
            {
                C1.Win.FlexReport.C1FlexReport r = l_OnePerPage ? l_PrintForm.flxNEC1Per : l_PrintForm.flxNEC;
                // DualPane only takes effect together with OnePerPage: OnePerPage false with
                // DualPane true still gives flxNEC, while both true give flxNEC1PerDualPane.
                if (l_DualPane && l_OnePerPage) { r = l_PrintForm.flxNEC1PerDualPane; }
                r.DataSource.Recordset = l_Recordset;
                // The provider is added here, so the stored connection text must hold only the
                // remaining OLE DB settings.
                r.DataSource.ConnectionString = "Provider=SQLOLEDB;" + l_cn;
                printFormDocumentSource_SourceChanged(r);
            }
            catch (Exception rptEx)
            {
                // The error is shown on the form and not rethrown, so callers get no signal that
                // rendering failed.
                printFormDisplayMessage_Message("Error loading or rendering the report:\n" + rptEx.Message);
            }
            finally
            {
                // This runs after success or failure, so the busy cursor and the status text are
                // always reset.
                printFormStatusPane_TextChanged("Ready");
                printFormCursor_StateChanged(false);
            }
        }

    }
}
