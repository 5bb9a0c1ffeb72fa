using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Galvito.Server;
using Xunit;
using HttpServer = Galvito.Server.Client.Server;

namespace Galvito.Tests
{
    /// <summary>
    /// The HTTP helper's other verbs against a listener of the test's own that records what
    /// arrives.
    /// </summary>
    public class ServerVerbsTests
    {
        private class Arrived
        {
            /// <summary>
            /// One recorded request. The fields are filled on the listener thread.
            /// </summary>
            public string Method, Url, Body, ContentType, Authorization;
        }

        [Fact]
        public void EachVerbSendsItsMethodPathBodyContentTypeAndToken()
        {
            string host = "http://127.0.0.1:" + Backend.FreePort();
            List<Arrived> arrived = new List<Arrived>();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(host + "/");
            listener.Start();
            Thread thread = new Thread(() =>
            {
                // Exactly five requests, one per verb. Each reply carries its index, so every
                // assertion also checks the call order.
                for (int i = 0; i < 5 && listener.IsListening; i++)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = listener.GetContext();
                    }
                    catch (HttpListenerException)
                    {
                        return;
                    }
                    Arrived one = new Arrived { Method = context.Request.HttpMethod, Url = context.Request.RawUrl, ContentType = context.Request.ContentType, Authorization = context.Request.Headers["Authorization"] };
                    one.Body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    // The test thread reads this list after Join, so the lock guards the
                    // additions.
                    lock (arrived)
                    {
                        arrived.Add(one);
                    }
                    byte[] reply = Encoding.UTF8.GetBytes("reply " + i);
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true };
            thread.Start();
            // AccessToken is static and shared with other tests, so it is restored in finally.
            string token = HttpServer.AccessToken;
            string file = Path.GetTempFileName();
            try
            {
                HttpServer.AccessToken = "verb-token";
                File.WriteAllText(file, "file body");
                HttpServer server = new HttpServer(host);
                Assert.Equal("reply 0", server.Post("/verbs/post", "a=1&b=2"));
                Assert.Equal("reply 1", server.PatchDataToUrl("/verbs/patch", "{\"p\":1}"));
                Assert.Equal("reply 2", server.PutDataToUrl("/verbs/put", "{\"q\":2}"));
                NameValueCollection form = new NameValueCollection();
                form.Add("a", "1");
                form.Add("a", "2");
                form.Add("b", "x");
                Assert.Equal("reply 3", server.PostMultipartForm("/verbs/form", form));
                // This call takes an absolute URL and a timeout instead of a path.
                Assert.Equal("reply 4", server.PostMultipartFormWithFile(host + "/verbs/file", 5000, new NameValueCollection { { "note", "with file" } }, "upload", file));
                // All five requests have been recorded before the list is read.
                Assert.True(thread.Join(5000));
            }
            finally
            {
                HttpServer.AccessToken = token;
                listener.Close();
                File.Delete(file);
            }

            Assert.Equal("POST", arrived[0].Method);
            // Post sends the form in the query string with a timestamp appended, an empty body and
            // no token.
            Assert.StartsWith("/verbs/post?a=1&b=2&timestamp=", arrived[0].Url);
            Assert.Equal("", arrived[0].Body);
            Assert.Null(arrived[0].Authorization);

            // PATCH and PUT send the JSON as the body, with the bearer token.
            Assert.Equal(new[] { "PATCH", "/verbs/patch", "{\"p\":1}", "application/json;charset=UTF-8", "Bearer verb-token" },
                new[] { arrived[1].Method, arrived[1].Url, arrived[1].Body, arrived[1].ContentType, arrived[1].Authorization });
            Assert.Equal(new[] { "PUT", "/verbs/put", "{\"q\":2}", "application/json;charset=UTF-8", "Bearer verb-token" },
                new[] { arrived[2].Method, arrived[2].Url, arrived[2].Body, arrived[2].ContentType, arrived[2].Authorization });

            Assert.Equal("POST", arrived[3].Method);
            Assert.Equal("/verbs/form", arrived[3].Url);
            Assert.StartsWith("multipart/form-data; boundary=", arrived[3].ContentType);
            string boundary = arrived[3].ContentType.Substring("multipart/form-data; boundary=".Length);
            // Each value is its own part. The repeated key "a" gives two parts in the order they
            // were added.
            string part = "--" + boundary + "\r\nContent-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}\r\n";
            // The body opens with CRLF and closes with the boundary followed by "--".
            Assert.Equal("\r\n" + string.Format(part, "a", "1") + string.Format(part, "a", "2") + string.Format(part, "b", "x") + "\r\n--" + boundary + "--\r\n", arrived[3].Body);
            Assert.Null(arrived[3].Authorization);

            Assert.Equal("POST", arrived[4].Method);
            Assert.Equal("/verbs/file", arrived[4].Url);
            Assert.StartsWith("multipart/form-data; boundary=", arrived[4].ContentType);
            // The filename is the path exactly as it was passed in.
            Assert.Contains("name=\"upload\";filename=\"" + file + "\"", arrived[4].Body);
            Assert.Contains("\r\n\r\nfile body\r\n", arrived[4].Body);
            boundary = arrived[4].ContentType.Substring("multipart/form-data; boundary=".Length);
            Assert.StartsWith("--" + boundary + "\r\nContent-Disposition: form-data; name=\"note\"\r\n\r\nwith file\r\n--" + boundary + "\r\n", arrived[4].Body);
            Assert.Null(arrived[4].Authorization);
        }

        [Fact]
        public void AnAbsoluteHttpsUrlIsRequestedFromItsOwnHost()
        {
            // Port 0 lets the operating system choose a free port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                // The connection is closed at once, so the TLS handshake fails.
                var accepted = listener.AcceptTcpClientAsync().ContinueWith(t => t.Result.Close());
                // Nothing listens on the helper's own host, so the accepted connection proves that
                // the absolute URL was used.
                HttpServer server = new HttpServer("http://127.0.0.1:" + Backend.FreePort());
                Assert.Throws<WebException>(() => server.Get("https://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/config"));
                Assert.True(accepted.Wait(5000));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void ABodyThatCannotBeSentBecomesNetException()
        {
            HttpServer server = new HttpServer("http://127.0.0.1:" + Backend.FreePort());
            // A failed send of a body becomes NetException, while Get above lets WebException
            // through.
            Assert.Throws<NetException>(() => server.PostDataToUrl("/nobody/listens", "{}"));
        }
    }
}
