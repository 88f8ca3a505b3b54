using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CYBELIO.Trends.Data;

using Serilog;
using CYBELIO.Winforms;

using CYBELIO.Trends.Data.BLL;

using CYBELIO.Trends.Data.Models;
using CYBELIO.Utils;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms;

using C1.Win.C1FlexGrid;

namespace TrendsUserSetup.Forms;

public class FrmEmail : Form
{
    readonly string MsgBoxTitle = "Trends Email Wizard";

    public FrmEmail(IBusinessLogic businessLogic, int passId)
    {
        InitializeComponent();
        BusinessLogic = businessLogic;
        Logger = businessLogic.Logger;
        DataAccess = businessLogic.DataAccess;
        Logger = businessLogic.Logger.ForContext<FrmEmail>();
        PassId = passId;

        grpPage1.Visible = true;
        grpPage2.Visible = false;
        grpPage3.Visible = false;

        // All three pages share one location; only the visible flags decide which page shows.
        grpPage2.Location = grpPage1.Location;
        grpPage3.Location = grpPage1.Location;


        GlobalVars.ThemeChanged += SetTheme;

        SetTheme();

        // Settings must be loaded before SetDomain, which reads SystemEmail, and the domain must
        // be set before SetDisplayEmail builds the preview.
        FillSystemSettings();
        SetDomain();
        FillEmployeeEmails();
        SetDisplayEmail();

        //Show page 1.
        Page = 1;
        ShowPage();

    }

    private int CharacterCount;
    private Rectangle originalFormSize;

    private List<ControlItem> l_ControlList = [];

    private void SetTheme()
    {
        try
        {
            c1ThemeController1.Theme = GlobalVars.ThemeName;
        }
        // ReSharper disable once RedundantCatchClause
        catch(Exception e)
        {
            // Log and continue
            Console.WriteLine(e.Message);
        }
    }

    #region  -----  Grid Events ----

    private void c1Employees_AfterEdit(object sender, RowColEventArgs e)
    {
        // Editing the header check box copies its state to every data row, including rows that are
        // hidden by the current filter.
        if(e.Row == 0)
        {
            var toggle = c1Employees.GetCellCheck(0, 1) == CheckEnum.Checked;

            for(var ndx = 1; ndx < c1Employees.Rows.Count; ndx++)
            {
                if(toggle)
                {
                    c1Employees.SetCellCheck(ndx, 1, CheckEnum.Checked);
                }
                else
                {
                    c1Employees.SetCellCheck(ndx, 1, CheckEnum.Unchecked);
                }
            }
        }
    }

    private void c1Employees_AfterSort(object sender, SortColEventArgs e)
    {
        // Sorting reorders rows, so visibility, check marks and red styling are reapplied per row.
        FormatGrid();
    }

    private void c1Employees_BeforeEdit(object sender, RowColEventArgs e)
    {
        // Only the selection column (1) can be edited; every other cell is read-only.
        if(e.Col != 1)
        {
            e.Cancel = true;
        }
    }

    #endregion

    #region --- Event handlers  ---

    /// <summary>
    /// Cancel
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Display a sample of the email address based on selected format.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void rdoHandleFormat_Click(object sender, EventArgs e)
    {
        SetDisplayEmail();
    }

    private void btnChange_Click(object sender, EventArgs e)
    {
    }

    private void btnFinish_Click(object sender, EventArgs e)
    {
        var txt = "";
        if(rdoWriteAll.Checked)
        {
            txt = "Update and overwrite email addresses with selected format?";
        }

        if(rdoWriteMissing.Checked)
        {
            txt = "Update email addresses with selected format?";
        }

        // Any answer other than Yes, including Cancel and No, leaves the data untouched.
        if(MessageBox.Show(txt, MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) !=
           DialogResult.Yes)
        {
            btnPrevious.Focus();
            return;
        }

        try
        {
            Cursor.Current = Cursors.WaitCursor;

            // Navigation and print are disabled before the update starts so the update cannot run
            // twice or be mixed with a page change; after a completed update they stay disabled,
            // and Exit is the only way out.
            btnFinish.Enabled = false;
            btnNext.Enabled = false;
            btnPrevious.Enabled = false;
            btnPrint.Enabled = false;

            grpDomain.Focus();

            UpdateEmails();

            btnCancel.Text = "Exit";
            btnCancel.Visible = true;
            btnFinish.Visible = false;

            MessageBox.Show("Email address updates are complete.", MsgBoxTitle, MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
        }
        catch(Exception e1)
        {
            // The failure is shown and the page's buttons come back, so the user can go back or
            // try again; rows written before the failure keep their new address.
            MessageBox.Show(e1.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            btnFinish.Enabled = true;
            btnPrevious.Enabled = true;
            btnPrint.Enabled = true;
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }


    }

    /// <summary>
    ///  Show the next page in the wizard.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnNext_Click(object sender, EventArgs e)
    {
        if(Page == 1)
        {
            //Check the email format.
            if(!ValidateAddress(ApplyFormat("jane", "q", "sample")))
            {
                MessageBox.Show("Email domain or format is invalid !", MsgBoxTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                txtDomain.Focus();
                return;
            }
        }

        Page += 1;
        ShowPage();
    }

    /// <summary>
    ///  Go back one wizard page.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnPrevious_Click(object sender, EventArgs e)
    {
        Page -= 1;
        ShowPage();
    }

    /// <summary>
    ///  Print the displayed grid.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnPrint_Click(object sender, EventArgs e)
    {
        if(MessageBox.Show("Print the email grid?", MsgBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) !=
           DialogResult.Yes)
        {
            c1Employees.Focus();
            return;
        }

        var dt = string.Format("{0:MM-dd-yyyy}", DateTime.Now);

        c1Employees.BeginUpdate();
        c1Employees.Focus();

        //Widden address column.
        var c1 = c1Employees.Cols["Address"].Width;
        // The address column is widened only for printing and restored afterwards, inside one
        // BeginUpdate/EndUpdate pair so the screen does not show the wider column.
        c1Employees.Cols["Address"].Width = 350;

        // On the cloud setup the page setup dialog is left out of the print flags; locally the
        // user gets it first.
        if(modSettings.IsOnCloud)
        {
            const PrintGridFlags flags = PrintGridFlags.FitToPageWidth;
            c1Employees.PrintGrid("Email Wizard", flags, "List Employee Email Addresses", "Printed on " + dt);
        }
        else
        {
            const PrintGridFlags flags = PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPageSetupDialog;
            c1Employees.PrintGrid("Email Wizard", flags, "List Employee Email Addresses", "Printed on " + dt);
        }

        //Restore col width.
        c1Employees.Cols["Address"].Width = c1;
        c1Employees.EndUpdate();
    }

    /// <summary>
    ///  Display all accounts or just the ones without an email address.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void chkShowMissing_Click(object sender, EventArgs e)
    {
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            FormatGrid();

        }
        // ReSharper disable once RedundantCatchClause
        catch(Exception e1)
        {
            // Log and continue
            Console.WriteLine(e1.Message);
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }

    }

    protected override void OnResizeBegin(EventArgs e)
    {
        // Layout is suspended for the whole drag and resumed in OnResizeEnd, so the two overrides
        // must stay paired.
        SuspendLayout();
        base.OnResizeBegin(e);
    }

    protected override void OnResizeEnd(EventArgs e)
    {
        ResumeLayout();
        base.OnResizeEnd(e); // Call base method
    }

    private void ResizeCustom()
    {
    }

    private void FrmEmail_Load(object sender, EventArgs e)
    {
        Size = new Size(696, 660);
        // The 1019-wide rectangle is the reference size the shared resize routines scale controls
        // from, not the size the form opens at.
        originalFormSize = new Rectangle(Location.X, Location.Y, 1019, 630);
        CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
        _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList).IsCompleted;
        CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form => ResizeCustom(), null);
        CenterToScreen();
        TopMost = false;
    }

