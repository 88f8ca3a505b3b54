/*
 * Event handlers for the employee maintenance form, covering the employee grid, search box, input
 * filters and formatters, and the tax and banking option toggles. The search box and grid share
 * the static CharacterCount, which counts the typed prefix; the code keeps that prefix in place
 * and highlights the rest of the matched text. Selecting a grid row reloads the employee from
 * EmployeeInformationBLL into the tab controls. Several formatters rewrite their own Text, so they
 * detach their TextChanged handler first and reattach it in finally.
 */
using Microsoft.IdentityModel.Tokens;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1Themes;
using Serilog;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using C1.Win.C1Command;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Common.Enums;
using CYBELIO.Winforms;

namespace TrendsEmployeeInformation.Forms
{
	public partial class MainForm : Form
	{
		#region Grid Events
		/// <summary>
		/// Runs whenever the grid's current cell moves, including moves made by the search box's
		/// Up/Down keys, and refreshes the detail tabs from the database for the selected employee.
		/// </summary>
		private void flxList_RowColChange(object sender, EventArgs e)
		{
			try
			{
				// Detached while controls are loaded so any selection change made during the load
				// cannot re-enter this handler, and reattached in finally even if loading throws.
				flxList.RowColChange -= new EventHandler(flxList_RowColChange);
				c1tabEmployee.SuspendLayout();
				if (SelectedEmployee != null)
				{
					using (EmployeeInformationBLL employeeInformationbll = new EmployeeInformationBLL(Logger, DataAccess))
					{
						// The row object only supplies the key, and the full record is fetched
						// fresh so the tabs show current data.
						MapModelToControls(employeeInformationbll.GetEmployee(SelectedEmployee.EMPL_autoinc_key));
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Here().Error(ex.Message);
			}
			finally
			{
				c1tabEmployee.ResumeLayout();
				flxList.RowColChange += new EventHandler(flxList_RowColChange);
				txtEmployeeSearch.Focus();
				// Keeps the typed prefix and highlights the remainder: with 10 characters of text
				// and CharacterCount 3, characters 3 through 9 are selected, so the next keystroke
				// replaces the suggested tail.
				txtEmployeeSearch.Select(CharacterCount, txtEmployeeSearch.Text.Length - CharacterCount);
                // Pumps pending messages so the reloaded tabs and the new selection paint before
                // the handler returns.
                Application.DoEvents();
			}

        }
		#endregion

		#region Button Events

		private void lblDDTabMoreInfo_Click(object sender, EventArgs e)
		{
			pnlDDInfo.Visible = true;
		}
		#endregion 

		#region Date Events
		private void dpTerminationDate_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Text equal to the sentinel date means no termination, and any other parseable
				// date reveals the leave-reason controls; unparseable text throws and is ignored,
				// leaving visibility as it was.
				if(DateTime.Parse(((C1DateEdit)sender).Text) != DateTime.Parse("1/1/1900 12:00:00 AM"))
				{
					lblLeaveReason.Visible = true;
					cboLeaveReason.Visible = true;
					btnClearTermination.Enabled = true;
					lblReasonNoReturnCert.Visible = true;
					cboReasonNoReturn.Visible = true;
				} else
				{
					lblLeaveReason.Visible = false;
					cboLeaveReason.Visible = false;
					btnClearTermination.Enabled = false;
					// Resetting both combos to their first entry clears any reason left from an
					// earlier termination once the date is cleared.
					cboLeaveReason.SelectedIndex = 0;
					cboReasonNoReturn.SelectedIndex = 0;
					lblReasonNoReturnCert.Visible = false;
					cboReasonNoReturn.Visible = false;
				}
			} catch(Exception)
			{ }
		}
		#endregion
		#region Check Changed Events
		//Employee Info
		private void chkFedW4Step3_CheckedChanged(object sender, EventArgs e)
		{
			txtFedW4Step3Value.Enabled = chkFedW4Step3.Checked;
		}
		private void chkFedW4Step4_CheckedChanged(object sender, EventArgs e)
		{
			txtFedW4AddStep4.Enabled = chkFedW4Step4.Checked;
			txtFedW4SubtractStep4.Enabled = chkFedW4Step4.Checked;
		}
		#endregion
		#region Combo Changed Events
		/// <summary>
		/// Refetches the selected employee and reloads its year records when the fiscal year
		/// changes; with no employee selected nothing happens.
		/// </summary>
		private void cboFiscalYear_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (SelectedEmployee != null)
				{
					using (EmployeeInformationBLL employeeInformationbll = new EmployeeInformationBLL(Logger, DataAccess))
					{
						LoadEmployeeYear(employeeInformationbll.GetEmployee(SelectedEmployee.EMPL_autoinc_key).EmployeeYears);
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Here().Error(ex.Message);
			}
		}
		/// <summary>
		/// Does the same reload as cboFiscalYear_SelectedIndexChanged, for the certification tab's
		/// year selector.
		/// </summary>
		private void cboFiscalYearCert_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (SelectedEmployee != null)
				{
					using (EmployeeInformationBLL employeeInformationbll = new EmployeeInformationBLL(Logger, DataAccess))
					{
						LoadEmployeeYear(employeeInformationbll.GetEmployee(SelectedEmployee.EMPL_autoinc_key).EmployeeYears);
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Here().Error(ex.Message);
			}
		}
		#endregion 

