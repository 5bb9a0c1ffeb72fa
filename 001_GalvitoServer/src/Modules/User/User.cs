/*
 * Holds the signed-in user that UserBiz.Login builds from the login reply, with JSON names for the
 * id, account, nickname, picture and enterprise name. Several C# names differ from their keys:
 * Username maps to account and userImg to userimg. ToString serializes through the JSON names.
 */
using Galvito.Server.Common;
using Galvito.Server.Response;
using log4net;
using Newtonsoft.Json;

namespace Galvito.Server.Modules.User
{
    public class User : IPo
    {
        private static ILog log = LogManager.GetLogger(typeof(User));



        /// <summary>
        /// Login fills this from the reply by an int cast.
        /// </summary>
        private int id;
        /// <summary>
        /// 用户ID
        /// </summary>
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

        /// <summary>
        /// Login sets this to the same value it assigns to Client.Server.AccessToken, after logging
        /// the user, so it may not hold an account name.
        /// </summary>
        private string username;
        /// <summary>
        /// 用户名
        /// </summary>
        [JsonProperty("account")]
        public string Username
        {
            get
            {
                return this.username;
            }
            set
            {
                this.username = value;
            }
        }

        private string nickName;
        /// <summary>
        /// 昵称
        /// </summary>
        [JsonProperty("nickname")]
        public string NickName
        {
            get
            {
                return this.nickName;
            }
            set
            {
                this.nickName = value;
            }
        }

        private string userImage;
        /// <summary>
        /// 用户图片
        /// </summary>
        [JsonProperty("userimg")]
        public string userImg
        {
            get
            {
                return this.userImage;
            }
            set
            {
                this.userImage = value;
            }
        }

        /// <summary>
        /// Login fills this from the reply; it is the only text field besides NickName that Login
        /// sets before logging the user.
        /// </summary>
        private string enterprise;
        /// <summary>
        /// 企业名称
        /// </summary>
        [JsonProperty("enterpriseName")]
        public string enterpriseName
        {
            get
            {
                return this.enterprise;
            }
            set
            {
                this.enterprise = value;
            }
        }

        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
