/*
 * Carries the standard value key linked to a user. It is read on its own by
 * EmployeeBiz.GetStandardValueKeyByUserId or nested inside EmployeeEx. The key has an id, a name,
 * a description and six activity label strings, each bound to a JSON key. No logic lives here, and
 * ToString renders it as JSON for the logs.
 */
using Galvito.Server.Response;
using Newtonsoft.Json;

namespace Galvito.Server.Modules.Employee
{
    public class StandardValueKey
    {

        /// <summary>
        /// Stays 0 when the reply has no id, which is indistinguishable from a real id of 0.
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
        /// The six labels are separate properties, not a collection, so a seventh label would need
        /// its own property and JSON key; any label whose key is missing stays null.
        /// </summary>
        private string activityLabelOne;
        [JsonProperty("activityLabelOne")]
        public string ActivityLabelOne
        {
            get
            {
                return this.activityLabelOne;
            }
            set
            {
                this.activityLabelOne = value;
            }
        }
        private string activityLabelTwo;
        [JsonProperty("activityLabelTwo")]
        public string ActivityLabelTwo
        {
            get
            {
                return this.activityLabelTwo;
            }
            set
            {
                this.activityLabelTwo = value;
            }
        }
        private string activityLabelThree;
        [JsonProperty("activityLabelThree")]
        public string ActivityLabelThree
        {
            get
            {
                return this.activityLabelThree;
            }
            set
            {
                this.activityLabelThree = value;
            }
        }

        private string activityLabelFour;
        [JsonProperty("activityLabelFour")]
        public string ActivityLabelFour
        {
            get
            {
                return this.activityLabelFour;
            }
            set
            {
                this.activityLabelFour = value;
            }
        }
        private string activityLabelFive;
        [JsonProperty("activityLabelFive")]
        public string ActivityLabelFive
        {
            get
            {
                return this.activityLabelFive;
            }
            set
            {
                this.activityLabelFive = value;
            }
        }
        private string activityLabelSix;
        [JsonProperty("activityLabelSix")]
        public string ActivityLabelSix
        {
            get
            {
                return this.activityLabelSix;
            }
            set
            {
                this.activityLabelSix = value;
            }
        }
        /// <summary>
        /// Writes all six labels, null ones included, under their JsonProperty names.
        /// </summary>
        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
