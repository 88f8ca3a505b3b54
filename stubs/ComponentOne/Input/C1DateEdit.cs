// Stand-in for the ComponentOne WinForms library: the date editor on a WinForms DateTimePicker, written from the callers.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    /// <summary>The drop-down calendar of a date editor.</summary>
    public class DropDownCalendar : MonthCalendar
    {
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
    }

    /// <summary>
    /// MaskInfo, DisplayFormat and EditFormat are only stored and VisualStyle is never drawn,
    /// whereas ComponentOne's editor masks, formats and styles its text with them.
    /// </summary>
    public class C1DateEdit : DateTimePicker, ISupportInitialize
    {
        object _outOfRange;
        FormatTypeEnum _formatType = FormatTypeEnum.ShortDate;

        public C1DateEdit()
        {
            Format = DateTimePickerFormat.Short;
        }

        /// <summary>
        /// This calendar is never attached, so settings made on it change nothing on screen; the
        /// drop-down is DateTimePicker's own, whereas ComponentOne's Calendar is the drop-down
        /// itself.
        /// </summary>
        public DropDownCalendar Calendar { get; } = new DropDownCalendar();
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public MaskInfo MaskInfo { get; } = new MaskInfo();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public bool AcceptsTab { get; set; }
        public bool ExitOnLastChar { get; set; }
        public int GapHeight { get; set; }
        public Padding ImagePadding { get; set; }
        public DateTimeField InitialField { get; set; }
        public InitialSelectionEnum InitialSelection { get; set; }
        public bool LoopPosition { get; set; }
        public int MaxLength { get; set; }
        public HorizontalAlignment TextAlign { get; set; }
        public BorderStyle BorderStyle { get; set; } = BorderStyle.Fixed3D;
        public event EventHandler ReadOnlyChanged;
        public bool ReadOnly { get => !Enabled; set { if (ReadOnly == value) return; Enabled = !value; ReadOnlyChanged?.Invoke(this, EventArgs.Empty); } }
        public bool EmptyAsNull { get; set; }
        public string NullText { get; set; } = "";
        public bool TextDetached { get; set; }
        public Cursor ButtonCursor { get; set; }
        public DropDownControlButtonFlags VisibleButtons { get; set; } = DropDownControlButtonFlags.DropDown;

        public FormatTypeEnum FormatType
        {
            get => _formatType;
            set
            {
                _formatType = value;
                switch (value)
                {
                    case FormatTypeEnum.LongDate: Format = DateTimePickerFormat.Long; break;
                    case FormatTypeEnum.LongTime:
                    case FormatTypeEnum.ShortTime:
                    case FormatTypeEnum.MediumTime: Format = DateTimePickerFormat.Time; break;
                    case FormatTypeEnum.CustomFormat: Format = DateTimePickerFormat.Custom; break;
                    default: Format = DateTimePickerFormat.Short; break;
                }
            }
        }

        /// <summary>The date shown; null, DBNull and dates outside the picker's range are kept as set and shown blank.</summary>
        public new object Value
        {
            get => _outOfRange ?? base.Value;
            set
            {
                if (value == null || value is DBNull || (value is string s && s.Trim().Length == 0))
                {
                    _outOfRange = DBNull.Value;
                    ShowBlank(true);
                    return;
                }
                var d = Convert.ToDateTime(value);
                if (d < MinDate || d > MaxDate)
                {
                    _outOfRange = d;
                    ShowBlank(true);
                    return;
                }
                _outOfRange = null;
                ShowBlank(false);
                base.Value = d;
            }
        }

        string _customFormat;
        bool _blank;

        public new string CustomFormat
        {
            get => _customFormat ?? base.CustomFormat;
            set { _customFormat = value; if (!_blank) base.CustomFormat = value; }
        }

        void ShowBlank(bool blank)
        {
            if (blank == _blank) return;
            _blank = blank;
            if (blank)
            {
                base.Format = DateTimePickerFormat.Custom;
                base.CustomFormat = " ";
            }
            else
            {
                base.CustomFormat = _customFormat;
                FormatType = _formatType;
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (_blank) { _outOfRange = null; ShowBlank(false); }
            base.OnValueChanged(eventargs);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
