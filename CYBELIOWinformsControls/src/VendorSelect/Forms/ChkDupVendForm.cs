/*
 * Checks for possible duplicate vendors and, if any exist, lets the user choose what to do.
 * CheckDupVendorName fetches matches by name and id and, when there are any, binds them to the
 * grid and opens the form modally. Each button sets Tag and hides the form, which ends ShowDialog.
 * Tag is then converted to the result: -1 for cancel, 0 for save anyway, or the selected vendor's
 * id.
 */
using C1.Win.C1FlexGrid;
using EnhancedGlassButton;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Winforms.Properties;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace CYBELIO.Winforms.Controls.VendorSelect.Forms
{
    [DesignerGenerated()]
    internal partial class ChkDupVendForm : Form
    {
        public ChkDupVendForm(Serilog.ILogger logger, IDataAccess dataAccess)
        {
            InitializeComponent();
            DataAccess = dataAccess;
            Logger = logger.ForContext<ChkDupVendForm>();
            TopMost = true;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Tag = "-1";
            Hide();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            Tag = "0";
            Hide();
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            Tag = VendorId;
            Hide();
        }

        private IDataAccess DataAccess { get; set; }
        private Serilog.ILogger Logger { get; set; }

        private void GridDuplicates_RowColChange(object sender, EventArgs e)
        {
            if (GridDuplicates.Row < 1)
                return;
            
            // Row 0 is the header row, so data rows start at 1; the id comes from the bound "Id"
            // column.
            VendorId = (int)GridDuplicates[GridDuplicates.Row, "Id"];
            BtnSelect.Enabled = true;
        }
        
        public int CheckDupVendorName(string VendNM, string VendAddr, int VendID)
        {
            // Reset first so that a lookup with no matches, which skips the dialog, returns 0.
            Tag = "0";
            IEnumerable<VendorModel> Duplicates;
            using (var VendorsBLL = new VendorsBLL(Logger, DataAccess))
            {
                Duplicates = VendorsBLL.GetVendorDuplicates(VendNM, VendID);
            }
            
            if (Duplicates.Any())
            {

                var style = GridDuplicates.Styles.Add("Basic");
                style.BackColor = SystemColors.Control;
                style.TextAlign = TextAlignEnum.CenterCenter;
                GridDuplicates.BeginUpdate();
                
                // Detached while the data is bound so that rebinding cannot set VendorId or enable
                // Select before the layout is finished.
                GridDuplicates.RowColChange -= GridDuplicates_RowColChange;
                GridDuplicates.DataSource = Duplicates;
                // Every bound column is hidden first; only the six named columns are shown again.
                foreach (Column item in GridDuplicates.Cols)
                    item.Visible = false;
                // Widths and header captions are set by position and depend on the bound column
                // order; index 3 gets neither.
                GridDuplicates.Cols[0].Width = 35;
                GridDuplicates.Cols[1].Width = 275;
                GridDuplicates.Cols[2].Width = 200;
                GridDuplicates.Cols[4].Width = 175;
                GridDuplicates.Cols[5].Width = 75;
                GridDuplicates.Cols[6].Width = 50;
                GridDuplicates.Cols["Selection"].Visible = true;
                GridDuplicates.Cols["VEND_name"].Visible = true;
                GridDuplicates.Cols["VEND_addr1"].Visible = true;
                GridDuplicates.Cols["VEND_city"].Visible = true;
                GridDuplicates.Cols["VEND_state"].Visible = true;
                GridDuplicates.Cols["VEND_zip_code"].Visible = true;
                GridDuplicates.SetData(0, 0, "+");
                GridDuplicates.SetData(0, 1, " Name");
                GridDuplicates.SetData(0, 2, " Address");
                GridDuplicates.SetData(0, 4, " City");
                GridDuplicates.SetData(0, 5, "State");
                GridDuplicates.SetData(0, 6, "Postal");
                GridDuplicates.Cols[5].TextAlign = TextAlignEnum.CenterCenter;
                GridDuplicates.Cols[6].TextAlign = TextAlignEnum.CenterCenter;
                // The "Basic" style centers the State and Postal headers to match their centered
                // data.
                GridDuplicates.SetCellStyle(0, 5, style);
                GridDuplicates.SetCellStyle(0, 6, style);
                
                GridDuplicates.EndUpdate();
                GridDuplicates.Row = -1;
                GridDuplicates.RowColChange += GridDuplicates_RowColChange;
                // Once the handler is reattached, moving to row 1 fires it and stores the first
                // match in VendorId.
                GridDuplicates.Row = 1;
                // Select stays disabled until a later row change runs the handler again.
                BtnSelect.Enabled = false;
                ShowDialog();
            }

            // Tag holds either a string code or a boxed vendor id, and Convert.ToInt32 handles
            // both.
            return Convert.ToInt32(Tag);
        }

        int VendorId { get; set; }

    }
}
