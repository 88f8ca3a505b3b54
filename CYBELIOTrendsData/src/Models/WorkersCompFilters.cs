/*
 * Holds a workers' comp filter string and a project code string.
 */
namespace CYBELIO.Trends.Data.Models {
    using CYBELIO.Utils.Encryption;
    public class WorkersCompFilters {

        public string WorkersCompFilter { get; set; }
        public string ProjectCode { get; set; }


    }
}
