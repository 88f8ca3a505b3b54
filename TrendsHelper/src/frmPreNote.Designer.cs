namespace TrendsHelper
{
    partial class frmPreNote
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreNote));
            this.clbEmployees = new System.Windows.Forms.CheckedListBox();
            this.cboEmployee = new System.Windows.Forms.ComboBox();
            this.dtpEffectiveDate = new System.Windows.Forms.DateTimePicker();
            this.lblSearchCaption = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grpSelectOptions = new System.Windows.Forms.GroupBox();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnInvertSelection = new System.Windows.Forms.Button();
            this.btnClearSelection = new System.Windows.Forms.Button();
            this.btnCreateDisk = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.grpSelectOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // clbEmployees
            // 
            this.clbEmployees.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clbEmployees.CheckOnClick = true;
            this.clbEmployees.FormattingEnabled = true;
            this.clbEmployees.IntegralHeight = false;
            this.clbEmployees.Location = new System.Drawing.Point(9, 52);
            this.clbEmployees.Margin = new System.Windows.Forms.Padding(0);
            this.clbEmployees.Name = "clbEmployees";
            this.clbEmployees.Size = new System.Drawing.Size(464, 296);
            this.clbEmployees.TabIndex = 2;
            this.clbEmployees.SelectedIndexChanged += new System.EventHandler(this.clbEmployees_SelectedIndexChanged);
            // 
            // cboEmployee
            // 
            this.cboEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboEmployee.FormattingEnabled = true;
            this.cboEmployee.Location = new System.Drawing.Point(212, 12);
            this.cboEmployee.Name = "cboEmployee";
            this.cboEmployee.Size = new System.Drawing.Size(261, 32);
            this.cboEmployee.TabIndex = 1;
            // 
            // dtpEffectiveDate
            // 
            this.dtpEffectiveDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpEffectiveDate.CustomFormat = "MMM - dd - yyyy";
            this.dtpEffectiveDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEffectiveDate.Location = new System.Drawing.Point(501, 115);
            this.dtpEffectiveDate.MinDate = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.dtpEffectiveDate.Name = "dtpEffectiveDate";
            this.dtpEffectiveDate.Size = new System.Drawing.Size(180, 29);
            this.dtpEffectiveDate.TabIndex = 4;
            // 
            // lblSearchCaption
            // 
            this.lblSearchCaption.AutoSize = true;
            this.lblSearchCaption.Location = new System.Drawing.Point(12, 15);
            this.lblSearchCaption.Name = "lblSearchCaption";
            this.lblSearchCaption.Size = new System.Drawing.Size(194, 24);
            this.lblSearchCaption.TabIndex = 3;
            this.lblSearchCaption.Text = "Search by Last Name:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(497, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 24);
            this.label1.TabIndex = 3;
            this.label1.Text = "Effective Date";
            // 
            // grpSelectOptions
            // 
            this.grpSelectOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpSelectOptions.Controls.Add(this.btnClearSelection);
            this.grpSelectOptions.Controls.Add(this.btnInvertSelection);
            this.grpSelectOptions.Controls.Add(this.btnSelectAll);
            this.grpSelectOptions.Location = new System.Drawing.Point(9, 351);
            this.grpSelectOptions.Name = "grpSelectOptions";
            this.grpSelectOptions.Size = new System.Drawing.Size(464, 84);
            this.grpSelectOptions.TabIndex = 3;
            this.grpSelectOptions.TabStop = false;
            this.grpSelectOptions.Text = "Select Options";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectAll.Location = new System.Drawing.Point(19, 32);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(104, 35);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnInvertSelection
            // 
            this.btnInvertSelection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInvertSelection.Location = new System.Drawing.Point(150, 32);
            this.btnInvertSelection.Name = "btnInvertSelection";
            this.btnInvertSelection.Size = new System.Drawing.Size(162, 35);
            this.btnInvertSelection.TabIndex = 2;
            this.btnInvertSelection.Text = "I&nvert Selection";
            this.btnInvertSelection.UseVisualStyleBackColor = true;
            this.btnInvertSelection.Click += new System.EventHandler(this.btnInvertSelection_Click);
            // 
            // btnClearSelection
            // 
            this.btnClearSelection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearSelection.Location = new System.Drawing.Point(340, 32);
            this.btnClearSelection.Name = "btnClearSelection";
            this.btnClearSelection.Size = new System.Drawing.Size(104, 35);
            this.btnClearSelection.TabIndex = 3;
            this.btnClearSelection.Text = "Clea&r All";
            this.btnClearSelection.UseVisualStyleBackColor = true;
            this.btnClearSelection.Click += new System.EventHandler(this.btnClearSelection_Click);
            // 
            // btnCreateDisk
            // 
            this.btnCreateDisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateDisk.Enabled = false;
            this.btnCreateDisk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreateDisk.Location = new System.Drawing.Point(529, 172);
            this.btnCreateDisk.Name = "btnCreateDisk";
            this.btnCreateDisk.Size = new System.Drawing.Size(124, 35);
            this.btnCreateDisk.TabIndex = 5;
            this.btnCreateDisk.Text = "&Create File";
            this.btnCreateDisk.UseVisualStyleBackColor = true;
            this.btnCreateDisk.Click += new System.EventHandler(this.btnCreateDisk_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Location = new System.Drawing.Point(539, 383);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(104, 35);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "E&xit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmPreNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 447);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCreateDisk);
            this.Controls.Add(this.grpSelectOptions);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblSearchCaption);
            this.Controls.Add(this.dtpEffectiveDate);
            this.Controls.Add(this.cboEmployee);
            this.Controls.Add(this.clbEmployees);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximumSize = new System.Drawing.Size(729, 2160);
            this.MinimumSize = new System.Drawing.Size(729, 486);
            this.Name = "frmPreNote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Employee(s) For Direct Deposit";
            this.Load += new System.EventHandler(this.frmPreNote_Load);
            this.grpSelectOptions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.CheckedListBox clbEmployees;
        private System.Windows.Forms.ComboBox cboEmployee;
        private System.Windows.Forms.DateTimePicker dtpEffectiveDate;
        private System.Windows.Forms.Label lblSearchCaption;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpSelectOptions;
        private System.Windows.Forms.Button btnClearSelection;
        private System.Windows.Forms.Button btnInvertSelection;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnCreateDisk;
        private System.Windows.Forms.Button btnExit;
    }
}
