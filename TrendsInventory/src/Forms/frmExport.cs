/*
 * Exports inventory detail rows from the database to a delimited text file in the export documents
 * folder. The constructor wires in the business logic, follows theme changes and loads system
 * settings, whose SystemId later names the output file. Clicking Export runs ReadData, which
 * queries the inventory, optionally only status 'A' rows, and binds the result to the hidden grid.
 * WriteFile then saves whatever that grid holds as comma- or tab-delimited text, so ReadData must
 * run first. Afterward the user either sees the written path in a panel or gets a file dialog, or
 * a cloud file form, opened on the folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using CYBELIO.Trends.Data.TrendsGlobals;
using CYBELIO.Trends.Winforms.Forms;
using CYBELIO.Winforms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Themes;
using Serilog;

namespace TrendsInventory.Forms;

public partial class frmExport : Form
{
    private int CharacterCount;
    /// <summary>
    /// Baseline size and position recorded on load, which CommonFormRoutines uses to scale the
    /// controls.
    /// </summary>
    private Rectangle originalFormSize;
    /// <summary>
    /// Filled by GetOriginalSizeControls with each control's starting bounds, and reused by the
    /// resize routines.
    /// </summary>
    private readonly List<ControlItem> l_ControlList = new();
    private readonly string MsgBoxTitle = "Inventory Export";

    public frmExport(IBusinessLogic businessLogic)
    {
        InitializeComponent();

        BusinessLogic = businessLogic;
        Logger = businessLogic.Logger;
        DataAccess = businessLogic.DataAccess;
        // This second assignment replaces the one above, so log entries carry the MainForm
        // context.
        Logger = businessLogic.Logger.ForContext<MainForm>();

        GlobalVars.ThemeChanged += SetTheme;

        SetTheme();

        try
        {
            // Settings must load here because SystemId is read later by WriteFile to build the
            // file name.
            FillSystemSettings();

            btnExport.Enabled = true;
            rdoTabDelimit.Checked = true;
            panel1.Visible = false;
        }
        catch (Exception e)
        {
            Logger.Here().Error(e, MsgBoxTitle);
            MessageBox.Show($@"The following exception occurred in {MsgBoxTitle}:

{e.Message}", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Rethrowing after the message makes construction fail, so no form opens without its
            // settings.
            throw e;
        }
    }

    public IBusinessLogic BusinessLogic { get; }

    private IDataAccess DataAccess { get; }

    private ILogger Logger { get; }

    private DataTable SourceDataTable { get; set; }

    private SystemInfoModel SystemInfoProp { get; set; }

    private int PassId { get; set; }

    private int RecordCount { get; set; }

    private string SystemId { get; set; }

    private string SystemName { get; set; }

    private string UserName { get; set; }

    private void frmExport_Load(object sender, EventArgs e)
    {
        // The 800 x 500 size is forced and becomes the reference rectangle for the scaling below.
        var Height = 500;
        var Width = 800;
        Size = new Size(Width, Height);
        originalFormSize = new Rectangle(Location.X, Location.Y, Width, Height);
        CommonFormRoutines.GetOriginalSizeControls(this, l_ControlList);
        // The returned task is discarded, so loading continues while the form may still be
        // shrinking.
        _ = CommonFormRoutines.ResizeFormToSmallerMonitorAsync(this, originalFormSize, l_ControlList);
        CommonFormRoutines.EnableOptimizedResize(this, originalFormSize, l_ControlList, form =>
        {
            ResizeCustom();
        });

        CenterToScreen();
        TopMost = false;
    }

    private void SetTheme()
    {
        try
        {
            c1ThemeController1.Theme = GlobalVars.ThemeName;
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
        }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnExport_Click(object sender, EventArgs e)
    {
        try
        {
            // The button stays disabled while the query and the save run, and the finally block
            // enables it again even after a failure.
            Cursor.Current = Cursors.WaitCursor;
            btnExport.Enabled = false;
            btnFocus.Focus();

            // Both steps rethrow their errors, so this handler is the one place an export failure
            // is shown to the user.
            ReadData();
            WriteFile();
        }
        catch (Exception ex)
        {
            MessageBox.Show($@"The following exception occurred in {MsgBoxTitle}:

{ex.Message}", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            btnExport.Enabled = true;
            Cursor.Current = Cursors.Default;
        }
    }

    protected override void OnResizeBegin(EventArgs e)
    {
        // Layout is held off for the whole drag and resumed in OnResizeEnd, so controls lay out
        // once rather than at every step.
        SuspendLayout();

        base.OnResizeBegin(e);
    }

    protected override void OnResizeEnd(EventArgs e)
    {
        ResumeLayout();

        base.OnResizeEnd(e);
    }

    private void ResizeCustom()
    {
    }

    /// <summary>
    /// Shows where the export went. On the cloud a file-selection form opens; otherwise an
    /// open-file dialog starts in the same folder WriteFile used and preselects the new file name.
    /// </summary>
    private void BrowseFolder(string fileName)
    {
        if (modSettings.IsOnCloud)
        {
            var form = new SelectFilesCloudForm();
            form.ShowDialog();
        }
        else
        {
            //Set default path to Win Documents folder
            Com1Open.InitialDirectory = modSettings.GetDocsFolder(modSettings.ExportFileType.DBackupFolderPath).DocPath;
            Com1Open.Title = @"View Inventory Data File";
            // Both .csv and .dat are listed, which covers the .dat name WriteFile always uses.
            Com1Open.Filter = "Data Files (*.csv;*.dat;)|*.csv;*.dat;";
            Com1Open.CheckFileExists = true;
            Com1Open.CheckPathExists = true;
            Com1Open.FileName = fileName;
            Com1Open.ShowReadOnly = false;
            Com1Open.ShowDialog();
        }
    }

    private void FillSystemSettings()
    {
        // Populate program variable modsystem
        using var generalLookups = new GeneralLookupsBLL(Logger, DataAccess);

        // Each row overwrites the fields, so the last settings row wins; with no rows SystemId
        // stays null and the file becomes "_Inventory.dat".
        foreach (var item in generalLookups.GetSystemSettings())
        {
            SystemId = item.SYSI_ID_num;
            SystemName = item.SYSI_name;
            SystemInfoProp = item;
        }
    }

    private bool ReadData()
    {
        try
        {
            // Stays empty unless the box is checked, in which case the WHERE clause is placed
            // after the joins and before ORDER BY.
            var activeOnly = "";

            if (chkActiveOnly.Checked)
            {
                activeOnly = "Where IVDT_status = 'A'";
            }

            // Status codes outside the CASE list give a NULL description. Classification splits
            // ivdt_actr_id_num into nine dash-joined pieces of 1, 2, 3, 4, 3, 3, 4, 3 and 3
            // characters (26 in total), so a 26-character value comes back as 34 characters. An
            // empty value gives '' and NULL gives NULL. Each lookup column shows 'NA' when its
            // join finds no row.
            var sqlString = @$"Select

					h.[IVDT_INV_NUM] As 'Number', 
					h.[IVDT_PIECES] As 'Pieces',
					h.[IVDT_UNITP] As 'Cost',

					h.[IVDT_STATUS] As 'Status',
					(Select Case
						When IVDT_STATUS = 'A' Then 'Active'

						When IVDT_STATUS = 'D' Then 'Deleted'

						When IVDT_STATUS = 'P' Then 'Pending'

						When IVDT_STATUS = 'S' Then 'Salvaged'

						When IVDT_STATUS = 'T' Then 'Auctioned'

						When IVDT_STATUS = 'X' Then 'Stolen'

					End) As 'Status Description',	

					h.[ivdt_encnum] As 'Encumbrance',
					h.[ivdt_warnum] As 'Check Number',
					h.[ivdt_vendorname] As 'Vendor',	
					h.[IVDT_MFGR] As 'Manufacturer',
					h.[IVDT_MAKE] As 'Make',
					h.[IVDT_MODEL] As 'Model',
					h.[IVDT_SERIAL_NUM] As 'Serial Number',
					h.[IVDT_WAREHOUSE] As 'Site/Department',
					h.[IVDT_BLDG] As 'Building',
					h.[IVDT_ROOM] As 'Room/Person',
					h.[IVDT_DESCR] As 'Description',
					h.[IVDT_COMMENTS] As 'Comments',

					h.[IVDT_PURCHASED_DATE] As 'Purchased',
					h.[IVDT_RCVD_DATE] As 'Received',
					h.[IVDT_DELETED_DATE] As 'Deleted',
					h.[IVDT_DATETIME] As 'Created',

					(Select Case
						When Len(ivdt_actr_id_num) > 0 Then

							Substring(h.[ivdt_actr_id_num], 1, 1) + '-' +
							Substring(h.[ivdt_actr_id_num], 2, 2) + '-' +
							Substring(h.[ivdt_actr_id_num], 4, 3) + '-' +
							Substring(h.[ivdt_actr_id_num], 7, 4) + '-' +
							Substring(h.[ivdt_actr_id_num], 11, 3) + '-' +
							Substring(h.[ivdt_actr_id_num], 14, 3) + '-' +
							Substring(h.[ivdt_actr_id_num], 17, 4) + '-' +
							Substring(h.[ivdt_actr_id_num], 21, 3) + '-' +
							Substring(h.[ivdt_actr_id_num], 24, 3)

						When Len(ivdt_actr_id_num) = 0 Then ''

					End) As 'Classification',

					Isnull(p.[INPD_CODE] + '-' + p.[INPD_PROG], 'NA') As 'Pid',
					Isnull(a.[INAS_TYPE], 'NA') As 'Asset Type',
					Isnull(o.[IOWN_DESCR], 'NA') As 'Ownership',
					Isnull(e.[INEQ_DESCR], 'NA') As 'Equipment'

				From INV_DETL h

					LEFT JOIN INV_PIDNO p ON p.INPD_AUTOINC_KEY = h.INPD_AUTOINC_KEY

					LEFT JOIN INV_ROOMS r ON r.INRM_AUTOINC_KEY = h.INRM_AUTOINC_KEY

					LEFT JOIN INV_BLDG b ON b.INBG_AUTOINC_KEY = h.INBG_AUTOINC_KEY

					LEFT JOIN INV_SITES s ON s.ISIT_AUTOINC_KEY = h.ISIT_AUTOINC_KEY

					LEFT JOIN INV_EQUIPMENT e ON e.INEQ_AUTOINC_KEY = h.INEQ_AUTOINC_KEY

					LEFT JOIN INV_OWNERSHIP o ON o.IOWN_AUTOINC_KEY = h.IOWN_AUTOINC_KEY

					LEFT JOIN INV_INFO2 n ON n.INV_AUTOINC_KEY = h.INV_AUTOINC_KEY

					LEFT JOIN INV_ASSET_TYPES a ON a.INAS_AUTOINC_KEY = h.IVDT_ASSET_TYPE

					{activeOnly}

				Order By IVDT_INV_NUM";

            SourceDataTable = DataAccess.GetDataTable(sqlString);

            RecordCount = SourceDataTable.Rows.Count;

            // Binding fills the grid, which WriteFile saves; the grid itself stays hidden.
            GridExport.DataSource = SourceDataTable;
        }
        catch (Exception e)
        {
            throw e;
        }

        return true;
    }

    private bool WriteFile()
    {
        try
        {
            // The name keeps the .dat extension whichever delimiter is chosen.
            var fileName = SystemId + "_Inventory.dat";
            var filePath = Path.Combine(modSettings.GetDocsFolder(modSettings.ExportFileType.DBackupFolderPath).DocPath, fileName);

            if (rdoCommaDelimit.Checked)
            {
                // IncludeFixedCells writes the grid's fixed cells as well, such as its header row,
                // together with the data.
                GridExport.SaveGrid(filePath, FileFormatEnum.TextComma, FileFlags.IncludeFixedCells);
            }
            else
            {
                GridExport.SaveGrid(filePath, FileFormatEnum.TextTab, FileFlags.IncludeFixedCells);
            }

            // Any answer but Yes, including Cancel or closing the box, shows the full path on the
            // form and returns false; Yes opens BrowseFolder and returns true.
            if (MessageBox.Show(@$"File Successfully Created.

Open The Destination Folder For The Export File ?", MsgBoxTitle, MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                panel1.Visible = true;

                lblFile2.Text = filePath;

                return false;
            }
            else
            {
                BrowseFolder(fileName);
            }
            
        }
        catch (Exception e)
        {
            throw e;
        }

        return true;
    }
}
