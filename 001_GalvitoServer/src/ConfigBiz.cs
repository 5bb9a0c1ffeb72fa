/*
 * Fetches a named list of Config records from the server through one shared instance. getInstance
 * creates it on the first call and points it at a host. GetConfig then sends a GET, parses the
 * reply as an RspList and turns the items of its data page into Config objects.
 */
using Galvito.Core.Util;
using Galvito.Server.Common;
using Galvito.Server.Response;
using log4net;
using System;
using System.Collections.Generic;

namespace Galvito.Server
{
    public class ConfigBiz : AbstractBiz<Config>
    {
        static ILog log = LogManager.GetLogger(typeof(ConfigBiz));
        private static ConfigBiz instance;
        private ConfigBiz()
        {
        }
        /// <summary>
        /// The host is applied only when the instance is first built; later calls ignore their
        /// argument and return the existing instance.
        /// </summary>
        public static ConfigBiz getInstance(string host)
        {
            if (instance == null)
            {
                instance = new ConfigBiz();
                instance.ResetServer(host);
            }
            return instance;
        }
        public List<Config> GetConfig(string name)
        {
            string text = server.Get(DefaultValues.DZ + name);

            List<Config> result = null;
            // Any failure in parsing or conversion, including a reply with no data part, is logged
            // and leaves result null instead of throwing.
            try
            {
                RspList ls = JsonHelper.DeserializeJsonToObject<RspList>(text);
                log.Debug(DefaultValues.GO + ls);
                result = ls.Data.GetLists<Config>();
            }
            catch (Exception e)
            {
                log.Error(e.StackTrace);
            }
            return result;
        }

        public override bool create(Config config)
        {
            return false;
        }
    }
}
