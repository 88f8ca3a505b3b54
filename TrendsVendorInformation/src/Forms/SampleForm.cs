/*
 * Shows a vendor picker with a label beside it. Whenever the picker raises VendorSelectionChanged,
 * the handler reads the picker's current vendor fields and rewrites the label as a block of lines.
 * The constructor stores the business-logic object, adds both controls and subscribes the handler,
 * so the label stays empty until the first selection change.
 */
#nullable enable
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Business;
using CYBELIO.Winforms.Controls.VendorSelect;

namespace TrendsVendorInformation.Forms
{
    /// <summary>
    /// The module's startup form: the vendor is looked up in 030's VendorControl, and the selected
    /// vendor's information is shown beside it.
    /// </summary>
    public class SampleForm : Form
    {
        private readonly VendorControl vendorControl1 = new VendorControl
        {
            AllowArchived = false,
            AllowEditVendor = true,
            Font = new Font("Segoe UI", 9.75F),
            Location = new Point(12, 12),
            MinimumSize = new Size(200, 30),
            Name = "vendorControl1",
            Size = new Size(423, 30),
        };
        private readonly Label lblVendorInfo = new Label { Location = new Point(450, 12), AutoSize = true, Name = "lblVendorInfo" };

        public SampleForm(IBusinessLogic businessLogic)
        {
            BusinessLogic = businessLogic;
            Text = "Vendor Information";
            ClientSize = new Size(800, 400);
            Controls.Add(vendorControl1);
            Controls.Add(lblVendorInfo);
            vendorControl1.VendorSelectionChanged += vendorControl1_VendorSelectionChanged;
        }

        private IBusinessLogic BusinessLogic { get; }

        /// <summary>
        /// Shows the name, address, phone, fax and e-mail of the selected vendor, one a line.
        /// </summary>
        private void vendorControl1_VendorSelectionChanged(object sender, EventArgs e)
        {
            var v = vendorControl1;
            // Joins the non-empty city and state with a comma, then appends the zip after two
            // spaces, plus "-ext" when one is set; for example Akron, OH, 44308 and 1234 give
            // "Akron, OH  44308-1234".
            string city = string.Join(", ", new[] { v.VendorCity, v.VendorState }.Where(s => !string.IsNullOrEmpty(s)));
            if (!string.IsNullOrEmpty(v.VendorZip))
                city += "  " + v.VendorZip + (string.IsNullOrEmpty(v.VendorZipExt) ? "" : "-" + v.VendorZipExt);
            // An id below 1 blanks the label. Otherwise empty parts are dropped so no blank lines
            // appear, and Trim removes the leading spaces left when only a zip is present.
            lblVendorInfo.Text = v.VendorId < 1 ? "" : string.Join(Environment.NewLine,
                new[] { v.VendorName, v.VendorAddress1, v.VendorAddress2, city.Trim(), v.VendorPhone, v.VendorFax, v.VendorEmailAddress }.Where(s => !string.IsNullOrEmpty(s)));
        }
    }
}
