/*
 * Wraps HttpWebRequest to call a server and return each reply body as a string. Paths given to
 * most methods are appended to HostPrefix, which is fixed when the instance is built. The cookie
 * jar and the bearer token are static: cookies from a login go out on later requests that attach
 * the jar, and setting AccessToken affects every instance. Get, PostDataToUrl, PatchDataToUrl and
 * PutDataToUrl add the token; the other methods do not. readResponse(method, response) wraps read
 * failures in NetException. Errors from GetResponse itself reach the caller as WebException,
 * except in Post4Login, which returns null instead.
 */
using System;
using System.Collections.Specialized;
using System.Text;
using System.Net;
using System.IO;
using log4net;

namespace Galvito.Server.Client
{
    public class Server
    {
        /// <summary>
        /// Sent only by Get; the other methods leave the user agent unset.
        /// </summary>
        private const string userAgent = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.2; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";
        /// <summary>
        /// Used as the Accept header in Get and as the Content-Type of body requests in
        /// readResponse(url, method, data).
        /// </summary>
        private const string acceptType = "application/json;charset=UTF-8";
        private const string acceptTypeStar = "*/*";
        private const string contentType = "application/json;charset=UTF-8";
        private const string requestEncoding = "utf-8";
        private const string responseEncoding = "utf-8";
        private string hostPrefix;
        public string HostPrefix
        {
            get { return hostPrefix; }
            private set { hostPrefix = value; }
        }
        /// <summary>
        /// Static, so one token serves all instances; while it is null, no Authorization header is
        /// added.
        /// </summary>
        private static string accessToken;

        public static string AccessToken
        {
            get { return accessToken; }
            set { Server.accessToken = value;  }
        }

        private static ILog log = LogManager.GetLogger(typeof(Server));
        /// <summary>
        /// Shared by every call that attaches it, so cookies set by the login reply are sent on
        /// later requests to the same host.
        /// </summary>
        private static CookieContainer cookieJar = new CookieContainer();

        public Server(string host)
        {
            log.Info("host\t" + host);
            HostPrefix = host;
        }

        /// <summary>
        /// Returns true whatever the arguments; no request is made.
        /// </summary>
        public bool CheckURLStatus(String url,String akey)
        {
                return true;
        }

        private HttpWebRequest createWebRequest(string uriStr)
        {
            var rnd = new Random();
            string urlStr = (uriStr.Contains("http://") || uriStr.Contains("https://") ? "" : HostPrefix) + uriStr + (uriStr.Contains("?")? "&" : "?") + "timestamp=" + rnd.NextDouble().ToString();
            log.Info("urlStr=" + urlStr);
            HttpWebRequest wr = WebRequest.Create(new Uri(urlStr)) as HttpWebRequest;
            // For a scheme such as file:, WebRequest.Create returns a non-HTTP request, so the
            // as-cast yields null and the URL is reported as invalid.
            if (wr == null)
            {
                throw new NetException(String.Format("createWebRequest url invalid：{0}", urlStr));
            }
            return wr;
        }

        public string Get(string url)
        {
            HttpWebRequest req = createWebRequest(url);
            req.UserAgent = userAgent;
            req.Accept = acceptType;
            req.KeepAlive = false; //不要使用持久连接
            req.Method = "GET";
            if (accessToken != null)
            {
                req.Headers.Add("Authorization", "Bearer " + accessToken);
            }
            
            req.CookieContainer = cookieJar;
            // A non-success status makes GetResponse throw WebException here, outside any catch.
            WebResponse wResp = req.GetResponse();
            return readResponse(req.Method, wResp);

        }

        public string Post(string url, string queryParameter)
        {
            // The query goes on the URL, and createWebRequest then adds "&timestamp=…", so
            // Post("/x", "a=1") requests HostPrefix + "/x?a=1&timestamp=…". No Accept, user agent
            // or Authorization header is set.
            var postUri = url + "?" + queryParameter;
            HttpWebRequest req = createWebRequest(postUri);
            //Add these, as we're doing a POST
            req.KeepAlive = false; //不要使用持久连接
            req.Method = "POST";
            req.CookieContainer = cookieJar;
            // The POST has no body; without this Mono sends no Content-Length and servers answer 411.
            req.ContentLength = 0;
            
            WebResponse wResp = req.GetResponse();
            return readResponse(req.Method, wResp);
        }


