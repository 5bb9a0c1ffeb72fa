using System.Net;
using System.Net.Sockets;
using Galvito.Server;
using Galvito.Server.Modules.User;
using Galvito.Stubs.Api;

namespace Galvito.Tests
{
    /// <summary>
    /// One stand-in backend on a free loopback port for the whole run: the Biz classes keep the
    /// first host they are given.
    /// </summary>
    public static class Backend
    {
        public const string Login = "ada";
        public const string Password = "ada-pass-1";
        public static readonly string Host;
        public static readonly ApiServer Api;

        static Backend()
        {
            Host = "http://127.0.0.1:" + FreePort();
            Api = new ApiServer(Host + "/");
            Api.Start();
        }

        /// <summary>
        /// Logs the seeded user in, which also sets the token later requests carry.
        /// </summary>
        public static User SignIn()
        {
            return UserBiz.getInstance(Host).Login(Login, Password);
        }

        /// <summary>
        /// Points the client's Host setting in the registry at the stand-in, as the start command does.
        /// </summary>
        public static void UseAsClientHost()
        {
            Regedit.Instance();
            Regedit.setMessage(Regedit.KeyHost, Host);
        }

        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
