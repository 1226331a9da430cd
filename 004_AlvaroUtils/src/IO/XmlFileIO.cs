using System.IO;
using System.Xml.Serialization;


namespace Alvaro.Utils.IO
{
    /// <summary>
    /// For xml IO
    /// </summary>
    public static class XmlFileIO
    {
        /// <summary>
        /// Serializeして指定ファイルに保存
        /// </summary>
        public static void SerializeSaveXmlToFile(string path, System.Type type, object obj)
        {
            // FileMode.Create truncates first, so a serialization error swallowed below still
            // leaves an empty or partial file.
            using (var fs = new FileStream(path, FileMode.Create))
            {
                try
                {
                    var serializer = new XmlSerializer(type);
                    serializer.Serialize(fs, obj);
                }
                catch
                {
                }

            }
        }


        /// <summary>
        /// XmlからDeserialize
        /// </summary>
        public static object DeserializeXmlFromFile(string path, System.Type type)
        {
            // Open throws if the file is missing; serializer errors propagate to the caller,
            // unlike the save method.
            using (var fs = new FileStream(path, FileMode.Open))
            {
                var serializer = new XmlSerializer(type);
                return serializer.Deserialize(fs);
            }
        }
    }
}
