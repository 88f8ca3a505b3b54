// Stand-in for the ComponentOne WinForms library: the spell checker component. A renderer: it keeps
// nothing and checks nothing. Written from the callers (a form field of this type).
using System.ComponentModel;

namespace C1.Win.C1SpellChecker
{
    public class C1SpellChecker : Component
    {
        public C1SpellChecker() { }

        public C1SpellChecker(IContainer container) : this() { container?.Add(this); }
    }
}