    #endregion

    #region  -----  Properties  -----

    private IBusinessLogic BusinessLogic { get; }

    private IDataAccess DataAccess { get; }

    private Serilog.ILogger Logger { get; }

    /// <summary>
    ///  Email domain
    /// </summary>
    private string Domain { get; set; }

    /// <summary>
    ///  Current wizard page.
    /// </summary>
    private int Page { get; set; }


    /// <summary>
    ///  Employee ID
    /// </summary>
    private int PassId { get; set; }

    /// <summary>
    ///  District general email.  Used to fill domain name
    /// </summary>
    private string SystemEmail { get; set; }

    #endregion

    #region  -----  Methods  ----

    /// <summary>
    /// Format individual pieces of the email address.
    /// </summary>
    /// <param name="first"></param>
    /// <param name="mi"></param>
    /// <param name="last"></param>
    /// <returns></returns>
    private string ApplyFormat(string first, string mi, string last)
    {
        var txt = "";
        // The domain is re-read from the text box on every call, so every sample, preview and
        // saved address uses whatever is typed at that moment.
        Domain = txtDomain.Text;

        // The first checked option sets the text; if no option is checked the result is just the
        // domain.
        if(rdoOpt1.Checked)
        {
            txt = first + "." + last;
        }

        if(rdoOpt2.Checked)
        {
            txt = last + '.' + first;
        }

        if(rdoOpt3.Checked)
        {
            // Formats that take an initial call Substring(0, 1), so an empty first or last name
            // throws ArgumentOutOfRangeException there.
            txt = last + '.' + first.Substring(0, 1);
        }

        if(rdoOpt4.Checked)
        {
            txt = first + '.' + mi + '.' + last;
        }

        if(rdoOpt5.Checked)
        {
            txt = first.Substring(0, 1) + '.' + last;
        }

        if(rdoOpt6.Checked)
        {
            txt = last + first.Substring(0, 1);
        }

        if(rdoOpt7.Checked)
        {
            txt = first.Substring(0, 1) + last;
        }

        if(rdoOpt8.Checked)
        {
            txt = first + '_' + last;
        }

        if(rdoOpt9.Checked)
        {
            txt = first + last;
        }

        if(rdoOpt10.Checked)
        {
            txt = last + first;
        }

        if(rdoOpt11.Checked)
        {
            txt = first + last.Substring(0, 1);
        }

        if(rdoOpt12.Checked)
        {
            txt = last + '_' + first;
        }

        return txt.ToLower() + Domain;
    }

    /// <summary>
    ///  Display 3 sample addresses so the user can
    ///  see before updating actual data.
    /// </summary>
    /// <returns></returns>
    private bool DisplaySamples()
    {
        // The fixed seed makes the wizard pick the same rows every time for the same grid order,
        // so the samples are repeatable.
        var random = new Random(1);
        var count = 0;  //Count valid addresses
        var bad = 0;    //Count bad addresses
        var total = c1Employees.Rows.Count;
        var ndx = random.Next(c1Employees.Rows.Count);
        string address;
        string first;
        string middle;
        string last;

        do
        {
            // The lower bound of 1 skips the header row 0; the same row can be drawn more than
            // once, so a sample may repeat.
            ndx = random.Next(1, total);
            first = Convert.ToString(c1Employees[ndx, "First"]);
            middle = Convert.ToString(c1Employees[ndx, "Middle"]);
            last = Convert.ToString(c1Employees[ndx, "Last"]);
            address = ApplyFormat(first, middle, last);
            if(ValidateAddress(address))
            {
                count++;
                if(count == 1)
                {
                    lblSampleAddress1.Text = address;
                    lblSampleEmpl1.Text = Convert.ToString(c1Employees[ndx, "Name"]);
                }

                if(count == 2)
                {
                    lblSampleAddress2.Text = address;
                    lblSampleEmpl2.Text = Convert.ToString(c1Employees[ndx, "Name"]);
                }

                if(count == 3)
                {
                    lblSampleAddress3.Text = address;
                    lblSampleEmpl3.Text = Convert.ToString(c1Employees[ndx, "Name"]);
                }
            }
            else
            {
                bad++;
                // After four invalid addresses, count is set to at least 4, which ends the loop;
                // the method then returns false and any sample labels not yet filled keep their
                // old text.
                if(bad > 3)
                {
                    count = bad;
                }
            }
        } while(count < 3);

        // True only when exactly three valid samples were found.
        return count == 3;
    }

