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
            // Serialize into memory first, so a serialization error propagates to the caller
            // and leaves the existing file untouched.
            using (var ms = new MemoryStream())
            {
                var serializer = new XmlSerializer(type);
                serializer.Serialize(ms, obj);

                using (var fs = new FileStream(path, FileMode.Create))
                {
                    ms.WriteTo(fs);
                }
            }
        }


        /// <summary>
        /// XmlからDeserialize
        /// </summary>
        public static object DeserializeXmlFromFile(string path, System.Type type)
        {
            // Open throws if the file is missing; serializer errors propagate to the caller.
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                var serializer = new XmlSerializer(type);
                return serializer.Deserialize(fs);
            }
        }
    }
}
