/*
 * Loads the inventory list on the first tab and sets up its filter combo boxes. FillInventory
 * picks one of four queries from the site id and status code, binds the resulting DataTable to
 * GridInventory, formats it, selects the first row and shows the item count in the status strip.
 * FormatInventoryGrid hides every column and then shows a fixed set plus the one column chosen by
 * ColVisIndex, through SetTab1ColVisible. The combo fillers detach their SelectedIndexChanged
 * handlers while rebinding, so restoring the saved selection does not trigger a reload.
 */
using CYBELIO.Trends.Data.Models;
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace TrendsInventory.Forms;

public partial class MainForm
{
    //fill comboboxes and grid
    private void FillInventory()
    {
        try
        {
            SuspendLayout();
            DataTable dt = null;
            // A site id above zero means one site and zero means all sites, and the status code
            // "ALL" means every status, so each pair of values lands in exactly one of the four
            // branches.
            if (Tab1SiteId > 0 && Tab1StatusCode != "ALL")
            {
                dt = FillInventorySingleSiteSingleStatus();
            }
            if (Tab1SiteId > 0 && Tab1StatusCode == "ALL")
            {
                dt = FillInventorySingleSiteAllStatus();
            }
            if (Tab1SiteId == 0 && Tab1StatusCode != "ALL")
            {
                dt = FillInventoryAllSiteSingleStatus();
            }
            if (Tab1SiteId == 0 && Tab1StatusCode == "ALL")
            {
                dt = FillInventoryAllSiteAllStatus();
            }

            // An empty result still binds and formats the grid so its columns and headers exist,
            // keeps only the header row, and shows 0 items.
            if (dt.Rows.Count < 1)
            {
                GridInventory.DataSource = dt;
                GridInventory.Rows.Count = 1;
                FormatInventoryGrid();
                Strip1.Items[0].Text = "Items: ";
                Strip1.Items[1].Text = string.Format("{0}", 0);
                return;
            }

            GridInventory.BeginUpdate();
            // The handler is detached so that rebinding and clearing the row with Row = -1 do not
            // fire it for a row that is not yet settled. Reattaching it before Row = 1 makes that
            // first selection raise the handler once.
            GridInventory.RowColChange -= GridInventory_RowColChange;

            GridInventory.DataSource = dt;
            FormatInventoryGrid();

            GridInventory.Row = -1;
            GridInventory.RowColChange += GridInventory_RowColChange;

            if (GridInventory.Rows.Count > 1)
            {
                GridInventory.Row = 1;
            }

            Strip1.Items[0].Text = "Items: ";
            // Row 0 is the header, so the count leaves it out. For example, 25 data rows give
            // Rows.Count 26 and show "25".
            Strip1.Items[1].Text = string.Format("{0}", GridInventory.Rows.Count - 1);
        }
        catch (Exception)
        {
            throw;
        }
        finally
        {
            GridInventory.EndUpdate();
            ResumeLayout();
        }
    }

