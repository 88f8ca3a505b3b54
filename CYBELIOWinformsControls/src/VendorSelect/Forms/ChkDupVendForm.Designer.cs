using System.Diagnostics;

namespace CYBELIO.Winforms.Controls.VendorSelect.Forms
{
    internal partial class ChkDupVendForm
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        public System.Windows.Forms.Button BtnSelect;
        public System.Windows.Forms.Button BtnSave;
        public System.Windows.Forms.Button BtnCancel;
        public System.Windows.Forms.PictureBox Image1;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label Label1;
        private C1.Win.C1FlexGrid.C1FlexGrid GridDuplicates;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(Disposing);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ToolTip1 = new System.Windows.Forms.ToolTip();
            BtnSelect = new System.Windows.Forms.Button();
            BtnSave = new System.Windows.Forms.Button();
            BtnCancel = new System.Windows.Forms.Button();
            Label2 = new System.Windows.Forms.Label();
            Label1 = new System.Windows.Forms.Label();
            GridDuplicates = new C1.Win.C1FlexGrid.C1FlexGrid();
            Image1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)GridDuplicates).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Image1).BeginInit();
            SuspendLayout();
            // 
            // BtnSelect
            // 
            BtnSelect.BackColor = System.Drawing.SystemColors.Control;
            BtnSelect.Cursor = System.Windows.Forms.Cursors.Default;
            BtnSelect.Enabled = false;
            BtnSelect.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            BtnSelect.ForeColor = System.Drawing.SystemColors.ControlText;
            BtnSelect.Location = new System.Drawing.Point(375, 413);
            BtnSelect.Margin = new System.Windows.Forms.Padding(4);
            BtnSelect.Name = "BtnSelect";
            BtnSelect.RightToLeft = System.Windows.Forms.RightToLeft.No;
            BtnSelect.Size = new System.Drawing.Size(152, 46);
            BtnSelect.TabIndex = 5;
            BtnSelect.Text = "Select &Vendor";
            BtnSelect.UseVisualStyleBackColor = false;
            BtnSelect.Click += BtnSelect_Click;
            // 
            // BtnSave
            // 
            BtnSave.BackColor = System.Drawing.SystemColors.Control;
            BtnSave.Cursor = System.Windows.Forms.Cursors.Default;
            BtnSave.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            BtnSave.ForeColor = System.Drawing.SystemColors.ControlText;
            BtnSave.Location = new System.Drawing.Point(548, 413);
            BtnSave.Margin = new System.Windows.Forms.Padding(4);
            BtnSave.Name = "BtnSave";
            BtnSave.RightToLeft = System.Windows.Forms.RightToLeft.No;
            BtnSave.Size = new System.Drawing.Size(152, 46);
            BtnSave.TabIndex = 1;
            BtnSave.Text = "&Save Anyway";
            BtnSave.UseVisualStyleBackColor = false;
            BtnSave.Click += BtnSave_Click;
            // 
            // BtnCancel
            // 
            BtnCancel.BackColor = System.Drawing.SystemColors.Control;
            BtnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            BtnCancel.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            BtnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            BtnCancel.Location = new System.Drawing.Point(708, 413);
            BtnCancel.Margin = new System.Windows.Forms.Padding(4);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            BtnCancel.Size = new System.Drawing.Size(152, 46);
            BtnCancel.TabIndex = 0;
            BtnCancel.Text = "&Cancel";
            BtnCancel.UseVisualStyleBackColor = false;
            BtnCancel.Click += BtnCancel_Click;
            // 
            // Label2
            // 
            Label2.BackColor = System.Drawing.Color.Transparent;
            Label2.Cursor = System.Windows.Forms.Cursors.Default;
            Label2.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            Label2.Location = new System.Drawing.Point(80, 413);
            Label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label2.Name = "Label2";
            Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label2.Size = new System.Drawing.Size(240, 50);
            Label2.TabIndex = 4;
            Label2.Text = "You MUST ensure that you are not entering a duplicate vendor.";
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.BackColor = System.Drawing.Color.Transparent;
            Label1.Cursor = System.Windows.Forms.Cursors.Default;
            Label1.Font = new System.Drawing.Font("Segoe UI Semibold", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            Label1.Location = new System.Drawing.Point(15, 8);
            Label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            Label1.Name = "Label1";
            Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label1.Size = new System.Drawing.Size(313, 21);
            Label1.TabIndex = 3;
            Label1.Text = "The following vendors may be duplicates:";
            // 
            // GridDuplicates
            // 
            GridDuplicates.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            GridDuplicates.ColumnInfo = "10,0,0,0,0,-1,Columns:";
            GridDuplicates.ExtendLastCol = true;
            GridDuplicates.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            GridDuplicates.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            GridDuplicates.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            GridDuplicates.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            GridDuplicates.Location = new System.Drawing.Point(13, 42);
            GridDuplicates.Margin = new System.Windows.Forms.Padding(4);
            GridDuplicates.Name = "GridDuplicates";
            GridDuplicates.Rows.Count = 1;
            GridDuplicates.Rows.MinSize = 25;
            GridDuplicates.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            GridDuplicates.Size = new System.Drawing.Size(858, 345);
            GridDuplicates.TabIndex = 48;
            GridDuplicates.RowColChange += GridDuplicates_RowColChange;
            // 
            // Image1
            // 
            Image1.Cursor = System.Windows.Forms.Cursors.Default;
            Image1.Image = CYBELIO.Winforms.Properties.Resources.About_1;
            Image1.Location = new System.Drawing.Point(40, 418);
            Image1.Margin = new System.Windows.Forms.Padding(4);
            Image1.Name = "Image1";
            Image1.Size = new System.Drawing.Size(32, 41);
            Image1.TabIndex = 6;
            Image1.TabStop = false;
            // 
            // ChkDupVendForm
            // 
            AcceptButton = BtnCancel;
            AutoScaleDimensions = new System.Drawing.SizeF(9f, 21f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(884, 481);
            Controls.Add(GridDuplicates);
            Controls.Add(BtnSelect);
            Controls.Add(BtnSave);
            Controls.Add(BtnCancel);
            Controls.Add(Image1);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Cursor = System.Windows.Forms.Cursors.Default;
            Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Location = new System.Drawing.Point(3, 35);
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ChkDupVendForm";
            RightToLeft = System.Windows.Forms.RightToLeft.No;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Tag = "0";
            Text = "Possible Duplicate Vendors";
            ((System.ComponentModel.ISupportInitialize)GridDuplicates).EndInit();
            ((System.ComponentModel.ISupportInitialize)Image1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
