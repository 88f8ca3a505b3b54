using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Winforms.Forms;

namespace TrendsInventory.Forms
{
    public partial class MainForm
    {
    }

}
