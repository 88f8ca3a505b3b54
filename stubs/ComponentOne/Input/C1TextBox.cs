// Stand-in for the ComponentOne WinForms library: the input text box on a WinForms TextBox, written from the callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    /// <summary>Edit-mask settings of an editor.</summary>
    public class MaskInfo
    {
        public bool AutoTabWhenFilled { get; set; }
        public string EditMask { get; set; } = "";
        public char PromptChar { get; set; } = '_';
    }

    /// <summary>Display or edit format settings of an editor.</summary>
    public class FormatInfo
    {
        public FormatTypeEnum FormatType { get; set; }
        public string CustomFormat { get; set; } = "";
        public string NullText { get; set; } = "";
        public bool EmptyAsNull { get; set; }
        public FormatInfoInheritFlags Inherit { get; set; } = FormatInfoInheritFlags.All;
    }

    /// <summary>How an editor parses typed text.</summary>
    public class ParseInfo
    {
        public ParseInfoInheritFlags Inherit { get; set; } = ParseInfoInheritFlags.All;
        public string NullText { get; set; } = "";
        public bool EmptyAsNull { get; set; }
        public FormatTypeEnum FormatType { get; set; }
        public string CustomFormat { get; set; } = "";
    }

    /// <summary>
    /// Text is neither masked nor formatted: EditMask, MaskInfo, DisplayFormat, EditFormat,
    /// ParseInfo and NumericInputKeys are only stored, unlike ComponentOne's box, which applies
    /// them.
    /// </summary>
    public class C1TextBox : TextBox, ISupportInitialize
    {
        const int WM_PAINT = 0x000F;
        string _placeholder = "";

        public C1TextBox() { }

        public string Placeholder { get => _placeholder; set { _placeholder = value ?? ""; Invalidate(); } }
        public bool TextDetached { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public MaskInfo MaskInfo { get; } = new MaskInfo();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public FormatTypeEnum FormatType { get; set; }
        public string CustomFormat { get; set; } = "";
        public string NullText { get; set; } = "";
        public bool EmptyAsNull { get; set; }
        public Type DataType { get; set; } = typeof(string);
        public InitialSelectionEnum InitialSelection { get; set; }
        public Padding ImagePadding { get; set; }
        public int GapHeight { get; set; }
        public bool ExitOnLastChar { get; set; }
        public string Label { get; set; }
        public Color BorderColor { get; set; }
        public bool DateTimeInput { get; set; } = true;
        public string EditMask { get => MaskInfo.EditMask; set => MaskInfo.EditMask = value ?? ""; }
        public NumericInputKeyFlags NumericInputKeys { get; set; } = NumericInputKeyFlags.Default;
        public ParseInfo ParseInfo { get; } = new ParseInfo();

        public event EventHandler ReadOnlyChanged;
        public new bool ReadOnly
        {
            get => base.ReadOnly;
            set { if (base.ReadOnly == value) return; base.ReadOnly = value; ReadOnlyChanged?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>The value as typed; an empty text is a null value when EmptyAsNull.</summary>
        public object Value
        {
            get
            {
                if (Text.Length == 0 && EmptyAsNull) return DBNull.Value;
                if (DataType == null || DataType == typeof(string)) return Text;
                try { return Convert.ChangeType(Text, DataType); } catch (Exception) { return DBNull.Value; }
            }
            set => Text = value == null || value is DBNull ? "" : Convert.ToString(value);
        }

        public event EventHandler ValueChanged;
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && _placeholder.Length > 0 && Text.Length == 0 && !Focused)
            {
                using (var g = CreateGraphics())
                    TextRenderer.DrawText(g, _placeholder, Font, ClientRectangle, SystemColors.GrayText,
                        TextFormatFlags.Left | (Multiline ? TextFormatFlags.Top | TextFormatFlags.WordBreak : TextFormatFlags.VerticalCenter));
            }
        }
    }
}
