/*
 * A reply whose data is a page of items; Data has no JsonProperty, so it binds to the lowercase
 * data key through Newtonsoft's case-insensitive matching.
 */
namespace Galvito.Server.Response
{
    public class RspList : RspBase
    {
        private Data data;

        public Data Data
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
