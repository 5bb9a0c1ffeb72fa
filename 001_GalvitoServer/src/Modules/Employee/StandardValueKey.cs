using Galvito.Server.Response;
using Newtonsoft.Json;

namespace Galvito.Server.Modules.Employee
{
    /// <summary>
    /// Per-user standard values with six free-text activity labels.
    /// </summary>
    public class StandardValueKey
    {

        /// <summary>
        /// Zero when the server omits the id.
        /// </summary>
        private int cb;
        [JsonProperty("id")]
        public int Id
        {
            get
            {
                return this.cb;
            }
            set
            {
                this.cb = value;
            }
        }

        /// <summary>
        /// Display name of the value set; null when absent.
        /// </summary>
        private string cc;
        [JsonProperty("name")]
        public string Name
        {
            get
            {
                return this.cc;
            }
            set
            {
                this.cc = value;
            }
        }

        /// <summary>
        /// Free text; may be null.
        /// </summary>
        private string cd;
        [JsonProperty("description")]
        public string Description
        {
            get
            {
                return this.cd;
            }
            set
            {
                this.cd = value;
            }
        }

        /// <summary>
        /// Labels one through six map to fixed JSON keys; an absent label stays null, not empty.
        /// </summary>
        private string ce;
        [JsonProperty("activityLabelOne")]
        public string ActivityLabelOne
        {
            get
            {
                return this.ce;
            }
            set
            {
                this.ce = value;
            }
        }
        /// <summary>
        /// Second label; null when the server sends none.
        /// </summary>
        private string cf;
        [JsonProperty("activityLabelTwo")]
        public string ActivityLabelTwo
        {
            get
            {
                return this.cf;
            }
            set
            {
                this.cf = value;
            }
        }
        /// <summary>
        /// Third label; null when the server sends none.
        /// </summary>
        private string cg;
        [JsonProperty("activityLabelThree")]
        public string ActivityLabelThree
        {
            get
            {
                return this.cg;
            }
            set
            {
                this.cg = value;
            }
        }

        /// <summary>
        /// Fourth label; null when the server sends none.
        /// </summary>
        private string ch;
        [JsonProperty("activityLabelFour")]
        public string ActivityLabelFour
        {
            get
            {
                return this.ch;
            }
            set
            {
                this.ch = value;
            }
        }
        /// <summary>
        /// Fifth label; null when the server sends none.
        /// </summary>
        private string ci;
        [JsonProperty("activityLabelFive")]
        public string ActivityLabelFive
        {
            get
            {
                return this.ci;
            }
            set
            {
                this.ci = value;
            }
        }
        /// <summary>
        /// Sixth label; null when the server sends none.
        /// </summary>
        private string cj;
        [JsonProperty("activityLabelSix")]
        public string ActivityLabelSix
        {
            get
            {
                return this.cj;
            }
            set
            {
                this.cj = value;
            }
        }
        /// <summary>
        /// Used for logging the whole set.
        /// </summary>
        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
