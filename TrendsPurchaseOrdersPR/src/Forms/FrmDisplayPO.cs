/*
 * Shows the purchase orders of one fiscal year and fund, either as one list searchable by number
 * or as a vendor list whose selection lists that vendor's orders, and shows the detail of the
 * chosen order. Picking a row in either order list stores its key in PurchaseId and calls
 * SetPurchaseOrder, which loads the order lines, invoices and ledger entries into GridDetail and
 * fills the totals in the status strip. The two radio buttons swap which grids are visible and
 * reload them, and the Show Blankets box reloads both lists. Select or a double click raises
 * SelectedCallBackEvent with the order's number and closes the form, while the print buttons print
 * either a copy of the detail grid or a report for the chosen order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using TrendsPayrollAuthorization.Classes;
using System.Drawing;
using CYBELIO.Winforms;
using CYBELIO.Winforms.Controls;
using C1.Win.C1FlexGrid;
using Serilog;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsPurchaseOrdersPR.Forms
{
   public partial class FrmDisplayPO : Form
   {
      /// <summary>
      /// Original control sizes recorded on Load and used by the shared resize routines.
      /// </summary>
      private List<ControlItem> l_ControlList = new List<ControlItem>();
      /// <summary>
      /// Designed bounds of the form, taken at its load position with the fixed size of 1029 by
      /// 616.
      /// </summary>
      private Rectangle originalFormSize;
      /// <summary>
      /// Set to 0 only when number mode is chosen; while it is 0, choosing a row in
      /// GridEncumbrances copies that row's number into the search box.
      /// </summary>
      private int SearchValue;
      /// <summary>
      /// Last search text that matched a row, restored when a new keystroke finds no match.
      /// </summary>
      private string WordSearch = "";
      /// <summary>
      /// Static, so the typed-character count used by the vendor search is shared by every open
      /// instance of this form.
      /// </summary>
      private static int CharacterCount;
      /// <summary>
      /// Order matters here: FillSystemSettings must set SystemId and FiscalYear and Fund must be
      /// set before rdoByNumber is checked, because checking it fires rdoByNumber_CheckedChanged,
      /// which builds the order query from those values.
      /// </summary>
      public FrmDisplayPO(IBusinessLogic businessLogic, int Fisyr, int Fund)
      {
         this.InitializeComponent();

         BusinessLogic = businessLogic;
         Logger = businessLogic.Logger;
         DataAccess = businessLogic.DataAccess;

         // Settings that are missing fall back to "False" or "0", which gives false or zero.
         AccessAllFunds = Convert.ToBoolean(modSettings.GetSettingDB("Trends", "Settings", "g_bol_HasAllFunds", "False"));
         // Both ids fall back to 0 when the setting is absent.
         GroupAccountId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserAcctGrpID", "0"));
         PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));

         GlobalVars.ThemeChanged += SetTheme;
         SetTheme();

         // GridEncumbrances is moved onto GridVendors' spot so the two grids occupy the same place
         // and the radio handlers only toggle which one is visible.
         GridEncumbrances.Visible = true;
         GridEncumbrances.Location = GridVendors.Location;
         GridVendors.Visible = false;

         Initialize();
         IsLoading = true;

         FillSystemSettings();
         FillUser();

         FiscalYear = Fisyr;
         this.Fund = Fund.ToString();
         // The designer leaves both radio buttons unchecked, so this assignment changes the state
         // and fires the handler that loads the first list.
         rdoByNumber.Checked = true;

         IsLoading = false;
      }
      private void FrmDisplay_Load(object sender, System.EventArgs e)
      {
         // Forces the designed size before the original bounds are captured, so the resize
         // routines scale from a known size.
         Size = new Size(1029, 616);
         CenterToScreen();
         TopMost = false;

         GridDetail.Styles.Fixed.ForeColor = GridDetail.Styles.SelectedColumnHeader.ForeColor;

         originalFormSize = new Rectangle(Location.X, Location.Y, 1029, 616);

         CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
         // The returned task is not awaited, so Load continues and finishes without waiting for
         // the resize to complete.
         _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);

         // ResizeCustom is passed as the callback so column widths are recomputed whenever the
         // form is resized.
         CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => ResizeCustom());
           
         new TextInput(txtSearchByNum, "0123456789");


      }
      /// <summary>
      /// Applies the global theme name to every control registered with the theme controller; an
      /// unknown name throws, and the error is only written to the console.
      /// </summary>
      private void SetTheme()
      {
         try
         {
            c1ThemeController1.Theme = GlobalVars.ThemeName;
         }
         catch (Exception ex)
         {
            Console.WriteLine(ex.Message);
         }
      }
      #region "Form Event Handling"
      /// <summary>
      /// Button and both order grids' double clicks share SelectPO.
      /// </summary>
      private void btnSelect_Click(object sender, System.EventArgs e)
   {SelectPO();}
   private void btnClose_Click(object sender, System.EventArgs e)
   { Close();}
   /// <summary>
   /// Copies GridDetail into GridWork, relabels and sizes the columns, and prints GridWork with a
   /// title built from the currently loaded order.
   /// </summary>
   private void btnPrintGrid_Click(object sender, System.EventArgs e)
      {
      try
         {
         Cursor.Current = Cursors.WaitCursor;
         int iPONumber = 0, rw = 0, iFisyr=0;
         string sFund="", sEncumNo = "";
         // The loop keeps the values of the last model in PurchaseOrderProp; all its lines belong
         // to the one order, so any of them gives the same header data.
         foreach (PurchaseOrderModel purchaseOrder in PurchaseOrderProp)
            {
            iPONumber = purchaseOrder.SYSI_id_num;
            iFisyr = purchaseOrder.APPO_fisyr;
            sFund = purchaseOrder.APPO_fund;
            sEncumNo = purchaseOrder.APPO_encnum;
            }
         GridWork.BeginUpdate();
         GridWork.Cols.Count = GridDetail.Cols.Count;
         // Keeps only header row 0 so each print starts from an empty copy.
         GridWork.Rows.Count = 1;
         // Starts at 1 to skip GridDetail's header; columns 0 to 8 are copied one for one, so the
         // two grids must keep the same nine-column layout.
         for (int rowIndex = 1; rowIndex < GridDetail.Rows.Count; rowIndex++)
            {
            GridWork.Rows.Add();
            rw = GridWork.Rows.Count - 1;
            GridWork[rw, 0] = GridDetail[rowIndex, 0];
            GridWork[rw, 1] = GridDetail[rowIndex, 1];
            GridWork[rw, 2] = GridDetail[rowIndex, 2];
            GridWork[rw, 3] = GridDetail[rowIndex, 3];
            GridWork[rw, 4] = GridDetail[rowIndex, 4];
            GridWork[rw, 5] = GridDetail[rowIndex, 5];
            GridWork[rw, 6] = GridDetail[rowIndex, 6];
            GridWork[rw, 7] = GridDetail[rowIndex, 7];
            GridWork[rw, 8] = GridDetail[rowIndex, 8];
            }
         GridWork.SetData(0, 1, "Issued");
         GridWork.SetData(0, 2, "Description");
         GridWork.SetData(0, 3, "Encum");
         GridWork.SetData(0, 4, "Spent");
         GridWork.SetData(0, 5, "Check");
         GridWork.SetData(0, 6, "Classification");
         GridWork.SetData(0, 7, "Inv");
         // Column 8 holds the hidden Id, so it is left out of the printout.
         GridWork.Cols[8].Visible = false;
         GridWork.Cols[0].Width = 25;
         GridWork.Cols[1].Width = 100;
         GridWork.Cols[2].Width = 300;
         GridWork.Cols[3].Width = 100;
         GridWork.Cols[4].Width = 100;
         GridWork.Cols[5].Width = 75;
         GridWork.Cols[6].Width = 250;
         GridWork.Cols[7].Width = 50;
         GridWork.Cols[1].Format = "MM-dd-yyyy";
         GridWork.Cols[1].TextAlign = TextAlignEnum.CenterCenter;
         GridWork.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
         GridWork.Cols[6].TextAlign = TextAlignEnum.CenterCenter;
         GridWork.Cols[7].TextAlign = TextAlignEnum.CenterCenter;
         GridWork.Cols[8].TextAlign = TextAlignEnum.CenterCenter;
         GridWork.EndUpdate();

         string sDataYear = string.Format("{0:MM-dd-yyyy}", DateTime.Now);

         var document = GridWork.PrintParameters.PrintDocument;
         document.DefaultPageSettings.Landscape = true;         
         document.DefaultPageSettings.Margins.Left = 50;
         document.DefaultPageSettings.Margins.Right = 50;
         GridWork.PrintParameters.HeaderFont = new Font("Arial", 14, FontStyle.Bold);
         GridWork.PrintParameters.FooterFont = new Font("Arial", 10, FontStyle.Regular);
         // On the cloud the grid prints at actual size without a dialog; otherwise the page setup
         // dialog is shown first.
         if (modSettings.IsOnCloud)
            GridWork.PrintGrid(string.Format("{0} - Purchase Order: {1}-{2}-{3}", iPONumber, iFisyr, sFund, sEncumNo), PrintGridFlags.ActualSize, string.Format("Purchase Order: {0}-{1}-{2}", iFisyr, sFund, sEncumNo), "Printed on " + sDataYear);
         else
            GridWork.PrintGrid(string.Format("{0} - Purchase Order: {1}-{2}-{3}", iPONumber, iFisyr, sFund, sEncumNo), PrintGridFlags.ShowPageSetupDialog, string.Format("Purchase Order: {0}-{1}-{2}", iFisyr, sFund, sEncumNo), "Printed on " + sDataYear);
      }
   catch (Exception ex)
      {
      Console.WriteLine(ex.Message);
      }
   finally
      {
      Cursor.Current = Cursors.Default;
      }
      }
   /// <summary>
   /// Prints the report for the order chosen in the current grid; nothing happens until a row has
   /// set PurchaseId to 1 or more.
   /// </summary>
   private void btnPrintPO_Click(object sender, System.EventArgs e)
   {
      GridEncumbrances.Focus();

      if (PurchaseId < 1)
      { return; }

      try
      {
         ((Button)sender).Enabled = false;

         // Matches the chosen key against the loaded order lines to get the order's number for the
         // report.
         foreach (var purchaseOrder in PurchaseOrderProp)
         {
            if (purchaseOrder.APPO_autoinc_key == PurchaseId)
            {
               // Fund and the order number are parsed as integers, so a non-numeric value throws
               // FormatException, which the catch below logs and shows.
               PayrollPOReport payrollPOReport = new PayrollPOReport(BusinessLogic, SystemInfoProp, FiscalYear, int.Parse(Fund), int.Parse(purchaseOrder.APPO_encnum));

               payrollPOReport.RenderReport();
               break;
            }
         }

      
      }
      catch (Exception ex)
      {
         Logger.Here().Error(ex.Message);
         MessageBox.Show("An issue occurred printing selected PO, please try again. Error Message: " + ex.Message);
      }
      finally { ((Button)sender).Enabled = true; }
   }

   /// <summary>
   /// Recomputes column widths after a resize: in GridDetail columns 1 and 6 take 11% and 30% of
   /// the grid width and columns 2 to 5 and 7 share the rest by stars in the ratio 3:2:2:1:1. For a
   /// 984-pixel grid, column 1 gets 108 and column 6 gets 295.
   /// </summary>
   private void ResizeCustom()
   {
      try
      {
         // Any exception in this block is ignored, so a failed resize leaves the previous widths
         // in place.
         GridDetail.Cols[1].Width = (int)(GridDetail.Width * .11);
         GridDetail.Cols[2].StarWidth = "3*";
         GridDetail.Cols[3].StarWidth = "2*";
         GridDetail.Cols[4].StarWidth = "2*";
         GridDetail.Cols[5].StarWidth = "*";
         GridDetail.Cols[6].Width = (int)(GridDetail.Width * .30);
         GridDetail.Cols[7].StarWidth = "*";

         GridEncumbrances.Cols["VEND_name"].Width = (int)(GridEncumbrances.Width * .55);
         GridEncumbrances.Cols["APPO_encnum"].Width = (int)(GridEncumbrances.Width * .14);
         GridEncumbrances.Cols["APPO_date"].Width = (int)(GridEncumbrances.Width * .13);

         GridVendors.Cols["VEND_name"].Width = (int)(GridVendors.Width * .73);
      }
      catch (Exception)
      {
      }

   }

   private void GridPOByVendor_DoubleClick(object sender, System.EventArgs e)
   {
      SelectPO();
   }
   private void GridEncumbrances_DoubleClick(object sender, System.EventArgs e)
   {
      SelectPO();
   }
   /// <summary>
   /// Runs when the selected row changes; it loads the chosen order and enables Print PO only when
   /// the row carries a key above 0.
   /// </summary>
   private void GridEncumbrances_RowColChange(object sender, System.EventArgs e)
   {
      btnPrintPO.Enabled = false;

      // Row 0 is the header and -1 means no selection, so both are ignored.
      if (GridEncumbrances.Row < 1)
      { return; }

      int row = GridEncumbrances.Row;
      int id = (int)GridEncumbrances[row, "APPO_autoinc_key"];
      string sEncumb = (string)GridEncumbrances[row, "APPO_encnum"];
      string sGenDesc = (string)GridEncumbrances[row, "APPO_gendesc"];

      // A key of 0 or less keeps the previous PurchaseId, so the earlier order is reloaded.
      if (id > 0)
      {
         PurchaseId = id;
         btnPrintPO.Enabled = true;
      }

      SetPurchaseOrder(PurchaseId);
      
      // Writing the number into the box fires txtSearchByNum_TextChanged, which looks it up again
      // in the grid.
      if (SearchValue == 0)
      {
         txtSearchByNum.Text = sEncumb;
         txtSearchByNum.Focus();
      }
   }
   /// <summary>
   /// Same as the encumbrance handler but for the vendor's order list, without the print button or
   /// search box updates.
   /// </summary>
   private void GridPOByVendor_RowColChange(object sender, System.EventArgs e)
   {
      if (GridPOByVendor.Row < 1)
      { return; }

      int row = GridPOByVendor.Row;
      int id = (int)GridPOByVendor[row, "APPO_autoinc_key"];

      if (id > 0)
      {PurchaseId = id;}

      SetPurchaseOrder(PurchaseId);
   }

   /// <summary>
   /// Shows the chosen vendor's name, loads that vendor's orders into GridPOByVendor, then selects
   /// the name text and returns focus to the box so the user can type over it.
   /// </summary>
   private void GridVendors_RowColChange(object sender, System.EventArgs e)
   {
      if (GridVendors.Row < 1)
      { return; }

      int row = GridVendors.Row;
      int id = (int)GridVendors[row, "VEND_id_num"];
      string name = (string)GridVendors[row, "VEND_name"];
      txtSearchByVendor.Text = name;

      if (id > 0)
      { FillPurchaseOrders(id); }
      txtSearchByVendor.SelectionStart = 0;
      txtSearchByVendor.SelectionLength = txtSearchByVendor.TextLength;
      txtSearchByVendor.Focus();

   }

   /// <summary>
   /// Binds the order table to GridEncumbrances with only vendor, number and issue date visible,
   /// then selects the first order. The RowColChange handler is detached while binding so the
   /// rebuild does not load orders, and reattached before row 1 is set so that setting loads the
   /// first order.
   /// </summary>
   private void FormatGrid(DataTable table)
   {
      try
      {
         GridEncumbrances.BeginUpdate();
         GridEncumbrances.RowColChange -= GridEncumbrances_RowColChange;
         GridEncumbrances.DataSource = table;

         CellStyle basicStyle = GridEncumbrances.Styles.Add("Basic");
         basicStyle.TextAlign = TextAlignEnum.CenterCenter;

         // Hiding every column first leaves only the three chosen ones visible, whatever the query
         // returns.
         for (int colIndex = 0; colIndex < GridEncumbrances.Cols.Count; colIndex++)
         { GridEncumbrances.Cols[colIndex].Visible = false; }

         GridEncumbrances.Cols["VEND_name"].Width = (int)(GridEncumbrances.Width * .55);
         GridEncumbrances.Cols["APPO_encnum"].Width = (int)(GridEncumbrances.Width * .14);
         GridEncumbrances.Cols["APPO_date"].Width = (int)(GridEncumbrances.Width * .13);

         GridEncumbrances.Cols["VEND_name"].Visible = true;
         GridEncumbrances.Cols["APPO_encnum"].Visible = true;
         GridEncumbrances.Cols["APPO_date"].Visible = true;
         GridEncumbrances.Cols["APPO_gendesc"].Visible = false;

         GridEncumbrances.SetCellStyle(0, "APPO_encnum", basicStyle);
         GridEncumbrances.SetCellStyle(0, "APPO_date", basicStyle);

         GridEncumbrances.SetData(0, "VEND_name", "Vendor", false);
         GridEncumbrances.SetData(0, "APPO_encnum", "Number", false);
         GridEncumbrances.SetData(0, "APPO_date", "Issued", false);
         GridEncumbrances.SetData(0, "APPO_gendesc", "Description", false);

         GridEncumbrances.Cols["APPO_encnum"].TextAlign = TextAlignEnum.CenterCenter;
         GridEncumbrances.Cols["APPO_date"].TextAlign = TextAlignEnum.CenterCenter;
         GridEncumbrances.Cols["APPO_date"].Format = "MM-dd-yyyy";

         GridEncumbrances.EndUpdate();
         GridEncumbrances.Row = -1;
         GridEncumbrances.RowColChange += GridEncumbrances_RowColChange;
         // One row means only the header is left, so the status strip totals are cleared.
         if (GridEncumbrances.Rows.Count == 1)
         {
            StripEncumbrance.Items[1].Text = string.Format("{0:C2}", "0.00");
            StripEncumbrance.Items[3].Text = string.Format("{0:C2}", "0.00");
            StripEncumbrance.Items[5].Text = string.Format("{0:C2}", "0.00");
            StripEncumbrance.Items[7].Text = string.Format("{0:C2}", "0.00");
         }
         if (GridEncumbrances.Rows.Count > 1)
         { GridEncumbrances.Row = 1; }
      }
      catch (Exception ex)
      {
         Console.WriteLine(ex.Message);
      }
   }
   /// <summary>
   /// Binds the vendor table to GridVendors with only the name visible, detaching the row-change
   /// handler during the rebuild in the same way as FormatGrid.
   /// </summary>
   private void FormatVendorGrid(DataTable table)
   {
      try
      {
         GridVendors.BeginUpdate();
         GridVendors.RowColChange -= GridVendors_RowColChange;
         GridVendors.DataSource = table;

         CellStyle basicStyle = GridVendors.Styles.Add("Basic");
         basicStyle.TextAlign = TextAlignEnum.CenterCenter;

         for (int colIndex = 0; colIndex < GridVendors.Cols.Count; colIndex++)
         { GridVendors.Cols[colIndex].Visible = false; }

         GridVendors.Cols["VEND_name"].Width = (int)(GridVendors.Width * .73);
         GridVendors.Cols["VEND_name"].Visible = true;
         GridVendors.SetData(0, "VEND_name", "Vendor", false);
         GridVendors.EndUpdate();
         GridVendors.Row = -1;
         GridVendors.RowColChange += GridVendors_RowColChange;
         // With no vendors the detail grids are cleared; otherwise setting row 1 fires
         // GridVendors_RowColChange, which loads the first vendor's orders.
         if (GridVendors.Rows.Count == 1)
         { Initialize(); }
         if (GridVendors.Rows.Count > 1)
         { GridVendors.Row = 1; }
      }
      catch (Exception ex)
      {
         Console.WriteLine(ex.Message);
      }
   }

   /// <summary>
   /// Raises SelectedCallBackEvent with the chosen order's number and closes the form; with no
   /// chosen order it returns without closing.
   /// </summary>
   private void SelectPO()
   {
      GridEncumbrances.Focus();
      if (PurchaseId < 1)
      { return; }

      try
      {
         foreach (var purchaseOrder in PurchaseOrderProp)
         {
            if (purchaseOrder.APPO_autoinc_key== PurchaseId)
            {
               // RaiseSelected logs any exception from a subscriber instead of rethrowing, so the
               // form still closes after a handler fails.
               RaiseSelected(purchaseOrder.APPO_encnum);
               Close();
               break;
            }
            
         }
      }
      catch (Exception ex)
      {
         Logger.Here().Error(ex.Message);
         MessageBox.Show("An issue occurred printing selected PO, please try again. Error Message: " + ex.Message);
      }
   }
   #endregion "Form Event Handling"

   #region "Data Fill"
   /// <summary>
   /// Loads every order of the system, fiscal year and fund with origin 'PR'. A checked Show
   /// Blankets box keeps type 2 only, otherwise types 1 and 3. The numeric cast orders numbers as
   /// integers, so "9" comes before "10".
   /// </summary>
   private void FillPurchaseOrders()
   {
      try
      {
         string sSql = "SELECT VEND_name, APPO_encnum, APPO_date, APPO_gendesc, APPO_autoinc_key";
         sSql += " FROM PURC_INFO p, VEND_INFO v";
         sSql += " WHERE p.VEND_id_num = v.VEND_id_num";
         sSql += " AND SYSI_id_num = " + SystemId;
         sSql += string.Format(" AND APPO_Fisyr = {0}", FiscalYear);
         sSql += " AND APPO_fund = " + Fund;
         sSql += " AND p.ORIG_code = 'PR'";
         sSql += " AND p.poty_id_num in (" + (chkDispBlankets.Checked ? "2" : "1, 3") + ")";
         sSql += " ORDER BY Cast(APPO_encnum AS Int)";
         Console.WriteLine(sSql);

         DataTable dt_encumbrance = DataAccess.GetDataTable(sSql);
         Console.WriteLine(dt_encumbrance.Rows.Count);
         // In vendor mode the fetched table is not bound to any grid.
         if (rdoByNumber.Checked)
         { FormatGrid(dt_encumbrance); }
      }
      catch (Exception ex)
      {
         Console.WriteLine(ex.Message);
      }
   }
   /// <summary>
   /// Loads one vendor's orders with the same filters as the full list into GridPOByVendor, where
   /// only the number column is shown in the narrow grid.
   /// </summary>
   private void FillPurchaseOrders(int vendorId)
   {
      try
      {
         string sSql = "SELECT VEND_name, APPO_encnum, APPO_date, APPO_autoinc_key";
         sSql += " FROM PURC_INFO p, VEND_INFO v";
         sSql += " WHERE p.VEND_id_num = v.VEND_id_num";
         sSql += " AND SYSI_id_num = " + SystemId;
         sSql += string.Format(" AND APPO_Fisyr = {0}", FiscalYear);
         sSql += " AND APPO_fund = " + Fund;
         sSql += string.Format(" AND p.VEND_id_num = {0}", vendorId);
         sSql += " AND p.ORIG_code = 'PR'";
         sSql += " AND p.poty_id_num in (" + (chkDispBlankets.Checked ? "2" : "1, 3") + ")";
         sSql += " ORDER BY Cast(APPO_encnum AS Int)";

         GridPOByVendor.BeginUpdate();
         GridPOByVendor.RowColChange -= GridPOByVendor_RowColChange;
         GridPOByVendor.DataSource = DataAccess.GetDataTable(sSql);

         CellStyle basicStyle = GridPOByVendor.Styles.Add("Basic");
         GridPOByVendor.Styles.Fixed.ForeColor = GridPOByVendor.Styles.SelectedColumnHeader.ForeColor;
         basicStyle.TextAlign = TextAlignEnum.CenterCenter;

         for (int colIndex = 0; colIndex < GridPOByVendor.Cols.Count; colIndex++)
         { GridPOByVendor.Cols[colIndex].Visible = false; }

         GridPOByVendor.Cols["VEND_name"].Width = 300;
         GridPOByVendor.Cols["APPO_encnum"].Width = 80;
         GridPOByVendor.Cols["APPO_date"].Width = 75;

         GridPOByVendor.Cols["APPO_encnum"].Visible = true;

         GridPOByVendor.SetCellStyle(0, "APPO_encnum", basicStyle);
         GridPOByVendor.SetCellStyle(0, "APPO_date", basicStyle);

         GridPOByVendor.SetData(0, "VEND_name", "Vendor", false);
         GridPOByVendor.SetData(0, "APPO_encnum", "Number", false);
         GridPOByVendor.SetData(0, "APPO_date", "Issued", false);

         GridPOByVendor.Cols["APPO_encnum"].TextAlign = TextAlignEnum.CenterCenter;
         GridPOByVendor.Cols["APPO_date"].TextAlign = TextAlignEnum.CenterCenter;
         GridPOByVendor.Cols["APPO_date"].Format = "MM-dd-yyyy";

         GridPOByVendor.EndUpdate();
         GridPOByVendor.Row = -1;
         GridPOByVendor.RowColChange += GridPOByVendor_RowColChange;
         // An empty result clears the detail grids; otherwise setting row 1 fires
         // GridPOByVendor_RowColChange and loads the first order.
         if (GridPOByVendor.Rows.Count == 1)
         { Initialize(); }
         if (GridPOByVendor.Rows.Count > 1)
         { GridPOByVendor.Row = 1; }
         GridPOByVendor.Focus();
      }
      catch (Exception ex)
      {
         Console.WriteLine(ex.Message);
      }
   }
   /// <summary>
   /// Reads the system settings; if several rows come back the last one wins, and SYSI_fisyr must
   /// parse as an integer or this throws.
   /// </summary>
   private void FillSystemSettings()
   {
      using GeneralLookupsBLL systemInfo = new(Logger, DataAccess);

      IEnumerable<SystemInfoModel> systemProperties = systemInfo.GetSystemSettings();

      foreach (var info in systemProperties)
      {
         SystemId = info.SYSI_ID_num;
         FiscalYearSystem = int.Parse(info.SYSI_fisyr);
         SystemInfoProp = info;
      }
   }
   /// <summary>
   /// Loads the user for PassId and writes its fields to the console; nothing from it is stored on
   /// the form.
   /// </summary>
   private void FillUser()
   {
      using UsersBLL systemInfo = new(Logger, DataAccess);

      UsersModel userSystemData = systemInfo.FillUser(PassId);
      Console.WriteLine(userSystemData.FullName);
      Console.WriteLine(userSystemData.PASS_SubBudg);
      Console.WriteLine(userSystemData.Pass_Email_Address);
      Console.WriteLine(userSystemData.Pass_Email_Name);

   }
   public event EventHandler<POSelectedCallBack> SelectedCallBackEvent;

   /// <summary>
   /// Event data carrying the number of the order the user selected.
   /// </summary>
   public class POSelectedCallBack : EventArgs
   {
        private readonly string _PO;

      public POSelectedCallBack(string PO)
      {
         _PO = PO;
      }
      public string PO
      { get { return _PO; } }
   }
      private void RaiseSelected(string PO)
   {
        try
        {
            //------------------------------------------------------------
            // Copy to prevent a race condition if the last subscriber
            // unsubscribes immediately after the null check and before
            // the event is raised.
            //------------------------------------------------------------
            EventHandler<POSelectedCallBack> selectedCallBackEvent = SelectedCallBackEvent;
            selectedCallBackEvent?.Invoke(this, new POSelectedCallBack(PO));
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
        }
   }


   /// <summary>
   /// Loads the vendors that have at least one order in this system, fiscal year, fund and order
   /// type, sorted by name, and binds them through FormatVendorGrid. The fund is compared after
   /// casting to int, so a stored "010" matches fund 10.
   /// </summary>
   private void FillVendorList()
   {
      try
      {
         string sSql = "SELECT VEND_id_num, VEND_name";
         sSql += " FROM VEND_INFO v";
         sSql += " WHERE VEND_id_num IN (";
            sSql += " SELECT VEND_id_num FROM PURC_INFO";
         sSql += " WHERE SYSI_id_num = " + SystemId;
         sSql += string.Format(" AND APPO_Fisyr = {0}", FiscalYear);
         sSql += " AND poty_id_num in (" + (chkDispBlankets.Checked ? "2" : "1, 3") + ")";
         sSql += " AND Cast(APPO_fund AS Int) = " + Fund;
         sSql += ")";
         sSql += " AND ORIG_code = 'PR'";
         sSql += " ORDER BY VEND_name";
         
         DataTable dt_Vendor= DataAccess.GetDataTable(sSql);
         FormatVendorGrid(dt_Vendor);
      }
      catch (Exception ex)
      {
         Console.WriteLine(ex.Message);
      }
      }
   #endregion "Form Loading"

   #region "Misc Routines"
   /// <summary>
   /// Clears the work and detail grids, leaving GridDetail with only its header row.
   /// </summary>
   private void Initialize()
   {
      GridWork.DataSource = null;
      GridWork.Rows.Count = 0;
      GridDetail.DataSource = null;
      GridDetail.Rows.Count = 1;
   }
      /// <summary>
      /// Loads the order with key id and rebuilds GridDetail and the status totals. Rows come from
      /// ledger entries of type 'N' (an encumbered amount in column 3) or 'E' (an expended amount
      /// and check number in columns 4 and 5), followed by open invoices in blue; other ledger
      /// types are skipped.
      /// </summary>
      private void SetPurchaseOrder(int id)
   {
      if (id == 0)
      {  return; }

      // lookup purchase based on record and fill grid
      using PurchaseOrdersBLL purchaseOrder = new(Logger, DataAccess);

      // Holds every line of the order; the print and select actions read this later, so it always
      // reflects the last order loaded.
      PurchaseOrderProp = purchaseOrder.GetPurchaseOrder(id);

      IEnumerable<InvoicesModel> invoices;
      IEnumerable<GeneralLedgerModel> ldt_GL;

      decimal decEnc = 0, decPending = 0, decSpent = 0, decBalance = 0;
      int i = 0, iInx = 0, iFisyr = 0;
      string sFund = "";
      string sEncNum = "";

      foreach (var purchaseOrderModel in PurchaseOrderProp)
      {
         if (purchaseOrderModel.APPO_autoinc_key == id)
         {
            iFisyr = purchaseOrderModel.APPO_fisyr;
            sFund = purchaseOrderModel.APPO_fund;
            sEncNum = purchaseOrderModel.APPO_encnum;
            break;
         }
      }
      
      // Encumbered total sums PODT_totalp over lines whose status is not "D".
      decEnc = PurchaseOrderProp.Where(s => (s.PODT_status != "D")).Sum(s => s.PODT_totalp);

      using (InvoicesBLL invoice = new(Logger, DataAccess))
      {
         invoices = invoice.FillInvoices(id);
      }

      // Open ("O") invoices count as pending and closed ("C") ones as spent; other statuses count
      // toward neither.
      foreach (var invoice in invoices)
      {
         if (invoice.INVC_status == "O")
         { decPending += invoice.INVC_amt_paid; }
         if (invoice.INVC_status == "C")
         { decSpent += invoice.INVC_amt_paid; }
      }
     
      using GeneralLedgerBLL generalLedger = new(Logger, DataAccess);

      ldt_GL = generalLedger.FillGLEntries(iFisyr, sFund, sEncNum).OrderBy(s => s.PODT_Autoinc_Key);

      GridDetail.BeginUpdate();
      // Nine columns: 0 unused, 1 date, 2 description, 3 encumbered, 4 expended, 5 check, 6
      // classification, 7 Inv, 8 Id; 0, 7 and 8 are hidden.
      GridDetail.Cols.Count = 9;
      GridDetail.Rows.Count = 1;
      CellStyle styleBasic = GridDetail.Styles.Add("Basic");
      styleBasic.TextAlign = TextAlignEnum.CenterCenter;
      CellStyle styleLegend = GridDetail.Styles.Add("Invoiced");
      styleLegend.ForeColor = Color.Blue;
      CellStyle styleNegative = GridDetail.Styles.Add("Negative");
      styleNegative.ForeColor = Color.Red;
      GridDetail.SetData(0, 1, "Issue Date", false);
      GridDetail.SetData(0, 2, "Description", false);
      GridDetail.SetData(0, 3, "Encumbered", false);
      GridDetail.SetData(0, 4, "Expended", false);
      GridDetail.SetData(0, 5, "Check", false);
      GridDetail.SetData(0, 6, "Classification", false);
      GridDetail.SetData(0, 7, "Inv", false);
      GridDetail.SetData(0, 8, "Id", false);

      GridDetail.Cols[0].Visible = false;
      GridDetail.Cols[7].Visible = false;
      GridDetail.Cols[8].Visible = false;

      GridDetail.Cols[1].Width = (int)(GridDetail.Width * .11);
      GridDetail.Cols[2].StarWidth = "3*";
      GridDetail.Cols[3].StarWidth = "2*";
      GridDetail.Cols[4].StarWidth = "2*";
      GridDetail.Cols[5].StarWidth = "*";
      GridDetail.Cols[6].Width = (int)(GridDetail.Width * .30);
      GridDetail.Cols[7].StarWidth = "*";

      GridDetail.SetCellStyle(0, 1, styleBasic);
      GridDetail.SetCellStyle(0, 5, styleBasic);
      GridDetail.SetCellStyle(0, 7, styleBasic);
      GridDetail.Cols[1].TextAlign = TextAlignEnum.CenterCenter;
      GridDetail.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
      GridDetail.Cols[6].TextAlign = TextAlignEnum.CenterCenter;
      GridDetail.Cols[7].TextAlign = TextAlignEnum.CenterCenter;
      GridDetail.Cols[1].Format = "dd MMM yyyy";

      string sClass = "";
      string sInv = "";

      foreach (var generalLedgerModel in ldt_GL)
      {
         // ACTR_id_num must be at least 26 characters or Substring throws; it is split into groups
         // of 1, 2, 3, 4, 3, 3, 4, 3 and 3, so ABCDEFGHIJKLMNOPQRSTUVWXYZ becomes
         // A-BC-DEF-GHIJ-KLM-NOP-QRST-UVW-XYZ.
         sClass = generalLedgerModel.ACTR_id_num.Substring(0, 1) + "-" + generalLedgerModel.ACTR_id_num.Substring(1, 2) + "-" + generalLedgerModel.ACTR_id_num.Substring(3, 3) + "-" + generalLedgerModel.ACTR_id_num.Substring(6, 4) + "-" + generalLedgerModel.ACTR_id_num.Substring(10, 3) + "-" + generalLedgerModel.ACTR_id_num.Substring(13, 3) + "-" + generalLedgerModel.ACTR_id_num.Substring(16, 4) + "-" + generalLedgerModel.ACTR_id_num.Substring(20, 3) + "-" + generalLedgerModel.ACTR_id_num.Substring(23, 3);

         if (generalLedgerModel.GLTR_TYPE == 'N')
         {
            GridDetail.Rows.Add();
            iInx = GridDetail.Rows.Count - 1;
            GridDetail.SetData(iInx, 1, Convert.ToDateTime(generalLedgerModel.GLTR_TimeDate), false);
            GridDetail.SetData(iInx, 2, generalLedgerModel.GLTR_descr, false);
            GridDetail.SetData(iInx, 3, string.Format("{0:N}", generalLedgerModel.GLTR_net_amount), false);
            GridDetail.SetData(iInx, 6, sClass, false);
            GridDetail.SetData(iInx, 7, sInv, false);
            if (generalLedgerModel.GLTR_net_amount < 0)
            { GridDetail.SetCellStyle(iInx, 3, styleNegative); }
         }
         if (generalLedgerModel.GLTR_TYPE == 'E')
         {
            GridDetail.Rows.Add();
            iInx = GridDetail.Rows.Count - 1;
            i++;
            GridDetail.SetData(iInx, 1, Convert.ToDateTime(generalLedgerModel.GLTR_TimeDate), false);
            GridDetail.SetData(iInx, 2, generalLedgerModel.GLTR_descr, false);
            GridDetail.SetData(iInx, 4, string.Format("{0:N}", generalLedgerModel.GLTR_net_amount), false);
            GridDetail.SetData(iInx, 5, generalLedgerModel.GLTR_warnum, false);
            GridDetail.SetData(iInx, 6, sClass, false);
            GridDetail.SetData(iInx, 7, sInv, false);
            // Expended ledger amounts add to the closed invoice amounts already in decSpent.
            decSpent += generalLedgerModel.GLTR_net_amount;
         }
      }
      
      // Open invoices are listed in blue with their amount under Expended, but they count only
      // toward the pending total.
      if (invoices.Count() > 0)
      {
         foreach (var invoice in invoices)
         {
            if (invoice.INVC_status == "O")
            {
               sClass = invoice.ACTR_id_num.Substring(0, 1) + "-" + invoice.ACTR_id_num.Substring(1, 2) + "-" + invoice.ACTR_id_num.Substring(3, 3) + "-" + invoice.ACTR_id_num.Substring(6, 4) + "-" + invoice.ACTR_id_num.Substring(10, 3) + "-" + invoice.ACTR_id_num.Substring(13, 3) + "-" + invoice.ACTR_id_num.Substring(16, 4) + "-" + invoice.ACTR_id_num.Substring(20, 3) + "-" + invoice.ACTR_id_num.Substring(23, 3);
               GridDetail.Rows.Add();
               iInx = GridDetail.Rows.Count - 1;
               GridDetail.SetData(iInx, 1, Convert.ToDateTime(invoice.INVC_datetime), false);
               GridDetail.SetData(iInx, 2, invoice.INVC_number, false);
               GridDetail.SetData(iInx, 4, invoice.INVC_amt_paid, false);
               GridDetail.SetData(iInx, 6, sClass, false);
               GridDetail.SetCellStyle(iInx, 1, styleLegend);
               GridDetail.SetCellStyle(iInx, 2, styleLegend);
               GridDetail.SetCellStyle(iInx, 4, styleLegend);
               GridDetail.SetCellStyle(iInx, 6, styleLegend);
            }
         }
      }

      GridDetail.EndUpdate();

      // For example, 1000 encumbered, 200 in closed invoices, 100 in 'E' entries and 50 pending
      // give spent 300 and balance 650.
      decBalance = decEnc - decSpent - decPending;
      StripEncumbrance.Items[1].Text = string.Format("{0:C2}", decEnc);
      StripEncumbrance.Items[3].Text = string.Format("{0:C2}", decSpent);
      StripEncumbrance.Items[5].Text = string.Format("{0:C2}", decPending);
      StripEncumbrance.Items[7].Text = string.Format("{0:C2}", decBalance);
   }
   #endregion "Form Subroutines"

   #region "Options and Search"
   public IBusinessLogic BusinessLogic { get; }
   private IDataAccess DataAccess { get; }
   private ILogger Logger { get; }
   /// <summary>
   /// Lines of the last order loaded by SetPurchaseOrder; null until a row has been selected.
   /// </summary>
   private IEnumerable<PurchaseOrderModel> PurchaseOrderProp { get; set; }
   private SystemInfoModel SystemInfoProp { get; set; }
   private bool AccessAllFunds { get; set; }
   private int FiscalYearSystem { get; set; }
   private int FiscalYear { get; set; }
   private string Fund { get; set; }
   private int GroupAccountId { get; set; }
   private bool IsLoading { get; set; }
   private int PassId { get; set; }
   /// <summary>
   /// Key of the chosen order; 0 until a row with a positive key is selected.
   /// </summary>
   private int PurchaseId { get; set; }
   /// <summary>
   /// Spliced directly into the SQL text built by the fill methods.
   /// </summary>
   private string SystemId { get; set; }
   /// <summary>
   /// Switches to number mode: reloads the full order list and shows GridEncumbrances with the
   /// number search box.
   /// </summary>
   private void rdoByNumber_CheckedChanged(object sender, EventArgs e)
   {
      if (rdoByNumber.Checked)
         {
         SearchValue = 0;
         FillPurchaseOrders();
         lblSearch.Text = "Search by Number:";
         txtSearchByNum.Visible = true;
         txtSearchByVendor.Visible = false;
         GridEncumbrances.Visible = true;
         GridVendors.Visible = false;
         GridPOByVendor.Visible = false;
         txtSearchByNum.Focus();
         }
      }
   /// <summary>
   /// Switches to vendor mode: reloads the vendor list and shows the vendor grid beside that
   /// vendor's orders; SearchValue keeps its previous value.
   /// </summary>
   private void rdoByVendor_CheckedChanged(object sender, EventArgs e)
   {
      if (rdoByVendor.Checked)
         {
         FillVendorList();
         lblSearch.Text = "Search by Vendor:";
         txtSearchByNum.Visible = false;
         txtSearchByVendor.Visible = true;
         GridVendors.Visible = true;
         GridPOByVendor.Visible = true;
         GridEncumbrances.Visible = false;
         txtSearchByVendor.Focus();
         }
      }

   private void txtSearchByNum_Enter(object sender, EventArgs e)
   { txtSearchByNum.SelectAll(); }
   private void txtSearchByNum_KeyUp(object sender, KeyEventArgs e)
      {
      Console.WriteLine("KeyUp: Text = " + txtSearchByNum.Text.Trim());
      }
   /// <summary>
   /// Searches column 1 from row 1 without case sensitivity and selects the found row. When the
   /// text no longer matches, it reverts to the last matching text with the caret at its end: if
   /// "12" matched and "129" does not, the box returns to "12".
   /// </summary>
   private void txtSearchByNum_TextChanged(object sender, EventArgs e)
      {
      string sFind = txtSearchByNum.Text.Trim();
      int iRow = GridEncumbrances.FindRow(sFind, 1, 1, false);
      Console.WriteLine(string.Format("TextChanged: Grid row = {0}", iRow));
      // no match
      if (iRow < 0)
         {
         // Setting the text fires this handler again with WordSearch, which matched before.
         txtSearchByNum.Text = WordSearch;
         txtSearchByNum.SelectionLength = WordSearch.Length;
         txtSearchByNum.SelectionStart = WordSearch.Length;
         return;
         }
      // match found on partial text
      if (iRow >= 0)
      { WordSearch = sFind; }
      GridEncumbrances.Row = iRow;
      }
   /// <summary>
   /// Each keystroke goes to SearchSelectGrid with the shared CharacterCount; marking it handled
   /// stops the text box from inserting the character itself.
   /// </summary>
   private void txtSearchByVendor_KeyPress(object sender, KeyPressEventArgs e)
   {
      CommonFormRoutines.SearchSelectGrid(ref GridVendors, ref txtSearchByVendor, 1, 1, ref CharacterCount, e.KeyChar);
      e.Handled = true;
   }
   /// <summary>
   /// Selects the whole name and resets the character count so the next keystroke starts a new
   /// search.
   /// </summary>
   private void txtSearchByVendor_Click(object sender, EventArgs e)
   {
      txtSearchByVendor.SelectionStart = 0;
      txtSearchByVendor.SelectionLength = txtSearchByVendor.TextLength;
      CharacterCount = 0;
   }
   #endregion "Options and Search"

   /// <summary>
   /// Reloads both lists, so the vendor grid is rebound and its first vendor selected even while
   /// number mode is showing.
   /// </summary>
   private void chkDispBlankets_CheckedChanged(object sender, EventArgs e)
   {
      FillVendorList();
      FillPurchaseOrders();
   }


   
   }
}
