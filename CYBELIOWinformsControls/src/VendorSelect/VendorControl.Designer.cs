namespace CYBELIO.Winforms.Controls.VendorSelect
{
    partial class VendorControl
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button BtnEditVendor;
        private System.Windows.Forms.Button BtnAddVendor;
        private System.Windows.Forms.ListBox LstVendors;
        private C1.Win.C1Input.C1TextBox c1txtVendor;
        private C1.Win.C1SuperTooltip.C1SuperTooltip c1ToolTip;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VendorControl));
            LstVendors = new System.Windows.Forms.ListBox();
            BtnEditVendor = new System.Windows.Forms.Button();
            BtnAddVendor = new System.Windows.Forms.Button();
            c1txtVendor = new C1.Win.C1Input.C1TextBox();
            c1ToolTip = new C1.Win.C1SuperTooltip.C1SuperTooltip(components);
            ((System.ComponentModel.ISupportInitialize)c1txtVendor).BeginInit();
            SuspendLayout();
            // 
            // LstVendors
            // 
            LstVendors.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LstVendors.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LstVendors.FormattingEnabled = true;
            LstVendors.ItemHeight = 21;
            LstVendors.Location = new System.Drawing.Point(0, 36);
            LstVendors.Name = "LstVendors";
            LstVendors.Size = new System.Drawing.Size(451, 168);
            LstVendors.TabIndex = 6;
            LstVendors.TabStop = false;
            LstVendors.Click += LstVendors_Click;
            LstVendors.SelectedIndexChanged += LstVendors_SelectedIndexChanged;
            LstVendors.DoubleClick += LstVendors_DoubleClick;
            LstVendors.KeyPress += LstVendors_KeyPress;
            // 
            // BtnEditVendor
            // 
            BtnEditVendor.BackColor = System.Drawing.Color.Gray;
            BtnEditVendor.FlatAppearance.BorderSize = 0;
            BtnEditVendor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            BtnEditVendor.Image = Properties.Resources.icons8_Edit_32;
            BtnEditVendor.Location = new System.Drawing.Point(34, 0);
            BtnEditVendor.Margin = new System.Windows.Forms.Padding(0);
            BtnEditVendor.Name = "BtnEditVendor";
            BtnEditVendor.Size = new System.Drawing.Size(34, 29);
            BtnEditVendor.TabIndex = 2;
            BtnEditVendor.TabStop = false;
            c1ToolTip.SetToolTip(BtnEditVendor, resources.GetString("BtnEditVendor.ToolTip"));
            BtnEditVendor.UseVisualStyleBackColor = false;
            BtnEditVendor.Click += btnEditVendor_Click;
            // 
            // BtnAddVendor
            // 
            BtnAddVendor.BackColor = System.Drawing.Color.Gray;
            BtnAddVendor.FlatAppearance.BorderSize = 0;
            BtnAddVendor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            BtnAddVendor.Image = Properties.Resources.icons8_Document_32;
            BtnAddVendor.Location = new System.Drawing.Point(0, 0);
            BtnAddVendor.Margin = new System.Windows.Forms.Padding(0);
            BtnAddVendor.Name = "BtnAddVendor";
            BtnAddVendor.Size = new System.Drawing.Size(34, 29);
            BtnAddVendor.TabIndex = 1;
            BtnAddVendor.TabStop = false;
            c1ToolTip.SetToolTip(BtnAddVendor, resources.GetString("BtnAddVendor.ToolTip"));
            BtnAddVendor.UseVisualStyleBackColor = false;
            BtnAddVendor.Click += btnAddVendor_Click;
            // 
            // c1txtVendor
            // 
            c1txtVendor.AutoSize = false;
            c1txtVendor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            c1txtVendor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            c1txtVendor.Location = new System.Drawing.Point(71, 1);
            c1txtVendor.Margin = new System.Windows.Forms.Padding(0);
            c1txtVendor.Name = "c1txtVendor";
            c1txtVendor.Placeholder = "Click to select a vendor";
            c1txtVendor.Size = new System.Drawing.Size(380, 27);
            c1txtVendor.TabIndex = 7;
            c1txtVendor.Tag = null;
            c1txtVendor.TextDetached = true;
            c1txtVendor.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            c1txtVendor.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            c1txtVendor.Click += c1txtVendor_Click;
            c1txtVendor.Enter += c1txtVendor_Enter;
            c1txtVendor.KeyDown += c1txtVendor_KeyDown;
            c1txtVendor.KeyPress += c1txtVendor_KeyPress;
            c1txtVendor.KeyUp += c1txtVendor_KeyUp;
            c1txtVendor.MouseEnter += c1txtVendor_MouseEnter;
            c1txtVendor.MouseUp += c1txtVendor_MouseUp;
            // 
            // c1ToolTip
            // 
            c1ToolTip.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            c1ToolTip.ReshowDelay = 15;
            c1ToolTip.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            c1ToolTip.RoundedCorners = true;
            c1ToolTip.StaysOpenMode = (C1.Win.C1SuperTooltip.StaysOpenMode)5;
            // 
            // VendorControl
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(c1txtVendor);
            Controls.Add(LstVendors);
            Controls.Add(BtnEditVendor);
            Controls.Add(BtnAddVendor);
            Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Margin = new System.Windows.Forms.Padding(4);
            MinimumSize = new System.Drawing.Size(200, 30);
            Name = "VendorControl";
            Size = new System.Drawing.Size(454, 204);
            Load += VendorControl_Load;
            Enter += VendorControl_Enter;
            Leave += VendorControl_Leave;
            Resize += VendorControl_Resize;
            ((System.ComponentModel.ISupportInitialize)c1txtVendor).EndInit();
            ResumeLayout(false);
        }
    }
}
