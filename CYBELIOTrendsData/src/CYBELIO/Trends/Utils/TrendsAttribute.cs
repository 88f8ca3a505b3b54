using System;

namespace CYBELIO.Trends.Utils
{
    /// <summary>
    /// Marks a model property for the Trends field handling: its column name, or its role
    /// (the primary key).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TrendsAttribute : Attribute
    {
        public enum Setups
        {
            None,
            PrimaryKey
        }

        public Setups Setup { get; set; }
        public string FieldName { get; set; }
    }
}
