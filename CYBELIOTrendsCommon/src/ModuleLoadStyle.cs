/*
 * Three load styles, with fixed explicit values from 0 to 2.
 */
namespace CYBELIO.Trends.Common
{
    public enum ModuleLoadStyle
    {
        RunCode = 0,
        Form = 1,
        FormAsDialog = 2,
  
    }
}
