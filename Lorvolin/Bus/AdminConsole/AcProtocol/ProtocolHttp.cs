/*
 * Sends one HTTP or HTTPS request per call through HttpWebRequest and returns the status code, or
 * ErrConnect when no response arrives. The public get and post methods build the URL with MakeUri
 * and hand it to Request. Request repeats RequestOnce, with a pause between attempts, while there
 * is no response or the status is 500 or above. The response body is collected in a MemoryStream
 * and then decoded as UTF-8 or written to a file. Timeouts, credentials and retry settings are
 * instance state read on every attempt, and LastOsError keeps the message of the latest failure or
 * non-2xx response.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.AcProtocol
{
    /// <summary>
    /// HTTP / HTTPS による要求の送受信。
    /// 戻り値は HTTP ステータスコード (200 台が正常)、応答が得られない場合は ErrConnect。
    /// ユーザ名が設定されていれば Basic 認証のヘッダを付ける。
    /// </summary>
    public class ProtocolHttp
    {
        /// <summary>
        /// 接続できない、または応答が得られないときの戻り値
        /// </summary>
        public const int ErrConnect = -1;

        // メンバー変数宣言
        private int m_nTimeoutSend = 30000;     // 送信タイムアウト(ms)
        private int m_nTimeoutRecv = 30000;     // 受信タイムアウト(ms)
        private string m_strUserName = string.Empty;
        private string m_strPassword = string.Empty;
        /// <summary>
        /// A value of 0 means one attempt only; n means up to n + 1 attempts.
        /// </summary>
        private int m_nRetryCnt = 0;            // リトライ回数
        private int m_nRetryInterval = 1000;    // リトライ間隔(ms)
        /// <summary>
        /// This is never cleared by a successful request, so it can describe an earlier failure.
        /// </summary>
        private string m_strLastOsError = string.Empty;

        // プロパティ宣言

        /// <summary>
        /// 接続・送信のタイムアウト(ms)
        /// </summary>
        public int TimeoutSend
        {
            get { return m_nTimeoutSend; }
            set { m_nTimeoutSend = value; }
        }

        /// <summary>
        /// 受信のタイムアウト(ms)
        /// </summary>
        public int TimeoutRecv
        {
            get { return m_nTimeoutRecv; }
            set { m_nTimeoutRecv = value; }
        }

        public string UserName
        {
            get { return m_strUserName; }
            set { m_strUserName = value; }
        }

        public string Password
        {
            get { return m_strPassword; }
            set { m_strPassword = value; }
        }

        /// <summary>
        /// 応答が得られない、または 500 台の応答のときに再送する回数
        /// </summary>
        public int RetryCnt
        {
            get { return m_nRetryCnt; }
            set { m_nRetryCnt = value; }
        }

        /// <summary>
        /// 再送までの待ち時間(ms)
        /// </summary>
        public int RetryInterval
        {
            get { return m_nRetryInterval; }
            set { m_nRetryInterval = value; }
        }

        /// <summary>
        /// 最後に発生した通信エラーの内容
        /// </summary>
        public string LastOsError
        {
            get { return m_strLastOsError; }
        }

        /// <summary>
        /// HTTPS の証明機関チェックを無効にする (機器の証明書は自己署名のため)
        /// </summary>
        public static void ServerCertificateValidationSet()
        {
            ServicePointManager.ServerCertificateValidationCallback =
                delegate (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) { return true; };
        }

        /// <summary>
        /// 戻り値が正常かどうか
        /// </summary>
        public bool IsSuccess(int nRet)
        {
            // Only 200 to 299 pass; ErrConnect (-1) and 3xx, 4xx and 5xx statuses fail.
            return (200 <= nRet && nRet < 300);
        }

        /// <summary>
        /// GET 要求を送り、応答本文を文字列で返す
        /// </summary>
        /// <param name="strUrl">機器の URL (例 http://127.0.0.2:80)</param>
        /// <param name="strCgi">CGI のパス</param>
        /// <param name="strParm">クエリ文字列 (空なら付けない)</param>
        /// <param name="nHttpState">HTTP ステータス (応答なしは -1)</param>
        /// <param name="strRes">応答本文</param>
        public int HttpGet(string strUrl, string strCgi, string strParm, ref int nHttpState, ref string strRes)
        {
            MemoryStream res = new MemoryStream();
            // The query string is added to the URL, and the GET has no body.
            int nRet = Request("GET", MakeUri(strUrl, strCgi, strParm), null, res, ref nHttpState);
            // The body is decoded even on failure, so strRes may hold an error page or be empty.
            strRes = Encoding.UTF8.GetString(res.ToArray());
            return nRet;
        }

        /// <summary>
        /// POST 要求で文字列を送り、応答本文を文字列で返す
        /// </summary>
        /// <param name="strUrl">送信先の URL (スキームが無ければ https)</param>
        /// <param name="strCgi">CGI のパス</param>
        /// <param name="strParm">送信する本文</param>
        /// <param name="nHttpState">HTTP ステータス (応答なしは -1)</param>
        /// <param name="strRes">応答本文</param>
        public int HttpsPost(string strUrl, string strCgi, string strParm, ref int nHttpState, ref string strRes)
        {
            if (-1 == strUrl.IndexOf("://", StringComparison.Ordinal))
            {
                strUrl = "https://" + strUrl;
            }
            MemoryStream res = new MemoryStream();
            // Unlike HttpGet, strParm here is the request body, not a query; null sends an empty
            // body.
            byte[] body = Encoding.UTF8.GetBytes(strParm ?? string.Empty);
            int nRet = Request("POST", MakeUri(strUrl, strCgi, null), body, res, ref nHttpState);
            strRes = Encoding.UTF8.GetString(res.ToArray());
            return nRet;
        }

        /// <summary>
        /// GET 要求の応答本文をファイルに保存する。失敗したときはファイルを残さない。
        /// </summary>
        public int HttpGetFile(string strUrl, string strCgi, string strParm, ref int nHttpState, string strSaveFile)
        {
            MemoryStream res = new MemoryStream();
            int nRet = Request("GET", MakeUri(strUrl, strCgi, strParm), null, res, ref nHttpState);
            // The file is written only for a 2xx status, from the whole body collected in memory.
            if (IsSuccess(nRet))
            {
                try
                {
                    File.WriteAllBytes(strSaveFile, res.ToArray());
                }
                catch (Exception ex)
                {
                    m_strLastOsError = ex.Message;
                    // A write failure is reported as ErrConnect although the request succeeded;
                    // nHttpState still holds the real status.
                    return ErrConnect;
                }
            }
            return nRet;
        }

        /// <summary>
        /// ファイルの内容を POST 要求で送り、応答本文を文字列で返す
        /// </summary>
        public int HttpPostFile(string strUrl, string strCgi, string strParm, string strFile, ref int nHttpState, ref string strRes)
        {
            // The file is read before any request and outside the error handling, so a missing or
            // unreadable file raises its exception to the caller instead of returning ErrConnect.
            byte[] body = File.ReadAllBytes(strFile);
            MemoryStream res = new MemoryStream();
            // Here strParm goes into the query string, and the file contents are the body.
            int nRet = Request("POST", MakeUri(strUrl, strCgi, strParm), body, res, ref nHttpState);
            strRes = Encoding.UTF8.GetString(res.ToArray());
            return nRet;
        }

        private static string MakeUri(string strUrl, string strCgi, string strParm)
        {
            string uri = strUrl.TrimEnd('/');
            if (!string.IsNullOrEmpty(strCgi))
            {
                uri += "/" + strCgi.TrimStart('/');
            }
            if (!string.IsNullOrEmpty(strParm))
            {
                uri += "?" + strParm;
            }
            return uri;
        }

        /// <summary>
        /// 要求を送る。応答が得られない場合と 500 台の応答は RetryCnt 回まで再送する。
        /// </summary>
        private int Request(string strMethod, string strUri, byte[] body, MemoryStream res, ref int nHttpState)
        {
            int nRet = ErrConnect;
            // With RetryCnt 2 there are at most three attempts and two waits of RetryInterval.
            for (int i = 0; i <= m_nRetryCnt; i++)
            {
                if (0 < i)
                {
                    Thread.Sleep(m_nRetryInterval);
                }
                // Drops any partial body from the previous attempt, so the caller sees only the
                // body of the last attempt.
                res.SetLength(0);
                nRet = RequestOnce(strMethod, strUri, body, res, ref nHttpState);
                // A 4xx status, like any status below 500, is returned at once without another
                // attempt.
                if (ErrConnect != nRet && 500 > nRet)
                {
                    break;
                }
            }
            return nRet;
        }

        private int RequestOnce(string strMethod, string strUri, byte[] body, MemoryStream res, ref int nHttpState)
        {
            // Reset first, so that a connection failure reports -1.
            nHttpState = -1;
            HttpWebResponse response = null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strUri);
                request.Method = strMethod;
                // 機器へは直接接続する (環境のプロキシ設定を使わない)
                request.Proxy = null;
                // Each request uses a new connection. Because Expect100Continue is off, the body
                // is sent without waiting for an interim 100 response.
                request.KeepAlive = false;
                request.ServicePoint.Expect100Continue = false;
                // Timeout covers getting the request stream and the response; ReadWriteTimeout
                // covers each read or write on those streams.
                request.Timeout = m_nTimeoutSend;
                request.ReadWriteTimeout = m_nTimeoutRecv;
                if (!string.IsNullOrEmpty(m_strUserName))
                {
                    // Basic scheme: "user:password" in UTF-8, Base64 encoded. With an empty user
                    // name no header is sent.
                    string auth = Convert.ToBase64String(Encoding.UTF8.GetBytes(m_strUserName + ":" + m_strPassword));
                    request.Headers[HttpRequestHeader.Authorization] = "Basic " + auth;
                }
                if (null != body)
                {
                    request.ContentType = "application/octet-stream";
                    // Content-Length has to be set before GetRequestStream. The whole body is then
                    // written in one call.
                    request.ContentLength = body.Length;
                    using (Stream reqStream = request.GetRequestStream())
                    {
                        reqStream.Write(body, 0, body.Length);
                    }
                }
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException wex)
                {
                    // 200 台以外の応答は WebException になる。応答があればそのステータスを返す。
                    response = wex.Response as HttpWebResponse;
                    // When there is no response at all, such as a timeout or a refused connection,
                    // the exception is rethrown to the outer catch, which returns ErrConnect.
                    if (null == response)
                    {
                        throw;
                    }
                    // The status is still returned, and the message is kept for LastOsError.
                    m_strLastOsError = wex.Message;
                }
                using (Stream resStream = response.GetResponseStream())
                {
                    // The body is read for error statuses too, so callers get the device's error
                    // text.
                    resStream.CopyTo(res);
                }
                nHttpState = (int)response.StatusCode;
                // This is the same value as nHttpState; Request compares it with 500 to decide
                // whether to try again.
                return nHttpState;
            }
            catch (Exception ex)
            {
                m_strLastOsError = ex.Message;
                return ErrConnect;
            }
            finally
            {
                if (null != response)
                {
                    // The response is closed on every path, including after an exception while
                    // reading the body.
                    response.Close();
                }
            }
        }
    }
}
