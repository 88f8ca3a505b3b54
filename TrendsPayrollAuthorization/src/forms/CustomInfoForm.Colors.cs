/*
 * Event handlers for the custom report grid form: printing the grid, closing the form, restyling
 * the grid from color pickers, showing a help tooltip, and disposing components. Each color
 * handler casts its sender to a C1ColorPicker and takes its Color. Most handlers write one grid
 * style or tree property directly. The merged-header and subtotal pickers go through SetColorGrid,
 * which picks what to change by comparing the sender's Name to fixed strings, so renaming those
 * pickers silently stops their effect.
 */
using CYBELIO.BoldCode;
using CYBELIO.Trends.Common;
using CYBELIO.Trends.Common.Enums;
using C1.Win.C1FlexGrid;
using Serilog;
using System;
using System.Drawing;
using System.Windows.Forms;
using CYBELIO.Trends.Data;

namespace TrendsPayrollAuthorization.Forms
{
    public partial class CustomInfoForm : AsyncDialog.AsyncBaseDialog
    {
        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            // The title is the selected report's name followed by the current short date. It is
            // used as both the document name and the page header, and the footer carries the
            // current date and time.
            string desc = ((CYBELIO.Trends.Data.Models.EmployeeInformationModels.CustomGridReports)cboReports.SelectedItem).ReportName + " " + DateTime.Now.ToShortDateString();
            // On cloud the grid prints fit-to-page with no preview dialog; otherwise the preview
            // dialog is shown as well.
            if (modSettings.IsOnCloud == true)
            {
                flxCustom.PrintGrid(desc, C1.Win.C1FlexGrid.PrintGridFlags.FitToPage, desc, DateTime.Now.ToString());
            }
            else
            {
                flxCustom.PrintGrid(desc, C1.Win.C1FlexGrid.PrintGridFlags.ShowPreviewDialog | C1.Win.C1FlexGrid.PrintGridFlags.FitToPage, desc, DateTime.Now.ToString());
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void c1TotalRowsColor_ColorChanged(object sender, EventArgs e)
        {
            SetColorGrid((C1.Win.C1Input.C1ColorPicker)sender);
        }

        private void c1GridTextColor_ColorChanged(object sender, EventArgs e)
        {
            // Every style in the grid gets its border color from this picker, not its text color.
            foreach (C1.Win.C1FlexGrid.CellStyle cellStyle in flxCustom.Styles)
            {
                cellStyle.Border.Color = ((C1.Win.C1Input.C1ColorPicker)sender).Color;
            }
        }

        private void c1DetailColor_ColorChanged(object sender, EventArgs e)
        {
            flxCustom.Styles.Normal.BackColor = ((C1.Win.C1Input.C1ColorPicker)sender).Color;
        }

        private void c1DetailTextColor_ColorChanged(object sender, EventArgs e)
        {
            flxCustom.Styles.Normal.ForeColor = ((C1.Win.C1Input.C1ColorPicker)sender).Color;
        }

        private void c1AltDetailColor_ColorChanged(object sender, EventArgs e)
        {
            flxCustom.Styles.Alternate.BackColor = ((C1.Win.C1Input.C1ColorPicker)sender).Color;
        }

        private void c1AltDetailTextColor_ColorChanged(object sender, EventArgs e)
        {
            flxCustom.Styles.Alternate.ForeColor = ((C1.Win.C1Input.C1ColorPicker)sender).Color;
        }

        private void c1MergedHeaderColor_ColorChanged(object sender, EventArgs e)
        {
            SetColorGrid((C1.Win.C1Input.C1ColorPicker)sender);
        }

        private void c1GridTotalsTextColor_ColorChanged(object sender, EventArgs e)
        {
            SetColorGrid((C1.Win.C1Input.C1ColorPicker)sender);
        }


        private void c1MergedHeaderTextColor_ColorChanged(object sender, EventArgs e)
        {
            SetColorGrid((C1.Win.C1Input.C1ColorPicker)sender);
        }

        private void c1NodeLineColor_ColorChanged(object sender, EventArgs e)
        {
            flxCustom.Tree.LineColor = ((C1.Win.C1Input.C1ColorPicker)sender).Color;
        }

        private void c1FixedTextColor_ColorChanged(object sender, EventArgs e)
        {
            flxCustom.Styles.Fixed.ForeColor = ((C1.Win.C1Input.C1ColorPicker)sender).Color;
        }

        private void c1FixedColor_ColorChanged(object sender, EventArgs e)
        {
            flxCustom.Styles.Fixed.BackColor = ((C1.Win.C1Input.C1ColorPicker)sender).Color;
        }

        /// <summary>
        /// Applies the picker's color to the merged-header style or the subtotal styles depending
        /// on which picker fired; a sender matching none of the names leaves the grid unchanged.
        /// </summary>
        private void SetColorGrid(C1.Win.C1Input.C1ColorPicker sender)
        {
            // Suspends redrawing so the style edits below appear in a single repaint at EndUpdate.
            flxCustom.BeginUpdate();
            {
                foreach (C1.Win.C1FlexGrid.CellStyle cellStyle in flxCustom.Styles)
                {
                    // Stops at the first style named styleMerged, so only that one style is
                    // changed even if others share the name.
                    if (cellStyle.Name == "styleMerged" && sender.Name == "c1MergedHeaderColor")
                    {
                        cellStyle.BackColor = sender.Color;
                        break;
                    }
                    else if (cellStyle.Name == "styleMerged" && sender.Name == "c1MergedHeaderTextColor")
                    {
                        cellStyle.ForeColor = sender.Color;
                        break;
                    }
                }

                if (sender.Name == "c1TotalRowsColor")
                {
                    flxCustom.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal1].BackColor = sender.Color;
                    // Subtotal1 gets the color, then its settings are merged into Subtotal2 and
                    // from there into Subtotal0. Subtotal2 must be merged before Subtotal0,
                    // because Subtotal0 copies from Subtotal2.
                    flxCustom.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal2].MergeWith(flxCustom.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal1]);
                    flxCustom.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal0].MergeWith(flxCustom.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal2]);
                }
                if (sender.Name == "c1GridTotalsTextColor")
                {
                    flxCustom.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal1].ForeColor = sender.Color;
                    // The same chain as for the row color carries the text color from Subtotal1 to
                    // Subtotal2 and then to Subtotal0.
                    flxCustom.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal2].MergeWith(flxCustom.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal1]);
                    flxCustom.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal0].MergeWith(flxCustom.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal2]);
                }
            }
            flxCustom.EndUpdate();
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Shows the help image resource at the form's top-left corner for 15000 milliseconds,
            // which is 15 seconds.
            c1SuperTooltip1.Show("<img src='res://Grid FunctionalityNew.png'>", this, 0, 0, 15000);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components only when disposing explicitly, before the
            // base dialog releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
