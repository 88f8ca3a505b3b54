/*
 * Declares, within the partial MainForm class, a private delegate type for methods that take a
 * Label and a string.
 */
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Common;
using System.Windows.Forms;

namespace TrendsPayrollEmail.Forms
{
    public partial class MainForm : Form
    {
        #region Events
        private delegate void AppendLabelDelegate(Label LB, string txt);

        #endregion
    }

}
