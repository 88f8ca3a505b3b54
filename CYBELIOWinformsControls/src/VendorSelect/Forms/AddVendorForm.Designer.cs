using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CYBELIO.Trends.Data.BLL;
using Serilog;

namespace CYBELIO.Winforms.Controls.VendorSelect.Forms
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class AddVendorForm : System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddVendorForm));
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.SSTab1 = new System.Windows.Forms.TabControl();
            this._SSTab1_TabPage0 = new System.Windows.Forms.TabPage();
            this.Picture1 = new System.Windows.Forms.Panel();
            this.FrameVendor = new System.Windows.Forms.GroupBox();
            this.TxtVendEmail = new System.Windows.Forms.TextBox();
            this.TxtVendPhArea = new System.Windows.Forms.TextBox();
            this.TxtVendPhone = new System.Windows.Forms.TextBox();
            this.TxtVendFaxArea = new System.Windows.Forms.TextBox();
            this.MainMenu1 = new System.Windows.Forms.MenuStrip();
            this.mnuLookUp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFindZip = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFindRemitZip = new System.Windows.Forms.ToolStripMenuItem();
            this.TxtVendFax = new System.Windows.Forms.TextBox();
            this.TxtVendCity = new System.Windows.Forms.TextBox();
            this.TxtVendAddr1 = new System.Windows.Forms.TextBox();
            this.TxtVendor = new System.Windows.Forms.TextBox();
            this.TxtVendAddr2 = new System.Windows.Forms.TextBox();
            this.TxtVendState = new System.Windows.Forms.TextBox();
            this.TxtVendPostal = new System.Windows.Forms.TextBox();
            this.TxtVendPostalExt = new System.Windows.Forms.TextBox();
            this.TxtVendCountry = new System.Windows.Forms.TextBox();
            this.lbl_VEND_country = new System.Windows.Forms.Label();
            this.lbl_VEND_zip_code = new System.Windows.Forms.Label();
            this.lbl_VEND_state = new System.Windows.Forms.Label();
            this.lbl_VEND_name = new System.Windows.Forms.Label();
            this.lbl_VEND_city = new System.Windows.Forms.Label();
            this.lbl_VEND_addr2 = new System.Windows.Forms.Label();
            this.lbl_VEND_addr1 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.lbl_VEND_fax = new System.Windows.Forms.Label();
            this.lbl_VEND_phone = new System.Windows.Forms.Label();
            this.lbl_VEND_email_addr = new System.Windows.Forms.Label();
            this._SSTab1_TabPage1 = new System.Windows.Forms.TabPage();
            this.Picture2 = new System.Windows.Forms.Panel();
            this.FrameRemit = new System.Windows.Forms.GroupBox();
            this.SSFrame1 = new System.Windows.Forms.GroupBox();
            this.ChkVend1099 = new System.Windows.Forms.CheckBox();
            this.TxtVendTaxId = new System.Windows.Forms.TextBox();
            this.lbl_VEND_tax_idnum = new System.Windows.Forms.Label();
            this.TxtRemitName = new System.Windows.Forms.TextBox();
            this.TxtRemitAddr1 = new System.Windows.Forms.TextBox();
            this.TxtRemitCity = new System.Windows.Forms.TextBox();
            this.TxtRemitAddr2 = new System.Windows.Forms.TextBox();
            this.TxtRemitState = new System.Windows.Forms.TextBox();
            this.TxtRemitPostal = new System.Windows.Forms.TextBox();
            this.TxtRemitPostalExt = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.lbl_VEND_remit_zipcode = new System.Windows.Forms.Label();
            this.lbl_VEND_remit_state = new System.Windows.Forms.Label();
            this.lbl_VEND_remit_city = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.LblAccessMessage = new System.Windows.Forms.Label();
            this.lbl_VEND_id = new System.Windows.Forms.Label();
            this.SSTab1.SuspendLayout();
            this._SSTab1_TabPage0.SuspendLayout();
            this.Picture1.SuspendLayout();
            this.FrameVendor.SuspendLayout();
            this.MainMenu1.SuspendLayout();
            this._SSTab1_TabPage1.SuspendLayout();
            this.Picture2.SuspendLayout();
            this.FrameRemit.SuspendLayout();
            this.SSFrame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.BtnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtnCancel.Location = new System.Drawing.Point(429, 490);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(5);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BtnCancel.Size = new System.Drawing.Size(107, 42);
            this.BtnCancel.TabIndex = 52;
            this.BtnCancel.Text = "&Cancel";
            this.BtnCancel.UseVisualStyleBackColor = false;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.BackColor = System.Drawing.SystemColors.Control;
            this.BtnSave.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtnSave.Location = new System.Drawing.Point(308, 490);
            this.BtnSave.Margin = new System.Windows.Forms.Padding(5);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BtnSave.Size = new System.Drawing.Size(107, 42);
            this.BtnSave.TabIndex = 51;
            this.BtnSave.TabStop = false;
            this.BtnSave.Text = "&Save";
            this.BtnSave.UseVisualStyleBackColor = false;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // SSTab1
            // 
            this.SSTab1.Controls.Add(this._SSTab1_TabPage0);
            this.SSTab1.Controls.Add(this._SSTab1_TabPage1);
            this.SSTab1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SSTab1.ItemSize = new System.Drawing.Size(42, 22);
            this.SSTab1.Location = new System.Drawing.Point(0, 0);
            this.SSTab1.Margin = new System.Windows.Forms.Padding(5);
            this.SSTab1.Name = "SSTab1";
            this.SSTab1.SelectedIndex = 1;
            this.SSTab1.Size = new System.Drawing.Size(559, 460);
            this.SSTab1.TabIndex = 53;
            this.SSTab1.SelectedIndexChanged += new System.EventHandler(this.SSTab1_SelectedIndexChanged);
            // 
            // _SSTab1_TabPage0
            // 
            this._SSTab1_TabPage0.Controls.Add(this.Picture1);
            this._SSTab1_TabPage0.Location = new System.Drawing.Point(4, 26);
            this._SSTab1_TabPage0.Margin = new System.Windows.Forms.Padding(5);
            this._SSTab1_TabPage0.Name = "_SSTab1_TabPage0";
            this._SSTab1_TabPage0.Size = new System.Drawing.Size(551, 430);
            this._SSTab1_TabPage0.TabIndex = 0;
            this._SSTab1_TabPage0.Text = "Address Information";
            // 
            // Picture1
            // 
            this.Picture1.Controls.Add(this.FrameVendor);
            this.Picture1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Picture1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Picture1.Location = new System.Drawing.Point(0, 0);
            this.Picture1.Margin = new System.Windows.Forms.Padding(5);
            this.Picture1.Name = "Picture1";
            this.Picture1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Picture1.Size = new System.Drawing.Size(551, 430);
            this.Picture1.TabIndex = 33;
            // 
            // FrameVendor
            // 
            this.FrameVendor.Controls.Add(this.TxtVendor);
            this.FrameVendor.Controls.Add(this.TxtVendEmail);
            this.FrameVendor.Controls.Add(this.TxtVendPhArea);
            this.FrameVendor.Controls.Add(this.TxtVendPhone);
            this.FrameVendor.Controls.Add(this.TxtVendFaxArea);
            this.FrameVendor.Controls.Add(this.MainMenu1);
            this.FrameVendor.Controls.Add(this.TxtVendFax);
            this.FrameVendor.Controls.Add(this.TxtVendCity);
            this.FrameVendor.Controls.Add(this.TxtVendAddr1);
            this.FrameVendor.Controls.Add(this.TxtVendAddr2);
            this.FrameVendor.Controls.Add(this.TxtVendState);
            this.FrameVendor.Controls.Add(this.TxtVendPostal);
            this.FrameVendor.Controls.Add(this.TxtVendPostalExt);
            this.FrameVendor.Controls.Add(this.TxtVendCountry);
            this.FrameVendor.Controls.Add(this.lbl_VEND_country);
            this.FrameVendor.Controls.Add(this.lbl_VEND_zip_code);
            this.FrameVendor.Controls.Add(this.lbl_VEND_state);
            this.FrameVendor.Controls.Add(this.lbl_VEND_name);
            this.FrameVendor.Controls.Add(this.lbl_VEND_city);
            this.FrameVendor.Controls.Add(this.lbl_VEND_addr2);
            this.FrameVendor.Controls.Add(this.lbl_VEND_addr1);
            this.FrameVendor.Controls.Add(this.Label1);
            this.FrameVendor.Controls.Add(this.lbl_VEND_fax);
            this.FrameVendor.Controls.Add(this.lbl_VEND_phone);
            this.FrameVendor.Controls.Add(this.lbl_VEND_email_addr);
            this.FrameVendor.Controls.Add(this.lbl_VEND_id);
            this.FrameVendor.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrameVendor.Location = new System.Drawing.Point(6, 4);
            this.FrameVendor.Margin = new System.Windows.Forms.Padding(5);
            this.FrameVendor.Name = "FrameVendor";
            this.FrameVendor.Padding = new System.Windows.Forms.Padding(0);
            this.FrameVendor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FrameVendor.Size = new System.Drawing.Size(520, 420);
            this.FrameVendor.TabIndex = 35;
            this.FrameVendor.TabStop = false;
            this.FrameVendor.Text = "Vendor Address Information";
            // 
            // TxtVendEmail
            // 
            this.TxtVendEmail.AcceptsReturn = true;
            this.TxtVendEmail.BackColor = System.Drawing.SystemColors.Window;
            this.TxtVendEmail.Location = new System.Drawing.Point(23, 380);
            this.TxtVendEmail.Margin = new System.Windows.Forms.Padding(5);
            this.TxtVendEmail.MaxLength = 50;
            this.TxtVendEmail.Name = "TxtVendEmail";
            this.TxtVendEmail.Size = new System.Drawing.Size(471, 29);
            this.TxtVendEmail.TabIndex = 12;
            // 
            // TxtVendPhArea
            // 
            this.TxtVendPhArea.Location = new System.Drawing.Point(23, 315);
            this.TxtVendPhArea.Margin = new System.Windows.Forms.Padding(5);
            this.TxtVendPhArea.MaxLength = 3;
            this.TxtVendPhArea.Name = "TxtVendPhArea";
            this.TxtVendPhArea.Size = new System.Drawing.Size(40, 29);
            this.TxtVendPhArea.TabIndex = 7;
            this.TxtVendPhArea.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtVendPhone
            // 
            this.TxtVendPhone.Location = new System.Drawing.Point(68, 315);
            this.TxtVendPhone.Margin = new System.Windows.Forms.Padding(5);
            this.TxtVendPhone.MaxLength = 8;
            this.TxtVendPhone.Name = "TxtVendPhone";
            this.TxtVendPhone.Size = new System.Drawing.Size(86, 29);
            this.TxtVendPhone.TabIndex = 8;
            this.TxtVendPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtVendFaxArea
            // 
            this.TxtVendFaxArea.Location = new System.Drawing.Point(165, 315);
            this.TxtVendFaxArea.Margin = new System.Windows.Forms.Padding(5);
            this.TxtVendFaxArea.MaxLength = 3;
            this.TxtVendFaxArea.Name = "TxtVendFaxArea";
            this.TxtVendFaxArea.Size = new System.Drawing.Size(40, 29);
            this.TxtVendFaxArea.TabIndex = 9;
            this.TxtVendFaxArea.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MainMenu1
            // 
            this.MainMenu1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.MainMenu1.Dock = System.Windows.Forms.DockStyle.None;
            this.MainMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnuLookUp});
            this.MainMenu1.Location = new System.Drawing.Point(279, 22);
            this.MainMenu1.Name = "MainMenu1";
            this.MainMenu1.Padding = new System.Windows.Forms.Padding(9, 3, 0, 3);
            this.MainMenu1.Size = new System.Drawing.Size(202, 24);
            this.MainMenu1.TabIndex = 55;
            this.MainMenu1.Visible = false;
            // 
            // mnuLookUp
            // 
            this.mnuLookUp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnuFindZip, this.mnuFindRemitZip});
            this.mnuLookUp.Name = "mnuLookUp";
            this.mnuLookUp.Size = new System.Drawing.Size(85, 19);
            this.mnuLookUp.Text = "mnuLookUp";
            this.mnuLookUp.Visible = false;
            // 
            // mnuFindZip
            // 
            this.mnuFindZip.Name = "mnuFindZip";
            this.mnuFindZip.Size = new System.Drawing.Size(148, 22);
            this.mnuFindZip.Text = "Find Zip Code";
            this.mnuFindZip.Click += new System.EventHandler(this.mnuFindZip_Click);
            // 
            // mnuFindRemitZip
            // 
            this.mnuFindRemitZip.Name = "mnuFindRemitZip";
            this.mnuFindRemitZip.Size = new System.Drawing.Size(148, 22);
            this.mnuFindRemitZip.Text = "Find Zip Code";
            this.mnuFindRemitZip.Click += new System.EventHandler(this.mnuFindRemitZip_Click);
            // 
            // TxtVendFax
            // 
            this.TxtVendFax.Location = new System.Drawing.Point(210, 315);
            this.TxtVendFax.Margin = new System.Windows.Forms.Padding(5);
            this.TxtVendFax.MaxLength = 8;
            this.TxtVendFax.Name = "TxtVendFax";
            this.TxtVendFax.Size = new System.Drawing.Size(86, 29);
            this.TxtVendFax.TabIndex = 10;
            this.TxtVendFax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtVendCity
            // 
            this.TxtVendCity.Location = new System.Drawing.Point(23, 250);
            this.TxtVendCity.Margin = new System.Windows.Forms.Padding(5);
            this.TxtVendCity.MaxLength = 30;
            this.TxtVendCity.Name = "TxtVendCity";
            this.TxtVendCity.Size = new System.Drawing.Size(269, 29);
            this.TxtVendCity.TabIndex = 3;
            this.TxtVendCity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txt_VEND_city_MouseDownEvent);
            // 
            // TxtVendAddr1
            // 
            this.TxtVendAddr1.Location = new System.Drawing.Point(23, 121);
            this.TxtVendAddr1.Margin = new System.Windows.Forms.Padding(5);
            this.TxtVendAddr1.MaxLength = 50;
            this.TxtVendAddr1.Name = "TxtVendAddr1";
            this.TxtVendAddr1.Size = new System.Drawing.Size(472, 29);
            this.TxtVendAddr1.TabIndex = 1;
            // 
            // TxtVendor
            // 
            this.TxtVendor.Location = new System.Drawing.Point(23, 56);
            this.TxtVendor.Margin = new System.Windows.Forms.Padding(5);
            this.TxtVendor.MaxLength = 50;
            this.TxtVendor.Name = "TxtVendor";
            this.TxtVendor.Size = new System.Drawing.Size(472, 29);
            this.TxtVendor.TabIndex = 0;
            // 
            // TxtVendAddr2
            // 
            this.TxtVendAddr2.Location = new System.Drawing.Point(23, 186);
            this.TxtVendAddr2.Margin = new System.Windows.Forms.Padding(5);
            this.TxtVendAddr2.MaxLength = 50;
            this.TxtVendAddr2.Name = "TxtVendAddr2";
            this.TxtVendAddr2.Size = new System.Drawing.Size(472, 29);
            this.TxtVendAddr2.TabIndex = 2;
            // 
            // TxtVendState
            // 
            this.TxtVendState.Location = new System.Drawing.Point(307, 250);
            this.TxtVendState.Margin = new System.Windows.Forms.Padding(5);
            this.TxtVendState.MaxLength = 2;
            this.TxtVendState.Name = "TxtVendState";
            this.TxtVendState.Size = new System.Drawing.Size(45, 29);
            this.TxtVendState.TabIndex = 4;
            this.TxtVendState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtVendState.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txt_VEND_state_MouseDownEvent);
            this.TxtVendState.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txt_VEND_state_MouseUpEvent);
            // 
            // TxtVendPostal
            // 
            this.TxtVendPostal.Location = new System.Drawing.Point(368, 250);
            this.TxtVendPostal.Margin = new System.Windows.Forms.Padding(5);
            this.TxtVendPostal.MaxLength = 5;
            this.TxtVendPostal.Name = "TxtVendPostal";
            this.TxtVendPostal.Size = new System.Drawing.Size(59, 29);
            this.TxtVendPostal.TabIndex = 5;
            this.TxtVendPostal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtVendPostalExt
            // 
            this.TxtVendPostalExt.Location = new System.Drawing.Point(442, 250);
            this.TxtVendPostalExt.Margin = new System.Windows.Forms.Padding(5);
            this.TxtVendPostalExt.MaxLength = 4;
            this.TxtVendPostalExt.Name = "TxtVendPostalExt";
            this.TxtVendPostalExt.Size = new System.Drawing.Size(52, 29);
            this.TxtVendPostalExt.TabIndex = 6;
            this.TxtVendPostalExt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtVendCountry
            // 
            this.TxtVendCountry.Location = new System.Drawing.Point(307, 315);
            this.TxtVendCountry.Margin = new System.Windows.Forms.Padding(5);
            this.TxtVendCountry.Name = "TxtVendCountry";
            this.TxtVendCountry.Size = new System.Drawing.Size(187, 29);
            this.TxtVendCountry.TabIndex = 11;
            // 
            // lbl_VEND_country
            // 
            this.lbl_VEND_country.AutoSize = true;
            this.lbl_VEND_country.Location = new System.Drawing.Point(310, 291);
            this.lbl_VEND_country.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_VEND_country.Name = "lbl_VEND_country";
            this.lbl_VEND_country.Size = new System.Drawing.Size(63, 21);
            this.lbl_VEND_country.TabIndex = 46;
            this.lbl_VEND_country.Text = "County:";
            // 
            // lbl_VEND_zip_code
            // 
            this.lbl_VEND_zip_code.AutoSize = true;
            this.lbl_VEND_zip_code.Location = new System.Drawing.Point(368, 226);
            this.lbl_VEND_zip_code.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_VEND_zip_code.Name = "lbl_VEND_zip_code";
            this.lbl_VEND_zip_code.Size = new System.Drawing.Size(54, 21);
            this.lbl_VEND_zip_code.TabIndex = 44;
            this.lbl_VEND_zip_code.Text = "Postal:";
            // 
            // lbl_VEND_state
            // 
            this.lbl_VEND_state.AutoSize = true;
            this.lbl_VEND_state.Location = new System.Drawing.Point(307, 226);
            this.lbl_VEND_state.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_VEND_state.Name = "lbl_VEND_state";
            this.lbl_VEND_state.Size = new System.Drawing.Size(47, 21);
            this.lbl_VEND_state.TabIndex = 43;
            this.lbl_VEND_state.Text = "State:";
            // 
            // lbl_VEND_name
            // 
            this.lbl_VEND_name.AutoSize = true;
            this.lbl_VEND_name.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_VEND_name.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_VEND_name.Location = new System.Drawing.Point(23, 31);
            this.lbl_VEND_name.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_VEND_name.Name = "lbl_VEND_name";
            this.lbl_VEND_name.Size = new System.Drawing.Size(114, 21);
            this.lbl_VEND_name.TabIndex = 42;
            this.lbl_VEND_name.Text = "Vendor Name:";
            // 
            // lbl_VEND_city
            // 
            this.lbl_VEND_city.AutoSize = true;
            this.lbl_VEND_city.Location = new System.Drawing.Point(23, 226);
            this.lbl_VEND_city.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_VEND_city.Name = "lbl_VEND_city";
            this.lbl_VEND_city.Size = new System.Drawing.Size(40, 21);
            this.lbl_VEND_city.TabIndex = 41;
            this.lbl_VEND_city.Text = "City:";
            // 
            // lbl_VEND_addr2
            // 
            this.lbl_VEND_addr2.AutoSize = true;
            this.lbl_VEND_addr2.Location = new System.Drawing.Point(23, 161);
            this.lbl_VEND_addr2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_VEND_addr2.Name = "lbl_VEND_addr2";
            this.lbl_VEND_addr2.Size = new System.Drawing.Size(115, 21);
            this.lbl_VEND_addr2.TabIndex = 40;
            this.lbl_VEND_addr2.Text = "Address Line 2:";
            // 
            // lbl_VEND_addr1
            // 
            this.lbl_VEND_addr1.AutoSize = true;
            this.lbl_VEND_addr1.Location = new System.Drawing.Point(23, 97);
            this.lbl_VEND_addr1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_VEND_addr1.Name = "lbl_VEND_addr1";
            this.lbl_VEND_addr1.Size = new System.Drawing.Size(115, 21);
            this.lbl_VEND_addr1.TabIndex = 39;
            this.lbl_VEND_addr1.Text = "Address Line 1:";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.Location = new System.Drawing.Point(428, 254);
            this.Label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Label1.Name = "Label1";
            this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label1.Size = new System.Drawing.Size(16, 21);
            this.Label1.TabIndex = 38;
            this.Label1.Text = "-";
            // 
            // lbl_VEND_fax
            // 
            this.lbl_VEND_fax.AutoSize = true;
            this.lbl_VEND_fax.Location = new System.Drawing.Point(168, 291);
            this.lbl_VEND_fax.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_VEND_fax.Name = "lbl_VEND_fax";
            this.lbl_VEND_fax.Size = new System.Drawing.Size(97, 21);
            this.lbl_VEND_fax.TabIndex = 37;
            this.lbl_VEND_fax.Text = "Fax Number:";
            // 
            // lbl_VEND_phone
            // 
            this.lbl_VEND_phone.AutoSize = true;
            this.lbl_VEND_phone.Location = new System.Drawing.Point(23, 291);
            this.lbl_VEND_phone.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_VEND_phone.Name = "lbl_VEND_phone";
            this.lbl_VEND_phone.Size = new System.Drawing.Size(119, 21);
            this.lbl_VEND_phone.TabIndex = 36;
            this.lbl_VEND_phone.Text = "Phone Number:";
            // 
            // lbl_VEND_email_addr
            // 
            this.lbl_VEND_email_addr.AutoSize = true;
            this.lbl_VEND_email_addr.Location = new System.Drawing.Point(23, 355);
            this.lbl_VEND_email_addr.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_VEND_email_addr.Name = "lbl_VEND_email_addr";
            this.lbl_VEND_email_addr.Size = new System.Drawing.Size(117, 21);
            this.lbl_VEND_email_addr.TabIndex = 35;
            this.lbl_VEND_email_addr.Text = "E-Mail Address:";
            // 
            // _SSTab1_TabPage1
            // 
            this._SSTab1_TabPage1.Controls.Add(this.Picture2);
            this._SSTab1_TabPage1.Location = new System.Drawing.Point(4, 26);
            this._SSTab1_TabPage1.Margin = new System.Windows.Forms.Padding(5);
            this._SSTab1_TabPage1.Name = "_SSTab1_TabPage1";
            this._SSTab1_TabPage1.Size = new System.Drawing.Size(551, 430);
            this._SSTab1_TabPage1.TabIndex = 1;
            this._SSTab1_TabPage1.Text = "Remit to Information";
            // 
            // Picture2
            // 
            this.Picture2.Controls.Add(this.FrameRemit);
            this.Picture2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Picture2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Picture2.Location = new System.Drawing.Point(0, 0);
            this.Picture2.Margin = new System.Windows.Forms.Padding(5);
            this.Picture2.Name = "Picture2";
            this.Picture2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Picture2.Size = new System.Drawing.Size(551, 430);
            this.Picture2.TabIndex = 25;
            // 
            // FrameRemit
            // 
            this.FrameRemit.Controls.Add(this.SSFrame1);
            this.FrameRemit.Controls.Add(this.TxtRemitName);
            this.FrameRemit.Controls.Add(this.TxtRemitAddr1);
            this.FrameRemit.Controls.Add(this.TxtRemitCity);
            this.FrameRemit.Controls.Add(this.TxtRemitAddr2);
            this.FrameRemit.Controls.Add(this.TxtRemitState);
            this.FrameRemit.Controls.Add(this.TxtRemitPostal);
            this.FrameRemit.Controls.Add(this.TxtRemitPostalExt);
            this.FrameRemit.Controls.Add(this.Label5);
            this.FrameRemit.Controls.Add(this.Label4);
            this.FrameRemit.Controls.Add(this.Label3);
            this.FrameRemit.Controls.Add(this.lbl_VEND_remit_zipcode);
            this.FrameRemit.Controls.Add(this.lbl_VEND_remit_state);
            this.FrameRemit.Controls.Add(this.lbl_VEND_remit_city);
            this.FrameRemit.Controls.Add(this.Label2);
            this.FrameRemit.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrameRemit.Location = new System.Drawing.Point(6, 4);
            this.FrameRemit.Margin = new System.Windows.Forms.Padding(5);
            this.FrameRemit.Name = "FrameRemit";
            this.FrameRemit.Padding = new System.Windows.Forms.Padding(0);
            this.FrameRemit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FrameRemit.Size = new System.Drawing.Size(520, 418);
            this.FrameRemit.TabIndex = 26;
            this.FrameRemit.TabStop = false;
            this.FrameRemit.Text = "Remit to Information";
            // 
            // SSFrame1
            // 
            this.SSFrame1.Controls.Add(this.ChkVend1099);
            this.SSFrame1.Controls.Add(this.TxtVendTaxId);
            this.SSFrame1.Controls.Add(this.lbl_VEND_tax_idnum);
            this.SSFrame1.Location = new System.Drawing.Point(23, 315);
            this.SSFrame1.Margin = new System.Windows.Forms.Padding(5);
            this.SSFrame1.Name = "SSFrame1";
            this.SSFrame1.Padding = new System.Windows.Forms.Padding(5);
            this.SSFrame1.Size = new System.Drawing.Size(474, 82);
            this.SSFrame1.TabIndex = 27;
            this.SSFrame1.TabStop = false;
            this.SSFrame1.Text = "1099 Information";
            // 
            // ChkVend1099
            // 
            this.ChkVend1099.Cursor = System.Windows.Forms.Cursors.Default;
            this.ChkVend1099.Location = new System.Drawing.Point(23, 35);
            this.ChkVend1099.Margin = new System.Windows.Forms.Padding(5);
            this.ChkVend1099.Name = "ChkVend1099";
            this.ChkVend1099.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ChkVend1099.Size = new System.Drawing.Size(123, 34);
            this.ChkVend1099.TabIndex = 22;
            this.ChkVend1099.Text = "1099 Vendor";
            this.ChkVend1099.UseVisualStyleBackColor = false;
            // 
            // TxtVendTaxId
            // 
            this.TxtVendTaxId.Location = new System.Drawing.Point(282, 38);
            this.TxtVendTaxId.Margin = new System.Windows.Forms.Padding(5);
            this.TxtVendTaxId.MaxLength = 9;
            this.TxtVendTaxId.Name = "TxtVendTaxId";
            this.TxtVendTaxId.Size = new System.Drawing.Size(120, 29);
            this.TxtVendTaxId.TabIndex = 23;
            this.TxtVendTaxId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_VEND_tax_idnum
            // 
            this.lbl_VEND_tax_idnum.AutoSize = true;
            this.lbl_VEND_tax_idnum.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_VEND_tax_idnum.Location = new System.Drawing.Point(178, 40);
            this.lbl_VEND_tax_idnum.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_VEND_tax_idnum.Name = "lbl_VEND_tax_idnum";
            this.lbl_VEND_tax_idnum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_VEND_tax_idnum.Size = new System.Drawing.Size(96, 21);
            this.lbl_VEND_tax_idnum.TabIndex = 28;
            this.lbl_VEND_tax_idnum.Text = "Tax Number:";
            this.lbl_VEND_tax_idnum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtRemitName
            // 
            this.TxtRemitName.Location = new System.Drawing.Point(23, 56);
            this.TxtRemitName.Margin = new System.Windows.Forms.Padding(5);
            this.TxtRemitName.MaxLength = 125;
            this.TxtRemitName.Name = "TxtRemitName";
            this.TxtRemitName.Size = new System.Drawing.Size(472, 29);
            this.TxtRemitName.TabIndex = 15;
            // 
            // TxtRemitAddr1
            // 
            this.TxtRemitAddr1.Location = new System.Drawing.Point(23, 121);
            this.TxtRemitAddr1.Margin = new System.Windows.Forms.Padding(5);
            this.TxtRemitAddr1.MaxLength = 50;
            this.TxtRemitAddr1.Name = "TxtRemitAddr1";
            this.TxtRemitAddr1.Size = new System.Drawing.Size(472, 29);
            this.TxtRemitAddr1.TabIndex = 16;
            // 
            // TxtRemitCity
            // 
            this.TxtRemitCity.Location = new System.Drawing.Point(23, 250);
            this.TxtRemitCity.Margin = new System.Windows.Forms.Padding(5);
            this.TxtRemitCity.MaxLength = 30;
            this.TxtRemitCity.Name = "TxtRemitCity";
            this.TxtRemitCity.Size = new System.Drawing.Size(269, 29);
            this.TxtRemitCity.TabIndex = 18;
            this.TxtRemitCity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txt_VEND_remit_city_MouseDownEvent);
            // 
            // TxtRemitAddr2
            // 
            this.TxtRemitAddr2.Location = new System.Drawing.Point(23, 186);
            this.TxtRemitAddr2.Margin = new System.Windows.Forms.Padding(5);
            this.TxtRemitAddr2.MaxLength = 50;
            this.TxtRemitAddr2.Name = "TxtRemitAddr2";
            this.TxtRemitAddr2.Size = new System.Drawing.Size(472, 29);
            this.TxtRemitAddr2.TabIndex = 17;
            // 
            // TxtRemitState
            // 
            this.TxtRemitState.Location = new System.Drawing.Point(307, 250);
            this.TxtRemitState.Margin = new System.Windows.Forms.Padding(5);
            this.TxtRemitState.MaxLength = 2;
            this.TxtRemitState.Name = "TxtRemitState";
            this.TxtRemitState.Size = new System.Drawing.Size(45, 29);
            this.TxtRemitState.TabIndex = 19;
            this.TxtRemitState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtRemitState.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txt_VEND_remit_state_MouseDownEvent);
            // 
            // TxtRemitPostal
            // 
            this.TxtRemitPostal.Location = new System.Drawing.Point(368, 250);
            this.TxtRemitPostal.Margin = new System.Windows.Forms.Padding(5);
            this.TxtRemitPostal.MaxLength = 5;
            this.TxtRemitPostal.Name = "TxtRemitPostal";
            this.TxtRemitPostal.Size = new System.Drawing.Size(59, 29);
            this.TxtRemitPostal.TabIndex = 20;
            this.TxtRemitPostal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtRemitPostalExt
            // 
            this.TxtRemitPostalExt.Location = new System.Drawing.Point(442, 250);
            this.TxtRemitPostalExt.Margin = new System.Windows.Forms.Padding(5);
            this.TxtRemitPostalExt.MaxLength = 4;
            this.TxtRemitPostalExt.Name = "TxtRemitPostalExt";
            this.TxtRemitPostalExt.Size = new System.Drawing.Size(52, 29);
            this.TxtRemitPostalExt.TabIndex = 21;
            this.TxtRemitPostalExt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label5.Location = new System.Drawing.Point(23, 97);
            this.Label5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Label5.Name = "Label5";
            this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label5.Size = new System.Drawing.Size(115, 21);
            this.Label5.TabIndex = 48;
            this.Label5.Text = "Address Line 1:";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.Location = new System.Drawing.Point(23, 161);
            this.Label4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.Size = new System.Drawing.Size(115, 21);
            this.Label4.TabIndex = 47;
            this.Label4.Text = "Address Line 2:";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.Location = new System.Drawing.Point(23, 31);
            this.Label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Label3.Name = "Label3";
            this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label3.Size = new System.Drawing.Size(118, 21);
            this.Label3.TabIndex = 45;
            this.Label3.Text = "Remit to Name:";
            // 
            // lbl_VEND_remit_zipcode
            // 
            this.lbl_VEND_remit_zipcode.AutoSize = true;
            this.lbl_VEND_remit_zipcode.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_VEND_remit_zipcode.Location = new System.Drawing.Point(368, 226);
            this.lbl_VEND_remit_zipcode.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_VEND_remit_zipcode.Name = "lbl_VEND_remit_zipcode";
            this.lbl_VEND_remit_zipcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_VEND_remit_zipcode.Size = new System.Drawing.Size(54, 21);
            this.lbl_VEND_remit_zipcode.TabIndex = 32;
            this.lbl_VEND_remit_zipcode.Text = "Postal:";
            // 
            // lbl_VEND_remit_state
            // 
            this.lbl_VEND_remit_state.AutoSize = true;
            this.lbl_VEND_remit_state.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_VEND_remit_state.Location = new System.Drawing.Point(307, 226);
            this.lbl_VEND_remit_state.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_VEND_remit_state.Name = "lbl_VEND_remit_state";
            this.lbl_VEND_remit_state.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_VEND_remit_state.Size = new System.Drawing.Size(47, 21);
            this.lbl_VEND_remit_state.TabIndex = 31;
            this.lbl_VEND_remit_state.Text = "State:";
            // 
            // lbl_VEND_remit_city
            // 
            this.lbl_VEND_remit_city.AutoSize = true;
            this.lbl_VEND_remit_city.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbl_VEND_remit_city.Location = new System.Drawing.Point(23, 226);
            this.lbl_VEND_remit_city.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_VEND_remit_city.Name = "lbl_VEND_remit_city";
            this.lbl_VEND_remit_city.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_VEND_remit_city.Size = new System.Drawing.Size(40, 21);
            this.lbl_VEND_remit_city.TabIndex = 30;
            this.lbl_VEND_remit_city.Text = "City:";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.Location = new System.Drawing.Point(428, 255);
            this.Label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label2.Size = new System.Drawing.Size(16, 21);
            this.Label2.TabIndex = 29;
            this.Label2.Text = "-";
            // 
            // LblAccessMessage
            // 
            this.LblAccessMessage.Cursor = System.Windows.Forms.Cursors.Default;
            this.LblAccessMessage.Location = new System.Drawing.Point(18, 478);
            this.LblAccessMessage.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.LblAccessMessage.Name = "LblAccessMessage";
            this.LblAccessMessage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LblAccessMessage.Size = new System.Drawing.Size(279, 73);
            this.LblAccessMessage.TabIndex = 54;
            this.LblAccessMessage.Text = "NOTE: You do not have access to Edit the Vendor Name or Remit to Information.";
            this.LblAccessMessage.Visible = false;
            // 
            // lbl_VEND_id
            // 
            this.lbl_VEND_id.AutoSize = true;
            this.lbl_VEND_id.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_VEND_id.Location = new System.Drawing.Point(452, 36);
            this.lbl_VEND_id.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_VEND_id.Name = "lbl_VEND_id";
            this.lbl_VEND_id.Size = new System.Drawing.Size(43, 13);
            this.lbl_VEND_id.TabIndex = 55;
            this.lbl_VEND_id.Text = "000000";
            this.lbl_VEND_id.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AddVendorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 561);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.SSTab1);
            this.Controls.Add(this.LblAccessMessage);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddVendorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Vendor";
            this.Load += new System.EventHandler(this.AddVendorFrm_Load);
            this.SSTab1.ResumeLayout(false);
            this._SSTab1_TabPage0.ResumeLayout(false);
            this.Picture1.ResumeLayout(false);
            this.FrameVendor.ResumeLayout(false);
            this.FrameVendor.PerformLayout();
            this.MainMenu1.ResumeLayout(false);
            this.MainMenu1.PerformLayout();
            this._SSTab1_TabPage1.ResumeLayout(false);
            this.Picture2.ResumeLayout(false);
            this.FrameRemit.ResumeLayout(false);
            this.FrameRemit.PerformLayout();
            this.SSFrame1.ResumeLayout(false);
            this.SSFrame1.PerformLayout();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Button BtnCancel;
        internal System.Windows.Forms.Button BtnSave;
        internal System.Windows.Forms.TabControl SSTab1;
        internal System.Windows.Forms.TabPage _SSTab1_TabPage0;
        internal System.Windows.Forms.Panel Picture1;
        internal System.Windows.Forms.TabPage _SSTab1_TabPage1;
        internal System.Windows.Forms.Panel Picture2;
        internal System.Windows.Forms.GroupBox FrameRemit;
        internal System.Windows.Forms.GroupBox SSFrame1;
        internal System.Windows.Forms.CheckBox ChkVend1099;
        internal System.Windows.Forms.TextBox TxtVendTaxId;
        internal System.Windows.Forms.Label lbl_VEND_tax_idnum;
        internal System.Windows.Forms.TextBox TxtRemitName;
        internal System.Windows.Forms.TextBox TxtRemitAddr1;
        internal System.Windows.Forms.TextBox TxtRemitCity;
        internal System.Windows.Forms.TextBox TxtRemitAddr2;
        internal System.Windows.Forms.TextBox TxtRemitState;
        internal System.Windows.Forms.TextBox TxtRemitPostal;
        internal System.Windows.Forms.TextBox TxtRemitPostalExt;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label lbl_VEND_remit_zipcode;
        internal System.Windows.Forms.Label lbl_VEND_remit_state;
        internal System.Windows.Forms.Label lbl_VEND_remit_city;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label LblAccessMessage;
        internal System.Windows.Forms.MenuStrip MainMenu1;
        internal System.Windows.Forms.ToolStripMenuItem mnuLookUp;
        internal System.Windows.Forms.ToolStripMenuItem mnuFindZip;
        internal System.Windows.Forms.ToolStripMenuItem mnuFindRemitZip;
        internal System.Windows.Forms.GroupBox FrameVendor;
        internal System.Windows.Forms.TextBox TxtVendEmail;
        internal System.Windows.Forms.TextBox TxtVendPhArea;
        internal System.Windows.Forms.TextBox TxtVendPhone;
        internal System.Windows.Forms.TextBox TxtVendFaxArea;
        internal System.Windows.Forms.TextBox TxtVendFax;
        internal System.Windows.Forms.TextBox TxtVendCity;
        internal System.Windows.Forms.TextBox TxtVendAddr1;
        internal System.Windows.Forms.TextBox TxtVendor;
        internal System.Windows.Forms.TextBox TxtVendAddr2;
        internal System.Windows.Forms.TextBox TxtVendState;
        internal System.Windows.Forms.TextBox TxtVendPostal;
        internal System.Windows.Forms.TextBox TxtVendPostalExt;
        internal System.Windows.Forms.TextBox TxtVendCountry;
        internal System.Windows.Forms.Label lbl_VEND_country;
        internal System.Windows.Forms.Label lbl_VEND_zip_code;
        internal System.Windows.Forms.Label lbl_VEND_state;
        internal System.Windows.Forms.Label lbl_VEND_name;
        internal System.Windows.Forms.Label lbl_VEND_city;
        internal System.Windows.Forms.Label lbl_VEND_addr2;
        internal System.Windows.Forms.Label lbl_VEND_addr1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label lbl_VEND_fax;
        internal System.Windows.Forms.Label lbl_VEND_phone;
        internal System.Windows.Forms.Label lbl_VEND_email_addr;
        internal System.Windows.Forms.Label lbl_VEND_id;
    }
}
