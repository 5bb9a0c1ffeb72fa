using Galvito.Server.Common;
using Galvito.Server.Response;
using log4net;
using Newtonsoft.Json;

namespace Galvito.Server.Modules.User
{
    /// <summary>
    /// Signed-in account as returned by login.
    /// </summary>
    public class User : IPo
    {
        private static ILog bs = LogManager.GetLogger(typeof(User));



        /// <summary>
        /// Defaults to zero when the server omits the id.
        /// </summary>
        private int bt;
        /// <summary>
        /// 用户ID
        /// </summary>
        [JsonProperty("id")]
        public int Id
        {
            get
            {
                return this.bt;
            }
            set
            {
                this.bt = value;
            }
        }

        /// <summary>
        /// Login fills this with the access token, not the account name.
        /// </summary>
        private string bu;
        /// <summary>
        /// 用户名
        /// </summary>
        [JsonProperty("account")]
        public string Username
        {
            get
            {
                return this.bu;
            }
            set
            {
                this.bu = value;
            }
        }

        private string bv;
        /// <summary>
        /// 昵称
        /// </summary>
        [JsonProperty("nickname")]
        public string NickName
        {
            get
            {
                return this.bv;
            }
            set
            {
                this.bv = value;
            }
        }

        /// <summary>
        /// Login does not copy the image into this object; it is only logged.
        /// </summary>
        private string bw;
        /// <summary>
        /// 用户图片
        /// </summary>
        [JsonProperty("userimg")]
        public string userImg
        {
            get
            {
                return this.bw;
            }
            set
            {
                this.bw = value;
            }
        }

        /// <summary>
        /// Filled by login from the reply; may be null if the field is absent.
        /// </summary>
        private string bx;
        /// <summary>
        /// 企业名称
        /// </summary>
        [JsonProperty("enterpriseName")]
        public string enterpriseName
        {
            get
            {
                return this.bx;
            }
            set
            {
                this.bx = value;
            }
        }

        /// <summary>
        /// Serialized with the JsonProperty names, so it shows the token held in Username.
        /// </summary>
        public override string ToString()
        {
            return JsonHelper.SerializeObject(this);
        }
    }
}
