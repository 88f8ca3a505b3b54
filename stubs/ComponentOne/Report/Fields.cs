// Stand-in for the ComponentOne library: the report fields of C1.Win.FlexReport. Positions are in twips.
using System.Collections.Generic;

namespace C1.Win.FlexReport
{
    public class FieldBase
    {
        public string Name { get; set; }

        public double Left { get; set; }

        public double Width { get; set; }

        public double Top { get; set; }

        public bool Visible { get; set; } = true;

        public double Height { get; set; }

        public string Text { get; set; }
    }

    /// <summary>A report field's font, whose size the code changes in place.</summary>
    public class FontHolder
    {
        public float Size { get; set; } = 9F;
    }

    public class TextField : FieldBase
    {
        public FontHolder Font { get; set; } = new FontHolder();

        /// <summary>The value shown in place of Text, e.g. a string or an expression.</summary>
        public object Value { get; set; }

        /// <summary>Whether the field grows or shrinks to its text.</summary>
        public AutoSizeBehavior AutoHeight { get; set; }
    }

    public enum AutoSizeBehavior
    {
        None,
        CanGrow,
        CanShrink,
        CanGrowAndShrink
    }

    /// <summary>A field of formatted text.</summary>
    public class ParagraphField : FieldBase
    {
    }

    public class ImageField : FieldBase
    {
        /// <summary>The image: an Image, or the bytes of one.</summary>
        public object Picture { get; set; }
    }

    public class SubreportField : FieldBase
    {
        public C1FlexReport Subreport { get; set; } = new C1FlexReport();

        /// <summary>Values handed to the subreport's parameters.</summary>
        public List<object> ParameterValues { get; } = new List<object>();
    }
}
