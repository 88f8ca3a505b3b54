/*
 * Reads the whole inventory on each Find and filters it in memory: the chosen field's text must
 * contain the typed text, ignoring case. Matches become a DataTable with a fixed set of columns,
 * which is passed to SourceChanged subscribers. The field list is built from the keys of Fields,
 * and the selected key is looked up again to get the property to test. The form closes itself only
 * after a search that finds something, so a search with no hits leaves it open for another try.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using CYBELIO.Utils;
using Serilog;
using static TrendsInventory.TrendsInventory;

namespace TrendsInventory.Forms;

/// <summary>
/// Finds inventory items whose chosen field holds the typed text and hands the list on through
/// SourceChanged. Written from its callers, the Search buttons of MainForm, FrmTransfer and
/// frmRenumber: each opens it modeless and binds e.SourceTable to its inventory grid, whose
/// columns (Id, DepreciateFlag, Number, Status, Cost, ...) are those of MainForm's inventory list.
/// </summary>
public class FrmFind : Form
{
    private Label lblField;
    private ComboBox cboField;
    private Label lblText;
    private TextBox txtText;
    private Button btnFind;
    private Button btnClose;
    private Label lblResult;

    public FrmFind(IBusinessLogic businessLogic)
    {
        Logger = businessLogic.Logger.ForContext<FrmFind>();
        DataAccess = businessLogic.DataAccess;
        InitializeComponent();
    }

    private ILogger Logger { get; }
    private IDataAccess DataAccess { get; }
    private readonly string MsgBoxTitle = "Trends Inventory - Find";

    /// <summary>The fields an item can be found by, as shown in the field list.</summary>
    private static readonly Dictionary<string, Func<InventoryModel, string>> Fields = new Dictionary<string, Func<InventoryModel, string>>
    {
        { "Item Number", n => n.IVDT_INV_NUM },
        { "Description", n => n.IVDT_DESCR },
        { "Serial Number", n => n.IVDT_SERIAL_NUM },
        { "Manufacturer", n => n.IVDT_MFGR },
        { "Make", n => n.IVDT_MAKE },
        { "Model", n => n.IVDT_MODEL },
        { "Vendor", n => n.ivdt_vendorname },
        { "Encumbrance", n => n.ivdt_encnum },
        { "Check", n => n.ivdt_warnum },
        { "Building", n => n.IVDT_BLDG },
        { "Room", n => n.IVDT_ROOM },
        { "Site", n => n.IVDT_WAREHOUSE },
        { "Comments", n => n.IVDT_COMMENTS },
    };

    /// <summary>
    /// Raised after every search that reads the items, including one with no hits, so subscribers
    /// also receive an empty table with zero Records.
    /// </summary>
    public event SourceChangedEventHandler SourceChanged;
    public delegate void SourceChangedEventHandler(object sender, FrmFindEventArgs e);

    private void btnFind_Click(object sender, EventArgs e)
    {
        // The text is trimmed, so input of only spaces counts as empty: focus goes back to the box
        // and nothing is read.
        string text = txtText.Text.Trim();
        if (text.Length == 0)
        {
            txtText.Focus();
            return;
        }
        // The lookup can't miss, because cboField is a DropDownList filled from Fields.Keys with
        // index 0 selected, so SelectedItem is always one of the keys.
        var field = Fields[(string)cboField.SelectedItem];
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            IEnumerable<InventoryModel> items;
            using (var bll = new InventoryBLL(Logger, DataAccess))
            {
                items = bll.FillInventoryItems();
            }
            // A null result is thrown into the catch below, so it is logged and shown like any
            // other read failure.
            if (items == null)
            {
                throw new InvalidOperationException("The inventory items could not be read.");
            }
            // Items whose Id is 0 or less are skipped, and a null field is treated as "" so it
            // never matches; for example, "dell" matches a Manufacturer of "Dell Inc.". The
            // projected names become the table's columns, so keep them in step with the callers'
            // grids.
            var found = items.Where(n => n.Id > 0 && (field(n) ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(n => new { n.Id, n.DepreciateFlag, Number = n.IVDT_INV_NUM, Status = n.IVDT_STATUS, Cost = n.IVDT_UNITP, Purchased = n.IVDT_PURCHASED_DATE, Received = n.IVDT_RCVD_DATE, Room = n.IVDT_ROOM, Building = n.IVDT_BLDG, Site = n.IVDT_WAREHOUSE, Vendor = n.ivdt_vendorname, Encumbrance = n.ivdt_encnum, Check = n.ivdt_warnum, n.AccountFormat, Pid = n.INPD_CODE, Program = n.INPD_PROG, PidDescr = n.INPD_PID_DESCR, Description = n.IVDT_DESCR, DepreciationId = n.IVDT_DEP_YRS })
                .ToDataTable();

            // For example, 3 matching rows show "3 items found.".
            lblResult.Text = found.Rows.Count == 0 ? "No items found." : $"{found.Rows.Count} items found.";
            SourceChanged?.Invoke(this, new FrmFindEventArgs { Records = found.Rows.Count, SourceTable = found });
            if (found.Rows.Count > 0)
            {
                // The form is closed only when rows were found; with none it stays open showing
                // "No items found.".
                Close();
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex, MsgBoxTitle);
            MessageBox.Show("The following exception occurred during Find:\r\n\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }
    }

    private void InitializeComponent()
    {
        lblField = new Label { Text = "Find by", Location = new Point(12, 15), AutoSize = true };
        cboField = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 12), Size = new Size(260, 24) };
        cboField.Items.AddRange(Fields.Keys.ToArray());
        cboField.SelectedIndex = 0;
        lblText = new Label { Text = "Containing", Location = new Point(12, 49), AutoSize = true };
        txtText = new TextBox { Location = new Point(100, 46), Size = new Size(260, 24) };
        lblResult = new Label { Location = new Point(12, 84), Size = new Size(348, 20) };
        btnFind = new Button { Text = "Find", Location = new Point(204, 112), Size = new Size(75, 28) };
        btnFind.Click += btnFind_Click;
        btnClose = new Button { Text = "Close", Location = new Point(285, 112), Size = new Size(75, 28), DialogResult = DialogResult.Cancel };
        btnClose.Click += (s, e) => Close();
        SuspendLayout();
        ClientSize = new Size(374, 152);
        Controls.AddRange(new Control[] { lblField, cboField, lblText, txtText, lblResult, btnFind, btnClose });
        AcceptButton = btnFind;
        CancelButton = btnClose;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Find Inventory";
        ResumeLayout(false);
    }
}
