/*
 * Runs a three-page payroll detail edit for one employee's payroll line. Page 0 lists deduction
 * records (GridOrder 3 or less) in the Flex grid. Page 1 lists fringe records (GridOrder 4 or
 * more) in the same grid. Page 2 shows the FlexSave grid of current amounts, temporary adjustments
 * and totals. Records are loaded once through PayrollBLL and cached in _DetailEditRecords; every
 * page change first copies grid edits back into those records through SaveCurrentChanges, then
 * rebuilds the grid for the new page. Edit handlers enforce the PCMP sign rules, the ban on
 * negative amounts and the flex-fringe limits, and Save writes the records plus four temporary tax
 * adjustments through PayrollBLL, raises DetailedEditChangedEvent and closes the form.
 */
using CYBELIO.BoldCode;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.Ribbon;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;

namespace TrendsPayrollAuthorization.Forms
{
    public partial class DetailEditForm : Form
    {
        #region VARIABLES

        /// <summary>
        /// Holds the controls' original sizes, filled by GetOriginalSizeControls at load and passed
        /// to both resize routines together with originalFormSize.
        /// </summary>
        private readonly List<ControlItem> l_ControlList = new List<ControlItem>();

        /// <summary>
        /// 0 when the payroll group has 12 pay periods, otherwise 1; set by SetSaveGrid. With 1,
        /// FlexSave column 1 is the Round column and every other FlexSave column moves one place
        /// right, so every FlexSave read and write adds this value. It stays 0 until page 2 is
        /// first built, and until then FlexSave holds only its header row, so the loops that use it
        /// find no data rows.
        /// </summary>
        private int SaveGridPayPeriodOffset;
        /// <summary>
        /// Current page: 0 deductions, 1 fringes, 2 save grid. SetPage keeps it within 0..2.
        /// </summary>
        private int Page;
        /// <summary>
        /// The form's bounds at load with the fixed 949 by 566 size; the resize routines scale from
        /// this rectangle.
        /// </summary>
        private System.Drawing.Rectangle originalFormSize;
        /// <summary>
        /// Cache behind DetailEditRecords, null until that property is first read.
        /// SaveCurrentChanges and Flex_AfterEdit test this field rather than the property so they
        /// never trigger the load themselves.
        /// </summary>
        private IEnumerable<PayrollDetailEditModel> _DetailEditRecords;

        #endregion VARIABLES

        #region FORM OPEN/CLOSE

        /// <summary>
        /// Stores the services and the employee, year, group and line that select the records,
        /// builds the controls, then subscribes setTheme to the global theme event and applies the
        /// current theme once so the form matches before it is shown.
        /// </summary>
        public DetailEditForm(IBusinessLogic businessLogic,
            PayrollEmployeeModel employee, PayrollYearListModel year,
            PayrollGroupModel payrollGroup, PayrollLineModel line)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Line = line;
            PayrollGroup = payrollGroup;
            Employee = employee;
            Year = year;
            this.InitializeComponent();
            this.TopMost = false;
            CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeChanged += this.setTheme;
            this.setTheme();
        }

        #endregion FORM OPEN/CLOSE

        #region PROPERTIES

        private IBusinessLogic BusinessLogic { get; }

        private IDataAccess DataAccess { get; }

        private ILogger Logger { get; }

        private PayrollEmployeeModel Employee { get; set; }

        private PayrollYearListModel Year { get; set; }

        private PayrollGroupModel PayrollGroup { get; set; }

        private PayrollLineModel Line { get; set; }

        /// <summary>
        /// On first read, loads the records for Line.PayrollAuthKey through a PayrollBLL that is
        /// disposed straight after; every later read returns the same cached object, which the
        /// grids read from and SaveCurrentChanges writes into.
        /// </summary>
        private IEnumerable<PayrollDetailEditModel> DetailEditRecords
        {
            get
            {
                if (this._DetailEditRecords == null)
                {
                    using (PayrollBLL payrollBLL = new PayrollBLL(Logger, DataAccess))
                    {
                        this._DetailEditRecords = payrollBLL.GetPayrollDetailEdit(Line.PayrollAuthKey);
                    }
                }

                return this._DetailEditRecords;
            }
        }

        #endregion PROPERTIES

        #region EVENTS

        /// <summary>
        /// Raised by RaiseDetailEditChanged, which only SaveGrid calls, after UpdateDetailEdit has
        /// returned.
        /// </summary>
        public event EventHandler<DetailEditChanged> DetailedEditChangedEvent;

        /// <summary>
        /// Carries no data; the event only signals that a save took place.
        /// </summary>
        public class DetailEditChanged : EventArgs
        {
        }

        #endregion EVENTS

        #region FORM EVENTS

