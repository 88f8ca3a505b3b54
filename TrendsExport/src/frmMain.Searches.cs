/*
 * Runs the form's database searches: payroll expense, personnel, vendor list and vendor expense
 * summary. Each search writes a progress message to lblMessage, builds SQL into the shared SSQL
 * field, opens a new SqlConnection from Module1's connection string, and fills a DataTable, which
 * is SummaryTable for payroll and m_DataTable for the others. The row count then sets the status
 * text and whether btnExport is enabled. The payroll search merges two fiscal-year queries and
 * runs one check query per manual row. The vendor summary search calls SetDates first so its date
 * range covers whole days.
 */
using CYBELIO.Winforms;
using Serilog;


using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace Trends_Export;

public partial class frmMain : System.Windows.Forms.Form
{
    /// <summary>
    /// Builds SummaryTable from two fiscal-year payroll queries, plus one check query per manual
    /// row, and binds it to the grid. Returns true and enables Export only when either query
    /// returned rows. A failure while loading rows is shown in a message box and the method returns
    /// false without binding the grid.
    /// </summary>
    private System.Boolean SearchPayrollExpense()
    {
        bool functionReturnValue = false;

        Int32 iCount;
        // Only rows from the two main queries are added here; the per-row check queries in the
        // last loop never add to it, so the "no records" branch depends on those two queries
        // alone.
        Int32 iMaxRecords = default;
        DataTable m_PayrollTable;
        DataTable m_TempTable;
        DataTable m_VendorTable;
        DataColumn m_SummaryColumn;
        DataRow m_SummaryRow;

        string sFirstName;
        string sAccount;
        string sTransType;
        string sEncNum;
        Int32 lEmpKey;
        Int32 lActKey;
        Int32 lVendID;
        Decimal dNetAmt;
        string sDimDescr;

        try
        {
            // set up the data table
            lblMessage.Text = "Retrieving records, please wait...";
            // Repaints now so the wait message shows before the blocking queries run on the UI
            // thread.
            this.Refresh();

            // m_FiscalYear is bound as @p1 in all three kinds of query below, including each check
            // query.
            m_FiscalYear = GetYear();
            iMaxRecords = 0;

            // build a place to store the results
            SummaryTable = new DataTable("Summary");
            try
            {
                // summary table columns
                m_SummaryColumn = new DataColumn("EmployeeKey", Type.GetType("System.Int32"));
                // The load loops write by index, so the order of these Add calls fixes the
                // mapping: 0 EmployeeKey, 1 Fullname, 2 Number, 3 NetAmount, 4 Account, 5
                // AccountKey, 6 TransType, 7 VendorID, 8 Payee. Reordering them puts values in the
                // wrong column or fails the typed conversion.
                SummaryTable.Columns.Add(m_SummaryColumn);
                m_SummaryColumn = new DataColumn("Fullname", Type.GetType("System.String"));
                SummaryTable.Columns.Add(m_SummaryColumn);
                m_SummaryColumn = new DataColumn("Number", Type.GetType("System.String"));
                SummaryTable.Columns.Add(m_SummaryColumn);
                m_SummaryColumn = new DataColumn("NetAmount", Type.GetType("System.Decimal"));
                SummaryTable.Columns.Add(m_SummaryColumn);
                m_SummaryColumn = new DataColumn("Account", Type.GetType("System.String"));
                SummaryTable.Columns.Add(m_SummaryColumn);
                m_SummaryColumn = new DataColumn("AccountKey", Type.GetType("System.Int32"));
                SummaryTable.Columns.Add(m_SummaryColumn);
                m_SummaryColumn = new DataColumn("TransType", Type.GetType("System.String"));
                SummaryTable.Columns.Add(m_SummaryColumn);
                m_SummaryColumn = new DataColumn("VendorID", Type.GetType("System.Int32"));
                SummaryTable.Columns.Add(m_SummaryColumn);
                m_SummaryColumn = new DataColumn("Payee", Type.GetType("System.String"));
                SummaryTable.Columns.Add(m_SummaryColumn);
                m_SummaryColumn = new DataColumn("Sucker", Type.GetType("System.String"));
                SummaryTable.Columns.Add(m_SummaryColumn);
            }
            catch (Exception ex)
            {
                throw;
            }

            // Blocks the UI thread for half a second; no later step reads anything it produces.
            System.Threading.Thread.Sleep(500);

            // build the SQL statement
            // this first one selects all the non-void payroll transactions for the year
            SSQL = "SELECT empl_autoinc_key, (empl_lname + ' ' + empl_fname + ' ' + empl_mi) AS EmployeeName, GLTR_encnum, SUM(GLTR_net_amount) AS NetAmount, actr_id_num, actr_autoinc_key, gltr_type, 0, " +
                          " replace(dmv5_descr, ',', ' ') as dmv5_descr " +
                          " FROM acct_trans AS a, dim5_vals AS d, empl_recs AS e, genl_trans AS g, purc_info AS p, vend_info AS v " +
                          " WHERE gltr_fisyr = appo_fisyr AND gltr_fund = appo_fund AND appo_encnum = gltr_encnum AND p.orig_code = 'PR' AND gltr_gen_code = 'PR' " +
                          " AND g.vend_id_num = v.vend_id_num AND e.vend_id_num = p.vend_id_num AND gltr_acct_key = actr_autoinc_key " +
                          " AND actr_year = dmv5_year AND a.dmv5_number = d.dmv5_number AND dmv5_rev_exp = 'E' " +
                          " AND appo_fisyr = @p1 AND empl_autoinc_key > 0 " +
                          " GROUP BY empl_lname, empl_fname, empl_mi, EMPL_autoinc_key, gltr_encnum, actr_id_num, ACTR_autoinc_key, gltr_type, dmv5_descr " +
                          " ORDER BY EmployeeName, empl_autoinc_key, GLTR_encnum, ACTR_id_num, gltr_type DESC";
            // Net amounts are summed per employee, encumbrance number, account, transaction type
            // and description. The literal 0 in the select list becomes column 7, so every row
            // from this query gets VendorID 0.
            m_SQLConnection = new SqlConnection(Module1.TrendsConnectionString);
            m_SQLCommand = new SqlCommand(SSQL, m_SQLConnection);
            m_SQLCommand.Parameters.AddWithValue("@p1", m_FiscalYear);
            SqlDataAdapter m_DataAdapter = new SqlDataAdapter(m_SQLCommand);
            m_PayrollTable = new DataTable("Table1");
            if (m_SQLConnection.State != ConnectionState.Open)
                m_SQLConnection.Open();
            m_DataAdapter.Fill(m_PayrollTable);
            m_SQLConnection.Close();
            iCount = m_PayrollTable.Rows.Count;
            iMaxRecords += iCount;
        }
        catch (Exception ex)
        {
            throw;
        }
        finally
        {
            if (m_SQLConnection.State != ConnectionState.Closed)
                m_SQLConnection.Close();
        }

        try
        {
            // now select all the non-void manual payroll transactions for the year
            // we need to check against only the manual payroll transactions
            SSQL = "SELECT e.empl_autoinc_key, (empl_lname + ' ' + empl_fname + ' ' + empl_mi) AS EmployeeName, gltr_encnum, SUM(gltr_net_amount) AS NetAmount, actr_id_num, actr_autoinc_key, gltr_type, v.vend_id_num, " +
                          " replace(dmv5_descr, ',', ' ') as  dmv5_descr" +
                          " FROM acct_trans AS a, dim5_vals AS d, empl_recs AS e, genl_trans AS g, purc_info AS p, vend_info AS v " +
                          " WHERE(appo_fisyr = gltr_fisyr And appo_fund = gltr_fund And appo_encnum = gltr_encnum) AND g.vend_id_num = e.vend_id_num And g.vend_id_num = v.vend_id_num AND a.dmv5_number = d.dmv5_number " +
                          " AND dmv5_rev_exp = 'E' AND gltr_gen_code = 'PR' AND g.ckdt_autoinc_key = 0 AND gltr_acct_key = actr_autoinc_key AND p.orig_code = 'PR' AND actr_year = dmv5_year AND empl_autoinc_key > 0 " +
                          " AND appo_fisyr = @p1 AND gltr_type = 'E' AND poty_id_num = 2 AND p.vend_id_num NOT IN(SELECT vend_id_num FROM empl_recs) " +
                          " GROUP BY EMPL_lname, EMPL_fname, empl_mi, e.EMPL_autoinc_key, GLTR_encnum, ACTR_id_num, ACTR_autoinc_key, v.vend_id_num, GLTR_type, DMV5_descr " +
                          " ORDER BY EMPL_lname, EMPL_fname, empl_mi, e.EMPL_autoinc_key, gltr_encnum, actr_id_num";
            // This query keeps only type 'E' rows with ckdt_autoinc_key = 0 and poty_id_num = 2
            // whose purchase vendor is not an employee vendor. It returns the real vendor id in
            // column 7, which the check query later needs as @p3.
            m_SQLConnection = new SqlConnection(Module1.TrendsConnectionString);
            m_SQLCommand = new SqlCommand(SSQL, m_SQLConnection);
            m_SQLCommand.Parameters.AddWithValue("@p1", m_FiscalYear);
            SqlDataAdapter m_DataAdapter1 = new SqlDataAdapter(m_SQLCommand);
            m_VendorTable = new DataTable("Table2");
            if (m_SQLConnection.State != ConnectionState.Open)
                m_SQLConnection.Open();
            m_DataAdapter1.Fill(m_VendorTable);
            m_SQLConnection.Close();
            iCount = m_VendorTable.Rows.Count;
            iMaxRecords += iCount;
        }
        catch (Exception ex)
        {
            throw;
        }
        finally
        {
            if (m_SQLConnection.State != ConnectionState.Closed)
                m_SQLConnection.Close();
        }

        try
        {
            // load all the records found from the first select statement
            foreach (DataRow m_DataRow in m_PayrollTable.Rows)
            {
                // Column positions follow the first SELECT list. A DBNull in any of these columns
                // makes the Conversions call throw, which lands in the catch below.
                lEmpKey = Conversions.ToInteger(m_DataRow[0]);
                sFirstName = Conversions.ToString(m_DataRow[1]);
                sEncNum = Conversions.ToString(m_DataRow[2]);
                dNetAmt = Conversions.ToDecimal(m_DataRow[3]);
                sAccount = Conversions.ToString(m_DataRow[4]);
                lActKey = Conversions.ToInteger(m_DataRow[5]);
                sTransType = Conversions.ToString(m_DataRow[6]);
                lVendID = Conversions.ToInteger(m_DataRow[7]);
                sDimDescr = Conversions.ToString(m_DataRow[8]);
                m_SummaryRow = SummaryTable.NewRow();
                {
                    // withBlock is only a ref alias of m_SummaryRow, so the indexed writes go
                    // straight into the new row.
                    ref var withBlock = ref m_SummaryRow;
                    withBlock[0] = lEmpKey;
                    withBlock[1] = sFirstName;
                    withBlock[2] = sEncNum;
                    withBlock[3] = dNetAmt;
                    withBlock[4] = sAccount;
                    withBlock[5] = lActKey;
                    // The first query's rows keep the transaction type they were returned with.
                    withBlock[6] = sTransType;
                    withBlock[7] = lVendID;
                    withBlock[8] = sDimDescr;
                }
                SummaryTable.Rows.Add(m_SummaryRow);
            }

            // load all the records found from the second select statement
            foreach (DataRow m_VendorRow in m_VendorTable.Rows)
            {
                // Each row of the second query becomes two summary rows that differ only in
                // TransType, "N" then "E". For example, one row of 500.00 adds a 500.00 "N" row
                // and a 500.00 "E" row.
                lEmpKey = Conversions.ToInteger(m_VendorRow[0]);
                sFirstName = Conversions.ToString(m_VendorRow[1]);
                sEncNum = Conversions.ToString(m_VendorRow[2]);
                dNetAmt = Conversions.ToDecimal(m_VendorRow[3]);
                sAccount = Conversions.ToString(m_VendorRow[4]);
                lActKey = Conversions.ToInteger(m_VendorRow[5]);
                sTransType = Conversions.ToString(m_VendorRow[6]);
                lVendID = Conversions.ToInteger(m_VendorRow[7]);
                sDimDescr = Conversions.ToString(m_VendorRow[8]);
                m_SummaryRow = SummaryTable.NewRow();
                {
                    ref var withBlock1 = ref m_SummaryRow;
                    withBlock1[0] = lEmpKey;
                    withBlock1[1] = sFirstName;
                    withBlock1[2] = sEncNum;
                    withBlock1[3] = dNetAmt;
                    withBlock1[4] = sAccount;
                    withBlock1[5] = lActKey;
                    withBlock1[6] = "N";
                    withBlock1[7] = lVendID;
                    withBlock1[8] = sDimDescr;
                }
                SummaryTable.Rows.Add(m_SummaryRow);
                m_SummaryRow = SummaryTable.NewRow();
                {
                    ref var withBlock2 = ref m_SummaryRow;
                    withBlock2[0] = lEmpKey;
                    withBlock2[1] = sFirstName;
                    withBlock2[2] = sEncNum;
                    withBlock2[3] = dNetAmt;
                    withBlock2[4] = sAccount;
                    withBlock2[5] = lActKey;
                    withBlock2[6] = "E";
                    withBlock2[7] = lVendID;
                    withBlock2[8] = sDimDescr;
                }
                SummaryTable.Rows.Add(m_SummaryRow);
            }
        }
        catch (Exception ex)
        {
            // Errors are reported here instead of rethrown, and the method returns false without
            // binding the grid.
            Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, MSGTITLE);
            return false;
        }

