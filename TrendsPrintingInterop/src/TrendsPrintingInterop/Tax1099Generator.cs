/*
 * Prints 1099-MISC and 1099-NEC forms for a COM caller by reading one calendar year's vendor
 * totals from SQL Server and passing the resulting DataTable to a report object. Each public entry
 * point first stores the database and host into shared fields. One of two query methods then
 * builds its SQL, reads ConnectionString (which is composed from those fields at that moment), and
 * fills a DataTable. The "Selected" entry points turn a COM array of tax ID strings into numbered
 * SQL parameters and an IN filter, while the "All" entry points pass no filter. Every entry point
 * catches any exception and shows its message rather than passing it back to the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Runtime.InteropServices;



namespace TrendsPrintingInterop
{
    /// <summary>
    /// The attribute names IComInteropEvents as the COM event source interface for this class.
    /// Instances keep DB and ServerName between calls, so each entry point overwrites both before
    /// any connection string is built.
    /// </summary>
    [ComSourceInterfaces(typeof(IComInteropEvents))]

    public class Tax1099Generator : ITax1099Generator
    {
        /// <summary>
        /// Holds the last composed connection string, but the ConnectionString getter clears it
        /// before each use, so no value carries over from one read to the next.
        /// </summary>
        private string _ConnectionString; // Backing field
        public void Generate1099MISCSelected(string ndbname, string ndbHost, int calYear, object taxIdNumbers, bool twoPerPage,string CN)
        {
            try
            {//Convert the inbound Array of variants to a list of strings
                List<string> tinList = new List<string>();
                // A COM SAFEARRAY of variants arrives as a managed array, which implements
                // IEnumerable. A null argument fails this test and takes the else branch.
                if (taxIdNumbers is IEnumerable enumerable) // Handle COM collections like SafeArray or Variant array
                {
                    foreach (var id in enumerable)
                    {
                        if (id is string tin)
                        {
                            tinList.Add(tin);
                        }
                        else
                        {
                            throw new ArgumentException("Tax ID numbers must be strings.");
                        }
                    }
                }
                else
                {
                    throw new ArgumentException("Tax ID numbers must be passed as a collection or array of strings.");
                }
                if (tinList.Count == 0)
                    return;
                // Placeholder names depend only on position, and the query method binds values
                // with the same @tin{index} scheme. The list order used here and there must
                // therefore stay the same.
                string formattedList = string.Join(", ", tinList.Select((tid, index) => $"@tin{index}"));  // Parameter names for the SQL query: "@tin0, @tin1, @tin2"
                string finalFilter = $" and tax1099DT_taxnum IN ({formattedList})";  // Construct the final filter


                // These must be set before the query method runs, because it reads
                // ConnectionString, which is composed from them at that moment.
                DB = ndbname;
                ServerName = ndbHost;

                // With exactly one TIN, IDCount 1 selects the query variant without the HAVING
                // clause, so a single selected vendor is returned whatever its total. Two or more
                // TINs use the query that requires at least 600.
                DataTable result = GetRecipientAndEmployerDataMISC(calYear, finalFilter, tinList.Count(), tinList);
                // Nothing is printed when no selected TIN has matching rows for the year.
                if (tinList.Count() == 0  ||result.Rows.Count == 0)
                    return;

                // The report receives a newly composed connection string. It is built from the
                // same DB and ServerName as the one used for the query, so both point at the same
                // database.
                MISC _misc1099Report = new MISC(result, ConnectionString, twoPerPage);
                _misc1099Report.RenderReport();
            }
            catch (Exception ex)
            {
                // MessageBox.Show is modal, so the call does not return to the COM client until
                // the user closes the box.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Prints MISC forms for every vendor that meets the 600 threshold for the year. The result
        /// goes to MISC even when it has no rows.
        /// </summary>
        public void Generate1099MISCAll(string ndbname, string ndbHost, int calYear,bool twoPerPage,string CN)
        {
            try
            {
                DB = ndbname;
                ServerName = ndbHost;
                // Default arguments give IDCount 0 and an empty filter. That selects the
                // thresholded query and binds no parameters.
                DataTable result = GetRecipientAndEmployerDataMISC(calYear);
                MISC _misc1099Report = new MISC(result, ConnectionString, twoPerPage);
                _misc1099Report.RenderReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Follows the same flow as Generate1099MISCSelected, but queries NEC totals and passes
        /// DualPane through to the NEC report.
        /// </summary>
        public void Generate1099NECSelected(string ndbname, string ndbHost, int calYear, object taxIdNumbers, bool twoPerPage,string CN, bool DualPane)
        {
            try
            {
                //Convert the inbound Array of variants to a list of strings
                List<string> tinList = new List<string>();
                if (taxIdNumbers is IEnumerable enumerable) // Handle COM collections like SafeArray or Variant array
                {
                    foreach (var id in enumerable)
                    {
                        if (id is string tin)
                        {
                            tinList.Add(tin);
                        }
                        else
                        {
                            throw new ArgumentException("Tax ID numbers must be strings.");
                        }
                    }
                }
                else
                {
                    throw new ArgumentException("Tax ID numbers must be passed as a collection or array of strings.");
                }
                if (tinList.Count == 0)
                    return;
                string formattedList = string.Join(", ", tinList.Select((tid, index) => $"@tin{index}"));  // Parameter names for the SQL query: "@tin0, @tin1, @tin2"
                string finalFilter = $" and tax1099DT_taxnum IN ({formattedList})";  // Construct the final filter

                DB = ndbname;
                ServerName = ndbHost;

                // As with MISC, one TIN selects the unthresholded query. Two or more TINs apply
                // the 600 minimum to each vendor's combined type 0 and 7 total.
                DataTable result = GetRecipientAndEmployerData(calYear, finalFilter, tinList.Count(), tinList);
                if (tinList.Count() == 0 || result.Rows.Count == 0) 
                    return;

                NEC _nec1099Report = new NEC(result, ConnectionString, twoPerPage, DualPane);
                _nec1099Report.RenderReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Prints NEC forms for every vendor whose combined type 0 and 7 total for the year is at
        /// least 600. DualPane goes straight to the NEC object, and an empty result still reaches
        /// it.
        /// </summary>
        public void Generate1099NECAll(string ndbname, string ndbHost, int calYear, bool twoPerPage,string CN, bool DualPane)
        {
            try
            {
                DB = ndbname;
                ServerName = ndbHost;
                DataTable result = GetRecipientAndEmployerData(calYear);
                NEC _nec1099Report = new NEC(result, ConnectionString, twoPerPage, DualPane);
                _nec1099Report.RenderReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Types 0 and 7 are the NEC types. They are summed together for each vendor, so a vendor
        /// with both types gets one row and the 600 threshold applies to the combined total.
        /// </summary>
        private DataTable GetRecipientAndEmployerData(int TaxYear,string OptionalFilter = "",int IDCount = 0, List<string> TaxIdNumbers = null)
        {
            // IDCount 0 or above 1 picks the query with HAVING SUM >= 600, and IDCount 1 picks an
            // otherwise identical query without it. TaxYear is an int, so inlining it yields only
            // digits, whereas OptionalFilter is inserted verbatim. Grouping also includes name and
            // address, so one TIN stored with two address spellings yields two rows, each judged
            // on its own sum. EmployerEIN keeps a leading zero, so 12345678 becomes 01-2345678.
            // Zip 12345 with extension 6789 gives 12345-6789, and an empty or NULL extension gives
            // 12345.
            string query = (IDCount > 1 || IDCount == 0) ? $@"
        WITH RecipientData AS (
        SELECT 
            SUM(tax1099DT_amount) AS TotalCompensation,
            tax1099DT_taxnum AS RecipientTIN,
            tax1099DT_vend_name AS RecipientName,
            tax1099DT_addr1 AS RecipientAddrLine1,
            tax1099DT_addr2 AS RecipientAddrLine2,
            tax1099DT_city AS RecipientCity,
            tax1099DT_state AS RecipientState,
            tax1099DT_zipcode + 
            CASE
                WHEN tax1099DT_zipext != '' THEN '-' + tax1099DT_zipext
                ELSE ''
            END AS RecipientZipCode,
            tax1099DT_calyr AS TaxYear
        FROM 
            Tax1099_Detl
        WHERE 
            (tax1099DT_Type = 0 OR tax1099DT_Type = 7)
            AND tax1099DT_calyr = {TaxYear}
            {OptionalFilter} -- Append the optional filter here
        GROUP BY 
            tax1099DT_taxnum, tax1099DT_vend_name, tax1099DT_addr1, tax1099DT_addr2,
            tax1099DT_city, tax1099DT_state, tax1099DT_zipcode, tax1099DT_zipext, tax1099DT_calyr
        HAVING 
            SUM(tax1099DT_amount) >= 600
    )
    SELECT 
        RD.TotalCompensation,
        RD.RecipientTIN,
        RD.RecipientName,
        RD.RecipientAddrLine1,
        RD.RecipientAddrLine2,
        RD.RecipientCity,
        RD.RecipientState,
        RD.RecipientZipCode,
        RD.TaxYear,
        FORMAT(CONVERT(BIGINT, SI.SYSI_EIN), '00-0000000') AS EmployerEIN,
        SI.SYSI_name AS EmployerName,
        SI.SYSI_addr1 AS EmployerAddress1,
        SI.SYSI_addr2 AS EmployerAddress2,
        SI.SYSI_city AS EmployerCity,
        SI.STAB_code AS EmployerState,
        SI.SYSI_zip_code + 
            CASE
                WHEN SI.SYSI_zip_code_ext != '' THEN '-' + SI.SYSI_zip_code_ext
                ELSE ''
            END AS EmployerZip
    FROM 
        RecipientData RD
    CROSS JOIN 
        sys_info SI
    ORDER BY 
        RD.RecipientName;" :
        //SINGLE ID QUERY
        $@"WITH RecipientData AS(
        SELECT
            SUM(tax1099DT_amount) AS TotalCompensation,
            tax1099DT_taxnum AS RecipientTIN,
            tax1099DT_vend_name AS RecipientName,
            tax1099DT_addr1 AS RecipientAddrLine1,
            tax1099DT_addr2 AS RecipientAddrLine2,
            tax1099DT_city AS RecipientCity,
            tax1099DT_state AS RecipientState,
            tax1099DT_zipcode +
            CASE
                WHEN tax1099DT_zipext != '' THEN '-' + tax1099DT_zipext
                ELSE ''
            END AS RecipientZipCode,
            tax1099DT_calyr AS TaxYear
        FROM
            Tax1099_Detl
        WHERE
            (tax1099DT_Type = 0 OR tax1099DT_Type = 7)
            AND tax1099DT_calyr = {TaxYear}
            {OptionalFilter}
            --Append the optional filter here
        GROUP BY
            tax1099DT_taxnum, tax1099DT_vend_name, tax1099DT_addr1, tax1099DT_addr2,
            tax1099DT_city, tax1099DT_state, tax1099DT_zipcode, tax1099DT_zipext, tax1099DT_calyr
    )
    SELECT
        RD.TotalCompensation,
        RD.RecipientTIN,
        RD.RecipientName,
        RD.RecipientAddrLine1,
        RD.RecipientAddrLine2,
        RD.RecipientCity,
        RD.RecipientState,
        RD.RecipientZipCode,
        RD.TaxYear,
        FORMAT(CONVERT(BIGINT, SI.SYSI_EIN), '00-0000000') AS EmployerEIN,
        SI.SYSI_name AS EmployerName,
        SI.SYSI_addr1 AS EmployerAddress1,
        SI.SYSI_addr2 AS EmployerAddress2,
        SI.SYSI_city AS EmployerCity,
        SI.STAB_code AS EmployerState,
        SI.SYSI_zip_code +
            CASE
                WHEN SI.SYSI_zip_code_ext != '' THEN '-' + SI.SYSI_zip_code_ext
                ELSE ''
            END AS EmployerZip
    FROM
        RecipientData RD
    CROSS JOIN
        sys_info SI
    ORDER BY
        RD.RecipientName; ";

            // Fill opens and closes the connection itself. The using blocks dispose the command
            // and connection even when Fill throws, and the exception then reaches the public
            // method's catch.
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(query, conn))
            {
                // Values are bound as @tin0, @tin1 and so on in list order, matching the names the
                // caller put into OptionalFilter. A null list adds no parameters, which fits the
                // empty filter passed by the All methods.
                if (TaxIdNumbers != null)
                    for (int index = 0; index < TaxIdNumbers.Count; index++)
                        cmd.Parameters.AddWithValue($"@tin{index}", TaxIdNumbers[index]);
                using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                {
                    DataTable dataTable = new DataTable();
                    adapter.Fill(dataTable);
                    return dataTable;
                }
            }
        }
        /// <summary>
        /// Excludes types 0 and 7 and also groups by type, so a vendor gets one row per type, and
        /// the 600 threshold applies to each type separately. Only the column for that row's type
        /// carries the sum: type 1 goes to RentA1 (type 0 is already removed by the WHERE), 3 to
        /// OtherA3, 6 to MedicalA6 and 10 to AttorneyC. A vendor with 700 of type 3 and 650 of type
        /// 6 therefore gets two rows. A qualifying row of any other type has 0.00 in all four
        /// columns.
        /// </summary>
        private DataTable GetRecipientAndEmployerDataMISC(int TaxYear, string OptionalFilter = "",int IDCount = 0, List<string> TaxIdNumbers = null)
        {
            string query = (IDCount > 1 || IDCount == 0) ? $@"
        WITH RecipientData AS (
    SELECT 
        case when tax1099dt_type in (0,1) then SUM(tax1099DT_amount) else 0.00 end AS RentA1,
		case when tax1099dt_type in (3) then SUM(tax1099DT_amount) else 0.00  end AS OtherA3,
		case when tax1099dt_type in (6) then SUM(tax1099DT_amount) else 0.00  end AS MedicalA6,
		case when tax1099dt_type in (10) then SUM(tax1099DT_amount) else 0.00  end AS AttorneyC,
        tax1099DT_taxnum AS RecipientTIN,
        tax1099DT_vend_name AS RecipientName,
        tax1099DT_addr1 AS RecipientAddrLine1,
        tax1099DT_addr2 AS RecipientAddrLine2,
        tax1099DT_city AS RecipientCity,
        tax1099DT_state AS RecipientState,
		tax1099DT_zipcode + 
        CASE
            WHEN tax1099DT_zipext != '' THEN '-' + tax1099DT_zipext
            ELSE ''
        END AS RecipientZipCode,
        tax1099DT_calyr AS TaxYear
    FROM 
        Tax1099_Detl
    WHERE 
        tax1099DT_Type not in (0,7)
        AND tax1099DT_calyr = {TaxYear}
		{OptionalFilter} -- Append the optional filter here
    GROUP BY 
        tax1099DT_taxnum, tax1099DT_vend_name, tax1099DT_addr1, tax1099DT_addr2,
        tax1099DT_city, tax1099DT_state, tax1099DT_zipcode, tax1099DT_zipext, tax1099DT_type,tax1099DT_calyr
    HAVING 
        SUM(tax1099DT_amount) >= 600
)
SELECT 
    RD.RentA1,
	RD.OtherA3,
	RD.MedicalA6,
	RD.AttorneyC,
    RD.RecipientTIN,
    RD.RecipientName,
    RD.RecipientAddrLine1,
    RD.RecipientAddrLine2,
    RD.RecipientCity,
    RD.RecipientState,
    RD.RecipientZipCode,
    RD.TaxYear,
    format(convert(bigint, SI.SYSI_EIN), '00-0000000') AS EmployerEIN,
    SI.SYSI_name AS EmployerName,
    SI.SYSI_addr1 AS EmployerAddress1,
    SI.SYSI_addr2 AS EmployerAddress2,
    SI.SYSI_city AS EmployerCity,
    SI.STAB_code AS EmployerState,
    SI.SYSI_zip_code + 
        CASE
            WHEN SI.SYSI_zip_code_ext != '' THEN '-' + SI.SYSI_zip_code_ext
            ELSE ''
        END AS EmployerZip
FROM 
    RecipientData RD
CROSS JOIN 
    sys_info SI
ORDER BY 
    RD.RecipientName;
" : //SINGLE ID QUERY
         $@"WITH RecipientData AS (
    SELECT 
        case when tax1099dt_type in (0,1) then SUM(tax1099DT_amount) else 0.00 end AS RentA1,
		case when tax1099dt_type in (3) then SUM(tax1099DT_amount) else 0.00  end AS OtherA3,
		case when tax1099dt_type in (6) then SUM(tax1099DT_amount) else 0.00  end AS MedicalA6,
		case when tax1099dt_type in (10) then SUM(tax1099DT_amount) else 0.00  end AS AttorneyC,
        tax1099DT_taxnum AS RecipientTIN,
        tax1099DT_vend_name AS RecipientName,
        tax1099DT_addr1 AS RecipientAddrLine1,
        tax1099DT_addr2 AS RecipientAddrLine2,
        tax1099DT_city AS RecipientCity,
        tax1099DT_state AS RecipientState,
		tax1099DT_zipcode + 
        CASE
            WHEN tax1099DT_zipext != '' THEN '-' + tax1099DT_zipext
            ELSE ''
        END AS RecipientZipCode,
        tax1099DT_calyr AS TaxYear
    FROM 
        Tax1099_Detl
    WHERE 
        tax1099DT_Type not in (0,7)
        AND tax1099DT_calyr = {TaxYear}
		{OptionalFilter} -- Append the optional filter here
    GROUP BY 
        tax1099DT_taxnum, tax1099DT_vend_name, tax1099DT_addr1, tax1099DT_addr2,
        tax1099DT_city, tax1099DT_state, tax1099DT_zipcode, tax1099DT_zipext, tax1099DT_type,tax1099DT_calyr
)
SELECT 
    RD.RentA1,
	RD.OtherA3,
	RD.MedicalA6,
	RD.AttorneyC,
    RD.RecipientTIN,
    RD.RecipientName,
    RD.RecipientAddrLine1,
    RD.RecipientAddrLine2,
    RD.RecipientCity,
    RD.RecipientState,
    RD.RecipientZipCode,
    RD.TaxYear,
    format(convert(bigint, SI.SYSI_EIN), '00-0000000') AS EmployerEIN,
    SI.SYSI_name AS EmployerName,
    SI.SYSI_addr1 AS EmployerAddress1,
    SI.SYSI_addr2 AS EmployerAddress2,
    SI.SYSI_city AS EmployerCity,
    SI.STAB_code AS EmployerState,
    SI.SYSI_zip_code + 
        CASE
            WHEN SI.SYSI_zip_code_ext != '' THEN '-' + SI.SYSI_zip_code_ext
            ELSE ''
        END AS EmployerZip
FROM 
    RecipientData RD
CROSS JOIN 
    sys_info SI
ORDER BY 
    RD.RecipientName;
";

            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(query, conn))
            {
                // Binding uses the same @tin{index} scheme, so these names must match the filter
                // built in Generate1099MISCSelected.
                if (TaxIdNumbers != null)
                    for (int index = 0; index < TaxIdNumbers.Count; index++)
                        cmd.Parameters.AddWithValue($"@tin{index}", TaxIdNumbers[index]);
                using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                {
                    DataTable dataTable = new DataTable();
                    adapter.Fill(dataTable);
                    return dataTable;
                }
            }
        }
        /// <summary>
        /// The connection string is rebuilt on each read from the current DB and ServerName, so
        /// they must be set before it is read.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                // Clearing the field first makes the null test succeed, so each read reflects DB
                // and ServerName as they are right now.
                _ConnectionString = null;
                if (_ConnectionString == null)
                {
                    _ConnectionString = GetConnectionString();
                }
                return _ConnectionString;
            }

        }
        /// <summary>
        /// Set by every public entry point before any query runs. Both are null on a new instance
        /// until one of those methods is called.
        /// </summary>
        private string ServerName;
        private string DB;

        /// <summary>
        /// This composes the string from ServerName and DB, with the login from the Trends settings
        /// DBUser and DBPassword, which default to the built-in account. Connect Timeout is in
        /// seconds, so 480 allows up to eight minutes to connect.
        /// </summary>
        private string GetConnectionString()
        {

            // A non-empty cached string would be returned unchanged, but when called through the
            // ConnectionString getter the field is always null here. GetSetting reads the current
            // Windows user's VB program settings, so the login can differ from one user to
            // another.
            if (!string.IsNullOrEmpty(_ConnectionString))
            {
                return (_ConnectionString);
            }
            else
                return ($"Server={ServerName}; Database={DB}; User ID={Interaction.GetSetting("Trends", "Settings", "DBUser", "sa")}; Password={Interaction.GetSetting("Trends", "Settings", "DBPassword", "YOUR_DB_PASSWORD")}; Application Name=Trends; Connect Timeout=480");
        }
    }

    // Define an event interface that VB6 can hook into
    public interface IComInteropEvents
    {
        /// <summary>
        /// Each member shares its name with an ITax1099Generator method but takes no parameters.
        /// </summary>
        void Generate1099MISCSelected();
        void Generate1099MISCAll();
        void Generate1099NECSelected();
        void Generate1099NECAll();

    }
    /// <summary>
    /// Tax1099Generator implements this interface, so changing a signature here requires the same
    /// change in the class.
    /// </summary>
    public interface ITax1099Generator
    {
        /// <summary>
        /// taxIdNumbers is typed as object so that a COM variant array can be passed. The class
        /// enumerates it and requires every element to be a string.
        /// </summary>
        void Generate1099MISCSelected(string ndbname,string ndbHost,int calYear,object taxIdNumbers,bool twoPerPage,string CN);
        void Generate1099MISCAll(string ndbname, string ndbHost, int calYear,bool twoPerPage,string CN);
        void Generate1099NECSelected(string ndbname, string ndbHost, int calYear, object taxIdNumbers,bool twoPerPage,string CN,bool DualPane);
        void Generate1099NECAll(string ndbname, string ndbHost, int calYear,bool twoPerPage,string CN,bool DualPane);
    }
}