        /// <summary>
        /// Sizes and centers the form, wires the temp adjustment boxes, fills the header labels and
        /// builds page 0. Any failure is logged and reported, and the form stays open in whatever
        /// state it reached.
        /// </summary>
        private void DetailEditForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.Size = new System.Drawing.Size(949, 566);
                // pnlSave sits off to the right in the designer; moving it onto pnlChanges makes
                // both panels share one spot, and ArrangePage picks which one is visible.
                this.pnlSave.Location = this.pnlChanges.Location;
                this.CenterToScreen();
                originalFormSize = new System.Drawing.Rectangle(this.Location.X, this.Location.Y, 949, 566);
                // The original sizes must be captured before ResizeFormToSmallerMonitorAsync
                // changes anything, since both resize routines scale from them.
                CYBELIO.Winforms.CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
                CYBELIO.Winforms.CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
                // After a resize the callback runs ResizeCustom, which copies grid edits into the
                // records and rebuilds the current page.
                CYBELIO.Winforms.CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => ResizeCustom(), null);
                // Each of the four temp boxes reformats its text on Leave, selects all on Click
                // and filters keys on KeyPress.
                this.txtTempFed.Leave += new EventHandler(this.txtLeaveDecimal);
                this.txtTempState.Leave += new EventHandler(this.txtLeaveDecimal);
                this.txtTempFica.Leave += new EventHandler(this.txtLeaveDecimal);
                this.txtTempMed.Leave += new EventHandler(this.txtLeaveDecimal);
                this.txtTempFed.Click += new EventHandler(this.TextBoxClickSelect);
                this.txtTempState.Click += new EventHandler(this.TextBoxClickSelect);
                this.txtTempFica.Click += new EventHandler(this.TextBoxClickSelect);
                this.txtTempMed.Click += new EventHandler(this.TextBoxClickSelect);
                this.txtTempFed.KeyPress += new KeyPressEventHandler(this.Decimal_KeyPress);
                this.txtTempState.KeyPress += new KeyPressEventHandler(this.Decimal_KeyPress);
                this.txtTempFica.KeyPress += new KeyPressEventHandler(this.Decimal_KeyPress);
                this.txtTempMed.KeyPress += new KeyPressEventHandler(this.Decimal_KeyPress);
                // Fills the temp boxes before the first page is built; a nonzero amount checks
                // cbTempAdj, and its CheckedChanged handler then enables gbTempAdjust.
                this.GetTempAdjAmounts();
                // Employee's ToString supplies the name in the title, and the same string names
                // the export files.
                this.Text = this.Text + string.Format(" for {0} on payroll group - {1}", this.Employee, this.PayrollGroup.PayrollDescription);
                this.lblCode.Text = this.Line.AccountCode;
                this.lblFY.Text = this.Year.PayrollYear.ToString();
                this.lblPO.Text = this.Line.PONumber.ToString();
                // With Page still 0, SetPage(false) stays on page 0 and builds it. The PCMP check
                // passes because Flex has only its header row, so both sums are zero.
                this.SetPage(false);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                int num = (int)MessageBox.Show(string.Format("An issue occurred loading this screen, please try again. Error Message: {0}", ex.Message));
            }
        }

        #endregion FORM EVENTS

        #region METHODS

        /// <summary>
        /// Rebuilds Flex as a tree. Each distinct GridType with GridOrder 3 or less gets one gray
        /// group row, in first-seen order, followed by a row for every record of that type. Columns
        /// 0 to 3 are visible: vendor, description, formatted empyMonthlyAmount and the adjust
        /// flag. Columns 4 to 15 keep hidden copies of record fields that SaveCurrentChanges,
        /// EnforePCMPRule and Flex_AfterEdit read back by column index, so the index layout must
        /// stay in step with those methods.
        /// </summary>
        private void SetDeductionGrid()
        {
            try
            {
                C1.Win.C1FlexGrid.CellStyle style = this.Flex.Styles.Normal;
                style.Border.Direction = BorderDirEnum.Both;
                style.TextAlign = TextAlignEnum.LeftCenter;
                style.WordWrap = false;
                style.Border.Color = System.Drawing.Color.Black;
                C1.Win.C1FlexGrid.CellStyle s = this.Flex.Styles.Add("SourceNodeChild");
                s.BackColor = System.Drawing.Color.LightGray;
                s.ForeColor = SystemColors.InfoText;
                s.Font = new Font(this.Flex.Font, FontStyle.Bold);
                C1.Win.C1FlexGrid.CellStyle t = this.Flex.Styles.Add("SourceNode");
                t.BackColor = System.Drawing.Color.Blue;
                t.Font = new Font(this.Flex.Font, FontStyle.Bold);
                t.ForeColor = SystemColors.HighlightText;
                this.Flex.Styles.Add("Header").Font = new Font(this.Flex.Font, FontStyle.Bold);
                this.Flex.Tree.Column = 0;
                this.Flex.Tree.Style = TreeStyleFlags.Complete;
                this.Flex.Tree.LineColor = System.Drawing.Color.LightBlue;
                this.Flex.AllowMerging = AllowMergingEnum.Nodes;
                // Setting Rows.Count to 1 drops every row except the header, so each rebuild
                // starts empty.
                this.Flex.Rows.Count = 1;
                this.Flex.Cols.Count = 16;
                this.Flex.Cols.Fixed = 0;
                this.Flex.Cols[0].TextAlign = TextAlignEnum.LeftCenter;
                this.Flex.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
                this.Flex.Cols[2].TextAlign = TextAlignEnum.RightCenter;
                this.Flex.Cols[2].StarWidth = "1*";
                this.Flex.Cols[2].Visible = true;
                this.Flex.AutoSizeCol(0);
                this.Flex.AutoSizeCol(1);
                this.Flex.AutoSizeCol(3);
                // Only the amount (2) and the adjust flag (3) are editable; Flex_BeforeEdit also
                // blocks group rows.
                this.Flex.Cols[0].AllowEditing = false;
                this.Flex.Cols[1].AllowEditing = false;
                this.Flex.Cols[2].AllowEditing = true;
                this.Flex.Cols[3].AllowEditing = true;
                // stringList1 collects group names; intList collects the indexes of group rows to
                // collapse once the grid is filled.
                List<string> stringList1 = new List<string>();
                List<int> intList = new List<int>();
                foreach (PayrollDetailEditModel detailEditRecord in this.DetailEditRecords)
                {
                    bool flag = false;
                    // flag is set when the GridType is already in the list, so each type is added
                    // once. Types with GridOrder 3 or less belong on the deductions page.
                    foreach (string str in stringList1)
                        flag = flag || str == detailEditRecord.GridType;
                    // A type lands on this page through the GridOrder test, but the second loop
                    // lists every record of that type. A type whose records had GridOrders on both
                    // sides of 3 would therefore show on both pages.
                    if (!flag && detailEditRecord.GridOrder <= 3)
                        stringList1.Add(detailEditRecord.GridType);
                }
                foreach (string type in stringList1)
                {
                    bool flag = false;
                    // The index is read before Rows.Add, so it points at the row that the next
                    // line appends.
                    int index1 = this.Flex.Rows.Count;
                    this.Flex.Rows.Add();
                    this.Flex[index1, 0] = type;
                    this.Flex.Rows[index1].IsNode = true;
                    this.Flex.Rows[index1].Node.Level = 0;
                    this.Flex.Rows[index1].Style = (C1.Win.C1FlexGrid.CellStyle)this.Flex.Styles["SourceNodeChild"];
                    foreach (PayrollDetailEditModel detailEditRecord in this.DetailEditRecords)
                    {
                        if (detailEditRecord.GridType == type)
                        {
                            int index2 = this.Flex.Rows.Count;
                            this.Flex.Rows.Add();
                            this.Flex[index2, 0] = detailEditRecord.Vendor;
                            this.Flex[index2, 1] = detailEditRecord.Description;
                            this.Flex[index2, 2] = detailEditRecord.empyMonthlyAmount.ToString("#,##0.00");
                            // 1 when the record has a nonzero temp adjustment or is already
                            // flagged to add one. SetSaveGrid uses the same test to decide which
                            // Adjust cells it opens.
                            this.Flex[index2, 3] = (detailEditRecord.empyTempAdjAmount == 0M) && !detailEditRecord.AddTempAdjustAtSave ? 0 : 1;
                            this.Flex[index2, 4] = detailEditRecord.Paye_autoinc_key;
                            this.Flex[index2, 5] = detailEditRecord.paye_archive_type;
                            this.Flex[index2, 6] = detailEditRecord.vend_pcmp_flag;
                            this.Flex[index2, 7] = detailEditRecord.empyMonthlyAmount;
                            this.Flex[index2, 8] = detailEditRecord.empyTempAdjAmount;
                            this.Flex[index2, 9] = detailEditRecord.empyPrevMonthlyAmount;
                            this.Flex[index2, 10] = detailEditRecord.empyPrevEmpyAmount;
                            this.Flex[index2, 11] = detailEditRecord.GridType;
                            this.Flex[index2, 12] = detailEditRecord.GridOrder;
                            // Column 13 keeps the amount as built, so Flex_AfterEdit can still
                            // find the matching record after column 2 has been edited.
                            this.Flex[index2, 13] = detailEditRecord.empyMonthlyAmount;
                            this.Flex[index2, 14] = detailEditRecord.IsTrueFringeLine;
                            this.Flex[index2, 15] = detailEditRecord.IsFlexFringeLine;
                            this.Flex.Rows[index2].Node.Level = 0;
                            this.Flex.Rows[index2].Style = this.Flex.Styles.Normal;
                            // A group stays open if any of its records has a positive Monthly, the
                            // adjust flag or a nonzero adjustment. Example: a group whose records
                            // all have Monthly 0, no flag and adjustment 0 goes into intList and
                            // is collapsed.
                            if ((detailEditRecord.Monthly > 0M) || detailEditRecord.AddTempAdjustAtSave || (detailEditRecord.empyTempAdjAmount != 0M))
                                flag = true;
                        }
                    }
                    if (!flag)
                        intList.Add(index1);
                }
                this.Flex.Cols[0].StarWidth = "2*";
                this.Flex.Cols[1].StarWidth = "2*";
                this.Flex.AutoSizeCol(2);
                this.Flex.AutoSizeCol(3);
                // Groups are collapsed only after every row exists, using the indexes saved in
                // intList.
                foreach (int index in intList)
                    this.Flex.Rows[index].Node.Collapsed = true;
                // Columns above 3 carry data for the other methods and are hidden.
                foreach (C1.Win.C1FlexGrid.Column col in this.Flex.Cols)
                {
                    if (col.Index > 3)
                        col.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                int num = (int)MessageBox.Show(string.Format("An issue occurred loading deduction grid, please try again. Error Message: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Same build as SetDeductionGrid, with the same 16-column layout in the shared Flex grid,
        /// but for GridTypes with GridOrder 4 or more. Page 1 therefore replaces the deduction rows
        /// that ArrangePage has just copied into the records.
        /// </summary>
        private void SetFringeGrid()
        {
            try
            {
                C1.Win.C1FlexGrid.CellStyle style = this.Flex.Styles.Normal;
                style.Border.Direction = BorderDirEnum.Both;
                style.TextAlign = TextAlignEnum.LeftCenter;
                style.WordWrap = false;
                style.Border.Color = System.Drawing.Color.Black;
                C1.Win.C1FlexGrid.CellStyle s = this.Flex.Styles.Add("SourceNodeChild");
                s.BackColor = System.Drawing.Color.LightGray;
                s.ForeColor = SystemColors.InfoText;
                s.Font = new Font(this.Flex.Font, FontStyle.Bold);
                C1.Win.C1FlexGrid.CellStyle t = this.Flex.Styles.Add("SourceNode");
                t.BackColor = System.Drawing.Color.Blue;
                t.Font = new Font(this.Flex.Font, FontStyle.Bold);
                t.ForeColor = SystemColors.HighlightText;
                this.Flex.Styles.Add("Header").Font = new Font(this.Flex.Font, FontStyle.Bold);
                this.Flex.Tree.Column = 0;
                this.Flex.Tree.Style = TreeStyleFlags.Complete;
                this.Flex.Tree.LineColor = System.Drawing.Color.LightBlue;
                this.Flex.AllowMerging = AllowMergingEnum.Nodes;
                this.Flex.Rows.Count = 1;
                this.Flex.Cols.Count = 16;
                this.Flex.Cols.Fixed = 0;
                this.Flex.Cols[0].TextAlign = TextAlignEnum.LeftCenter;
                this.Flex.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
                this.Flex.Cols[2].TextAlign = TextAlignEnum.RightCenter;
                this.Flex.Cols[2].StarWidth = "1*";
                this.Flex.AutoSizeCol(0);
                this.Flex.AutoSizeCol(1);
                this.Flex.AutoSizeCol(3);
                this.Flex.Cols[0].AllowEditing = false;
                this.Flex.Cols[1].AllowEditing = false;
                this.Flex.Cols[2].AllowEditing = true;
                this.Flex.Cols[3].AllowEditing = true;
                List<string> stringList1 = new List<string>();
                List<int> intList = new List<int>();
                foreach (PayrollDetailEditModel detailEditRecord in this.DetailEditRecords)
                {
                    bool flag = false;
                    foreach (string str in stringList1)
                        flag = flag || str == detailEditRecord.GridType;
                    // GridOrder 4 and up goes to the fringe page, the complement of the deduction
                    // page's test of 3 or less.
                    if (!flag && detailEditRecord.GridOrder >= 4)
                        stringList1.Add(detailEditRecord.GridType);
                }
                foreach (string type in stringList1)
                {
                    bool flag = false;
                    int index1 = this.Flex.Rows.Count;
                    this.Flex.Rows.Add();
                    this.Flex[index1, 0] = type;
                    this.Flex.Rows[index1].IsNode = true;
                    this.Flex.Rows[index1].Node.Level = 0;
                    this.Flex.Rows[index1].Style = (C1.Win.C1FlexGrid.CellStyle)this.Flex.Styles["SourceNodeChild"];
                    foreach (PayrollDetailEditModel detailEditRecord in this.DetailEditRecords)
                    {
                        if (detailEditRecord.GridType == type)
                        {
                            int index2 = this.Flex.Rows.Count;
                            this.Flex.Rows.Add();
                            this.Flex[index2, 0] = detailEditRecord.Vendor;
                            this.Flex[index2, 1] = detailEditRecord.Description;
                            this.Flex[index2, 2] = detailEditRecord.empyMonthlyAmount.ToString("#,##0.00");
                            this.Flex[index2, 3] = (detailEditRecord.empyTempAdjAmount == 0M) && !detailEditRecord.AddTempAdjustAtSave ? 0 : 1;
                            this.Flex[index2, 4] = detailEditRecord.Paye_autoinc_key;
                            this.Flex[index2, 5] = detailEditRecord.paye_archive_type;
                            this.Flex[index2, 6] = detailEditRecord.vend_pcmp_flag;
                            this.Flex[index2, 7] = detailEditRecord.empyMonthlyAmount;
                            this.Flex[index2, 8] = detailEditRecord.empyTempAdjAmount;
                            this.Flex[index2, 9] = detailEditRecord.empyPrevMonthlyAmount;
                            this.Flex[index2, 10] = detailEditRecord.empyPrevEmpyAmount;
                            this.Flex[index2, 11] = detailEditRecord.GridType;
                            this.Flex[index2, 12] = detailEditRecord.GridOrder;
                            this.Flex[index2, 13] = detailEditRecord.empyMonthlyAmount;
                            // Columns 14 and 15 are what the flex-fringe cap in Flex_AfterEdit
                            // compares.
                            this.Flex[index2, 14] = detailEditRecord.IsTrueFringeLine;
                            this.Flex[index2, 15] = detailEditRecord.IsFlexFringeLine;
                            this.Flex.Rows[index2].Node.Level = 0;
                            this.Flex.Rows[index2].Style = this.Flex.Styles.Normal;
                            if ((detailEditRecord.Monthly > 0M) || detailEditRecord.AddTempAdjustAtSave || (detailEditRecord.empyTempAdjAmount != 0M))
                                flag = true;
                        }
                    }
                    // As on the deduction page, a group with no amount, flag or adjustment among
                    // its records is collapsed.
                    if (!flag)
                        intList.Add(index1);
                }
                this.Flex.Cols[0].StarWidth = "2*";
                this.Flex.Cols[1].StarWidth = "2*";
                this.Flex.AutoSizeCol(2);
                this.Flex.AutoSizeCol(3);
                foreach (int index in intList)
                    this.Flex.Rows[index].Node.Collapsed = true;
                foreach (C1.Win.C1FlexGrid.Column col in this.Flex.Cols)
                {
                    if (col.Index > 3)
                        col.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                int num = (int)MessageBox.Show(string.Format("An issue occurred loading Fringe grid, please try again. Error Message: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Rebuilds FlexSave with one group row per GridType, regardless of GridOrder, followed by
        /// its records. The visible columns are vendor, Round (only when the offset is 1), Current,
        /// Adjust and Total; hidden copies of the record fields follow. Cell colors set here act as
        /// edit locks in FlexSave_BeforeEdit.
        /// </summary>
        private void SetSaveGrid()
        {
            try
            {
                C1.Win.C1FlexGrid.CellStyle normal = this.FlexSave.Styles.Normal;
                normal.Border.Direction = BorderDirEnum.Both;
                normal.TextAlign = TextAlignEnum.LeftCenter;
                normal.WordWrap = false;
                normal.Border.Color = System.Drawing.Color.Black;
                C1.Win.C1FlexGrid.CellStyle s = this.FlexSave.Styles.Add("SourceNodeChild");
                s.BackColor = System.Drawing.Color.LightGray;
                s.ForeColor = SystemColors.InfoText;
                s.Font = new Font(this.FlexSave.Font, FontStyle.Bold);
                C1.Win.C1FlexGrid.CellStyle t = this.FlexSave.Styles.Add("SourceNode");
                t.BackColor = System.Drawing.Color.Blue;
                t.Font = new Font(this.FlexSave.Font, FontStyle.Bold);
                t.ForeColor = SystemColors.HighlightText;
                this.FlexSave.Styles.Add("Header").Font = new Font(this.FlexSave.Font, FontStyle.Bold);
                // Example: a group with 12 pay periods gets offset 0, so Current is column 1,
                // Adjust 2 and Total 3; any other count gets offset 1, so Round is 1, Current 2,
                // Adjust 3 and Total 4.
                this.SaveGridPayPeriodOffset = this.PayrollGroup.PayPeriods == 12 ? 0 : 1;
                this.FlexSave.Tree.Column = 0;
                this.FlexSave.Tree.Style = TreeStyleFlags.Complete;
                this.FlexSave.Tree.LineColor = System.Drawing.Color.LightBlue;
                this.FlexSave.AllowMerging = AllowMergingEnum.Nodes;
                this.FlexSave.Rows.Count = 1;
                // 18 columns leave room for the hidden data columns 4 + offset through 16 +
                // offset.
                this.FlexSave.Cols.Count = 18;
                this.FlexSave.Cols.Fixed = 0;
                this.FlexSave.Cols[0].TextAlign = TextAlignEnum.LeftCenter;
                this.FlexSave.Cols[1].TextAlign = SaveGridPayPeriodOffset == 1 ? TextAlignEnum.CenterCenter : TextAlignEnum.RightCenter;
                this.FlexSave.Cols[2].TextAlign = TextAlignEnum.RightCenter;
                this.FlexSave.Cols[3].TextAlign = TextAlignEnum.RightCenter;
                this.FlexSave.Cols[4].TextAlign = TextAlignEnum.RightCenter;
                this.FlexSave.AutoSizeCol(0);
                this.FlexSave.Cols[1].StarWidth = "1*";
                this.FlexSave.Cols[2].StarWidth = "1*";
                this.FlexSave.Cols[3].StarWidth = "1*";
                this.FlexSave.Cols[4].StarWidth = "1*";
                this.FlexSave.Cols[0].AllowEditing = false;
                // Of the visible columns only Adjust (2 + offset) is editable; with offset 1 these
                // lines also lock Round in column 1.
                this.FlexSave.Cols[0 + SaveGridPayPeriodOffset].AllowEditing = false;
                this.FlexSave.Cols[1 + SaveGridPayPeriodOffset].AllowEditing = false;
                this.FlexSave.Cols[2 + SaveGridPayPeriodOffset].AllowEditing = true;
                this.FlexSave.Cols[3 + SaveGridPayPeriodOffset].AllowEditing = false;
                this.FlexSave.Cols[4 + SaveGridPayPeriodOffset].AllowEditing = false;
                // With offset 0 the next line writes "Current" into column 1, replacing "Round",
                // so no Round column appears.
                this.FlexSave[0, 0] = "Vendor Name";
                this.FlexSave[0, 1] = "Round";
                this.FlexSave[0, 1 + SaveGridPayPeriodOffset] = "Current";
                this.FlexSave[0, 2 + SaveGridPayPeriodOffset] = "Adjust";
                this.FlexSave[0, 3 + SaveGridPayPeriodOffset] = "Total";
                List<string> stringList1 = new List<string>();
                foreach (PayrollDetailEditModel detailEditRecord in this.DetailEditRecords)
                {
                    bool flag = false;
                    foreach (string str in stringList1)
                        flag = flag || str == detailEditRecord.GridType;
                    if (!flag)
                        stringList1.Add(detailEditRecord.GridType);
                }
                foreach (string type in stringList1)
                {
                    bool flag1 = false;
                    foreach (PayrollDetailEditModel detailEditRecord in this.DetailEditRecords)
                    {
                        // A group is shown only when one of its records has a positive
                        // empyMonthlyAmount or the adjust flag. Records inside a shown group are
                        // then listed when their amount is nonzero, negatives included, or
                        // flagged.
                        if ((detailEditRecord.GridType == type) && ((detailEditRecord.empyMonthlyAmount > 0M) || detailEditRecord.AddTempAdjustAtSave))
                            flag1 = true;
                    }
                    if (flag1)
                    {
                        int index1 = this.FlexSave.Rows.Count;
                        this.FlexSave.Rows.Add();
                        this.FlexSave[index1, 0] = type;
                        this.FlexSave.Rows[index1].IsNode = true;
                        this.FlexSave.Rows[index1].Node.Level = 0;
                        this.FlexSave.Rows[index1].Style = (C1.Win.C1FlexGrid.CellStyle)this.FlexSave.Styles["SourceNodeChild"];
                        foreach (PayrollDetailEditModel detailEditRecord in this.DetailEditRecords)
                        {
                            if (detailEditRecord.GridType == type && (detailEditRecord.empyMonthlyAmount != 0M || detailEditRecord.AddTempAdjustAtSave))
                            {
                                int index2 = this.FlexSave.Rows.Count;
                                this.FlexSave.Rows.Add();
                                this.FlexSave[index2, 0] = detailEditRecord.Vendor;
                                // Current shows Monthly, and Total shows Monthly plus the existing
                                // adjustment. Example: Monthly 33.33 with adjustment -3.33 gives a
                                // Total of 30.00.
                                this.FlexSave[index2, 1 + SaveGridPayPeriodOffset] = detailEditRecord.Monthly.ToString("#,##0.00");
                                this.FlexSave[index2, 3 + SaveGridPayPeriodOffset] = (detailEditRecord.Monthly + detailEditRecord.empyTempAdjAmount).ToString("#,##0.00");
                                this.FlexSave[index2, 4 + SaveGridPayPeriodOffset] = detailEditRecord.Paye_autoinc_key;
                                this.FlexSave[index2, 5 + SaveGridPayPeriodOffset] = detailEditRecord.paye_archive_type;
                                this.FlexSave[index2, 6 + SaveGridPayPeriodOffset] = detailEditRecord.vend_pcmp_flag;
                                this.FlexSave[index2, 7 + SaveGridPayPeriodOffset] = detailEditRecord.empyMonthlyAmount;
                                this.FlexSave[index2, 8 + SaveGridPayPeriodOffset] = detailEditRecord.empyTempAdjAmount;
                                this.FlexSave[index2, 9 + SaveGridPayPeriodOffset] = detailEditRecord.empyPrevMonthlyAmount;
                                this.FlexSave[index2, 10 + SaveGridPayPeriodOffset] = detailEditRecord.empyPrevEmpyAmount;
                                this.FlexSave[index2, 11 + SaveGridPayPeriodOffset] = detailEditRecord.GridType;
                                this.FlexSave[index2, 12 + SaveGridPayPeriodOffset] = detailEditRecord.GridOrder;
                                this.FlexSave[index2, 13 + SaveGridPayPeriodOffset] = detailEditRecord.Monthly;
                                // Description sits at 14 + offset here rather than in column 1 as
                                // in Flex; SaveCurrentChanges and FlexSave_Click match records on
                                // it at this index.
                                this.FlexSave[index2, 14 + SaveGridPayPeriodOffset] = detailEditRecord.Description;
                                this.FlexSave[index2, 15 + SaveGridPayPeriodOffset] = detailEditRecord.IsTrueFringeLine;
                                this.FlexSave[index2, 16 + SaveGridPayPeriodOffset] = detailEditRecord.IsFlexFringeLine;
                                this.FlexSave.Rows[index2].Node.Level = 0;
                                this.FlexSave.Rows[index2].Style = this.FlexSave.Styles.Normal;
                                flag1 = true;
                                // num1 is the stored amount minus Monthly times PayFactor, rounded
                                // to cents. Example: 100.00 entered on an earlier page with
                                // PayFactor 3 gives Monthly 33.33 in SaveCurrentChanges; 33.33 × 3
                                // = 99.99, so num1 = 0.01.
                                decimal num1 = detailEditRecord.empyMonthlyAmount - Math.Round(decimal.Parse((double.Parse(detailEditRecord.Monthly.ToString()) * this.PayrollGroup.PayFactor).ToString()), 2);
                                if (this.PayrollGroup.PayPeriods != 12 && num1 != 0M)
                                {
                                    // A negative gap means Monthly times PayFactor is above the
                                    // amount and is marked High; a positive gap is marked Low. The
                                    // 0.01 example is marked Low and its cell turns green. A zero
                                    // gap leaves Round empty and black.
                                    this.FlexSave[index2, 1] = num1 < 0M ? "High" : "Low";
                                    this.FlexSave.GetCellRange(index2, 1, index2, 1).StyleNew.BackColor = System.Drawing.Color.LightGreen;
                                }
                                else if (this.PayrollGroup.PayPeriods != 12 && num1 == 0M)
                                {
                                    this.FlexSave.GetCellRange(index2, 1, index2, 1).StyleNew.BackColor = System.Drawing.Color.Black;
                                }
                                // The Adjust cell shows the amount in green only for records with
                                // an adjustment or the flag set on an earlier page. Other Adjust
                                // cells stay empty and are painted black, which
                                // FlexSave_BeforeEdit treats as locked.
                                if ((detailEditRecord.empyTempAdjAmount != 0M) || detailEditRecord.AddTempAdjustAtSave)
                                {
                                    this.FlexSave[index2, 2 + SaveGridPayPeriodOffset] = detailEditRecord.empyTempAdjAmount.ToString("#,##0.00");
                                    this.FlexSave.GetCellRange(index2, 2 + SaveGridPayPeriodOffset, index2, 2 + SaveGridPayPeriodOffset).StyleNew.BackColor = System.Drawing.Color.LightGreen;
                                }
                                else
                                    this.FlexSave.GetCellRange(index2, 2 + SaveGridPayPeriodOffset, index2, 2 + SaveGridPayPeriodOffset).StyleNew.BackColor = System.Drawing.Color.Black;
                            }
                        }
                    }
                }
                // Only the columns up to Total stay visible: 3 with offset 0, 4 with offset 1.
                foreach (C1.Win.C1FlexGrid.Column col in this.FlexSave.Cols)
                {
                    if (col.Index > 3 + SaveGridPayPeriodOffset)
                        col.Visible = false;
                }
                this.FlexSave.AutoSizeCol(0);
            }
            catch (Exception ex)
            {
                // A failure is logged and reported, leaving FlexSave with whatever rows were added
                // before it.
                Logger.Here().Error(ex.Message);
                int num = (int)MessageBox.Show(string.Format("An issue occurred loading save grid please try again. Error Message: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Any exception thrown by a subscriber is caught and logged here, so SaveGrid still goes
        /// on to close the form.
        /// </summary>
        private void RaiseDetailEditChanged()
        {
            try
            {
                this.DetailedEditChangedEvent?.Invoke(this, new DetailEditChanged());
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Accepts text that decimal.Parse reads in the current culture, provided the value rounded
        /// to a whole number prints in at most 13 characters, minus sign included. Example:
        /// "1,234.56" passes; "-1234567890123" prints as 14 characters and fails; "abc" fails to
        /// parse.
        /// </summary>
        private bool ValidateDecimal(string value)
        {
            try
            {
                decimal num = decimal.Parse(value);
                if (Math.Round(decimal.Parse(value)).ToString().Length > 13)
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies both grids into the records, writes them with the four temp tax amounts through
        /// UpdateDetailEdit, raises DetailedEditChangedEvent and closes through the Exit button.
        /// The event fires only after the write returns. Any failure, including a temp box that
        /// does not parse, is logged and reported, leaving the form open with no event raised.
        /// </summary>
        private void SaveGrid()
        {
            try
            {
                this.SaveCurrentChanges();
                // decimal.Parse reads the "#,##0.00" text that txtLeaveDecimal and
                // GetTempAdjAmounts write, thousands separators included.
                using (PayrollBLL payrollBll = new PayrollBLL(this.Logger, this.DataAccess))
                    payrollBll.UpdateDetailEdit(this._DetailEditRecords, this.Line.PayrollAuthKey, this.Employee, decimal.Parse(this.txtTempState.Text), decimal.Parse(this.txtTempFed.Text), decimal.Parse(this.txtTempFica.Text), decimal.Parse(this.txtTempMed.Text));
                this.RaiseDetailEditChanged();
                this.btnExit.PerformClick();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                int num = (int)MessageBox.Show(string.Format("An issue occurred saving detail edit information, please try again. Error Message: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Sums column 2 over PCMP rows (column 6 = "1") into num1 for GridOrder 2 and num2 for
        /// GridOrder 3, and passes only when the two sums cancel. Example: 50.00 and -50.00 pass;
        /// 50.00 and -40.00 leave 10.00, so the message shows and false is returned.
        /// </summary>
        private bool EnforePCMPRule()
        {
            try
            {
                decimal num1 = 0M;
                decimal num2 = 0M;
                foreach (C1.Win.C1FlexGrid.Row row in Flex.Rows)
                {
                    if (!row.IsNode && row.Index != 0)
                    {
                        if (Flex.GetData(row.Index, 6).ToString() == "1" && Flex.GetData(row.Index, 12).ToString() == "2")
                            num1 += decimal.Parse(this.Flex[row.Index, 2].ToString());
                        if (Flex.GetData(row.Index, 6).ToString() == "1" && Flex.GetData(row.Index, 12).ToString() == "3")
                            num2 += decimal.Parse(this.Flex[row.Index, 2].ToString());
                    }
                }
                // num3 is 1 when the combined sum is zero and 0 otherwise; each return converts it
                // back to a bool.
                int num3 = (double)(num1 + num2) == 0.0 ? 1 : 0;
                if (num3 != 0)
                    return num3 != 0;

                MessageBox.Show("Both sides of the PCMP Program must equal zero before moving forward.", "Detail Edit");
                return num3 != 0;
            }
            catch (Exception ex)
            {
                // A failure while reading the grid is logged and counted as a pass, so navigation
                // goes ahead.
                Logger.Here().Error(ex.Message);
                return true;
            }
        }

        /// <summary>
        /// Copies edits from both grids into the cached records, and does nothing if they are not
        /// yet loaded. Flex rows are matched to records by GridType, vendor and description, and
        /// every record that matches is updated.
        /// </summary>
        private void SaveCurrentChanges()
        {
            try
            {
                if (this._DetailEditRecords == null)
                    return;
                foreach (C1.Win.C1FlexGrid.Row row in this.Flex.Rows)
                {
                    if (!row.IsNode && row.Index != 0)
                    {
                        foreach (PayrollDetailEditModel detailEditRecord in this._DetailEditRecords)
                        {
                            if (this.Flex.GetData(row.Index, 11).ToString() == detailEditRecord.GridType && this.Flex.GetData(row.Index, 0).ToString() == detailEditRecord.Vendor && this.Flex.GetData(row.Index, 1).ToString() == detailEditRecord.Description)
                            {
                                // The grid amount is converted back to Monthly by dividing by
                                // PayFactor. Example: 100.00 with PayFactor 3 gives Monthly 33.33.
                                decimal num = decimal.Parse(this.Flex.GetData(row.Index, 2).ToString());
                                decimal d = Math.Round(num / (decimal)this.PayrollGroup.PayFactor, 2);
                                // An unchanged amount keeps its existing Monthly, so a rounding
                                // toggle made in FlexSave_Click survives a trip back to an earlier
                                // page. With PayFactor 1.0 the amount is always copied.
                                if ((detailEditRecord.empyMonthlyAmount != num) || PayrollGroup.PayFactor == 1.0)
                                {
                                    detailEditRecord.Monthly = d;
                                    detailEditRecord.empyMonthlyAmount = decimal.Parse(this.Flex.GetData(row.Index, 2).ToString());
                                }
                                // Column 3 holds 0 or 1 at build time; "1" or "True" marks a
                                // pending adjustment.
                                string adjustText = this.Flex.GetData(row.Index, 3).ToString();
                                detailEditRecord.AddTempAdjustAtSave = adjustText == "1" || string.Equals(adjustText, "True", StringComparison.OrdinalIgnoreCase);
                            }
                        }
                    }
                }
                // Save grid rows copy their Adjust value into empyTempAdjAmount. A row is used
                // only while its Current still equals the record's Monthly and its Adjust cell is
                // not null. Rows from an earlier build whose amount has since changed are skipped,
                // and so are Adjust cells that were never filled.
                foreach (C1.Win.C1FlexGrid.Row row in this.FlexSave.Rows)
                {
                    if (!row.IsNode && row.Index != 0)
                    {
                        foreach (PayrollDetailEditModel detailEditRecord in this._DetailEditRecords)
                        {
                            if (this.FlexSave.GetData(row.Index, 11 + SaveGridPayPeriodOffset).ToString() == detailEditRecord.GridType && this.FlexSave.GetData(row.Index, 0).ToString() == detailEditRecord.Vendor && this.FlexSave.GetData(row.Index, 14 + SaveGridPayPeriodOffset).ToString() == detailEditRecord.Description && (decimal.Parse(this.FlexSave.GetData(row.Index, 1 + SaveGridPayPeriodOffset).ToString()) == detailEditRecord.Monthly && this.FlexSave.GetData(row.Index, 2 + SaveGridPayPeriodOffset) != null))
                            {
                                detailEditRecord.Monthly = decimal.Parse(this.FlexSave.GetData(row.Index, 1 + SaveGridPayPeriodOffset).ToString());
                                detailEditRecord.empyTempAdjAmount = decimal.Parse(this.FlexSave.GetData(row.Index, 2 + SaveGridPayPeriodOffset).ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the copy part-way; it is logged, and the records keep
                // whatever had been copied up to that row.
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Reads the four temporary tax adjustments for the line through ref arguments that start
        /// at zero, shows each as "#,##0.00", and checks cbTempAdj when any of them is nonzero. It
        /// has no catch of its own, so a failure here goes to DetailEditForm_Load's handler.
        /// </summary>
        private void GetTempAdjAmounts()
        {
            decimal tempStateTaxAdj = 0;
            decimal tempFedTaxAdj = 0;
            decimal tempFICAAdj = 0;
            decimal tempMedicareAdj = 0;
            using (PayrollBLL payrollBLL = new PayrollBLL(this.Logger, this.DataAccess))
                payrollBLL.GetTempAdjustAmountsDetailEdit(this.Line.PayrollAuthKey, ref tempStateTaxAdj, ref tempFedTaxAdj, ref tempFICAAdj, ref tempMedicareAdj);
            this.txtTempState.Text = tempStateTaxAdj.ToString("#,##0.00");
            this.txtTempFed.Text = tempFedTaxAdj.ToString("#,##0.00");
            this.txtTempFica.Text = tempFICAAdj.ToString("#,##0.00");
            this.txtTempMed.Text = tempMedicareAdj.ToString("#,##0.00");
            if ((tempStateTaxAdj != 0M) || (tempFedTaxAdj != 0M) || ((tempFICAAdj != 0M) || (tempMedicareAdj != 0M)))
            {
                this.cbTempAdj.Checked = true;
            }
        }

        /// <summary>
        /// Copies edits into the records before the grid for the current page is rebuilt, so values
        /// typed on the page being left are not lost when Flex is refilled. Pages 0 and 1 share
        /// pnlChanges and Flex, and page 2 shows pnlSave. ResizeCustom also calls this, so a resize
        /// rebuilds the current page the same way.
        /// </summary>
        private void ArrangePage()
        {
            this.SaveCurrentChanges();
            switch (this.Page)
            {
                case 0:
                    this.lblTypeInfo.Text = "Select Deductions";
                    this.SetDeductionGrid();
                    break;

                case 1:
                    this.lblTypeInfo.Text = "Select Fringes";
                    this.SetFringeGrid();
                    break;

                case 2:
                    this.SetSaveGrid();
                    break;
            }
            // The tip about double-clicking shows with the tree pages, and the tip about temporary
            // adjustments shows with the save page.
            this.pnlChanges.Visible = this.Page != 2;
            this.lblTip2.Visible = this.Page != 2;
            this.pnlSave.Visible = this.Page == 2;
            this.lblTip.Visible = this.Page == 2;
            // Processes pending window messages so the swapped panel paints before the method
            // returns.
            Application.DoEvents();
        }

        /// <summary>
        /// Moves one page forward or back within 0..2 and rebuilds. While Page is 0 the PCMP rule
        /// must pass before any move in either direction; other pages skip the check. Example: on
        /// page 0 with an unbalanced PCMP sum, Next leaves Page at 0 and nothing is rebuilt.
        /// </summary>
        private void SetPage(bool Forward)
        {
            if ((Page == 0) && !EnforePCMPRule())
                return;
            if (Forward && Page < 2)
                Page = Page + 1;
            if (!Forward && Page > 0)
                Page = Page - 1;
            ArrangePage();
            // btnNext_Click reads this caption to choose between moving on and saving, so "Save"
            // is what marks page 2 for that handler.
            btnNext.Text = Page == 2 ? "Save" : "Next";
            // Previous is disabled on the first page.
            btnPrevious.Enabled = Page != 0;
        }

        /// <summary>
        /// Applies the global theme name to the controls registered with c1ThemeController1; a
        /// failure is only written to the console.
        /// </summary>
        private void setTheme()
        {
            try
            {
                this.c1ThemeController1.Theme = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeName;
                bool flag = CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.ThemeDarkLight == "Dark";
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Callback for the optimized resize set up at load; it copies edits and rebuilds the
        /// current page.
        /// </summary>
        private void ResizeCustom()
        {
            this.ArrangePage();
        }

        #endregion METHODS

        #region CONTROL EVENTS

        /// <summary>
        /// Empty text becomes 0, and the value is then rewritten as "#,##0.00"; text that does not
        /// parse is replaced with 0.00. Example: "1234.5" becomes "1,234.50".
        /// cbTempAdj_CheckedChanged and SaveGrid parse these boxes later, and this format parses
        /// back with the default number style.
        /// </summary>
        private void txtLeaveDecimal(object sender, EventArgs e)
        {
            try
            {
                (sender as TextBox).Text = (sender as TextBox).Text == "" ? "0" : (sender as TextBox).Text;
                (sender as TextBox).Text = string.Format("{0}", decimal.Parse((sender as TextBox).Text).ToString("#,##0.00"));
            }
            catch (Exception ex)
            {
                (sender as TextBox).Text = string.Format("{0}", Convert.ToDecimal("0").ToString("#,##0.00"));
            }
        }

        /// <summary>
        /// Same steps as txtLeaveDecimal, but parses with NumberStyles.Currency, which also accepts
        /// a currency symbol, and formats with N, the culture's number format and default decimal
        /// digits.
        /// </summary>
        private void TextBoxDecimalCurrency_Leave(object sender, EventArgs e)
        {
            try
            {
                (sender as TextBox).Text = (sender as TextBox).Text == "" ? "0" : (sender as TextBox).Text;
                (sender as TextBox).Text = string.Format("{0:N}", decimal.Parse((sender as TextBox).Text, NumberStyles.Currency));
            }
            catch (Exception ex)
            {
                (sender as TextBox).Text = string.Format("{0:N}", Convert.ToDecimal("0"));
            }
        }

        /// <summary>
        /// Blocks any key that is not a control key, a digit, '.', ',' or '$'; the four temp boxes
        /// also allow '-'. A second '.' is blocked, and in the temp boxes so is a second '-'. The
        /// first '-' may be typed at any position. Example: typing '.' into "12.5" is blocked.
        /// </summary>
        private void Decimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((sender as TextBox).Name == "txtTempState" || (sender as TextBox).Name == "txtTempFed" || ((sender as TextBox).Name == "txtTempFica" || (sender as TextBox).Name == "txtTempMed"))
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' && e.KeyChar != ',') && (e.KeyChar != '$' && e.KeyChar != '-'))
                    e.Handled = true;
                if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                    e.Handled = true;
                if (e.KeyChar != '-' || (sender as TextBox).Text.IndexOf('-') <= -1)
                    return;
                e.Handled = true;
            }
            else
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '$')
                    e.Handled = true;
                if (e.KeyChar != '.' || (sender as TextBox).Text.IndexOf('.') <= -1)
                    return;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Selects the whole text on click so the next keystroke replaces the formatted value.
        /// </summary>
        private void TextBoxClickSelect(object sender, EventArgs e)
        {
            (sender as TextBox).SelectionStart = 0;
            (sender as TextBox).SelectionLength = (sender as TextBox).TextLength;
        }

        /// <summary>
        /// Expands every group so collapsed rows are printed, then prints FlexSave fitted to the
        /// page width. The fiscal year and employee form the document name and header, and the
        /// current date and time form the footer.
        /// </summary>
        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            foreach (C1.Win.C1FlexGrid.Row row in this.FlexSave.Rows)
            {
                if (row.IsNode)
                    row.Node.Collapsed = false;
            }
            // In the cloud setting the grid goes straight to a PDF file in the documents folder
            // through the Windows "Microsoft Print to PDF" printer, with no preview; otherwise the
            // preview dialog is shown.
            if (modSettings.IsOnCloud)
            {
                // Commas in the employee text become spaces in the file name.
                string fileName = string.Format("Detail Edit Export FY{0} {1}.pdf", this.Year.PayrollYear, this.Employee.ToString().Replace(",", " "));
                C1.Win.C1FlexGrid.PrintParameters printParameters = this.FlexSave.PrintParameters;
                PrintDocument printDocument = printParameters.PrintDocument;
                printDocument.PrinterSettings.PrinterName = "Microsoft Print to PDF";
                string DocPath = Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.PreferPDF, modSettings.ValidationOptions.AcceptBlank, modSettings.InvalidPathOptions.Return).DocPath, fileName);
                printDocument.PrinterSettings.PrintToFile = true;
                printDocument.PrinterSettings.PrintFileName = DocPath;
                printDocument.DefaultPageSettings.Landscape = false;
                // PrintDocument margins are in hundredths of an inch, so this is a half-inch left
                // margin.
                printDocument.DefaultPageSettings.Margins.Left = 50;
                this.FlexSave.PrintParameters.HeaderFont = new Font("Arial Black", 12f, FontStyle.Bold);
                this.FlexSave.PrintParameters.FooterFont = new Font("Arial Narrow", 9f, FontStyle.Italic);
                System.Windows.Forms.PrintPreviewDialog printPreviewDialog = this.FlexSave.PrintParameters.PrintPreviewDialog;
                printPreviewDialog.Text = "Detail Edit";
                printPreviewDialog.StartPosition = FormStartPosition.CenterParent;
                printPreviewDialog.WindowState = FormWindowState.Maximized;
                this.FlexSave.PrintGrid(string.Format("Detail Edit Export FY{0} {1}", this.Year.PayrollYear, this.Employee.ToString()), PrintGridFlags.FitToPageWidth, string.Format("Detail Edit Export FY{0} {1}", this.Year.PayrollYear, this.Employee.ToString()), string.Format("{0:MM/dd/yyyy h:mm:ss tt}", DateTime.Now));
            }
            else
                this.FlexSave.PrintGrid(string.Format("Detail Edit Export FY{0} {1}", this.Year.PayrollYear, this.Employee.ToString()), PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPreviewDialog, string.Format("Detail Edit Export FY{0} {1}", this.Year.PayrollYear, this.Employee.ToString()), string.Format("{0:MM/dd/yyyy h:mm:ss tt}", DateTime.Now));
            // Rebuilds FlexSave from the records after printing.
            this.SetSaveGrid();
        }

        /// <summary>
        /// Writes FlexSave to an .xlsx named after the fiscal year and employee in the Excel
        /// documents folder, with all groups expanded and fixed cells included; the worksheet takes
        /// the employee text as its name. Any failure is logged and reported.
        /// </summary>
        private void btnExcelExport_Click(object sender, EventArgs e)
        {
            try
            {
                string str1 = string.Format("Detail Edit Export FY{0} {1}.xlsx", this.Year.PayrollYear, this.Employee.ToString().Replace(",", " "));
                string path1 = Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.Excel, modSettings.ValidationOptions.AcceptBlank, modSettings.InvalidPathOptions.Return).DocPath, str1);
                foreach (C1.Win.C1FlexGrid.Row row in this.FlexSave.Rows)
                {
                    if (row.IsNode)
                        row.Node.Collapsed = false;
                }
                this.FlexSave.SaveExcel(path1, this.Employee.ToString() ?? "", FileFlags.IncludeFixedCells | FileFlags.NoFreezing);
                // In the cloud setting the file is also copied, overwriting any existing copy,
                // into the PDF documents folder.
                if (modSettings.IsOnCloud)
                {
                    File.Copy(path1, Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.PreferPDF, modSettings.ValidationOptions.AcceptBlank, modSettings.InvalidPathOptions.Return).DocPath, str1), true);
                    int num = (int)MessageBox.Show("Your file has been saved to your browser.", "Detail Edit Export");
                }
                else
                {
                    int num = (int)MessageBox.Show("Your file has been saved to your default trends save path with the name: " + str1 + ", we will now open a folder to the file.", "Detail Edit Export");
                    // Process.Start with a folder path opens that folder in the shell's file
                    // browser.
                    Process.Start(modSettings.GetDocsFolder(modSettings.ExportFileType.Excel, modSettings.ValidationOptions.AcceptBlank, modSettings.InvalidPathOptions.Return).DocPath);
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                int num = (int)MessageBox.Show(string.Format("An issue occurred exporting detail edit information, please try again. Error Message: {0}", ex.Message));
            }
        }

        /// <summary>
        /// The caption set by SetPage decides whether this click saves or moves forward.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (btnNext.Text == "Save")
                this.SaveGrid();
            else
                this.SetPage(true);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            this.SetPage(false);
        }

        /// <summary>
        /// SaveGrid also closes the form through btnExit.PerformClick, so anything added here also
        /// runs after every successful save.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enables the temp group box to match the checkbox. While any of the four amounts is
        /// nonzero, it forces both back on, so the box cannot be unchecked until all four are zero.
        /// Example: state 0.00 and federal 12.50; unchecking re-checks it at once.
        /// </summary>
        private void cbTempAdj_CheckedChanged(object sender, EventArgs e)
        {
            this.gbTempAdjust.Enabled = this.cbTempAdj.Checked;
            if (decimal.Parse(this.txtTempFed.Text) == 0M && decimal.Parse(this.txtTempState.Text) == 0M && (decimal.Parse(this.txtTempFica.Text) == 0M && decimal.Parse(this.txtTempMed.Text) == 0M)) 
                return;
            this.gbTempAdjust.Enabled = true;
            this.cbTempAdj.Checked = true;
        }

        /// <summary>
        /// Group rows cannot be edited.
        /// </summary>
        private void Flex_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (Flex.Rows[e.Row].IsNode)
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Also blocks editing on group rows. The inner try keeps a failure in the row test from
        /// skipping the later checks.
        /// </summary>
        private void FlexSave_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // The Adjust cell cannot be edited when the build step painted it black.
                if (e.Col == 2 + this.SaveGridPayPeriodOffset && this.FlexSave.GetCellRange(e.Row, 2 + this.SaveGridPayPeriodOffset, e.Row, 2 + this.SaveGridPayPeriodOffset).StyleNew.BackColor == System.Drawing.Color.Black)
                    e.Cancel = true;
                try
                {
                    if (this.FlexSave.Rows[e.Row].IsNode)
                        e.Cancel = true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
                if (e.Col != 1 || this.SaveGridPayPeriodOffset == 1 || this.FlexSave.GetCellRange(e.Row, 1, e.Row, 1).StyleNew.BackColor != System.Drawing.Color.Black)
                    return;
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// After any edit, fills empty Adjust cells on every data row with 0.00 and resets an
        /// invalid edited Adjust to 0.00 with a message. It then recomputes that row's Total as
        /// Current plus Adjust. Example: Current 1,200.00 and Adjust -50.00 give a Total of
        /// 1,150.00.
        /// </summary>
        private void FlexSave_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                foreach (C1.Win.C1FlexGrid.Row row in this.FlexSave.Rows)
                {
                    if (!row.IsNode && row.Index != 0 && (this.FlexSave[row.Index, 2 + this.SaveGridPayPeriodOffset] == null || this.FlexSave[row.Index, 2 + this.SaveGridPayPeriodOffset].ToString() == ""))
                        this.FlexSave[row.Index, 2 + this.SaveGridPayPeriodOffset] = "0.00";
                }
                if (e.Col == 2 + this.SaveGridPayPeriodOffset && !this.ValidateDecimal(this.FlexSave.GetData(e.Row, e.Col).ToString()))
                {
                    this.FlexSave[e.Row, e.Col] = "0.00";
                    int num = (int)MessageBox.Show("That value was invalid either due to length or characters please provide another value.", "Detail Edit");
                }
                if (e.Col == 2 + this.SaveGridPayPeriodOffset)
                    this.FlexSave[e.Row, 3 + this.SaveGridPayPeriodOffset] = (decimal.Parse(this.FlexSave[e.Row, 1 + this.SaveGridPayPeriodOffset].ToString()) + decimal.Parse(this.FlexSave[e.Row, 2 + this.SaveGridPayPeriodOffset].ToString())).ToString("#,##0.00");
                // Any flex fringe row (16 + offset = "1") whose Adjust exceeds a true fringe row's
                // Adjust (15 + offset = "1") has its Adjust zeroed and its Total recomputed, with
                // a message for each such pair. Example: a true fringe Adjust of 20.00 against a
                // flex fringe Adjust of 30.00 leaves the flex Adjust at 0.00 and its Total equal
                // to Current. Flex_AfterEdit caps the amount instead of zeroing it.
                foreach (C1.Win.C1FlexGrid.Row row in this.FlexSave.Rows)
                {
                    if (!row.IsNode && row.Index != 0 && this.FlexSave.GetData(row.Index, 15 + this.SaveGridPayPeriodOffset).ToString() == "1")
                    {
                        foreach (C1.Win.C1FlexGrid.Row row1 in this.FlexSave.Rows)
                        {
                            if (!row1.IsNode && row1.Index != 0 && (this.FlexSave.GetData(row1.Index, 16 + this.SaveGridPayPeriodOffset).ToString() == "1" && decimal.Parse(this.FlexSave[row.Index, 2 + this.SaveGridPayPeriodOffset].ToString()) < decimal.Parse(this.FlexSave[row1.Index, 2 + this.SaveGridPayPeriodOffset].ToString())))
                            {
                                this.FlexSave[row1.Index, 2 + this.SaveGridPayPeriodOffset] = "0.00";
                                this.FlexSave[row1.Index, 3 + this.SaveGridPayPeriodOffset] = (decimal.Parse(this.FlexSave[row1.Index, 1 + this.SaveGridPayPeriodOffset].ToString()) + decimal.Parse(this.FlexSave[row1.Index, 2 + this.SaveGridPayPeriodOffset].ToString())).ToString("#,##0.00");
                                int num = (int)MessageBox.Show("Flex Fringe Cannot Exceed the Flex Fringe Benefit Vendor Amount.", "Detail Edit");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// A double-click on a group row opens or collapses it; TopRow is -1 when nothing is
        /// selected.
        /// </summary>
        private void Flex_DoubleClick(object sender, EventArgs e)
        {
            int topRow = Flex.Selection.TopRow;
            if (topRow <= -1 || !Flex.Rows[topRow].IsNode)
                return;
            Flex.Rows[topRow].Node.Collapsed = !Flex.Rows[topRow].Node.Collapsed;
        }

        /// <summary>
        /// Same toggle as Flex_DoubleClick, for the save grid.
        /// </summary>
        private void FlexSave_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int topRow = this.FlexSave.Selection.TopRow;
                if (topRow <= -1 || !this.FlexSave.Rows[topRow].IsNode)
                    return;
                this.FlexSave.Rows[topRow].Node.Collapsed = !this.FlexSave.Rows[topRow].Node.Collapsed;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Runs after any edit in Flex, to either the amount or the adjust flag, and does nothing
        /// until the records are loaded. An invalid amount is reset to 0.00. Every data row's
        /// amount is then rewritten as "#,##0.00", with empty ones set to 0.00, so the parses that
        /// follow and SaveCurrentChanges read well-formed text.
        /// </summary>
        private void Flex_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (this._DetailEditRecords == null)
                    return;
                if (e.Col == 2 && !this.ValidateDecimal(this.Flex.GetData(e.Row, e.Col).ToString()))
                {
                    Flex[e.Row, e.Col] = "0.00";
                    int num = (int)MessageBox.Show("That value was invalid either due to length or characters please provide another value.", "Detail Edit");
                }
                foreach (C1.Win.C1FlexGrid.Row row in Flex.Rows)
                {
                    if (!row.IsNode && row.Index != 0)
                    {
                        if (Flex[row.Index, 2] == null || Flex[row.Index, 2].ToString() == "")
                            Flex[row.Index, 2] = "0.00";
                        Flex[row.Index, 2] = decimal.Parse(Flex[row.Index, 2].ToString()).ToString("#,##0.00");
                    }
                }
                // Column 6 = "1" marks PCMP rows. Non-PCMP rows may not go negative. A negative
                // value is put back to the record's per-period amount when column 13, the amount
                // at build time, still equals it.
                if (decimal.Parse(Flex[e.Row, 2].ToString()) < 0M && Flex[e.Row, 6].ToString() != "1")
                {
                    foreach (PayrollDetailEditModel detailEditRecord in this._DetailEditRecords)
                    {
                        if (Flex.GetData(e.Row, 11).ToString() == detailEditRecord.GridType && Flex.GetData(e.Row, 0).ToString() == detailEditRecord.Vendor && (Flex.GetData(e.Row, 1).ToString() == detailEditRecord.Description && decimal.Parse(Flex.GetData(e.Row, 13).ToString()) == detailEditRecord.empyMonthlyAmount))
                            Flex[e.Row, 2] = detailEditRecord.empyMonthlyAmount.ToString("#,##0.00");
                    }
                    int num = (int)MessageBox.Show("You cannot save a negative value here, consider doing temporary adjustments instead. The value has been set back to before the change.", "Detail Edit");
                }
                // PCMP rows of GridOrder 2 may not go negative, and those of GridOrder 3 may not
                // go positive, which keeps the signs that EnforePCMPRule needs to cancel out. A
                // value that breaks this is put back to the built amount in the same way as above.
                if (decimal.Parse(Flex[e.Row, 2].ToString()) < 0M && Flex[e.Row, 6].ToString() == "1" && Flex.GetData(e.Row, 12).ToString() == "2")
                {
                    foreach (PayrollDetailEditModel detailEditRecord in this._DetailEditRecords)
                    {
                        if (Flex.GetData(e.Row, 11).ToString() == detailEditRecord.GridType && Flex.GetData(e.Row, 0).ToString() == detailEditRecord.Vendor && (Flex.GetData(e.Row, 1).ToString() == detailEditRecord.Description && decimal.Parse(Flex.GetData(e.Row, 13).ToString()) == detailEditRecord.empyMonthlyAmount))
                            Flex[e.Row, 2] = detailEditRecord.empyMonthlyAmount.ToString("#,##0.00");
                    }
                    int num = (int)MessageBox.Show("You cannot save a negative value on PCMP Pre-Tax vendor, the negative amount belongs on the Post-Tax Vendor.", "Detail Edit");
                }
                // A positive amount on a GridOrder 3 PCMP row is put back in the same way.
                if (decimal.Parse(Flex[e.Row, 2].ToString()) > 0M && Flex[e.Row, 6].ToString() == "1" && Flex.GetData(e.Row, 12).ToString() == "3")
                {
                    foreach (PayrollDetailEditModel detailEditRecord in this._DetailEditRecords)
                    {
                        if (Flex.GetData(e.Row, 11).ToString() == detailEditRecord.GridType && Flex.GetData(e.Row, 0).ToString() == detailEditRecord.Vendor && (Flex.GetData(e.Row, 1).ToString() == detailEditRecord.Description && decimal.Parse(Flex.GetData(e.Row, 13).ToString()) == detailEditRecord.empyMonthlyAmount))
                            Flex[e.Row, 2] = detailEditRecord.empyMonthlyAmount.ToString("#,##0.00");
                    }
                    int num = (int)MessageBox.Show("You cannot save a positive value on PCMP Post-Tax vendor, the positive amount belongs on the Pre-Tax Vendor.", "Detail Edit");
                }
                // Each flex fringe row (column 15 = "1") is capped at the amount of a true fringe
                // row (column 14 = "1"), with a message for each cap. Example: a true fringe of
                // 100.00 and a flex fringe of 120.00 set the flex fringe to 100.00. The null check
                // skips rows with nothing in column 15.
                foreach (C1.Win.C1FlexGrid.Row row in Flex.Rows)
                {
                    if (!row.IsNode && row.Index != 0 && Flex.GetData(row.Index, 14).ToString() == "1")
                    {
                        foreach (C1.Win.C1FlexGrid.Row row1 in Flex.Rows)
                        {
                            if (!row1.IsNode && Flex.GetData(row1.Index, 15) != null && Flex.GetData(row1.Index, 15).ToString() == "1" && decimal.Parse(Flex[row.Index, 2].ToString()) < decimal.Parse(Flex[row1.Index, 2].ToString()))
                            {
                                Flex[row1.Index, 2] = decimal.Parse(Flex[row.Index, 2].ToString()).ToString("#,##0.00");
                                int num = (int)MessageBox.Show("Flex Fringe Cannot Exceed the Flex Fringe Benefit Vendor Amount.", "Detail Edit");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        private void FlexSave_Click(object sender, EventArgs e)
        {
            try
            {
                int topRow = this.FlexSave.Selection.TopRow;
                // Clicking a row toggles rounding only when there are non-monthly pay periods,
                // because only then does column 1 exist as the Round column. Each click moves the
                // row and its matching record by 0.01, so clicking twice returns to the starting
                // value.
                if (this.SaveGridPayPeriodOffset != 1)
                    return;
                // Only the clicked data row carrying a High or Low mark changes. High becomes Low
                // by taking 0.01 off Current (column 2), Total (column 4) and the first matching
                // record's Monthly; Low becomes High by adding 0.01. Example: Monthly 33.33 marked
                // Low becomes 33.34, which times PayFactor 3 gives 100.02. Current and Monthly
                // move together, so SaveCurrentChanges still matches the row.
                foreach (C1.Win.C1FlexGrid.Row row in this.FlexSave.Rows)
                {
                    if (!row.IsNode && row.Index != 0 && this.FlexSave[row.Index, 1] != null && row.Index == topRow)
                    {
                        if (this.FlexSave[row.Index, 1].ToString() == "High")
                        {
                            foreach (PayrollDetailEditModel detailEditRecord in this.DetailEditRecords)
                            {
                                if (detailEditRecord.Vendor == this.FlexSave[row.Index, 0].ToString() && detailEditRecord.GridType == this.FlexSave[row.Index, 11 + this.SaveGridPayPeriodOffset].ToString() && detailEditRecord.Description == this.FlexSave[row.Index, 14 + this.SaveGridPayPeriodOffset].ToString())
                                {
                                    this.FlexSave[row.Index, 1] = "Low";
                                    this.FlexSave[row.Index, 2] = decimal.Parse(this.FlexSave[row.Index, 2].ToString()) - decimal.Parse("0.01");
                                    this.FlexSave[row.Index, 4] = decimal.Parse(this.FlexSave[row.Index, 4].ToString()) - decimal.Parse("0.01");
                                    detailEditRecord.Monthly = detailEditRecord.Monthly - decimal.Parse("0.01");
                                    // The break stops at the first matching record, so other
                                    // records with the same vendor, type and description are not
                                    // shifted.
                                    break;
                                }
                            }
                        }
                        else if (this.FlexSave[row.Index, 1].ToString() == "Low")
                        {
                            foreach (PayrollDetailEditModel detailEditRecord in this.DetailEditRecords)
                            {
                                if (detailEditRecord.Vendor == this.FlexSave[row.Index, 0].ToString() && detailEditRecord.GridType == this.FlexSave[row.Index, 11 + this.SaveGridPayPeriodOffset].ToString() && detailEditRecord.Description == this.FlexSave[row.Index, 14 + this.SaveGridPayPeriodOffset].ToString())
                                {
                                    this.FlexSave[row.Index, 1] = "High";
                                    this.FlexSave[row.Index, 2] = decimal.Parse(this.FlexSave[row.Index, 2].ToString()) + decimal.Parse("0.01");
                                    this.FlexSave[row.Index, 4] = decimal.Parse(this.FlexSave[row.Index, 4].ToString()) + decimal.Parse("0.01");
                                    detailEditRecord.Monthly = detailEditRecord.Monthly + decimal.Parse("0.01");
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        #endregion CONTROL EVENTS
    }
}
