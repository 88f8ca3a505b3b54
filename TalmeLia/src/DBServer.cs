using System.Collections.Generic;

namespace TalmeLia
{
    /// <summary>
    /// A SQL Server in the list kept in SettingsDBC.xml, with the databases found on it.
    /// </summary>
    public class DBServer
    {
        public string FriendlyName { get; set; }

        public string ServerName { get; set; }

        public List<string> Catalogs { get; set; }
    }
}
