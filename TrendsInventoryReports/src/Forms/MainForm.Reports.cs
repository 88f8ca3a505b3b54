/*
 * Builds SQL queries over the inventory tables and runs the report flow for the form's report
 * tabs. Each Do…Report method follows the same steps. It reads the GUI into an
 * InventoryReportOptions and turns that into a WHERE fragment and often an ORDER BY clause. It
 * then fetches rows through MakeTable or one of the specialised table builders, confirms the row
 * count with the user and prints through an InventoryReportsDoc. Finally it hands the rows to
 * SaveReport for an optional tab-separated export. Every builder splices the filter text right
 * after a "key > 0" condition, so the filter must be empty or begin with a connective such as AND.
 * Errors go to LockForm, and the wait cursor is restored on every exit.
 */
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.Models.LookupModels;
using Serilog;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CYBELIO.Trends.Data.Models;
using C1.Win.C1FlexGrid;

namespace TrendsInventoryReports.Forms
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Methods

        // Column Function and Summary
        private DataTable MakeFunctionTable(string filter, string sortOrder)
        {
            #region SQL Script

            // TFunction is account characters 7 to 10 and Fund is characters 2 and 3. When the
            // account is too short for a segment, SUBSTRING gives an empty string and the CASE
            // substitutes '0000' or '00'. Status codes other than the six listed fall through a
            // CASE with no ELSE and give NULL. Classification splits the account into segments of
            // 1, 2, 3, 4, 3, 3, 4, 3 and 3 characters joined by dashes, so
            // 'ABCDEFGHIJKLMNOPQRSTUVWXYZ' becomes 'A-BC-DEF-GHIJ-KLM-NOP-QRST-UVW-XYZ'. The
            // SYS_INFO join has no link column: it pairs each row with every SYS_INFO row whose id
            // is positive, which carries SysiName.
            string sqlScript = $@"
                SELECT 
                    (Select Case When Len(SUBSTRING (ivdt_actr_id_num, 7, 4)) = 0 Then '0000' Else SUBSTRING (ivdt_actr_id_num, 7, 4) End) As TFunction,
                    (Select Case When Len(SUBSTRING (ivdt_actr_id_num, 2, 2)) = 0 Then '00' Else SUBSTRING (ivdt_actr_id_num, 2, 2) End) As Fund,
                    IVDT_inv_num, 
                    (Select Case 
	                    When IVDT_STATUS = 'A' Then 'Active' 
	                    When IVDT_STATUS = 'D' Then 'Deleted' 
	                    When IVDT_STATUS = 'P' Then 'Pending' 
	                    When IVDT_STATUS = 'S' Then 'Salvaged' 
	                    When IVDT_STATUS = 'T' Then 'Auctioned' 
	                    When IVDT_STATUS = 'X' Then 'Stolen' 
                    End) As StatusString,	
                    IVDT_Unitp, 
                    IVDT_DESCR, 
                    IVDT_PURCHASED_DATE, 
                    IVDT_DATETIME, 
                    IVDT_actr_id_num AS 'Account',
                    Substring([IVDT_actr_id_num], 1, 1) + '-' +
                    Substring([IVDT_actr_id_num], 2, 2) + '-' +
                    Substring([IVDT_actr_id_num], 4, 3) + '-' +
                    Substring([IVDT_actr_id_num], 7, 4) + '-' +
                    Substring([IVDT_actr_id_num], 11, 3) + '-' +
                    Substring([IVDT_actr_id_num], 14, 3) + '-' +
                    Substring([IVDT_actr_id_num], 17, 4) + '-' +
                    Substring([IVDT_actr_id_num], 21, 3) + '-' +
                    Substring([IVDT_actr_id_num], 24, 3) As 'Classification',
                    sy.[SYSI_name] As SysiName
                FROM Inv_Detl 
                LEFT JOIN SYS_INFO sy ON sy.SYSI_ID_num > 0
                WHERE IVDT_autoinc_key > 0 
                {filter}
                ORDER BY Fund, TFunction, IVDT_INV_NUM";

            #endregion

            // The rows returned depend entirely on the filter fragment built by the calling Parse
            // method. This table is the detail body of the OCAS function summary.
            DataTable rsOut = DataAccess.GetDataTable(sqlScript, (string[])null, 600);

            return rsOut;
        }

        // Depreciation
        private DataTable MakeDepreciationTable(string filter, string sortOrder)
        {
            // With the Non Depreciated radio checked, the depreciation CTE is bypassed and the
            // general item query is used instead.
            if (rdoTabDeprNonDepreciated.Checked)
            {
                // The caller's sortOrder is replaced by a fixed clause, so these items come back
                // ordered by inventory number.
                return MakeTable(filter, " ORDER BY IVDT_inv_num");
            }

            #region SQL Script

            // Years counts calendar-year boundaries from the service date to today, plus one, so a
            // service date in the previous calendar year gives 2. Expense is straight-line: (cost
            // minus salvage) divided by life, with a life of 0 treated as 1. For example, cost
            // 1000, salvage 100 and life 5 give 180. The outer select shows 0 once Years exceeds
            // Life. The filter applies to the CTE, so it may name only CTE columns such as Number,
            // Life, Years, IVDT_STATUS or DPSC_*, not the t1/t2 aliases. In that filter, Expense
            // means the uncapped CTE value.
            string sqlScript = $@" With cte As (
				Select 
				t2.IVDT_INV_NUM As Number, 
				t2.IVDT_AUTOINC_KEY,
				t1.DPSC_LIFE As Life, 
				DATEDIFF(year, t1.DPSC_SERV_DATE, GETDATE()) + 1 AS Years,
				(t1.DPSC_EST_COST - t1.DPSC_SALVAGE_VALUE) / (Select Case When t1.DPSC_LIFE = 0 then 1 Else t1.DPSC_LIFE End) As Expense,	  
				t1.DPSC_EST_COST, 
				t1.DPSC_EST_COST - t1.DPSC_SALVAGE_VALUE As Base,
				t1.DPSC_FISYR, 
				t1.DPSC_LOCATION, 
				t1.DPSC_SALVAGE_VALUE, 
				t1.DPSC_SERV_DATE,
				t2.IVDT_ASSET_TYPE,
				t3.INAS_TYPE,
				t1.DPSC_DESCR,
				t2.IVDT_STATUS,
				s.SYSI_name As SysiName
				From Depr_INFO t1, INV_DETL t2, INV_ASSET_TYPES t3, SYS_INFO s
				Where t1.DPSC_AUTOINC_KEY = t2.IVDT_DEP_YRS 
				And t2.IVDT_ASSET_TYPE = t3.INAS_AUTOINC_KEY
				)
				Select 
				Number, 
				Life, 
				Years, 
				Base,
				(Select Case When Years > Life Then 0 Else Expense End) As Expense,
				IVDT_STATUS,
				IVDT_ASSET_TYPE, 
				INAS_TYPE, 
				DPSC_EST_COST, 
				DPSC_FISYR, 
				DPSC_LOCATION, 
				DPSC_SALVAGE_VALUE,
				DPSC_SERV_DATE,
				DPSC_DESCR, 
				SysiName
				FROM cte
				WHERE IVDT_autoinc_key > 0
				{filter}
				ORDER BY INAS_type, Number Asc";

            #endregion

            // Items reach their depreciation row through IVDT_DEP_YRS holding a DPSC_AUTOINC_KEY,
            // and reach their asset type through INV_ASSET_TYPES. These are inner joins, so an
            // item missing either match is left out of this table.
            DataTable rsOut = DataAccess.GetDataTable(sqlScript, (string[])null, 600);

            return rsOut;
        }

        // Fund and Function Summary
        private DataTable MakeFundSubTable(string filter, string sortOrder)
        {
            #region SQL Script

            // Sums IVDT_unitp per fund, where the fund is account characters 2 and 3. Grouping is
            // on the raw substring and the CASE only relabels the empty group as '00', so accounts
            // too short to carry a fund are totalled together under that label. For example, items
            // with funds 10, 10 and 20 priced 5, 7 and 3 give fund 10 with 12 and fund 20 with 3.
            string sqlScript = $@"
                SELECT 
                    (Select Case When Len(SUBSTRING (ivdt_actr_id_num, 2, 2)) = 0 Then '00' Else SUBSTRING (ivdt_actr_id_num, 2, 2) End) As Fund,
                    SUM(IVDT_unitp) As Summary
                FROM Inv_Detl 
                WHERE ivdt_autoinc_key > 0 
                {filter}
                GROUP BY SUBSTRING (ivdt_actr_id_num, 2, 2)
                ORDER BY Fund";

            #endregion

            // Takes the same filter as the detail table, so the fund totals cover the same set of
            // items that the detail lists.
            DataTable rsOut = DataAccess.GetDataTable(sqlScript, (string[])null, 600);

            return rsOut;
        }

        /// <summary>
        /// Produces one total per distinct pair of fund (account characters 2-3) and function
        /// (characters 7-10) among the filtered items, for the OCAS summary.
        /// </summary>
        private DataTable MakeFunctionSubTable(string filter, string sortOrder)
        {
            #region SQL Script

            // Both GROUP BY expressions are the raw substrings, and the CASE labels are applied
            // afterwards. The ordering by Fund then TFunction matches the ordering used in
            // MakeFunctionTable.
            string sqlScript = $@"
                SELECT 
                    (Select Case When Len(SUBSTRING (ivdt_actr_id_num, 7, 4)) = 0 Then '0000' Else SUBSTRING (ivdt_actr_id_num, 7, 4) End) As TFunction,
                    (Select Case When Len(SUBSTRING (ivdt_actr_id_num, 2, 2)) = 0 Then '00' Else SUBSTRING (ivdt_actr_id_num, 2, 2) End) As Fund,
                    SUM(IVDT_unitp) As Summary
                FROM Inv_Detl 
                WHERE ivdt_autoinc_key > 0 
                {filter}
                GROUP BY SUBSTRING (ivdt_actr_id_num, 2, 2), SUBSTRING (ivdt_actr_id_num, 7, 4)
                ORDER BY Fund, TFunction";

            #endregion

            // The result is returned as it is; DoOCASFunctionSummaryReport passes it on without
            // checking its row count.
            DataTable rsOut = DataAccess.GetDataTable(sqlScript, (string[])null, 600);

            return rsOut;
        }
        #endregion

        #region Report Generation

        /// <summary>
        /// General item query behind most reports, joining each inventory detail item to its
        /// lookups. filter must be empty or begin with a connective such as AND, and sortOrder must
        /// be a complete ORDER BY clause or empty. When sortOrder is empty, the database returns
        /// rows in no guaranteed order.
        /// </summary>
        private DataTable MakeTable(string filter, string sortOrder)
        {
            #region SQL Script

            // Every lookup is a LEFT JOIN, so an item keeps its row when a lookup is missing and
            // those columns come back NULL. An item with several DEPR_INFO or INV_BARCODES rows
            // appears once per match. INPD_PROG falls back to 'None', but Pid becomes NULL when
            // any of its three parts is NULL under the default null concatenation setting.
            // DEPR_INFO is linked here by item key, whereas MakeDepreciationTable links it through
            // IVDT_DEP_YRS. StatusString and Classification follow the same rules as in
            // MakeFunctionTable.
            string sqlScript = $@"Select 
				n.[INV_AUTOINC_KEY],
				n.[PODT_AUTOINC_KEY],
				h.[IVDT_AUTOINC_KEY], 
				h.[IVDT_INV_NUM], 
				h.[IVDT_STATUS],
				(Select Case 
					When IVDT_STATUS = 'A' Then 'Active' 
					When IVDT_STATUS = 'D' Then 'Deleted' 
					When IVDT_STATUS = 'P' Then 'Pending' 
					When IVDT_STATUS = 'S' Then 'Salvaged' 
					When IVDT_STATUS = 'T' Then 'Auctioned' 
					When IVDT_STATUS = 'X' Then 'Stolen' 
					End) As StatusString,
				h.[PODT_AUTOINC_KEY], 					
				h.[IVDT_ASSET_TYPE],
				d.[DPSC_AUTOINC_KEY],
				h.[INEQ_AUTOINC_KEY],
				h.[INPD_AUTOINC_KEY],
				h.[INBG_AUTOINC_KEY],
				h.[IOWN_AUTOINC_KEY],
				h.[INRM_AUTOINC_KEY],
				h.[ISIT_autoinc_key],
				h.[CHKS_autoinc_key],		

				h.[IVDT_MFGR],
				h.[IVDT_MAKE],
				h.[IVDT_MODEL],
				h.[IVDT_SERIAL_NUM],
				h.[IVDT_WAREHOUSE],
				h.[IVDT_BLDG],
				h.[IVDT_ROOM],
				h.[IVDT_DESCR],
				h.[IVDT_COMMENTS],

				h.[IVDT_PURCHASED_DATE],
				h.[IVDT_RCVD_DATE],
				h.[IVDT_DELETED_DATE],
				h.[IVDT_TRANS_DATE],
				h.[IVDT_DATETIME],

				h.[IVDT_WARRANTY_DAYS],
				h.[IVDT_PACKING_NUM],
				h.[IVDT_PIECES],
				h.[IVDT_UNITP],

				h.[IVDT_STATE_CODE],
				h.[IVDT_FIXED_PERPETUAL],

				h.[IVDT_MAINT_SW],
				h.[IVDT_MAINT_FROM],
				h.[IVDT_MAINT_TO],
				h.[IVDT_MAINT_VEND_ID_NUM],
				h.[IVDT_MAINT_VENDORNAME],
				h.[IVDT_AUTO_MANUAL_ENTRY],

				h.[IVDT_SOFTWARE_ENABLED],
				h.[IVDT_SOFTWARE_KEY],
				h.[IVDT_SOFTWARE_VER],
				h.[IVDT_SOFTWARE_SP],
				h.[IVDT_SOFTWARE_TRIAL],
				h.[IVDT_SOFTWARE_UPGRADE],
				h.[IVDT_SOFTWARE_WEBSITE],
				h.[IVDT_IPADDRESS],
				h.[ivdt_actr_id_num],	
				Substring(h.[ivdt_actr_id_num], 1, 1) + '-' +
				Substring(h.[ivdt_actr_id_num], 2, 2) + '-' +
				Substring(h.[ivdt_actr_id_num], 4, 3) + '-' +
				Substring(h.[ivdt_actr_id_num], 7, 4) + '-' +
				Substring(h.[ivdt_actr_id_num], 11, 3) + '-' +
				Substring(h.[ivdt_actr_id_num], 14, 3) + '-' +
				Substring(h.[ivdt_actr_id_num], 17, 4) + '-' +
				Substring(h.[ivdt_actr_id_num], 21, 3) + '-' +
				Substring(h.[ivdt_actr_id_num], 24, 3) As 'Classification',

				h.[ivdt_encnum],
				h.[ivdt_warnum],
				h.[ivdt_vendorname],		
				h.[IVDT_USERID],

				ISNULL(p.[INPD_PROG], 'None') As INPD_PROG,
				p.[INPD_CODE],
				p.[INPD_DESCR],
				p.[INPD_PID_DESCR],
				p.[INPD_PROG] + '-' + p.[INPD_CODE] + ' ' + p.[INPD_DESCR] As Pid,

				h.[IVDT_DEP_YRS],
				d.[DPSC_SERV_DATE],
				d.[DPSC_CONDITION],
				d.[DPSC_SALVAGE_VALUE],
				d.[DPSC_LIFE],

				o.[IOWN_DESCR],
				a.[INAS_TYPE],
				e.[INEQ_CODE],
				e.[INEQ_DESCR],
				bc.[INBC_AUTOINC_KEY],
				bc.[INBC_SCANDATETIME],
				sy.[SYSI_name] As SysiName
	
			From INV_DETL h
				LEFT JOIN DEPR_INFO d ON d.IVDT_AUTOINC_KEY = h.IVDT_AUTOINC_KEY
				LEFT JOIN INV_PIDNO p ON p.INPD_AUTOINC_KEY = h.INPD_AUTOINC_KEY
				LEFT JOIN INV_ROOMS r ON r.INRM_AUTOINC_KEY = h.INRM_AUTOINC_KEY
				LEFT JOIN INV_BLDG b ON b.INBG_AUTOINC_KEY = h.INBG_AUTOINC_KEY
				LEFT JOIN INV_SITES s ON s.ISIT_AUTOINC_KEY = h.ISIT_AUTOINC_KEY
				LEFT JOIN INV_EQUIPMENT e ON e.INEQ_AUTOINC_KEY = h.INEQ_AUTOINC_KEY
				LEFT JOIN INV_OWNERSHIP o ON o.IOWN_AUTOINC_KEY = h.IOWN_AUTOINC_KEY
				LEFT JOIN INV_INFO2 n ON n.INV_AUTOINC_KEY = h.INV_AUTOINC_KEY
				LEFT JOIN INV_ASSET_TYPES a ON a.INAS_AUTOINC_KEY = h.IVDT_ASSET_TYPE
				LEFT JOIN INV_BARCODES bc ON bc.IVDT_AUTOINC_KEY = h.IVDT_AUTOINC_KEY
				LEFT JOIN SYS_INFO sy ON sy.SYSI_ID_num > 0
			WHERE 
				h.IVDT_AUTOINC_KEY > 0
				{filter}
				{sortOrder}";
            #endregion

            // The table goes back unchanged; each caller tests it for null or zero rows before
            // prompting the user.
            DataTable rsOut = DataAccess.GetDataTable(sqlScript, (string[])null, 600);

            return rsOut;
        }

        /// <summary>
        /// Writes report rows to a tab-separated .dat file in the documents folder, but only when
        /// the data export checkbox is checked. Callers invoke it after printing, so an empty or
        /// declined report never produces a file.
        /// </summary>
        private void SaveReport(string name, DataTable table)
        {
            //  Optionally Deposit To Default Directory

            if (!chkRptDataExport.Checked)
            {
                // With the checkbox cleared, no file is written and the status strip is left as it
                // was.
                return;
            }

            // A failure while building the grid, resolving the folder or writing the file goes to
            // LockForm rather than back to the caller; by then printing has already finished.
            try
            {
                // The grid is never shown and serves only to serialise the data: binding the
                // DataTable gives it the columns and rows that SaveGrid writes.
                var grd = new C1.Win.C1FlexGrid.C1FlexGrid();
                grd.DataSource = table;

                // With SystemId '12' and name 'DoCostReport', the file is 12_DoCostReport.dat. The
                // same report and system id always produce the same file name.
                string FileName = SystemId + "_" + name + ".dat";
                // Only DocPath is taken from the folder settings result; the file name is then
                // appended with Path.Combine.
                string NameAndPath = modSettings.GetDocsFolder((modSettings.ExportFileType)0, modSettings.ValidationOptions.FileExists, (modSettings.InvalidPathOptions)0, "").DocPath;
                string ExactPath = Path.Combine(NameAndPath, FileName);
                // TextTab writes tab-delimited text, and IncludeFixedCells adds the grid's fixed
                // header row, so the column names head the file.
                grd.SaveGrid(ExactPath, C1.Win.C1FlexGrid.FileFormatEnum.TextTab, C1.Win.C1FlexGrid.FileFlags.IncludeFixedCells);

                // The fourth status strip item shows the full path that was written.
                Strip1.Items[3].Text = $"Export saved to {ExactPath}";
            }
            catch (Exception ex)
            {
                // log the exception
                LockForm(ex.TargetSite.ToString(), ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// TIPS Barcode Tab, Any Barcode radio button
        /// </summary>
        private void DoBarcodeReport()
        {
            // Every report method has this shape: options from the GUI, filter and sort from the
            // options, rows from a table builder, a warning on zero rows, a confirmation of the
            // count, printing and then the optional export.
            try
            {
                // Set before the query runs; the finally block restores it on every exit,
                // including the early returns for no rows or a declined prompt.
                Cursor.Current = Cursors.WaitCursor;

                // Initialize Report Filter Object
                InventoryReportOptions reportOptions = new();

                // Initialize Report Filter Object With GUI's States
                reportOptions = BuildBarcodeOptions(reportOptions);

                // Make Filter
                string filter = ParseFilterBarcode(reportOptions);

                // Make Sort Order
                string sortOrder = ParseSortBarcode(reportOptions);

                // Get Data
                DataTable rsTable = MakeTable(filter, sortOrder);
                // A null table and an empty one are handled alike: the report ends with a warning,
                // and nothing is printed or exported.
                if (rsTable is null || rsTable.Rows.Count == 0)
                {
                    MessageBox.Show("No records found for the selected criteria.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Any result other than Yes abandons the report before the document object is
                // created.
                if (PromptForRecords(rsTable.Rows.Count) != DialogResult.Yes)
                {
                    return;
                }

                // Make Document Object
                InventoryReportsDoc doc = new InventoryReportsDoc(BusinessLogic, SystemInfoProp);

                // Depending on C1 switch, set report property and print
                doc.PrintBarcodeReport(rsTable, reportOptions, true);

                // nameof supplies the export name, so renaming this method also renames the .dat
                // file.
                SaveReport(nameof(DoBarcodeReport), rsTable);
            }
            catch (Exception ex)
            {
                // log the exception
                LockForm(ex.TargetSite.ToString(), ex.Message, ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// TIPS Barcode Tab, No Barcode radio button
        /// </summary>
        private void DoBarcodeNoneReport()
        {
            // Differs from DoBarcodeReport only in its filter, which comes from
            // ParseFilterBarcodeNone; the options builder, sort, print call and export steps are
            // the same.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Initialize Report Filter Object
                InventoryReportOptions reportOptions = new();

                // Initialize Report Filter Object With GUI's States
                reportOptions = BuildBarcodeOptions(reportOptions);

                // Make Filter
                string filter = ParseFilterBarcodeNone(reportOptions);

                // Make Sort Order
                string sortOrder = ParseSortBarcode(reportOptions);

                // Get Data
                DataTable rsTable = MakeTable(filter, sortOrder);
                if (rsTable is null || rsTable.Rows.Count == 0)
                {
                    MessageBox.Show("No records found for the selected criteria.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (PromptForRecords(rsTable.Rows.Count) != DialogResult.Yes)
                {
                    return;
                }

                // Make Document Object
                InventoryReportsDoc doc = new InventoryReportsDoc(BusinessLogic, SystemInfoProp);

                // Depending on C1 switch, set report property and print
                doc.PrintBarcodeReport(rsTable, reportOptions, true);

                // Its method name gives it an export file name distinct from the one
                // DoBarcodeReport produces.
                SaveReport(nameof(DoBarcodeNoneReport), rsTable);
            }
            catch (Exception ex)
            {
                // log the exception
                LockForm(ex.TargetSite.ToString(), ex.Message, ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// TIPS Cost/Date
        /// </summary>
        private void DoCostReport()
        {
            // The cost and date reports share ParseFilterCostDate, ParseSortCostDate and
            // PrintCostDateReport; only the options builder differs, and this one uses
            // BuildCostOptions.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Initialize Report Filter Object
                InventoryReportOptions reportOptions = new();

                // Initialize Report Filter Object With GUI's States
                reportOptions = BuildCostOptions(reportOptions);

                // Make Filter
                string filter = ParseFilterCostDate(reportOptions);

                // Make Sort Order
                string sortOrder = ParseSortCostDate(reportOptions);

                // Get Data
                DataTable rsTable = MakeTable(filter, sortOrder);
                if (rsTable is null || rsTable.Rows.Count == 0)
                {
                    MessageBox.Show("No records found for the selected criteria.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (PromptForRecords(rsTable.Rows.Count) != DialogResult.Yes)
                {
                    return;
                }

                // Make Document Object
                InventoryReportsDoc doc = new InventoryReportsDoc(BusinessLogic, SystemInfoProp);

                // Depending on C1 switch, set report property and print
                doc.PrintCostDateReport(rsTable, reportOptions, true);

                SaveReport(nameof(DoCostReport), rsTable);
            }
            catch (Exception ex)
            {
                // log the exception
                LockForm(ex.TargetSite.ToString(), ex.Message, ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// TIPS Date
        /// </summary>
        private void DoDateReport()
        {
            // Uses BuildDateOptions, then follows the same filter, sort and print path as
            // DoCostReport.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Initialize Report Filter Object
                InventoryReportOptions reportOptions = new();

                // Initialize Report Filter Object With GUI's States
                reportOptions = BuildDateOptions(reportOptions);

                // Make Filter
                string filter = ParseFilterCostDate(reportOptions);

                // Make Sort Order
                string sortOrder = ParseSortCostDate(reportOptions);

                // Get Data
                DataTable rsTable = MakeTable(filter, sortOrder);
                if (rsTable is null || rsTable.Rows.Count == 0)
                {
                    MessageBox.Show("No records found for the selected criteria.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (PromptForRecords(rsTable.Rows.Count) != DialogResult.Yes)
                {
                    return;
                }

                // Make Document Object
                InventoryReportsDoc doc = new InventoryReportsDoc(BusinessLogic, SystemInfoProp);

                // Depending on C1 switch, set report property and print
                doc.PrintCostDateReport(rsTable, reportOptions, true);

                SaveReport(nameof(DoDateReport), rsTable);
            }
            catch (Exception ex)
            {
                // log the exception
                LockForm(ex.TargetSite.ToString(), ex.Message, ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// TIPS Depreciation Tab, Non Depreciated and Depreciated radio buttons
        /// </summary>
        private void DoDepreciationReport()
        {
            // Only the accumulative and depreciated choices reach MakeDepreciationTable. No sort
            // is passed because that query carries its own ORDER BY on asset type and number.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Special case call
                if (rdoTabDeprNonDepreciated.Checked)
                {
                    // Hands over the whole report, including options, filter and export; the
                    // return stops this method from running a second report afterwards.
                    DoDepreciationNoneReport();
                    return;
                }

                // Initialize Report Filter Object
                InventoryReportOptions reportOptions = new();

                // Initialize Report Filter Object With GUI's States
                reportOptions = BuildDepreciationOptions(reportOptions);

                // Make Filter
                string filter = ParseFilterDepreciation(reportOptions);

                // Get Data
                DataTable rsTable = MakeDepreciationTable(filter, string.Empty);
                if (rsTable is null || rsTable.Rows.Count == 0)
                {
                    MessageBox.Show("No records found for the selected criteria.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (PromptForRecords(rsTable.Rows.Count) != DialogResult.Yes)
                {
                    return;
                }

                // Make Document Object
                InventoryReportsDoc doc = new InventoryReportsDoc(BusinessLogic, SystemInfoProp);

                // Depending on C1 switch, set report property and print
                if (rdoTabDeprAccumulative.Checked)
                {
                    // The accumulative and depreciated radios are tested separately, and each
                    // prints from the same table. The export below runs whichever branch was
                    // taken.
                    doc.PrintDepreciationAccumulativeReport(rsTable, reportOptions, true);
                }

                if (rdoTabDeprDepreciated.Checked)
                {
                    doc.PrintDepreciationList(rsTable, reportOptions, true);
                }

                SaveReport(nameof(DoDepreciationReport), rsTable);
            }
            catch (Exception ex)
            {
                // log the exception
                LockForm(ex.TargetSite.ToString(), ex.Message, ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// TIPS Depreciation Tab, Non Depreciated radio button
        /// </summary>
        private void DoDepreciationNoneReport()
        {
            // Uses the general item query with ParseFilterDepreciationNone and an empty sortOrder,
            // so MakeTable adds no ORDER BY and the row order is left to the database.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Initialize Report Filter Object
                InventoryReportOptions reportOptions = new();

                // Initialize Report Filter Object With GUI's States
                reportOptions = BuildDepreciationOptions(reportOptions);

                // Make Filter
                string filter = ParseFilterDepreciationNone(reportOptions);

                // Get Data
                DataTable rsTable = MakeTable(filter, string.Empty);
                if (rsTable is null || rsTable.Rows.Count == 0)
                {
                    MessageBox.Show("No records found for the selected criteria.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (PromptForRecords(rsTable.Rows.Count) != DialogResult.Yes)
                {
                    return;
                }

                // Make Document Object
                InventoryReportsDoc doc = new InventoryReportsDoc(BusinessLogic, SystemInfoProp);

                // Depending on C1 switch, set report property and print
                if (rdoTabDeprNonDepreciated.Checked)
                {
                    // On the path from DoDepreciationReport, this method is entered only while
                    // this radio is checked, so the test holds there.
                    doc.PrintDepreciationNone(rsTable, reportOptions, true);
                }

                SaveReport(nameof(DoDepreciationNoneReport), rsTable);
            }
            catch (Exception ex)
            {
                // log the exception
                LockForm(ex.TargetSite.ToString(), ex.Message, ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// TIPS Description
        /// </summary>
        private void DoDescriptionReport()
        {
            try
            {
                // The nested call from DoDepreciationReport sets and clears the wait cursor here,
                // and the outer finally then clears it again.
                Cursor.Current = Cursors.WaitCursor;

                // Initialize Report Filter Object
                InventoryReportOptions reportOptions = new();
                reportOptions = BuildDescriptionOptions(reportOptions);

                string filter = ParseFilterDescription(reportOptions);
                // The description report borrows ParseSortCostDate for its ordering, the same sort
                // builder the cost and date reports use.
                string sortOrder = ParseSortCostDate(reportOptions);

                // Get Data
                DataTable rsTable = MakeTable(filter, sortOrder);
                if (rsTable is null || rsTable.Rows.Count == 0)
                {
                    MessageBox.Show("No records found for the selected criteria.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (PromptForRecords(rsTable.Rows.Count) != DialogResult.Yes)
                {
                    return;
                }

                // Make Document Object
                InventoryReportsDoc doc = new InventoryReportsDoc(BusinessLogic, SystemInfoProp);

                // Depending on C1 switch, set report property and print
                doc.PrintDescriptionReport(rsTable, reportOptions, true);

                SaveReport(nameof(DoDescriptionReport), rsTable);
            }
            catch (Exception ex)
            {
                // log the exception
                LockForm(ex.TargetSite.ToString(), ex.Message, ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// TIPS Encumbrance
        /// </summary>
        private void DoEncumbranceReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Initialize Report Filter Object
                InventoryReportOptions reportOptions = new();
                reportOptions = BuildEncumbranceOptions(reportOptions);

                string filter = ParseFilterEncumbrance(reportOptions);
                // The encumbrance report has its own sort builder, so its ORDER BY is independent
                // of the cost and date ordering.
                string sortOrder = ParseSortEncumbrance(reportOptions);

                // Get Data
                DataTable rsTable = MakeTable(filter, sortOrder);
                if (rsTable is null || rsTable.Rows.Count == 0)
                {
                    MessageBox.Show("No records found for the selected criteria.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (PromptForRecords(rsTable.Rows.Count) != DialogResult.Yes)
                {
                    return;
                }

                // Make Document Object
                InventoryReportsDoc doc = new InventoryReportsDoc(BusinessLogic, SystemInfoProp);

                // Depending on C1 switch, set report property and print
                doc.PrintEncumbranceReport(rsTable, reportOptions, true);

                SaveReport(nameof(DoEncumbranceReport), rsTable);
            }
            catch (Exception ex)
            {
                // log the exception
                LockForm(ex.TargetSite.ToString(), ex.Message, ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// TIPS Equipment
        /// </summary>
        private void DoEquipmentReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Initialize Report Filter Object
                InventoryReportOptions reportOptions = new();
                reportOptions = BuildEquipmentOptions(reportOptions);

                string filter = ParseFilterEquipment(reportOptions);
                // Equipment filter and sort both derive from the options built just above, so they
                // must be called after BuildEquipmentOptions.
                string sortOrder = ParseSortEquipment(reportOptions);

                // Get Data
                DataTable rsTable = MakeTable(filter, sortOrder);
                if (rsTable is null || rsTable.Rows.Count == 0)
                {
                    MessageBox.Show("No records found for the selected criteria.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (PromptForRecords(rsTable.Rows.Count) != DialogResult.Yes)
                {
                    return;
                }

                // Make Document Object
                InventoryReportsDoc doc = new InventoryReportsDoc(BusinessLogic, SystemInfoProp);

                // Depending on C1 switch, set report property and print
                doc.PrintEquipmentReport(rsTable, reportOptions, true);

                SaveReport(nameof(DoEquipmentReport), rsTable);
            }
            catch (Exception ex)
            {
                // log the exception
                LockForm(ex.TargetSite.ToString(), ex.Message, ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// TIPS Location
        /// </summary>
        private void DoLocationReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Initialize Report Filter Object
                InventoryReportOptions reportOptions = new();
                reportOptions = BuildLocationOptions(reportOptions);

                string filter = ParseFilterLocation(reportOptions);
                // Location filter and sort read the options filled by BuildLocationOptions, which
                // must run first.
                string sortOrder = ParseSortLocation(reportOptions);

                // Get Data
                DataTable rsTable = MakeTable(filter, sortOrder);
                if (rsTable is null || rsTable.Rows.Count == 0)
                {
                    MessageBox.Show("No records found for the selected criteria.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (PromptForRecords(rsTable.Rows.Count) != DialogResult.Yes)
                {
                    return;
                }

                // Make Document Object
                InventoryReportsDoc doc = new InventoryReportsDoc(BusinessLogic, SystemInfoProp);

                // Depending on C1 switch, set report property and print
                doc.PrintLocationReport(rsTable, reportOptions, true);

                SaveReport(nameof(DoLocationReport), rsTable);
            }
            catch (Exception ex)
            {
                // log the exception
                LockForm(ex.TargetSite.ToString(), ex.Message, ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// TIPS OCAS Function Summary Tab
        /// </summary>
        private void DoOCASFunctionSummaryReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Initialize Report Filter Object
                InventoryReportOptions reportOptions = new();
                reportOptions = BuildOCASFunctionSummaryOptions(reportOptions);

                // A single filter string is shared by all three queries below, so the detail rows
                // and both sets of totals describe the same items.
                string filter = ParseFilterOCASFunctionSummary(reportOptions);

                // Get Data
                DataTable rsMain = MakeFunctionTable(filter, string.Empty);
                // All three tables are fetched before the empty check, so the totals queries run
                // even when no detail rows match.
                DataTable rsFundSubTable = MakeFundSubTable(filter, string.Empty);
                DataTable rsFunctionSubTable = MakeFunctionSubTable(filter, string.Empty);

                // Only the detail table decides whether the report continues and what count the
                // prompt shows; the two totals tables get no check of their own.
                if (rsMain is null || rsMain.Rows.Count == 0)
                {
                    MessageBox.Show("No records found for the selected criteria.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (PromptForRecords(rsMain.Rows.Count) != DialogResult.Yes)
                {
                    return;
                }

                // Make Document Object
                InventoryReportsDoc doc = new InventoryReportsDoc(BusinessLogic, SystemInfoProp);

                // Depending on C1 switch, set report property and print
                if (rdoTabOCASFuncSummary.Checked)
                {
                    // Printing requires the Function Summary radio to be checked; when it is not,
                    // nothing prints, and the export below still runs.
                    doc.PrintOCASFunctionSummaryReport(rsMain, rsFundSubTable, rsFunctionSubTable, reportOptions, true);
                }

                // Only the detail rows are written to the export; the fund and fund-function
                // totals are not saved.
                SaveReport(nameof(DoOCASFunctionSummaryReport), rsMain);
            }
            catch (Exception ex)
            {
                // log the exception
                LockForm(ex.TargetSite.ToString(), ex.Message, ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion
    }
}
