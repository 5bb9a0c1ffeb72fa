/*
 * Holds the page part of a list reply: the total count, the page count, the page size and the page
 * number, plus the raw items as JObjects. RspList.Data is of this type. GetLists converts each
 * item to the requested class by turning it back into text and deserializing that text through
 * JsonHelper.
 */
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Galvito.Server.Response
{
    public class Data
    {
        private static ILog log = LogManager.GetLogger(typeof(Data));
        private int total;
        private int pageCount;
        private int itemsPerPage;
        private int currentPage;
        private List<JObject> lists;
        [JsonProperty("total")]
        public int Total
        {
            get
            {
                return this.total;
            }
            set
            {
                this.total = value;
            }
        }
        /// <summary>
        /// The public names pages, pageSize and pageNum match their JSON keys but fill fields named
        /// pageCount, itemsPerPage and currentPage.
        /// </summary>
        [JsonProperty("pages")]
        public int pages
        {
            get
            {
                return this.pageCount;
            }
            set
            {
                this.pageCount = value;
            }
        }
        [JsonProperty("pageSize")]

        public int pageSize
        {
            get
            {
                return this.itemsPerPage;
            }
            set
            {
                this.itemsPerPage = value;
            }
        }
        [JsonProperty("pageNum")]

        public int pageNum
        {
            get
            {
                return this.currentPage;
            }
            set
            {
                this.currentPage = value;
            }
        }
        [JsonProperty("list")]

        public List<JObject> Lists
        {
            get
            {
                return this.lists;
            }
            set
            {
                this.lists = value;
            }
        }
        /// <summary>
        /// Item order is kept, and an item that maps to null stays in the list as null. If the
        /// reply had no list key, Lists is null and the foreach throws, which ConfigBiz.GetConfig
        /// catches and logs.
        /// </summary>
        public List<T> GetLists<T>() where T : class
        {
            List<T> list = new List<T>();
            foreach (JObject current in this.Lists)
            {
                list.Add(JsonHelper.DeserializeJsonToObject<T>(current.ToString()));
            }
            return list;
        }

        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
