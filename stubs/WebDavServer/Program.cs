// Stands in for the WebDAV server (an online storage service) that Raltalin uploads its backups to: a small console server on this machine that stores PUT files in a folder, answers PROPFIND and checks basic credentials.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace WebDavServer
{
    /// <summary>
    /// WebDavServer.exe &lt;port&gt; &lt;folder&gt; &lt;user&gt; &lt;password&gt;: serves the folder as
    /// http://127.0.0.1:&lt;port&gt;/ until the process is ended. PUT /name stores the body as
    /// &lt;folder&gt;/name, PROPFIND answers for the folder and its files, GET returns a stored file.
    /// A request without the given user and password gets 401.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] pArgs)
        {
            if (pArgs.Length != 4)
            {
                Console.Error.WriteLine("Användning: WebDavServer.exe <port> <mapp> <användare> <lösenord>");
                return 2;
            }

            string prefix = string.Format("http://127.0.0.1:{0}/", int.Parse(pArgs[0]));
            string folder = Path.GetFullPath(pArgs[1]);
            string credentials = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(pArgs[2] + ":" + pArgs[3]));
            Directory.CreateDirectory(folder);

            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("WebDAV-server på {0}, mapp {1}", prefix, folder);
            Console.Out.Flush();

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context, folder, credentials);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                    try
                    {
                        context.Response.StatusCode = 500;
                        context.Response.Close();
                    }
                    catch (Exception)
                    {
                        // The client has gone.
                    }
                }
            }
        }

        private static void Answer(HttpListenerContext pContext, string pFolder, string pCredentials)
        {
            HttpListenerRequest request = pContext.Request;
            HttpListenerResponse response = pContext.Response;
            string name = Uri.UnescapeDataString(request.Url.AbsolutePath.Trim('/'));
            string file = Path.Combine(pFolder, Path.GetFileName(name));
            Console.WriteLine("{0} /{1}", request.HttpMethod, name);

            // The body is read first, so that a refused client still gets its answer.
            using (var body = new MemoryStream())
            {
                request.InputStream.CopyTo(body);

                if (request.Headers["Authorization"] != pCredentials)
                {
                    response.StatusCode = 401;
                    response.AddHeader("WWW-Authenticate", "Basic realm=\"WebDavServer\"");
                }
                else if (request.HttpMethod == "PUT" && name.Length > 0)
                {
                    File.WriteAllBytes(file, body.ToArray());
                    response.StatusCode = 201;
                }
                else if (request.HttpMethod == "PROPFIND" && (name.Length == 0 || File.Exists(file)))
                {
                    Write(response, 207, "text/xml; charset=utf-8", MultiStatus(request.Url.AbsolutePath, name.Length == 0));
                }
                else if (request.HttpMethod == "GET" && name.Length > 0 && File.Exists(file))
                {
                    byte[] content = File.ReadAllBytes(file);
                    response.ContentLength64 = content.Length;
                    response.OutputStream.Write(content, 0, content.Length);
                }
                else if (request.HttpMethod == "PROPFIND" || request.HttpMethod == "GET")
                {
                    response.StatusCode = 404;
                }
                else
                {
                    response.StatusCode = 405;
                }
            }
            response.Close();
        }

        private static string MultiStatus(string pHref, bool pIsFolder)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><D:multistatus xmlns:D=\"DAV:\"><D:response><D:href>" + pHref +
                   "</D:href><D:propstat><D:prop><D:resourcetype>" + (pIsFolder ? "<D:collection/>" : "") +
                   "</D:resourcetype></D:prop><D:status>HTTP/1.1 200 OK</D:status></D:propstat></D:response></D:multistatus>";
        }

        private static void Write(HttpListenerResponse pResponse, int pStatus, string pContentType, string pText)
        {
            byte[] content = Encoding.UTF8.GetBytes(pText);
            pResponse.StatusCode = pStatus;
            pResponse.ContentType = pContentType;
            pResponse.ContentLength64 = content.Length;
            pResponse.OutputStream.Write(content, 0, content.Length);
        }
    }
}
