/*
 * Edits six path columns of the single row in DiskOut_Config, laid out as a two-column grid of
 * captions and text boxes. Columns, Captions and txtPath are parallel arrays indexed alike, so the
 * layout loop, the load loop and the save loop all follow the same order. Paths are read on Load
 * and written back when Save is clicked. Errors are shown in a message box and logged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using Serilog;

namespace TrendsSystemSetup.forms
{
    /// <summary>
    /// The Disk Configuration button's form: the export paths of DiskOut_Config's one row (warrant
    /// file, teacher retirement, direct deposit, BoldCode, new TR and OES files), read and saved.
    /// </summary>
    internal class FilePathForm : Form
    {
        /// <summary>
        /// Each name is pasted into the SQL text of both queries, so every entry must be an exact
        /// column name. Captions needs at least as many entries, because the constructor indexes it
        /// with the same i.
        /// </summary>
        private static readonly string[] Columns = { "DCFG_WARRFLE_PATH", "DCFG_TR_PATH", "DCFG_DDEP_PATH", "DCFG_BOLDCODE_PATH", "dcfg_NewTR_Path", "dcfg_NewOES_Path" };
        private static readonly string[] Captions = { "Warrant file", "Teacher retirement", "Direct deposit", "BoldCode", "New TR", "OES" };
        private readonly TextBox[] txtPath = new TextBox[Columns.Length];
        private readonly Button btnSave = new Button { Text = "&Save" };
        private readonly Button btnExit = new Button { Text = "E&xit" };

        public FilePathForm(IBusinessLogic businessLogic)
        {
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            Text = "File Paths";
            ClientSize = new Size(560, 300);
            StartPosition = FormStartPosition.CenterScreen;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            for (int i = 0; i < Columns.Length; i++)
            {
                txtPath[i] = new TextBox { Width = 380 };
                table.Controls.Add(new Label { Text = Captions[i], AutoSize = true }, 0, i);
                table.Controls.Add(txtPath[i], 1, i);
            }
            // The buttons go in the row after the last path, which is row Columns.Length (6).
            table.Controls.Add(btnSave, 0, Columns.Length);
            table.Controls.Add(btnExit, 1, Columns.Length);
            Controls.Add(table);
            btnSave.Click += btnSave_Click;
            btnExit.Click += (s, e) => Close();
            Load += (s, e) => LoadPaths();
        }

        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        private void LoadPaths()
        {
            try
            {
                // TOP 1 reads a single row; when the table has no row, the text boxes keep their
                // empty text.
                DataTable dt = DataAccess.GetDataTable("SELECT TOP 1 " + string.Join(", ", Columns) + " FROM DiskOut_Config");
                if (dt.Rows.Count != 0)
                {
                    for (int i = 0; i < Columns.Length; i++)
                        txtPath[i].Text = dt.Rows[0][Columns[i]].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Logger.Here().Error(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The loop builds "column = @pi" clauses and a flat name/value array. For i = 2
                // the clause is "DCFG_DDEP_PATH = @p2", and slots 4 and 5 hold "@p2" and the
                // trimmed text.
                var parameters = new string[Columns.Length * 2];
                var sets = new string[Columns.Length];
                for (int i = 0; i < Columns.Length; i++)
                {
                    sets[i] = Columns[i] + " = @p" + i;
                    parameters[2 * i] = "@p" + i;
                    parameters[2 * i + 1] = txtPath[i].Text.Trim();
                }
                // With no WHERE clause the UPDATE writes every row of DiskOut_Config, and it
                // leaves an empty table unchanged.
                DataAccess.ExecuteCommand("UPDATE DiskOut_Config SET " + string.Join(", ", sets), parameters);
                MessageBox.Show("File paths saved.", "File Paths");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Logger.Here().Error(ex.Message);
            }
        }
    }
}