    /// <summary>
    /// Get all employeee names and email addresses in the system.
    /// </summary>
    private void FillEmployeeEmails()
    {
        using var bll = new UsersBLL(Logger, DataAccess);
        var data = bll.FillEmployeeEmails()
            .Select(x => new
            {
                Selection = false,
                Name = x.Name,
                Address = x.PEML_Email,
                EmployeeId = x.EMPL_autoinc_key,
                Last = x.LastName,
                First = x.FirstName,
                Middle = x.MiddleInitial
            });

        c1Employees.BeginUpdate();
        c1Employees.DataSource = data.ToDataTable();

        FormatGrid();

        // Formatting runs inside the same BeginUpdate/EndUpdate pair as the rebind, so the grid
        // repaints once.
        c1Employees.EndUpdate();
    }

    /// <summary>
    ///  Get general system settings, such as email address.
    /// </summary>
    private void FillSystemSettings()
    {
        using var bll = new GeneralLookupsBLL(Logger, DataAccess);
        foreach(var info in bll.GetSystemSettings())
        {
            // If several settings rows come back the last one wins; with none, SystemEmail stays
            // null.
            SystemEmail = info.SYSI_Email_Addr;
        }
    }

    /// <summary>
    /// Format the datagrid.
    /// </summary>
    private void FormatGrid()
    {
        var badAddresses = 0;

        c1Employees.BeginUpdate();

        //Content and format
        //--------------------
        var fmtDate = c1Employees.Styles.Fixed;
        fmtDate = c1Employees.Styles.Add("Centered");
        fmtDate.ImageAlign = ImageAlignEnum.CenterCenter;
        fmtDate.TextAlign = TextAlignEnum.CenterCenter;

        var validEmail = c1Employees.Styles.Normal;
        validEmail = c1Employees.Styles.Add("Valid");

        var invalidEmail = c1Employees.Styles.Normal;
        invalidEmail = c1Employees.Styles.Add("Invalid");
        invalidEmail.ForeColor = Color.Red;

        //Hide all columns.
        for(var ndx = 0; ndx < c1Employees.Cols.Count; ndx++)
        {
            c1Employees.Cols[ndx].Visible = false;
        }

        //Show changed columns.
        c1Employees.Cols[0].DataType = typeof(bool);
        c1Employees.Cols[0].ImageAlign = ImageAlignEnum.CenterCenter;
        // Row 0 is the header; its check box in column 1 is the select-all toggle handled in
        // AfterEdit.
        c1Employees.SetCellCheck(0, 1, CheckEnum.Checked);
        c1Employees.SetCellStyle(0, 1, fmtDate);

        c1Employees.SetData(0, "Selection", " ", false);
        c1Employees.Cols["Selection"].DataType = typeof(bool);
        c1Employees.Cols["Selection"].Visible = true;
        c1Employees.Cols["Selection"].Width = 40;

        c1Employees.Cols["Name"].Width = 275;
        c1Employees.Cols["Name"].Visible = true;
        c1Employees.Cols["Address"].Visible = true;

        //Tag invalid emails
        for(var ndx = 1; ndx < c1Employees.Rows.Count; ndx++)
        {
            // Rows whose stored address already passes the pattern are shown and pre-checked only
            // in overwrite-all mode; otherwise they stay hidden and keep their current check
            // state.
            if(ValidateAddress((string)c1Employees[ndx, "Address"]))
            {
                c1Employees.Rows[ndx].Visible = rdoWriteAll.Checked;
                c1Employees.SetCellStyle(ndx, "Name", validEmail);
                if(rdoWriteAll.Checked)
                {
                    c1Employees.SetCellCheck(ndx, 1, CheckEnum.Checked);
                }
            }
            else
            {
                // Rows with an invalid stored address are always shown and checked, whatever mode
                // is chosen.
                c1Employees.SetCellCheck(ndx, 1, CheckEnum.Checked);
                c1Employees.SetCellStyle(ndx, "Name", invalidEmail);
                c1Employees.Rows[ndx].Visible = true;

                badAddresses += 1;
            }
        }

        if(c1Employees.Rows.Count > 1)
        {
            c1Employees.Row = 1;
        }

        c1Employees.EndUpdate();

        // Both counts leave out the header row; the total counts hidden rows too.
        Strip1.Items[0].Text = string.Format("Total accounts:  {0} ", c1Employees.Rows.Count - 1);

        Strip1.Items[1].Text = string.Format("Invalid emails:  {0} ", badAddresses);

    }

    /// <summary>
    ///  Extract the domain name from the system address and use it as default.
    /// </summary>
    private void SetDomain()
    {
        using var bll = new UsersBLL(Logger, DataAccess);
        var atSign = SystemEmail.IndexOf("@");
        // A district address without an '@' (none stored reads as "") leaves the domain for the
        // user to type.
        Domain = atSign < 0 ? "" : SystemEmail.Substring(atSign, SystemEmail.Length - atSign);
        txtDomain.Text = Domain;
    }

    /// <summary>
    /// Display a sample of the email address based on selected format.
    /// </summary>
    private void SetDisplayEmail()
    {
        // Previews the chosen format with fixed sample names and the domain currently typed.
        lblEmailSample.Text = ApplyFormat("Jane", "Q", "Sample");
    }

    /// <summary>
    ///  Set options for the final wizard page.
    /// </summary>
    private void SetFinalPage()
    {
        //Automatically show bad accounts.
        if(rdoWriteAll.Checked)
        {
            //Display all accounts.
            chkShowMissing.Checked = false;
        }

        // The check box only mirrors the chosen mode; FormatGrid filters by rdoWriteAll, not by
        // this box.
        if(rdoWriteMissing.Checked)
        {
            //Just display missing.
            chkShowMissing.Checked = true;
        }

        FormatGrid();
    }

