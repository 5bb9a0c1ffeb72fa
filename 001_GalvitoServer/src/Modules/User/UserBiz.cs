/*
 * Signs a user in against the server and records the session. Login builds a request body from
 * fixed values, the URL-encoded username and password, and apiKey and apiKeySecret, then posts it
 * with server.Post4Login. It reads the reply JSON into a User and stores the returned token on
 * Client.Server.AccessToken. getInstance keeps one shared instance, bound to the host of its first
 * call.
 */
using Galvito.Core.Util;
using Galvito.Server.Common;
using Galvito.Server.Response;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;
using System.Text;

namespace Galvito.Server.Modules.User
{
    public class UserBiz : AbstractBiz<User>
    {
        static ILog log = LogManager.GetLogger(typeof(UserBiz));
        private static UserBiz instance;
        /// <summary>
        /// Public and settable, so callers may swap the key pair before Login; Login reads whatever
        /// values are set at call time.
        /// </summary>
        public string apiKey = DefaultValues.GQ;
        public string apiKeySecret = DefaultValues.GR;
        private UserBiz()
        {
        }
        public static UserBiz getInstance(string host)
        {
            if (instance == null)
            {
                instance = new UserBiz();
                instance.ResetServer(host);
            }
            return instance;
        }
        public User Login(string username, string password)
        {
            StringBuilder stringBuilder = new StringBuilder(DefaultValues.EQ);

            stringBuilder.AppendFormat(DefaultValues.GS, DefaultValues.GT);
            // UrlEncode turns characters such as & and = into percent escapes, so credentials
            // holding them do not break the body's own separators.
            stringBuilder.AppendFormat(DefaultValues.GU, WebUtility.UrlEncode(username));
            stringBuilder.AppendFormat(DefaultValues.GV, WebUtility.UrlEncode(password));
            stringBuilder.AppendFormat(DefaultValues.GW, apiKey);
            stringBuilder.AppendFormat(DefaultValues.GX, apiKeySecret);
            string url = DefaultValues.GF;
            string text = server.Post4Login(url, stringBuilder.ToString());
            // Only a null reply returns here; an empty or malformed one goes into the try, where
            // JObject.Parse throws and the catch yields null.
            if (text == null)
                return null;
            User user = null;
            try
            {
                // The reply holds the access token, so only whether there is one is logged.
                log.Info(DefaultValues.GY + (string.IsNullOrEmpty(text) ? string.Empty : "***"));
                JObject jObject = JObject.Parse(text);
                string jToken = (string)jObject[DefaultValues.GZ];

                string jToken2 = (string)jObject[DefaultValues.HA];
                log.Info(DefaultValues.HB + (string.IsNullOrEmpty(jToken) ? string.Empty : "***"));
                log.Info(DefaultValues.HC + jToken2);
                // The int cast throws if this key is missing or null, and the catch then turns the
                // login into a null result.
                int jToken_id = (int)jObject[DefaultValues.HD];
                string jToken_name = (string)jObject[DefaultValues.HE];
                string jToken_nickname = (string)jObject[DefaultValues.HF];
                log.Info(string.Format(DefaultValues.HG, jToken_id, jToken_nickname, jToken_name));
                // This second id is read only for the log line below; it is not stored on the
                // User.
                int jToken_id2 = (int)jObject[DefaultValues.HH];

                string jToken_userimg = (string)jObject[DefaultValues.HI];

                string jToken_enterpriseName = (string)jObject[DefaultValues.HJ];
                log.Info(string.Format(DefaultValues.HK, jToken_id2, jToken_enterpriseName, jToken_userimg));
                user = new User();
                user.Id = jToken_id;
                user.NickName = jToken_nickname;
                user.enterpriseName = jToken_enterpriseName;
                // Logged before the token is stored in it, so that the token stays out of the log.
                log.Debug(string.Format(DefaultValues.HL, user));
                user.Username = jToken;
                // Assigned last, so the shared token changes only after every field was read; a
                // failure earlier keeps the previous token.
                Client.Server.AccessToken = jToken;
            }
            catch (Exception e)
            {
                log.Error(DefaultValues.HM + e.Message);
            }
            // Null on a null reply or any exception; only the exception message is logged.
            return user;
        }

        public override bool create(User user)
        {
            return false;
        }
    }
}
