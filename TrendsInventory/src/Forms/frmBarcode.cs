/*
 * Each barcode ended with Enter is looked up as an item number and saved as a scan row with the
 * user id and the time. A barcode with no matching item is saved with id 0 and the "Not Found"
 * error code. The label shows the item's description or the miss, the box is cleared and focus
 * returns to it, so scanning can continue. Show lists the saved scans between the two picked days.
 * Print reads the last system settings row and prints the same day range. The user id is read
 * once, when the form is built, and is stored on every scan made while the form is open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Trends.Data.Models.LookupModels;
using Serilog;

namespace TrendsInventory.Forms;

/// <summary>
/// Barcode upload: each barcode scanned (or typed) into the box is saved as a scan of the
/// inventory item with that number (InventoryBLL.AddBarcode), the scans of a date range are listed
/// (FillBarcodes), and the range is printed as the barcode upload report
/// (InventoryDocs.PrintBarcodeUpload). Written from its caller, MainForm.btnTab1Barcode_Click, and
/// from those three, which nothing else calls.
/// </summary>
public class frmBarcode : Form
{
    private Label lblBarcode;
    private TextBox txtBarcode;
    private Label lblScan;
    private Label lblFrom;
    private DateTimePicker dtpFrom;
    private Label lblTo;
    private DateTimePicker dtpTo;
    private Button btnShow;
    private DataGridView GridScans;
    private Button btnPrint;
    private Button btnExit;

    public frmBarcode(IBusinessLogic businessLogic)
    {
        BusinessLogic = businessLogic;
        Logger = businessLogic.Logger.ForContext<frmBarcode>();
        DataAccess = businessLogic.DataAccess;
        // The user id is read from the settings store with "0" as its default; a stored value that
        // isn't a whole number makes Convert.ToInt32 throw here, in the constructor.
        PassId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
        InitializeComponent();
    }

    private IBusinessLogic BusinessLogic { get; }
    private ILogger Logger { get; }
    private IDataAccess DataAccess { get; }
    private int PassId { get; }
    private readonly string MsgBoxTitle = "Trends Inventory - Barcode Upload";

    private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
    {
        // A scanner ends each barcode with Enter.
        if (e.KeyCode != Keys.Enter) { return; }
        // Set before the empty check, so an Enter never reaches the box as a keystroke, even when
        // it is ignored.
        e.SuppressKeyPress = true;
        string barcode = txtBarcode.Text.Trim();
        // An empty or blank scan saves nothing and leaves the box as it is.
        if (barcode.Length == 0) { return; }
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            using (var bll = new InventoryBLL(Logger, DataAccess))
            {
                // The barcode is the item number; a scan of an unknown number is kept with an
                // error code and no item.
                var item = bll.FillInventorySingle(barcode);
                // A scan is saved whether or not the item exists; only the id and the error code
                // differ.
                bll.AddBarcode(new BarcodeModel
                {
                    IVDT_AUTOINC_KEY = item?.Id ?? 0,
                    INBC_BARCODE = barcode,
                    INBC_ERROR_CODE = item == null ? "Not Found" : "",
                    INBC_SCANDATETIME = DateTime.Now,
                    INBC_USERID = PassId,
                });
                lblScan.Text = item == null ? $"{barcode}: no inventory item has this number." : $"{barcode}: {item.IVDT_DESCR}";
            }
            // The box is cleared only after the save succeeds, so after an error the barcode stays
            // there to be tried again.
            txtBarcode.Clear();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex, MsgBoxTitle);
            MessageBox.Show("The following exception occurred saving the scan:\r\n\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            Cursor.Current = Cursors.Default;
            // Focus is returned even after an error, so the next scan still goes into the box.
            txtBarcode.Focus();
        }
    }

    private void btnShow_Click(object sender, EventArgs e)
    {
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            IEnumerable<BarcodeModel> scans;
            using (var bll = new InventoryBLL(Logger, DataAccess))
            {
                // Both ends are passed as day values with the time part removed.
                scans = bll.FillBarcodes(dtpFrom.Value.Date, dtpTo.Value.Date);
            }
            if (scans == null)
            {
                throw new InvalidOperationException("The barcode scans could not be read.");
            }
            // The scans are filtered again by day in memory, inclusive at both ends: with From and
            // To both set to 3/1, a scan at 3/1 16:45 is kept. If From is later than To, the list
            // comes out empty.
            GridScans.DataSource = scans
                .Where(b => b.INBC_SCANDATETIME.Date >= dtpFrom.Value.Date && b.INBC_SCANDATETIME.Date <= dtpTo.Value.Date)
                .Select(b => new { Barcode = b.INBC_BARCODE, Scanned = b.INBC_SCANDATETIME, Error = b.INBC_ERROR_CODE })
                .ToList();
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex, MsgBoxTitle);
            MessageBox.Show("The following exception occurred listing the scans:\r\n\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            SystemInfoModel systemInfo;
            using (var bll = new GeneralLookupsBLL(Logger, DataAccess))
            {
                // Last() throws when there are no settings rows; the catch below reports that as a
                // print failure.
                systemInfo = bll.GetSystemSettings().Last();
            }
            new InventoryDocs(BusinessLogic, systemInfo).PrintBarcodeUpload(dtpFrom.Value.Date, dtpTo.Value.Date, true);
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex, MsgBoxTitle);
            MessageBox.Show("The following exception occurred printing the scans:\r\n\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }
    }

    private void InitializeComponent()
    {
        lblBarcode = new Label { Text = "Barcode", Location = new Point(12, 15), AutoSize = true };
        txtBarcode = new TextBox { Location = new Point(100, 12), Size = new Size(300, 24) };
        txtBarcode.KeyDown += txtBarcode_KeyDown;
        lblScan = new Label { Location = new Point(12, 44), Size = new Size(500, 20) };
        lblFrom = new Label { Text = "Scanned from", Location = new Point(12, 79), AutoSize = true };
        dtpFrom = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(100, 76), Size = new Size(120, 24) };
        lblTo = new Label { Text = "to", Location = new Point(230, 79), AutoSize = true };
        dtpTo = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(260, 76), Size = new Size(120, 24) };
        btnShow = new Button { Text = "Show", Location = new Point(392, 74), Size = new Size(75, 28) };
        btnShow.Click += btnShow_Click;
        GridScans = new DataGridView
        {
            Location = new Point(12, 110),
            Size = new Size(536, 280),
            ReadOnly = true,
            AllowUserToAddRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
        };
        btnPrint = new Button { Text = "Print", Location = new Point(392, 400), Size = new Size(75, 28), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        btnPrint.Click += btnPrint_Click;
        btnExit = new Button { Text = "Exit", Location = new Point(473, 400), Size = new Size(75, 28), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        btnExit.Click += (s, e) => Close();
        SuspendLayout();
        ClientSize = new Size(560, 440);
        Controls.AddRange(new Control[] { lblBarcode, txtBarcode, lblScan, lblFrom, dtpFrom, lblTo, dtpTo, btnShow, GridScans, btnPrint, btnExit });
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Barcode Upload";
        ResumeLayout(false);
    }
}