        try
        {
            // check off the voids for each of the records found from the second select statement
            foreach (DataRow m_VendorRow in m_VendorTable.Rows)
            {
                // The vendor rows are read a second time. Only sEncNum and lVendID feed the check
                // query; the name and employee key are copied into the new rows, and the amount,
                // account, key and description are replaced by each check row's values.
                lEmpKey = Conversions.ToInteger(m_VendorRow[0]);
                sFirstName = Conversions.ToString(m_VendorRow[1]);
                sEncNum = Conversions.ToString(m_VendorRow[2]);
                dNetAmt = Conversions.ToDecimal(m_VendorRow[3]);
                sAccount = Conversions.ToString(m_VendorRow[4]);
                lActKey = Conversions.ToInteger(m_VendorRow[5]);
                sTransType = Conversions.ToString(m_VendorRow[6]);
                lVendID = Conversions.ToInteger(m_VendorRow[7]);
                sDimDescr = Conversions.ToString(m_VendorRow[8]);
                // Sums net amounts of type 'E' expense lines linked to checks through chks_detl
                // and ckdt_autoinc_key, for this fiscal year, encumbrance number and check vendor,
                // with one row per account.
                SSQL = "SELECT GLTR_encnum, SUM(gltr_net_amount), actr_id_num, ACTR_autoinc_key, replace(dmv5_descr, ',', ' ') as DMV5_descr" +
                              " FROM acct_trans AS a, checks AS c, chks_detl AS k, dim5_vals AS d, genl_trans AS g, vend_info AS v" +
                              " WHERE k.vend_id_num = v.vend_id_num AND gltr_fund = chks_fund AND chks_fund = gltr_fund AND k.ckdt_autoinc_key = g.ckdt_autoinc_key AND c.chks_autoinc_key = k.chks_autoinc_key" +
                              " AND gltr_acct_key = actr_autoinc_key AND a.actr_year = d.dmv5_year AND a.dmv5_number = d.dmv5_number AND dmv5_rev_exp = 'E' AND gltr_type = 'E'" +
                              " AND chks_fisyr = @p1 AND gltr_encnum = @p2 AND chks_vend_id_num = @p3" +
                              " GROUP BY ACTR_id_num, GLTR_encnum, ACTR_autoinc_key, DMV5_descr ORDER BY gltr_encnum, ACTR_id_num";
                // A new connection and query are made for every vendor row, so N manual rows cost
                // N round trips.
                m_SQLConnection = new SqlConnection(Module1.TrendsConnectionString);
                m_SQLCommand = new SqlCommand(SSQL, m_SQLConnection);
                m_SQLCommand.Parameters.AddWithValue("@p1", m_FiscalYear);
                m_SQLCommand.Parameters.AddWithValue("@p2", sEncNum);
                m_SQLCommand.Parameters.AddWithValue("@p3", lVendID);
                SqlDataAdapter m_DataAdapter2 = new SqlDataAdapter(m_SQLCommand);
                m_TempTable = new DataTable("Temporary");
                if (m_SQLConnection.State != ConnectionState.Open)
                    m_SQLConnection.Open();
                m_DataAdapter2.Fill(m_TempTable);
                m_SQLConnection.Close();
                // iCount is overwritten here and never added to iMaxRecords.
                iCount = m_TempTable.Rows.Count;
                foreach (DataRow z_TempRow in m_TempTable.Rows)
                {
                    // Check row columns are 0 encumbrance number (not read), 1 summed amount, 2
                    // account, 3 account key and 4 description.
                    dNetAmt = Conversions.ToDecimal(z_TempRow[1]);
                    sAccount = Conversions.ToString(z_TempRow[2]);
                    lActKey = Conversions.ToInteger(z_TempRow[3]);
                    sDimDescr = Conversions.ToString(z_TempRow[4]);
                    // Same "N"/"E" pairing as the second load loop, one pair per check row.
                    m_SummaryRow = SummaryTable.NewRow();
                    {
                        ref var withBlock3 = ref m_SummaryRow;
                        withBlock3[0] = lEmpKey;
                        withBlock3[1] = sFirstName;
                        withBlock3[2] = sEncNum;
                        withBlock3[3] = dNetAmt;
                        withBlock3[4] = sAccount;
                        withBlock3[5] = lActKey;
                        withBlock3[6] = "N";
                        withBlock3[7] = lVendID;
                        withBlock3[8] = sDimDescr;
                    }
                    SummaryTable.Rows.Add(m_SummaryRow);
                    m_SummaryRow = SummaryTable.NewRow();
                    {
                        ref var withBlock4 = ref m_SummaryRow;
                        withBlock4[0] = lEmpKey;
                        withBlock4[1] = sFirstName;
                        withBlock4[2] = sEncNum;
                        withBlock4[3] = dNetAmt;
                        withBlock4[4] = sAccount;
                        withBlock4[5] = lActKey;
                        withBlock4[6] = "E";
                        withBlock4[7] = lVendID;
                        withBlock4[8] = sDimDescr;
                    }
                    SummaryTable.Rows.Add(m_SummaryRow);
                }

                // Processes pending window messages between check queries so the form can repaint
                // during a long loop.
                Application.DoEvents();
            }

            Application.DoEvents();
            this.Refresh();

            // sort the table and show the results
            SummaryTable.DefaultView.Sort = "Fullname, EmployeeKey, Number, Account, TransType DESC";
            // The grid shows the table through its DefaultView, so the sort set just above orders
            // the grid while SummaryTable.Rows stays in insertion order. Because TransType is
            // sorted descending, an "N" row appears before its matching "E" row.
            DataGridView1.DataSource = SummaryTable;
        }
        catch (Exception ex)
        {
            // Unlike the load step, a failure here goes to the caller instead of a message box.
            throw;
        }

