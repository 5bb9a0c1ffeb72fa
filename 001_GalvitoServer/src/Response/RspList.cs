namespace Galvito.Server.Response
{
    /// <summary>
    /// Reply whose data is a paged list, as used by configuration lists.
    /// </summary>
    public class RspList : RspBase
    {
        private Data bh;

        public Data Data
        {
            get
            {
                return this.bh;
            }
            set
            {
                this.bh = value;
            }
        }

        /// <summary>
        /// Serializes the whole reply, so the log output mirrors the received JSON.
        /// </summary>
        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
