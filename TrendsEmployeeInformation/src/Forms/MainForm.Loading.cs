using System;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using static CYBELIO.Trends.Data.Models.EmployeeInformationModels;
using C1.Win.C1FlexGrid;

namespace TrendsEmployeeInformation.Forms
{
    public partial class MainForm : Form
    {
        #region Form Events

        /// <summary>
        /// Control Hookups have been moved after all the controls are on the UI as they were firing
        /// leave and changed events and causing false positives until all the controls were drawn
        /// and all the payday calculations would run from the asynchronous calls
        /// </summary>
        private void HookupControlEvents()
        {
            // This must run only once, after every control is loaded. Each += adds another
            // subscription, so a second call would make every handler fire twice per event.
            chkFederalW4.CheckedChanged += TaxCheckedBoxesChanged;
            chkOklahomaW4.CheckedChanged += TaxCheckedBoxesChanged;
            chkW42019.CheckedChanged += TaxCheckedBoxesChanged;

            //Decimal validations Leave Event
            txtFedW4AddStep4.Leave += TextBoxDecimalCurrency_Leave;
            txtFedW4Step3Value.Leave += TextBoxDecimalCurrency_Leave;
            txtFedW4SubtractStep4.Leave += TextBoxDecimalCurrency_Leave;
            txtMinimumPrimary.Leave += TextBoxDecimalCurrency_Leave;
            txtAmountSecondary.Leave += TextBoxDecimalCurrency_Leave;

            //Integer Validation Event
            txtSSN.KeyPress += IntKeyPress;
            txtPhone.KeyPress += IntKeyPress;
            txtPhone2.KeyPress += IntKeyPress;
            txtEContactPhone.KeyPress += IntKeyPress;
            txtZip.KeyPress += IntKeyPress;
            txtZipExt.KeyPress += IntKeyPress;
            txtAccountPrimary.KeyPress += IntKeyPress;
            txtAccountSecondary.KeyPress += IntKeyPress;
            txtRoutingSecondary.KeyPress += IntKeyPress;
            txtRoutingPrimary.KeyPress += IntKeyPress;
            txtYearsService.KeyPress += IntKeyPress;
            txtPayPeriods.KeyPress += IntKeyPress;
            txtTimesPaid.KeyPress += IntKeyPress;

            //Phone Validation Change event
            txtPhone.TextChanged += PhoneTextChanged;
            txtPhone2.TextChanged += PhoneTextChanged;
            txtEContactPhone.TextChanged += PhoneTextChanged;

            //Exit Action Event
            btnExitBanking.Click += btnExitAction;
            btnExitTab1.Click += btnExitAction;
            btnExitPersonal.Click += btnExitAction;
            btnExitCert.Click += btnExitAction;

            //Certification Events
            //Integer KeyPress
            txtDistExp.KeyPress += IntKeyPress;
            txtOtherOKExp.KeyPress += IntKeyPress;
            txtOutStateExp.KeyPress += IntKeyPress;
            txtMilExp.KeyPress += IntKeyPress;
            //Decimal KeyPress
            txtFracDay.KeyPress += Decimal_KeyPress;
            //Integer Validation Leave
            txtDistExp.Leave += TextBoxInt_Leave;
            txtOtherOKExp.Leave += TextBoxInt_Leave;
            txtOutStateExp.Leave += TextBoxInt_Leave;
            txtMilExp.Leave += TextBoxInt_Leave;
            //Integer Calculation Changed
            txtDistExp.TextChanged += CalcExperienceCertified;
            txtOtherOKExp.TextChanged += CalcExperienceCertified;
            txtOutStateExp.TextChanged += CalcExperienceCertified;
            txtMilExp.TextChanged += CalcExperienceCertified;
            
            //
            //Key Up Change Tracking
            //
            //TextBoxes on the left tab
            txtYearsHeld.KeyUp += TextBox_KeyUp;
            txtTeachNumber.KeyUp += TextBox_KeyUp;
            txtCertExpires.KeyUp += TextBox_KeyUp;
            
            //TextBoxes on the personal tab
            txtFirstName.KeyUp += TextBox_KeyUp;
            txtLastName.KeyUp += TextBox_KeyUp;
            txtMI.KeyUp += TextBox_KeyUp;
            txtAddress.KeyUp += TextBox_KeyUp;
            txtAddress2.KeyUp += TextBox_KeyUp;
            txtBankNamePrimary.KeyUp += TextBox_KeyUp;
            txtBankNameSecondary.KeyUp += TextBox_KeyUp;
            txtCity.KeyUp += TextBox_KeyUp;
            txtComments.KeyUp += TextBox_KeyUp;
            txtDDEmail.KeyUp += TextBox_KeyUp;
            txtPersonalComment.KeyUp += TextBox_KeyUp;

            //TextBoxes on the cert tab
            txtDistExp.KeyUp += TextBox_KeyUp;
            txtOtherOKExp.KeyUp += TextBox_KeyUp;
            txtOutStateExp.KeyUp += TextBox_KeyUp;
            txtMilExp.KeyUp += TextBox_KeyUp;

            //Textboxes on the banking tab
            txtFedW4AddStep4.KeyUp += TextBox_KeyUp;
            txtFedW4Step3Value.KeyUp += TextBox_KeyUp;
            txtFedW4SubtractStep4.KeyUp += TextBox_KeyUp;
            txtMinimumPrimary.KeyUp += TextBox_KeyUp;
            txtAmountSecondary.KeyUp += TextBox_KeyUp;
            txtSSN.KeyUp += TextBox_KeyUp;
            txtPhone.KeyUp += TextBox_KeyUp;
            txtPhone2.KeyUp += TextBox_KeyUp;
            txtEContactPhone.KeyUp += TextBox_KeyUp;
            txtAccountPrimary.KeyUp += TextBox_KeyUp;
            txtAccountSecondary.KeyUp += TextBox_KeyUp;
            txtRoutingSecondary.KeyUp += TextBox_KeyUp;
            txtRoutingPrimary.KeyUp += TextBox_KeyUp;
            txtYearsService.KeyUp += TextBox_KeyUp;
            txtPayPeriods.KeyUp += TextBox_KeyUp;
            txtTimesPaid.KeyUp += TextBox_KeyUp;
            txtZip.KeyUp += TextBox_KeyUp;
            txtZipExt.KeyUp += TextBox_KeyUp;

            //ComboBoxs tab 1 = where index is changed
            cboAccountTypePrimary.KeyUp += CBO_KeyUp;
            cboAccountTypeSecondary.KeyUp += CBO_KeyUp;
            cboDefaultRace.KeyUp += CBO_KeyUp;
            cboDegreeType.KeyUp += CBO_KeyUp;
            cboEmployementType.KeyUp += CBO_KeyUp;
            cboExemptionsOKW4.KeyUp += CBO_KeyUp;
            cboExemptionsOldW4.KeyUp += CBO_KeyUp;
            cboFiscalYear.KeyUp += CBO_KeyUp;
            cboFiscalYearCert.KeyUp += CBO_KeyUp;
            cboGender.KeyUp += CBO_KeyUp;
            cboLeaveReason.KeyUp += CBO_KeyUp;
            cboMaritalStatusOKW4.KeyUp += CBO_KeyUp;
            cboMaritalStatusOldW4.KeyUp += CBO_KeyUp;
            cboMaritalStatus.KeyUp += CBO_KeyUp;
            cboPayDist.KeyUp += CBO_KeyUp;
            cboReasonNoReturn.KeyUp += CBO_KeyUp;
            cboRetCode.KeyUp += CBO_KeyUp;
            cboRetCodeCert.KeyUp += CBO_KeyUp;
            cboSelectionGroup.KeyUp += CBO_KeyUp;
            cboStates.KeyUp += CBO_KeyUp;

            //DatePicker Controls
            dpBirthDate.KeyUp += DatePickerKeyUp;
            dpHireDate.KeyUp += DatePickerKeyUp;
            dpTerminationDate.KeyUp += DatePickerKeyUp;
        }

