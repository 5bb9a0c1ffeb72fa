/*
 * Describes a work shift as the server sends it in JSON. It holds an id, a name and a description,
 * one string for each weekday from Monday to Sunday, and six integer times. Those times mark the
 * shift bounds and the clock-in and clock-out windows. EmployeeEx fills it when the extended
 * employee reply is parsed. It has no logic of its own, and ToString renders it as JSON for
 * logging.
 */
using Galvito.Server.Response;
using Newtonsoft.Json;

namespace Galvito.Server.Modules.Employee
{
    public class Shift
    {
        /// <summary>
        /// Stays 0 when the reply has no id key.
        /// </summary>
        private int id;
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

        private string name;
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

        private string description;
        [JsonProperty("description")]
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }

        /// <summary>
        /// Each weekday field is a string rather than a bool; whatever the server sends is kept
        /// unparsed, and a missing key leaves it null.
        /// </summary>
        private string monProductionDay;
        [JsonProperty("monProductionDay")]
        public string MonProductionDay
        {
            get
            {
                return this.monProductionDay;
            }
            set
            {
                this.monProductionDay = value;
            }
        }

        private string tueProductionDay;
        [JsonProperty("tueProductionDay")]
        public string TueProductionDay
        {
            get
            {
                return this.tueProductionDay;
            }
            set
            {
                this.tueProductionDay = value;
            }
        }
        private string wedProductionDay;
        [JsonProperty("wedProductionDay")]
        public string WedProductionDay
        {
            get
            {
                return this.wedProductionDay;
            }
            set
            {
                this.wedProductionDay = value;
            }
        }
        private string thuProductionDay;
        [JsonProperty("thuProductionDay")]
        public string ThuProductionDay
        {
            get
            {
                return this.thuProductionDay;
            }
            set
            {
                this.thuProductionDay = value;
            }
        }
        private string friProductionDay;
        [JsonProperty("friProductionDay")]
        public string FriProductionDay
        {
            get
            {
                return this.friProductionDay;
            }
            set
            {
                this.friProductionDay = value;
            }
        }
        private string satProductionDay;
        [JsonProperty("satProductionDay")]
        public string SatProductionDay
        {
            get
            {
                return this.satProductionDay;
            }
            set
            {
                this.satProductionDay = value;
            }
        }
        private string sunProductionDay;
        [JsonProperty("sunProductionDay")]
        public string SunProductionDay
        {
            get
            {
                return this.sunProductionDay;
            }
            set
            {
                this.sunProductionDay = value;
            }
        }
        /// <summary>
        /// Bound to the key ShiftBegin with a capital S, unlike the camel-case keys elsewhere.
        /// Newtonsoft matches keys case-insensitively when reading, so a lowercase key still binds,
        /// but ToString writes this capitalised form.
        /// </summary>
        private int shiftBegin;
        [JsonProperty("ShiftBegin")]
        public int ShiftBegin
        {
            get
            {
                return this.shiftBegin;
            }
            set
            {
                this.shiftBegin = value;
            }
        }

        /// <summary>
        /// Also bound to a capitalised key, ShiftEnd, with the same read and write behaviour as
        /// ShiftBegin.
        /// </summary>
        private int shiftEnd;
        [JsonProperty("ShiftEnd")]
        public int ShiftEnd
        {
            get
            {
                return this.shiftEnd;
            }
            set
            {
                this.shiftEnd = value;
            }
        }

        /// <summary>
        /// None of the four window values is checked against the others or against ShiftBegin and
        /// ShiftEnd; start may exceed end and the windows may fall outside the shift, since all are
        /// stored as received.
        /// </summary>
        private int clockInStart;
        [JsonProperty("clockInStart")]
        public int ClockInStart
        {
            get
            {
                return this.clockInStart;
            }
            set
            {
                this.clockInStart = value;
            }
        }
        private int clockInEnd;
        [JsonProperty("clockInEnd")]
        public int ClockInEnd
        {
            get
            {
                return this.clockInEnd;
            }
            set
            {
                this.clockInEnd = value;
            }
        }
        private int clockOutStart;
        [JsonProperty("clockOutStart")]
        public int ClockOutStart
        {
            get
            {
                return this.clockOutStart;
            }
            set
            {
                this.clockOutStart = value;
            }
        }
        private int clockOutEnd;
        [JsonProperty("clockOutEnd")]
        public int ClockOutEnd
        {
            get
            {
                return this.clockOutEnd;
            }
            set
            {
                this.clockOutEnd = value;
            }
        }

        /// <summary>
        /// Writes ShiftBegin and ShiftEnd under their capitalised keys and every other field in
        /// camel case.
        /// </summary>
        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
