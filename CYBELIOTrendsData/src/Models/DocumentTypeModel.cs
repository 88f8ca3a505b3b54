/*
 * Holds a document type's id and name with its associated table and key, all plain settable
 * strings except ID.
 */
using CYBELIO.Trends.Data.BLL;

namespace CYBELIO.Trends.Data.Models
{
    public class DocumentTypeModel
    {
        public int ID { get; set; }

        public string AssociatedTable { get; set; }

        public string AssociatedTableKey { get; set; }

        public string DocumentType { get; set; }
    }
}
