/*
 * Holds a logger and data-access object for payroll reports, and nests a filter type carrying
 * report type, month, quarter, year and a CSV-audit flag, with SQL text properties where DateSQL
 * picks its text by ReportType.
 */
using Dapper;
using System;
using Serilog;
using CYBELIO.Trends.Utils;

namespace CYBELIO.Trends.Data.BLL
{
	public class PayrollReportsBLL : IDisposable
	{
		private bool disposedValue;

		private IDataAccess DataAccess { get; }
		private ILogger Logger { get; }

		public PayrollReportsBLL(ILogger logger, IDataAccess dataAccess)
		{
			DataAccess = dataAccess;
			Logger = logger;
		}

		/// <summary>
		/// Sets disposedValue once; later calls do nothing, and the disposing argument is never
		/// consulted.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!disposedValue)
			{
				disposedValue = true;
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public class WorkersCompReportFilters
		{
			/// <summary>
			/// The nested filter takes its own logger and data access rather than reading the outer
			/// instance's, so callers pass them in again.
			/// </summary>
			public WorkersCompReportFilters(ILogger logger, IDataAccess dataAccess)
			{
				DataAccess = dataAccess;
				Logger = logger;
			}
			private IDataAccess DataAccess { get; }
			private ILogger Logger { get; }

			public string ReportType { get; set; }
			public string Month { get; set; }
			public int Quarter { get; set; }
			public string Year { get; set; }
			public bool CreateCSVAudit { get; set; }
			public string DateSQL
			{
				get
				{
					// A GeneralLookupsBLL is created on each read of DateSQL and disposed when the
					// switch returns.
					using (GeneralLookupsBLL bLL = new GeneralLookupsBLL(Logger, DataAccess))
					{
						// Matching is exact and case-sensitive; a null or unlisted ReportType goes
						// to default.
						switch (ReportType)
						{
							case "Fiscal":
								return "";

							case "Calendar":
								return "";

							case "Quarter":
								return "";

							case "Monthly":
								return "";

							default:
								return "";
						}
					}
				}
			}

			public string DimLineFormattedSQL
			{
				get
				{
					return "";
				}
			}

			public string ReportSQL
			{
				get
				{
					return "";
				}
			}
		}
	}
}
