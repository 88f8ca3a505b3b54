/*
 * This part of the main form loads lookup values from the database, writes the cached m_DataTable
 * to a delimited file, and enables or disables controls as tabs and options change. SetInitial
 * runs four queries, each in its own try block, so a failure shows a message box and the later
 * queries still run. The lowest and highest register numbers found there are kept in m_Register1
 * and m_Register2, and the Expense tab copies them into its text boxes. WriteFile writes the
 * header and data lines, with the chk1 checkboxes choosing the optional columns in both.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1Input;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using CYBELIO.Winforms;

namespace Trends_Export
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// The values follow the tab order, so TabControl1.SelectedIndex casts straight to a page;
        /// -1 is None.
        /// </summary>
        internal enum EnumTabPage : short
        {
            None = -1,
            Encumbrance = 0,
            Personnel = 1,
            AccountsPayable = 2,
            PayrollExpense = 3,
            Expense = 4
        }

        private void SetInitial()
        {
            try
            {
                // The scalar result is converted and thrown away, so this block only reports a
                // failure to connect or to run the query.
                SSQL = "SELECT sysi_name FROM sys_info";
                m_SQLConnection = new SqlConnection(Module1.TrendsConnectionString);
                m_SQLCommand = new SqlCommand(SSQL, m_SQLConnection);
                if (m_SQLConnection.State != ConnectionState.Open)
                    m_SQLConnection.Open();
                Conversions.ToString(m_SQLCommand.ExecuteScalar());
                m_SQLConnection.Close();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                Interaction.MsgBox(ex2.Message, MsgBoxStyle.Exclamation, MSGTITLE);
                ProjectData.ClearProjectError();
            }
            try
            {
                SSQL = "SELECT DISTINCT appo_fisyr FROM purc_info ORDER BY appo_fisyr";
                // Each block builds a new connection in the shared m_SQLConnection field; the
                // SqlCommand and reader fields are reused the same way.
                m_SQLConnection = new SqlConnection(Module1.TrendsConnectionString);
                m_SQLCommand = new SqlCommand(SSQL, m_SQLConnection);
                if (m_SQLConnection.State != ConnectionState.Open)
                    m_SQLConnection.Open();
                m_SQLReader = m_SQLCommand.ExecuteReader();
                while (m_SQLReader.Read())
                {
                    cboFisyr.Items.Add(Conversions.ToString(m_SQLReader[0]));
                    cboBegYear.Items.Add(Conversions.ToString(m_SQLReader[0]));
                    cboEndYear.Items.Add(Conversions.ToString(m_SQLReader[0]));
                }
                m_SQLConnection.Close();
                // Years arrive in ascending order, so with 2019, 2020 and 2021 the single-year and
                // end boxes select 2021 (index 2) and the begin box selects index 0, which is
                // 2019. With no rows, setting index 0 throws and the catch below shows the
                // message.
                cboFisyr.SelectedIndex = checked(cboFisyr.Items.Count - 1);
                cboBegYear.SelectedIndex = checked(cboBegYear.Items.Count - cboBegYear.Items.Count);
                cboEndYear.SelectedIndex = checked(cboEndYear.Items.Count - 1);
            }
            catch (Exception ex3)
            {
                ProjectData.SetProjectError(ex3);
                Exception ex4 = ex3;
                Interaction.MsgBox(ex4.Message, MsgBoxStyle.Exclamation, MSGTITLE);
                ProjectData.ClearProjectError();
            }
            try
            {
                SSQL = "SELECT DISTINCT appo_fund FROM purc_info ORDER BY appo_fund";
                m_SQLConnection = new SqlConnection(Module1.TrendsConnectionString);
                m_SQLCommand = new SqlCommand(SSQL, m_SQLConnection);
                if (m_SQLConnection.State != ConnectionState.Open)
                    m_SQLConnection.Open();
                m_SQLReader = m_SQLCommand.ExecuteReader();
                while (m_SQLReader.Read())
                    cboFund.Items.Add(Conversions.ToString(m_SQLReader[0]));
                m_SQLConnection.Close();
                // Selects the first fund in sort order; an empty result makes this assignment
                // throw, which is reported by the catch.
                cboFund.SelectedIndex = 0;
            }
            catch (Exception ex5)
            {
                ProjectData.SetProjectError(ex5);
                Exception ex6 = ex5;
                Interaction.MsgBox(ex6.Message, MsgBoxStyle.Exclamation, MSGTITLE);
                ProjectData.ClearProjectError();
            }
            try
            {
                // MIN and MAX return exactly one row, so the loop runs once; on an empty table
                // both values are NULL, the integer conversion fails, and the register fields keep
                // their earlier values.
                SSQL = "SELECT MIN(ckrg_common), MAX(ckrg_common) FROM chk_reg";
                m_SQLConnection = new SqlConnection(Module1.TrendsConnectionString);
                m_SQLCommand = new SqlCommand(SSQL, m_SQLConnection);
                if (m_SQLConnection.State != ConnectionState.Open)
                    m_SQLConnection.Open();
                m_SQLReader = m_SQLCommand.ExecuteReader();
                while (m_SQLReader.Read())
                {
                    m_Register1 = Conversions.ToInteger(m_SQLReader[0]);
                    m_Register2 = Conversions.ToInteger(m_SQLReader[1]);
                }
                m_SQLConnection.Close();
            }
            catch (Exception ex7)
            {
                ProjectData.SetProjectError(ex7);
                Exception ex8 = ex7;
                Interaction.MsgBox(ex8.Message, MsgBoxStyle.Exclamation, MSGTITLE);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Overwrites FilePath + FileName and returns true on success. Any failure is rethrown to
        /// the caller instead of returning false, so the caller must catch it.
        /// </summary>
        private bool WriteFile()
        {
            int YY;
            int FF;
            int vQty;
            decimal vCost;
            decimal vTotal;
            string vObjt;
            string vAcct;
            string vVnNo;
            string vVnNm;
            string vDscr;
            string vRmks;
            DateTime vDate;
            string sOutLine = "";
            string sFormat = "";
            StreamWriter oFile = null;
            try
            {
                if (chk1Number.Checked)
                    sFormat += "1";
                else
                    sFormat += "0";
                if (chk1Vendor.Checked)
                    sFormat += "1";
                else
                    sFormat += "0";
                if (chk1Descr.Checked)
                    sFormat += "1";
                else
                    sFormat += "0";
                if (chk1Qty.Checked)
                    sFormat += "1";
                else
                    sFormat += "0";
                if (chk1Cost.Checked)
                    sFormat += "1";
                else
                    sFormat += "0";
                if (chk1Total.Checked)
                    sFormat += "1";
                else
                    sFormat += "0";
                if (chk1Remarks.Checked)
                    sFormat += "1";
                else
                    sFormat += "0";
                if (chk1Account.Checked)
                    sFormat += "1";
                else
                    sFormat += "0";
                if (chk1DateStamp.Checked)
                    sFormat += "1";
                else
                    sFormat += "0";
                // FileMode.Create truncates an existing file; the using block disposes the writer
                // and its stream even when an exception is thrown.
                using (oFile = new StreamWriter(File.Open(Module1.FilePath + Module1.FileName, FileMode.Create)))
                {
                    // Year and Fund are always written. Each field, including the last one, is
                    // followed by Delimiter(), so every line ends with a delimiter.
                    sOutLine = sOutLine + "Year" + Delimiter();
                    sOutLine = sOutLine + "Fund" + Delimiter();
                    if (chk1Number.Checked)
                        sOutLine = sOutLine + "Number" + Delimiter();
                    if (chk1Vendor.Checked)
                        sOutLine = sOutLine + "Vendor" + Delimiter();
                    if (chk1Descr.Checked)
                        sOutLine = sOutLine + "Description" + Delimiter();
                    if (chk1Qty.Checked)
                        sOutLine = sOutLine + "Quantity" + Delimiter();
                    if (chk1Cost.Checked)
                        sOutLine = sOutLine + "Cost" + Delimiter();
                    if (chk1Total.Checked)
                        sOutLine = sOutLine + "Total" + Delimiter();
                    if (chk1Remarks.Checked)
                        sOutLine = sOutLine + "Remarks" + Delimiter();
                    if (chk1Account.Checked)
                        sOutLine = sOutLine + "Account" + Delimiter();
                    if (chk1DateStamp.Checked)
                        sOutLine = sOutLine + "Issued" + Delimiter();
                    oFile.WriteLine(sOutLine);
                    var dt = m_DataTable;
                    // Columns are read by fixed position 0 to 10 whether or not they are exported,
                    // so the table must have this layout. A value in any column that cannot be
                    // converted fails the whole export.
                    foreach (DataRow row in dt.Rows)
                    {
                        sOutLine = "";
                        YY = Conversions.ToInteger(row[0]);
                        FF = Conversions.ToInteger(row[1]);
                        vVnNo = Conversions.ToString(row[2]);
                        vVnNm = Conversions.ToString(row[3]);
                        vDscr = Conversions.ToString(row[4]);
                        vQty = Conversions.ToInteger(row[5]);
                        vCost = Conversions.ToDecimal(row[6]);
                        vTotal = Conversions.ToDecimal(row[7]);
                        vRmks = Conversions.ToString(row[8]);
                        vAcct = Conversions.ToString(row[9]);
                        vDate = Conversions.ToDate(row[10]);
                        sOutLine = sOutLine + YY.ToString() + Delimiter();
                        sOutLine = sOutLine + FF.ToString() + Delimiter();
                        if (chk1Number.Checked)
                            sOutLine = sOutLine + vVnNo.Trim() + Delimiter();
                        if (chk1Vendor.Checked)
                            sOutLine = sOutLine + vVnNm.Trim() + Delimiter();
                        if (chk1Descr.Checked)
                            sOutLine = sOutLine + vDscr.Trim() + Delimiter();
                        if (chk1Qty.Checked)
                            sOutLine = sOutLine + vQty.ToString() + Delimiter();
                        // Decimals and the date below are formatted with the current culture, so
                        // separators and date order follow the machine's settings.
                        if (chk1Cost.Checked)
                            sOutLine = sOutLine + vCost.ToString() + Delimiter();
                        if (chk1Total.Checked)
                            sOutLine = sOutLine + vTotal.ToString() + Delimiter();
                        if (chk1Remarks.Checked)
                            sOutLine = sOutLine + vRmks.Trim() + Delimiter();
                        if (chk1Account.Checked)
                            sOutLine = sOutLine + vAcct.Trim() + Delimiter();
                        if (chk1DateStamp.Checked)
                            sOutLine = sOutLine + vDate + Delimiter();
                        oFile.WriteLine(sOutLine);
                    }
                    dt = null;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                // A bare throw keeps the original stack trace; the project error set above is left
                // uncleared on this path.
                throw;
            }

            return true;
        }

        private EnumTabPage CurrentPage
        {
            get => p_CurrentPage;
            set => p_CurrentPage = value;
        }

        /// <summary>
        /// One handler serves all three options and also fires when a button is unchecked, so each
        /// branch also requires Checked. Option A enables GrpPage3, option B enables the vendor
        /// checkboxes, and option C enables GrpDates.
        /// </summary>
        private void rdoPage3A_CheckedChanged(object sender, EventArgs e)
        {
            // The non-short-circuit & casts sender even when it is a different button, so every
            // sender must be a RadioButton.
            if (sender == rdoPage3A & ((RadioButton)sender).Checked)
            {
                lblPage3A.Enabled = true;
                lblPage3B.Enabled = false;
                lblPage3B2.Enabled = false;
                lblPage3C.Enabled = false;
                lblPage3C2.Enabled = false;
                chkPage3ArchiveVendor.Enabled = false;
                chkPage3PyrlVendor.Enabled = false;
                GrpDates.Enabled = false;
                GrpPage3.Enabled = true;
            }

            if (sender == rdoPage3B & ((RadioButton)sender).Checked)
            {
                lblPage3A.Enabled = false;
                lblPage3B.Enabled = true;
                lblPage3B2.Enabled = true;
                lblPage3C.Enabled = false;
                lblPage3C2.Enabled = false;
                chkPage3ArchiveVendor.Enabled = true;
                chkPage3PyrlVendor.Enabled = true;
                GrpDates.Enabled = false;
                GrpPage3.Enabled = false;
            }

            if (sender == rdoPage3C & ((RadioButton)sender).Checked)
            {
                lblPage3A.Enabled = false;
                lblPage3B.Enabled = false;
                lblPage3B2.Enabled = false;
                lblPage3C.Enabled = true;
                lblPage3C2.Enabled = true;
                chkPage3ArchiveVendor.Enabled = false;
                chkPage3PyrlVendor.Enabled = false;
                GrpDates.Enabled = true;
                GrpPage3.Enabled = false;
            }
        }


        /// <summary>
        /// Option 1 selects by register range and turns off the all-funds choice. Option 2 selects
        /// by warrant range and allows all funds. Focus moves to the first box of the active range.
        /// </summary>
        private void rdoRegister_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == rdoExpense1 & ((RadioButton)sender).Checked)
            {
                chkExpenseAllFund.Checked = false;
                chkExpenseAllFund.Enabled = false;
                txtRegister1.Enabled = true;
                txtRegister2.Enabled = true;
                txtWarrant1.Enabled = false;
                txtWarrant2.Enabled = false;
                txtRegister1.Focus();
            }

            if (sender == rdoExpense2 & ((RadioButton)sender).Checked)
            {
                chkExpenseAllFund.Enabled = true;
                txtRegister1.Enabled = false;
                txtRegister2.Enabled = false;
                txtWarrant1.Enabled = true;
                txtWarrant2.Enabled = true;
                txtWarrant1.Focus();
            }
        }

        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The checked cast throws if the index does not fit in a short. An index of -1, or any
            // value without a named page, falls to the default branch.
            CurrentPage = (EnumTabPage)checked((short)TabControl1.SelectedIndex);
            btnExport.Enabled = true;
            lblMessage.Text = "";
            // The fund box is re-enabled on every tab change because only PayrollExpense turns it
            // off.
            cboFund.Enabled = true;
            switch (CurrentPage)
            {
                case EnumTabPage.Encumbrance:
                    {
                        GrpDates.Enabled = true;
                        GrpFisyr.Enabled = true;
                        break;
                    }

                case EnumTabPage.Personnel:
                    {
                        GrpDates.Enabled = false;
                        GrpFisyr.Enabled = false;
                        break;
                    }

                case EnumTabPage.AccountsPayable:
                    {
                        GrpDates.Enabled = false;
                        GrpFisyr.Enabled = false;
                        // Each visit resets the page to option A.
                        rdoPage3A.Checked = true;
                        break;
                    }

                case EnumTabPage.PayrollExpense:
                    {
                        GrpDates.Enabled = false;
                        GrpFisyr.Enabled = true;
                        cboFund.Enabled = false;
                        break;
                    }

                case EnumTabPage.Expense:
                    {
                        chkExpenseAllFund.Checked = false;
                        GrpDates.Enabled = false;
                        GrpFisyr.Enabled = true;
                        rdoExpense1.Checked = true;
                        // Refills the register range from the values loaded by SetInitial each
                        // time the tab is shown, replacing any edits the user made.
                        txtRegister1.Text = Conversions.ToString(m_Register1);
                        txtRegister2.Text = Conversions.ToString(m_Register2);
                        break;
                    }

                default:
                    {
                        GrpDates.Enabled = false;
                        GrpFisyr.Enabled = false;
                        break;
                    }
            }
        }


        /// <summary>
        /// Turns Enter into Tab, moving focus to the next control; other control keys pass through
        /// unchanged.
        /// </summary>
        private void txtObject1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
            {
                if (e.KeyChar.Equals('\r'))
                    SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// A blank box gets its default bound, 700 for the first and 799 for the second. Otherwise
        /// the value is zero-padded to three digits, so "7" becomes "007", while "1234" stays as it
        /// is because D3 only sets a minimum width. Text that is not a number throws in the
        /// conversion and is reset to the default.
        /// </summary>
        private void txtObject_Leave(object sender, EventArgs e)
        {
            try
            {
                if (((TextBox)sender).Text.Trim().Length == 0)
                {
                    if (sender == txtObject1)
                        txtObject1.Text = "700";
                    if (sender == txtObject2)
                        txtObject2.Text = "799";
                }

                ((TextBox)sender).Text = string.Format("{0:D3}", Conversions.ToInteger(((TextBox)sender).Text));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                if (sender == txtObject1)
                    txtObject1.Text = "700";
                if (sender == txtObject2)
                    txtObject2.Text = "799";
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// The size is set and the form centred before originalFormSize records the position, so
        /// the resize helpers scale from the 914 by 573 design size at its centred location.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            Size = new Size(914, 573);
            this.CenterToScreen();
            originalFormSize = new Rectangle(this.Location.X, this.Location.Y, 914, 573);
            CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
            CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
            CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, null, null);
            // Starts with the first file type in the list selected.
            cboFileTypes.SelectedIndex = 0;
        }
    }
}
