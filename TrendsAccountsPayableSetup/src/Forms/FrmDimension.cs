using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Business;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models.LookupModels;
using Serilog;

namespace TrendsAccountsPayableSetup.Forms;

/// <summary>
/// The table of one account dimension: its numbers and descriptions for the fiscal year. Written
/// from its caller, FrmDimensionSetup.btnDimTables_Click, which opens it for the dimension
/// selected in the setup grid.
/// </summary>
public class FrmDimension : Form
{
    private DataGridView GridValues;

    public FrmDimension(IBusinessLogic businessLogic, SystemInfoModel systemSettings, int year, ACCTDims dimension)
    {
        Logger = businessLogic.Logger;
        DataAccess = businessLogic.DataAccess;
        Year = year;
        Dimension = dimension;
        InitializeComponent();
        // Rows are read when the Load event fires, not when the form is constructed, so the query
        // runs on first show.
        Load += FrmDimension_Load;
    }

    private ILogger Logger { get; }
    private IDataAccess DataAccess { get; }
    private int Year { get; }
    private ACCTDims Dimension { get; }

    private void FrmDimension_Load(object sender, EventArgs e)
    {
        Text = $"{Dimension.ADIM_name} ({Year})";
        try
        {
            using (var bll = new DimensionBLL(Logger, DataAccess, Year))
            {
                // ToList runs inside the using block, so every row is read before the BLL is
                // disposed. Only Number and Description become grid columns.
                GridValues.DataSource = bll.Fill(Dimension.ADIM_col_number)
                    .Select(d => new { d.Number, d.Description })
                    .ToList();
            }
        }
        catch (Exception ex)
        {
            Logger.Here().Error(ex.Message);
            MessageBox.Show("An issue occurred loading the dimension table, please try again. Error Message: " + ex.Message);
        }
    }

    private void InitializeComponent()
    {
        GridValues = new DataGridView();
        SuspendLayout();
        GridValues.Dock = DockStyle.Fill;
        GridValues.ReadOnly = true;
        GridValues.AllowUserToAddRows = false;
        GridValues.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        ClientSize = new Size(480, 420);
        Controls.Add(GridValues);
        StartPosition = FormStartPosition.CenterParent;
        ResumeLayout(false);
    }
}
