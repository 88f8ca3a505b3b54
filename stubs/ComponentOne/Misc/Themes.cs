// Stand-in for the ComponentOne WinForms library: the theme controller. Themes are a renderer: this keeps what is
// set and draws nothing. Written from the callers.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Themes
{
    public class C1ThemeController : Component, ISupportInitialize
    {
        readonly Dictionary<Control, string> _themes = new Dictionary<Control, string>();

        public C1ThemeController() { }
        public C1ThemeController(IContainer container) { container?.Add(this); }

        public string Theme { get; set; } = "";
        public static string ApplicationTheme { get; set; } = "";

        public void SetTheme(Control control, string themeName) { if (control != null) _themes[control] = themeName; }
        public string GetTheme(Control control) => control != null && _themes.TryGetValue(control, out var t) ? t : "";

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
