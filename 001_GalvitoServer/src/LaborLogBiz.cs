/*
 * Sends labor log records to the server and reads the results back, through a single process-wide
 * instance built on AbstractBiz. Page fetches a list with a GET. create, createByEx and
 * createLeave each POST the record's ToString text to their own endpoint, and each reports success
 * only when the reply parses into a LaborLog.
 */
using Galvito.Server.Common;
using Galvito.Server.Response;
using System;
using System.Collections.Generic;
using log4net;

namespace Galvito.Server
{
    public class LaborLogBiz : AbstractBiz<LaborLog>
    {
        private static LaborLogBiz instance;
        private static ILog logger = LogManager.GetLogger(typeof(LaborLogBiz));

        private LaborLogBiz()
        {
        }

        /// <summary>
        /// The host is used only on the first call, when the instance is built; later calls return
        /// that same instance and ignore the argument.
        /// </summary>
        public static LaborLogBiz getInstance(string host)
        {
            if (instance == null)
            {
                instance = new LaborLogBiz();
                instance.ResetServer(host);
            }

            return instance;
        }

        public List<LaborLog> Page(string name)
        {
            // name is appended straight onto the path without encoding. Transport errors from
            // server.Get occur before the try and reach the caller as exceptions.
            string json = server.Get(LaborLogConstants.GET_LABOR_LOG_LIST + name);
            List<LaborLog> list = null;
            try
            {
                RspList obj = JsonHelper.DeserializeJsonToObject<RspList>(json);
                logger.Info(string.Format("page财务凭证response:{0}", obj.ToString()));
                list = obj.Data.GetLists<LaborLog>();
            }
            catch (Exception e)
            {
                logger.Error("labor log list parse error=" + e.Message);
                // Any parse failure, including a null reply object, returns null, not an empty
                // list.
                return null;
            }
            return list;
        }

        public override bool create(LaborLog log)
        {
            // PostDataToUrl prefixes its URL with the Server's HostPrefix, so ServerEntry plus the
            // endpoint must form the path that follows it. Network failures are not caught here.
            string json = server.PostDataToUrl(ServerEntry + LaborLogConstants.URL_LABOR_LOG_CREATE, log.ToString());

            LaborLog ll = null;
            try
            {
                RspObject obj = JsonHelper.DeserializeJsonToObject<RspObject>(json);
                logger.Info(string.Format("创建work response:{0}", obj.ToString()));

                ll = obj.GetObject<LaborLog>();
            }
            catch (Exception e)
            {
                logger.Error("labor parse error=" + e.Message);
            }

            logger.Info(string.Format("laborlog:{0}", ll));
            // False when the reply could not be parsed or held no object; the caller cannot tell
            // these two cases apart.
            return ll != null;
        }

        public bool createByEx(LaborLogEx log)
        {
            // Same flow as create, but the body also carries the Members list.
            string json = server.PostDataToUrl(ServerEntry + LaborLogConstants.URL_LABOR_LOG_CREATE_EX, log.ToString());

            LaborLog ll = null;
            try
            {
                RspObject obj = JsonHelper.DeserializeJsonToObject<RspObject>(json);
                logger.Info(string.Format("labor createByEx response:{0}", obj.ToString()));

                ll = obj.GetObject<LaborLog>();
            }
            catch (Exception e)
            {
                logger.Error("labor parse error=" + e.Message);
            }

            logger.Info(string.Format("laborlog:{0}", ll));
            return ll != null;
        }
        public bool createLeave(LaborLog log)
        {
            var json = server.PostDataToUrl(ServerEntry + LaborLogConstants.URL_LABOR_LOG_CREATE_LEAVE, log.ToString());

            LaborLog ll = null;
            try
            {
                RspObject obj = JsonHelper.DeserializeJsonToObject<RspObject>(json);
                logger.Info(string.Format("creating work response:{0}", obj.ToString()));

                ll = obj.GetObject<LaborLog>();
            }
            catch (Exception e)
            {
                logger.Error("LaborLog " + e.Message);
            }
            logger.Info(string.Format("LaborLog:{0}", ll));
            return ll != null;
        }
    }
}
