// Stand-in for the licence key server (KMS) that AcApplicationCtrl.LicenseEntry posts activation
// requests to. That server is a host outside this project; this stand-in listens on loopback only
// and ALWAYS refuses: it issues no registration key. For each request pair
// "mpr_id_<serial>=<MPR ID>" and "activation_key_<serial>=<key>" in the posted body it answers
// "mpr_id_<serial>=<MPR ID>" and "result_code=11" (permission denied); a body without such a
// pair gets 400 Bad Request.
// Run: mono KeyServer.exe [url]   (url defaults to the KeyServerUrl setting in KeyServer.exe.config)
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;

namespace KeyServer
{
    public class KeyServer
    {
        /// <summary>Result code of a refused request (permission denied).</summary>
        public const int ResultPermissionDenied = 11;

        private readonly HttpListener m_listener = new HttpListener();

        /// <summary>
        /// Starts listening on the given URL prefix, which must name a loopback address.
        /// </summary>
        public KeyServer(string url)
        {
            string host = new Uri(url).Host;
            IPAddress address;
            if (host != "localhost" && !(IPAddress.TryParse(host, out address) && IPAddress.IsLoopback(address)))
            {
                throw new ArgumentException("The key server stand-in listens on loopback only: " + url);
            }
            m_listener.Prefixes.Add(url);
            m_listener.Start();
            m_listener.BeginGetContext(OnRequest, null);
        }

        public void Stop()
        {
            m_listener.Close();
        }

        private void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext context;
            try
            {
                context = m_listener.EndGetContext(ar);
                m_listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception)
            {
                // The listener was stopped.
                return;
            }

            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            string reply = Refuse(body);
            byte[] data = Encoding.UTF8.GetBytes(reply ?? "bad request\r\n");
            context.Response.StatusCode = null == reply ? 400 : 200;
            context.Response.ContentType = "text/plain";
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }

        /// <summary>
        /// The reply refusing every request pair of the body, or null when the body has none.
        /// </summary>
        private static string Refuse(string body)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string item in body.Split(new char[] { '&', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int pos = item.IndexOf('=');
                if (0 < pos)
                {
                    values[item.Substring(0, pos)] = Uri.UnescapeDataString(item.Substring(pos + 1));
                }
            }

            StringBuilder reply = new StringBuilder();
            foreach (KeyValuePair<string, string> pair in values)
            {
                if (pair.Key.StartsWith("mpr_id_", StringComparison.Ordinal))
                {
                    string serial = pair.Key.Substring("mpr_id_".Length);
                    if (values.ContainsKey("activation_key_" + serial))
                    {
                        reply.Append(pair.Key + "=" + pair.Value + "\r\n");
                        reply.Append("result_code=" + ResultPermissionDenied + "\r\n");
                    }
                }
            }
            return 0 < reply.Length ? reply.ToString() : null;
        }

        public static void Main(string[] args)
        {
            string url = 0 < args.Length ? args[0] : ConfigurationManager.AppSettings["KeyServerUrl"];
            new KeyServer(url);
            Console.WriteLine("Key server stand-in (always refuses) on " + url + "; Ctrl+C stops it.");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