        #endregion

        #region Generic Controls Functions

        /// <summary>
        /// Formats the List of employees
        /// </summary>
        private void FormatflxList()
        {
            try
            {
                // Clear empties the cells, and setting Rows.Count to 0 drops every row. Rows.Add
                // in LoadEmployees then starts from an empty grid, so the row count equals the
                // record count.
                flxList.Clear();
                flxList.Rows.Count = 0;
                // Columns 0 and 2 are hidden and column 1 displays the employee record, so the
                // list shows one read-only text column.
                flxList.Cols[0].Visible = false;
                flxList.Cols[2].Visible = false;
                flxList.Cols[1].AllowEditing = false;
                flxList.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
                flxList.ExtendLastCol = true;
                // DoEvents processes pending window messages, so other queued handlers can run
                // before this method returns.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
            }
        }

        /// <summary>
        /// Loads employees to the list based on a list of passed in santitized bool values
        /// </summary>
        /// <param name="employeeInactiveSwitch"></param>
        /// <param name="certified"></param>
        /// <param name="sortByCreation"></param>
        private void LoadEmployees(int employeeInactiveSwitch, int certified, bool sortByCreation)
        {
            try
            {
                using (var dbe = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    // RowColChange is detached while the grid is refilled. Otherwise each row add
                    // could fire a selection change and load a half-built list.
                    flxList.SuspendLayout();
                    flxList.RowColChange -= flxList_RowColChange;

                    var employeeList = dbe.GetEmployeeList(employeeInactiveSwitch, certified, sortByCreation);
                        
                    FormatflxList();
                    // The query result is materialised once here. Count and indexing then read the
                    // same list, without enumerating the source twice.
                    var empRecords = employeeList.ToList();
                    var count = empRecords.Count;
                    // Rows are added in a single call, sized to the record count. For example, 12
                    // records give rows 0 to 11, and the label reads "12 Employee(s) Displayed".
                    flxList.Rows.Add(count);
                        
                    for (int i = 0; i < count; i++)
                    {
                        // Column 1 holds the record object itself, so the grid shows its string
                        // form. The object can be read back from the cell when a row is selected.
                        flxList[i,1] = empRecords[i];
                    }
                    flxList.AutoSizeCol(1);
                    lblEmployeeGridCount.Text =$"{flxList.Rows.Count} Employee(s) Displayed";
                }

            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show(@"An issue occurred loading employees, please try again. Error Message: " + ex.Message);
            }
            finally
            {
                // The handler is reattached in finally so that a failed load still leaves the grid
                // able to react to selection.
                flxList.RowColChange += flxList_RowColChange;
                flxList.ResumeLayout();

                //This is required to go back and show the -1st record,first time it's run on load
                if (flxList.Rows.Count == 0)
                {
                    ClearControlsAndSetDefaults();
                }
                else
                {
                    try
                    {
                        //If there are records click on the first one
                        CellRange cell = flxList.GetCellRange(0, 0);
                        flxList.Select(cell);

                    }
                    catch (Exception ex)
                    {
                        Logger.Here().Error(ex.Message);
                    }
                }

                Application.DoEvents();
            }
        }

