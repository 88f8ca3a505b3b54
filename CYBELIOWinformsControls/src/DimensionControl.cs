/*
 * Shows a caption label above a single-line text box that sits inside a panel whose red background
 * shows through a 1-pixel padding as an outline. The box's mouse-down is re-raised as
 * TextBoxMouseDown, and TextBoxFilled is raised when the typed text reaches MaxLength. Focusing
 * the box selects all of its text. The constructor runs the designer layout first and then
 * overwrites the border style and the "8888" placeholder text, so those later values are the ones
 * that take effect.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CYBELIO.Winforms.Controls
{
    public class DimensionControl : UserControl
    {
        private IContainer components = null;
        private Panel pnlRequiredInput;
        private TextBox txtDimensionValue;
        private Label lblCaption;

        #region Events

        public delegate void TextBoxFilledEventHandler(DimensionControl sender, EventArgs eventArgs);
        public event TextBoxFilledEventHandler TextBoxFilled;

        public delegate void TextBoxMouseDownEventHandler(DimensionControl sender, MouseEventArgs eventArgs);

        public event TextBoxMouseDownEventHandler TextBoxMouseDown;

        #endregion

        public DimensionControl()
        {
            InitializeComponent();

            // The padding below leaves a 1-pixel ring of this colour visible around the text box,
            // forming the outline that TextOutlinePanel exposes.
            pnlRequiredInput.BackColor = System.Drawing.Color.Red;
            pnlRequiredInput.Padding = new Padding(1);
            pnlRequiredInput.AutoSize = true; 
            pnlRequiredInput.AutoSizeMode = AutoSizeMode.GrowAndShrink; 
            txtDimensionValue.Parent = pnlRequiredInput;
            txtDimensionValue.BorderStyle = BorderStyle.Fixed3D;
            txtDimensionValue.Location = new System.Drawing.Point(1, 1);
            // This runs after InitializeComponent has hooked TextChanged, so clearing the
            // placeholder already raises that handler once.
            txtDimensionValue.Text = ""; 
            txtDimensionValue.GotFocus += TxtDimensionValue_GotFocus;
        }

        private void TxtDimensionValue_GotFocus(object sender, EventArgs e)
        {
            // The whole text is selected so the next keystroke replaces the old value instead of
            // appending to it.
            TextBox tb = (TextBox)sender;
            tb.SelectionStart = 0;
            tb.SelectionLength = tb.Text.Length;
        }


        private void txtDimensionValue_MouseDown(object sender, MouseEventArgs e)
        {
            TextBoxMouseDown?.Invoke(this, e);
        }

        private void txtDimensionValue_TextChanged(object sender, EventArgs e)
        {
            // This fires on every change that lands exactly on the limit, including text set in
            // code. For example, with MaxLength 4, typing the fourth character raises it, and
            // deleting one and retyping raises it again.
            if (txtDimensionValue.Text.Length == txtDimensionValue.MaxLength)
                TextBoxFilled?.Invoke(this, e);
        }

        public Label Label => lblCaption;

        public Panel TextOutlinePanel => pnlRequiredInput;

        /// <summary>
        /// Because the error flag is true, any code that reads or writes Text fails to compile, and
        /// callers must go through TextBox.Text.
        /// </summary>
        [Obsolete("Use TextBox.Text instead.",true)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string Text
        { get => txtDimensionValue.Text; set => txtDimensionValue.Text = value; }

        public TextBox TextBox => txtDimensionValue;

        public new int MaxLength
        { get => txtDimensionValue.MaxLength; set => txtDimensionValue.MaxLength = value; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pnlRequiredInput = new Panel();
            txtDimensionValue = new TextBox();
            lblCaption = new Label();
            pnlRequiredInput.SuspendLayout();
            SuspendLayout();
            pnlRequiredInput.AutoSize = true;
            pnlRequiredInput.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlRequiredInput.Controls.Add(txtDimensionValue);
            pnlRequiredInput.Location = new System.Drawing.Point(0, 25);
            pnlRequiredInput.Margin = new Padding(4, 5, 4, 5);
            pnlRequiredInput.Name = "pnlRequiredInput";
            pnlRequiredInput.Padding = new Padding(1);
            pnlRequiredInput.Size = new System.Drawing.Size(50, 31);
            pnlRequiredInput.TabIndex = 0;
            txtDimensionValue.BorderStyle = BorderStyle.FixedSingle;
            txtDimensionValue.Location = new System.Drawing.Point(1, 1);
            txtDimensionValue.Margin = new Padding(0);
            txtDimensionValue.Name = "txtDimensionValue";
            txtDimensionValue.Size = new System.Drawing.Size(48, 29);
            txtDimensionValue.TabIndex = 0;
            txtDimensionValue.Text = "8888";
            txtDimensionValue.TextChanged += txtDimensionValue_TextChanged;
            txtDimensionValue.MouseDown += txtDimensionValue_MouseDown;
            lblCaption.Location = new System.Drawing.Point(-3, 5);
            lblCaption.Margin = new Padding(4, 0, 4, 0);
            lblCaption.Name = "lblCaption";
            lblCaption.Size = new System.Drawing.Size(54, 21);
            lblCaption.TabIndex = 1;
            lblCaption.Text = "Title";
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(pnlRequiredInput);
            Controls.Add(lblCaption);
            Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Margin = new Padding(0);
            Name = "DimensionControl";
            Size = new System.Drawing.Size(50, 60);
            pnlRequiredInput.ResumeLayout(false);
            pnlRequiredInput.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
