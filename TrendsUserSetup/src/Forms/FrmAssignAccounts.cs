using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using Serilog;

namespace TrendsUserSetup.Forms
{
    /// <summary>
    /// Assigns the account codes of one year to a user: the codes not yet assigned on the left,
    /// the user's codes on the right (the ATSC_KEYS rows of the user). Written from MainForm's
    /// Assign menu, which passes the access level, the user and the year picked.
    /// </summary>
    public class FrmAssignAccounts : Form
    {
        private readonly string MsgBoxTitle = "Assign Accounts";

        public IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }
        private int AccessLevel { get; }
        private int PassId { get; }
        private int Year { get; }

        private readonly ListBox listAvailable = new ListBox { SelectionMode = SelectionMode.MultiExtended, IntegralHeight = false };
        private readonly ListBox listAssigned = new ListBox { SelectionMode = SelectionMode.MultiExtended, IntegralHeight = false };
        private readonly Button btnAssign = new Button { Text = "&Assign >" };
        private readonly Button btnUnassign = new Button { Text = "< &Remove" };
        private readonly Button btnExit = new Button { Text = "E&xit", DialogResult = DialogResult.Cancel };

        public FrmAssignAccounts(IBusinessLogic businessLogic, int accessLevel, int passId, int year)
        {
            BusinessLogic = businessLogic;
            Logger = businessLogic.Logger;
            DataAccess = businessLogic.DataAccess;
            AccessLevel = accessLevel;
            PassId = passId;
            Year = year;

            Text = $"Assign Year {year} Account Codes";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(820, 480);
            Font = new Font("Segoe UI", 9.75F);
            Controls.Add(new Label { Text = "Available", Bounds = new Rectangle(12, 8, 340, 22) });
            Controls.Add(new Label { Text = "Assigned", Bounds = new Rectangle(468, 8, 340, 22) });
            listAvailable.Bounds = new Rectangle(12, 32, 340, 400);
            listAssigned.Bounds = new Rectangle(468, 32, 340, 400);
            listAvailable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            listAssigned.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            listAvailable.Format += (s, e) => e.Value = Describe((AccountsModel)e.ListItem);
            listAssigned.Format += (s, e) => e.Value = Describe((AccountsModel)e.ListItem);
            btnAssign.SetBounds(362, 180, 96, 28);
            btnUnassign.SetBounds(362, 216, 96, 28);
            btnExit.SetBounds(718, 442, 90, 28);
            btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAssign.Click += btnAssign_Click;
            btnUnassign.Click += btnUnassign_Click;
            btnExit.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { listAvailable, listAssigned, btnAssign, btnUnassign, btnExit });
            CancelButton = btnExit;

            // Only access levels above 3 may change assignments, as on the approver screen.
            btnAssign.Enabled = AccessLevel > 3;
            btnUnassign.Enabled = AccessLevel > 3;

            FillAccounts();
        }

        private static string Describe(AccountsModel account) => account.AccountFormat + "  " + account.Description;

        private void FillAccounts()
        {
            try
            {
                using var bll = new UsersBLL(Logger, DataAccess);
                listAvailable.DataSource = bll.FillAccountsNotInUserId(Year, PassId).ToList();
                listAssigned.DataSource = bll.FillAccountsByUserId(Year, PassId).ToList();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAssign_Click(object sender, EventArgs e) =>
            Change(listAvailable, (bll, accountId) => bll.AddAccountByUser(PassId, accountId));

        private void btnUnassign_Click(object sender, EventArgs e) =>
            Change(listAssigned, (bll, accountId) => bll.RemoveAccountByUser(PassId, accountId));

        /// <summary>
        /// Adds or removes each account selected in the list, then shows both lists again.
        /// </summary>
        private void Change(ListBox list, Func<UsersBLL, int, int> change)
        {
            try
            {
                using var bll = new UsersBLL(Logger, DataAccess);
                foreach (AccountsModel account in list.SelectedItems.Cast<AccountsModel>().ToList())
                {
                    change(bll, account.Id);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
                MessageBox.Show(ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            FillAccounts();
        }
    }
}
