/*
 * Shows a small modal dialog that collects a five-digit postal code and an upper-case preference.
 * A caller invokes GetZipCode, which shows the form. On load, the form ticks the check box from
 * the stored "UpperCase" setting. Clicking OK stores the zero-padded code through PostalCode and
 * ends the dialog. Only on OK is the check box state written back to the settings store.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CYBELIO.Trends.Data;

namespace CYBELIO.Winforms.Controls.VendorSelect.Forms
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal class ZipCodeForm : System.Windows.Forms.Form
    {
        private bool DoUpperCase;

        private void Command1_Click(object sender, EventArgs e)
        {
            PostalCode = TxtPostal.Text;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Hide();
        }

        public string GetZipCode()
        {
            // Binds the text box to the digit character set before the dialog opens.
            var tmpTextInput = new TextInput(TxtPostal, "0123456789");
            DialogResult dlr = ShowDialog();
            if (dlr == System.Windows.Forms.DialogResult.OK)
            {
                // Stores the check state as its integer value, so Checked is saved as "1" and
                // Unchecked as "0", matching the comparison in the load handler.
                modSettings.SaveSettingDB("Trends", "Settings", "UpperCase", Conversions.ToString((int)Check1.CheckState));
                DoUpperCase = Check1.Checked;
                return PostalCode;
            }

            // On any other result, returns whatever PostalCode held before, which is null if
            // nothing was ever set.
            return PostalCode;
        }

        private string _PostalCode;

        public string PostalCode
        {
            get
            {
                return _PostalCode;
            }

            set
            {
                try
                {

                    if (!string.IsNullOrEmpty(value))
                    {
                        // Parses and zero-pads the code: "123" becomes 123 and then "00123".
                        // Non-numeric text throws here, before the click handler sets
                        // DialogResult.
                        _PostalCode = Strings.Format(Convert.ToInt32(value), "00000");
                    }
                    else
                    {
                        _PostalCode = "";
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        private void ZipCodeFrm_Load(object sender, EventArgs e)
        {
            // A missing setting defaults to "1", so the box starts ticked.
            int temp = Convert.ToInt32(modSettings.GetSettingDB("Trends", "Settings", "UpperCase", "1"));
            DoUpperCase = temp == 1;
            Check1.Checked = DoUpperCase;
            TopMost = true;
        }

        [DebuggerNonUserCode()]
        public ZipCodeForm()
        {
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(Disposing);
        }

        private IContainer components;
        public ToolTip ToolTip1;
        public CheckBox Check1;
        public Button Command1;
        public TextBox TxtPostal;
        public Label Label1;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(ZipCodeForm));
            ToolTip1 = new ToolTip(components);
            Check1 = new CheckBox();
            Command1 = new Button();
            TxtPostal = new TextBox();
            Label1 = new Label();
            SuspendLayout();
            // 
            // Check1
            // 
            Check1.AutoSize = true;
            Check1.BackColor = SystemColors.Control;
            Check1.Cursor = Cursors.Default;
            Check1.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Check1.ForeColor = SystemColors.ControlText;
            Check1.Location = new Point(5, 88);
            Check1.Margin = new Padding(4);
            Check1.Name = "Check1";
            Check1.RightToLeft = RightToLeft.No;
            Check1.Size = new Size(193, 21);
            Check1.TabIndex = 3;
            Check1.Text = "Set City State to Upper-Case";
            Check1.UseVisualStyleBackColor = false;
            // 
            // Command1
            // 
            Command1.BackColor = SystemColors.Control;
            Command1.Cursor = Cursors.Default;
            Command1.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Command1.ForeColor = SystemColors.ControlText;
            Command1.Location = new Point(13, 117);
            Command1.Margin = new Padding(4);
            Command1.Name = "Command1";
            Command1.RightToLeft = RightToLeft.No;
            Command1.Size = new Size(178, 31);
            Command1.TabIndex = 2;
            Command1.Text = "&OK";
            Command1.UseVisualStyleBackColor = false;
            Command1.Click += new EventHandler(Command1_Click);
            // 
            // TxtPostal
            // 
            TxtPostal.Location = new Point(47, 48);
            TxtPostal.Margin = new Padding(4);
            TxtPostal.MaxLength = 5;
            TxtPostal.Name = "TxtPostal";
            TxtPostal.Size = new Size(91, 29);
            TxtPostal.TabIndex = 0;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.BackColor = SystemColors.Control;
            Label1.Cursor = Cursors.Default;
            Label1.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label1.ForeColor = SystemColors.ControlText;
            Label1.Location = new Point(17, 22);
            Label1.Margin = new Padding(4, 0, 4, 0);
            Label1.Name = "Label1";
            Label1.RightToLeft = RightToLeft.No;
            Label1.Size = new Size(174, 17);
            Label1.TabIndex = 1;
            Label1.Text = "Enter New Vendor Zip Code:";
            // 
            // ZipCodeForm
            // 
            AcceptButton = Command1;
            AutoScaleDimensions = new SizeF(9f, 21f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(202, 161);
            Controls.Add(Check1);
            Controls.Add(Command1);
            Controls.Add(TxtPostal);
            Controls.Add(Label1);
            Cursor = Cursors.Default;
            Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Location = new Point(3, 22);
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ZipCodeForm";
            RightToLeft = RightToLeft.No;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Add New Vendor";
            Load += new EventHandler(ZipCodeFrm_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
