/*
 * Runs the searches that fill the shared m_DataTable and writes delimited vendor files from rows
 * held in that table. Each search reads and checks form inputs, builds a parameterized SQL string
 * in SSQL, fills a new m_DataTable through a SqlDataAdapter, then shows the row count in
 * lblMessage and enables btnExport only when rows came back. Each export names a file from
 * Module1.UnixEpoch and the current time, writes header lines and one line per row, closes the
 * writer and then calls CreateAndSaveExport. Exports read columns by position, so the table they
 * read must come from a query whose column order matches.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using CYBELIO.Trends.Data;

namespace Trends_Export
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes a 23-column vendor file from m_DataTable. Returns true only after every row is
		/// written and CreateAndSaveExport has run. Any failure in writing or saving is rethrown to
		/// the caller.
		/// </summary>
		private bool ExportVendors()
		{
			int vendorId;
			// These locals are overwritten on every row, so a row never keeps a value left over
			// from the previous row.
			string address1, address2, city, email, fax, vendorName, telephone, state, postal, extension, remitAddress1, remitAddress2, remitCity, remitVendor, remitState, remitPostal, remitExtension, archiveFlag, apFlag, vendor1099, ein;
			DateTime created;
			string line = "";

			try
			{
				// D2 pads each time part to two digits, so 9:05:07 gives
				// "Vendors.<epoch>.09.05.07" followed by Extension().
				Module1.FileName = "Vendors." + Module1.UnixEpoch.ToString() + "." + string.Format("{0:D2}", DateAndTime.Now.Hour) + "." + string.Format("{0:D2}", DateAndTime.Now.Minute) + "." + string.Format("{0:D2}", DateAndTime.Now.Second) + Extension();
				// FilePath and FileName are joined with no separator when the file is opened, so
				// DocPath must already end with one for the file to land inside the folder.
				Module1.FilePath = modSettings.GetDocsFolder(modSettings.ExportFileType.Documents, modSettings.ValidationOptions.None, modSettings.InvalidPathOptions.Forlder, "").DocPath;
			}
			catch (Exception ex)
			{
				// A failure while building the name or path is shown in a message box and
				// swallowed. The write step below still runs with whatever FileName and FilePath
				// then hold.
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, MSGTITLE);
				ProjectData.ClearProjectError();
			}
			finally
			{
				// Runs after both success and failure, so the cursor is reset and the label
				// repaint gets processed before the long write.
				Cursor = Cursors.Default;
				Refresh();
				Application.DoEvents();
			}

			try
			{
				lblMessage.Text = "Writing file, please wait...";
				Refresh();
				// FileMode.Create truncates an existing file of the same name instead of failing.
				var objSW = new StreamWriter(File.Open(Module1.FilePath + Module1.FileName, FileMode.Create));
				// The inner try/finally closes the stream even when a row conversion throws, so
				// the file handle is released before the exception reaches the outer catch.
				try
				{
					// Header.
					line = "" + "ID" + Delimiter();
					line = line + "Vendor" + Delimiter();
					line = line + "Address1" + Delimiter();
					line = line + "Address2" + Delimiter();
					line = line + "City" + Delimiter();
					line = line + "State" + Delimiter();
					line = line + "Postal" + Delimiter();
					line = line + "Extension" + Delimiter();
					line = line + "Telephone" + Delimiter();
					line = line + "Fax" + Delimiter();
					line = line + "1099 Vendor" + Delimiter();
					line = line + "EIN" + Delimiter();
					line = line + "Email" + Delimiter();
					line = line + "Remit Vendor" + Delimiter();
					line = line + "Remit Addr1" + Delimiter();
					line = line + "Remit Addr2" + Delimiter();
					line = line + "Remit City" + Delimiter();
					line = line + "Remit State" + Delimiter();
					line = line + "Remit Postal" + Delimiter();
					line = line + "Remit Extension" + Delimiter();
					line = line + "AP Flag" + Delimiter();
					line = line + "Archive Flag" + Delimiter();
					line = line + "Created" + Delimiter();
					// The header order must stay in step with the record fields appended below; a
					// field added to one and not the other shifts every later column.
					objSW.WriteLine(line);

					// Columns are read by index, 0 (ID) through 22 (Created), so changing the
					// source query's column order silently remaps the file's fields.
					foreach (var item in m_DataTable.Rows)
					{
						DataRow row = (DataRow)item;
						line = "";

						// Vendor ID.
						vendorId = Conversions.ToInteger(row[0]);

						// Vendor Name.
						vendorName = Conversions.ToString(row[1]);

						// Address 1.
						address1 = Conversions.ToString(row[2]);

						// Address 2.
						address2 = Conversions.ToString(row[3]);

						// City.
						city = Conversions.ToString(row[4]);

						// State.
						state = Conversions.ToString(row[5]);

						// Postal.
						postal = Conversions.ToString(row[6]);

						// Extension.
						extension = Conversions.ToString(row[7]);

						// Telephone.
						telephone = Conversions.ToString(row[8]);

						// Fax.
						fax = Conversions.ToString(row[9]);

						// 1099 Flag.
						vendor1099 = Conversions.ToString(row[10]);

						// The flag text is parsed as a number. "1" becomes "1099" and any other
						// number, such as 0, becomes empty. Text that cannot be parsed as a number
						// throws, which ends the whole export.
						if (Conversions.ToDouble(vendor1099) == 1)
						{
							vendor1099 = "1099";
						}
						else
						{
							vendor1099 = "";
						}

						// EIN.
						ein = Conversions.ToString(row[11]);

						// Email Address.
						email = Conversions.ToString(row[12]);

						// Remit vendor.
						remitVendor = Conversions.ToString(row[13]);

						// Remit address 1.
						remitAddress1 = Conversions.ToString(row[14]);

						// Remit address 2.
						remitAddress2 = Conversions.ToString(row[15]);

						// Remit city.
						remitCity = Conversions.ToString(row[16]);

						// Remit state.
						remitState = Conversions.ToString(row[17]);

						// Remit postal.
						remitPostal = Conversions.ToString(row[18]);

						// Remit extension.
						remitExtension = Conversions.ToString(row[19]);

						// AP flag.
						apFlag = Conversions.ToString(row[20]);

						// The false argument requests a binary, case-sensitive compare. Only an
						// exact "PR" becomes "PAYROLL"; "pr" or any other code is written as read.
						if (Operators.CompareString(apFlag, "PR", false) == 0)
						{
							apFlag = "PAYROLL";
						}

						// Archive flag.
						archiveFlag = Conversions.ToString(row[21]);

						// Same numeric test as the 1099 flag: 1 gives "Archived" and any other
						// number gives "No".
						if (Conversions.ToDouble(archiveFlag) == 1)
						{
							archiveFlag = "Archived";
						}
						else
						{
							archiveFlag = "No";
						}

						// Created date.
						created = Conversions.ToDate(Conversions.ToString(row[22]));

						// Write file record.
						line = "" + vendorId.ToString() + Delimiter();
						// Record fields are appended in header order, each followed by the
						// delimiter, so every line also ends with one.
						line = line + vendorName.ToString() + Delimiter();
						line = line + address1.ToString() + Delimiter();
						line = line + address2.ToString() + Delimiter();
						line = line + city.ToString() + Delimiter();
						line = line + state + Delimiter();
						line = line + postal + Delimiter();
						line = line + extension + Delimiter();
						line = line + telephone + Delimiter();
						line = line + fax + Delimiter();
						line = line + vendor1099 + Delimiter();
						line = line + ein + Delimiter();
						line = line + email + Delimiter();
						line = line + remitVendor + Delimiter();
						line = line + remitAddress1 + Delimiter();
						line = line + remitAddress2 + Delimiter();
						line = line + remitCity + Delimiter();
						line = line + remitState + Delimiter();
						line = line + remitPostal + Delimiter();
						line = line + remitExtension + Delimiter();
						line = line + apFlag + Delimiter();
						line = line + archiveFlag + Delimiter();
						// DateTime.ToString() uses the current culture's general pattern, which
						// includes the time of day.
						line = line + created.ToString() + Delimiter();
						objSW.WriteLine(line);
					}
				}
				finally
				{
					// Disposing flushes the buffered text and closes the file before
					// CreateAndSaveExport is called.
					objSW.Dispose();
				}

				// Create export record and save.
				CreateAndSaveExport(Module1.FileName);
			}
			catch (Exception ex)
			{
				// The exception is rethrown unchanged, so callers see a write or save failure
				// instead of a false return.
				ProjectData.SetProjectError(ex);
				throw;
			}

			return true;
		}

		/// <summary>
		/// Writes a 12-column vendor summary from m_DataTable. A date-range line taken from the two
		/// date pickers comes before the header; otherwise it follows the same naming, write and
		/// save steps as ExportVendors.
		/// </summary>
		private bool ExportVendorSummary()
		{
			int vendorId;
			string address1, address2, city, country, vendorName, telephone, state, postal, extension, expense, taxId;
			string line = "";

			try
			{
				// Same name pattern as the vendor file, with a "VendorSummary." prefix.
				Module1.FileName = "VendorSummary." + Module1.UnixEpoch.ToString() + "." + string.Format("{0:D2}", DateAndTime.Now.Hour) + "." + string.Format("{0:D2}", DateAndTime.Now.Minute) + "." + string.Format("{0:D2}", DateAndTime.Now.Second) + Extension();
				Module1.FilePath = modSettings.GetDocsFolder(modSettings.ExportFileType.Documents, modSettings.ValidationOptions.None, modSettings.InvalidPathOptions.Forlder, "").DocPath;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, MSGTITLE);
				ProjectData.ClearProjectError();
			}
			finally
			{
				Cursor = Cursors.Default;
				Refresh();
				Application.DoEvents();
			}

			try
			{
				lblMessage.Text = "Writing file, please wait...";
				Refresh();
				var objSW = new StreamWriter(File.Open(Module1.FilePath + Module1.FileName, FileMode.Create));
				try
				{
					// Date range.
					line = "For Date Range:" + Delimiter();
					// DatePicker1.Value is bound late: ToShortDateString is called by name at run
					// time, and Operators.AddObject joins its result and the delimiter onto the
					// line as strings.
					line = Conversions.ToString(Operators.AddObject(line, Operators.AddObject(NewLateBinding.LateGet(DatePicker1.Value, null, "ToShortDateString", new object[] { }, null, null, null), Delimiter())));
					line = line + "TO:" + Delimiter();
					// The range end is taken from DatePicker2 the same way, giving a first line of
					// the form "For Date Range:", start date, "TO:", end date, each followed by
					// the delimiter.
					line = Conversions.ToString(Operators.AddObject(line, Operators.AddObject(NewLateBinding.LateGet(DatePicker2.Value, null, "ToShortDateString", new object[] { }, null, null, null), Delimiter())));
					objSW.WriteLine(line);

					// Header.
					line = "";
					line = line + "ID" + Delimiter();
					line = line + "Vendor" + Delimiter();
					line = line + "Expense" + Delimiter();
					line = line + "Address1" + Delimiter();
					line = line + "Address2" + Delimiter();
					line = line + "City" + Delimiter();
					line = line + "State" + Delimiter();
					line = line + "Postal" + Delimiter();
					line = line + "Extension" + Delimiter();
					line = line + "Country" + Delimiter();
					line = line + "Phone" + Delimiter();
					line = line + "Tax ID" + Delimiter();
					objSW.WriteLine(line);

					// Columns 0 to 11 map to ID through Tax ID. City, state and country are
					// upper-cased as they are read; the other fields are written as read.
					foreach (var item in m_DataTable.Rows)
					{
						DataRow row = (DataRow)item;
						line = "";

						// Vendor ID.
						vendorId = Conversions.ToInteger(row[0]);

						// Vendor Name.
						vendorName = Conversions.ToString(row[1]);

						// Expense.
						expense = Conversions.ToString(row[2]);

						// Address 1.
						address1 = Conversions.ToString(row[3]);

						// Address 2.
						address2 = Conversions.ToString(row[4]);

						// City.
						city = Conversions.ToString(row[5]).ToUpper();

						// State.
						state = Conversions.ToString(row[6]).ToUpper();

						// Postal.
						postal = Conversions.ToString(row[7]);

						// Extension.
						extension = Conversions.ToString(row[8]);

						// Country.
						country = Conversions.ToString(row[9]).ToUpper();

						// Telephone.
						telephone = Conversions.ToString(row[10]);

						// EIN.
						taxId = Conversions.ToString(row[11]);

						// Write file record.
						line = "" + vendorId.ToString() + Delimiter();
						line = line + vendorName.ToString() + Delimiter();
						line = line + string.Format("{0:D2}", expense) + Delimiter();
						line = line + address1.ToString() + Delimiter();
						line = line + address2.ToString() + Delimiter();
						line = line + city.ToString() + Delimiter();
						line = line + state + Delimiter();
						line = line + postal + Delimiter();
						line = line + extension + Delimiter();
						line = line + country + Delimiter();
						line = line + telephone + Delimiter();
						line = line + taxId + Delimiter();
						objSW.WriteLine(line);
					}
				}
				finally
				{
					objSW.Dispose();
				}

				// Create export record and save.
				CreateAndSaveExport(Module1.FileName);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				throw;
			}

			return true;
		}

		/// <summary>
		/// Returns the selected fund as an integer. Returns 0 when nothing is selected, because
		/// Items[-1] throws, or when the item is not numeric.
		/// </summary>
		private int GetFund()
		{
			int fund;

			try
			{
				var withBlock = cboFund;
				// The with-block variable only shortens the access; it refers to the same combo
				// box.
				fund = Conversions.ToInteger(withBlock.Items[withBlock.SelectedIndex]);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				fund = 0;
				ProjectData.ClearProjectError();
			}

			return fund;
		}

		/// <summary>
		/// Returns the selected fiscal year from cboFisyr. As with GetFund, no selection or a
		/// non-numeric item gives 0 instead of an exception.
		/// </summary>
		private int GetYear()
		{
			int year;

			try
			{
				var withBlock = cboFisyr;
				year = Conversions.ToInteger(withBlock.Items[withBlock.SelectedIndex]);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				year = 0;
				ProjectData.ClearProjectError();
			}

			return year;
		}

		/// <summary>
		/// Checks the beginning and ending fiscal-year combo boxes, then loads paid-invoice totals
		/// for that inclusive year range into m_DataTable. Returns false on a validation message or
		/// when no rows are found.
		/// </summary>
		private bool SearchAccountsPayable()
		{
			bool functionReturnValue = false;
			int recs, start, end;

			try
			{
				// Get years.
				var withBlock = cboBegYear;
				// With no selection, Items[-1] throws; the catch below rethrows it, so a missing
				// year reaches the caller as an exception rather than a message.
				start = Conversions.ToInteger(withBlock.Items[withBlock.SelectedIndex]);
				withBlock = cboEndYear;
				end = Conversions.ToInteger(withBlock.Items[withBlock.SelectedIndex]);

				// Years below 2000 are rejected; for example, 1999 stops the search with focus on
				// the beginning year.
				if (start < 2000)
				{
					Interaction.MsgBox("The beginning fiscal year is invalid or missing.", MsgBoxStyle.Critical, MSGTITLE);
					cboBegYear.Focus();
					return false;
				}

				if (end < 2000)
				{
					Interaction.MsgBox("The ending fiscal year is invalid or missing.", MsgBoxStyle.Critical, MSGTITLE);
					cboEndYear.Focus();
					return false;
				}

				// A start of 2021 with an end of 2020 is rejected, and the beginning list is
				// dropped open for a new choice.
				if (start > end)
				{
					Interaction.MsgBox("The beginning fiscal year must be less than or equal to the ending year.", MsgBoxStyle.Exclamation, MSGTITLE);
					cboBegYear.Focus();
					cboBegYear.DroppedDown = true;
					return false;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				throw;
			}

			try
			{
				lblMessage.Text = "Retrieving records, please wait...";
				Refresh();

				// For UI response.
				Thread.Sleep(1000);

				// Commas in the fiscal year, invoice number and vendor name are replaced with
				// spaces. ISNULL gives rows without a check a check number of 0 and a paid date of
				// 1900-01-01. SUM adds invc_amt_paid across rows that share every grouped column.
				SSQL = "SELECT replace(appo_fisyr, ',', ' ') as appo_fisyr, appo_fund, appo_encnum, appo_date,replace(invc_number, ',', ' ') as invc_number, invc_datetime, invc_status, invoice.vend_id_num, replace(vend_name, ',', ' ') as vend_name, ISNULL(invc_chk_num, 0), ISNULL(invc_date_paid, '1900-01-01'), SUM(invc_amt_paid) AS amount ";
				SSQL = SSQL + "FROM invoice, purc_info, vend_info ";
				SSQL = SSQL + "WHERE invoice.appo_autoinc_key = purc_info.appo_autoinc_key AND vend_info.vend_id_num = invoice.vend_id_num ";
				// Both ends are inclusive and are passed as parameters @p1 and @p2, not pasted
				// into the text.
				SSQL = SSQL + "AND (appo_fisyr >= @p1 AND appo_fisyr <= @p2) ";
				SSQL = SSQL + "GROUP BY appo_fisyr, appo_fund, appo_encnum, appo_date, invc_number, invc_datetime, invc_status, invoice.vend_id_num, vend_name, invc_chk_num, invc_date_paid ";
				// Casting the encumbrance number to int sorts it numerically, so 2 comes before
				// 10. A non-integer value makes the query fail.
				SSQL = SSQL + "ORDER BY appo_fisyr, appo_fund, CAST(appo_encnum AS int)";

				// Setup SQL.
				m_SQLConnection = new System.Data.SqlClient.SqlConnection(Module1.TrendsConnectionString);
				// A new connection and command replace the ones held in the fields on every
				// search.
				m_SQLCommand = new System.Data.SqlClient.SqlCommand(SSQL, m_SQLConnection);
				m_SQLCommand.Parameters.AddWithValue("@p1", start);
				m_SQLCommand.Parameters.AddWithValue("@p2", end);

				// Get recordset.
				System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(m_SQLCommand);
				m_DataTable = new System.Data.DataTable("Table1");
				// SqlDataAdapter.Fill leaves a connection open if it was already open, which is
				// why the connection is closed explicitly afterwards.
				if (m_SQLConnection.State != ConnectionState.Open)
				{
					m_SQLConnection.Open();
				}
				adapter.Fill(m_DataTable);

				// Clean up.
				m_SQLConnection.Close();

				recs = m_DataTable.Rows.Count;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				throw;
			}
			finally
			{
				// Resets the cursor whether the query succeeded or threw.
				Cursor = Cursors.Default;
				Application.DoEvents();
			}

			// With zero rows btnExport is left as it was, and the method returns false.
			if (recs < 1)
			{
				lblMessage.Text = "No records found for the selected fiscal year range.";
				functionReturnValue = false;
			}
			else
			{
				lblMessage.Text = recs.ToString() + " records found.  Click the Export button to continue.";
				btnExport.Enabled = true;
				functionReturnValue = true;
			}

			return functionReturnValue;
		}

		/// <summary>
		/// Loads purchase-order detail lines for one fiscal year and fund, a date window and an
		/// inclusive range of dmv5_number values. The result fills m_DataTable and the row count is
		/// reported the same way as in SearchAccountsPayable.
		/// </summary>
		private bool SearchEncumbrance()
		{
			bool functionReturnValue = false;
			int recs;

			try
			{
				lblMessage.Text = "Retrieving records, please wait...";
				Refresh();

				// Get inputs.
				m_FiscalYear = GetYear();
				// A 0 from GetYear or GetFund is passed straight to the query, so with no
				// selection the search only matches year or fund 0.
				m_Fund = GetFund();
				SetDates();
				m_Object1 = txtObject1.Text;
				m_Object2 = txtObject2.Text;

				// For UI response.
				Thread.Sleep(1000);

				SSQL = "SELECT appo_fisyr, appo_fund, appo_encnum, replace(vend_name, ',', ' ') as vend_name, replace(appo_gendesc, ',', ' ') as appo_gendesc, PODT_qty, PODT_unitp, PODT_totalp, replace(PODT_descr, ',', ' ') as PODT_descr, actr_id_num, appo_date, replace(appo_attn, ',', ' ') as appo_attn,replace(appo_ven_attn, ',', ' ') as appo_ven_attn, PODT_acct_key ";
				SSQL = SSQL + "FROM PURC_INFO AS h, PURC_DETL AS d, ACCT_TRANS AS a, VEND_INFO AS v ";
				SSQL = SSQL + "WHERE h.appo_autoinc_key = d.appo_autoinc_key AND d.PODT_acct_key = a.ACTR_autoinc_key AND h.vend_id_num = v.vend_id_num ";
				// Only headers with ORIG_CODE 'AP' and detail lines whose status is not 'D' are
				// kept. dmv5_number is cast to an integer and compared inclusively with @p5 and
				// @p6, so non-numeric text in either box fails at query time.
				SSQL = SSQL + "AND appo_fisyr = @p1 AND appo_fund = @p2 AND appo_datetime BETWEEN @p3 AND @p4 AND CAST(dmv5_number AS Integer) BETWEEN @p5 AND @p6 AND (h.ORIG_CODE = 'AP') AND (d.podt_status <> 'D') ORDER BY APPO_date";

				// Setup SQL.
				m_SQLConnection = new System.Data.SqlClient.SqlConnection(Module1.TrendsConnectionString);
				m_SQLCommand = new System.Data.SqlClient.SqlCommand(SSQL, m_SQLConnection);
				m_SQLCommand.Parameters.AddWithValue("@p1", m_FiscalYear);
				m_SQLCommand.Parameters.AddWithValue("@p2", m_Fund);
				m_SQLCommand.Parameters.AddWithValue("@p3", DatePicker1.Value);
				m_SQLCommand.Parameters.AddWithValue("@p4", DatePicker2.Value);
				// txtObject1 and txtObject2 are bound as strings and converted by the server
				// during the integer comparison.
				m_SQLCommand.Parameters.AddWithValue("@p5", m_Object1);
				m_SQLCommand.Parameters.AddWithValue("@p6", m_Object2);

				// Get recordset.
				System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(m_SQLCommand);
				m_DataTable = new System.Data.DataTable("Table1");
				if (m_SQLConnection.State != ConnectionState.Open)
				{
					m_SQLConnection.Open();
				}
				adapter.Fill(m_DataTable);

				// Clean up.
				m_SQLConnection.Close();

				recs = m_DataTable.Rows.Count;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				throw;
			}
			finally
			{
				Cursor = Cursors.Default;
				Application.DoEvents();
			}

			if (recs < 1)
			{
				lblMessage.Text = "No records found for the selected fiscal year, fund, and date range.";
				functionReturnValue = false;
			}
			else
			{
				lblMessage.Text = recs.ToString() + " records found.  Click the Export button to continue.";
				btnExport.Enabled = true;
				functionReturnValue = true;
			}

			return functionReturnValue;
		}

		/// <summary>
		/// Searches the CHECKS table in one of two modes: by printed-on-report register number
		/// (rdoExpense1) or by check number within a fiscal year (rdoExpense2), with or without a
		/// fund filter. Returns false on a range message or when no rows are found.
		/// </summary>
		private bool SearchExpense()
		{
			int beg = default, end = default;
			string orig_code = default;
			bool functionReturnValue = false;

			try
			{
				m_FiscalYear = GetYear();
				m_Fund = GetFund();

				// Conversions.ToInteger throws on empty or non-numeric text; the catch below
				// rethrows it to the caller.
				if (rdoExpense1.Checked)
				{
					// Check by register number.
					beg = Conversions.ToInteger(txtRegister1.Text);
					end = Conversions.ToInteger(txtRegister2.Text);
					// For example, a range of 100 to 99 is rejected with focus on the ending box.
					if (end < beg)
					{
						Interaction.MsgBox("The ending register number must be greater than or equal to the beginning register number.", MsgBoxStyle.Exclamation, MSGTITLE);
						txtRegister2.Focus();
						return false;
					}
				}

				if (rdoExpense2.Checked)
				{
					// Check by warrant number.
					beg = Conversions.ToInteger(txtWarrant1.Text);
					end = Conversions.ToInteger(txtWarrant2.Text);
					if (end < beg)
					{
						Interaction.MsgBox("The ending check number must be greater than or equal to the beginning check number.", MsgBoxStyle.Exclamation, MSGTITLE);
						txtWarrant2.Focus();
						return false;
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				throw;
			}

			int recs;
			
			try
			{
				lblMessage.Text = "Retrieving records, please wait...";
				Refresh();

				Thread.Sleep(1000);

				// Permissions.
				if (CYBELIO.Trends.Data.TrendsGlobals.GlobalVars.UserProfile <= 1)
				{
					// Users with a profile of 1 or lower get payroll-origin checks filtered out.
					// Otherwise orig_code stays null and adds nothing when concatenated.
					orig_code = " and orig_code <> 'PR' ";
				}

				if (rdoExpense1.Checked)
				{
					// Register mode filters only on chks_printed_on_rpt. Fiscal year and fund are
					// not part of this query, although @p1 and @p2 are still bound below.
					SSQL = "SELECT CHKS_printed_on_rpt, CHKS_fisyr, CHKS_fund, CHKS_number, CHKS_date, replace(CHKS_payee_name, ',', ' ') as CHKS_payee_name, CHKS_amount, CHKS_dirdep_SW, ORIG_CODE, CHKS_void_SW, CHKS_printed_on_void_rpt ";
					SSQL = SSQL + "FROM CHECKS ";
					SSQL = SSQL + "WHERE chks_printed_on_rpt BETWEEN @p3 AND @p4" + orig_code + " ";
					SSQL = SSQL + "ORDER BY CHKS_Printed_on_rpt, chks_fund, chks_number";
				}

				// The & operator evaluates both sides; together with the next block, the all-funds
				// checkbox chooses whether a fund condition is included.
				if (rdoExpense2.Checked & chkExpenseAllFund.Checked == false)
				{
					SSQL = "SELECT CHKS_printed_on_rpt, CHKS_fisyr, CHKS_fund, CHKS_number, CHKS_date,  replace(CHKS_payee_name, ',', ' ') as CHKS_payee_name, CHKS_amount, CHKS_dirdep_SW, ORIG_CODE, CHKS_void_SW, CHKS_printed_on_void_rpt ";
					SSQL = SSQL + "FROM CHECKS ";
					SSQL = SSQL + "WHERE chks_fisyr = @p1 AND chks_fund = @p2 AND chks_number BETWEEN @p3 AND @p4" + orig_code + " ";
					SSQL = SSQL + "ORDER BY CHKS_fund, CHKS_number";
				}

				if (rdoExpense2.Checked & chkExpenseAllFund.Checked == true)
				{
					SSQL = "SELECT CHKS_printed_on_rpt, CHKS_fisyr, CHKS_fund, CHKS_number, CHKS_date,  replace(CHKS_payee_name, ',', ' ') as CHKS_payee_name, CHKS_amount, CHKS_dirdep_SW, ORIG_CODE, CHKS_void_SW, CHKS_printed_on_void_rpt ";
					SSQL = SSQL + "FROM CHECKS ";
					// Same as the previous query except that the chks_fund condition is left out,
					// so every fund in the year is matched.
					SSQL = SSQL + "WHERE chks_fisyr = @p1 AND chks_number BETWEEN @p3 AND @p4" + orig_code + " ";
					SSQL = SSQL + "ORDER BY CHKS_fund, CHKS_number";
				}

				// Setup SQL.
				m_SQLConnection = new System.Data.SqlClient.SqlConnection(Module1.TrendsConnectionString);
				// All four parameters are bound whichever query was built; the register-mode query
				// does not reference @p1 or @p2.
				m_SQLCommand = new System.Data.SqlClient.SqlCommand(SSQL, m_SQLConnection);
				m_SQLCommand.Parameters.AddWithValue("@p1", m_FiscalYear);
				m_SQLCommand.Parameters.AddWithValue("@p2", m_Fund);
				m_SQLCommand.Parameters.AddWithValue("@p3", beg);
				m_SQLCommand.Parameters.AddWithValue("@p4", end);

				// Get recordset.
				System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(m_SQLCommand);
				m_DataTable = new System.Data.DataTable("Table1");
				if (m_SQLConnection.State != ConnectionState.Open)
				{
					m_SQLConnection.Open();
				}
				adapter.Fill(m_DataTable);

				// Clean up.
				m_SQLConnection.Close();

				recs = m_DataTable.Rows.Count;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				throw;
			}
			finally
			{
				Cursor = Cursors.Default;
				Application.DoEvents();
			}

			// As in the other searches, only a non-empty result enables btnExport and returns
			// true.
			if (recs < 1)
			{
				lblMessage.Text = "No records found for the selected criteria.";
				functionReturnValue = false;
			}
			else
			{
				lblMessage.Text = recs.ToString() + " records found.  Click the Export button to continue.";
				btnExport.Enabled = true;
				functionReturnValue = true;
			}

			return functionReturnValue;
		}
	}
}
