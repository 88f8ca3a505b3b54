using System.Collections.Generic;

namespace TalmeLia
{
    /// <summary>
    /// The contents of SettingsDBC.xml: the servers to choose from and the shared paths. A list
    /// set to null is left out of the file.
    /// </summary>
    public class DbcSettings
    {
        public List<DBServer> Servers { get; set; }

        public List<string> SharedPaths { get; set; }
    }
}
