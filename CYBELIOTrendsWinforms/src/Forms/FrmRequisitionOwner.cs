/*
 * Lets the user move requisitions from one owner to another. Checking a radio button sets Level
 * and fills both owner combos with the same owners. Choosing the current owner lists that owner's
 * requisitions, one entry each. Transfer sends each checked requisition, with both owners, the
 * level and the signed-in user's pass id, to TransferSubmitter or TransferReviewer. It then raises
 * DocumentChanged once and reloads the list. Level is read again at each of these steps, and a
 * switch of radio button clears every list so no items from another level stay.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYBELIO.Trends.Data;
using CYBELIO.Trends.Data.BLL;
using CYBELIO.Trends.Data.Models;
using Serilog;

namespace CYBELIO.Trends.Winforms.Forms
{
    /// <summary>
    /// Hands requisitions from one owner to another: their submitter (archived as level "O"), an
    /// approver ("A") or a reviewer ("R"). The data layer archives each move before it makes it.
    /// DocumentChanged tells the opener once requisitions have moved.
    /// </summary>
    public class FrmRequisitionOwner : Form
    {
        private readonly string MsgBoxTitle = "Requisition Owner";

        private readonly RadioButton rdoSubmitter = new RadioButton();
        private readonly RadioButton rdoApprover = new RadioButton();
        private readonly RadioButton rdoReviewer = new RadioButton();
        private readonly ComboBox cboCurrent = new ComboBox();
        private readonly ComboBox cboNew = new ComboBox();
        private readonly CheckedListBox lstRequisitions = new CheckedListBox();
        private readonly Button btnTransfer = new Button();
        private readonly Button btnClose = new Button();

        private IBusinessLogic BusinessLogic { get; }
        private IDataAccess DataAccess { get; }
        private ILogger Logger { get; }

        public FrmRequisitionOwner(IBusinessLogic businessLogic)
        {
            BusinessLogic = businessLogic;
            DataAccess = businessLogic.DataAccess;
            // ForContext tags this form's log entries with the form type, so they can be told
            // apart from other callers of the shared logger.
            Logger = businessLogic.Logger.ForContext<FrmRequisitionOwner>();
            InitializeComponent();

            // The submitters are loaded once the form opens.
            Load += (s, e) => rdoSubmitter.Checked = true;
        }

        /// <summary>
        /// Raised at most once per Transfer click, however many requisitions moved.
        /// </summary>
        public delegate void DocumentChangedEventHandler(object sender, FormEventArgs e);

        public event DocumentChangedEventHandler DocumentChanged;

        protected virtual void OnDocumentChanged(int requisitionId)
        {
            // Only the id of the last requisition moved is passed on.
            DocumentChanged?.Invoke(this, new FormEventArgs { Id = requisitionId, Changed = true });
        }

        /// <summary>An owner in the combos: the user's pass id and, for approvers and reviewers, their approver key.</summary>
        private class OwnerItem
        {
            public int PassId;
            /// <summary>
            /// Stays 0 for submitters, since only the approver and reviewer branch of FillOwners
            /// sets it.
            /// </summary>
            public int ApproverId;
            public string Name;
            public override string ToString() => Name;
        }

        /// <summary>A requisition in the list, once per requisition however many lines it has.</summary>
        private class RequisitionItem
        {
            public int Id;
            /// <summary>
            /// Carried into the archive record as RequisitionStatus when the requisition is moved.
            /// </summary>
            public string Status;
            public string Text;
            public override string ToString() => Text;
        }

        /// <summary>
        /// With no button checked, as before Load runs, this reads "O", the submitter level.
        /// </summary>
        private string Level => rdoApprover.Checked ? "A" : rdoReviewer.Checked ? "R" : "O";

        private void InitializeComponent()
        {
            Text = MsgBoxTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(520, 430);

            var grpType = new GroupBox { Text = "Owner", Bounds = new Rectangle(12, 8, 496, 48) };
            rdoSubmitter.Text = "Submitter";
            rdoSubmitter.Bounds = new Rectangle(12, 18, 110, 22);
            rdoApprover.Text = "Approver";
            rdoApprover.Bounds = new Rectangle(140, 18, 110, 22);
            rdoReviewer.Text = "Reviewer";
            rdoReviewer.Bounds = new Rectangle(268, 18, 110, 22);
            grpType.Controls.AddRange(new Control[] { rdoSubmitter, rdoApprover, rdoReviewer });
            rdoSubmitter.CheckedChanged += OwnerType_CheckedChanged;
            rdoApprover.CheckedChanged += OwnerType_CheckedChanged;
            rdoReviewer.CheckedChanged += OwnerType_CheckedChanged;

            var lblCurrent = new Label { Text = "Current owner", Bounds = new Rectangle(12, 68, 100, 20) };
            cboCurrent.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrent.Bounds = new Rectangle(120, 66, 388, 21);
            cboCurrent.SelectedIndexChanged += (s, e) => FillRequisitions();

            var lblNew = new Label { Text = "New owner", Bounds = new Rectangle(12, 98, 100, 20) };
            cboNew.DropDownStyle = ComboBoxStyle.DropDownList;
            cboNew.Bounds = new Rectangle(120, 96, 388, 21);

            var lblRequisitions = new Label { Text = "Requisitions", Bounds = new Rectangle(12, 128, 100, 20) };
            lstRequisitions.CheckOnClick = true;
            lstRequisitions.Bounds = new Rectangle(12, 150, 496, 230);

            btnTransfer.Text = "Transfer";
            btnTransfer.Bounds = new Rectangle(352, 392, 75, 26);
            btnTransfer.Click += btnTransfer_Click;
            btnClose.Text = "Close";
            btnClose.Bounds = new Rectangle(433, 392, 75, 26);
            btnClose.Click += (s, e) => Close();
            CancelButton = btnClose;

            Controls.AddRange(new Control[] { grpType, lblCurrent, cboCurrent, lblNew, cboNew, lblRequisitions, lstRequisitions, btnTransfer, btnClose });
        }

        private void OwnerType_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the button losing its check as well as on the one gaining
            // it. The guard makes FillOwners run once per switch, for the new level.
            if (((RadioButton)sender).Checked)
            {
                FillOwners();
            }
        }

        /// <summary>
        /// Submitters are all users; approvers and reviewers those set up at that level.
        /// </summary>
        private void FillOwners()
        {
            // All three are emptied so owners and requisitions from the previous level cannot be
            // chosen.
            cboCurrent.Items.Clear();
            cboNew.Items.Clear();
            lstRequisitions.Items.Clear();

            var owners = new List<OwnerItem>();
            try
            {
                if (Level == "O")
                {
                    using (var bll = new UsersBLL(Logger, DataAccess))
                    {
                        owners = bll.FillUsers().Select(u => new OwnerItem { PassId = u.Id, Name = u.FullName }).ToList();
                    }
                }
                else
                {
                    using (var bll = new RequisitionsBLL(Logger, DataAccess))
                    {
                        // True asks for approvers and false for reviewers, matching Level "A" or
                        // "R".
                        owners = bll.GetReviewers(Level == "A").Select(r => new OwnerItem { PassId = r.PASS_autoinc_key, ApproverId = r.APRV_autoinc_key, Name = r.Name }).ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "The owners could not be loaded.");
                MessageBox.Show("The owners could not be loaded:\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure the combos stay empty, so Transfer cannot proceed.
                return;
            }

            foreach (var owner in owners)
            {
                cboCurrent.Items.Add(owner);
                cboNew.Items.Add(owner);
            }
        }

        /// <summary>
        /// A submitter's requisitions, or those waiting on the approver or reviewer.
        /// </summary>
        private void FillRequisitions()
        {
            lstRequisitions.Items.Clear();
            // With nothing selected, as after the combos are cleared, the list stays empty.
            if (!(cboCurrent.SelectedItem is OwnerItem owner))
            {
                return;
            }

            try
            {
                using (var bll = new RequisitionsBLL(Logger, DataAccess))
                {
                    // Submitters are looked up by pass id, while approvers and reviewers are
                    // looked up by approver key.
                    var rows = Level == "O" ? bll.GetRequisitions(owner.PassId) : bll.GetRequisitionsByReviewer(owner.ApproverId);
                    // The query returns one row per requisition line. Grouping by Id keeps the
                    // first row, so a requisition with three lines shows once, with the status and
                    // text of that first row.
                    foreach (var req in rows.GroupBy(r => r.Id).Select(g => g.First()))
                    {
                        lstRequisitions.Items.Add(new RequisitionItem
                        {
                            Id = req.Id,
                            Status = req.APRQ_status,
                            Text = $"{req.APRQ_fisyr}  {req.APRQ_fund}  {req.APRQ_reqnum}  {req.APRQ_gendesc}",
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "The requisitions could not be loaded.");
                MessageBox.Show("The requisitions could not be loaded:\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            if (!(cboCurrent.SelectedItem is OwnerItem current) || !(cboNew.SelectedItem is OwnerItem next))
            {
                MessageBox.Show("Choose the current and the new owner.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The list only ever holds RequisitionItem objects, so the cast holds.
            var chosen = lstRequisitions.CheckedItems.Cast<RequisitionItem>().ToList();
            if (chosen.Count < 1)
            {
                MessageBox.Show("No requisitions selected.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The signed-in user's id is stored in each archive record as PassId, with "0" as the
            // default when the setting is absent.
            int passId = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "g_int_UserID", "0"));
            int moved = 0;
            int lastId = 0;
            try
            {
                using (var bll = new RequisitionsBLL(Logger, DataAccess))
                {
                    foreach (var req in chosen)
                    {
                        var record = new ArchiveRequisitionModel
                        {
                            RequisitionId = req.Id,
                            RequisitionStatus = req.Status,
                            Level = Level,
                            CurrentPassId = current.PassId,
                            CurrentApproverId = current.ApproverId,
                            NewPassId = next.PassId,
                            NewApproverId = next.ApproverId,
                            PassId = passId,
                        };
                        if (Level == "O")
                        {
                            bll.TransferSubmitter(record);
                        }
                        else
                        {
                            bll.TransferReviewer(record);
                        }
                        // moved is counted only after the call returns. If one requisition throws,
                        // the loop stops and the remaining ones are left untouched.
                        moved++;
                        lastId = req.Id;
                    }
                }
            }
            catch (Exception ex)
            {
                // The code after the catch still runs, so requisitions moved before the error are
                // still reported.
                Logger.Error(ex, "Requisitions could not be transferred.");
                MessageBox.Show("Requisitions could not be transferred:\r\n" + ex.Message, MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // For example, with three requisitions checked and the second one throwing, moved is 1
            // and lastId is the first one's id. The message then reads "1 requisition(s)
            // transferred".
            if (moved > 0)
            {
                OnDocumentChanged(lastId);
                MessageBox.Show($"{moved} requisition(s) transferred to {next.Name}.", MsgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloads the current owner's requisitions so the list reflects the transfer.
                FillRequisitions();
            }
        }
    }
}
