// Stand-in for the ComponentOne WinForms library: the spell checker. It is a renderer: this keeps which
// controls are checked and checks nothing. Written from the callers.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1SpellChecker
{
    public class C1SpellChecker : Component, ISupportInitialize
    {
        readonly Dictionary<Control, bool> _checking = new Dictionary<Control, bool>();

        public C1SpellChecker() { }
        public C1SpellChecker(IContainer container) { container?.Add(this); }

        public void SetSpellChecking(Control control, bool value) { if (control != null) _checking[control] = value; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
