using Galvito.Server.Response;
using Newtonsoft.Json;

namespace Galvito.Server.Modules.Employee
{
    /// <summary>
    /// Work shift with per-weekday production flags and clock windows as integers.
    /// </summary>
    public class Shift
    {
        /// <summary>
        /// Zero when the server omits the id.
        /// </summary>
        private int ck;
        [JsonProperty("id")]
        public int Id
        {
            get
            {
                return this.ck;
            }
            set
            {
                this.ck = value;
            }
        }

        private string cl;
        [JsonProperty("name")]
        public string Name
        {
            get
            {
                return this.cl;
            }
            set
            {
                this.cl = value;
            }
        }

        private string cm;
        [JsonProperty("description")]
        public string Description
        {
            get
            {
                return this.cm;
            }
            set
            {
                this.cm = value;
            }
        }

        /// <summary>
        /// Monday through Sunday each hold the day's production value as text, null when omitted.
        /// </summary>
        private string cn;
        [JsonProperty("monProductionDay")]
        public string MonProductionDay
        {
            get
            {
                return this.cn;
            }
            set
            {
                this.cn = value;
            }
        }

        /// <summary>
        /// Tuesday value as text.
        /// </summary>
        private string co;
        [JsonProperty("tueProductionDay")]
        public string TueProductionDay
        {
            get
            {
                return this.co;
            }
            set
            {
                this.co = value;
            }
        }
        /// <summary>
        /// Wednesday value as text.
        /// </summary>
        private string cp;
        [JsonProperty("wedProductionDay")]
        public string WedProductionDay
        {
            get
            {
                return this.cp;
            }
            set
            {
                this.cp = value;
            }
        }
        /// <summary>
        /// Thursday value as text.
        /// </summary>
        private string cq;
        [JsonProperty("thuProductionDay")]
        public string ThuProductionDay
        {
            get
            {
                return this.cq;
            }
            set
            {
                this.cq = value;
            }
        }
        /// <summary>
        /// Friday value as text.
        /// </summary>
        private string cr;
        [JsonProperty("friProductionDay")]
        public string FriProductionDay
        {
            get
            {
                return this.cr;
            }
            set
            {
                this.cr = value;
            }
        }
        /// <summary>
        /// Saturday value as text.
        /// </summary>
        private string cs;
        [JsonProperty("satProductionDay")]
        public string SatProductionDay
        {
            get
            {
                return this.cs;
            }
            set
            {
                this.cs = value;
            }
        }
        /// <summary>
        /// Sunday value as text.
        /// </summary>
        private string ct;
        [JsonProperty("sunProductionDay")]
        public string SunProductionDay
        {
            get
            {
                return this.ct;
            }
            set
            {
                this.ct = value;
            }
        }
        private int cu;
        /// <summary>
        /// This key and ShiftEnd are capitalized unlike the other keys; renaming the JSON key would
        /// leave them at zero.
        /// </summary>
        [JsonProperty("ShiftBegin")]
        public int ShiftBegin
        {
            get
            {
                return this.cu;
            }
            set
            {
                this.cu = value;
            }
        }

        private int cv;
        /// <summary>
        /// Zero when absent, so a missing end cannot be told from a real zero.
        /// </summary>
        [JsonProperty("ShiftEnd")]
        public int ShiftEnd
        {
            get
            {
                return this.cv;
            }
            set
            {
                this.cv = value;
            }
        }

        private int cw;
        /// <summary>
        /// Clock windows are plain integers; a missing key reads as zero.
        /// </summary>
        [JsonProperty("clockInStart")]
        public int ClockInStart
        {
            get
            {
                return this.cw;
            }
            set
            {
                this.cw = value;
            }
        }
        private int cx;
        /// <summary>
        /// End of the clock-in window; zero when absent.
        /// </summary>
        [JsonProperty("clockInEnd")]
        public int ClockInEnd
        {
            get
            {
                return this.cx;
            }
            set
            {
                this.cx = value;
            }
        }
        private int cy;
        /// <summary>
        /// Start of the clock-out window; zero when absent.
        /// </summary>
        [JsonProperty("clockOutStart")]
        public int ClockOutStart
        {
            get
            {
                return this.cy;
            }
            set
            {
                this.cy = value;
            }
        }
        private int cz;
        /// <summary>
        /// End of the clock-out window; zero when absent.
        /// </summary>
        [JsonProperty("clockOutEnd")]
        public int ClockOutEnd
        {
            get
            {
                return this.cz;
            }
            set
            {
                this.cz = value;
            }
        }

        /// <summary>
        /// Used for logging the whole shift.
        /// </summary>
        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