        /// <summary>
        /// Load the fiscal years combo boxes, this was on the hold long code, but it's required
        /// Tab 1 is for end user input, Certified Tab is for Certified and final record loading
        /// </summary>
        private void LoadFiscalYears()
        {
            try
            {
                using (var dbe = new PayrollBLL(Logger, DataAccess))
                {
                    //Fill First Box
                    cboFiscalYear.DataSource = dbe.GetAllPayrollFisyrModel();
                    // DisplayMember and ValueMember name properties of the fiscal year model. If
                    // they are renamed there, the box shows the objects' string form and values
                    // stop resolving.
                    cboFiscalYear.DisplayMember = "pyfy_fisyr";
                    cboFiscalYear.ValueMember = "pyfy_autoinc_key";
                    
                    //Fill Certified Box
                    cboFiscalYearCert.DataSource = dbe.GetAllPayrollFisyrModel();
                    cboFiscalYearCert.DisplayMember = "pyfy_fisyr";
                    cboFiscalYearCert.ValueMember = "pyfy_autoinc_key";
                }
                
                //Both controls are to SelectedIndex = 0
                cboFiscalYear.SelectedIndex = 0;
                cboFiscalYearCert.SelectedIndex = 0;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show(@"An issue occurred loading fiscal years, please try again. Error Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Load the RaceCodes combo box, original code has comments of the tables build function is deleted
        /// </summary>
        private void LoadRaceCodes()
        {
            try
            {
                using (var dbe = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    //remove event to allow changing populating the values into the box
                    cboDefaultRace.SelectedIndexChanged -= cboDefaultRace_SelectedIndexChanged;

                    //Fill combobox
                    cboDefaultRace.DataSource = dbe.GetEthnicityList();
                    cboDefaultRace.DisplayMember = "race_descr";
                    cboDefaultRace.ValueMember = "race_code";
                }
                
                //Once the datasource is populate set the index = 0
                cboDefaultRace.SelectedIndex = 0;
                Application.DoEvents();
                
            }
            catch (Exception exception)
            {
                Logger.Here().Error(exception.Message);
                MessageBox.Show(@"An issue occurred loading race codes, please try again. Error Message: " + exception.Message);
            }
            finally
            {
                //hook the selected index changed event back up
                cboDefaultRace.SelectedIndexChanged += cboDefaultRace_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Load the Degree Codes combo box, original had broken lambda code and comments of the tables build function is deleted 
        /// </summary>
        private void LoadDegreeList()
        {
            try
            {
                using (var dbe = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    // ValueMember and DisplayMember are set before DataSource, so the box binds
                    // once with both already in place.
                    cboDegreeType.ValueMember = "dgty_num_code";
                    cboDegreeType.DisplayMember = "ToString";
                    cboDegreeType.DataSource = dbe.GetDegreeList();
                }
                
                cboDegreeType.SelectedIndex = 0;
                Application.DoEvents();
                
            }
            catch (Exception exception)
            {
                Logger.Here().Error(exception.Message);
                MessageBox.Show(@"An issue occurred loading degree codes, please try again. Error Message: " + exception.Message);
            }
        }

        /// <summary>
        /// Loads States combobox, original had comments of the tables build function is deleted 
        /// </summary>
        private void LoadStates()
        {
            try
            {
                using (var dbe = new GeneralLookupsBLL(Logger, DataAccess))
                {
                    // Same order as the degree list: the members are set first, then the data is
                    // bound.
                    cboStates.ValueMember = "stab_code";
                    cboStates.DisplayMember = "ToString";
                    cboStates.DataSource = dbe.GetStates();
                }
                
                //Once the datasource is populate set the index = 0
                cboStates.SelectedIndex = 0;
                Application.DoEvents();   
            }
            catch (Exception exception)
            {
                Logger.Here().Error(exception.Message);
                MessageBox.Show(@"An issue occurred loading states, please try again. Error Message: " + exception.Message);
            }
        }

        /// <summary>
        /// Load the Retirement Codes combo boxes,  original code has comments of the tables build function is deleted
        /// </summary>
        private void LoadRetirementCodes()
        {
            try
            {
                //These are fixed combo box items
                cboRetCode.Items.Add("None");
                cboRetCode.Items.Add("F");
                cboRetCode.Items.Add("R");
                cboRetCode.Items.Add("Z");
            
                cboRetCode.SelectedIndex = 0;
                Application.DoEvents();
                
            }
            catch (Exception exception)
            {
                Logger.Here().Error(exception.Message);
                MessageBox.Show(@"An issue occurred loading retirement codes, please try again. Error Message: " + exception.Message);
            }
        }

        /// <summary>
        /// Loads marital status's for Tab1 of the payroll section
        /// </summary>
        private void LoadMariedSingleBoxes()
        {
            try
            {
                // The three marital status boxes get the same two items. Index 0 makes "Single"
                // the default for each.
                cboMaritalStatusOKW4.Items.Add("Single");
                cboMaritalStatusOKW4.Items.Add("Married");
                cboMaritalStatusOKW4.SelectedIndex = 0;
                
                cboMaritalStatusOldW4.Items.Add("Single");
                cboMaritalStatusOldW4.Items.Add("Married");
                cboMaritalStatusOldW4.SelectedIndex = 0;

                cboMaritalStatus.Items.Add("Single");
                cboMaritalStatus.Items.Add("Married");
                cboMaritalStatus.SelectedIndex = 0;
                Application.DoEvents();
            }
            catch (Exception exception)
            {
                Logger.Here().Error(exception.Message);
                MessageBox.Show(@"An issue occurred loading marital status codes, please try again. Error Message: " + exception.Message);
            }
        }

        /// <summary>
        /// Load the Retirement Reason,  original code has comments of the tables build function is deleted
        /// This is for the Certified Tab
        /// </summary>
        private void LoadRetiredReasonCert()
        {
            try
            {
                //Add combo box options
                cboRetCodeCert.Items.Add("0-Not Retired");
                cboRetCodeCert.Items.Add("1-Retired Regular Teacher");
                cboRetCodeCert.Items.Add("2-Retired Alternative-Ed.");
                cboRetCodeCert.Items.Add("3-Retired Mentor Teacher");

                cboRetCodeCert.SelectedIndex = 0;
                Application.DoEvents();
                
            }
            catch (Exception exception)
            {
                Logger.Here().Error(exception.Message);
                MessageBox.Show(@"An issue occurred loading certified tab retirement box, please try again. Error Message: " + exception.Message);
            }
        }

        /// <summary>
        /// Loads the employee types combo boxes based on the fiscal year chosen first thing
        /// </summary>
        private void LoadEmploymentTypes()
        {
            try
            {
                //This value is already populate in the cboFiscal Year after that has been loaded from loadFiscalYears, they are required 
                var pyrlFisyrModel = (Pyrl_Fisyr_Model)cboFiscalYear.SelectedItem;
                
                //This code is changing the pyrlfisyr code to change the employee types allowed per fiscal year per the unemployment insurance codes 
                if (pyrlFisyrModel.PYFY_FicaMed_SW.Substring(0,1) == "1")
                {
                    cboEmployementType.Items.Add("FICA and Medicare");

                    if (pyrlFisyrModel.PYFY_FicaMed_SW.Substring(1, 1) == "1")
                    {
                        // Later matches overwrite DefaultEmployementType. When several types are
                        // flagged as default, the last one checked wins, in the order FICA and
                        // Medicare, then Medicare Only, then No FICA and No Medicare.
                        DefaultEmployementType = "FICA and Medicare";
                    }
                }
                if (pyrlFisyrModel.PYFY_MedOnly_SW.Substring(0, 1) == "1")
                {
                    cboEmployementType.Items.Add("Medicare Only");

                    if (pyrlFisyrModel.PYFY_MedOnly_SW.Substring(1, 1) == "1")
                    {
                        DefaultEmployementType  = "Medicare Only";
                    }
                }
                if (pyrlFisyrModel.PYFY_NoFICA_NoMed_SW.Substring(0, 1) == "1")
                {
                    cboEmployementType.Items.Add("No FICA and No Medicare");

                    if (pyrlFisyrModel.PYFY_NoFICA_NoMed_SW.Substring(1, 1) == "1")
                    {
                        DefaultEmployementType = "No FICA and No Medicare";
                    }
                }

                // With zero or one option there is nothing to choose, so the box is disabled.
                // Items are appended, so this count includes anything already in the box from an
                // earlier load.
                if (cboEmployementType.Items.Count <= 1)
                {
                    //Disables if there isn't more than 1 item to choose from
                    cboEmployementType.Enabled = false;
                }

                //Sets the box to the first item
                cboEmployementType.SelectedIndex = 0;
                Application.DoEvents();
            }
            catch (Exception exception)
            {
                Logger.Here().Error(exception.Message);
                MessageBox.Show(@"An issue occurred loading employment types, please try again. Error Message: " + exception.Message);
            }
        }

        /// <summary>
        /// Load the leave reason,  original code has comments of the tables build function is deleted
        /// This is for the Certified Tab
        /// </summary>
        private void LoadNoReturnReasonsCert()
        {
            try
            {
                using (var dbe = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    // Both reason boxes have their members set before binding, and each is bound
                    // to its own fetched list, so selecting in one does not move the other.
                    cboLeaveReason.ValueMember = "rslv_code";
                    cboLeaveReason.DisplayMember = "ToString";
                    cboReasonNoReturn.ValueMember = "rslv_code";
                    cboReasonNoReturn.DisplayMember = "ToString";
                    
                    //Populate data into both boxes
                    cboLeaveReason.DataSource = dbe.GetReasonNoReturnList();
                    cboReasonNoReturn.DataSource = dbe.GetReasonNoReturnList();
                }

                cboLeaveReason.SelectedIndex = 0;
                cboReasonNoReturn.SelectedIndex = 0;
                Application.DoEvents();
            }
            catch (Exception exception)
            {
                Logger.Here().Error(exception.Message);
                MessageBox.Show(@"An issue occurred loading reason no return options, please try again. Error Message: " + exception.Message);
            }
        }

        /// <summary>
        /// load the account types in the box
        /// </summary>
        private void LoadAccountTypes()
        {
            try
            {
                cboAccountTypePrimary.Items.Add("Checking");
                cboAccountTypePrimary.Items.Add("Savings");
                cboAccountTypePrimary.SelectedIndex = 0;

                cboAccountTypeSecondary.Items.Add("Checking");
                cboAccountTypeSecondary.Items.Add("Savings");
                cboAccountTypeSecondary.SelectedIndex = 0;
                Application.DoEvents();
            }
            catch (Exception exception)
            {
                Logger.Here().Error(exception.Message);
                MessageBox.Show(@"An issue occurred loading bank account types, please try again. Error Message: " + exception.Message);
            }

        }

        /// <summary>
        /// Load the genders into the combo box
        /// </summary>
        private void LoadGenders()
        {
            try
            {
                cboGender.Items.Add("Male");
                cboGender.Items.Add("Female");
                cboGender.SelectedIndex = 0;
                Application.DoEvents();
            }
            catch (Exception exception)
            {
                Logger.Here().Error(exception.Message);
                MessageBox.Show(@"An issue occurred loading genders, please try again. Error Message: " + exception.Message);
            }
        }

        /// <summary>
        /// Load the Pay groups into the combo box 
        /// </summary>
        /// <param name="Number"></param>
        private void LoadPayGroups(int Number)
        {
            try
            {
                // Enumerable.Range(0, Number) yields 0 through Number-1, so Number 5 gives 0, 1,
                // 2, 3 and 4. Zero gives an empty list, and SelectedIndex 0 then throws. A
                // negative value throws from Range itself.
                cboPayDist.DataSource  = Enumerable.Range(0, Number).ToList();
                cboPayDist.SelectedIndex = 0;
                Application.DoEvents();
            }
            catch (Exception exception)
            {
                Logger.Here().Error(exception.Message);
                MessageBox.Show(@"An issue occurred loading pay selection groups, please try again. Error Message: " + exception.Message);
            }
        }

        /// <summary>
        /// Load the Exemptions Boxes with the max retirement agency default number
        /// </summary>
        /// <param name="Number"></param>
        private void LoadExemptionsBoxes(int Number)
        {
            try
            {
                // Both exemption boxes get their own list built from the same range, so each keeps
                // its own selection. The highest choice is Number-1.
                cboExemptionsOKW4.DataSource = Enumerable.Range(0, Number).ToList();
                cboExemptionsOldW4.DataSource = Enumerable.Range(0, Number).ToList();
                cboExemptionsOKW4.SelectedIndex = 0;
                cboExemptionsOldW4.SelectedIndex = 0;
                Application.DoEvents();
            }
            catch (Exception exception)
            {
                Logger.Here().Error(exception.Message);
                MessageBox.Show(@"An issue occurred loading exemptions boxes, please try again. Error Message: " + exception.Message);
            }
        }

        /// <summary>
        /// Load the selection groups
        /// </summary>
        private void LoadSelectionGroups()
        {
            try
            {
                //Values 65 - 90 an A thru Z, probably should be hard coded array, but previous code did this
                for (int i = 65; i <= 90; i++)
                {
                    //Loads values and types a value which is converted int char via cast
                    cboSelectionGroup.Items.Add((char)i);
                }
                
                cboSelectionGroup.SelectedIndex = 0;
                Application.DoEvents();
            }
            catch (Exception exception)
            {
                Logger.Here().Error(exception.Message);
                MessageBox.Show(@"An issue occurred loading selection groups, please try again. Error Message: " + exception.Message);
            }
        }

        #endregion

        #region Save New Employee / Edit Employee

        /// <summary>
        /// Save a new Employee
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private bool SaveNewEmployee(EmployeeRecsAndPrivateModel model)
        {
            try
            {
                // The result is true only when the insert returns without an exception. Any
                // failure is logged, shown to the user, and reported as false.
                using (var dbe = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    dbe.InsertNewEmployee(model);
                }
                
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show(@"An issue occurred saving new employee, please try again. Error Message: " + ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Edit the General Information such as TCRS, SUTA, Demographic's , etc.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private bool EditEmployeeGeneralInfo(EmployeeRecsAndPrivateModel model)
        {
            try
            {
                using (var dbe = new EmployeeInformationBLL(Logger, DataAccess))
                {
                    // CareerTech is passed through with the model, so the same model can save
                    // differently depending on that flag.
                    dbe.EditEmployeeGeneralInfo(model, CareerTech);
                }
                
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex.Message);
                MessageBox.Show(@"An issue occurred editing employee general info, please try again. Error Message: " + ex.Message);
                // Returns false after the message, so the caller can decide whether to keep the
                // pending edits.
                return false;
            }

            return true;
        }

        #endregion

        
    }
}