        /// <summary>
        /// 把对象以json字符串的方式post到url
        /// </summary>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public string PostDataToUrl(string url, string data)
        {
            log.Info(String.Format("post url:{0}", url));
            log.Info(String.Format("post body:{0}", data));
            // ContentLength counts bytes, not characters, so the text is encoded first; each
            // Chinese character is one char but three UTF-8 bytes.
            byte[] byteData = UTF8Encoding.UTF8.GetBytes(data);
            return readResponse(url, "POST", byteData);
        }
        /// <summary>
        /// 把对象以json字符串的方式patch到url
        /// </summary>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public string PatchDataToUrl(string url, string data)
        {
            log.Debug(String.Format("patch url:{0}", url));
            log.Debug(String.Format("patch body:{0}", data));
            byte[] byteData = UTF8Encoding.UTF8.GetBytes(data);
            return readResponse(url, "PATCH", byteData);
        }

        /// <summary>
        /// 把对象以json字符串的方式put到url
        /// </summary>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public string PutDataToUrl(string url, string data)
        {
            log.Debug(String.Format("put url:{0}", url));
            log.Debug(String.Format("put body:{0}", data));
            byte[] byteData = UTF8Encoding.UTF8.GetBytes(data);
            return readResponse(url, "PUT", byteData);
        }


        private string readResponse(string url, string methodType, byte[] byteData )
        {
            // Unlike createWebRequest, the URL is always HostPrefix + url, with no absolute-URL
            // check and no timestamp parameter.
            HttpWebRequest req = WebRequest.Create(new Uri(HostPrefix + url)) as HttpWebRequest;
            if (req == null)
            {
                throw new NetException(String.Format("createWebRequest url invalid：{0}", url));
            }
            // The Content-Type comes from acceptType, which holds application/json;charset=UTF-8.
            req.ContentType = acceptType;
            req.KeepAlive = false; //不要使用持久连接
            req.Method = methodType;
            req.CookieContainer = cookieJar;
            if (accessToken != null)
            {
                req.Headers.Add("Authorization", "Bearer " + accessToken);
            }
            // Must equal the number of bytes written to the request stream below.
            req.ContentLength = byteData.Length;

            WebResponse wResp;
            try
            {
                var sr = req.GetRequestStream();
                sr.Write(byteData, 0, byteData.Length);
                sr.Close();
            }
            catch(WebException ex)
            {
                throw new NetException("Connection exception, please check whether the network can be connected！", ex);
            }
            catch (Exception ex)
            {
                throw new NetException("系统未知异常",ex);
            }
            // Only writing the body is wrapped above; errors raised while waiting for the reply
            // come out of here as WebException.
            wResp = req.GetResponse();
            return readResponse(req.Method, wResp);
        }



