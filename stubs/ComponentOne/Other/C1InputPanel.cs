// Stand-in for the ComponentOne library: the input panel of C1.Win.C1InputPanel (a panel of data-bound
// input items). It keeps its items and data source and lays the items out one under another.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Framework
{
    public enum AutoSizeElement
    {
        None,
        Width,
        Height,
        Both
    }
}

namespace C1.Win.C1InputPanel
{
    public class C1InputPanel : ScrollableControl, ISupportInitialize
    {
        public C1InputPanel(string runtimeKey)
        {
            Items = new InputComponentCollection();
            Element = new InputPanelElement(this);
        }

        public C1.Framework.AutoSizeElement AutoSizeElement { get; set; }

        public InputComponentCollection Items { get; }

        public object DataSource { get; set; }

        public InputPanelElement Element { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class InputPanelElement
    {
        private const int ItemHeight = 23;
        private readonly C1InputPanel _panel;

        internal InputPanelElement(C1InputPanel panel)
        {
            _panel = panel;
        }

        /// <summary>Places the items one under another across the panel's width.</summary>
        public void Layout()
        {
            int top = 0;
            foreach (InputComponent item in _panel.Items)
            {
                item.Bounds = new Rectangle(0, top, _panel.ClientSize.Width, ItemHeight);
                top += ItemHeight;
            }
        }
    }

    public class InputComponentCollection : List<InputComponent>
    {
    }

    public class InputComponent
    {
        public Rectangle Bounds { get; internal set; }

        public string DataField { get; set; }

        public object DataSource { get; set; }

        public event EventHandler ChangeCommitted;
    }

    public class InputGroupHeader : InputComponent
    {
    }

    public class InputDataNavigator : InputComponent
    {
    }

    public class InputSeparator : InputComponent
    {
    }
}
