using System;
using System.Windows.Forms;

namespace CYBELIO.Utils.Registry
{
    /// <summary>
    /// Dialog that asks for one registry key path, opened by ImportExportForm to add a path to its
    /// list or to edit the selected one. OK keeps the mode it was opened in; Cancel (or closing the
    /// window) sets Mode to Canceled, so the caller's Closing handler leaves the list unchanged.
    /// </summary>
    public class AddEditForm : Form
    {
        public enum AddEditMode
        {
            Add,
            Edit,
            Canceled
        }

        private readonly Label lblRegPath = new Label();
        private readonly TextBox RegistryPathTextBox = new TextBox();
        private readonly Button OKButton = new Button();
        private readonly Button CancelButton1 = new Button();

        public AddEditMode Mode { get; set; }

        public string RegistryPath
        {
            get { return RegistryPathTextBox.Text; }
            set { RegistryPathTextBox.Text = value; }
        }

        public AddEditForm(AddEditMode mode)
        {
            Mode = mode;

            Text = mode == AddEditMode.Add ? "Add Registry Path" : "Edit Registry Path";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(484, 91);

            lblRegPath.AutoSize = true;
            lblRegPath.Location = new System.Drawing.Point(12, 9);
            lblRegPath.Text = "Registry Path:";

            RegistryPathTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            RegistryPathTextBox.Location = new System.Drawing.Point(12, 27);
            RegistryPathTextBox.Size = new System.Drawing.Size(460, 20);

            OKButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            OKButton.Location = new System.Drawing.Point(316, 58);
            OKButton.Size = new System.Drawing.Size(75, 23);
            OKButton.Text = "OK";
            OKButton.DialogResult = DialogResult.OK;

            CancelButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CancelButton1.Location = new System.Drawing.Point(397, 58);
            CancelButton1.Size = new System.Drawing.Size(75, 23);
            CancelButton1.Text = "Cancel";
            CancelButton1.DialogResult = DialogResult.Cancel;

            AcceptButton = OKButton;
            CancelButton = CancelButton1;

            Controls.Add(lblRegPath);
            Controls.Add(RegistryPathTextBox);
            Controls.Add(OKButton);
            Controls.Add(CancelButton1);
        }

        /// <summary>
        /// Runs before Closing is raised, so the caller's Closing handler already sees Canceled
        /// when the dialog was not closed with OK.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                Mode = AddEditMode.Canceled;
            base.OnClosing(e);
        }
    }
}
