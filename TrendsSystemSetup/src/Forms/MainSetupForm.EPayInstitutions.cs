/*
 * Nests the EPayInstitutions enum in MainSetupForm, with Arvest as 1.
 */
using System.Windows.Forms;

namespace TrendsSystemSetup.Forms
{
    internal partial class MainSetupForm : Form
    {
        enum EPayInstitutions
        {
            Arvest = 1,
        }
    }
}