    /// <summary>
    ///  Show the wizard page corresponding to Page variable.
    /// </summary>
    private void ShowPage()
    {
        btnNext.Enabled = true;
        btnPrevious.Enabled = true;

        grpPage1.Visible = false;
        grpPage2.Visible = false;
        grpPage3.Visible = false;

        // Page is never clamped here; Previous is disabled on page 1 and Next on page 3 to keep it
        // within 1 to 3.
        switch(Page)
        {
            case 1:
                btnCancel.Visible = true;
                btnFinish.Visible = false;
                btnPrevious.Enabled = false;
                btnPrint.Visible = false;

                grpPage1.Visible = true;
                grpPage1.Focus();
                break;
            case 2:
                // Samples are rebuilt on every visit to page 2, so a changed format or domain is
                // picked up after going back.
                DisplaySamples();

                btnCancel.Visible = true;
                btnFinish.Visible = false;
                btnPrint.Visible = false;

                grpPage2.Visible = true;
                grpPage2.Focus();
                break;
            case 3:
                // The final page reapplies the grid filter, so switching between update-missing
                // and overwrite-all on page 2 changes which rows appear here.
                SetFinalPage();

                btnCancel.Visible = false;
                btnFinish.Visible = true;
                btnNext.Enabled = false;
                btnPrint.Visible = true;

                grpPage3.Visible = true;
                grpPage3.Focus();
                break;
        }
    }

    /// <summary>
    ///  Update email addresses for selected entries.
    /// </summary>
    private void UpdateEmails()
    {
        var first = "";
        var middle = "";
        var last = "";
        var id = 0;

        using var bll = new UsersBLL(Logger, DataAccess);
        for(var ndx = 1; ndx < c1Employees.Rows.Count; ndx++)
        {
            //Skip rows that are not selected.
            var nm = Convert.ToString(c1Employees[ndx, "Name"]);
            // Only checked rows that are shown are written; a hidden row keeps its valid address.
            if(!c1Employees.Rows[ndx].Visible || c1Employees.GetCellCheck(ndx, 1) != CheckEnum.Checked)
            {
                continue;
            }

            id = Convert.ToInt32(c1Employees[ndx, "EmployeeId"]);
            first = Convert.ToString(c1Employees[ndx, "First"]);
            middle = Convert.ToString(c1Employees[ndx, "Middle"]);
            last = Convert.ToString(c1Employees[ndx, "Last"]);
            nm = Convert.ToString(c1Employees[ndx, "Name"]);

            //Fill the new value
            var addr = ApplyFormat(first, middle, last);
            // A generated address that fails the pattern is skipped silently; the row keeps its
            // old address.
            if(!ValidateAddress(addr))
            {
                continue;
            }

            {
                //Update database.
                var mdl = new EmployeeEmailModel();
                mdl.EMPL_autoinc_key = id;
                mdl.PEML_Email = addr;
                // Each row is saved on its own, so rows processed before an exception stay saved.
                bll.UpdateEmployeeEmail(mdl);
                //Update grid with new address.
                c1Employees.SetData(ndx, "Address", addr, false);
            }
        }
    }

