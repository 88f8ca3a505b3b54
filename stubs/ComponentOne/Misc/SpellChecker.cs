// Stand-in for the ComponentOne WinForms library: the spell checker. A renderer: it keeps the calls working and
// checks nothing. Written from the callers.
using System.ComponentModel;

namespace C1.Win.C1SpellChecker
{
    public class C1SpellChecker : Component, ISupportInitialize
    {
        public C1SpellChecker() { }
        public C1SpellChecker(IContainer container) { container?.Add(this); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
