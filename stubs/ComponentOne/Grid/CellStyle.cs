// Stand-in for the ComponentOne WinForms library: grid cell styles, written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public enum CellStyleEnum { Normal, Alternate, Fixed, Highlight, Focus, Editor, Search, Frozen, FrozenAlternate, NewRow, EmptyArea, SelectedColumnHeader, SelectedRowHeader, GrandTotal, Subtotal0, Subtotal1, Subtotal2, Subtotal3, Subtotal4, Subtotal5, FilterEditor, FirstCustomStyle }

    /// <summary>A border of a cell style.</summary>
    public class CellBorder
    {
        public BorderStyleEnum Style { get; set; } = BorderStyleEnum.Flat;
        public Color Color { get; set; } = SystemColors.ControlDark;
        public int Width { get; set; } = 1;
        public BorderDirEnum Direction { get; set; }
    }

    /// <summary>A named set of cell attributes; attributes not set are taken from the style it is based on.</summary>
    public class CellStyle
    {
        readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        internal CellStyleCollection Owner;

        internal CellStyle(string name, CellStyle basedOn) { Name = name; BasedOn = basedOn; }

        public string Name { get; set; }
        internal CellStyle BasedOn { get; set; }
        public CellBorder Border { get; } = new CellBorder();
        public Dictionary<string, object> Defined => _values;

        T Get<T>(string key, T fallback)
        {
            if (_values.TryGetValue(key, out var v)) return (T)v;
            if (BasedOn != null && !ReferenceEquals(BasedOn, this)) return BasedOn.Get(key, fallback);
            return fallback;
        }
        void Set(string key, object value) { _values[key] = value; Owner?.Grid?.Repaint(); }
        internal bool Has(string key) => _values.ContainsKey(key);

        public Color BackColor { get => Get("BackColor", Color.Empty); set => Set("BackColor", value); }
        public Color ForeColor { get => Get("ForeColor", Color.Empty); set => Set("ForeColor", value); }
        public Color SearchBackColor { get => Get("SearchBackColor", Color.Empty); set => Set("SearchBackColor", value); }
        public Font Font { get => Get<Font>("Font", null); set => Set("Font", value); }
        public TextAlignEnum TextAlign { get => Get("TextAlign", TextAlignEnum.GeneralCenter); set => Set("TextAlign", value); }
        public ImageAlignEnum ImageAlign { get => Get("ImageAlign", ImageAlignEnum.LeftCenter); set => Set("ImageAlign", value); }
        public bool WordWrap { get => Get("WordWrap", false); set => Set("WordWrap", value); }
        public string Format { get => Get<string>("Format", null); set => Set("Format", value); }
        public Type DataType { get => Get<Type>("DataType", null); set => Set("DataType", value); }
        public string ComboList { get => Get<string>("ComboList", null); set => Set("ComboList", value); }
        public string EditMask { get => Get<string>("EditMask", null); set => Set("EditMask", value); }
        public DisplayEnum Display { get => Get("Display", DisplayEnum.Stack); set => Set("Display", value); }
        public TextEffectEnum TextEffect { get => Get("TextEffect", TextEffectEnum.Flat); set => Set("TextEffect", value); }
        public System.Drawing.Printing.Margins Margins { get => Get("Margins", new System.Drawing.Printing.Margins(2, 2, 2, 2)); set => Set("Margins", value); }
        public Control Editor { get => Get<Control>("Editor", null); set => Set("Editor", value); }
        public System.Collections.IDictionary ImageMap { get => Get<System.Collections.IDictionary>("ImageMap", null); set => Set("ImageMap", value); }

        /// <summary>Copies every attribute the other style defines into this one.</summary>
        public void MergeWith(CellStyle sourceStyle)
        {
            if (sourceStyle == null) return;
            foreach (var kv in sourceStyle._values) _values[kv.Key] = kv.Value;
            Owner?.Grid?.Repaint();
        }

        public void Clear() { _values.Clear(); Owner?.Grid?.Repaint(); }

        /// <summary>Reads "Key:Value;" pairs (the designer's style strings).</summary>
        internal void ParseString(string s)
        {
            if (string.IsNullOrEmpty(s)) return;
            foreach (var part in s.Split(';'))
            {
                int i = part.IndexOf(':');
                if (i <= 0) continue;
                string key = part.Substring(0, i).Trim(), val = part.Substring(i + 1).Trim();
                try
                {
                    switch (key)
                    {
                        case "TextAlign": TextAlign = (TextAlignEnum)Enum.Parse(typeof(TextAlignEnum), val); break;
                        case "ImageAlign": ImageAlign = (ImageAlignEnum)Enum.Parse(typeof(ImageAlignEnum), val); break;
                        case "DataType": DataType = Type.GetType(val); break;
                        case "Format": Format = val; break;
                        case "WordWrap": WordWrap = bool.Parse(val); break;
                        case "BackColor": BackColor = (Color)new ColorConverter().ConvertFromInvariantString(val); break;
                        case "ForeColor": ForeColor = (Color)new ColorConverter().ConvertFromInvariantString(val); break;
                        case "Font": Font = (Font)new FontConverter().ConvertFromInvariantString(val); break;
                    }
                }
                catch (Exception) { }
            }
        }

        internal string BuildString()
        {
            var parts = new List<string>();
            foreach (var kv in _values) parts.Add(kv.Key + ":" + kv.Value + ";");
            return string.Concat(parts);
        }

        public override string ToString() => Name;
    }

    /// <summary>The grid's named styles.</summary>
    public class CellStyleCollection : IEnumerable
    {
        readonly List<CellStyle> _list = new List<CellStyle>();
        internal C1FlexGridBase Grid;

        internal CellStyleCollection(C1FlexGridBase grid)
        {
            Grid = grid;
            var normal = Add("Normal", (CellStyle)null);
            normal.BackColor = SystemColors.Window;
            normal.ForeColor = SystemColors.WindowText;
            normal.TextAlign = TextAlignEnum.GeneralCenter;
            Add("Alternate", normal);
            var fixedStyle = Add("Fixed", normal);
            fixedStyle.BackColor = SystemColors.Control;
            fixedStyle.ForeColor = SystemColors.ControlText;
            var highlight = Add("Highlight", normal);
            highlight.BackColor = SystemColors.Highlight;
            highlight.ForeColor = SystemColors.HighlightText;
            Add("Focus", normal);
            Add("Editor", normal);
            Add("Search", highlight);
            Add("Frozen", normal);
            Add("FrozenAlternate", normal);
            Add("NewRow", normal);
            Add("EmptyArea", normal).BackColor = SystemColors.AppWorkspace;
            Add("SelectedColumnHeader", fixedStyle);
            Add("SelectedRowHeader", fixedStyle);
            Add("GrandTotal", normal);
            for (int i = 0; i <= 5; i++) Add("Subtotal" + i, normal);
            Add("FilterEditor", normal);
        }

        public int Count => _list.Count;
        public CellStyle this[int index] => _list[index];
        public CellStyle this[string name] => _list.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
        public CellStyle this[CellStyleEnum style] => this[style.ToString()];

        public CellStyle Normal => this["Normal"];
        public CellStyle Alternate => this["Alternate"];
        public CellStyle Fixed => this["Fixed"];
        public CellStyle Highlight => this["Highlight"];
        public CellStyle Focus => this["Focus"];
        public CellStyle Editor => this["Editor"];
        public CellStyle Search => this["Search"];
        public CellStyle NewRow => this["NewRow"];
        public CellStyle EmptyArea => this["EmptyArea"];
        public CellStyle GrandTotal => this["GrandTotal"];
        public CellStyle SelectedColumnHeader => this["SelectedColumnHeader"];
        public CellStyle SelectedRowHeader => this["SelectedRowHeader"];

        public CellStyle Add(string name) => Add(name, Normal);

        public CellStyle Add(string name, CellStyle basedOn)
        {
            var existing = this[name];
            if (existing != null) return existing;
            var style = new CellStyle(name, basedOn) { Owner = this };
            _list.Add(style);
            return style;
        }

        public CellStyle Add(string name, string basedOn) => Add(name, this[basedOn]);

        public bool Contains(string name) => this[name] != null;
        public void Remove(string name) { var s = this[name]; if (s != null) _list.Remove(s); }
        public void Remove(CellStyle style) => _list.Remove(style);
        public void Clear() => _list.RemoveAll(s => Array.IndexOf(Enum.GetNames(typeof(CellStyleEnum)), s.Name) < 0);

        internal string BuildString(bool includeEmpty = false)
        {
            var sb = new System.Text.StringBuilder();
            foreach (var s in _list) sb.Append(s.Name).Append('{').Append(s.BuildString()).Append("}\t");
            return sb.ToString();
        }

        /// <summary>Reads "Name{Key:Value;}\t" entries (the designer's style strings).</summary>
        internal void ParseString(string s)
        {
            if (string.IsNullOrEmpty(s)) return;
            foreach (var entry in s.Split('\t'))
            {
                int b = entry.IndexOf('{');
                if (b <= 0) continue;
                string name = entry.Substring(0, b).Trim();
                string body = entry.Substring(b + 1).TrimEnd('}', ' ');
                Add(name).ParseString(body);
            }
        }

        public IEnumerator GetEnumerator() => _list.GetEnumerator();
    }
}
