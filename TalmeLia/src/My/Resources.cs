/*
 * Gives typed access to one bitmap stored in this assembly's TalmeLia.My.Resources.Resources,
 * through a ResourceManager made on first use.
 */
using System.Drawing;
using System.Resources;

namespace TalmeLia.My.Resources
{
    /// <summary>
    /// The VB "My.Resources" members TalmeLia uses, read from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on the first read and reused for every later lookup.
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("TalmeLia.My.Resources.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap icons8_Data_Backup_16
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_Data_Backup_16"); }
        }
    }
}
