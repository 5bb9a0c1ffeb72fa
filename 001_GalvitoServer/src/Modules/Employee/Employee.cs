/*
 * Holds one employee record exchanged with the server as JSON. Each property is bound to a
 * camel-case key by JsonProperty. ToString serializes the object back through those keys so that
 * log lines show its full content. EmployeeRow and EmployeeEx extend it with display fields and
 * nested objects, and they are what EmployeeBiz returns.
 */
using Galvito.Server.Response;
using Newtonsoft.Json;

namespace Galvito.Server.Modules.Employee
{
    public class Employee
    {


        /// <summary>
        /// Stays 0 when the JSON has no id key, which cannot be told apart from a real id of 0.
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

        private string badgeNumber;
        [JsonProperty("badgeNumber")]
        public string BadgeNumber
        {
            get
            {
                return this.badgeNumber;
            }
            set
            {
                this.badgeNumber = value;
            }
        }

        private string position;
        [JsonProperty("position")]
        public string Position
        {
            get
            {
                return this.position;
            }
            set
            {
                this.position = value;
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

        private int shiftId;
        [JsonProperty("shiftId")]
        public int ShiftId
        {
            get
            {
                return this.shiftId;
            }
            set
            {
                this.shiftId = value;
            }
        }

        private int departmentId;
        [JsonProperty("departmentId")]
        public int DepartmentId
        {
            get
            {
                return this.departmentId;
            }
            set
            {
                this.departmentId = value;
            }
        }

        /// <summary>
        /// Nullable, unlike shiftId and departmentId, so a missing or null groupId stays null
        /// instead of defaulting to 0.
        /// </summary>
        private int? groupId;
        [JsonProperty("groupId")]
        public int? GroupId
        {
            get
            {
                return this.groupId;
            }
            set
            {
                this.groupId = value;
            }
        }
        /// <summary>
        /// Kept as free text; no set of allowed values is checked here.
        /// </summary>
        private string status;
        [JsonProperty("status")]
        public string Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }

        /// <summary>
        /// JsonConvert uses the runtime type, so for an EmployeeRow or EmployeeEx instance the
        /// subclass fields are written too, under the same JsonProperty names.
        /// </summary>
        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
