/*
 * Provides XmlSerializer-based extension methods that write any object to a file or a string and
 * read a string back into a typed object. Serialization failures are wrapped in a new Exception
 * that keeps the original as its inner exception.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace CYBELIO.Utils.FileConversion.Leave.Extensions
{
    internal static class XMLExtensions
    {
        /// <summary>
        /// Saves an object as an XML file
        /// </summary>
        public static Boolean ToXmlFile(this Object obj, string Path)
        {

            // Returns true on success; every failure throws instead of returning false.
            try
            {
                XmlSerializer serializer1 = new XmlSerializer(obj.GetType());
                TextWriter writer = new StreamWriter(Path);
                serializer1.Serialize(writer, obj);
                writer.Close();
                return true;

            }
            catch (Exception ex)
            {
                throw new Exception("Unable to save to XML.", ex);
            }

        }

        public static string ToXmlString(this Object obj)
        {

            try
            {
                XmlSerializer serializer1 = new XmlSerializer(obj.GetType());
                StringWriter writer = new StringWriter();
                serializer1.Serialize(writer, obj);
                return writer.ToString();

            }
            catch (Exception ex)
            {
                throw new Exception("Unable to save to XML string.", ex);
            }

        }

        public static T FromXmlString<T>(this string data)
        {

            XmlSerializer serializer1 = new XmlSerializer(typeof(T));
            // The literal string "False" counts as no data and returns default(T), which is null
            // for reference types.
            if (data == "False")
            {
                return default(T);
            }

            // DOCTYPE declarations are ignored and no XmlResolver is set, so no external resources
            // are loaded while reading.
            using (StringReader reader = new StringReader(data))
            using (XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
            {

                return (T)serializer1.Deserialize(xmlReader);

            }


        }


    }
}