        /// <summary>
        /// 以query的形式post请。方法不支持文件
        /// </summary>
        /// <param name="url"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public string PostMultipartForm(string url, NameValueCollection parameters)
        {
            // Joins HostPrefix directly, without the absolute-URL check or timestamp of
            // createWebRequest, and adds no Authorization header.
            string uriStr = hostPrefix + url;
            HttpWebRequest req = WebRequest.Create(new Uri(uriStr)) as HttpWebRequest;
            if (req == null)
            {
                throw new NetException(String.Format("createWebRequest url invalid：{0}", uriStr));
            }

            MemoryStream memStream = new MemoryStream();
            //定义request封装的分割线信息及其长度
            string boundary = "---------------" + DateTime.Now.Ticks.ToString("x");
            byte[] endBoundary = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
            //定义post body数据分割线
            string trunkBoundary = "--" + boundary + "\r\n";

            req.KeepAlive = false; //不要使用持久连接
            req.Method = "POST";
            req.CookieContainer = cookieJar;
            //form-data数据类型
            req.ContentType = "multipart/form-data; boundary=" + boundary;

            byte[] lineBreak = Encoding.ASCII.GetBytes("\r\n");
            // The body opens with a CRLF before the first boundary; multipart parsers ignore text
            // before the first delimiter.
            memStream.Write(lineBreak, 0, lineBreak.Length);

            // Each part is "--boundary", a Content-Disposition line naming the field, a blank
            // line, then the value and CRLF.
            string dataFormat = trunkBoundary + "Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}\r\n";
            foreach (string key in parameters.Keys)
            {
                // A key with several values yields one part per value, all under the same name:
                // a=1 and a=2 become two parts named a.
                string[] values = parameters.GetValues(key);
                log.Debug("values=" + values);
                foreach (string s in values)
                {
                    log.Debug("value=" + s);
                    string formItem = String.Format(dataFormat, key, s);
                    log.Debug("formItem=" + formItem);
                    byte[] formItemBytes = Encoding.UTF8.GetBytes(formItem);
                    memStream.Write(formItemBytes, 0, formItemBytes.Length);
                }
            }

            //写入最后的结束边界符
            memStream.Write(endBoundary, 0, endBoundary.Length);

            //设置写入的长度
            req.ContentLength = memStream.Length;

            memStream.Position = 0;
            // The body is copied out into one array so its exact length is set before the request
            // stream is opened.
            byte[] tempBuffer = new byte[memStream.Length];
            memStream.Read(tempBuffer, 0, tempBuffer.Length);
            memStream.Close();

            log.Debug("path:\t" + Encoding.UTF8.GetString(tempBuffer));
            req.ContentLength = tempBuffer.Length;
            try
            {
                var requestStream = req.GetRequestStream();
                requestStream.Write(tempBuffer, 0, tempBuffer.Length);
                requestStream.Close();
            }
            catch (WebException ex)
            {
                throw new NetException("Connection exception, please check whether the network can be connected！", ex);
            }
            catch (Exception ex)
            {
                throw new NetException("系统未知异常", ex);
            }

            WebResponse wResp = req.GetResponse();
            return readResponse(req.Method, wResp);
        }


        public string PostMultipartFormWithFile(string url, int timeOut, NameValueCollection parameters, string fileKeyName, string filePath)
        {
            MemoryStream memStream = new MemoryStream();
            // url is used exactly as given: no HostPrefix, cookie jar, Authorization header or
            // timestamp.
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);

            string boundary = "---------------" + DateTime.Now.Ticks.ToString("x");
            byte[] beginBoundary = System.Text.Encoding.ASCII.GetBytes("--" + boundary + "\r\n");
            // The file is opened before the body is built and is read whole into memory, so memory
            // use grows with file size.
            FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            byte[] endBoundary = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");


            req.Method = "POST";
            // In milliseconds; HttpWebRequest applies it to GetRequestStream and GetResponse.
            req.Timeout = timeOut;
            req.ContentType = "multipart/form-data; boundary=" + boundary;

            string dataFormat = "Content-Disposition: form-data; name=\"{0}\";filename=\"{1}\"\r\nContent-Type:application/octet-stream\r\n\r\n";
            // The filename sent is filePath as given, directory part included.
            string filePostParameter = String.Format(dataFormat, fileKeyName, filePath);
            byte[] filePostParameterBytes = System.Text.Encoding.UTF8.GetBytes(filePostParameter);

            // Each value of the parameters goes before the file as a part of its own.
            string paramFormat = "--" + boundary + "\r\nContent-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}\r\n";
            foreach (string key in parameters.Keys)
            {
                foreach (string value in parameters.GetValues(key))
                {
                    byte[] paramBytes = System.Text.Encoding.UTF8.GetBytes(String.Format(paramFormat, key, value));
                    memStream.Write(paramBytes, 0, paramBytes.Length);
                }
            }
            // After the parameter parts come the boundary line, the file part's headers, the raw
            // file bytes, a CRLF, and then the closing delimiter.
            memStream.Write(beginBoundary, 0, beginBoundary.Length);
            memStream.Write(filePostParameterBytes, 0, filePostParameterBytes.Length);

