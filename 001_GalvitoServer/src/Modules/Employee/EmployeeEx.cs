/*
 * Extends the employee row with the nested standardValueKey and shift objects. GetExByUserId
 * parses them from a single reply, so one call yields the employee, the value key and the shift
 * together.
 */
using Newtonsoft.Json;

namespace Galvito.Server.Modules.Employee
{
    public class EmployeeEx : EmployeeRow
    {

        private StandardValueKey standardValueKey;
        [JsonProperty("standardValueKey")]
        public StandardValueKey StandardValueKey
        {
            get
            {
                return this.standardValueKey;
            }
            set
            {
                this.standardValueKey = value;
            }
        }

        private Shift shift;
        [JsonProperty("shift")]

        public Shift Shift
        {
            get
            {
                return this.shift;
            }
            set
            {
                this.shift = value;
            }
        }
        /// <summary>
        /// The output holds the nested objects and every inherited field.
        /// </summary>
        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
