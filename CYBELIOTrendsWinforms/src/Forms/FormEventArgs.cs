/*
 * Event data carrying a record id and whether anything was changed.
 */
using System;

namespace CYBELIO.Trends.Winforms.Forms
{
    public class FormEventArgs : EventArgs
    {
        public bool Changed { get; set; }
        public int Id;
    }
}
