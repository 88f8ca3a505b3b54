/*
 * Deserializes an XML file into an object of type T with XmlSerializer. DOCTYPE declarations are
 * ignored, no external resources are loaded, and the reader and file are closed when done.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace CYBELIO.Utils.FileConversion.Leave.Helpers
{
    public static class XmlHelpers
    {
       

        public static T GetObjectFromXmlFile<T>(string Path)
        {
            XmlSerializer ser = new XmlSerializer(typeof(T));

            using (StreamReader sr = new StreamReader(Path))
            using (XmlReader xr = XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
            {
                return (T)ser.Deserialize(xr);
            }

        }

    }
}
