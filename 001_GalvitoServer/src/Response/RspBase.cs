/*
 * Base of the reply types RspBool, RspList and RspObject. It holds the code and msg keys, and each
 * subclass adds a data member of its own shape.
 */
using Newtonsoft.Json;

namespace Galvito.Server.Response
{
    public class RspBase
    {
        /// <summary>
        /// The code is kept as a string, so any check against it is a text comparison.
        /// </summary>
        private string code;
        private string msg;
        [JsonProperty("code")]

        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                this.code = value;
            }
        }
        [JsonProperty("msg")]

        public string Msg
        {
            get
            {
                return this.msg;
            }
            set
            {
                this.msg = value;
            }
        }

        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
