// Stand-in for the company's backend, which can't be had here. It is not the real server: a small
// HTTP server (System.Net.HttpListener) that serves only what the Galvito.Server library calls,
// doing the real work on its own data (data.json beside it; labor logs are kept in memory).
// It speaks the protocol through the library's own classes: the entities, the RspObject/RspList/Data
// envelopes written with JsonHelper, DefaultValues for the paths and field names the library keeps
// hidden, and LaborLogConstants for the labor log paths.
// Start: mono stubs/GalvitoApi/bin/Debug/net48/GalvitoApi.exe http://127.0.0.1:5080/
using Galvito.Core.Util;
using Galvito.Server;
using Galvito.Server.Modules.Employee;
using Galvito.Server.Response;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Galvito.Stubs.Api
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: mono GalvitoApi.exe <URL prefix, e.g. http://127.0.0.1:5080/>");
                return 2;
            }
            new ApiServer(args[0]).Start();
            Console.WriteLine("GalvitoApi stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }

    /// <summary>
    /// The stand-in's seed data, as read from data.json.
    /// </summary>
    public class SeedData
    {
        public List<SeedUser> Users = new List<SeedUser>();
        public List<Config> Configs = new List<Config>();
    }

    /// <summary>
    /// A user who can log in, with the fields login answers and the employee behind the account.
    /// </summary>
    public class SeedUser
    {
        public string Login;
        public string Password;
        public int Id;
        public string Name;
        public string Nickname;
        public int EnterpriseId;
        public string EnterpriseName;
        public string UserImg;
        public EmployeeEx Employee;
    }

    public class ApiServer
    {
        private const string Ok = "200";
        private const int PageSize = 20;
        private readonly HttpListener listener = new HttpListener();
        private readonly SeedData data;
        private readonly Dictionary<string, SeedUser> tokens = new Dictionary<string, SeedUser>();

        /// <summary>
        /// Every labor log stored by the create calls, numbered from 1 in the order they came.
        /// </summary>
        public readonly List<LaborLogEx> LaborLogs = new List<LaborLogEx>();

        /// <summary>
        /// Ids of the stored labor logs that came in through the leave call.
        /// </summary>
        public readonly HashSet<int> LeaveIds = new HashSet<int>();

        public ApiServer(string prefix)
            : this(prefix, Path.Combine(Path.GetDirectoryName(typeof(ApiServer).Assembly.Location), "data.json"))
        {
        }

        public ApiServer(string prefix, string dataFile)
        {
            data = JsonHelper.DeserializeJsonToObject<SeedData>(File.ReadAllText(dataFile));
            listener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    // The listener was stopped.
                    return;
                }
                (int status, string body) reply;
                try
                {
                    reply = Handle(context.Request);
                }
                catch (Exception e)
                {
                    reply = (500, Rsp("500", e.Message, null));
                }
                try
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(reply.body);
                    context.Response.StatusCode = reply.status;
                    context.Response.ContentType = "application/json;charset=UTF-8";
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("GalvitoApi: " + e.Message);
                }
            }
        }

        private (int, string) Handle(HttpListenerRequest request)
        {
            string body;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            // Server.Get and Server.Post append a random timestamp parameter last; it means nothing.
            string url = Regex.Replace(request.RawUrl, "[?&]timestamp=[^&]*$", "");
            if (request.HttpMethod == "POST" && url == "/login")
            {
                return Login(body);
            }
            string auth = request.Headers["Authorization"];
            if (auth == null || !auth.StartsWith("Bearer ") || !tokens.ContainsKey(auth.Substring("Bearer ".Length)))
            {
                return (401, Rsp("401", "not signed in", null));
            }
            if (request.HttpMethod == "GET")
            {
                if (url.StartsWith(DefaultValues.DZ))
                {
                    string name = Uri.UnescapeDataString(url.Substring(DefaultValues.DZ.Length));
                    return (200, Paged(data.Configs.Where(c => c.Name != null && c.Name.Contains(name)).ToList()));
                }
                if (url.StartsWith(LaborLogConstants.GET_LABOR_LOG_LIST))
                {
                    string name = Uri.UnescapeDataString(url.Substring(LaborLogConstants.GET_LABOR_LOG_LIST.Length));
                    return (200, Paged(LaborLogs.Where(l => Employee(l.EmployeeId).Name.Contains(name)).ToList()));
                }
                // The longer path is tried first, so that one path ending the other can't take its
                // requests.
                foreach (string format in new[] { DefaultValues.HN, DefaultValues.HQ }.OrderByDescending(f => f.Length))
                {
                    int userId;
                    if (TryMatchId(url, format, out userId))
                    {
                        SeedUser user = data.Users.FirstOrDefault(u => u.Id == userId);
                        object found = user == null ? null : format == DefaultValues.HN ? (object)user.Employee : user.Employee?.StandardValueKey;
                        return (200, found == null ? Rsp("404", "no such user", null) : Rsp(Ok, "ok", found));
                    }
                }
            }
            if (request.HttpMethod == "POST")
            {
                if (url.EndsWith(LaborLogConstants.URL_LABOR_LOG_CREATE_LEAVE))
                {
                    return Store(body, true);
                }
                if (url.EndsWith(LaborLogConstants.URL_LABOR_LOG_CREATE_EX) || url.EndsWith(LaborLogConstants.URL_LABOR_LOG_CREATE))
                {
                    return Store(body, false);
                }
            }
            return (404, Rsp("404", "no such path", null));
        }

        /// <summary>
        /// Answers a login whose form fields, decoded, are the ones UserBiz.Login sends for a seeded
        /// user, with the key and secret UserBiz sends; anything else is refused with 401.
        /// </summary>
        private (int, string) Login(string body)
        {
            Dictionary<string, string> fields = Form(body);
            foreach (SeedUser user in data.Users)
            {
                StringBuilder expected = new StringBuilder(DefaultValues.EQ);
                expected.AppendFormat(DefaultValues.GS, DefaultValues.GT);
                expected.AppendFormat(DefaultValues.GU, WebUtility.UrlEncode(user.Login));
                expected.AppendFormat(DefaultValues.GV, WebUtility.UrlEncode(user.Password));
                expected.AppendFormat(DefaultValues.GW, DefaultValues.GQ);
                expected.AppendFormat(DefaultValues.GX, DefaultValues.GR);
                Dictionary<string, string> wanted = Form(expected.ToString().TrimEnd('&'));
                if (fields.Count != wanted.Count || wanted.Except(fields).Any())
                {
                    continue;
                }
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = user;
                JObject reply = new JObject();
                reply[DefaultValues.GZ] = token;
                reply[DefaultValues.HA] = "Bearer";
                reply[DefaultValues.HD] = user.Id;
                reply[DefaultValues.HE] = user.Name;
                reply[DefaultValues.HF] = user.Nickname;
                reply[DefaultValues.HH] = user.EnterpriseId;
                reply[DefaultValues.HI] = user.UserImg;
                reply[DefaultValues.HJ] = user.EnterpriseName;
                return (200, reply.ToString());
            }
            return (401, Rsp("401", "wrong login or password", null));
        }

        /// <summary>
        /// Stores a labor log, with its members, under a new id if its employee exists.
        /// </summary>
        private (int, string) Store(string body, bool leave)
        {
            LaborLogEx log = JsonHelper.DeserializeJsonToObject<LaborLogEx>(body);
            if (log == null || Employee(log.EmployeeId) == null)
            {
                return (200, Rsp("404", "no such employee", null));
            }
            log.Id = LaborLogs.Count + 1;
            foreach (LaborLogMember member in log.Members ?? new List<LaborLogMember>())
            {
                member.LogId = log.Id;
            }
            LaborLogs.Add(log);
            if (leave)
            {
                LeaveIds.Add(log.Id);
            }
            return (200, Rsp(Ok, "ok", log));
        }

        /// <summary>
        /// The fields of a form body (application/x-www-form-urlencoded), decoded.
        /// </summary>
        private static Dictionary<string, string> Form(string body)
        {
            return body.Split('&').Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => WebUtility.UrlDecode(p[0]), p => p.Length > 1 ? WebUtility.UrlDecode(p[1]) : "");
        }

        private EmployeeEx Employee(int employeeId)
        {
            return data.Users.Select(u => u.Employee).FirstOrDefault(e => e != null && e.Id == employeeId);
        }

        /// <summary>
        /// Matches a path that ends as string.Format(format, id) does and reads the id back.
        /// </summary>
        private static bool TryMatchId(string url, string format, out int id)
        {
            string[] parts = format.Split(new[] { "{0}" }, StringSplitOptions.None);
            Match match = Regex.Match(url, Regex.Escape(parts[0]) + "(-?[0-9]+)" + Regex.Escape(parts[1]) + "$");
            id = match.Success ? int.Parse(match.Groups[1].Value) : 0;
            return match.Success;
        }

        private static string Rsp(string code, string msg, object found)
        {
            RspObject rsp = new RspObject();
            rsp.Code = code;
            rsp.Msg = msg;
            rsp.Data = found == null ? null : JObject.Parse(JsonHelper.SerializeObject(found));
            return rsp.ToString();
        }

        /// <summary>
        /// The first page of the items, with the totals of all of them.
        /// </summary>
        private static string Paged<T>(List<T> items)
        {
            RspList rsp = new RspList();
            rsp.Code = Ok;
            rsp.Msg = "ok";
            rsp.Data = new Data();
            rsp.Data.Total = items.Count;
            rsp.Data.pageSize = PageSize;
            rsp.Data.pageNum = 1;
            rsp.Data.pages = (items.Count + PageSize - 1) / PageSize;
            rsp.Data.Lists = items.Take(PageSize).Select(i => JObject.Parse(JsonHelper.SerializeObject(i))).ToList();
            return rsp.ToString();
        }
    }
}
