using System.Drawing;
using System.Windows.Forms;

namespace CYBELIO.Forms
{
    /// <summary>
    /// The form every TalmeLia window derives from. Its font is the one the forms were laid out
    /// in (their AutoScaleDimensions of 9 x 20).
    /// </summary>
    public class BaseForm : Form
    {
        public BaseForm()
        {
            Font = new Font("Microsoft Sans Serif", 12F);
        }
    }
}