    /// <summary>
    /// Perform a simple Regex test of an email address.
    /// </summary>
    private bool ValidateAddress(string address)
    {
        const string validPattern = "^[\\w!#$%&'*+\\-/=?\\^_`{|}~]+(\\.[\\w!#$%&'*+\\-/=?\\^_`{|}~]+)*@((([\\-\\w]+\\.)+[a-zA-Z0-9-]{1,63})|(([0-9]{1,3}\\.){3}[0-9]{1,3}))$";

        // Returns true only when the whole string matches: a local part of word and symbol
        // characters with single dots between groups, an '@', then either dotted host labels or a
        // four-part dotted number.
        var reg = new Regex(validPattern);
        if(reg.Match(address).Success)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    #endregion

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if(disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmail));
            this.btnCancel = new System.Windows.Forms.Button();
            this.c1Employees = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.Strip1 = new System.Windows.Forms.StatusStrip();
            this.Panel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Panel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.c1ThemeController1 = new C1.Win.C1Themes.C1ThemeController();
            this.btnChange = new System.Windows.Forms.Button();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grpPage1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rdoOpt12 = new System.Windows.Forms.RadioButton();
            this.rdoOpt11 = new System.Windows.Forms.RadioButton();
            this.rdoOpt10 = new System.Windows.Forms.RadioButton();
            this.rdoOpt9 = new System.Windows.Forms.RadioButton();
            this.rdoOpt8 = new System.Windows.Forms.RadioButton();
            this.rdoOpt7 = new System.Windows.Forms.RadioButton();
            this.rdoOpt6 = new System.Windows.Forms.RadioButton();
            this.rdoOpt5 = new System.Windows.Forms.RadioButton();
            this.rdoOpt4 = new System.Windows.Forms.RadioButton();
            this.rdoOpt3 = new System.Windows.Forms.RadioButton();
            this.rdoOpt2 = new System.Windows.Forms.RadioButton();
            this.rdoOpt1 = new System.Windows.Forms.RadioButton();
            this.grpDomain = new System.Windows.Forms.GroupBox();
            this.lblEmailSample = new System.Windows.Forms.Label();
            this.txtDomain = new System.Windows.Forms.TextBox();
            this.grpPage3 = new System.Windows.Forms.GroupBox();
            this.chkShowMissing = new System.Windows.Forms.CheckBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.grpPage2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rdoWriteMissing = new System.Windows.Forms.RadioButton();
            this.rdoWriteAll = new System.Windows.Forms.RadioButton();
            this.lblSampleAddress3 = new System.Windows.Forms.Label();
            this.lblSampleAddress2 = new System.Windows.Forms.Label();
            this.lblSampleAddress1 = new System.Windows.Forms.Label();
            this.lblSampleEmpl3 = new System.Windows.Forms.Label();
            this.lblSampleEmpl2 = new System.Windows.Forms.Label();
            this.lblSampleEmpl1 = new System.Windows.Forms.Label();
            this.btnFinish = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.c1Employees)).BeginInit();
            this.Strip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpPage1.SuspendLayout();
            this.grpDomain.SuspendLayout();
            this.grpPage3.SuspendLayout();
            this.grpPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(458, 544);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(170, 31);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.c1ThemeController1.SetTheme(this.btnCancel, "(default)");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // c1Employees
            // 
            this.c1Employees.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1Employees.ColumnInfo = "10,1,0,0,0,-1,Columns:";
            this.c1Employees.ExtendLastCol = true;
            this.c1Employees.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.c1Employees.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Employees.Location = new System.Drawing.Point(8, 23);
            this.c1Employees.Name = "c1Employees";
            this.c1Employees.Rows.Count = 1;
            this.c1Employees.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1Employees.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1Employees.Size = new System.Drawing.Size(600, 333);
            this.c1Employees.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.c1Employees, "(default)");
            this.c1Employees.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.c1Employees_AfterSort);
            this.c1Employees.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1Employees_BeforeEdit);
            this.c1Employees.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1Employees_AfterEdit);
            // 
            // Strip1
            // 
            this.Strip1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Strip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Panel1,
            this.Panel2});
            this.Strip1.Location = new System.Drawing.Point(0, 596);
            this.Strip1.Name = "Strip1";
            this.Strip1.Size = new System.Drawing.Size(680, 25);
            this.Strip1.TabIndex = 121;
            this.Strip1.Text = "statusStrip1";
            this.c1ThemeController1.SetTheme(this.Strip1, "(default)");
            // 
            // Panel1
            // 
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(52, 20);
            this.Panel1.Text = "Panel1";
            // 
            // Panel2
            // 
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(613, 20);
            this.Panel2.Spring = true;
            this.Panel2.Text = "Panel2";
            this.Panel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnChange
            // 
            this.btnChange.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChange.Location = new System.Drawing.Point(6, 61);
            this.btnChange.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(114, 29);
            this.btnChange.TabIndex = 122;
            this.btnChange.TabStop = false;
            this.btnChange.Text = "Change All";
            this.c1ThemeController1.SetTheme(this.btnChange, "(default)");
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(6, 26);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(186, 27);
            this.txtAccount.TabIndex = 123;
            this.txtAccount.Text = "account@mailhost.example";
            this.c1ThemeController1.SetTheme(this.txtAccount, "(default)");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnChange);
            this.groupBox1.Controls.Add(this.txtAccount);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(872, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(289, 109);
            this.groupBox1.TabIndex = 124;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Admin Only";
            this.c1ThemeController1.SetTheme(this.groupBox1, "(default)");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(142, 65);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 21);
            this.label1.TabIndex = 124;
            this.label1.Text = "Future use";
            this.c1ThemeController1.SetTheme(this.label1, "(default)");
            // 
            // grpPage1
            // 
            this.grpPage1.Controls.Add(this.label4);
            this.grpPage1.Controls.Add(this.rdoOpt12);
            this.grpPage1.Controls.Add(this.rdoOpt11);
            this.grpPage1.Controls.Add(this.rdoOpt10);
            this.grpPage1.Controls.Add(this.rdoOpt9);
            this.grpPage1.Controls.Add(this.rdoOpt8);
            this.grpPage1.Controls.Add(this.rdoOpt7);
            this.grpPage1.Controls.Add(this.rdoOpt6);
            this.grpPage1.Controls.Add(this.rdoOpt5);
            this.grpPage1.Controls.Add(this.rdoOpt4);
            this.grpPage1.Controls.Add(this.rdoOpt3);
            this.grpPage1.Controls.Add(this.rdoOpt2);
            this.grpPage1.Controls.Add(this.rdoOpt1);
            this.grpPage1.Location = new System.Drawing.Point(32, 114);
            this.grpPage1.Name = "grpPage1";
            this.grpPage1.Size = new System.Drawing.Size(616, 366);
            this.grpPage1.TabIndex = 125;
            this.grpPage1.TabStop = false;
            this.grpPage1.Text = "Options";
            this.c1ThemeController1.SetTheme(this.grpPage1, "(default)");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(32, 51);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(435, 20);
            this.label4.TabIndex = 121;
            this.label4.Text = "Select an email format (click on different options below to view)";
            this.c1ThemeController1.SetTheme(this.label4, "(default)");
            // 
            // rdoOpt12
            // 
            this.rdoOpt12.AutoSize = true;
            this.rdoOpt12.Location = new System.Drawing.Point(425, 202);
            this.rdoOpt12.Name = "rdoOpt12";
            this.rdoOpt12.Size = new System.Drawing.Size(171, 25);
            this.rdoOpt12.TabIndex = 11;
            this.rdoOpt12.Text = "Lastname_Firstname";
            this.c1ThemeController1.SetTheme(this.rdoOpt12, "(default)");
            this.rdoOpt12.UseVisualStyleBackColor = true;
            this.rdoOpt12.Click += new System.EventHandler(this.rdoHandleFormat_Click);
            // 
            // rdoOpt11
            // 
            this.rdoOpt11.AutoSize = true;
            this.rdoOpt11.Location = new System.Drawing.Point(425, 171);
            this.rdoOpt11.Name = "rdoOpt11";
            this.rdoOpt11.Size = new System.Drawing.Size(171, 25);
            this.rdoOpt11.TabIndex = 10;
            this.rdoOpt11.Text = "Firstname Last Initial";
            this.c1ThemeController1.SetTheme(this.rdoOpt11, "(default)");
            this.rdoOpt11.UseVisualStyleBackColor = true;
            this.rdoOpt11.Click += new System.EventHandler(this.rdoHandleFormat_Click);
            // 
            // rdoOpt10
            // 
            this.rdoOpt10.AutoSize = true;
            this.rdoOpt10.Location = new System.Drawing.Point(425, 140);
            this.rdoOpt10.Name = "rdoOpt10";
            this.rdoOpt10.Size = new System.Drawing.Size(168, 25);
            this.rdoOpt10.TabIndex = 9;
            this.rdoOpt10.Text = "Lastname Firstname";
            this.c1ThemeController1.SetTheme(this.rdoOpt10, "(default)");
            this.rdoOpt10.UseVisualStyleBackColor = true;
            this.rdoOpt10.Click += new System.EventHandler(this.rdoHandleFormat_Click);
            // 
            // rdoOpt9
            // 
            this.rdoOpt9.AutoSize = true;
            this.rdoOpt9.Location = new System.Drawing.Point(425, 109);
            this.rdoOpt9.Name = "rdoOpt9";
            this.rdoOpt9.Size = new System.Drawing.Size(168, 25);
            this.rdoOpt9.TabIndex = 8;
            this.rdoOpt9.Text = "Firstname Lastname";
            this.c1ThemeController1.SetTheme(this.rdoOpt9, "(default)");
            this.rdoOpt9.UseVisualStyleBackColor = true;
            this.rdoOpt9.Click += new System.EventHandler(this.rdoHandleFormat_Click);
            // 
            // rdoOpt8
            // 
            this.rdoOpt8.AutoSize = true;
            this.rdoOpt8.Location = new System.Drawing.Point(226, 202);
            this.rdoOpt8.Name = "rdoOpt8";
            this.rdoOpt8.Size = new System.Drawing.Size(171, 25);
            this.rdoOpt8.TabIndex = 7;
            this.rdoOpt8.Text = "Firstname_Lastname";
            this.c1ThemeController1.SetTheme(this.rdoOpt8, "(default)");
            this.rdoOpt8.UseVisualStyleBackColor = true;
            this.rdoOpt8.Click += new System.EventHandler(this.rdoHandleFormat_Click);
            // 
            // rdoOpt7
            // 
            this.rdoOpt7.AutoSize = true;
            this.rdoOpt7.Location = new System.Drawing.Point(226, 171);
            this.rdoOpt7.Name = "rdoOpt7";
            this.rdoOpt7.Size = new System.Drawing.Size(171, 25);
            this.rdoOpt7.TabIndex = 6;
            this.rdoOpt7.Text = "First Initial Lastname";
            this.c1ThemeController1.SetTheme(this.rdoOpt7, "(default)");
            this.rdoOpt7.UseVisualStyleBackColor = true;
            this.rdoOpt7.Click += new System.EventHandler(this.rdoHandleFormat_Click);
            // 
            // rdoOpt6
            // 
            this.rdoOpt6.AutoSize = true;
            this.rdoOpt6.Location = new System.Drawing.Point(226, 140);
            this.rdoOpt6.Name = "rdoOpt6";
            this.rdoOpt6.Size = new System.Drawing.Size(171, 25);
            this.rdoOpt6.TabIndex = 5;
            this.rdoOpt6.Text = "Lastname First Initial";
            this.c1ThemeController1.SetTheme(this.rdoOpt6, "(default)");
            this.rdoOpt6.UseVisualStyleBackColor = true;
            this.rdoOpt6.Click += new System.EventHandler(this.rdoHandleFormat_Click);
            // 
            // rdoOpt5
            // 
            this.rdoOpt5.AutoSize = true;
            this.rdoOpt5.Location = new System.Drawing.Point(226, 109);
            this.rdoOpt5.Name = "rdoOpt5";
            this.rdoOpt5.Size = new System.Drawing.Size(170, 25);
            this.rdoOpt5.TabIndex = 4;
            this.rdoOpt5.Text = "First Initial.Lastname";
            this.c1ThemeController1.SetTheme(this.rdoOpt5, "(default)");
            this.rdoOpt5.UseVisualStyleBackColor = true;
            this.rdoOpt5.Click += new System.EventHandler(this.rdoHandleFormat_Click);
            // 
            // rdoOpt4
            // 
            this.rdoOpt4.AutoSize = true;
            this.rdoOpt4.Location = new System.Drawing.Point(19, 202);
            this.rdoOpt4.Name = "rdoOpt4";
            this.rdoOpt4.Size = new System.Drawing.Size(188, 25);
            this.rdoOpt4.TabIndex = 3;
            this.rdoOpt4.Text = "Firstname.Mi.Lastname";
            this.c1ThemeController1.SetTheme(this.rdoOpt4, "(default)");
            this.rdoOpt4.UseVisualStyleBackColor = true;
            this.rdoOpt4.Click += new System.EventHandler(this.rdoHandleFormat_Click);
            // 
            // rdoOpt3
            // 
            this.rdoOpt3.AutoSize = true;
            this.rdoOpt3.Location = new System.Drawing.Point(19, 171);
            this.rdoOpt3.Name = "rdoOpt3";
            this.rdoOpt3.Size = new System.Drawing.Size(170, 25);
            this.rdoOpt3.TabIndex = 2;
            this.rdoOpt3.Text = "Lastname.First Initial";
            this.c1ThemeController1.SetTheme(this.rdoOpt3, "(default)");
            this.rdoOpt3.UseVisualStyleBackColor = true;
            this.rdoOpt3.Click += new System.EventHandler(this.rdoHandleFormat_Click);
            // 
            // rdoOpt2
            // 
            this.rdoOpt2.AutoSize = true;
            this.rdoOpt2.Location = new System.Drawing.Point(19, 140);
            this.rdoOpt2.Name = "rdoOpt2";
            this.rdoOpt2.Size = new System.Drawing.Size(167, 25);
            this.rdoOpt2.TabIndex = 1;
            this.rdoOpt2.Text = "Lastname.Firstname";
            this.c1ThemeController1.SetTheme(this.rdoOpt2, "(default)");
            this.rdoOpt2.UseVisualStyleBackColor = true;
            this.rdoOpt2.Click += new System.EventHandler(this.rdoHandleFormat_Click);
            // 
            // rdoOpt1
            // 
            this.rdoOpt1.AutoSize = true;
            this.rdoOpt1.Checked = true;
            this.rdoOpt1.Location = new System.Drawing.Point(19, 109);
            this.rdoOpt1.Name = "rdoOpt1";
            this.rdoOpt1.Size = new System.Drawing.Size(167, 25);
            this.rdoOpt1.TabIndex = 0;
            this.rdoOpt1.TabStop = true;
            this.rdoOpt1.Text = "Firstname.Lastname";
            this.c1ThemeController1.SetTheme(this.rdoOpt1, "(default)");
            this.rdoOpt1.UseVisualStyleBackColor = true;
            this.rdoOpt1.Click += new System.EventHandler(this.rdoHandleFormat_Click);
            // 
            // grpDomain
            // 
            this.grpDomain.Controls.Add(this.lblEmailSample);
            this.grpDomain.Controls.Add(this.txtDomain);
            this.grpDomain.Location = new System.Drawing.Point(32, 12);
            this.grpDomain.Name = "grpDomain";
            this.grpDomain.Size = new System.Drawing.Size(616, 95);
            this.grpDomain.TabIndex = 126;
            this.grpDomain.TabStop = false;
            this.grpDomain.Text = "Enter a domain name (include the @ sign at the beginning)";
            this.c1ThemeController1.SetTheme(this.grpDomain, "(default)");
            // 
            // lblEmailSample
            // 
            this.lblEmailSample.AutoSize = true;
            this.lblEmailSample.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmailSample.Location = new System.Drawing.Point(265, 47);
            this.lblEmailSample.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEmailSample.Name = "lblEmailSample";
            this.lblEmailSample.Size = new System.Drawing.Size(160, 21);
            this.lblEmailSample.TabIndex = 119;
            this.lblEmailSample.Text = "jsample@school.example";
            this.c1ThemeController1.SetTheme(this.lblEmailSample, "(default)");
            // 
            // txtDomain
            // 
            this.txtDomain.Location = new System.Drawing.Point(17, 44);
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.Size = new System.Drawing.Size(217, 29);
            this.txtDomain.TabIndex = 0;
            this.c1ThemeController1.SetTheme(this.txtDomain, "(default)");
            // 
            // grpPage3
            // 
            this.grpPage3.Controls.Add(this.chkShowMissing);
            this.grpPage3.Controls.Add(this.c1Employees);
            this.grpPage3.Location = new System.Drawing.Point(750, 487);
            this.grpPage3.Name = "grpPage3";
            this.grpPage3.Size = new System.Drawing.Size(616, 366);
            this.grpPage3.TabIndex = 127;
            this.grpPage3.TabStop = false;
            this.c1ThemeController1.SetTheme(this.grpPage3, "(default)");
            // 
            // chkShowMissing
            // 
            this.chkShowMissing.AutoSize = true;
            this.chkShowMissing.Checked = true;
            this.chkShowMissing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowMissing.Location = new System.Drawing.Point(54, 23);
            this.chkShowMissing.Name = "chkShowMissing";
            this.chkShowMissing.Size = new System.Drawing.Size(233, 25);
            this.chkShowMissing.TabIndex = 1;
            this.chkShowMissing.Text = "Show missing addresses only";
            this.c1ThemeController1.SetTheme(this.chkShowMissing, "(default)");
            this.chkShowMissing.UseVisualStyleBackColor = true;
            this.chkShowMissing.Visible = false;
            this.chkShowMissing.Click += new System.EventHandler(this.chkShowMissing_Click);
            // 
            // btnNext
            // 
            this.btnNext.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Location = new System.Drawing.Point(458, 503);
            this.btnNext.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(170, 31);
            this.btnNext.TabIndex = 129;
            this.btnNext.Text = "Next";
            this.c1ThemeController1.SetTheme(this.btnNext, "(default)");
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevious.Location = new System.Drawing.Point(51, 503);
            this.btnPrevious.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(170, 31);
            this.btnPrevious.TabIndex = 130;
            this.btnPrevious.Text = "Previous";
            this.c1ThemeController1.SetTheme(this.btnPrevious, "(default)");
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // grpPage2
            // 
            this.grpPage2.Controls.Add(this.label5);
            this.grpPage2.Controls.Add(this.rdoWriteMissing);
            this.grpPage2.Controls.Add(this.rdoWriteAll);
            this.grpPage2.Controls.Add(this.lblSampleAddress3);
            this.grpPage2.Controls.Add(this.lblSampleAddress2);
            this.grpPage2.Controls.Add(this.lblSampleAddress1);
            this.grpPage2.Controls.Add(this.lblSampleEmpl3);
            this.grpPage2.Controls.Add(this.lblSampleEmpl2);
            this.grpPage2.Controls.Add(this.lblSampleEmpl1);
            this.grpPage2.Location = new System.Drawing.Point(750, 114);
            this.grpPage2.Name = "grpPage2";
            this.grpPage2.Size = new System.Drawing.Size(616, 366);
            this.grpPage2.TabIndex = 131;
            this.grpPage2.TabStop = false;
            this.grpPage2.Text = "Update email accounts";
            this.c1ThemeController1.SetTheme(this.grpPage2, "(default)");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(21, 51);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(518, 20);
            this.label5.TabIndex = 130;
            this.label5.Text = "You selected the following email format and domain (3 examples displayed):";
            this.c1ThemeController1.SetTheme(this.label5, "(default)");
            // 
            // rdoWriteMissing
            // 
            this.rdoWriteMissing.AutoSize = true;
            this.rdoWriteMissing.Checked = true;
            this.rdoWriteMissing.Location = new System.Drawing.Point(25, 282);
            this.rdoWriteMissing.Name = "rdoWriteMissing";
            this.rdoWriteMissing.Size = new System.Drawing.Size(285, 25);
            this.rdoWriteMissing.TabIndex = 129;
            this.rdoWriteMissing.TabStop = true;
            this.rdoWriteMissing.Text = "Update missing email addresses only";
            this.c1ThemeController1.SetTheme(this.rdoWriteMissing, "(default)");
            this.rdoWriteMissing.UseVisualStyleBackColor = true;
            // 
            // rdoWriteAll
            // 
            this.rdoWriteAll.AutoSize = true;
            this.rdoWriteAll.Location = new System.Drawing.Point(25, 252);
            this.rdoWriteAll.Name = "rdoWriteAll";
            this.rdoWriteAll.Size = new System.Drawing.Size(350, 25);
            this.rdoWriteAll.TabIndex = 128;
            this.rdoWriteAll.Text = "Overwrite all email addresses with new format";
            this.c1ThemeController1.SetTheme(this.rdoWriteAll, "(default)");
            this.rdoWriteAll.UseVisualStyleBackColor = true;
            // 
            // lblSampleAddress3
            // 
            this.lblSampleAddress3.AutoSize = true;
            this.lblSampleAddress3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSampleAddress3.Location = new System.Drawing.Point(265, 173);
            this.lblSampleAddress3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSampleAddress3.Name = "lblSampleAddress3";
            this.lblSampleAddress3.Size = new System.Drawing.Size(110, 21);
            this.lblSampleAddress3.TabIndex = 127;
            this.lblSampleAddress3.Text = "Email account";
            this.c1ThemeController1.SetTheme(this.lblSampleAddress3, "(default)");
            // 
            // lblSampleAddress2
            // 
            this.lblSampleAddress2.AutoSize = true;
            this.lblSampleAddress2.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSampleAddress2.Location = new System.Drawing.Point(265, 133);
            this.lblSampleAddress2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSampleAddress2.Name = "lblSampleAddress2";
            this.lblSampleAddress2.Size = new System.Drawing.Size(110, 21);
            this.lblSampleAddress2.TabIndex = 126;
            this.lblSampleAddress2.Text = "Email account";
            this.c1ThemeController1.SetTheme(this.lblSampleAddress2, "(default)");
            // 
            // lblSampleAddress1
            // 
            this.lblSampleAddress1.AutoSize = true;
            this.lblSampleAddress1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSampleAddress1.Location = new System.Drawing.Point(265, 93);
            this.lblSampleAddress1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSampleAddress1.Name = "lblSampleAddress1";
            this.lblSampleAddress1.Size = new System.Drawing.Size(110, 21);
            this.lblSampleAddress1.TabIndex = 125;
            this.lblSampleAddress1.Text = "Email account";
            this.c1ThemeController1.SetTheme(this.lblSampleAddress1, "(default)");
            // 
            // lblSampleEmpl3
            // 
            this.lblSampleEmpl3.AutoSize = true;
            this.lblSampleEmpl3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSampleEmpl3.Location = new System.Drawing.Point(40, 173);
            this.lblSampleEmpl3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSampleEmpl3.Name = "lblSampleEmpl3";
            this.lblSampleEmpl3.Size = new System.Drawing.Size(121, 21);
            this.lblSampleEmpl3.TabIndex = 124;
            this.lblSampleEmpl3.Text = "Employee name";
            this.c1ThemeController1.SetTheme(this.lblSampleEmpl3, "(default)");
            // 
            // lblSampleEmpl2
            // 
            this.lblSampleEmpl2.AutoSize = true;
            this.lblSampleEmpl2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSampleEmpl2.Location = new System.Drawing.Point(40, 133);
            this.lblSampleEmpl2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSampleEmpl2.Name = "lblSampleEmpl2";
            this.lblSampleEmpl2.Size = new System.Drawing.Size(121, 21);
            this.lblSampleEmpl2.TabIndex = 123;
            this.lblSampleEmpl2.Text = "Employee name";
            this.c1ThemeController1.SetTheme(this.lblSampleEmpl2, "(default)");
            // 
            // lblSampleEmpl1
            // 
            this.lblSampleEmpl1.AutoSize = true;
            this.lblSampleEmpl1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSampleEmpl1.Location = new System.Drawing.Point(40, 93);
            this.lblSampleEmpl1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSampleEmpl1.Name = "lblSampleEmpl1";
            this.lblSampleEmpl1.Size = new System.Drawing.Size(121, 21);
            this.lblSampleEmpl1.TabIndex = 118;
            this.lblSampleEmpl1.Text = "Employee name";
            this.c1ThemeController1.SetTheme(this.lblSampleEmpl1, "(default)");
            // 
            // btnFinish
            // 
            this.btnFinish.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.Location = new System.Drawing.Point(458, 544);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(170, 31);
            this.btnFinish.TabIndex = 132;
            this.btnFinish.Text = "Finish";
            this.c1ThemeController1.SetTheme(this.btnFinish, "(default)");
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(51, 544);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(170, 31);
            this.btnPrint.TabIndex = 133;
            this.btnPrint.Text = "Print";
            this.c1ThemeController1.SetTheme(this.btnPrint, "(default)");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FrmEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 621);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.grpPage2);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.grpPage3);
            this.Controls.Add(this.grpDomain);
            this.Controls.Add(this.grpPage1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Strip1);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Trends Email Wizard";
            this.c1ThemeController1.SetTheme(this, "(default)");
            this.Load += new System.EventHandler(this.FrmEmail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1Employees)).EndInit();
            this.Strip1.ResumeLayout(false);
            this.Strip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpPage1.ResumeLayout(false);
            this.grpPage1.PerformLayout();
            this.grpDomain.ResumeLayout(false);
            this.grpDomain.PerformLayout();
            this.grpPage3.ResumeLayout(false);
            this.grpPage3.PerformLayout();
            this.grpPage2.ResumeLayout(false);
            this.grpPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
    }
        #endregion

        private System.Windows.Forms.Button btnCancel;
        private C1.Win.C1FlexGrid.C1FlexGrid c1Employees;
        private System.Windows.Forms.StatusStrip Strip1;
        private System.Windows.Forms.ToolStripStatusLabel Panel1;
        private System.Windows.Forms.ToolStripStatusLabel Panel2;
        private C1.Win.C1Themes.C1ThemeController c1ThemeController1;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.TextBox txtAccount;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grpPage1;
        private System.Windows.Forms.RadioButton rdoOpt8;
        private System.Windows.Forms.RadioButton rdoOpt7;
        private System.Windows.Forms.RadioButton rdoOpt6;
        private System.Windows.Forms.RadioButton rdoOpt5;
        private System.Windows.Forms.RadioButton rdoOpt4;
        private System.Windows.Forms.RadioButton rdoOpt3;
        private System.Windows.Forms.RadioButton rdoOpt2;
        private System.Windows.Forms.RadioButton rdoOpt1;
        private System.Windows.Forms.RadioButton rdoOpt12;
        private System.Windows.Forms.RadioButton rdoOpt11;
        private System.Windows.Forms.RadioButton rdoOpt10;
        private System.Windows.Forms.RadioButton rdoOpt9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grpDomain;
        private System.Windows.Forms.Label lblEmailSample;
        private System.Windows.Forms.TextBox txtDomain;
        private System.Windows.Forms.GroupBox grpPage3;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.CheckBox chkShowMissing;
        private System.Windows.Forms.GroupBox grpPage2;
        private System.Windows.Forms.Label lblSampleEmpl1;
        private System.Windows.Forms.Label lblSampleAddress3;
        private System.Windows.Forms.Label lblSampleAddress2;
        private System.Windows.Forms.Label lblSampleAddress1;
        private System.Windows.Forms.Label lblSampleEmpl3;
        private System.Windows.Forms.Label lblSampleEmpl2;
        private System.Windows.Forms.RadioButton rdoWriteMissing;
        private System.Windows.Forms.RadioButton rdoWriteAll;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label label1;
}
