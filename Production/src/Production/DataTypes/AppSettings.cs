/*
 * Reads and writes the program's settings as XML with XmlSerializer, and CompanyPath is the only
 * value stored. Both methods take a full file name and pass any I/O or XML errors on to the
 * caller.
 */
using System.IO;
using System.Xml.Serialization;

namespace Production.DataTypes
{
    /// <summary>
    /// The program's own settings, kept as XML in the data folder.
    /// </summary>
    public class AppSettings
    {
        public string CompanyPath { get; set; }

        public static void SerializeToXML(AppSettings settings, string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(AppSettings));
            // StreamWriter overwrites an existing file, and it fails if the folder does not exist.
            using (TextWriter writer = new StreamWriter(fileName))
            {
                serializer.Serialize(writer, settings);
            }
        }

        public static AppSettings DeserializeFromXML(string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(AppSettings));
            using (TextReader reader = new StreamReader(fileName))
            {
                // A missing or malformed file throws here. Unlike ModuleSettings.Load, this method
                // does not fall back to defaults.
                return (AppSettings)serializer.Deserialize(reader);
            }
        }
    }
}
