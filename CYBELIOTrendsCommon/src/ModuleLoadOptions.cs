/*
 * Immutable set of load settings passed to ITrendsModule.LoadModule.
 */
namespace CYBELIO.Trends.Common
{
    public class ModuleLoadOptions
    {
        public ModuleLoadStyle ModuleLoadStyle { get;}
        public object FormOwner { get; }
        public string StartupFormName { get; }



        /// <summary>
        /// Only the load style is required. StartupFormName defaults to an empty string and
        /// FormOwner to null.
        /// </summary>
        public ModuleLoadOptions(ModuleLoadStyle moduleLoadStyle, string startupFormName = "", object formOwner = null)
        {
            ModuleLoadStyle = moduleLoadStyle;
            FormOwner = formOwner;
            StartupFormName = startupFormName;
          
        }
    }
}
