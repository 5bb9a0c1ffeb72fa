/*
 * Looks up per-user employee data on the server through one shared instance created by getInstance
 * for a host. Each lookup formats the user id into a path and appends it to ServerEntry. It then
 * sends a GET, parses the reply as an RspObject and converts the reply's data part to the
 * requested type. Failures are logged and yield null.
 */
using Galvito.Core.Util;
using Galvito.Server.Common;
using Galvito.Server.Response;
using log4net;
using System;

namespace Galvito.Server.Modules.Employee
{
    public class EmployeeBiz : AbstractBiz<Employee>
    {
        static ILog log = LogManager.GetLogger(typeof(EmployeeBiz));
        private static EmployeeBiz instance;
        private EmployeeBiz()
        {
        }
        /// <summary>
        /// The host is applied only on the first call; later calls return the same instance
        /// whatever host they pass.
        /// </summary>
        public static EmployeeBiz getInstance(string host)
        {
            if (instance == null)
            {
                instance = new EmployeeBiz();
                instance.ResetServer(host);
            }
            return instance; 
        }
        public EmployeeEx GetExByUserId(int userId)
        {

            string text = server.Get(ServerEntry + string.Format(DefaultValues.HN, userId));
            EmployeeEx result = null;
            try
            {
                RspObject rspObject = JsonHelper.DeserializeJsonToObject<RspObject>(text);
                log.Info(string.Format(DefaultValues.HO, rspObject));
                // GetObject gives null when the reply has no data part, so a null result can mean
                // either no data or a failure caught below.
                result = rspObject.GetObject<EmployeeEx>();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
            }
            // Logged after the try, so the outcome, null included, is recorded on every path.
            log.Info(string.Format(DefaultValues.HP, result));
            return result;
        }
        public StandardValueKey GetStandardValueKeyByUserId(int userId)
        {
            string text = server.Get(ServerEntry + string.Format(DefaultValues.HQ, userId));
            StandardValueKey result = null;
            try
            {
                RspObject rspObject = JsonHelper.DeserializeJsonToObject<RspObject>(text);
                log.Info(string.Format(DefaultValues.HR, rspObject));
                result = rspObject.GetObject<StandardValueKey>();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
            }
            // Same pattern as above: the result is logged whether it was filled or left null.
            log.Info(string.Format(DefaultValues.HS, result));
            return result;
        }

        public override bool create(Employee employee)
        {
            return false;
        }
    }
}
