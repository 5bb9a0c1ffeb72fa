/*
 * Adds to Employee the readable names and codes that sit beside its numeric ids: the shift name,
 * the department code and name, and the group code and name. It also adds an avatar string, each
 * bound to its JSON key. It has no ToString of its own, and the inherited one writes these fields
 * too, because serialization follows the runtime type.
 */
namespace Galvito.Server.Modules.Employee
{
    public class EmployeeRow : Employee
    {



        /// <summary>
        /// Filled only from its own JSON key; nothing here checks it against ShiftId.
        /// </summary>
        private string shiftName;
        [Newtonsoft.Json.JsonProperty("shiftName")]
        public string ShiftName
        {
            get
            {
                return this.shiftName;
            }
            set
            {
                this.shiftName = value;
            }
        }

        private string departmentCode;
        [Newtonsoft.Json.JsonProperty("departmentCode")]
        public string DepartmentCode
        {
            get
            {
                return this.departmentCode;
            }
            set
            {
                this.departmentCode = value;
            }
        }

        private string departmentName;
        [Newtonsoft.Json.JsonProperty("departmentName")]
        public string DepartmentName
        {
            get
            {
                return this.departmentName;
            }
            set
            {
                this.departmentName = value;
            }
        }

        /// <summary>
        /// Like groupName, it is independent of GroupId in this class, so it may be set even where
        /// GroupId is null, or the reverse.
        /// </summary>
        private string groupCode;
        [Newtonsoft.Json.JsonProperty("groupCode")]
        public string GroupCode
        {
            get
            {
                return this.groupCode;
            }
            set
            {
                this.groupCode = value;
            }
        }

        private string groupName;
        [Newtonsoft.Json.JsonProperty("groupName")]
        public string GroupName
        {
            get
            {
                return this.groupName;
            }
            set
            {
                this.groupName = value;
            }
        }
        /// <summary>
        /// Stored as the opaque string the server sends, with no parsing here.
        /// </summary>
        private string avatar;
        [Newtonsoft.Json.JsonProperty("avatar")]
        public string Avatar
        {
            get
            {
                return this.avatar;
            }
            set
            {
                this.avatar = value;
            }
        }


    }
}
