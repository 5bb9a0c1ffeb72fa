/*
 * A reply whose data is one JSON object, kept as a JObject until GetObject converts it to the
 * class the caller asks for.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Galvito.Server.Response
{
    public class RspObject : RspBase
    {
        private JObject data;
        [JsonProperty("data")]
        public JObject Data
        {
            get
            {
                return this.data;
            }
            set
            {
                this.data = value;
            }
        }
        /// <summary>
        /// Gives null when data is missing. Otherwise it round-trips through text, so JSON keys
        /// that T lacks are dropped and T's unmatched fields keep their defaults.
        /// </summary>
        public T GetObject<T>() where T : class
        {
            if (this.Data == null)
            {
                return default(T);
            }
            return JsonHelper.DeserializeJsonToObject<T>(this.Data.ToString());
        }

        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
