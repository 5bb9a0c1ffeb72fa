/*
 * Holds one id, name and value record for JSON exchange; the attributes fix each wire key, and
 * ToString returns what JsonHelper.SerializeObject produces for the object.
 */
using Newtonsoft.Json;

namespace Galvito.Server
{
    public class Config {

        private int id;
        private string name;
        private string val;
      
        [JsonProperty("id")]
        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        [JsonProperty("name")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// The C# name is Val, but the JSON key is "value", so code reading the raw text must use
        /// that key.
        /// </summary>
        [JsonProperty("value")]
        public string Val
        {
            get
            {
                return this.val;
            }
            set
            {
                this.val = value;
            }
        }
        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
