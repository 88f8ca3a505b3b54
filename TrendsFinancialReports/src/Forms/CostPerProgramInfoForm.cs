/*
 * Shows a read-only information form whose Load handler records control sizes and hooks shared
 * resize routines so the layout can scale to the screen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Drawing;

using CYBELIO.Winforms;

namespace TrendsFinancialReports.Forms
{
    public partial class CostPerProgramInfoForm : Form
    {

        #region Fields


        private Rectangle originalFormSize;

        ///Holds the controls to rezize on the form
        private List<ControlItem> l_ControlList = new List<ControlItem>();

        #endregion
        public CostPerProgramInfoForm()
        {
            this.InitializeComponent();
            this.TopMost = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void CostPerProgramInfoForm_Load(object sender, EventArgs e)
        {
            // The fixed 1062 by 561 size, not the current size, is the baseline the resize
            // routines scale from.
            originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 1062, 561);
            // Control sizes must be captured before any resize, so scaling starts from the
            // designed layout.
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            // The task is discarded, so Load continues without waiting for it.
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
            // ResizeCustom is the per-form hook and does nothing here.
            CommonFormRoutines.EnableOptimizedResize(
                this,
                originalFormSize,
                l_ControlList,
                form => ResizeCustom());

            // Leaves no control, including the text box, focused when the form opens.
            this.ActiveControl = null;
        }

        private void ResizeCustom()
        {
        }
    }
}
