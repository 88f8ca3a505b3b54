// Stand-in for the ComponentOne WinForms library: the input editors' enumerations, written from the callers.
using System;

namespace C1.Win.C1Input
{
    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black, Office2010, Windows7, Office2016Black, Office2016Blue, Office2016Colorful, Office2016White, Flat, OfficeXP }
    public enum InitialSelectionEnum { SelectAll, CaretAtStart, CaretAtEnd, FirstField, DateTimeField, Select, WholeFocus, Field }
    public enum DateTimeField { Year, Month, Day, Hour, Minute, Second, AmPm, Era, Date, MonthNumeric }
    public enum FormatTypeEnum { DefaultFormat, UseEvent, CustomFormat, GeneralNumber, Currency, FixedPoint, StandardNumber, Percent, Scientific, YesNo, TrueFalse, OnOff, Integer, Hexadecimal, GeneralDate, LongDate, MediumDate, ShortDate, LongTime, MediumTime, ShortTime, LongDateShortTime, LongDateLongTime, ShortDateShortTime, ShortDateLongTime, ShortDateTime }

    [Flags]
    public enum FormatInfoInheritFlags { None = 0, FormatType = 1, CustomFormat = 2, NullText = 4, EmptyAsNull = 8, TrimStart = 16, TrimEnd = 32, CalendarType = 64, All = 127, Trim = TrimStart | TrimEnd, Calendar = CalendarType, NullAsDefaultValue = 128, AmbientFormat = 256, CalendarInfo = 512, DisplayFormatEnabled = 1024, Alignment = 2048, VisualStyleBaseStyle = 4096, LCID = 8192 }

    [Flags]
    public enum ParseInfoInheritFlags { None = 0, CaseSensitive = 1, FormatType = 2, CustomFormat = 4, NullText = 8, EmptyAsNull = 16, ErrorMessage = 32, TrimStart = 64, TrimEnd = 128, DateTimeStyle = 256, NumberStyle = 512, All = 1023 }

    [Flags]
    public enum DropDownControlButtonFlags { None = 0, DropDown = 1, UpDown = 2, Modal = 4, Custom = 8 }

    public enum DropDownStyle { Default, DropDownList }

    [Flags]
    public enum NumericInputKeyFlags { None = 0, F9 = 1, Minus = 2, Plus = 4, Decimal = 8, X = 16, Auto = 32, Default = 63, Dollar = 64, Percent = 128 }
}
