/*
 * Thin wrappers over Newtonsoft.Json that the reply and model classes use both to parse server
 * text and to render themselves as JSON in ToString.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;

namespace Galvito.Server
{
    public class JsonHelper
    {
        public static string SerializeObject(object o)
        {
            return JsonConvert.SerializeObject(o);
        }
        /// <summary>
        /// A null json throws from the StringReader constructor, while the JSON literal null yields
        /// null; the as cast returns null rather than throwing.
        /// </summary>
        public static T DeserializeJsonToObject<T>(string json) where T : class
        {
            JsonSerializer jsonSerializer = new JsonSerializer();
            StringReader textReader = new StringReader(json);
            return jsonSerializer.Deserialize(new JsonTextReader(textReader), typeof(T)) as T;
        }
        public static List<T> DeserializeJsonToList<T>(string json) where T : class
        {
            JsonSerializer jsonSerializer = new JsonSerializer();
            StringReader textReader = new StringReader(json);
            return jsonSerializer.Deserialize(new JsonTextReader(textReader), typeof(List<T>)) as List<T>;
        }
        /// <summary>
        /// Only the type of anonymousTypeObject is used as the target shape; its values are not
        /// read.
        /// </summary>
        public static T DeserializeAnonymousType<T>(string json, T anonymousTypeObject)
        {
            return JsonConvert.DeserializeAnonymousType<T>(json, anonymousTypeObject);
        }
    }
}
