// Stand-in for the ComponentOne WinForms library: colour picker, font picker, split button, combo box and numeric
// editor on WinForms Button, ComboBox and NumericUpDown, written from the callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    /// <summary>A button that shows a colour and lets the user choose another.</summary>
    public class C1ColorPicker : Button, ISupportInitialize
    {
        Color _color = Color.Empty;

        public C1ColorPicker() { Text = ""; FlatStyle = FlatStyle.Flat; }

        public Color Color
        {
            get => _color;
            set { if (_color == value) return; _color = value; BackColor = value.IsEmpty ? SystemColors.Window : value; OnColorChanged(EventArgs.Empty); }
        }
        public bool AllowEmpty { get; set; }
        public bool AllowTransparent { get; set; }
        public Control Label { get; set; }
        public Cursor ButtonCursor { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public Padding ImagePadding { get; set; }
        public int GapHeight { get; set; }
        public BorderStyle BorderStyle { get; set; }

        public event EventHandler ColorChanged;
        protected virtual void OnColorChanged(EventArgs e) => ColorChanged?.Invoke(this, e);

        /// <summary>
        /// A click opens the WinForms ColorDialog, whereas ComponentOne's picker drops down a
        /// palette; AllowEmpty and AllowTransparent have no effect here.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var dlg = new ColorDialog { Color = _color, FullOpen = true })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) Color = dlg.Color;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>What the font picker shows for a family that is not installed.</summary>
    public class InvalidFontFamily
    {
        public string SelectedFontFamily { get; set; }
    }

    /// <summary>A drop-down list of the installed font families.</summary>
    public class C1FontPicker : ComboBox, ISupportInitialize
    {
        public C1FontPicker()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            try { using (var fonts = new InstalledFontCollection()) foreach (var f in fonts.Families) Items.Add(f.Name); }
            catch (Exception) { }
        }

        /// <summary>
        /// The placeholder is only stored and never drawn when the text is empty, unlike
        /// ComponentOne's picker.
        /// </summary>
        public string Placeholder { get; set; }
        public InvalidFontFamily InvalidFontFamily { get; } = new InvalidFontFamily();
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public Padding ImagePadding { get; set; }
        public int GapHeight { get; set; }
        public BorderStyle BorderStyle { get; set; }

        /// <summary>The chosen font family name.</summary>
        public string Value { get => Text; set => Text = value; }
        public Font SelectedFont
        {
            get { try { return string.IsNullOrEmpty(Text) ? null : new Font(Text, Font.Size); } catch (Exception) { return null; } }
            set { if (value != null) Text = value.FontFamily.Name; }
        }

        public event EventHandler ValueChanged;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ValueChanged?.Invoke(this, e); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>An item of a split button's drop-down.</summary>
    public class DropDownItem : Component
    {
        public string Text { get; set; } = "";
        public string Name { get; set; } = "";
        public string ToolTip { get; set; }
        public Image Image { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public event EventHandler Click;
        internal void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>A button whose arrow part drops down its items (a context menu).</summary>
    public class C1SplitButton : Button, ISupportInitialize
    {
        const int ArrowWidth = 16;
        public Collection<DropDownItem> Items { get; } = new Collection<DropDownItem>();
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public bool UseVisualStyleForeColor { get; set; }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (mevent.Button == MouseButtons.Left && mevent.X >= Width - ArrowWidth && Items.Count > 0)
            {
                var menu = new ContextMenuStrip();
                foreach (var item in Items)
                {
                    if (!item.Visible) continue;
                    var it = item;
                    var mi = new ToolStripMenuItem(it.Text, it.Image) { Enabled = it.Enabled, ToolTipText = it.ToolTip };
                    mi.Click += (s, e) => it.PerformClick();
                    menu.Items.Add(mi);
                }
                menu.Show(this, new Point(0, Height));
                return;
            }
            base.OnMouseUp(mevent);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            int x = Width - ArrowWidth / 2 - 4, y = Height / 2 - 1;
            pevent.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) });
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The look of a combo box (kept, not drawn).</summary>
    public class C1ComboBoxStyle
    {
        public C1.Framework.Corners DropDownCorners { get; set; }
        public C1.Framework.Corners Corners { get; set; }
    }

    /// <summary>A combo box.</summary>
    public class C1ComboBox : ComboBox, ISupportInitialize
    {
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public HorizontalAlignment TextAlign { get; set; }
        public bool TextDetached { get; set; }
        /// <summary>
        /// The placeholder is only stored; nothing draws it when the box is empty, unlike
        /// ComponentOne's combo box.
        /// </summary>
        public string Placeholder { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public object Value { get => SelectedValue ?? Text; set => Text = value?.ToString() ?? ""; }
        public bool AllowSpinLoop { get; set; }
        public C1ComboBoxStyle Style { get; } = new C1ComboBoxStyle();
        public int GapHeight { get; set; }
        public Padding ImagePadding { get; set; }

        /// <summary>DropDownList allows only the listed items; Default lets the text be typed.</summary>
        public new DropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.Default;
            set => base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        /// <summary>The items' list; the combo box shows the ItemsDisplayMember field of each.</summary>
        public object ItemsDataSource { get => DataSource; set => DataSource = value; }
        public string ItemsDisplayMember { get => DisplayMember; set => DisplayMember = value; }
        public string ItemsValueMember { get => ValueMember; set => ValueMember = value; }

        public event EventHandler SelectedItemChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedItemChanged?.Invoke(this, e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A numeric editor.</summary>
    public class C1NumericEdit : NumericUpDown, ISupportInitialize
    {
        /// <summary>
        /// FormatType, CustomFormat, MaskInfo, both formats and NumericInputKeys are only stored,
        /// so the number shows in NumericUpDown's plain form, unlike ComponentOne's editor, which
        /// formats it.
        /// </summary>
        public C1NumericEdit() { Maximum = decimal.MaxValue; Minimum = decimal.MinValue; }

        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public FormatTypeEnum FormatType { get; set; }
        public string CustomFormat { get; set; } = "";
        public NumericInputKeyFlags NumericInputKeys { get; set; } = NumericInputKeyFlags.Default;
        public MaskInfo MaskInfo { get; } = new MaskInfo();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        public new object Value { get => base.Value; set => base.Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
