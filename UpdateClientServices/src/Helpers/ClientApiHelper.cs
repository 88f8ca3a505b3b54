/*
 * Static HTTP client for the update server, shared by every caller in the process.
 * InitializeClient must run first: it builds one HttpClient with a cookie container and a progress
 * handler, based at the first configured update location, and the other methods check or rely on
 * ApiClient. LoginAsync stores a bearer token in the default headers, which later requests through
 * the same client then carry. Upload and download progress are raised as static events, filtered
 * so that a percentage is reported only when it changes. Downloads write response streams to disk,
 * and unapplied queries arrive as a zip that is extracted into a product subfolder.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Handlers;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using UpdateClient.Services.Models;
using UpdaterApi.Dto;
using UpdaterApi.Dto.Enums;

namespace UpdateClient.Services.Helpers
{
    public class ClientApiHelper
    {
        private static HttpClientHandler _handler;
        private static ClientSettings _clientSettings;
        private static ILogger _logger;
        /// <summary>
        /// Single client used by every method; it stays null until InitializeClient runs, which
        /// IsInitialized reflects.
        /// </summary>
        public static HttpClient ApiClient { get; internal set; }
        public static CookieContainer Cookies;
        /// <summary>
        /// Set true only by a successful login whose token is over 10 characters, and false on a
        /// non-success status. Other outcomes leave it as it was.
        /// </summary>
        public static bool IsAuthenticated;
        /// <summary>
        /// Set from every successful token response, even one then rejected as too short. GetAsync
        /// refuses to run while it is null.
        /// </summary>
        public static string IdentityToken { get; internal set; }
        public static bool IsInitialized { get { return ApiClient != null; } }

        public static event EventHandler<HttpProgressEventArgs> DownloadProgressChanged;
        public static event EventHandler<HttpProgressEventArgs> UploadProgressChanged;

        /// <summary>
        /// Last reported percentage, shared by the upload and download handlers. An event fires
        /// only when a new value differs, e.g. receive reports of 5, 5 and 6 raise events for 5 and
        /// 6 only, if _progress was not already 5.
        /// </summary>
        private static int _progress;

        /// <summary>
        /// Replaces all static state, so calling it again discards the old client, cookies and
        /// handlers. Failures are logged and rethrown wrapped.
        /// </summary>
        public static void InitializeClient(ILogger logger, ClientSettings clientSettings)
        {
            try
            {
                Cookies = new System.Net.CookieContainer();
                _logger = logger;
                _clientSettings = clientSettings;
                _handler = new HttpClientHandler()
                {
                    CookieContainer = Cookies
                };
                var progressHandler = new ProgressMessageHandler(_handler);
                progressHandler.HttpSendProgress += (sender, e) =>
                {
                    if (_progress != e.ProgressPercentage)
                    {
                        _progress = e.ProgressPercentage;
                        UploadProgressChanged?.Invoke(sender, e);
                    }
                };
                progressHandler.HttpReceiveProgress += (sender, e) =>
                {
                    if (_progress != e.ProgressPercentage)
                    {
                        _progress = e.ProgressPercentage;
                        DownloadProgressChanged?.Invoke(sender, e);
                    }
                };

                ApiClient = new HttpClient(progressHandler);
                // 1200 seconds is 20 minutes per request.
                ApiClient.Timeout = TimeSpan.FromSeconds(1200);
                // Only the first entry of UpdateLocations is used; an empty list throws here and
                // is rethrown by the catch.
                ApiClient.BaseAddress = new Uri(_clientSettings.UpdateLocations[0].BaseUri);
                _logger.Information($"ApiClient.BaseAddress: '{ApiClient.BaseAddress}'.");
                ApiClient.DefaultRequestHeaders.Accept.Clear();
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message + "\t" + ex.StackTrace);
                throw new Exception(ex.Message ?? "", ex);
            }
        }

        /// <summary>
        /// Maps the token endpoint's outcome to LoginResult. A success body over 10 characters
        /// after quote removal gives OK, and a shorter one gives TokenTooSmall. A failure body
        /// containing "password invalid" in any case gives BadCredentials, any other failure gives
        /// UnknownFailure, and any exception during the request gives HostUnreachable. The
        /// initialisation check sits outside the try, so that case throws instead.
        /// </summary>
        public static async Task<LoginResult> LoginAsync(string email, string password)
        {
            _logger.Information($"LoginAsync");
            if (ApiClient == null)
            {
                throw new Exception("Not initialized.  Call InitializeClient first.");
            }
            var loginUri = $"api/token/gettoken";
            var req = new { email = email, password = password };
            _logger.Information("Attempting login with web service");
            try
            {
                using (var response = await ApiClient.PostAsJsonAsync(loginUri, req))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        _logger.Information("Checking login result...");
                        // Every double-quote character is removed from the body, so a quoted token
                        // string becomes the bare token.
                        IdentityToken = (await response.Content.ReadAsStringAsync()).Replace("\"", "");
                        if (IdentityToken.Length > 10)
                        {
                            IsAuthenticated = true;
                            // Attaches the token to every later request made through ApiClient.
                            ApiClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", IdentityToken);
                            _logger.Information("Login valid, return LoginResult.OK.");
                            return LoginResult.OK;
                        }
                        else
                        {
                            _logger.Information("Login invalid, return LoginResult.TokenTooSmall.");
                            return LoginResult.TokenTooSmall;
                        }
                        
                       
                    }
                    else
                    {
                        IsAuthenticated = false;

                        if ((await response.Content.ReadAsStringAsync()).ToLower().Contains("password invalid"))
                        {
                            _logger.Information("Login invalid, return LoginResult.BadCredentials.");
                            return LoginResult.BadCredentials;
                        }

                        _logger.Information("Login error, return LoginResult.UnknownFailure.");
                        return LoginResult.UnknownFailure;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error($"Login error: {ex.Message}");
                return LoginResult.HostUnreachable;
            }
        }

        /// <summary>
        /// Returns the CloudBridge Get body as text; a non-success status throws with the reason
        /// phrase.
        /// </summary>
        public static async Task<string> GetAsync()
        {
            if (ApiClient == null)
            {
                throw new Exception("Not initialized.  Call InitializeClient first.");
            }
            if (IdentityToken == null)
                throw new Exception("Not logged in.");

            var getUri = $"Api/CloudBridge/Get";
            using (var response = await ApiClient.GetAsync(getUri))
            {
                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsStringAsync();
                }
                throw new Exception( response.ReasonPhrase);
            }
        }

        /// <summary>
        /// Posts the file as one multipart part named "file", reading the whole file into memory
        /// first. A blank or missing path throws before the try; any HTTP or IO failure after that
        /// is logged and returned as "Failed" instead of being thrown.
        /// </summary>
        internal static async Task<string> UploadFileAsync(string savePath, int instId, int siteId, int appId)
        {

            _logger.Information($"Uploading a file [{savePath}].");
            if (string.IsNullOrWhiteSpace(savePath))
            {
                throw new ArgumentNullException("savePath");
            }

            if (!File.Exists(savePath))
            {
                throw new FileNotFoundException($"File [{savePath}] not found.");
            }

            try
            {
                var postUri = $"api/CloudBridge/UploadFile?instId={instId}&siteId={siteId}&appId={appId}";
                MultipartFormDataContent form = new MultipartFormDataContent();
                ByteArrayContent content = new ByteArrayContent(File.ReadAllBytes(savePath));
                content.Headers.ContentType = MediaTypeHeaderValue.Parse("multipart/form-data");
                form.Add(content, "file", Path.GetFileName(savePath));
                var response = await ApiClient.PostAsync(postUri, form);
                // A non-success status throws here and therefore yields "Failed".
                response.EnsureSuccessStatusCode();
                var responseStr = await response.Content.ReadAsStringAsync();
                _logger.Information($"File Uploaded: {savePath}.");
                return "OK";
            }
            catch (Exception ex)
            {
                _logger.Error($"Error Uploading File {savePath}: {ex.Message} - {ex.StackTrace}.");
                return "Failed";
            }
        }
        /// <summary>
        /// Returns the server's latest build for the configured institution and product. Any
        /// failure, including a non-success status, is logged and rethrown wrapped as "Error
        /// getting latest build info.".
        /// </summary>
        public static async Task<BuildDto> GetLatestBuildInfo()
        {
            try
            {
                _logger.Information($"Getting latest build information.");
                if (ApiClient == null)
                {
                    _logger.Information("Not initialized.  Call InitializeClient first.");
                    throw new Exception("Not initialized.  Call InitializeClient first.");
                }

                var getUri = $"api/CybelioUpdater/GetLatestBuildInfo?InstCode={_clientSettings.InstitutionCode}&ProductId={_clientSettings.ProductId}";
                using (var response = await ApiClient.GetAsync(getUri))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsAsync<BuildDto>();
                    }

                    _logger.Error($"Error getting latest build information: {response.ReasonPhrase}");
                    throw new Exception(response.ReasonPhrase);
                }
            }
            catch (Exception ex)
            {
                _logger.Error($"Error getting latest build information.");
                throw new Exception("Error getting latest build info.", ex);
            }
        }

        /// <summary>
        /// Same flow as GetLatestBuildInfo but for the latest mandatory build, and the log line
        /// also carries the inner error's message.
        /// </summary>
        public static async Task<BuildDto> GetLatestMandatoryBuildInfo()
        {
            try
            {
                if (ApiClient == null)
                {
                    throw new Exception("Not initialized.  Call InitializeClient first.");
                }

                var getUri = $"api/CybelioUpdater/GetLatestMandatoryBuildInfo?InstCode={_clientSettings.InstitutionCode}&ProductId={_clientSettings.ProductId}";
                using (var response = await ApiClient.GetAsync(getUri))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsAsync<BuildDto>();
                    }
                    throw new Exception(response.ReasonPhrase);
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Error getting latest mandatory build information. " + ex.Message);
                throw new Exception("Error getting latest mandatory build info.", ex);
            }
        }

        /// <summary>
        /// Posts the build description and streams the response into savePath, creating its folder
        /// if needed. A non-success status returns DownloadFailed, with the body as ErrorMessage,
        /// or the whole response text when the body is empty. The not-initialised case throws.
        /// </summary>
        public static async Task<DownloadResult> DownloadFile(BuildDto buildInfo, string savePath)
        {
            if (ApiClient == null)
            {
                throw new Exception("Not initialized.  Call InitializeClient first.");
            }

            var postUri = $"api/CybelioUpdater/DownloadLatestBuild?InstCode={_clientSettings.InstitutionCode}&ProductId={_clientSettings.ProductId}";
            using (var response = await ApiClient.PostAsJsonAsync(postUri, buildInfo))
            {
                if (response.IsSuccessStatusCode)
                {
                    var stream = await response.Content.ReadAsStreamAsync();
                    string filename = buildInfo.BuildPath.Split('\\').Last();
                    var fileInfo = new FileInfo(savePath);
                    if (!fileInfo.Directory.Exists)
                    {
                        _logger.Information($"Creating directory: {fileInfo.Directory.FullName}.");
                    }
                    Directory.CreateDirectory(fileInfo.Directory.FullName);

                    var fileStream = File.Create(fileInfo.FullName);
                    // Rewinds the response stream so the copy starts from its first byte.
                    stream.Seek(0, SeekOrigin.Begin);
                    stream.CopyTo(fileStream);
                    stream.Dispose();
                    fileStream.Dispose();
                    // The saved file carries the build's own creation and modification dates
                    // rather than the download time.
                    File.SetCreationTime(fileInfo.FullName, buildInfo.DateCreated);
                    File.SetLastWriteTime(fileInfo.FullName, buildInfo.DateModified);
                    _logger.Information($"File saved: {fileInfo.FullName}.");

                    return new DownloadResult { FilePath = fileInfo.FullName, Status = DownloadStatus.DownloadSuccess };


                }

                string resultContent = await response.Content.ReadAsStringAsync();
                if (resultContent == "")
                {
                    resultContent = response.ToString();
                }
                return new DownloadResult { ErrorMessage = resultContent, Status = DownloadStatus.DownloadFailed };
            }
        }

        /// <summary>
        /// The parameter shadows the static _clientSettings, so the caller's settings supply the
        /// product, institution and site here. An empty QueryDto is posted; on success the response
        /// zip is saved under a random name in savePath's folder, extracted and then deleted. The
        /// returned FilePath is savePath itself.
        /// </summary>
        public static async Task<DownloadResult> DownloadUnnapliedQueries(ClientSettings _clientSettings,string savePath)
        {
            string prodFolder = "";
            QueryDto queryDto = new QueryDto();

            // Chooses the extraction subfolder. Products mapped to "" extract straight into
            // savePath's folder, while BackupService, for example, extracts into a
            // CYBELIOBackupService folder beneath it.
            switch (_clientSettings.ProductId)
            {
                case (int)Products.Activity:
                    prodFolder = "Activity Fund.Net";
                    break;
                case (int)Products.Treasury:
                    prodFolder = "Treasury";
                    break;
                case (int)Products.Trends:
                    prodFolder = "";
                    break;
                case (int)Products.DatabaseChanger:
                    prodFolder = "";
                    break;
                case (int)Products.BackupService:
                    prodFolder = "CYBELIOBackupService";
                    break;
                case (int)Products.Updater:
                    prodFolder = "";
                    break;
                default:
                    prodFolder = "";
                    break;
            }

            if (ApiClient == null)
            {
                throw new Exception("Not initialized.  Call InitializeClient first.");
            }

            var postUri = $"api/CybelioUpdater/DownloadUnappliedQueries?InstCode={_clientSettings.InstitutionCode}&ProductID={_clientSettings.ProductId}&SiteCode={_clientSettings.SiteCode}";
            using (var response = await ApiClient.PostAsJsonAsync(postUri, queryDto))
            {
                if (response.IsSuccessStatusCode)
                {
                    var stream = await response.Content.ReadAsStreamAsync();
                    string saveDir = Path.GetDirectoryName(savePath);
                    string tempFileName = Path.GetRandomFileName();
                    FileInfo tempFileInfo = new FileInfo(Path.Combine(saveDir, tempFileName));
                    var tempFileStream = File.Create(tempFileInfo.FullName);
                    stream.Seek(0, SeekOrigin.Begin);
                    stream.CopyTo(tempFileStream);
                    stream.Dispose();
                    tempFileStream.Dispose();

                    // Normalised and stripped of a trailing separator, so the containment test
                    // below can append exactly one.
                    string extractDir = Path.GetFullPath(Path.Combine(saveDir, prodFolder)).TrimEnd(Path.DirectorySeparatorChar);
                    try
                    {
                        Directory.CreateDirectory(extractDir);
                        using (ZipArchive archive = ZipFile.OpenRead(tempFileInfo.FullName))
                        {
                            foreach (ZipArchiveEntry entry in archive.Entries)
                            {
                                // Each resolved entry path must lie inside extractDir. With
                                // extractDir C:\Data\Treasury, an entry ..\x.txt resolves to
                                // C:\Data\x.txt and throws, and the appended separator also
                                // rejects a sibling such as C:\Data\TreasuryOld. One rejected
                                // entry stops the loop, leaving earlier entries extracted.
                                string entryPath = Path.GetFullPath(Path.Combine(extractDir, entry.FullName));
                                if (!entryPath.StartsWith(extractDir + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                                    throw new IOException($"Entry [{entry.FullName}] is outside the target directory.");
                                Directory.CreateDirectory(Path.GetDirectoryName(entryPath));
                                // Entries with an empty Name are folders, so only their directory
                                // is created; file entries overwrite existing files.
                                if (entry.Name != "")
                                    entry.ExtractToFile(entryPath, true);
                            }
                        }
                    }
                    finally
                    {
                        // The temporary zip is deleted whether or not extraction succeeds, and an
                        // extraction exception still propagates.
                        File.Delete(tempFileInfo.FullName);
                    }

                    return new DownloadResult { FilePath = savePath, Status = DownloadStatus.DownloadSuccess };
                }

                // Unlike DownloadFile, an empty failure body is returned as is.
                string resultContent = await response.Content.ReadAsStringAsync();
                return new DownloadResult { ErrorMessage = resultContent, Status = DownloadStatus.DownloadFailed };
            }
        }
    }
}
