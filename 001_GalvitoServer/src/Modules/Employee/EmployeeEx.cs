using Newtonsoft.Json;

namespace Galvito.Server.Modules.Employee
{
    /// <summary>
    /// Full employee view with nested standard values and shift.
    /// </summary>
    public class EmployeeEx : EmployeeRow
    {

        /// <summary>
        /// Null when the reply has no standardValueKey object.
        /// </summary>
        private StandardValueKey dp;
        [JsonProperty("standardValueKey")]
        public StandardValueKey StandardValueKey
        {
            get
            {
                return this.dp;
            }
            set
            {
                this.dp = value;
            }
        }

        /// <summary>
        /// Null when the reply has no shift object.
        /// </summary>
        private Shift dq;
        [JsonProperty("shift")]

        public Shift Shift
        {
            get
            {
                return this.dq;
            }
            set
            {
                this.dq = value;
            }
        }
        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
