using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TrendsGlobals = CYBELIO.Trends.Data.TrendsGlobals;

namespace TrendsBudget.forms
{
    /// <summary>
    /// The budget wizard: every budget code of a fiscal year with its amount, to be set one after
    /// another. Written from its caller, MainForm.mnuBudgWizard_Click, which opens it for the year
    /// shown. Save writes each changed amount and its audit entry as MainForm's own save does.
    /// </summary>
    public class EditBudgetForm : Form
    {
        private DataGridView gridBudget;
        private Button btnSave;
        private Button btnClose;
        /// <summary>
        /// Starts empty, so a save before a successful load writes nothing.
        /// </summary>
        private List<BudgetLine> lines = new List<BudgetLine>();

        public EditBudgetForm(IBusinessLogic businessLogic, string fiscalYear)
        {
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            FiscalYear = fiscalYear;
            InitializeComponent();
            Text = "Budget Wizard " + fiscalYear;
            Load += EditBudgetForm_Load;
        }

        private ILogger Logger { get; }
        private IDataAccess DataAccess { get; }
        private string FiscalYear { get; }

        /// <summary>One budget code of the grid; Amount is what the user sets.</summary>
        private class BudgetLine
        {
            public string Code { get; set; }
            public string Description { get; set; }
            public decimal Amount { get; set; }
            /// <summary>
            /// These are fields, not properties, so the grid's generated columns are only Code,
            /// Description and Amount. SavedAmount is the last value written and decides what Save
            /// sends.
            /// </summary>
            internal int Id;
            internal decimal SavedAmount;
        }

        private void EditBudgetForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A non-numeric FiscalYear throws here; the catch reports it and the grid stays
                // unbound.
                using (var bll = new BudgetBLL(Logger, DataAccess, int.Parse(FiscalYear)))
                {
                    lines = bll.Fill()
                        .Select(b => new BudgetLine { Code = b.BudgetCode, Description = b.BUDG_descr, Amount = b.BUDG_amount, Id = b.Id, SavedAmount = b.BUDG_amount })
                        .ToList();
                }
                gridBudget.DataSource = lines;
                // Column names come from BudgetLine's property names; renaming a property breaks
                // these lookups.
                gridBudget.Columns["Code"].ReadOnly = true;
                gridBudget.Columns["Description"].ReadOnly = true;
                gridBudget.Columns["Amount"].DefaultCellStyle.Format = "N";
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Error filling the budget wizard.");
                MessageBox.Show("Error filling the budget wizard: " + ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell still being edited so its value reaches lines before the loop.
                gridBudget.EndEdit();
                using (var bll = new BudgetBLL(Logger, DataAccess, int.Parse(FiscalYear)))
                {
                    // Each line is marked saved as soon as its writes succeed, so if one fails,
                    // the earlier ones are not written again on the next save.
                    foreach (var line in lines.Where(l => l.Amount != l.SavedAmount))
                    {
                        // For example, saved 1000 and set 750 gives -250, so the entry moves 250
                        // out of the code (From = Id, To = 0).
                        decimal budgetchange = line.Amount - line.SavedAmount;
                        bll.EditBudgetAmount(line.Id, line.Amount);
                        // As MainForm's save: a decrease is a move out of the code, an increase a
                        // move into it, the amount always positive, the date an OLE Automation date.
                        bll.AddBudgetAuditEntry(new BudgetAuditModel
                        {
                            budg_audit_fisyr = int.Parse(FiscalYear),
                            Moved_Date = DateTime.Now.ToOADate(),
                            Moved_In = 5,
                            Frm_Actr_Autoinc_Key = budgetchange < 0 ? line.Id : 0,
                            To_Actr_Autoinc_Key = budgetchange < 0 ? 0 : line.Id,
                            Pass_Autoinc_key = TrendsGlobals.GlobalVars.UserID,
                            Amount_Moved = Math.Abs(budgetchange)
                        });
                        line.SavedAmount = line.Amount;
                    }
                }
                MessageBox.Show("The budget amounts have been saved.", Text);
            }
            catch (Exception ex)
            {
                Logger.Here().Error(ex, "Error saving the budget wizard.");
                MessageBox.Show("Error saving budget information: " + ex.Message);
            }
        }

        private void InitializeComponent()
        {
            gridBudget = new DataGridView();
            btnSave = new Button();
            btnClose = new Button();
            SuspendLayout();
            gridBudget.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridBudget.Location = new Point(12, 12);
            gridBudget.Size = new Size(676, 400);
            gridBudget.AllowUserToAddRows = false;
            gridBudget.AllowUserToDeleteRows = false;
            gridBudget.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Location = new Point(532, 422);
            btnSave.Size = new Size(75, 28);
            btnSave.Text = "&Save";
            btnSave.Click += btnSave_Click;
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.Location = new Point(613, 422);
            btnClose.Size = new Size(75, 28);
            btnClose.Text = "&Close";
            btnClose.Click += (s, e) => Close();
            ClientSize = new Size(700, 460);
            Controls.AddRange(new Control[] { gridBudget, btnSave, btnClose });
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