        // test to see if any records were found
        // if none, show a message and return
        if (iMaxRecords < 1)
        {
            lblMessage.Text = "No records found for the selected criteria.";
            functionReturnValue = false;
        }
        else
        {
            // This count includes the doubled rows and the check rows, so it can exceed
            // iMaxRecords. With 3 payroll rows and 1 manual row having 2 check rows, iMaxRecords
            // is 4 but the message says 3 + 2 + 4 = 9.
            lblMessage.Text = SummaryTable.Rows.Count + " records found.  Click the Export button to continue.";
            btnExport.Enabled = true;
            functionReturnValue = true;
        }

        return functionReturnValue;
    }

    /// <summary>
    /// Loads employee and private employee records into m_DataTable, sorted by full name, and
    /// reports the count. Whether inactive employees are included depends on chk2Inactive.
    /// </summary>
    private System.Boolean SearchPersonnel()
    {
        bool functionReturnValue = false;

        Int32 iCount = default;

        string sFilter = "";

        try
        {
            lblMessage.Text = "Retrieving records, please wait...";
            this.Refresh();

            // Checked adds every empl_inactive value of 0 or more; unchecked keeps only 0. sFilter
            // is fixed text, so no user input enters the SQL.
            if (chk2Inactive.Checked == true)
            {
                sFilter = " AND empl_inactive >= 0";
            }
            else
            {
                sFilter = " AND empl_inactive = 0";
            }

            // Blocks the UI thread for one second before querying.
            System.Threading.Thread.Sleep(1000);

            // build the SQL statement
            SSQL = "SELECT EMPL_SSN, (EMPL_lname + ' ' + EMPL_fname + ' ' + EMPL_mi) AS Fullname, EMPL_lname, EMPL_fname, EMPL_mi, " +
                          "replace(empl_addr, ',', ' ') as empl_addr, ISNULL(replace(EMPL_Addr2, ',', ' '), '') as EMPL_Addr2, " +
                          "EMPL_city, EMPL_state, EMPL_zip_code, EMPL_zip_code_ext, ISNULL(EMPV_birth_date, '1900-01-01'), " +
                          "ISNULL(EMPL_hire_date, '1900-01-01'), ISNULL(EMPV_term_date, '1900-01-01'), EMPL_sex, EMPV_martl_stat, " +
                          "empl_phone1, empl_phone2 " +
                          "FROM EMPL_RECS as e, EMPL_PRIVATE as p " +
                          "WHERE e.EMPL_autoinc_key = p.EMPL_autoinc_key" + sFilter +
                          " ORDER BY Fullname";

            // This query has no parameters. Null birth, hire and termination dates come back as
            // 1900-01-01, and commas in address fields become spaces.
            m_SQLConnection = new SqlConnection(Module1.TrendsConnectionString);
            m_SQLCommand = new SqlCommand(SSQL, m_SQLConnection);
            SqlDataAdapter m_DataAdapter = new SqlDataAdapter(m_SQLCommand);
            m_DataTable = new DataTable("Table1");
            if (m_SQLConnection.State != ConnectionState.Open)
                m_SQLConnection.Open();
            m_DataAdapter.Fill(m_DataTable);
            m_SQLConnection.Close();
            // iCount stays at its default 0 if the query throws, but the exception is rethrown
            // before the count test below is reached.
            iCount = m_DataTable.Rows.Count;
        }
        catch (Exception ex)
        {
            throw;
        }
        finally
        {
            // Restores the default cursor and pumps messages whether or not the query failed.
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        // test to see if any records were found
        // if none, show a message and return
        if (iCount < 1)
        {
            lblMessage.Text = "No records found for the selected criteria.";
            functionReturnValue = false;
        }
        else
        {
            lblMessage.Text = iCount + " records found.  Click the Export button to continue.";
            btnExport.Enabled = true;
            functionReturnValue = true;
        }

        return functionReturnValue;
    }

    /// <summary>
    /// Loads the vendor list into m_DataTable, filtered by the archive and payroll-vendor
    /// checkboxes, and reports the count.
    /// </summary>
    private System.Boolean SearchVendors()
    {
        bool functionReturnValue = false;

        Int32 iCount = default;
        string sFilter = "";

        // The filters are built before the try. With both boxes unchecked the result is " AND
        // vend_archived = 0 AND orig_code = 'AP'"; with both checked it is empty and only the name
        // test applies.
        if (chkPage3ArchiveVendor.Checked == false)
        {
            sFilter = " AND vend_archived = 0";
        }

        if (chkPage3PyrlVendor.Checked == false)
        {
            // Appends to any archive filter already set, so the two conditions combine with AND.
            sFilter = sFilter + " AND orig_code = 'AP'";
        }

        try
        {
            lblMessage.Text = "Retrieving records, please wait...";
            this.Refresh();

            System.Threading.Thread.Sleep(1000);

            // build the SQL statement
            SSQL = "SELECT vend_id_num,replace(ISNULL(vend_name, ''), ',', ' ') as vend_name, " +
                          "replace(ISNULL(VEND_addr1, ''), ',', ' ') as VEND_addr1, replace(ISNULL(VEND_addr2, ''), ',', ' ') as VEND_addr2, ISNULL(VEND_city, ''), " +
                          "ISNULL(VEND_state, ''), ISNULL(VEND_zip_code, ''), " +
                          "ISNULL(VEND_zip_code_ext, ''), ISNULL(VEND_phone, ''), ISNULL(VEND_fax, ''), VEND_1099_Type, " +
                          "VEND_tax_idnum, ISNULL(VEND_email_addr, ''),replace(ISNULL(Vend_remit_name, ''), ',', ' ') as Vend_remit_name,replace(ISNULL(VEND_remit_addr, ''), ',', ' ') as VEND_remit_addr," +
                          "replace(ISNULL(VEND_remit_addr2, ''), ',', ' ') as VEND_remit_addr2, ISNULL(VEND_remit_city, ''), ISNULL(VEND_remit_state, ''), " +
                          "ISNULL(VEND_remit_zipcode, ''), ISNULL(VEND_remit_zipcode_ext, ''), ORIG_CODE, VEND_Archived, Vend_Datetime" +
                          " FROM VEND_INFO WHERE LEN(vend_name) > 0" + sFilter + " ORDER BY vend_name";
            // LEN(vend_name) > 0 drops vendors whose name is null or blank. Text columns are
            // wrapped in ISNULL, and commas in names and addresses become spaces.
            m_SQLConnection = new SqlConnection(Module1.TrendsConnectionString);
            m_SQLCommand = new SqlCommand(SSQL, m_SQLConnection);
            SqlDataAdapter m_DataAdapter = new SqlDataAdapter(m_SQLCommand);
            m_DataTable = new DataTable("Table1");
            if (m_SQLConnection.State != ConnectionState.Open)
                m_SQLConnection.Open();
            m_DataAdapter.Fill(m_DataTable);
            m_SQLConnection.Close();
            iCount = m_DataTable.Rows.Count;
        }
        catch (Exception ex)
        {
            throw;
        }
        finally
        {
            // Restores the default cursor and pumps messages even when the query throws.
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        // test to see if any records were found
        // if none, show a message and return
        if (iCount < 1)
        {
            lblMessage.Text = "No records found for the selected fiscal year range.";
            functionReturnValue = false;
        }
        else
        {
            lblMessage.Text = iCount + " records found.  Click the Export button to continue.";
            btnExport.Enabled = true;
            functionReturnValue = true;
        }

        return functionReturnValue;
    }

    /// <summary>
    /// Totals type 'E' expense per vendor between the two picker dates into m_DataTable and reports
    /// the count.
    /// </summary>
    private System.Boolean SearchVendorSummary()
    {
        bool functionReturnValue = false;

        Int32 iCount = default;

        try
        {
            lblMessage.Text = "Retrieving records, please wait...";
            this.Refresh();

            SetDates();

            System.Threading.Thread.Sleep(1000);

            // build the SQL statement
            SSQL = "SELECT V.VEND_id_num AS VendorKey, replace(ISNULL(vend_name, ''), ',', ' ') as vend_name, SUM(GLTR_net_amount) AS Expense," +
                          "replace(ISNULL(VEND_addr1, ''), ',', ' ') as VEND_addr1,replace(ISNULL(VEND_addr2, ''), ',', ' ') as VEND_addr2, ISNULL(VEND_city, ''), ISNULL(VEND_state, ''), " +
                          "ISNULL(VEND_zip_code, ''), ISNULL(VEND_zip_code_ext, ''), ISNULL(VEND_country, ''), ISNULL(VEND_phone, ''), ISNULL(VEND_tax_idnum, '')" +
                          " FROM GENL_TRANS AS G, VEND_INFO AS V" +
                          " WHERE G.VEND_ID_num = V.VEND_id_num AND G.GLTR_type = 'E' AND GLTR_date BETWEEN @p1 AND @p2 AND GLTR_encnum between 1 and 69999 " +
                          "GROUP BY V.VEND_id_num, vend_name, vend_addr1, vend_addr2, vend_city, vend_state, " +
                          "vend_zip_code, VEND_zip_code_ext, " +
                          "vend_country, vend_phone, vend_tax_idnum HAVING SUM(Gltr_net_amount) > 0 ORDER BY VEND_name, Vend_tax_idnum";
            // Only encumbrance numbers from 1 to 69999 are summed. HAVING drops vendors whose net
            // total is zero or negative, so a vendor with 300.00 and -300.00 in the range is left
            // out.
            m_SQLConnection = new SqlConnection(Module1.TrendsConnectionString);
            m_SQLCommand = new SqlCommand(SSQL, m_SQLConnection);
            m_SQLCommand.Parameters.AddWithValue("@p1", DatePicker1.Value);
            m_SQLCommand.Parameters.AddWithValue("@p2", DatePicker2.Value);
            SqlDataAdapter m_DataAdapter = new SqlDataAdapter(m_SQLCommand);
            m_DataTable = new DataTable("Table1");
            if (m_SQLConnection.State != ConnectionState.Open)
                m_SQLConnection.Open();
            m_DataAdapter.Fill(m_DataTable);
            m_SQLConnection.Close();
            // The count is the number of vendors that passed the HAVING test, not the number of
            // transactions.
            iCount = m_DataTable.Rows.Count;
        }
        catch (Exception ex)
        {
            throw;
        }
        finally
        {
            // Runs on both success and failure, so the cursor is never left changed by this
            // search.
            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        // test to see if any records were found
        // if none, show a message and return
        if (iCount < 1)
        {
            lblMessage.Text = "No records found for the selected fiscal year range.";
            functionReturnValue = false;
        }
        else
        {
            lblMessage.Text = iCount + " records found.  Click the Export button to continue.";
            btnExport.Enabled = true;
            functionReturnValue = true;
        }

        return functionReturnValue;
    }

    /// <summary>
    /// Moves DatePicker1 to midnight at the start of its day and DatePicker2 to 23:59:59 of its
    /// day, so a BETWEEN on these values covers both days completely.
    /// </summary>
    private void SetDates()
    {
        DateTime varDate;
        DateTime varDateTime;
        Int32 varHour;
        Int32 varMinute;
        Int32 varSecond;

        try
        {
            // Hour, minute and second are read before any change so that subtracting them lands
            // exactly on midnight; the milliseconds are removed last from the partly adjusted
            // value.
            varHour = Conversions.ToDate(DatePicker1.Value).Hour;
            varMinute = Conversions.ToDate(DatePicker1.Value).Minute;
            varSecond = Conversions.ToDate(DatePicker1.Value).Second;
            varDate = Conversions.ToDate(DatePicker1.Value);
            varDate = varDate.AddHours(0 - varHour);
            varDate = varDate.AddMinutes(0 - varMinute);
            varDate = varDate.AddSeconds(0 - varSecond);
            varDate = varDate.AddMilliseconds(0 - varDate.Millisecond);
            DatePicker1.Value = varDate;
        }
        catch (Exception ex)
        {
            // If reading or assigning fails, the picker takes the current date and time with the
            // time of day kept.
            DatePicker1.Value = DateAndTime.Now;
        }

        try
        {
            varHour = Conversions.ToDate(DatePicker2.Value).Hour;
            varMinute = Conversions.ToDate(DatePicker2.Value).Minute;
            varSecond = Conversions.ToDate(DatePicker2.Value).Second;
            varDateTime = Conversions.ToDate(DatePicker2.Value);
            // For example, 14:15:30 minus 14 h, 15 min and 30 s gives midnight; adding one day and
            // subtracting one second gives 23:59:59 on the original day.
            varDateTime = varDateTime.AddHours(0 - varHour);
            varDateTime = varDateTime.AddMinutes(0 - varMinute);
            varDateTime = varDateTime.AddSeconds(0 - varSecond);
            varDateTime = varDateTime.AddDays(1);
            varDateTime = varDateTime.AddSeconds(-1);
            DatePicker2.Value = varDateTime;
        }
        catch (Exception ex)
        {
            // The fallback is the current time plus one day, which is not rounded to the end of a
            // day.
            DatePicker2.Value = DateAndTime.Now.AddDays(1);
        }
    }
}
