using System.Windows.Forms;

namespace AsyncDialog
{
    /// <summary>
    /// Base form of the dialogs that run awaited work from their event handlers (FrmAddDocsPO,
    /// 033's CustomInfoForm, 003's frmBudgetForecasting). BeginAsyncIndication shows the wait
    /// cursor on the form while the work runs and EndAsyncIndication takes it away; the calls
    /// nest, so the cursor goes back only when the last Begin is ended.
    /// </summary>
    public class AsyncBaseDialog : Form
    {
        private int asyncIndicationCount;

        protected void BeginAsyncIndication()
        {
            asyncIndicationCount++;
            UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;
        }

        protected void EndAsyncIndication()
        {
            if (asyncIndicationCount > 0)
            {
                asyncIndicationCount--;
            }
            if (asyncIndicationCount == 0)
            {
                UseWaitCursor = false;
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