    private void FillTab1Columns()
    {
        try
        {
            // Setting DataSource and SelectedValue would raise SelectedIndexChanged, so the
            // handler stays detached until the finally block reattaches it, even if binding fails.
            cboTab1Column.SelectedIndexChanged -= cboTab1Column_SelectedIndexChanged;

            // These Ids are the same values that SetTab1ColVisible switches on. For example, Id 6
            // "Site/Department" shows the Site column.
            var lst = new List<InventoryColumns>()
            {
                new(){Id = 1, Name = "Classification"},
                new(){Id = 2, Name = "Encumbrance"},
                new(){Id = 3, Name = "Check"},
                new(){Id = 4, Name = "Purchased"},
                new(){Id = 5, Name = "Received"},
                new(){Id = 6, Name = "Site/Department"},
                new(){Id = 7, Name = "Building"},
                new(){Id = 8, Name = "Room/Person"},
                new(){Id = 9, Name = "Pid Identity"},
                new(){Id = 10, Name = "Vendor"}
            };

            cboTab1Column.DataSource = lst;
            cboTab1Column.DisplayMember = "Name";
            cboTab1Column.ValueMember = "Id";
            // Restores the saved column choice. If ColVisIndex matches no Id, SelectedIndex stays
            // negative and the first entry is chosen instead.
            cboTab1Column.SelectedValue = ColVisIndex;
            if (cboTab1Column.SelectedIndex < 0) cboTab1Column.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
        finally
        {
            cboTab1Column.SelectedIndexChanged += cboTab1Column_SelectedIndexChanged;
        }
    }

    private void FillTab1Sites()
    {
        try
        {
            cboTab1Site.SelectedIndexChanged -= cboTab1Site_SelectedIndexChanged;

            // The site list is loaded lazily on first use and then reused on later calls.
            if (InventorySitesProp == null)
                FillInventorySites();

            // The Id 0 entry comes first so that choosing it gives site id 0, which FillInventory
            // handles as all sites.
            var lst = new List<InventorySiteModel>
            {
                new(){Id = 0, ISIT_code = "[ALL SITES]", ISIT_descr = "[ALL]"}
            };

            foreach (InventorySiteModel model in InventorySitesProp)
            {
                lst.Add(model);
            }

            cboTab1Site.DataSource = lst;
            cboTab1Site.DisplayMember = "ISIT_code";
            cboTab1Site.ValueMember = "Id";
            // If ColSiteIndex is not among the Ids, for example a site that has since been
            // removed, the following line falls back to the all-sites entry.
            cboTab1Site.SelectedValue = ColSiteIndex;

            if (cboTab1Site.SelectedIndex < 0) cboTab1Site.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
        finally
        {
            cboTab1Site.SelectedIndexChanged += cboTab1Site_SelectedIndexChanged;
        }
    }

    private void FillTab1Status()
    {
        try
        {
            cboTab1Status.SelectedIndexChanged -= cboTab1Status_SelectedIndexChanged;

            if (InventoryStatusProp == null)
                FillInventoryStatus();

            var lst = new List<InventoryStatusModel>();
            // A leading Id 0 entry with an empty Code stands for every status. The real statuses
            // are appended after it.
            lst.Add(new() { Id = 0, Code = "", Description = "ALL STATUS" });

            foreach (InventoryStatusModel model in InventoryStatusProp)
            {
                lst.Add(model);
            }

            cboTab1Status.DataSource = lst;
            cboTab1Status.DisplayMember = "Description";
            cboTab1Status.ValueMember = "Id";
            // An unknown ColStatusIndex leaves no selection, so the first entry, "ALL STATUS", is
            // selected.
            cboTab1Status.SelectedValue = ColStatusIndex;

            if (cboTab1Status.SelectedIndex < 0) cboTab1Status.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
        finally
        {
            cboTab1Status.SelectedIndexChanged += cboTab1Status_SelectedIndexChanged;
        }
    }

    //format grid
    private void FormatInventoryGrid()
    {
        try
        {
            GridInventory.BeginUpdate();
            // Named styles are added on each call to format the header cells and the flag column.
            var baseHeaderStyle = GridInventory.Styles.Add("Center", GridInventory.Styles.Fixed);
            baseHeaderStyle.TextAlign = TextAlignEnum.CenterCenter;

            var leftHeaderStyle = GridInventory.Styles.Add("Left", GridInventory.Styles.Fixed);
            leftHeaderStyle.TextAlign = TextAlignEnum.LeftCenter;
            leftHeaderStyle.WordWrap = true;

            // The image map shows pictureBox1's image in any DepreciateFlag cell whose value is 1.
            // Because ImageAndText is set to false further down, the cell shows the image without
            // the value as text.
            var hashem = new System.Collections.Hashtable() { { 1, pictureBox1.Image } };
            var imgStyle = GridInventory.Styles.Add("Depreciation", GridInventory.Styles.Normal);
            imgStyle.ImageAlign = ImageAlignEnum.CenterCenter;
            imgStyle.ImageMap = hashem;


            GridInventory.Styles.Normal.WordWrap = true;

            GridInventory.Cols.Fixed = 0;
            // All columns are hidden first, so any bound column not named below, such as Id or
            // DepreciationId, stays hidden.
            for (int i = 0; i < GridInventory.Cols.Count; i++)
            {
                GridInventory.Cols[i].Visible = false;
            }

            GridInventory.Cols["Status"].TextAlign = TextAlignEnum.CenterCenter;
            GridInventory.Cols["Encumbrance"].TextAlign = TextAlignEnum.CenterCenter;
            GridInventory.Cols["Check"].TextAlign = TextAlignEnum.CenterCenter;
            GridInventory.Cols["Purchased"].TextAlign = TextAlignEnum.CenterCenter;
            GridInventory.Cols["Received"].TextAlign = TextAlignEnum.CenterCenter;
            GridInventory.Cols["AccountFormat"].TextAlign = TextAlignEnum.CenterCenter;

            // Widths are fractions of the grid's current width, so they are recomputed each time
            // the grid is formatted. For example, a 1000-pixel grid gives Number 140 pixels and
            // AccountFormat 326 pixels.
            GridInventory.Cols["DepreciateFlag"].Width = (int)(GridInventory.Width * .035);
            GridInventory.Cols["Number"].Width = (int)(GridInventory.Width * .140);
            GridInventory.Cols["Status"].Width = (int)(GridInventory.Width * .075);
            GridInventory.Cols["Cost"].Width = (int)(GridInventory.Width * .12);
            GridInventory.Cols["Encumbrance"].Width = (int)(GridInventory.Width * .12);
            GridInventory.Cols["Check"].Width = (int)(GridInventory.Width * .12);
            GridInventory.Cols["Purchased"].Width = (int)(GridInventory.Width * .12);
            GridInventory.Cols["Received"].Width = (int)(GridInventory.Width * .12);
            GridInventory.Cols["AccountFormat"].Width = (int)(GridInventory.Width * .326);
            GridInventory.Cols["Building"].Width = (int)(GridInventory.Width * .12);
            GridInventory.Cols["Room"].Width = (int)(GridInventory.Width * .12);
            GridInventory.Cols["Site"].Width = (int)(GridInventory.Width * .12);
            GridInventory.Cols["Pid"].Width = (int)(GridInventory.Width * .326);
            GridInventory.Cols["Vendor"].Width = (int)(GridInventory.Width * .326);

            GridInventory.Cols["DepreciateFlag"].Visible = true;
            GridInventory.Cols["Number"].Visible = true;
            GridInventory.Cols["Status"].Visible = true;
            GridInventory.Cols["Cost"].Visible = true;
            GridInventory.Cols["Description"].Visible = true;
            // Shows the five base columns plus the single optional column chosen in cboTab1Column.
            SetTab1ColVisible(ColVisIndex);

            GridInventory.Cols["DepreciateFlag"].Style = imgStyle;
            GridInventory.Cols["DepreciateFlag"].ImageAndText = false;

            GridInventory.SetCellStyle(0, "Status", baseHeaderStyle);
            GridInventory.SetCellStyle(0, "Cost", baseHeaderStyle);
            GridInventory.SetCellStyle(0, "Encumbrance", baseHeaderStyle);
            GridInventory.SetCellStyle(0, "Check", baseHeaderStyle);
            GridInventory.SetCellStyle(0, "Purchased", baseHeaderStyle);
            GridInventory.SetCellStyle(0, "Received", baseHeaderStyle);
            GridInventory.SetCellStyle(0, "AccountFormat", baseHeaderStyle);
            
            // Row 0 holds the column captions. AccountFormat is captioned "Classification" to
            // match the first entry in the column combo box.
            GridInventory.SetData(0, "Id", "Id");
            GridInventory.SetData(0, "DepreciateFlag", " ");
            GridInventory.SetData(0, "Number", "Item Number");
            GridInventory.SetData(0, "Status", "Status");
            GridInventory.SetData(0, "Cost", "Item Cost");
            GridInventory.SetData(0, "Purchased", "Purchased");
            GridInventory.SetData(0, "Received", "Received");
            GridInventory.SetData(0, "Room", "Room");
            GridInventory.SetData(0, "Building", "Building");
            GridInventory.SetData(0, "Site", "Site");
            GridInventory.SetData(0, "Vendor", "Vendor");
            GridInventory.SetData(0, "Encumbrance", "Encumbrance");
            GridInventory.SetData(0, "Check", "Check");
            GridInventory.SetData(0, "AccountFormat", "Classification");
            GridInventory.SetData(0, "Pid", "Pid");
            GridInventory.SetData(0, "Program", "Program");
            GridInventory.SetData(0, "PidDescr", "PidDescr");
            GridInventory.SetData(0, "Description", "Description");
            GridInventory.SetData(0, "DepreciationId", "DepreciationId");
            // The list gives the Status column a drop-down editor limited to these six codes.
            GridInventory.Cols["Status"].ComboList = "A|D|P|S|T|X";
            // Cost is shown with thousands separators and two decimals. For example, 1234.5
            // displays as "1,234.50".
            GridInventory.Cols["Cost"].Format = "##,##0.00";
            GridInventory.Cols["Purchased"].Format = "MM/dd/yyyy";
            GridInventory.Cols["Received"].Format = "MM/dd/yyyy";
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
            // The exception is logged and then passed up to the caller. The finally block still
            // balances BeginUpdate.
            throw;
        }
        finally
        {
            GridInventory.EndUpdate();
        }
    }

    //get fiscal year
    public int GetFiscalYear(DateTime date)
    {
        // Years up to 1900 are returned as 1900, which is the year of the empty date that
        // ClearTab2Controls assigns.
        if (date.Year <= 1900)
        {
            return 1900;
        }

        try
        {
            int year = date.Year;
            // The fiscal year starts in July. A date from July through December of year N belongs
            // to fiscal year N+1, while January through June stays in N.
            if (date.Month >= 7)
            {
                year++;
            }
            return year;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    private void RefreshTab1Inventory()
    {
        try
        {
            // The wait cursor covers the database load. Errors rethrown by FillInventory are only
            // logged here, and the cursor is reset in finally either way.
            Cursor.Current = Cursors.WaitCursor;
            FillInventory();
            GridInventory.Focus();
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
        }
        finally
        {
            Cursor.Current = Cursors.Default;
        }

    }

    //set grid column
    private void SetTab1ColVisible(int index)
    {
        // Hides all ten optional columns so that at most one of them is visible after the switch.
        GridInventory.Cols["AccountFormat"].Visible = false;
        GridInventory.Cols["Encumbrance"].Visible = false;
        GridInventory.Cols["Check"].Visible = false;
        GridInventory.Cols["Purchased"].Visible = false;
        GridInventory.Cols["Received"].Visible = false;
        GridInventory.Cols["Building"].Visible = false;
        GridInventory.Cols["Room"].Visible = false;
        GridInventory.Cols["Site"].Visible = false;
        GridInventory.Cols["Pid"].Visible = false;
        GridInventory.Cols["Vendor"].Visible = false;

        switch (index)
        {
            // Any index outside 1 to 10, such as 0, leaves every optional column hidden.
            default:
                break;

            case 1:
                GridInventory.Cols["AccountFormat"].Visible = true;
                break;
            case 2:
                GridInventory.Cols["Encumbrance"].Visible = true;
                break;
            case 3:
                GridInventory.Cols["Check"].Visible = true;
                break;
            case 4:
                GridInventory.Cols["Purchased"].Visible = true;
                break;
            case 5:
                GridInventory.Cols["Received"].Visible = true;
                break;
            case 6:
                GridInventory.Cols["Site"].Visible = true;
                break;
            case 7:
                GridInventory.Cols["Building"].Visible = true;
                break;
            case 8:
                GridInventory.Cols["Room"].Visible = true;
                break;
            case 9:
                GridInventory.Cols["Pid"].Visible = true;
                break;
            case 10:
                GridInventory.Cols["Vendor"].Visible = true;
                break;
        }
    }

    /// <summary>
    /// Scans the data rows, starting after header row 0, for the row whose Id equals id, then
    /// selects it and scrolls it into view.
    /// </summary>
    private void SetTab1Currency(int id)
    {
        for (int i = 1; i < GridInventory.Rows.Count; i++)
        {
            // GetData returns a boxed value, so this cast works only if the Id column holds ints.
            if ((int)GridInventory.GetData(i, "Id") != id) continue;
            // A hidden matching row ends the search without moving the selection.
            if (!GridInventory.Rows[i].Visible) break;
            GridInventory.Row = i;
            // Keeps four rows above the selected one in view. For example, a match at row 10 puts
            // row 6 at the top.
            GridInventory.TopRow = i - 4;
            break;
        }
    }
}
