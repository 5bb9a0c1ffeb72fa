/*
 * A reply whose data is a single bool; a missing data key leaves it false, which looks the same as
 * a real false.
 */
using Newtonsoft.Json;

namespace Galvito.Server.Response
{
    public class RspBool : RspBase
    {
        private bool data;
        [JsonProperty("data")]
        public bool Data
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

        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
