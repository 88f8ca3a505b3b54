using System;

namespace TalmeLia
{
    /// <summary>
    /// The institution a Trends database belongs to and how old its data is.
    /// </summary>
    public class CatalogInfo
    {
        public string InstitutionNumber { get; set; }

        public string InstitutionName { get; set; }

        public TimeSpan Age { get; set; }

        public string AgeText
        {
            get { return $"{Age.Days} Days Old"; }
        }
    }
}
