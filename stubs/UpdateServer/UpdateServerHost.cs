// Stand-in for the update server that ClientApiHelper (UpdateClientServices) calls.
// It serves, on 127.0.0.1 only, the routes the client uses, from a folder of build archives:
//   <folder>/<Product>/<BuildId>.zip              a build of that product (Product as in UpdaterApi.Dto.Enums.Products)
//   <folder>/<Product>/<BuildId>.mandatory.zip    a mandatory build
//   <folder>/<Product>/Queries/<SiteCode>/...     unapplied queries of a site, sent zipped
//   <folder>/Uploads/<instId>/<siteId>/<appId>/   where uploaded files are written
// Every institution gets the same builds. A login checks the user and password the stand-in was
// given (any, when it was given none); the other routes do not ask for the token.
using Newtonsoft.Json;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UpdaterApi.Dto;
using UpdaterApi.Dto.Enums;

namespace UpdateServer
{
    public class UpdateServerHost : IDisposable
    {
        private readonly string _buildsFolder;
        private readonly string _user;
        private readonly string _password;
        private readonly HttpListener _listener = new HttpListener();

        public string BaseUri { get; }

        public UpdateServerHost(string buildsFolder, int port, string user = null, string password = null)
        {
            _buildsFolder = Path.GetFullPath(buildsFolder);
            _user = user;
            _password = password;
            BaseUri = $"http://127.0.0.1:{port}/";
            _listener.Prefixes.Add(BaseUri);
        }

        public static int FreeLoopbackPort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Start()
        {
            _listener.Start();
            Task.Run(AcceptLoop);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private async Task AcceptLoop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            try
            {
                string route = request.Url.AbsolutePath.Trim('/').ToLowerInvariant();
                string body = "";
                if (request.HasEntityBody && !route.EndsWith("uploadfile"))
                {
                    using (var reader = new StreamReader(request.InputStream, request.ContentEncoding))
                        body = reader.ReadToEnd();
                }

                switch (route)
                {
                    case "api/token/gettoken":
                        Login(response, body);
                        break;
                    case "api/cybelioupdater/getlatestbuildinfo":
                        SendLatestBuild(response, request.QueryString["ProductId"], false);
                        break;
                    case "api/cybelioupdater/getlatestmandatorybuildinfo":
                        SendLatestBuild(response, request.QueryString["ProductId"], true);
                        break;
                    case "api/cybelioupdater/downloadlatestbuild":
                        SendBuild(response, request.QueryString["ProductId"], JsonConvert.DeserializeObject<BuildDto>(body));
                        break;
                    case "api/cybelioupdater/downloadunappliedqueries":
                        SendQueries(response, request.QueryString["ProductID"], request.QueryString["SiteCode"]);
                        break;
                    case "api/cloudbridge/uploadfile":
                        SaveUpload(request, response);
                        break;
                    default:
                        SendText(response, 404, "Not found.");
                        break;
                }
            }
            catch (Exception ex)
            {
                SendText(response, 500, ex.Message);
            }
        }

        private void Login(HttpListenerResponse response, string body)
        {
            var login = JsonConvert.DeserializeAnonymousType(body, new { email = "", password = "" });
            if (_user != null && (login?.email != _user || login?.password != _password))
            {
                SendText(response, 400, "Password invalid.");
                return;
            }
            SendJson(response, Guid.NewGuid().ToString("N"));
        }

        private string ProductFolder(string productId)
        {
            return Path.Combine(_buildsFolder, ((Products)int.Parse(productId)).ToString());
        }

        private void SendLatestBuild(HttpListenerResponse response, string productId, bool mandatoryOnly)
        {
            var folder = new DirectoryInfo(ProductFolder(productId));
            var latest = (folder.Exists ? folder.GetFiles("*.zip") : new FileInfo[0])
                .Where(f => !mandatoryOnly || f.Name.EndsWith(".mandatory.zip", StringComparison.OrdinalIgnoreCase))
                .Select(f => new { File = f, Id = int.TryParse(f.Name.Split('.')[0], out int id) ? id : -1 })
                .Where(b => b.Id >= 0)
                .OrderByDescending(b => b.Id)
                .FirstOrDefault();
            if (latest == null)
            {
                SendText(response, 404, "No build found.");
                return;
            }
            SendJson(response, new BuildDto
            {
                BuildId = latest.Id,
                BuildPath = latest.File.Name,
                DateCreated = latest.File.CreationTime,
                DateModified = latest.File.LastWriteTime,
            });
        }

        private void SendBuild(HttpListenerResponse response, string productId, BuildDto build)
        {
            string path = Path.Combine(ProductFolder(productId), Path.GetFileName(build?.BuildPath?.Split('\\').Last() ?? ""));
            if (build?.BuildPath == null || !File.Exists(path))
            {
                SendText(response, 404, $"Build {build?.BuildPath} not found.");
                return;
            }
            SendFile(response, path);
        }

        private void SendQueries(HttpListenerResponse response, string productId, string siteCode)
        {
            var folder = new DirectoryInfo(Path.Combine(ProductFolder(productId), "Queries", siteCode ?? ""));
            if (!folder.Exists || !folder.EnumerateFiles("*", SearchOption.AllDirectories).Any())
            {
                SendText(response, 404, "No unapplied queries.");
                return;
            }
            string zipPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                ZipFile.CreateFromDirectory(folder.FullName, zipPath);
                SendFile(response, zipPath);
            }
            finally
            {
                File.Delete(zipPath);
            }
        }

        private void SaveUpload(HttpListenerRequest request, HttpListenerResponse response)
        {
            // multipart/form-data with one file part: the bytes between the part's blank line and the closing boundary.
            byte[] data;
            using (var memory = new MemoryStream())
            {
                request.InputStream.CopyTo(memory);
                data = memory.ToArray();
            }
            string head = Encoding.ASCII.GetString(data, 0, Math.Min(data.Length, 4096));
            string boundary = head.Substring(0, head.IndexOf("\r\n"));
            int nameStart = head.IndexOf("filename=") + "filename=".Length;
            string fileName = Path.GetFileName(head.Substring(nameStart, head.IndexOfAny(new[] { ';', '\r' }, nameStart) - nameStart).Trim('"'));
            int start = head.IndexOf("\r\n\r\n") + 4;
            int end = Encoding.ASCII.GetString(data).LastIndexOf("\r\n" + boundary);

            string folder = Path.Combine(_buildsFolder, "Uploads", request.QueryString["instId"] ?? "", request.QueryString["siteId"] ?? "", request.QueryString["appId"] ?? "");
            Directory.CreateDirectory(folder);
            using (var file = File.Create(Path.Combine(folder, fileName)))
                file.Write(data, start, end - start);
            SendJson(response, "OK");
        }

        private static void SendJson(HttpListenerResponse response, object value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        private static void SendText(HttpListenerResponse response, int status, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            response.StatusCode = status;
            response.ContentType = "text/plain; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        private static void SendFile(HttpListenerResponse response, string path)
        {
            response.ContentType = "application/octet-stream";
            using (var file = File.OpenRead(path))
            {
                response.ContentLength64 = file.Length;
                file.CopyTo(response.OutputStream);
            }
            response.Close();
        }
    }
}
