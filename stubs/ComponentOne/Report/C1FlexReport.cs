// Stand-in for the ComponentOne library: the report engine of C1.Win.FlexReport. It keeps the report
// definition, fields, sections, parameters and data source the code sets, and renders nothing.
using System.Collections.Generic;
using C1.Win.C1Document;

namespace C1.Win.FlexReport
{
    public class C1FlexReport : C1DocumentSource
    {
        /// <summary>
        /// The report definition text; any text is accepted, an empty one included. The stand-in
        /// reads no fields, sections or parameters from it.
        /// </summary>
        public string ReportDefinition { get; set; } = string.Empty;

        public string ReportName { get; set; } = string.Empty;

        public override string DocumentName => ReportName;

        public FieldCollection Fields { get; } = new FieldCollection();

        public SectionCollection Sections { get; } = new SectionCollection();

        public GroupCollection Groups { get; } = new GroupCollection();

        public ReportParameterCollection Parameters { get; } = new ReportParameterCollection();

        public DataSource DataSource { get; } = new DataSource();

        /// <summary>Set while rendering to stop the report from being generated.</summary>
        public bool Cancel { get; set; }

        /// <summary>Takes the definition and name of another report.</summary>
        public void CopyDefinitionFrom(C1FlexReport report)
        {
            ReportDefinition = report.ReportDefinition;
            ReportName = report.ReportName;
        }

        /// <summary>Generates the report; the stand-in produces no pages.</summary>
        public void Render()
        {
        }

        /// <summary>Renders the report and writes it through the filter: an empty document of its format.</summary>
        public void RenderToFilter(C1.Win.C1Document.Export.ExportFilter filter)
        {
            Render();
            Export(filter);
        }

        /// <summary>Drops the rendered output; the stand-in has none.</summary>
        public void Clear()
        {
        }
    }

    public class DataSource
    {
        public string ConnectionString { get; set; }

        /// <summary>The records the report reads, e.g. a DataTable, in place of RecordSource.</summary>
        public object Recordset { get; set; }

        public string RecordSource { get; set; }
    }

    /// <summary>A collection looked up by name; a name it does not hold gives null.</summary>
    public class NamedCollection<T> : List<T> where T : class
    {
        private readonly System.Func<T, string> _name;

        internal NamedCollection(System.Func<T, string> name)
        {
            _name = name;
        }

        public T this[string name] => Find(item => string.Equals(_name(item), name, System.StringComparison.OrdinalIgnoreCase));
    }

    public class FieldCollection : NamedCollection<FieldBase>
    {
        internal FieldCollection() : base(field => field.Name)
        {
        }
    }

    public class SectionCollection : NamedCollection<Section>
    {
        internal SectionCollection() : base(section => section.Name)
        {
        }
    }

    public class ReportParameterCollection : NamedCollection<ReportParameter>
    {
        internal ReportParameterCollection() : base(parameter => parameter.Name)
        {
        }
    }

    public class Section
    {
        public string Name { get; set; }

        public bool Visible { get; set; } = true;

        public ForcePageBreakEnum ForcePageBreak { get; set; }

        /// <summary>The section's height in twips.</summary>
        public double Height { get; set; }

        /// <summary>The section's subsections, in layout order.</summary>
        public List<SubSection> SubSections { get; } = new List<SubSection>();
    }

    public class SubSection
    {
        public bool Visible { get; set; } = true;
    }

    public enum ForcePageBreakEnum
    {
        None,
        After
    }

    public class ReportParameter : C1.Win.C1Document.Parameter
    {
        public string Name { get; set; }
    }
}
