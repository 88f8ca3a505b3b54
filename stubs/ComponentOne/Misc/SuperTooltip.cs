// Stand-in for the ComponentOne WinForms library: the HTML tooltip and label, on a WinForms ToolTip and Label
// (the HTML is shown as plain text). Written from the callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace C1.Win.C1SuperTooltip
{
    public enum BackgroundGradient { None, Default, Gold, Blue, Silver, Vista, XP, Office2007Blue, Office2007Black, Office2007Silver }

    [Flags]
    public enum StaysOpenMode { None = 0, OnMouseOver = 1, OnClick = 2, Always = 4 }

    internal static class Html
    {
        /// <summary>Plain text of an HTML fragment: line breaks kept, tags dropped, entities decoded.</summary>
        public static string ToPlainText(string html)
        {
            if (string.IsNullOrEmpty(html)) return html ?? "";
            string s = Regex.Replace(html, @"<\s*(br|/p|/div|/tr|/li|/h\d)\s*/?\s*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, "<[^>]*>", "");
            s = WebUtility.HtmlDecode(s);
            return Regex.Replace(s, @"[ \t]*\n[ \t]*", "\n").Trim();
        }
    }

    /// <summary>A named image the tooltip's HTML can show.</summary>
    public class ImageEntry
    {
        public ImageEntry() { }
        public ImageEntry(string name, Image image) { Name = name; Image = image; }
        public ImageEntry(Image image) { Image = image; }
        public string Name { get; set; }
        public Image Image { get; set; }
    }

    /// <summary>
    /// Shows text through a WinForms ToolTip after stripping its HTML, so markup, Images, Font,
    /// gradients, rounded corners, opacity and StaysOpenMode have no effect, unlike ComponentOne's
    /// tooltip, which renders the HTML.
    /// </summary>
    public class C1SuperTooltip : Component
    {
        readonly ToolTip _tip = new ToolTip();

        public C1SuperTooltip() { }
        public C1SuperTooltip(IContainer container) { container?.Add(this); }

        public Font Font { get; set; }
        public int ReshowDelay { get => _tip.ReshowDelay; set => _tip.ReshowDelay = value; }
        public int AutoPopDelay { get => _tip.AutoPopDelay; set => _tip.AutoPopDelay = value; }
        public int InitialDelay { get => _tip.InitialDelay; set => _tip.InitialDelay = value; }
        public bool Active { get => _tip.Active; set => _tip.Active = value; }
        public bool IsBalloon { get => _tip.IsBalloon; set => _tip.IsBalloon = value; }
        public RightToLeft RightToLeft { get; set; }
        public bool RoundedCorners { get; set; }
        public StaysOpenMode StaysOpenMode { get; set; }
        public Color BackColor { get => _tip.BackColor; set => _tip.BackColor = value; }
        public Color ForeColor { get => _tip.ForeColor; set => _tip.ForeColor = value; }
        public BackgroundGradient BackgroundGradient { get; set; }
        public bool Border { get; set; } = true;
        public Color BorderColor { get; set; }
        public double Opacity { get; set; } = 1;
        public System.Collections.Generic.List<ImageEntry> Images { get; } = new System.Collections.Generic.List<ImageEntry>();

        public void SetToolTip(Control control, string text) => _tip.SetToolTip(control, Html.ToPlainText(text));
        public void RemoveAll() => _tip.RemoveAll();
        public void Show(string text, IWin32Window window) => _tip.Show(Html.ToPlainText(text), window);
        public void Show(string text, IWin32Window window, Point location) => _tip.Show(Html.ToPlainText(text), window, location);
        public void Show(string text, IWin32Window window, int x, int y, int duration) => _tip.Show(Html.ToPlainText(text), window, x, y, duration);
        /// <summary>
        /// Without a window this does nothing, while ComponentOne's Hide closes the tooltip being
        /// shown.
        /// </summary>
        public void Hide() { }
        public void Hide(IWin32Window window) => _tip.Hide(window);

        protected override void Dispose(bool disposing)
        {
            if (disposing) _tip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Draws the text with its HTML tags removed, where ComponentOne's label renders the markup.
    /// </summary>
    public class C1SuperLabel : Label
    {
        public C1SuperLabel() { }


        protected override void OnPaint(PaintEventArgs e)
        {
            if (!BackColor.IsEmpty && BackColor != Color.Transparent)
                using (var b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            TextRenderer.DrawText(e.Graphics, Html.ToPlainText(Text), Font, ClientRectangle, ForeColor,
                TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak | (UseMnemonic ? 0 : TextFormatFlags.NoPrefix));
        }
    }
}
