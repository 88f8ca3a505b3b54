/*
 * Offers to create a budget code that an account needs. GetBudget stores the record, writes the
 * prompt and the current description, shows the form modally and folds every outcome into Yes or
 * No. The Add button writes the trimmed description back into that same record, stores it through
 * a BudgetBLL for the record's fiscal year, and closes the dialog by setting DialogResult.
 * GetBudget must run first so that Record is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using Serilog;

namespace CYBELIO.Winforms.Controls.AccountCode
{
    /// <summary>
    /// Asks whether to add the budget code an account needs and, on Add, stores it with the
    /// description typed here. Written from its caller, AccountControl.AddBudget.
    /// </summary>
    public class FrmBudget : Form
    {
        private readonly ILogger Logger;
        private readonly IDataAccess DataAccess;
        private BudgetModel Record;
        private Label LblCode;
        private TextBox TxtDescription;
        private Button BtnAdd;
        private Button BtnCancel;

        public FrmBudget(ILogger logger, IDataAccess dataAccess)
        {
            Logger = logger;
            DataAccess = dataAccess;
            InitializeComponent();
        }

        /// <summary>
        /// Id of the budget added, 0 until Add succeeds.
        /// </summary>
        public int BudgetId { get; private set; }

        /// <summary>
        /// Shows the new budget code; Yes when it was added, No when the user declined or the
        /// budget could not be stored.
        /// </summary>
        public DialogResult GetBudget(BudgetModel record)
        {
            Record = record;
            // Reset so a form shown again does not report the id of an earlier add.
            BudgetId = 0;
            LblCode.Text = $"Budget code {record.BudgetFormat} does not exist for {record.FiscalYear}. Add it?";
            TxtDescription.Text = record.BUDG_descr;
            // Cancel sets No, and closing the window gives Cancel, which is mapped to No as well.
            return ShowDialog() == DialogResult.Yes ? DialogResult.Yes : DialogResult.No;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            Record.BUDG_descr = TxtDescription.Text.Trim();
            using (BudgetBLL bll = new(Logger, DataAccess, Record.FiscalYear))
            {
                BudgetId = bll.AddBudget(Record);
            }

            // An id of zero or below counts as failure; setting DialogResult closes the modal
            // dialog and ends ShowDialog.
            if (BudgetId > 0)
            {
                DialogResult = DialogResult.Yes;
                return;
            }

            MessageBox.Show("The budget code could not be added.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            DialogResult = DialogResult.No;
        }

        private void InitializeComponent()
        {
            LblCode = new Label();
            TxtDescription = new TextBox();
            BtnAdd = new Button();
            BtnCancel = new Button();
            SuspendLayout();
            LblCode.Location = new Point(12, 12);
            LblCode.Size = new Size(456, 42);
            TxtDescription.Location = new Point(12, 60);
            TxtDescription.Size = new Size(456, 23);
            TxtDescription.MaxLength = 60;
            BtnAdd.Location = new Point(282, 96);
            BtnAdd.Size = new Size(90, 30);
            BtnAdd.Text = "&Add";
            BtnAdd.Click += BtnAdd_Click;
            BtnCancel.Location = new Point(378, 96);
            BtnCancel.Size = new Size(90, 30);
            BtnCancel.Text = "&Cancel";
            BtnCancel.DialogResult = DialogResult.No;
            AcceptButton = BtnAdd;
            CancelButton = BtnCancel;
            ClientSize = new Size(480, 138);
            Controls.AddRange(new Control[] { LblCode, TxtDescription, BtnAdd, BtnCancel });
            Font = new Font("Segoe UI", 9.75f);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Add Budget Code";
            ResumeLayout(false);
        }
    }
}
