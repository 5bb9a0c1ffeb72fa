/*
 * Defines the shapes exchanged with the server for labor time records. LaborLog is the flat
 * record, LaborLogRow is an empty subclass of it, and LaborLogEx extends that with a list of
 * LaborLogMember entries. Every property is a plain get/set over a private field, with no
 * validation, and a JsonProperty attribute fixes its key in the JSON text. Renaming a C# property
 * therefore leaves the wire format unchanged, but editing an attribute string changes it.
 * LaborLog, LaborLogEx and LaborLogMember each override ToString to pass the object to
 * JsonHelper.SerializeObject, and LaborLogBiz posts that string as the request body.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Galvito.Server
{
    /// <summary>
    /// One labor time record; whatever is assigned is stored and later serialized as given, with no
    /// range or consistency checks between fields.
    /// </summary>
    public class LaborLog {

        private int id;
        private string orderNumber;
        private int employeeId;
        private string badgeNumber;
        private int shiftId;
        private string costCode;
        private int departmentId;
        /// <summary>
        /// Left unset, startTime and endTime stay at DateTime.MinValue, since DateTime is a value
        /// type, and that value is what gets serialized.
        /// </summary>
        private DateTime startTime;
        private DateTime endTime;
        /// <summary>
        /// elapsedTime is a plain int and reads 0 when never set, while the six numbered fields
        /// below are nullable and stay null until assigned; so "not set" looks different in the
        /// JSON for the two kinds.
        /// </summary>
        private int elapsedTime;
        private int? elapsedTimeOne;
        private int? elapsedTimeTwo;
        private int? elapsedTimeThree;
        private int? elapsedTimeFour;
        private int? elapsedTimeFive;
        private int? elapsedTimeSix;
        private string memo;


        [JsonProperty("id")]
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        [JsonProperty("orderNumber")]
        public string OrderNumber
        {
            get
            {
                return orderNumber;
            }
            set
            {
                orderNumber = value;
            }
        }

        [JsonProperty("employeeId")]
        public int EmployeeId
        {
            get
            {
                return employeeId;
            }
            set
            {
                employeeId = value;
            }
        }

        /// <summary>
        /// The wire key is "empCode", not "badgeNumber", so JSON produced or consumed elsewhere
        /// must use "empCode" for this value.
        /// </summary>
        [JsonProperty("empCode")]
        public string BadgeNumber
        {
            get
            {
                return badgeNumber;
            }
            set
            {
                badgeNumber = value;
            }
        }

        [JsonProperty("shiftId")]
        public int ShiftId
        {
            get
            {
                return shiftId;
            }
            set
            {
                shiftId = value;
            }
        }

        [JsonProperty("costCode")]
        public string CostCode
        {
            get
            {
                return costCode;
            }
            set
            {
                costCode = value;
            }
        }

        /// <summary>
        /// Serialized under the shorter key "deptId".
        /// </summary>
        [JsonProperty("deptId")]
        public int DepartmentId
        {
            get
            {
                return departmentId;
            }
            set
            {
                departmentId = value;
            }
        }

        [JsonProperty("startTime")]
        public DateTime StartTime
        {
            get
            {
                return startTime;
            }
            set
            {
                startTime = value;
            }
        }

        [JsonProperty("endTime")]
        public DateTime EndTime
        {
            get
            {
                return endTime;
            }
            set
            {
                endTime = value;
            }
        }

        [JsonProperty("elapsedTime")]
        public int ElapsedTime
        {
            get
            {
                return elapsedTime;
            }
            set
            {
                elapsedTime = value;
            }
        }

        /// <summary>
        /// Nullable: null means no value was given, which is distinct from 0.
        /// </summary>
        [JsonProperty("elapsedTimeOne")]
        public int? ElapsedTimeOne
        {
            get
            {
                return elapsedTimeOne;
            }
            set
            {
                elapsedTimeOne = value;
            }
        }

        [JsonProperty("elapsedTimeTwo" )]
        public int? ElapsedTimeTwo
        {
            get
            {
                return elapsedTimeTwo;
            }
            set
            {
                elapsedTimeTwo = value;
            }
        }

        [JsonProperty("elapsedTimeThree" )]
        public int? ElapsedTimeThree
        {
            get
            {
                return elapsedTimeThree;
            }
            set
            {
                elapsedTimeThree = value;
            }
        }

        [JsonProperty("elapsedTimeFour" )]
        public int? ElapsedTimeFour
        {
            get
            {
                return elapsedTimeFour;
            }
            set
            {
                elapsedTimeFour = value;
            }
        }

        [JsonProperty("elapsedTimeFive" )]
        public int? ElapsedTimeFive
        {
            get
            {
                return elapsedTimeFive;
            }
            set
            {
                elapsedTimeFive = value;
            }
        }

        [JsonProperty("elapsedTimeSix" )]
        public int? ElapsedTimeSix
        {
            get
            {
                return elapsedTimeSix;
            }
            set
            {
                elapsedTimeSix = value;
            }
        }

        [JsonProperty("memo")]
        public string Memo
        {
            get
            {
                return this.memo;
            }
            set
            {
                this.memo = value;
            }
        }

        /// <summary>
        /// LaborLogBiz sends this string as the body of its create and createLeave requests.
        /// </summary>
        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }

    /// <summary>
    /// Adds no members; LaborLogEx derives from it, so a LaborLogEx is also a LaborLogRow and a
    /// LaborLog and carries every LaborLog key.
    /// </summary>
    public class LaborLogRow : LaborLog
    {
    }

    /// <summary>
    /// The flat record plus a list of member entries; LaborLogBiz.createByEx posts it to its own
    /// endpoint, separate from plain create.
    /// </summary>
    public class LaborLogEx : LaborLogRow
    {
        /// <summary>
        /// Null until assigned; nothing here creates an empty list, so callers must set Members
        /// before adding entries.
        /// </summary>
        private List<LaborLogMember> members;

        [JsonProperty("members")]
        public List<LaborLogMember> Members
        {
            get
            {
                return members;
            }
            set
            {
                members = value;
            }
        }
        /// <summary>
        /// LaborLogBiz.createByEx sends this string, so the body carries the inherited LaborLog
        /// keys and "members".
        /// </summary>
        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }

    /// <summary>
    /// One entry under a LaborLogEx. It repeats several keys of the parent record, such as
    /// costCode, memo, startTime, endTime, elapsedTime and orderNumber, as its own fields; nothing
    /// here ties them, or logId, to the parent's values.
    /// </summary>
    public class LaborLogMember
    {
        private int logId;
        private string costCode;
        private string customerCode;
        private string activity;
        private string tags;
        private string memo;
        private DateTime startTime;
        private DateTime endTime;
        /// <summary>
        /// startMsec and endMsec are kept apart from StartTime and EndTime; nothing here derives
        /// one pair from the other.
        /// </summary>
        private long startMsec;
        private long endMsec;
        /// <summary>
        /// A long here, while LaborLog.ElapsedTime is an int; both use the key "elapsedTime" in
        /// their own objects.
        /// </summary>
        private long elapsedTime;
        private string orderNumber;
        private int routingId;
        private string stepCode;
        private int stepSequence;
        private double qty;
        private double qtyCompleted;


        /// <summary>
        /// An int, so an entry never given a logId serializes as 0.
        /// </summary>
        [JsonProperty("logId")]
        public int LogId
        {
            get
            {
                return logId;
            }
            set
            {
                logId = value;
            }
        }

        [JsonProperty("costCode")]
        public string CostCode
        {
            get
            {
                return costCode;
            }
            set
            {
                costCode = value;
            }
        }

        [JsonProperty("customerCode")]
        public string CustomerCode
        {
            get
            {
                return customerCode;
            }
            set
            {
                customerCode = value;
            }
        }

        [JsonProperty("activity")]
        public string Activity
        {
            get
            {
                return activity;
            }
            set
            {
                activity = value;
            }
        }

        [JsonProperty("tags")]
        public string Tags
        {
            get
            {
                return tags;
            }
            set
            {
                tags = value;
            }
        }


        [JsonProperty("memo")]
        public string Memo
        {
            get
            {
                return memo;
            }
            set
            {
                memo = value;
            }
        }

        /// <summary>
        /// NullValueHandling.Ignore skips only null values, and DateTime cannot be null, so this
        /// key is always written, as DateTime.MinValue when unset. The same holds for every long,
        /// int and double property below with this setting. Only OrderNumber and StepCode, being
        /// strings, are ever left out.
        /// </summary>
        [JsonProperty("startTime", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime StartTime
        {
            get
            {
                return startTime;
            }
            set
            {
                startTime = value;
            }
        }

        [JsonProperty("endTime", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime EndTime
        {
            get
            {
                return endTime;
            }
            set
            {
                endTime = value;
            }
        }

        [JsonProperty("startMsec", NullValueHandling = NullValueHandling.Ignore)]
        public long StartMsec
        {
            get
            {
                return startMsec;
            }
            set
            {
                startMsec = value;
            }
        }

        [JsonProperty("endMsec", NullValueHandling = NullValueHandling.Ignore)]
        public long EndMsec
        {
            get
            {
                return endMsec;
            }
            set
            {
                endMsec = value;
            }
        }

        [JsonProperty("elapsedTime", NullValueHandling = NullValueHandling.Ignore)]
        public long ElapsedTime
        {
            get
            {
                return elapsedTime;
            }
            set
            {
                elapsedTime = value;
            }
        }

        /// <summary>
        /// As a string this can be null, and then the key is left out of the JSON entirely.
        /// </summary>
        [JsonProperty("orderNumber", NullValueHandling = NullValueHandling.Ignore)]
        public string OrderNumber
        {
            get
            {
                return orderNumber;
            }
            set
            {
                orderNumber = value;
            }
        }

        /// <summary>
        /// An int, so 0 is written when nothing was assigned.
        /// </summary>
        [JsonProperty("routingId", NullValueHandling = NullValueHandling.Ignore )]
        public int RoutingId
        {
            get
            {
                return routingId;
            }
            set
            {
                routingId = value;
            }
        }

        /// <summary>
        /// Left out of the JSON while null, like OrderNumber.
        /// </summary>
        [JsonProperty("stepCode", NullValueHandling = NullValueHandling.Ignore )]
        public string StepCode
        {
            get
            {
                return stepCode;
            }
            set
            {
                stepCode = value;
            }
        }

        /// <summary>
        /// An int, so an unset sequence is serialized as 0, not omitted.
        /// </summary>
        [JsonProperty("stepSequence", NullValueHandling = NullValueHandling.Ignore )]
        public int StepSequence
        {
            get
            {
                return stepSequence;
            }
            set
            {
                stepSequence = value;
            }
        }

        /// <summary>
        /// Quantities are doubles, so fractional amounts such as 2.5 are kept.
        /// </summary>
        [JsonProperty("qty", NullValueHandling = NullValueHandling.Ignore)]
        public double Qty
        {
            get
            {
                return qty;
            }
            set
            {
                qty = value;
            }
        }

        [JsonProperty("qtyCompleted", NullValueHandling = NullValueHandling.Ignore)]
        public double QtyCompleted
        {
            get
            {
                return qtyCompleted;
            }
            set
            {
                qtyCompleted = value;
            }
        }

        /// <summary>
        /// Serializes just this entry; inside a LaborLogEx the entries are written as the "members"
        /// list.
        /// </summary>
        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
