/*
 * Wraps Newtonsoft.Json and file input and output for settings files: objects become indented JSON
 * text, and that text is written and read as UTF-8.
 */
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace QRCode_Reader.Util
{
    public class JsonUtils
    {
        public static string DoMainToJson(object doMain)
        {
            return JsonConvert.SerializeObject(doMain, Formatting.Indented);
        }

        public static T JsonToDoMain<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static void WriteJsonFile(string json, string path)
        {
            // UTF8Encoding(false) writes no byte order mark; ReadJsonFile still reads files that
            // begin with one.
            File.WriteAllText(path, json, new UTF8Encoding(false));
        }

        public static string ReadJsonFile(string path)
        {
            return File.ReadAllText(path, Encoding.UTF8);
        }
    }
}
