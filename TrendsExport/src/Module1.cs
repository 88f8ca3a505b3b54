/*
 * Holds the export's shared settings: the program folder, the database host and catalog, the
 * output folder and file name, and SQL Server connection strings built from them. The property
 * setters trim their input. FilePath and ApplicationDir always end with a backslash, so `FilePath
 * + FileName` forms a full path. The connection strings are rebuilt on every read, so DataHost and
 * DataCatalog must be set before either string is used.
 */
using System;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Trends_Export
{
    [StandardModule]
    internal sealed class Module1
    {
        const string M_WRITEEVENT = "Module.WriteEvent";

        /// <summary>
        /// BaseDirectory may or may not end in a separator, so one is added when missing; the
        /// default output folder in p_filepath is taken from this value.
        /// </summary>
        internal static string ApplicationDir
        {
            get
            {
                string vbdir = AppDomain.CurrentDomain.BaseDirectory;
                if (!(vbdir.EndsWith("\\")))
                {
                    vbdir += "\\";
                }

                return vbdir;
            }
        }

        internal static string DataHost
        {
            get => p_datahost;
            // Trim is called on the incoming value, so a null value throws here rather than being
            // stored.
            set => p_datahost = value.Trim();
        }


        internal static string DataCatalog
        {
            get => p_datacatalog;
            set => p_datacatalog = value.Trim();
        }


        internal static bool DebugRuntime
        {
            get => p_debugruntime;
            set => p_debugruntime = value;
        }


        internal static string FileName
        {
            get => p_filename;
            set
            {
                // Whitespace-only names are rejected as well as null; for example "  " throws,
                // while " out.txt " is stored as "out.txt".
                if ((value == null) || (value.Trim().Length == 0))
                {
                    throw (new ArgumentException("File name is invalid or missing"));
                }

                p_filename = value.Trim();
            }
        }


        internal static string FilePath
        {
            get => p_filepath;
            // The value is trimmed before the backslash is added, so it always ends with its
            // separator. A null value throws at Trim.
            set
            {
                value = value.Trim();
                if (!(value.EndsWith("\\")))
                {
                    value += "\\";
                }

                p_filepath = value;
            }
        }


        internal static string MasterConnectionString
        {
            // Always points at the master catalog, whatever DataCatalog holds.
            get => "Data Source=" + DataHost + ";Initial Catalog=master;User ID=sa;Password=<password>;";
        }


        internal static string TrendsConnectionString
        {
            get => string.Format("Data Source={0};Initial Catalog={1};User ID=sa;Password=<password>;", DataHost, DataCatalog);
        }

        /// <summary>
        /// Returns whole days since 1970-01-01, counted from local time, not seconds; TimeSpan.Days
        /// drops partial days, so noon on 1970-01-02 gives 1.
        /// </summary>
        internal static int UnixEpoch
        {
            get
            {
                DateTime ResultDate;
                int ReturnValue;

                ResultDate = Conversions.ToDate("1970-01-01");
                var oTimeSpan = DateAndTime.Now - ResultDate;

                ReturnValue = oTimeSpan.Days;

                return ReturnValue;
            }
        }

        private static bool p_debugenabled;

        private static bool p_debugruntime;

        /// <summary>
        /// Set from ApplicationDir when the type is first initialized, so exports go to the program
        /// folder until FilePath is assigned.
        /// </summary>
        private static string p_filepath = Module1.ApplicationDir;

        private static string p_district = "";
        /// <summary>
        /// These fields are public, so writing them directly skips the trimming done by DataHost
        /// and DataCatalog.
        /// </summary>
        public static string p_datahost = "";
        public static string p_datacatalog = "";
        private static string p_districtid = "";

        private static string p_filename = "";

        private static string p_selectionbits = "111111111";

        private static SqlConnection m_SqlConnection;

        private static SqlCommand m_SqlCommand = null;

        private static SqlDataReader m_SqlReader = null;

        private static string SSQL = "";
    }
}
