using Galvito.Server.Response;
using Newtonsoft.Json;

namespace Galvito.Server.Modules.Employee
{
    /// <summary>
    /// Basic employee record as the backend sends it.
    /// </summary>
    public class Employee
    {


        /// <summary>
        /// Zero when the server omits the id.
        /// </summary>
        private int da;
        [JsonProperty("id")]
        public int Id
        {
            get
            {
                return this.da;
            }
            set
            {
                this.da = value;
            }
        }

        /// <summary>
        /// Kept as text, so leading zeros in badge numbers survive.
        /// </summary>
        private string db;
        [JsonProperty("badgeNumber")]
        public string BadgeNumber
        {
            get
            {
                return this.db;
            }
            set
            {
                this.db = value;
            }
        }

        private string dc;
        [JsonProperty("position")]
        public string Position
        {
            get
            {
                return this.dc;
            }
            set
            {
                this.dc = value;
            }
        }

        /// <summary>
        /// Display name; null when absent.
        /// </summary>
        private string dd;
        [JsonProperty("name")]
        public string Name
        {
            get
            {
                return this.dd;
            }
            set
            {
                this.dd = value;
            }
        }

        /// <summary>
        /// Refers to a shift id; zero when the employee has none or the key is missing.
        /// </summary>
        private int de;
        [JsonProperty("shiftId")]
        public int ShiftId
        {
            get
            {
                return this.de;
            }
            set
            {
                this.de = value;
            }
        }

        /// <summary>
        /// Zero when absent, same as a real department zero.
        /// </summary>
        private int df;
        [JsonProperty("departmentId")]
        public int DepartmentId
        {
            get
            {
                return this.df;
            }
            set
            {
                this.df = value;
            }
        }

        /// <summary>
        /// Nullable, unlike the other ids, so an employee without a group reads as null rather than
        /// zero.
        /// </summary>
        private int? dg;
        [JsonProperty("groupId")]
        public int? GroupId
        {
            get
            {
                return this.dg;
            }
            set
            {
                this.dg = value;
            }
        }
        /// <summary>
        /// Kept as text exactly as the server sends it.
        /// </summary>
        private string dh;
        [JsonProperty("status")]
        public string Status
        {
            get
            {
                return this.dh;
            }
            set
            {
                this.dh = value;
            }
        }

        /// <summary>
        /// Used for logging; derived classes inherit this unless they override it.
        /// </summary>
        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