            byte[] buffer = new Byte[1024];
            int bytesRead = 0;

            // Only bytesRead bytes of each 1024-byte chunk are copied, so the last, shorter read
            // adds no padding; a 2500-byte file takes reads of 1024, 1024 and 452.
            while ((bytesRead = fs.Read(buffer, 0, buffer.Length)) != 0)
            {
                memStream.Write(buffer, 0, bytesRead);
            }
            fs.Close();
            byte[] temp = System.Text.Encoding.ASCII.GetBytes("\r\n");
            memStream.Write(temp, 0, temp.Length);

            memStream.Write(endBoundary, 0, endBoundary.Length);
            // Must equal the total of the parameter parts, boundaries, headers, file bytes and
            // trailing CRLF written above.
            req.ContentLength = memStream.Length;

            // The request stream is opened before the body array is built; failures here are not
            // wrapped in NetException.
            Stream stream = req.GetRequestStream();
            memStream.Position = 0;
            byte[] tempBuffer = new byte[memStream.Length];
            memStream.Read(tempBuffer, 0, tempBuffer.Length);
            memStream.Close();
            stream.Write(tempBuffer, 0, tempBuffer.Length);
            stream.Close();

            WebResponse wResp = req.GetResponse();
            return readResponse(req.Method, wResp);
        }

        /// <summary>
        /// Reads the whole reply as UTF-8 and closes its stream; httpMethodType appears only in the
        /// log lines.
        /// </summary>
        private string readResponse(string httpMethodType, WebResponse webResp)
        {
            Stream respStream = null;
            string resultData = string.Empty;
            try
            {
                // The cast throws InvalidCastException for a non-HTTP response, and the second
                // catch wraps it as a NetException.
                HttpWebResponse resp = (HttpWebResponse)webResp;
                log.Info(httpMethodType + "\tResponse Status is:\t" + resp.StatusCode);
                respStream = resp.GetResponseStream();
                using (StreamReader sr = new StreamReader(respStream, Encoding.GetEncoding(responseEncoding)))
                {
                    resultData = sr.ReadToEnd();
                }
                respStream.Close();
                log.Info(httpMethodType + "\tResponse Data is:\t" + resultData);
            }
            catch (WebException ex)
            {
                throw new NetException("Connection exception, please check whether the network can be connected！", ex);
            }
            catch (Exception ex)
            {
                throw new NetException("系统未知异常", ex);
            }
            return resultData;
        }



        public string Post4Login(string host, string postData)
        {
            // Always posts to HostPrefix + "/login"; the host argument only fills the Referer
            // header.
            string url = HostPrefix + "/login";
            log.Info("url=" + url);
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.Referer = host;
                request.CookieContainer = cookieJar;

                // All trailing '&' characters are dropped: "user=a&pwd=b&" is sent as
                // "user=a&pwd=b".
                byte[] data = System.Text.Encoding.UTF8.GetBytes(postData.TrimEnd(new char[] { '&' }));
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                string html = "";
                // Cookies from this reply go into the shared cookieJar; AccessToken is not set
                // here.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    var header = response.GetResponseHeader("Set-Cookie");
                    log.Info("header=" + (string.IsNullOrEmpty(header) ? "" : "(set)"));
                    using (Stream stream = response.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8))
                        {
                            html = reader.ReadToEnd();
                        }
                    }
                }
                // The reply holds the access token, so only whether there is one is logged.
                log.Info("html=" + (string.IsNullOrEmpty(html) ? "" : "(set)"));
                // Only cookie names are logged.
                foreach (Cookie c in cookieJar.GetCookies(new Uri(url)))
                {
                    log.Info(String.Format("{0}", c.Name));
                }
                return html;
            }
            catch (Exception e)
            {
                // Any failure, including a non-success status, is logged and turned into a null
                // return instead of an exception.
                log.Warn("Login " + e.Message);
            }
            return null;
        }
    }
}
