// Stand-in for the ComponentOne WinForms library: the input button and label on WinForms Button and Label, written from the callers.
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    /// <summary>
    /// Visual style settings are only stored and never drawn, unlike ComponentOne's button and
    /// label, which paint with them.
    /// </summary>
    public class C1Button : Button, ISupportInitialize
    {
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public bool UseVisualStyleForeColor { get; set; }
        public System.Drawing.Color OuterBorderColor { get; set; }
        public string ToolTip { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class C1Label : Label, ISupportInitialize
    {
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public bool TextDetached { get; set; }
        public object Value { get => Text; set => Text = value?.ToString() ?? ""; }
        public FormatTypeEnum FormatType { get; set; }
        public string CustomFormat { get; set; } = "";
        public string NullText { get; set; } = "";
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
