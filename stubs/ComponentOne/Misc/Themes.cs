// Stand-in for the ComponentOne WinForms library: the theme controller. Themes are a renderer: this keeps what is
// set and draws nothing. Written from the callers.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Themes
{
    public class C1ThemeController : Component, ISupportInitialize
    {
        readonly Dictionary<object, string> _themes = new Dictionary<object, string>();

        public C1ThemeController() { }
        public C1ThemeController(IContainer container) { container?.Add(this); }

        public string Theme { get; set; } = "";

        public void SetTheme(object component, string themeName) { if (component != null) _themes[component] = themeName; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
