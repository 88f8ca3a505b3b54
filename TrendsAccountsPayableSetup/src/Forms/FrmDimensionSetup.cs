/*
 * Shows the account dimensions for a chosen fiscal year as a two-level tree in a C1FlexGrid and
 * fills read-only detail fields for the selected row. On load the form sizes itself, hooks the
 * global theme event, fills the year combo (which selects the year passed in) and then builds the
 * grid. Only after that is Loaded set, which gates both the combo handler and the detail refresh
 * in Flex_SelChange. SelectedDim queries the dimension list again for the combo's year and matches
 * the selected row's first-column text by name. The Dimension Tables button opens FrmDimension for
 * that dimension, and closing the form raises Refreshparent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using Serilog;
using C1.Win.C1FlexGrid;
using CYBELIO.Trends.Business;
using System.Linq;
using CYBELIO.Trends.Data.TrendsGlobals;
using System.Collections.Generic;
using CYBELIO.Winforms;

namespace TrendsAccountsPayableSetup.Forms;

public partial class FrmDimensionSetup : Form
{
    /// <summary>
    /// Holds the form's centred position with the fixed 608x450 size, captured in Load as the
    /// baseline for the resize routines.
    /// </summary>
    private Rectangle originalFormSize;
    /// <summary>
    /// Filled by GetOriginalSizeControls and passed to both resize routines, so they work from the
    /// same captured control sizes.
    /// </summary>
    List<ControlItem> l_ControlList = new List<ControlItem>();

    /// <summary>
    /// False while the grid is being built, so selection events fired by adding rows skip the
    /// lookup, and SelectedDim returns an empty ACCTDims.
    /// </summary>
    private bool Loaded;

    public FrmDimensionSetup(IBusinessLogic businessLogic, SystemInfoModel systemSettings, int year)
    {
        BusinessLogic = businessLogic;
        Logger = businessLogic.Logger;
        DataAccess = businessLogic.DataAccess;
        SystemSettings = systemSettings;
        Year = year;
        InitializeComponent();


        TopMost = false;
    }

    private IBusinessLogic BusinessLogic { get; }
    private IDataAccess DataAccess { get; }
    private ILogger Logger { get; }
    private SystemInfoModel SystemSettings { get; set; }
    private int Year { get; set; }
    /// <summary>
    /// Raised by RaiseRefresh when this form closes.
    /// </summary>
    public event EventHandler<RefreshParent> Refreshparent;

    /// <summary>
    /// Each read runs a new query and returns a fresh ACCTDims when nothing matches. Matching is by
    /// ADIM_name, so with duplicate names the first in list order wins.
    /// </summary>
    private ACCTDims SelectedDim
    {
        get
        {
            var dim = new ACCTDims();
            using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                var ACCTDimList = new List<ACCTDims>();
                // The list is taken from the combo's text here, as in FillFlexGrid, so the grid
                // and this lookup are built from the same year.
                ACCTDimList = bll.GetACCTDims(cboFY.Text, false, true).ToList();

                if (Flex.Rows[Flex.Selection.TopRow] != null && Loaded)
                {
                    foreach (var acctdim in ACCTDimList)
                        if (acctdim.ADIM_name == Flex.Rows[Flex.Selection.TopRow][0].ToString())
                        {
                            dim = acctdim;
                            break;
                        }
                }
            }

            return dim;
        }
    }

    private void FrmDimensionSetup_Load(object sender, EventArgs e)
    {
        try
        {
            // The size is fixed before centring so that the location stored in originalFormSize is
            // the centred one.
            this.Size = new Size(608,450);
            CenterToScreen();

            originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 608, 450);
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            // The returned task is discarded, so Load carries on without waiting for the resize to
            // finish.
            _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, (form) =>
            {
                ResizeCustom();
                return;
            });

            GlobalVars.ThemeChanged += setTheme;

            setTheme();

            // The combo must be filled first because FillFlexGrid reads cboFY.Text to choose the
            // year.
            FillYearCombo();
            FillFlexGrid();
            Loaded = true;
            // Row 0 is the parent node and dimensions start at row 1, so row 3 is the third
            // dimension.
            Flex.Select(new CellRange { c1 = 0, c2 = 0, r1 = 3, r2 = 3 });
        }
        catch (Exception ex)
        {
            MessageBox.Show("An error occurred loading account dimension setup, please try again. \r\n Error Message:" + ex.Message);
        }
    }

    private void FillFlexGrid()
    {
        try
        {
            //For some reason we need to style the normal cell before we try to change settings.
            var s = Flex.Styles.Normal;
            s.Border.Direction = BorderDirEnum.Vertical;
            s.TextAlign = TextAlignEnum.LeftCenter;
            s.WordWrap = false;
            var TotalLine = Flex.Styles.Add("SourceNodeChild");
            TotalLine.BackColor = System.Drawing.Color.LightGray;
            TotalLine.ForeColor = SystemColors.InfoText;
            TotalLine.Font = new Font(Flex.Font, FontStyle.Bold);

            var sn = Flex.Styles.Add("SourceNode");
            sn.BackColor = System.Drawing.Color.Blue;
            sn.TextAlign = TextAlignEnum.CenterCenter;
            sn.Font = new Font(Flex.Font, FontStyle.Bold);
            sn.ForeColor = SystemColors.HighlightText;

            var normal = Flex.Styles.Normal;

            var h = Flex.Styles.Add("Header");
            h.Font = new Font(Flex.Font, FontStyle.Bold);

            Flex.Tree.Column = 0;
            Flex.Tree.Style = TreeStyleFlags.Complete;
            Flex.Tree.LineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            Flex.Tree.LineColor = System.Drawing.Color.Blue;

            Flex.AllowMerging = AllowMergingEnum.Nodes;
            Flex.Tree.NodeImageCollapsed = null;

            // Clearing the rows lets a year change rebuild the tree instead of appending to it.
            Flex.Rows.Count = 0;
            Flex.Cols.Count = 2;
            Flex.Cols.Fixed = 0;
            Flex.ExtendLastCol = true;
            Flex.Cols[1].TextAlign = TextAlignEnum.LeftCenter;

            // For a 268-pixel grid this gives 61 and 93 pixels. ExtendLastCol then stretches
            // column 1 to fill the rest of the width.
            Flex.Cols[0].Width = (int)(Flex.Width * 0.23);
            Flex.Cols[1].Width = (int)(Flex.Width * 0.35);


            using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                var ACCTDimList = new List<ACCTDims>();
                List<string> parentList =[];
                List<string> childList = [];

                ACCTDimList = bll.GetACCTDims(cboFY.Text, false, true).ToList();
                
                // There is a single parent, so the layout is always row 0 for the parent and rows
                // 1..n for the dimensions in query order.
                parentList.Add("Expenditure Dimensions");
                foreach (var acctdim in ACCTDimList)
                {
                    childList.Add(acctdim.ADIM_name);
                }


                foreach (var parent in parentList)
                {
                    var rowParent = Flex.Rows.Count;
                    Flex.Rows.Add();

                    Flex[rowParent, 0] = parent;
                    Flex.Rows[rowParent].IsNode = true;
                    Flex.Rows[rowParent].Node.Level = 0;
                    Flex.Rows[rowParent].Style = Flex.Styles["SourceNode"];
                    foreach (string child in childList)
                    {
                        var rowChild = Flex.Rows.Count;
                        Flex.Rows.Add();
                        Flex[rowChild, 0] = child;
                        Flex.Rows[rowChild].IsNode = true;
                        Flex.Rows[rowChild].Node.Level = 1;
                        Flex.Rows[rowChild].Style = Flex.Styles["Header"];
                    }
                }

            }

            Flex.AllowEditing = false;
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred loading account dimension grid, please try again. Error Message: " + ex.Message);
        }
    }

    private void LoadGrid()
    {
        // Loaded is cleared during the rebuild so that SelChange events skip the lookup. The count
        // check only reselects row 3 when at least three dimensions exist.
        Loaded = false;
        FillFlexGrid();
        Loaded = true;
        if (Flex.Rows.Count > 3)
            Flex.Select(new CellRange { c1 = 0, c2 = 0, r1 = 3, r2 = 3 });
    }

    /// <summary>
    /// 0 is the read-only view and 1 enables editing and relabels Exit as Cancel. Any other value
    /// changes nothing.
    /// </summary>
    private void SetView(int View)
    {
        switch (View)
        {
            #region "View Mode"
            case 0:
                txtName.Enabled = false;
                txtAbreviation.Enabled = false;
                chkUsedInBudgeting.Enabled = false;
                chkUsedInAccounting.Enabled = false;
                btnExit.Text = "Exit";
                break;

            #endregion

            #region "Edit Mode"
            case 1:
                txtName.Enabled = true;
                txtAbreviation.Enabled = true;
                chkUsedInBudgeting.Enabled = true;
                chkUsedInAccounting.Enabled = true;
                btnExit.Text = "Cancel";
                break;
            #endregion
        }
    }

    private void setTheme()
    {
        try
        {
            c1ThemeController1.Theme = GlobalVars.ThemeName;
        }
        catch (Exception ex)
        {
            // A failure to apply the theme is written to the console only, so the form still opens
            // with its current look.
            Console.WriteLine(ex.Message);
        }
    }

    private void FillYearCombo()
    {
        // Setting DataSource would otherwise fire the handler. SetComboYearFromPassedYear attaches
        // it again.
        cboFY.SelectedIndexChanged -= cboFY_SelectedIndexChanged;

        using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
        {
            cboFY.DataSource = bll.GetYearList();
            cboFY.DisplayMember = "Text";
            cboFY.ValueMember = "ACTR_year";
            SetComboYearFromPassedYear();
        }
    }

    private void SetComboYearFromPassedYear()
    {
        // The handler is re-attached before selecting, so the selection below raises it. During
        // Load, Loaded is still false, so no grid reload happens.
        cboFY.SelectedIndexChanged += cboFY_SelectedIndexChanged;

        // When SYSI_fisyr is empty, the combo keeps whatever selection the binding made.
        if (SystemSettings.SYSI_fisyr != "")
            for (var i = 0; i <= cboFY.Items.Count - 1; i++)
                if (Year == int.Parse(((YearListModel)cboFY.Items[i]).ACTR_year.ToString()))
                {
                    // Resetting to -1 first makes the handler fire even if item i was already
                    // selected.
                    cboFY.SelectedIndex = -1;
                    cboFY.SelectedIndex = i;
                    break;
                }
    }

    private void btnDimTables_Click(object sender, EventArgs e)
    {
        // Year is the one passed to the constructor, not the year now chosen in the combo.
        var frmOD = new FrmDimension(BusinessLogic, SystemSettings, Year, SelectedDim);
        frmOD.Show();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void FrmDimensionSetup_FormClosed(object sender, FormClosedEventArgs e)
    {
        RaiseRefresh();
    }

    private void Flex_SelChange(object sender, EventArgs e)
    {
        // TopRow 0 is the parent node, so the selection moves to the first dimension. That Select
        // raises SelChange again.
        if (Flex.Selection.TopRow <= 0 && Flex.Rows.Count > 1)
        {
            Flex.Select(new CellRange { c1 = 0, c2 = 0, r1 = 1, r2 = 1 });
        }

        if (Loaded)
        {
            SetView(0);
            // Each SelectedDim read queries again, so a single selection change runs four lookups.
            txtAbreviation.Text = SelectedDim.ADIM_abrev;
            txtName.Text = SelectedDim.ADIM_name;
            // The flags store -1 for yes, so any other value leaves the box unchecked.
            chkUsedInAccounting.Checked = SelectedDim.ADIM_used_YN == -1;
            chkUsedInBudgeting.Checked = SelectedDim.ADIM_bused_YN == -1;
        }
    }
    private void ResizeCustom()
    {
        
    }

    private void cboFY_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (Loaded) LoadGrid();
    }

    private void RaiseRefresh()
    {
        try
        {
            // Copying the delegate first keeps the null check and the call on the same instance.
            var handler = Refreshparent;
            handler?.Invoke(this, new RefreshParent());
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
    }

    /// <summary>
    /// Carries no data and only signals that this form has closed.
    /// </summary>
    public class RefreshParent : EventArgs
    {
        public RefreshParent()
        {
        }
    }
}
