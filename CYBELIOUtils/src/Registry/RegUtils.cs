/*
 * Converts registry keys to XML and back, and opens, creates and deletes keys, trying the 64-bit
 * registry view before the 32-bit one. Text paths such as "HKLM\Software\X" are split at the first
 * backslash: GetRegHive maps the first segment to a hive, and the rest becomes the subkey path.
 * ToXmlDoc turns a key into nested elements named after the key names, and by default does the
 * same for its subkeys. Each key element holds a ValueNames element whose Value children carry the
 * kind as an integer, the value name, and the data as text. The export methods run ToXmlDoc for
 * each path. XmlToRegistry reads such a document back, rebuilding each key path from the ancestors
 * of a ValueNames node and writing values in the same text encodings ToXmlDoc used.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using VB = Microsoft.VisualBasic.CompilerServices.Operators;

namespace CYBELIO.Utils.Registry
{
    public static class RegUtils
    {
        /// <summary>
        /// Only the text before the first backslash is read, and it is compared without regard to
        /// case, so "hklm\Software" and "HKEY_LOCAL_MACHINE" both give LocalMachine. Any other
        /// first segment gives 0, which matches no RegistryHive member; XmlToRegistry relies on
        /// that to tell hive names apart from other element names.
        /// </summary>
        public static RegistryHive GetRegHive(string sPath)
        {
            var sHive = sPath.Split('\\').First();

            switch (sHive.ToUpper())
            {
                case "HKLM":
                case "HKEY_LOCAL_MACHINE":
                    return RegistryHive.LocalMachine;

                case "HKCU":
                case "HKEY_CURRENT_USER":
                    return RegistryHive.CurrentUser;

                case "HKEY_USERS":
                case "HKU":
                    return RegistryHive.Users;

                case "HKEY_CURRENT_CONFIG":
                case "HKCC":
                    return RegistryHive.CurrentConfig;

                case "HKEY_CLASSES_ROOT":
                case "HKCR":
                    return RegistryHive.ClassesRoot;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Looks for the key in the 64-bit view, then in the 32-bit view, and creates it through
        /// CreateRegKey when neither view has it, so even a read-only lookup of a missing path adds
        /// that key. The writeable flag applies to whichever key is finally opened or created.
        /// </summary>
        public static RegistryKey GetRegKey(RegistryHive baseKey, string subKeyPath, bool writeable)
        {
            RegistryKey key = RegistryKey.OpenBaseKey(baseKey, RegistryView.Registry64);
            key = key.OpenSubKey(subKeyPath, writeable);

            if (key == null)
            {
                key = RegistryKey.OpenBaseKey(baseKey, RegistryView.Registry32);
                key = key.OpenSubKey(subKeyPath, writeable);
            }

            if (key == null) key = CreateRegKey(baseKey, subKeyPath, writeable);

            return key;
        }
        /// <summary>
        /// CreateSubKey opens the subkey if it already exists, otherwise creates it; the 32-bit
        /// view is tried only when the 64-bit call returns null.
        /// </summary>
        public static RegistryKey CreateRegKey(RegistryHive baseKey, string subKeyPath, bool writeable)
        {
            RegistryKey key = RegistryKey.OpenBaseKey(baseKey, RegistryView.Registry64);
            key = key.CreateSubKey(subKeyPath, writeable);

            if (key == null)
            {
                key = RegistryKey.OpenBaseKey(baseKey, RegistryView.Registry32);
                key = key.CreateSubKey(subKeyPath, writeable);
            }

            return key;
        }

        /// <summary>
        /// For each path, GetRegHive picks the hive from the first segment, and the remaining
        /// segments, rejoined with backslashes, form the subkey path handed to DeleteRegKey. The
        /// result of each delete is not collected; true is returned once every path has been tried.
        /// </summary>
        public static bool DeleteRegKeys(List<string> regPaths)
        {
            foreach (string path in regPaths)
            {
                RegistryHive hive = GetRegHive(path);
                var comps = path.Split('\\');
                string regPath = string.Join(@"\", comps.Skip(1).ToArray()); ;

                DeleteRegKey(hive, regPath);
            }

            return true;
        }

        /// <summary>
        /// Deletes the subkey and its whole tree from the 64-bit view. If that throws for any
        /// reason, including a missing subkey, the same delete is tried in the 32-bit view, and
        /// false is returned only when both attempts throw.
        /// </summary>
        public static bool DeleteRegKey(RegistryHive regHive, string subKeyPath)
        {
            try
            {
                var baseKey = RegistryKey.OpenBaseKey(regHive, RegistryView.Registry64);
                baseKey.DeleteSubKeyTree(subKeyPath);
                return true;
            }
            catch (Exception ex) {
                try
                {
                    var baseKey = RegistryKey.OpenBaseKey(regHive, RegistryView.Registry32);
                    baseKey.DeleteSubKeyTree(subKeyPath);
                    return true;
                }
                catch (Exception ex2) { }

                return false;
            }

        }

        /// <summary>
        /// Writes a fixed two-product sample document, declared with the gb2312 encoding, to
        /// C:\Test.xml; the registry is not touched.
        /// </summary>
        public static void test()
        {
            XDocument xDoc = new XDocument(
            new XDeclaration("1.0", "gb2312", String.Empty),
            new XElement("products",
                new XElement("product", new XAttribute("id", "01"),
                    new XElement("Name", "Java"), new XElement("Price", "Free")),
                new XElement("product", new XAttribute("id", "02"),
                    new XElement("Name", "C#"), new XElement("Price", "Free"))));

            xDoc.Save(@"C:\Test.xml");

        }

        /// <summary>
        /// Collects the decoded names of the node's ancestors, starting at its parent and stopping
        /// below the document node, then reverses them so the outermost element comes first. For a
        /// ValueNames node under &lt;HKEY_LOCAL_MACHINE&gt;&lt;SOFTWARE&gt;&lt;Foo&gt;, the result
        /// is HKEY_LOCAL_MACHINE, SOFTWARE, Foo; the node's own name is not included.
        /// </summary>
        private static List<string> GetXmlPathToNode(System.Xml.XmlNode xNode)
        {
            List<string> lstPath = new List<string>();

            while (xNode.ParentNode.Name != xNode.OwnerDocument.Name)
            {
                lstPath.Add(System.Xml.XmlConvert.DecodeName(xNode.ParentNode.Name));
                xNode = xNode.ParentNode;
            }

            lstPath.Reverse();
            return lstPath;
        }

        /// <summary>
        /// Walks the tree depth first, starting from xNode, or from the document itself on the
        /// first call. Every element named ValueNames is treated as a set of values to write, and
        /// any other node with children is searched recursively. Errors in Binary and QWord values
        /// are shown in a message box and skipped, while other parse or write failures propagate;
        /// otherwise the result is true.
        /// </summary>
        public static bool XmlToRegistry(System.Xml.XmlDocument xDoc, System.Xml.XmlNode xNode = null)
        {
            if (xNode == null) xNode = xDoc;

            foreach (System.Xml.XmlNode node in xNode.ChildNodes)
            {
                if (node.Name == "ValueNames")
                {
                    foreach (System.Xml.XmlNode n in node.ChildNodes)
                    {
                        // ValueKind holds the enum's integer as written by ToXmlDoc; a missing
                        // attribute throws here.
                        Microsoft.Win32.RegistryValueKind kind = (Microsoft.Win32.RegistryValueKind)System.Convert.ToInt32(n.Attributes["ValueKind"].Value);
                        string valueName = n.Attributes["ValueName"].Value;
                        object value = null;
                        // A file of ExportRegistryKeysToFile wraps each tree in ArrayOfXmlDocument/XmlDocument:
                        // the key's path starts at its hive.
                        var path = GetXmlPathToNode(node).SkipWhile(p => GetRegHive(p) == 0).ToList();
                        // The first remaining name is the hive and the rest is the subkey path, so
                        // HKEY_CURRENT_USER, Software, App gives CurrentUser and "Software\App".
                        var basePath = path.First();
                        var subKeyPath = string.Join(@"\", path.Skip(1).ToArray());

                        // Opened writable, and created if absent, so importing also restores keys
                        // that no longer exist.
                        Microsoft.Win32.RegistryKey key = GetRegKey(RegUtils.GetRegHive(basePath), subKeyPath, true);

                        switch (kind)
                        {
                            case RegistryValueKind.MultiString:
                                value = n.InnerText;
                                // ToXmlDoc joins the strings with the U+001E separator, so
                                // splitting on it restores the array; empty text becomes a single
                                // empty string.
                                key.SetValue(valueName, n.InnerText.Split('\u001E'), kind);
                                break;
                            case RegistryValueKind.Binary:

                                try
                                {
                                    value = n.InnerText;
                                    // The text is the dash-separated hex form from
                                    // BitConverter.ToString, so "01-0A-FF" becomes bytes 1, 10,
                                    // 255. Empty text is special-cased because splitting "" yields
                                    // one empty element, which Convert.ToByte cannot parse.
                                    string[] bytes = n.InnerText.Length == 0 ? new string[0] : n.InnerText.Split('-');
                                    byte[] byteArray = Array.ConvertAll(bytes, b => Convert.ToByte(b, 16));
                                    key.SetValue(valueName, byteArray, kind);
                                }
                                catch (Exception ex)
                                {
                                    Microsoft.VisualBasic.Interaction.MsgBox(ex.Message);
                                }

                                break;
                            case RegistryValueKind.DWord:
                                value = n.InnerText;
                                // The text is an unsigned decimal whose bits are reread as Int32,
                                // the type SetValue takes for a DWord: "4294967295" becomes -1,
                                // stored as 0xFFFFFFFF. Text that uint.Parse rejects throws out of
                                // this method.
                                key.SetValue(valueName, BitConverter.ToInt32(BitConverter.GetBytes(uint.Parse((string)value)), 0), kind);
                                break;
                            case RegistryValueKind.QWord:

                                try
                                {
                                    value = n.InnerText;
                                    // Same bit reinterpretation as for DWord, from ulong to long:
                                    // "18446744073709551615" becomes -1.
                                    key.SetValue(valueName, BitConverter.ToInt64(BitConverter.GetBytes(ulong.Parse((string)value)), 0), kind);
                                }
                                catch (Exception ex)
                                {
                                    Microsoft.VisualBasic.Interaction.MsgBox(ex.Message);
                                }

                                break;
                            case RegistryValueKind.ExpandString:
                                value = n.InnerText;
                                key.SetValue(valueName, value, kind);
                                break;
                            // None values are only logged; nothing is written for them.
                            case RegistryValueKind.None:
                                Console.WriteLine("Unhandled RegistryValueKind");
                                break;
                            // String and any other remaining kind are written as the plain element
                            // text.
                            default:
                                value = n.InnerText;
                                key.SetValue(valueName, value, kind);
                                break;
                        }
                        // value stays null for None, so only the path, kind and name appear in
                        // that line.
                        Console.WriteLine(@"{0} > Kind={1} ValueName={2} Value={3}",
                            string.Join(@"\", path.ToArray()), kind.ToString(), n.Attributes["ValueName"].Value, value?.ToString());
                    }
                }
                else if (node.HasChildNodes)
                    XmlToRegistry(xDoc, node);
            }
            return true;
        }

        /// <summary>
        /// Exports each path with ToXmlDoc and saves all the resulting documents together to
        /// savePath. The first key that cannot be opened ends the method with false before anything
        /// is saved. Any exception is shown in a message box and also returns false.
        /// </summary>
        public static bool ExportRegistryKeysToFile(List<string> regPaths, string savePath, ExportOptions exportOptions = ExportOptions.Recursive, RegistryValueOptions regValueOptions = RegistryValueOptions.DoNotExpandEnvironmentNames)
        {
            try
            {
                List<XmlDocument> xmlDocs = new List<XmlDocument>();

                foreach (string regPath in regPaths)
                {
                    string[] comps = regPath.Split('\\');
                    // Everything after the first segment is the subkey path; GetRegHive resolves
                    // the first segment to a hive.
                    string subKeyPath = string.Join(@"\", comps.Skip(1).ToArray());

                    RegistryHive regHive = RegUtils.GetRegHive(regPath);

                    RegistryKey key = RegUtils.GetRegKey(regHive, subKeyPath, false);

                    if (key == null)
                    {
                        Console.WriteLine("Couldn't open registry path specified.");
                        return false;
                    }

                    XmlDocument xDoc = RegUtils.ToXmlDoc(key, exportOptions, regValueOptions);

                    Console.WriteLine("Finished XML generation for registry path {0}.", regPath);
                    xmlDocs.Add(xDoc);
                }

                xmlDocs.ToXmlFile(savePath);
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.Interaction.MsgBox(ex.Message);
                return false;
            }

            finally
            {
            }

            return true;
        }

        /// <summary>
        /// Performs the same export as ExportRegistryKeysToFile but returns each document as a
        /// string. A key that cannot be opened is logged and skipped, so the list can be shorter
        /// than regPaths and no longer line up with it by index. Any exception discards the partial
        /// list and returns null.
        /// </summary>
        public static List<string> GetRegistryKeysAsListOfXmlStrings(List<string> regPaths, ExportOptions exportOptions = ExportOptions.Recursive, RegistryValueOptions regValueOptions = RegistryValueOptions.DoNotExpandEnvironmentNames)
        {
            try
            {
                List<string> result = new List<string>();

                foreach (string regPath in regPaths)
                {
                    string[] comps = regPath.Split('\\');
                    string subKeyPath = string.Join(@"\", comps.Skip(1).ToArray());

                    RegistryHive regHive = RegUtils.GetRegHive(regPath);

                    RegistryKey key = RegUtils.GetRegKey(regHive, subKeyPath, false);

                    if (key == null) Console.WriteLine("Couldn't open registry path specified.");
                    else
                    {
                        XmlDocument xDoc = RegUtils.ToXmlDoc(key, exportOptions, regValueOptions);

                        Console.WriteLine("Finished XML generation for registry path {0}.", regPath);
                        result.Add(xDoc.ToXmlString());
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// On the outer call (xDoc null), a new document is started with one nested element per
        /// segment of key.Name, so "HKEY_LOCAL_MACHINE\SOFTWARE\Foo" becomes
        /// &lt;HKEY_LOCAL_MACHINE&gt;&lt;SOFTWARE&gt;&lt;Foo&gt;, and the innermost element
        /// receives the values. Recursive calls pass the shared document and the parent key's
        /// element, and add one element named after the last segment of the subkey's name. Every
        /// level returns the same document.
        /// </summary>
        public static XmlDocument ToXmlDoc(RegistryKey key, ExportOptions exportOptions = ExportOptions.Recursive, RegistryValueOptions regValueOptions = RegistryValueOptions.DoNotExpandEnvironmentNames, bool useEmptyValues = false, System.Xml.XmlDocument xDoc = null, System.Xml.XmlNode xParentNode = null)
        {
            if (key == null)
            {
                Console.WriteLine("The registry key passed is Null/Nothing.");
                return null;
            }

            XmlAttribute xAtt = null;
            XmlNode xNode;
            string name = "";

            //Create the XML document that will store the registry information
            if (xDoc == null)
            {
                xDoc = new XmlDocument();

                xNode = xDoc.CreateXmlDeclaration("1.0", "UTF-8", "yes");
                xDoc.AppendChild(xNode);

                string[] arrRegKeyNames = key.Name.Split('\\');

                if (arrRegKeyNames.Count() > 1)
                {
                    for (int i = 0; i <= arrRegKeyNames.Count() - 1; i++)
                    {
                        if (i == 0)
                        {
                            // EncodeName escapes characters not allowed in element names as
                            // _xHHHH_ but leaves colons, which would be read as a namespace
                            // prefix, so colons are replaced with _0x3A_.
                            name = System.Xml.XmlConvert.EncodeName(arrRegKeyNames[i]).Replace(":", "_0x3A_");
                            xParentNode = xDoc.CreateElement(name);
                            xDoc.AppendChild(xParentNode);
                        }
                        else
                        {
                            name = System.Xml.XmlConvert.EncodeName(arrRegKeyNames[i]).Replace(":", "_0x3A_");
                            // Empty segments, such as one left by a trailing backslash, get no
                            // element.
                            if (!(name.Trim() == ""))
                            {
                                xNode = xDoc.CreateElement(name);
                                xParentNode.AppendChild(xNode);
                                xParentNode = xNode;
                            }
                        }
                    }
                }
            }
            else
            {
                try
                {
                    if (!(xParentNode == null))
                    {
                        name = System.Xml.XmlConvert.EncodeName(key.Name.Split('\\').Last()).Replace(":", "_0x3A_");
                        xNode = xDoc.CreateElement(name);
                        xParentNode.AppendChild(xNode);
                        xParentNode = xNode;
                    }
                }
                catch (Exception exx) { }
            }

            //Write properties for each registry key 
            try
            {

                XmlNode xValue;
                // All values are gathered under one ValueNames element, which is attached only if
                // it has children, so a key without values gets no ValueNames element.
                XmlNode xValueKindNode = xDoc.CreateElement("ValueNames");
                string[] valueNames = key.GetValueNames();
                for (int counter = 0; counter < valueNames.Length; counter++)
                {
                    string valueName = valueNames[counter];
                    RegistryValueKind registryValueKind;

                    if (valueName == "")
                    {
                        // The default value is listed with an empty name and is queried with null.
                        registryValueKind = key.GetValueKind(null);
                    }
                    else
                    {
                        registryValueKind = key.GetValueKind(valueName);
                    }

                    xValue = xDoc.CreateElement("Value");
                    xAtt = xDoc.CreateAttribute("ValueKind");
                    // The kind is stored as its integer, which XmlToRegistry converts back to the
                    // enum.
                    xAtt.Value = ((int)registryValueKind).ToString();
                    xValue.Attributes.Append(xAtt);
                    xAtt = xDoc.CreateAttribute("ValueName");
                    xAtt.Value = valueName;
                    xValue.Attributes.Append(xAtt);

                    // With useEmptyValues set, each Value element carries only the kind and name,
                    // with no data.
                    if (!useEmptyValues)
                    {
                        switch (registryValueKind)
                        {
                            case RegistryValueKind.MultiString:
                                var multiStrings = (string[])key.GetValue(valueName);
                                // Joined with U+001E, which XmlToRegistry splits on.
                                xValue.InnerText = string.Join("\u001E", multiStrings);
                                break;

                            case RegistryValueKind.Binary:
                                Byte[] binaryData = (byte[])key.GetValue(valueName);
                                // Produces dash-separated hex pairs such as "01-0A-FF".
                                xValue.InnerText = BitConverter.ToString(binaryData);
                                break;

                            case RegistryValueKind.DWord:
                                // GetValue returns a DWord as int; its bits are reread as uint so
                                // the text is never negative, and -1 is written as 4294967295.
                                UInt32 dWordData = BitConverter.ToUInt32(BitConverter.GetBytes((int)key.GetValue(valueName)), 0);
                                xValue.InnerText = dWordData.ToString();
                                break;

                            case RegistryValueKind.QWord:
                                // Same reinterpretation for a QWord, from long to ulong.
                                UInt64 qWordData = BitConverter.ToUInt64(BitConverter.GetBytes((long)key.GetValue(valueName)), 0);
                                xValue.InnerText = qWordData.ToString();
                                break;

                            case RegistryValueKind.ExpandString:
                                xValue.Attributes.Append(xAtt);
                                // regValueOptions controls expansion; with the default
                                // DoNotExpandEnvironmentNames, text such as %SystemRoot% is kept
                                // as stored.
                                xValue.InnerText = Convert.ToString(key.GetValue(valueName, null, regValueOptions));
                                break;

                            case RegistryValueKind.None:
                                Byte[] noneData = (byte[])key.GetValue(valueName);
                                xValue.InnerText = BitConverter.ToString(noneData);
                                break;

                            // Unknown values are only logged; the element keeps its attributes but
                            // gets no text.
                            case RegistryValueKind.Unknown:
                                object o = key.GetValue(valueName);
                                Console.WriteLine("Win32.RegistryValueKind.Unknown found: {0} type: {1}", key.Name, o == null ? "Unknown Data Type" : o.GetType().ToString());
                                break;

                            case RegistryValueKind.String:
                                xValue.InnerText = Convert.ToString(key.GetValue(valueName));
                                break;

                            default:
                                xValue.InnerText = Convert.ToString(key.GetValue(valueName));
                                break;

                        }
                    }

                    xValueKindNode.AppendChild(xValue);
                }

                if (xValueKindNode.HasChildNodes)
                    xParentNode.AppendChild(xValueKindNode);
            }
            catch (Exception ex)
            {
                // An error while reading values is logged, and the subkeys are still processed.
                Console.WriteLine(ex.Message + "\r\n\r\n" + ex.StackTrace);
            }

            // ExportOptions.None stops at this key; any other option descends into every subkey.
            if (exportOptions != ExportOptions.None && key.SubKeyCount > 0)
            {
                string[] subKeyNames = key.GetSubKeyNames();
                for (int i = 0; i < subKeyNames.Length; i += 1)
                {
                    string subKeyName = subKeyNames[i];
                    // Each subkey is opened read-only and passed along with the shared document
                    // and this key's element, so its element nests here. A failure in one subkey
                    // is logged, and the loop moves on to the next.
                    try
                    {
                        //Recurse through each subkey
                        ToXmlDoc(key.OpenSubKey(subKeyName), exportOptions, regValueOptions, useEmptyValues, xDoc, xParentNode);

                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message + "\r\n\r\n" + ex.StackTrace);
                        Console.WriteLine("Key = {0} > {1}", key.Name, subKeyName);
                    }
                }
            }

            return xDoc;
        }

        /// <summary>
        /// Only None is tested for: None exports the key alone, and any other value includes all
        /// subkeys.
        /// </summary>
        public enum ExportOptions
        {
            None = 0,
            Recursive = 1
        }
    }
}