		#region Text Events

		private void txtEmployeeSearch_KeyDown(object sender, KeyEventArgs e)
		{
            try
            {
                // The top row of the current selection is the base for a one-row move up or down.
                int iRow = flxList.Selection.TopRow;
				if (e.KeyCode == Keys.Down)
				{
                    try
                    {
						// Past the first or last row the range or selection call throws, and the
						// inner catch swallows it, so the arrow key simply does nothing at the
						// edges.
						CellRange currentRange = flxList.GetCellRange(iRow + 1, 0);
						flxList.Select(currentRange);
					}
                    catch
                    {
                    }
					
				}
				else if (e.KeyCode == Keys.Up)
				{
					try
					{
						CellRange currentRange = flxList.GetCellRange(iRow - 1, 0);
						flxList.Select(currentRange);
					}
					catch
					{
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Here().Error(ex.Message);
			}
		}

		private void txtEmployeeSearch_KeyPress(object sender, KeyPressEventArgs e)
		{
            try
            {
                // The shared routine receives the grid, the box and CharacterCount by reference
                // and can update all three.
                CommonFormRoutines.SearchSelectGrid(ref flxList, ref txtEmployeeSearch, 1, 1, ref MainForm.CharacterCount, e.KeyChar, false);
                // Marking the key handled stops the text box from inserting the character itself,
                // so the box's text is left to the search routine.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
			}
		}

		private void txtEmployeeSearch_Click(object sender, EventArgs e)
		{
			// Clicking restarts the prefix count, so the next keystroke begins a fresh search over
			// the whole selected text.
			CharacterCount = 0;
			txtEmployeeSearch.SelectAll();
		}
		#endregion 

		#region Check Changed Events
		private void chkAddSecondBank_CheckedChanged(object sender, EventArgs e)
		{
			gbSecondaryBank.Visible = chkAddSecondBank.Checked;
			txtMinimumPrimary.Visible = chkAddSecondBank.Checked;
			lblMinimumPrimary.Visible = chkAddSecondBank.Checked;
			lblACHSplitOff.Visible = false;
			// The split-off notice appears only when a second bank is enabled, SYSI_UseACH is not
			// "1" and SYSI_dirdep_YN is "-1"; every other combination leaves it hidden.
			if (chkAddSecondBank.Checked && SystemSettings.SYSI_UseACH != "1" && SystemSettings.SYSI_dirdep_YN == "-1")
			{
				lblACHSplitOff.Visible = true;
			}
		}
		#endregion 

		#region Combo Box Events
		private void cboDefaultRace_SelectedIndexChanged(object sender, EventArgs e)
		{

            try
            {
                // Failures such as a null SelectedValue while the combo is still binding, or a
                // non-numeric value, are swallowed and the default race is left unchanged.
                SetDefaultRace(Int32.Parse(cboDefaultRace.SelectedValue.ToString()));
            }
            catch (Exception) { }
		}
		#endregion 

		#region MouseStuff 
		private void flxList_Click(object sender, EventArgs e)
		{
			// A mouse pick in the grid ends the typed prefix, so the search box highlights from
			// the start on the next row change.
			CharacterCount = 0;
		}
		#endregion 

		#region KeyPress Events 

		private void DatePickerKeyUp(object sender, KeyEventArgs e)
		{
			// Key value 13 is Enter; sending Tab makes Enter move focus to the next control.
			if (e.KeyValue == 13)
			{
				SendKeys.Send("{TAB}");
			}
		}
		#endregion 

		#region Key Press Events
		private void Decimal_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Digits, control keys such as Backspace, '.' and ',' pass; every other character is
			// swallowed.
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' && e.KeyChar != ','))
			{
				e.Handled = true;
			}
			// only allow one decimal point
			if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
			{
				e.Handled = true;
			}
		}
		#endregion 

		#region Calc Experience Certified
		/// <summary>
		/// Sums the four experience boxes into txtTotalExp, e.g. 5 + 2 + 0 + 3 gives "10". If any
		/// box is empty the total is left as is, and non-numeric text throws and is ignored, again
		/// leaving the old total.
		/// </summary>
		private void CalcExperienceCertified(object sender, EventArgs e)
		{
			try
			{
				if (txtDistExp.Text == "" || txtOtherOKExp.Text == "" || txtOutStateExp.Text == "" || txtMilExp.Text == "")
				{
					return;
				}
				int distExp = Int32.Parse(txtDistExp.Text);
				int otherOKExp = Int32.Parse(txtOtherOKExp.Text);
				int outStateExp = Int32.Parse(txtOutStateExp.Text);
				int milExp = Int32.Parse(txtMilExp.Text);
				txtTotalExp.Text = (distExp + otherOKExp + outStateExp + milExp).ToString();
			}
			catch (Exception)
			{
			}
		}
		#endregion 

		#region Buttons
		/// <summary>
		/// Chooses the action by the button's caption, mnemonic ampersand included, so a caption
		/// change in the designer silently disables the branch; other captions do nothing.
		/// </summary>
		private void btnExitAction(object sender, EventArgs e)
		{
			try
			{
				Button currentBtn = (Button)sender;
				if (currentBtn.Text == "&Cancel")
				{
					SetView("Default");
					// Clearing AddNew after the view reset stops the Enter-key routing and the
					// refresh timer from treating the form as still adding.
					AddNew = false;
				}
				else if (currentBtn.Text == "E&xit")
				{
					this.Close();
				}
			}
			catch (Exception)
			{ }
		}
		#endregion 

		#region Leave Events/Textbox Events

		/// <summary>
		/// Normalises the box to a whole number from the empty default up to 99: empty becomes "0",
		/// "42" stays, "150" and non-numeric text become "0", and negative numbers such as "-5" are
		/// kept.
		/// </summary>
		private void TextBoxInt_Leave(object sender, EventArgs e)
		{
			try
			{
				(sender as TextBox).Text = (sender as TextBox).Text == "" ? "0" : (sender as TextBox).Text;
				if (Int32.Parse((sender as TextBox).Text) > 99)
				{
					(sender as TextBox).Text = "0";
				}
			}
			catch (Exception)
			{
				(sender as TextBox).Text = "0";
			}
		}
		#endregion 

		#region Key Up Events (Enter Key Action To Tab)
		/// <summary>
		/// Enter on a combo jumps to that section's Add or Edit button, chosen by comparing control
		/// names; any other combo just tabs onward.
		/// </summary>
		private void CBO_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == 13)
			{
				ComboBox cbo = (ComboBox)sender;
				if (cbo.Name == cboSelectionGroup.Name)
				{
					// The selection group combo belongs to both the add and edit flows, so AddNew
					// picks which button receives focus.
					if (AddNew)
					{
						btnAdd.Focus();
					}
					else
					{
						btnEditGeneral.Focus();
					}
				}
				else if (cbo.Name == cboDefaultRace.Name)
				{
					btnEditPersonal.Focus();
				}
				else if (cbo.Name == "cboAccountTypePrimary" || cbo.Name == "cboAccountTypeSecondary")
				{
					btnEditBanking.Focus();
				}
				else
				{
					Console.WriteLine(cbo.Name);
					SendKeys.Send("{TAB}");
				}
			}
		}
		/// <summary>
		/// Enter in the last field of the certification section jumps to its Edit button; other
		/// text boxes tab onward.
		/// </summary>
		private void TextBox_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == 13)
			{
				TextBox txt = (TextBox)sender;
				if (txt.Name == txtMilExp.Name)
				{
					btnEditCert.Focus();
				}
				else if (txt.Name == txtCertExpires.Name)
				{
					btnEditCert.Focus();
				}
				else
				{
					Console.WriteLine(txt.Name);
					SendKeys.Send("{TAB}");
				}
			}
		}
		#endregion 

		#region Leave Events/Textbox Events

		/// <summary>
		/// Accepts currency input such as "$1234.5" and rewrites it in the current culture's N
		/// format, "1,234.50" under US settings; empty or unparseable text becomes zero in the same
		/// format.
		/// </summary>
		private void TextBoxDecimalCurrency_Leave(object sender, EventArgs e)
		{
			try
			{
				(sender as TextBox).Text = (sender as TextBox).Text == "" ? "0" : (sender as TextBox).Text;
				(sender as TextBox).Text = string.Format("{0:N}", decimal.Parse((sender as TextBox).Text, System.Globalization.NumberStyles.Currency));
			}
			catch (Exception)
			{
				(sender as TextBox).Text = string.Format("{0:N}", Convert.ToDecimal("0"));
			}
		}
		#endregion 

		#region Other 
		private void ResizeCustom()
		{
		}

		#region TextChangers
		private void txtSSN_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Strips everything but digits, so pasted or partly formatted text is rebuilt from
				// the digits alone.
				string txt_Input = System.Text.RegularExpressions.Regex.Replace(txtSSN.Text, "[^0-9]+", "");
				// Setting Text below would raise TextChanged again, so the handler is detached
				// until finally.
				txtSSN.TextChanged -= new EventHandler(txtSSN_TextChanged);
				switch (txt_Input.Length)
				{
					case 1:
						// Parsing to an int drops leading zeros, and the zero-padded format puts
						// them back, e.g. "0012" becomes "001-2"; input over nine digits hits the
						// default case and stays as bare digits.
						txt_Input = string.Format("{0:0}", Int32.Parse(txt_Input));
						break;
					case 2:
						txt_Input = string.Format("{0:00}", Int32.Parse(txt_Input));
						break;
					case 3:
						txt_Input = string.Format("{0:000}", Int32.Parse(txt_Input));
						break;
					case 4:
						txt_Input = string.Format("{0:000-0}", Int32.Parse(txt_Input));
						break;
					case 5:
						txt_Input = string.Format("{0:000-00}", Int32.Parse(txt_Input));
						break;
					case 6:
						txt_Input = string.Format("{0:000-00-0}", Int32.Parse(txt_Input));
						break;
					case 7:
						txt_Input = string.Format("{0:000-00-00}", Int32.Parse(txt_Input));
						break;
					case 8:
						txt_Input = string.Format("{0:000-00-000}", Int32.Parse(txt_Input));
						break;
					case 9:
						txt_Input = string.Format("{0:000-00-0000}", Int32.Parse(txt_Input));
						break;
					default:
						break;
				}
				txtSSN.Text = txt_Input;
				// Moves the caret to the end, because replacing Text otherwise puts it at the
				// start while typing.
				txtSSN.SelectionStart = txtSSN.Text.Length;
			}
			catch (Exception)
			{
			}
			finally
			{
				txtSSN.TextChanged += new EventHandler(txtSSN_TextChanged);
			}
		}

		private void IntKeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits and control keys such as Backspace get through.
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void PhoneTextChanged(object sender, EventArgs e)
		{
			TextBox phone = (TextBox)sender;
			try
			{
				string txt_Input = System.Text.RegularExpressions.Regex.Replace(phone.Text, "[^0-9]+", "");
				phone.TextChanged -= new EventHandler(PhoneTextChanged);
				phone.Text = txt_Input;
				// Formats progressively as digits are typed, e.g. seven digits "5551234" become
				// "(555) 123-4". Lengths 2 and 3, and more than 10 digits, fall to the default and
				// stay as bare digits.
				switch (phone.Text.Length)
				{
					case 1:
						phone.Text = "(" + phone.Text;
						break;
					case 4:
						phone.Text = "(" + phone.Text.Substring(0, 3) + ") " + phone.Text.Substring(3, 1);
						break;
					case 5:
						phone.Text = "(" + phone.Text.Substring(0, 3) + ") " + phone.Text.Substring(3, 2);
						break;
					case 6:
						phone.Text = "(" + phone.Text.Substring(0, 3) + ") " + phone.Text.Substring(3, 3);
						break;
					case 7:
						phone.Text = "(" + phone.Text.Substring(0, 3) + ") " + phone.Text.Substring(3, 3) + "-" + phone.Text.Substring(6, 1);
						break;
					case 8:
						phone.Text = "(" + phone.Text.Substring(0, 3) + ") " + phone.Text.Substring(3, 3) + "-" + phone.Text.Substring(6, 2);
						break;
					case 9:
						phone.Text = "(" + phone.Text.Substring(0, 3) + ") " + phone.Text.Substring(3, 3) + "-" + phone.Text.Substring(6, 3);
						break;
					case 10:
						phone.Text = "(" + phone.Text.Substring(0, 3) + ") " + phone.Text.Substring(3, 3) + "-" + phone.Text.Substring(6, 4);
						break;
					default:
						break;
				}
				phone.SelectionStart = phone.Text.Length;
			}
			catch (Exception)
			{
			}
			finally
			{
				phone.TextChanged += new EventHandler(PhoneTextChanged);
			}
		}
		#endregion 
		#endregion 

		#region voids 
		/// <summary>
		/// Keeps the three W-4 checkboxes mutually exclusive and shows only the panel of the
		/// checked one.
		/// </summary>
		private void TaxCheckedBoxesChanged(object sender, EventArgs e)
		{
			try
			{
				CheckBox chk = (CheckBox)sender;
				if (chk.Checked)
				{
					if ((chkFederalW4.Checked && chk.Name == chkFederalW4.Name) && chk.Checked)
					{
						pnlFedW4.Visible = true;
						// Unchecking the other two boxes raises their CheckedChanged events; if
						// those share this handler, the calls arrive unchecked and reach the
						// else-if, which changes nothing while one box is still checked.
						chkW42019.Checked = false;
						chkOklahomaW4.Checked = false;
						pnlOKW4.Visible = false;
						pnlOldW4.Visible = false;
					}
					else if ((chkOklahomaW4.Checked && chk.Name == chkOklahomaW4.Name) && chk.Checked)
					{
						pnlOKW4.Visible = true;
						chkW42019.Checked = false;
						chkFederalW4.Checked = false;
						pnlOldW4.Visible = false;
						pnlFedW4.Visible = false;
					}
					else if ((chkW42019.Checked && chk.Name == chkW42019.Name) && chk.Checked)
					{
						pnlOldW4.Visible = true;
						chkOklahomaW4.Checked = false;
						chkFederalW4.Checked = false;
						pnlFedW4.Visible = false;
						pnlOKW4.Visible = false;
					} else
					{
						pnlFedW4.Visible = false;
						pnlOKW4.Visible = false;
						pnlOldW4.Visible = false;
					}
				} else if (!chkW42019.Checked && !chkOklahomaW4.Checked && !chkFederalW4.Checked)
				{
					pnlFedW4.Visible = false;
					pnlOKW4.Visible = false;
					pnlOldW4.Visible = false;
				}
			}
			catch (Exception)
			{
				pnlFedW4.Visible = false;
				pnlOKW4.Visible = false;
				pnlOldW4.Visible = false;
			}
		}
        #endregion

        private void timerRefresh_Tick( object sender, EventArgs e )
        {
            try
            {
                if(SelectedEmployee != null)
                {
                    // Compares the selected row's key with the key stored in the label's Tag; when
                    // they differ outside add mode, the form goes back to the default view and the
                    // search box shows the selected employee. A null or non-numeric Tag throws and
                    // the tick is ignored.
                    if(flxList.Selection.TopRow > 0 && SelectedEmployee.EMPL_autoinc_key != Int32.Parse(lblCYBELIOEmployeeKey.Tag.ToString()) && !AddNew)
                    {
                        SetView("Default");
                        txtEmployeeSearch.Text = SelectedEmployee.ToString();
                        txtEmployeeSearch.Focus();
                        txtEmployeeSearch.Select(CharacterCount, txtEmployeeSearch.Text.Length - CharacterCount);
                    }
                }
            }
            catch(Exception)
            { }
        }

        private void bSOSSNVerificationFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                EmployeeInformationBLL employeeInformation = new EmployeeInformationBLL(Logger, DataAccess);
                employeeInformation.CreateAndSaveEmployeeSSNVerificationFile();
                // The cloud build hands the file to the browser, while the desktop build opens the
                // resolved documents folder in the shell.
                if(modSettings.IsOnCloud)
                {
                    MessageBox.Show("Your file has been saved to your browser.", "BSO SSN Verification File");
                } else
                {
                    MessageBox.Show("Your file has been saved to your default trends save path, we will now open a folder to the file.", "BSO SSN Verification File");
                    modSettings.DocFolderResult info = modSettings.GetDocsFolder(modSettings.ExportFileType.None, modSettings.ValidationOptions.All, modSettings.InvalidPathOptions.ReturnPath, "");
                    string filepath = info.DocPath;
                    Process.Start(filepath);
                }
            }
            catch(Exception ex)
            {
                Logger.Here().Error(ex.Message);
                // The failure is logged and also shown to the user with the exception's message.
                MessageBox.Show("An issue occurred creating SSN verification file, please try again. Error Message: " + ex.Message);
            }

            
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which holds components such as timers,
            // before the base form releases its own controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
