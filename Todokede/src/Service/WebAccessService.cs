using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using Microsoft.VisualBasic.FileIO;
using Todokede.ViewModels;

namespace Todokede.Service {
    /// <summary>
    /// Static helpers that fetch a URL with WebClient; when the proxy rejects the request, they
    /// show the proxy authentication dialog over ownerVm and retry.
    /// </summary>
    public class WebAccessService {
        /// <summary>
        /// Webアクセスをしてストリームを取得する
        /// </summary>
        /// <param name="isAddRandomStr">ブラウザのキャッシュを回避するためのランダムを付けるかどうか</param>
        private static Stream GetStream(string url, IViewModel ownerVm, bool isAddRandomStr = true) {
            try {
                string addUrl = url;
                if (isAddRandomStr) {
                    // Produces a query like "?Random=" followed by the timestamp down to six
                    // fractional-second digits, so each call (retries included) gets a new URL.
                    addUrl += "?Random=" + DateTime.Now.ToString("yyyyMMddHHmmssffffff");
                }
                using (WebClient client = new WebClient()) {
                    // The WebClient is disposed on return, but the stream it opened is not; the
                    // caller owns it and must dispose it, as the GetXml, GetText and GetCsv
                    // overloads do with using.
                    return client.OpenRead(addUrl);
                }
            }
            catch (WebException exception) {
                // When the default proxy already has credentials, any WebException opens the
                // dialog, not just a 407.
                bool isShowProxyAuthenticationWindow = false;
                // プロキシ認証情報設定がされていたら出す
                if (WebRequest.DefaultWebProxy.Credentials != null) {
                    isShowProxyAuthenticationWindow = true;
                }

                // 認証エラーの場合も認証画面を出して再試行
                // (https: the proxy's 407 to the tunnel request comes as the inner HttpRequestException, with no Response)
                var response = exception.Response as HttpWebResponse;
                // A 407 is recognised either from the HttpWebResponse status or from the inner
                // exception's StatusCode.
                if ((response != null && (response.StatusCode == HttpStatusCode.ProxyAuthenticationRequired)) || (exception.InnerException as System.Net.Http.HttpRequestException)?.StatusCode == HttpStatusCode.ProxyAuthenticationRequired) {
                    isShowProxyAuthenticationWindow = true;
                }

                // 認証設定が必要な場合は認証設定をしてから再実行する
                if (isShowProxyAuthenticationWindow) {
                    var authenticationVm = new ProxyAuthenticationViewModel();
                    // IsCancel is read after ShowModalView returns, so it reflects what the user
                    // chose in the dialog.
                    ViewModelManager.ShowModalView(ownerVm, authenticationVm);
                    if (!authenticationVm.IsCancel) {
                        // The retry calls GetStream again with the same arguments, so the dialog
                        // appears again on each further failure until the request succeeds or the
                        // user cancels.
                        return GetStream(url, ownerVm, isAddRandomStr);
                    }
                }

                // Reached on cancel or when no dialog was needed; the bare throw keeps the
                // original stack trace.
                throw;
            }
        }
        /// <summary>
        /// Webからファイルを取得する
        /// </summary>
        public static void GetFile(string url, string filename, IViewModel ownerVm) {
            try {
                // Unlike GetStream, the cache-busting suffix is always added here.
                string randomStr = DateTime.Now.ToString("yyyyMMddHHmmssffffff");
                using (WebClient client = new WebClient()) {
                    client.DownloadFile(url + "?Random=" + randomStr, filename);
                }
            }
            catch (WebException exception) {
                // 認証エラーの場合は認証画面を出して再試行
                var response = exception.Response as HttpWebResponse;
                // Only a 407 opens the dialog here; proxy credentials that are already set do not.
                if ((response != null && (response.StatusCode == HttpStatusCode.ProxyAuthenticationRequired)) || (exception.InnerException as System.Net.Http.HttpRequestException)?.StatusCode == HttpStatusCode.ProxyAuthenticationRequired) {
                    var authenticationVm = new ProxyAuthenticationViewModel();
                    ViewModelManager.ShowModalView(ownerVm, authenticationVm);
                    if (!authenticationVm.IsCancel) {
                        GetFile(url, filename, ownerVm);
                        // Returning after a successful retry keeps the throw below from running.
                        return;
                    }
                }
                throw;
            }
        }

        /// <summary>
        /// Web上のXmlファイルをデシリアライズして返す
        /// </summary>
        public static T GetXml<T>(string url, IViewModel ownerVm) {
            // On .NET Core and later, this encoding name resolves only once a code-pages encoding
            // provider has been registered.
            return GetXml<T>(url, ownerVm, Encoding.GetEncoding("Shift_JIS"));
        }

        /// <summary>
        /// Web上のXmlファイルをデシリアライズして返す
        /// </summary>
        public static T GetXml<T>(string url, IViewModel ownerVm, Encoding encoding) {
            T result = default(T);
            using (Stream stream = GetStream(url, ownerVm, true)) {
                using (StreamReader reader = new StreamReader(stream, encoding)) {
                    // T must be a type XmlSerializer can handle: public with a parameterless
                    // constructor.
                    var serializer = new XmlSerializer(typeof(T));

                    // XMLファイルから読み込んで、逆シリアル化する
                    result = (T)serializer.Deserialize(reader);
                }
            }
            // If Deserialize throws, the using blocks still dispose the reader and the stream.
            return result;
        }

        /// <summary>
        /// Web上のTextファイルの内容を返す
        /// </summary>
        public static string GetText(string url, IViewModel ownerVm) {
            return GetText(url, ownerVm, Encoding.GetEncoding("Shift_JIS"));
        }

        /// <summary>
        /// Web上のTextファイルの内容を返す
        /// </summary>
        public static string GetText(string url, IViewModel ownerVm, Encoding encoding) {
            string result = null;
            using (Stream stream = GetStream(url, ownerVm, true)) {
                using (StreamReader reader = new StreamReader(stream, encoding)) {
                    // This StreamReader constructor honours a byte order mark, so a UTF-8 BOM
                    // overrides the encoding passed in.
                    result = reader.ReadToEnd();
                }
            }
            return result;
        }

        /// <summary>
        /// Web上のCSVファイルの内容を返す
        /// </summary>
        public static IList<string[]> GetCsv(string url, IViewModel ownerVm) {
            return GetCsv(url, ownerVm, Encoding.GetEncoding("Shift_JIS"));
        }

        /// <summary>
        /// Web上のCSVファイルの内容を返す
        /// </summary>
        public static IList<string[]> GetCsv(string url, IViewModel ownerVm, Encoding encoding) {
            IList<string[]> result = new List<string[]>();
            // False leaves the URL unchanged, with no "?Random=" query added.
            using (Stream stream = GetStream(url, ownerVm, false)) {
                using (TextFieldParser parser = new TextFieldParser(stream, encoding)) {
                    parser.TextFieldType = FieldType.Delimited;
                    parser.SetDelimiters(",");
                    // Quoted fields may contain commas: the line a,"b,c",d yields the three fields
                    // a, b,c and d.
                    parser.HasFieldsEnclosedInQuotes = true;
                    parser.TrimWhiteSpace = true;

                    // 1行ずつ処理
                    while (!parser.EndOfData) {
                        // Each record becomes one array; an empty body gives an empty list, not
                        // null.
                        result.Add(parser.ReadFields());
                    }
                }
            }
            return result;
        }
    }
}
