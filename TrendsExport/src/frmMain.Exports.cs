/*
 * Writes search results from this form to delimited text files, with one method per report:
 * encumbrances, expenses, payroll expense with running totals, and personnel. Every method follows
 * the same order. It builds a time-stamped name and looks up the destination folder into the
 * shared Module1.FileName and Module1.FilePath, writes a header row and then one row per record,
 * closes the file, and hands the name to CreateAndSaveExport. The encumbrance, expense and
 * personnel exports read m_DataTable, while the payroll export walks DataGridView1 and compares
 * each row with the next to emit detail and total rows. Checkboxes choose the optional encumbrance
 * and personnel columns, so each header and its data loop must test them in the same order.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using CYBELIO.Trends.Data;
using CYBELIO.Winforms;
namespace Trends_Export
{
    public partial class frmMain
    {
        /// <summary>
        /// Exports m_DataTable as encumbrance records. Year and fund are always written; each chk1
        /// checkbox adds its columns. The method returns true once the file is written and handed
        /// to CreateAndSaveExport; an exception from opening or writing the file propagates
        /// instead.
        /// </summary>
        private bool ExportEncumbrance()
        {
            int YearGd;
            int FundGd;
            string NumberGd;
            string DescrGd;
            int QtyGd;
            decimal CostGd;
            decimal TotalGd;
            string RemarksGd;
            string AccountGd;
            string VendorGd;
            string VendorAttn;
            string AttnTo;
            DateTime DateStampGd;
            string Row;

            // Build the file name and locate the destination folder.
            try
            {
                // The name is "Encumbrances.", then Module1.UnixEpoch, then the hour, minute and
                // second, each padded to two digits, then Extension(). At 9:05:07 the time part is
                // ".09.05.07". Two exports within the same second get the same name, and the later
                // one replaces the earlier because the file is opened with FileMode.Create.
                Module1.FileName = "Encumbrances." + Module1.UnixEpoch.ToString() + "." + string.Format("{0:D2}", DateAndTime.Now.Hour) + "." + string.Format("{0:D2}", DateAndTime.Now.Minute) + "." + string.Format("{0:D2}", DateAndTime.Now.Second) + Extension();
                // Only DocPath is kept from the folder lookup. The path is joined to FileName by
                // plain concatenation, so DocPath must already end with a separator.
                Module1.FilePath = modSettings.GetDocsFolder(modSettings.ExportFileType.diskette, modSettings.ValidationOptions.noWarnings, modSettings.InvalidPathOptions.skipCreate, "").DocPath;
            }
            catch (Exception ex)
            {
                // The error is shown and cleared, but the method does not return. It carries on
                // with whatever Module1.FileName and FilePath hold at that point.
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, MSGTITLE);
                ProjectData.ClearProjectError();
            }
            finally
            {
                // This runs whether or not the lookup failed. It restores the cursor and lets
                // pending window messages run so the status text set next is painted.
                Cursor = Cursors.Default;
                Refresh();
                Application.DoEvents();
            }

            // Create and write to a new file.
            lblMessage.Text = "Writing file, please wait...";
            Refresh();
            // FileMode.Create truncates an existing file of the same name. The using block
            // disposes the writer, flushing and closing the file before CreateAndSaveExport
            // receives the name.
            using (StreamWriter writer = new StreamWriter(File.Open(Module1.FilePath + Module1.FileName, FileMode.Create)))
            {
                // Every field, including the last, is followed by Delimiter(), so each line ends
                // with a delimiter.
                Row = "";
                Row = Row + "Year" + Delimiter();
                Row = Row + "Fund" + Delimiter();
                if (chk1Number.Checked)
                {
                    Row = Row + "Number" + Delimiter();
                }

                if (chk1Vendor.Checked)
                {
                    Row = Row + "Vendor" + Delimiter();
                }

                // The description checkbox adds two columns, AttnTo here and Description below,
                // and the vendor checkbox also adds two, Vendor and VendorAttn. The columns are
                // interleaved in the order Number, Vendor, AttnTo, VendorAttn, Description, which
                // the data loop repeats exactly.
                if (chk1Descr.Checked)
                {
                    Row = Row + "AttnTo" + Delimiter();
                }

                if (chk1Vendor.Checked)
                {
                    Row = Row + "VendorAttn" + Delimiter();
                }

                if (chk1Descr.Checked)
                {
                    Row = Row + "Description" + Delimiter();
                }

                if (chk1Qty.Checked)
                {
                    Row = Row + "Quantity" + Delimiter();
                }

                if (chk1Cost.Checked)
                {
                    Row = Row + "Cost" + Delimiter();
                }

                if (chk1Total.Checked)
                {
                    Row = Row + "Total" + Delimiter();
                }

                if (chk1Remarks.Checked)
                {
                    Row = Row + "Remarks" + Delimiter();
                }

                if (chk1Account.Checked)
                {
                    Row = Row + "Account" + Delimiter();
                }

                if (chk1DateStamp.Checked)
                {
                    Row = Row + "Issued" + Delimiter();
                }

                writer.WriteLine(Row);

                // One output line per table row. An empty table produces a file holding only the
                // header line.
                foreach (System.Data.DataRow dr in m_DataTable.Rows)
                {
                    Row = "";
                    // Columns are read by fixed position, 0 to 12, so the table must have at least
                    // 13 columns in this layout. All of them are converted on every row, even when
                    // their checkbox is off, so an unconvertible value in an unchecked column
                    // still throws.
                    YearGd = Conversions.ToInteger(dr[0]);
                    FundGd = Conversions.ToInteger(dr[1]);
                    NumberGd = Conversions.ToString(dr[2]);
                    VendorGd = Conversions.ToString(dr[3]);
                    DescrGd = Conversions.ToString(dr[4]);
                    QtyGd = Conversions.ToInteger(dr[5]);
                    CostGd = Conversions.ToDecimal(dr[6]);
                    TotalGd = Conversions.ToDecimal(dr[7]);
                    RemarksGd = Conversions.ToString(dr[8]);
                    AccountGd = Conversions.ToString(dr[9]);
                    DateStampGd = Conversions.ToDate(dr[10]);
                    // AttnTo comes from column 11 and VendorAttn from column 12. They are written
                    // by checkbox order, not column order.
                    VendorAttn = Conversions.ToString(dr[12]);
                    AttnTo = Conversions.ToString(dr[11]);

                    Row = Row + YearGd.ToString() + Delimiter();
                    Row = Row + FundGd.ToString() + Delimiter();
                    if (chk1Number.Checked)
                    {
                        // Text fields are trimmed as they are written. Numeric and date fields go
                        // through ToString, which follows the current culture.
                        Row = Row + NumberGd.Trim() + Delimiter();
                    }

                    if (chk1Vendor.Checked)
                    {
                        Row = Row + VendorGd.Trim() + Delimiter();
                    }
                    if (chk1Descr.Checked)
                    {
                        Row = Row + AttnTo.Trim() + Delimiter();
                    }

                    if (chk1Vendor.Checked)
                    {
                        Row = Row + VendorAttn.Trim() + Delimiter();
                    }
                    if (chk1Descr.Checked)
                    {
                        Row = Row + DescrGd.Trim() + Delimiter();
                    }

                    if (chk1Qty.Checked)
                    {
                        Row = Row + QtyGd.ToString() + Delimiter();
                    }

                    if (chk1Cost.Checked)
                    {
                        Row = Row + CostGd.ToString() + Delimiter();
                    }

                    if (chk1Total.Checked)
                    {
                        Row = Row + TotalGd.ToString() + Delimiter();
                    }

                    if (chk1Remarks.Checked)
                    {
                        Row = Row + RemarksGd.Trim() + Delimiter();
                    }

                    if (chk1Account.Checked)
                    {
                        Row = Row + AccountGd.Trim() + Delimiter();
                    }

                    if (chk1DateStamp.Checked)
                    {
                        // DateTime.ToString() with no format gives the culture's general
                        // date-and-time pattern, so the time is included. The personnel export
                        // writes only the short date instead.
                        Row = Row + DateStampGd.ToString() + Delimiter();
                    }

                    writer.WriteLine(Row);
                }
            }

            // Save export to documentation.
            CreateAndSaveExport(Module1.FileName);
            // Each path that reaches here returns true.
            return true;
        }

        /// <summary>
        /// Exports m_DataTable as expense records with a fixed set of eleven columns. There are no
        /// checkboxes, so every row has the same shape.
        /// </summary>
        private bool ExportExpense()
        {
            int FundGd;
            int YearGd;
            int RegisterGd;
            string PaymentNumberGd;
            DateTime DateStampGd;
            string PayeeGd;
            decimal AmountGd;
            string ActiveGd;
            string PORequisitionGd;
            string VoidGd;
            // cancellation checking
            int VoidRegisterGd;
            string Row;

            // Build the file name and locate the destination folder.
            try
            {
                // The name is built the same way as the encumbrance export but with the
                // "Expenses." prefix. For example, at 14:30:02 the name ends ".14.30.02" followed
                // by Extension().
                Module1.FileName = "Expenses." + Module1.UnixEpoch.ToString() + "." + string.Format("{0:D2}", DateAndTime.Now.Hour) + "." + string.Format("{0:D2}", DateAndTime.Now.Minute) + "." + string.Format("{0:D2}", DateAndTime.Now.Second) + Extension();
                Module1.FilePath = modSettings.GetDocsFolder(modSettings.ExportFileType.diskette, modSettings.ValidationOptions.noWarnings, modSettings.InvalidPathOptions.skipCreate, "").DocPath;
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, MSGTITLE);
                ProjectData.ClearProjectError();
            }
            finally
            {

                Cursor = Cursors.Default;
                Refresh();
                Application.DoEvents();
            }

            // Create and write to a new file.
            lblMessage.Text = "Writing file, please wait...";
            Refresh();
            // FileMode.Create replaces any file already at this path, and the using block closes
            // it before the name is passed on.
            using (StreamWriter writer = new StreamWriter(File.Open(Module1.FilePath + Module1.FileName, FileMode.Create)))
            {
                // SearchExpense's first three columns are register, year and fund; the data row
                // writes dr2[0..2] in that order, under the locals YearGd, FundGd and RegisterGd.
                Row = "Register" + Delimiter();
                Row = Row + "Year" + Delimiter();
                Row = Row + "Fund" + Delimiter();
                Row = Row + "Number" + Delimiter();
                Row = Row + "Issued" + Delimiter();
                Row = Row + "Payee" + Delimiter();
                Row = Row + "Amount" + Delimiter();
                Row = Row + "Dir.Deposit" + Delimiter();
                Row = Row + "AP/PR" + Delimiter();
                Row = Row + "Voided" + Delimiter();
                Row = Row + "Void.Register" + Delimiter();

                writer.WriteLine(Row);

                // Each table row becomes one line. All eleven columns, indexes 0 to 10, are
                // converted for every row.
                foreach (System.Data.DataRow dr2 in m_DataTable.Rows)
                {
                    Row = "";
                    YearGd = Conversions.ToInteger(dr2[0]);
                    FundGd = Conversions.ToInteger(dr2[1]);
                    RegisterGd = Conversions.ToInteger(dr2[2]);
                    PaymentNumberGd = Conversions.ToString(dr2[3]);
                    DateStampGd = Conversions.ToDate(dr2[4]);
                    PayeeGd = Conversions.ToString(dr2[5]);
                    AmountGd = Conversions.ToDecimal(dr2[6]);
                    ActiveGd = Conversions.ToString(dr2[7]);
                    // The comparison is an ordinal, case-sensitive text comparison. Only the exact
                    // text "0" becomes "N"; any other value, such as "1" or "-1", becomes "Y".
                    if (Operators.CompareString(ActiveGd, "0", false) == 0)
                    {
                        ActiveGd = "N";
                    }
                    else
                    {
                        ActiveGd = "Y";
                    }
                    PORequisitionGd = Conversions.ToString(dr2[8]);
                    VoidGd = Conversions.ToString(dr2[9]);
                    // The same rule is applied to the void flag: "0" is written as "N" and
                    // anything else as "Y".
                    if (Operators.CompareString(VoidGd, "0", false) == 0)
                    {
                        VoidGd = "N";
                    }
                    else
                    {
                        VoidGd = "Y";
                    }
                    // cancellation check
                    VoidRegisterGd = Conversions.ToInteger(dr2[10]);
                    Row = Row + YearGd.ToString() + Delimiter();
                    Row = Row + FundGd.ToString() + Delimiter();
                    Row = Row + RegisterGd.ToString() + Delimiter();
                    Row = Row + PaymentNumberGd.ToString() + Delimiter();
                    Row = Row + DateStampGd.ToString() + Delimiter();
                    Row = Row + PayeeGd.ToString() + Delimiter();
                    // Amount uses decimal.ToString() in the current culture, so the decimal
                    // separator can differ between machines.
                    Row = Row + AmountGd.ToString() + Delimiter();
                    Row = Row + ActiveGd.ToString() + Delimiter();
                    Row = Row + PORequisitionGd.ToString() + Delimiter();
                    Row = Row + VoidGd.ToString() + Delimiter();
                    Row = Row + VoidRegisterGd.ToString() + Delimiter();

                    // The header and the data rows both have eleven fields, each ending in a
                    // delimiter.
                    writer.WriteLine(Row);
                }
            }

            // Save export to documentation.
            CreateAndSaveExport(Module1.FileName);
            // Returns true once the file is closed and passed to CreateAndSaveExport.
            return true;
        }

        /// <summary>
        /// Exports DataGridView1, not m_DataTable, as a control-break report. Each row is compared
        /// with the next one, and detail, PO total and employee total lines are written when the
        /// employee, account (cell 2) or cell 5 value changes. Rows must already be sorted so that
        /// rows of one group sit next to each other; non-adjacent rows with the same keys form
        /// separate groups.
        /// </summary>
        private bool ExportPayrollExpense()
        {
            string AccountGd;
            decimal EncumbranceGd;
            string AccountFmtGd;
            string PayeeGd;
            string PrimStd;
            int EmpGd;
            // These hold the next row's keys. They start at 0 and keep their last values when no
            // next row exists.
            int NextEmp = 0;
            // The current group's two figures. They are set from cell 3 according to cell 6 and
            // cleared after each detail line.
            decimal EmpEncTot = 0m;
            decimal EmpExpTot = 0m;
            // The ST totals add up detail figures until the PO total line, then reset. The Prim
            // totals add up until the employee total line, then reset.
            decimal EmpEncTotST = 0m;
            decimal EmpExpTotST = 0m;
            decimal EmpBalTotST = 0m;
            decimal PrimEncTot = 0m;
            decimal PrimExpTot = 0m;
            decimal PrimBalTot = 0m;
            int PrimStdGd;
            int NextPrimStd = 0;
            decimal Balance;
            string Row = "";
            // This holds the next row's cell 2 value, compared with the current AcctFmt to detect
            // an account change.
            string Encd = "";
            string Payee;
            string AcctFmt;
            // Build the file name and locate the destination folder.
            try
            {
                // The file name is built as in the other exports, with the "PayrollExpense."
                // prefix.
                Module1.FileName = "PayrollExpense." + Module1.UnixEpoch.ToString() + "." + string.Format("{0:D2}", DateAndTime.Now.Hour) + "." + string.Format("{0:D2}", DateAndTime.Now.Minute) + "." + string.Format("{0:D2}", DateAndTime.Now.Second) + Extension();
                Module1.FilePath = modSettings.GetDocsFolder(modSettings.ExportFileType.diskette, modSettings.ValidationOptions.noWarnings, modSettings.InvalidPathOptions.skipCreate, "").DocPath;
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, MSGTITLE);
                ProjectData.ClearProjectError();
            }
            finally
            {
                Cursor = Cursors.Default;
                Refresh();
                Application.DoEvents();
            }

            // Create and write to a new file.
            lblMessage.Text = "Writing file, please wait...";
            Refresh();
            using (StreamWriter writer = new StreamWriter(File.Open(Module1.FilePath + Module1.FileName, FileMode.Create)))
            {
                // The header has nine fields. The detail, PO total and employee total lines each
                // also write nine, padding with empty fields.
                Row = "Key" + Delimiter();
                Row = Row + "Employee" + Delimiter();
                Row = Row + "Number" + Delimiter();
                Row = Row + "Encumbrance" + Delimiter();
                Row = Row + "Expense" + Delimiter();
                Row = Row + "Balance" + Delimiter();
                Row = Row + "Account" + Delimiter();
                Row = Row + "AccountFmt" + Delimiter();
                Row = Row + "Payee" + Delimiter();
                writer.WriteLine(Row);
                // If the last grid row's first cell converts to 0, that row is removed from the
                // grid itself, which changes what the form shows. The grid needs at least one row
                // here; with none, the index is -1 and the access throws.
                if (Conversions.ToInteger(DataGridView1.Rows[checked(DataGridView1.Rows.Count - 1)].Cells[0].Value) == 0)
                {
                    DataGridView1.Rows.RemoveAt(checked(DataGridView1.Rows.Count - 1));
                }
                // The bound is taken after the removal, so the loop covers only the remaining
                // rows.
                var loopTo2 = checked(DataGridView1.Rows.Count - 1);
                for (int i = 0, loopTo = loopTo2; i <= loopTo; i++)
                {
                    // Cells 0 to 6 and 8 are read by position. Cell 2 is the grouping account
                    // value, and cell 3 is the amount that cell 6 assigns to expense or
                    // encumbrance.
                    EmpGd = Conversions.ToInteger(DataGridView1.Rows[i].Cells[0].Value);
                    PayeeGd = Conversions.ToString(DataGridView1.Rows[i].Cells[1].Value);
                    AcctFmt = Conversions.ToString(DataGridView1.Rows[i].Cells[2].Value);
                    EncumbranceGd = Conversions.ToDecimal(DataGridView1.Rows[i].Cells[3].Value);
                    AccountGd = Conversions.ToString(DataGridView1.Rows[i].Cells[4].Value);
                    PrimStdGd = Conversions.ToInteger(DataGridView1.Rows[i].Cells[5].Value);
                    PrimStd = Conversions.ToString(DataGridView1.Rows[i].Cells[6].Value);
                    Payee = Conversions.ToString(DataGridView1.Rows[i].Cells[8].Value);
                    // AccountGd must hold at least 26 characters, or Substring throws. It is cut
                    // into pieces of 1, 2, 3, 4, 3, 3, 4, 3 and 3 characters joined by "-". For
                    // example, "12345678901234567890123456" becomes
                    // "1-23-456-7890-123-456-7890-123-456".
                    AccountFmtGd = AccountGd.Substring(0, 1) + "-";
                    AccountFmtGd = AccountFmtGd + AccountGd.Substring(1, 2) + "-";
                    AccountFmtGd = AccountFmtGd + AccountGd.Substring(3, 3) + "-";
                    AccountFmtGd = AccountFmtGd + AccountGd.Substring(6, 4) + "-";
                    AccountFmtGd = AccountFmtGd + AccountGd.Substring(10, 3) + "-";
                    AccountFmtGd = AccountFmtGd + AccountGd.Substring(13, 3) + "-";
                    AccountFmtGd = AccountFmtGd + AccountGd.Substring(16, 4) + "-";
                    AccountFmtGd = AccountFmtGd + AccountGd.Substring(20, 3) + "-";
                    AccountFmtGd = AccountFmtGd + AccountGd.Substring(23, 3);
                    // Look ahead one row, when there is one, to get the keys that decide whether a
                    // group ends here.
                    if (checked(i + 1) <= DataGridView1.Rows.Count - 1)
                    {
                        NextEmp = Conversions.ToInteger(DataGridView1.Rows[checked(i + 1)].Cells[0].Value);
                        Encd = Conversions.ToString(DataGridView1.Rows[checked(i + 1)].Cells[2].Value);
                        NextPrimStd = Conversions.ToInteger(DataGridView1.Rows[checked(i + 1)].Cells[5].Value);
                    }
                    // On the last row, NextEmp becomes -1, so the employee test below fires and
                    // all three levels of lines are written. This holds unless an employee number
                    // is itself -1.
                    if (i == checked(DataGridView1.Rows.Count - 1))
                    {
                        NextEmp = -1;
                    }
                    // Column 6 decides which running figure this row replaces: "N" sets the
                    // expense figure and "E" the encumbrance figure. Any other value leaves both
                    // unchanged. Both are reset once a group's detail row is written, so a group
                    // missing one kind of row shows 0 for it.
                    if (Operators.CompareString(PrimStd, "N", false) == 0)
                    {
                        EmpExpTot = EncumbranceGd;
                    }
                    else if (Operators.CompareString(PrimStd, "E", false) == 0)
                    {
                        EmpEncTot = EncumbranceGd;
                    }
                    // Put the detail record in the file
                    // Check Empoyee break
                    // Check for PO break
                    if (EmpGd != NextEmp | PrimStdGd != NextPrimStd | Operators.CompareString(AcctFmt, Encd, false) != 0)
                    {
                        // Balance is expense minus encumbrance. For example, an "N" row of 500 and
                        // an "E" row of 300 in one group give 500, 300 and 200. The expense figure
                        // is written before the encumbrance figure.
                        Balance = EmpExpTot - EmpEncTot;
                        Row = EmpGd.ToString() + Delimiter();
                        Row = Row + PayeeGd.ToString() + Delimiter();
                        Row = Row + AcctFmt.ToString() + Delimiter();
                        Row = Row + EmpExpTot.ToString() + Delimiter();
                        Row = Row + EmpEncTot.ToString() + Delimiter();
                        Row = Row + Balance.ToString() + Delimiter();
                        Row = Row + AccountGd.ToString() + Delimiter();
                        Row = Row + AccountFmtGd.ToString() + Delimiter();
                        Row = Row + Payee.ToString() + Delimiter();
                        writer.WriteLine(Row);
                        // The figures are added to both the PO and employee totals before being
                        // cleared, so each detail line counts once at each level.
                        EmpExpTotST += EmpExpTot;
                        EmpEncTotST += EmpEncTot;
                        EmpBalTotST += Balance;
                        PrimExpTot += EmpExpTot;
                        PrimEncTot += EmpEncTot;
                        PrimBalTot += Balance;
                        EmpExpTot = 0m;
                        EmpEncTot = 0m;
                    }
                    // Check for PO and Employee break
                    if (EmpGd != NextEmp | Operators.CompareString(AcctFmt, Encd, false) != 0)
                    {
                        // The PO total line leaves the first field empty and puts the label in the
                        // second. It is written when the employee or account changes, but not when
                        // only cell 5 changes.
                        Row = Delimiter();
                        Row = Row + "PO TOTAL" + Delimiter();
                        Row = Row + AcctFmt.ToString() + Delimiter();
                        Row = Row + EmpExpTotST.ToString() + Delimiter();
                        Row = Row + EmpEncTotST.ToString() + Delimiter();
                        Row = Row + EmpBalTotST.ToString() + Delimiter();
                        Row = Row + Delimiter();
                        Row = Row + Delimiter();
                        Row = Row + Delimiter();
                        writer.WriteLine(Row);
                        EmpExpTotST = 0m;
                        EmpEncTotST = 0m;
                        EmpBalTotST = 0m;
                    }
                    // Employee
                    if (EmpGd != NextEmp)
                    {
                        // The employee total line is written only when the employee changes, after
                        // that employee's last PO total line, so it always follows a PO total.
                        Row = Delimiter();
                        Row = Row + "EMPLOYEE TOTAL" + Delimiter();
                        Row = Row + Delimiter();
                        Row = Row + PrimExpTot.ToString() + Delimiter();
                        Row = Row + PrimEncTot.ToString() + Delimiter();
                        Row = Row + PrimBalTot.ToString() + Delimiter();
                        Row = Row + Delimiter();
                        Row = Row + Delimiter();
                        Row = Row + Delimiter();
                        writer.WriteLine(Row);
                        PrimExpTot = 0m;
                        PrimEncTot = 0m;
                        PrimBalTot = 0m;
                    }
                    // Balance is recomputed in every detail block before it is used, so this reset
                    // affects no output.
                    Balance = 0m;
                }
            }

            // Save export to documentation.
            CreateAndSaveExport(Module1.FileName);
            // Returns true once the file is closed and passed to CreateAndSaveExport.
            return true;
        }

        /// <summary>
        /// Exports m_DataTable as personnel records. Four name fields are always written, and each
        /// chk2 checkbox adds one or more columns. Several checkboxes control groups: chk2Address
        /// adds two columns, chk2CityState adds four and chk2Phone adds two.
        /// </summary>
        private bool ExportPersonnel()
        {
            string LastName;
            string FirstName;
            string MI;
            string SSN;
            string Address1;
            string Address2;
            string City;
            string State;
            string Postal;
            string PostalExt;
            string Telephone1;
            string Telephone2;
            DateTime Birthdate;
            DateTime Hiredate;
            DateTime Termdate;
            string Gender;
            string Marital;
            string EmployeeName;
            string Row = "";

            // Build the file name and locate the destination folder.
            try
            {
                // The file name is built as in the other exports, with the "Personnel." prefix and
                // the two-digit hour, minute and second.
                Module1.FileName = "Personnel." + Module1.UnixEpoch.ToString() + "." + string.Format("{0:D2}", DateAndTime.Now.Hour) + "." + string.Format("{0:D2}", DateAndTime.Now.Minute) + "." + string.Format("{0:D2}", DateAndTime.Now.Second) + Extension();
                Module1.FilePath = modSettings.GetDocsFolder(modSettings.ExportFileType.diskette, modSettings.ValidationOptions.noWarnings, modSettings.InvalidPathOptions.skipCreate, "").DocPath;
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, MSGTITLE);
                ProjectData.ClearProjectError();
            }
            finally
            {
                Cursor = Cursors.Default;
                Refresh();
                Application.DoEvents();
            }

            // Create and write to a new file.
            lblMessage.Text = "Writing file, please wait...";
            Refresh();
            // FileMode.Create overwrites an existing file of the same name, and the using block
            // closes it before CreateAndSaveExport runs.
            using (StreamWriter writer = new StreamWriter(File.Open(Module1.FilePath + Module1.FileName, FileMode.Create)))
            {
                // The header begins "Name, Last, First, MI". SearchPersonnel returns the full name
                // before the last, first and middle names, so the four fields the data row writes
                // first (read from columns 1 to 4) hold them in this same order.
                Row = "Name" + Delimiter();
                Row = Row + "Last" + Delimiter();
                Row = Row + "First" + Delimiter();
                Row = Row + "MI" + Delimiter();
                // Each optional header column below must match, in checkbox and order, a data
                // field in the loop, or the values shift under the wrong headings.
                if (chk2SSN.Checked)
                {
                    Row = Row + "SSN" + Delimiter();
                }

                if (chk2Address.Checked)
                {
                    Row = Row + "Address1" + Delimiter();
                }

                if (chk2Address.Checked)
                {
                    Row = Row + "Address2" + Delimiter();
                }

                if (chk2CityState.Checked)
                {
                    Row = Row + "City" + Delimiter();
                }

                if (chk2CityState.Checked)
                {
                    Row = Row + "State" + Delimiter();
                }

                if (chk2CityState.Checked)
                {
                    Row = Row + "Postal" + Delimiter();
                }

                if (chk2CityState.Checked)
                {
                    Row = Row + "PostalExt" + Delimiter();
                }

                if (chk2Phone.Checked)
                {
                    Row = Row + "Telephone1" + Delimiter();
                }

                if (chk2Phone.Checked)
                {
                    Row = Row + "Telephone2" + Delimiter();
                }

                if (chk2Birthdate.Checked)
                {
                    Row = Row + "Birthdate" + Delimiter();
                }

                if (chk2Hiredate.Checked)
                {
                    Row = Row + "Hiredate" + Delimiter();
                }

                if (chk2Termdate.Checked)
                {
                    Row = Row + "Termdate" + Delimiter();
                }

                if (chk2Gender.Checked)
                {
                    Row = Row + "Gender" + Delimiter();
                }

                if (chk2Marital.Checked)
                {
                    Row = Row + "Marital" + Delimiter();
                }

                // Output Column Headers
                writer.WriteLine(Row);

                // Columns 0 to 17 are read by position on every row, whether or not their checkbox
                // is set.
                foreach (System.Data.DataRow dr3 in m_DataTable.Rows)
                {
                    Row = "";
                    // SSN is read untrimmed and trimmed only when written. The telephone values
                    // are never trimmed.
                    SSN = Conversions.ToString(dr3[0]);
                    LastName = Conversions.ToString(dr3[1]).Trim();
                    FirstName = Conversions.ToString(dr3[2]).Trim();
                    MI = Conversions.ToString(dr3[3]).Trim();
                    EmployeeName = Conversions.ToString(dr3[4]).Trim();
                    Address1 = Conversions.ToString(dr3[5]).Trim();
                    Address2 = Conversions.ToString(dr3[6]).Trim();
                    City = Conversions.ToString(dr3[7]).Trim();
                    State = Conversions.ToString(dr3[8]).Trim();
                    Postal = Conversions.ToString(dr3[9]).Trim();
                    // A postal code or extension beginning with an underscore is written as an
                    // empty field rather than as that text.
                    if (Postal.StartsWith("_"))
                    {
                        Postal = "";
                    }

                    PostalExt = Conversions.ToString(dr3[10]).Trim();
                    if (PostalExt.StartsWith("_"))
                    {
                        PostalExt = "";
                    }

                    // All three dates are converted even when their checkbox is off. A value that
                    // cannot convert throws and stops the export.
                    Birthdate = Conversions.ToDate(dr3[11]);
                    Hiredate = Conversions.ToDate(dr3[12]);
                    Termdate = Conversions.ToDate(dr3[13]);
                    // Gender and marital status are upper-cased here and trimmed only when
                    // written.
                    Gender = Conversions.ToString(dr3[14]).ToUpper();
                    Marital = Conversions.ToString(dr3[15]).ToUpper();
                    Telephone1 = Conversions.ToString(dr3[16]);
                    // A telephone value beginning with "(___)" is written as an empty field.
                    if (Telephone1.StartsWith("(___)"))
                    {
                        Telephone1 = "";
                    }

                    Telephone2 = Conversions.ToString(dr3[17]);
                    if (Telephone2.StartsWith("(___)"))
                    {
                        Telephone2 = "";
                    }

                    // Columns 1 to 3 are written first and then column 4, EmployeeName, as the
                    // fourth field.
                    Row = Row + LastName.ToString() + Delimiter();
                    Row = Row + FirstName.ToString() + Delimiter();
                    Row = Row + MI.ToString() + Delimiter();
                    Row = Row + EmployeeName.ToString() + Delimiter();
                    if (chk2SSN.Checked)
                    {
                        Row = Row + SSN.Trim() + Delimiter();
                    }

                    if (chk2Address.Checked)
                    {
                        Row = Row + Address1.Trim() + Delimiter();
                    }
                    if (chk2Address.Checked)
                    {
                        Row = Row + Address2.Trim() + Delimiter();
                    }

                    if (chk2CityState.Checked)
                    {
                        Row = Row + City.Trim() + Delimiter();
                    }
                    if (chk2CityState.Checked)
                    {
                        Row = Row + State.Trim() + Delimiter();
                    }
                    if (chk2CityState.Checked)
                    {
                        Row = Row + Postal.Trim() + Delimiter();
                    }
                    if (chk2CityState.Checked)
                    {
                        Row = Row + PostalExt.Trim() + Delimiter();
                    }
                    if (chk2Phone.Checked)
                    {
                        Row = Row + Telephone1 + Delimiter();
                    }
                    if (chk2Phone.Checked)
                    {
                        Row = Row + Telephone2 + Delimiter();
                    }

                    if (chk2Birthdate.Checked)
                    {
                        // ToShortDateString follows the current culture's short date pattern and
                        // drops the time part.
                        Row = Row + Birthdate.ToShortDateString() + Delimiter();
                    }
                    if (chk2Hiredate.Checked)
                    {
                        Row = Row + Hiredate.ToShortDateString() + Delimiter();
                    }
                    if (chk2Termdate.Checked)
                    {
                        Row = Row + Termdate.ToShortDateString() + Delimiter();
                    }
                    if (chk2Gender.Checked)
                    {
                        Row = Row + Gender.Trim() + Delimiter();
                    }
                    if (chk2Marital.Checked)
                    {
                        Row = Row + Marital.Trim() + Delimiter();
                    }
                    // Each personnel line, like the header, ends with a trailing delimiter.
                    writer.WriteLine(Row);
                }
            }

            // Save export to documentation.
            CreateAndSaveExport(Module1.FileName);
            // Returns true once the file is closed and passed to CreateAndSaveExport.
            return true;
        }
    }
}
