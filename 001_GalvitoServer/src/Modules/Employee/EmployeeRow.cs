namespace Galvito.Server.Modules.Employee
{
    /// <summary>
    /// Employee plus display names for its shift, department and group.
    /// </summary>
    public class EmployeeRow : Employee
    {



        /// <summary>
        /// Name of the shift referenced by ShiftId; null when not sent.
        /// </summary>
        private string di;
        [Newtonsoft.Json.JsonProperty("shiftName")]
        public string ShiftName
        {
            get
            {
                return this.di;
            }
            set
            {
                this.di = value;
            }
        }

        /// <summary>
        /// Code of the department referenced by DepartmentId.
        /// </summary>
        private string dj;
        [Newtonsoft.Json.JsonProperty("departmentCode")]
        public string DepartmentCode
        {
            get
            {
                return this.dj;
            }
            set
            {
                this.dj = value;
            }
        }

        /// <summary>
        /// Name of the department; null when not sent.
        /// </summary>
        private string dk;
        [Newtonsoft.Json.JsonProperty("departmentName")]
        public string DepartmentName
        {
            get
            {
                return this.dk;
            }
            set
            {
                this.dk = value;
            }
        }

        /// <summary>
        /// Group fields stay null when GroupId is null.
        /// </summary>
        private string dl;
        [Newtonsoft.Json.JsonProperty("groupCode")]
        public string GroupCode
        {
            get
            {
                return this.dl;
            }
            set
            {
                this.dl = value;
            }
        }

        /// <summary>
        /// Name of the group; null when not sent.
        /// </summary>
        private string dm;
        [Newtonsoft.Json.JsonProperty("groupName")]
        public string GroupName
        {
            get
            {
                return this.dm;
            }
            set
            {
                this.dm = value;
            }
        }
        /// <summary>
        /// Avatar value as text; null when not sent.
        /// </summary>
        private string dn;
        [Newtonsoft.Json.JsonProperty("avatar")]
        public string Avatar
        {
            get
            {
                return this.dn;
            }
            set
            {
                this.dn = value;
            }
        }


    }
}
