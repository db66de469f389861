// DeviceStub: a stand-in for the cameras and recorders that the admin console manages. It is not a
// device and not the devices' software: it only lets the console's device layer (AcProtocol,
// AcRecCamCtrl) run on this machine. Each device of its config file listens on its own loopback
// address 127.0.0.x with its own model, version, serial, MAC, user and password, answers the BOOTP
// search sent to the loopback broadcast address, and serves the CGIs that DeviceCtrl calls from its
// own state and files (folder <state>/<ip>/: setup.dat, log.txt, oneshot.jpg).
//
//   mono DeviceStub.exe [config file] [state folder]
//
// Config lines: kind ip port https model version serial mac user password   (kind: camera|recorder)
// Only 127.0.0.0/8 addresses are accepted.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace DeviceStub
{
    /// <summary>
    /// The devices of one config file and the BOOTP responder they share.
    /// </summary>
    public class DeviceStubHost
    {
        /// <summary>UDP port the devices answer the BOOTP search on (as AcProtocol.BootpCamera sends it).</summary>
        public const int BootpPort = 10067;

        private readonly List<StubDevice> m_devices = new List<StubDevice>();
        private Socket m_bootpSocket;
        private volatile bool m_stopped;

        public IList<StubDevice> Devices
        {
            get { return m_devices; }
        }

        public static int Main(string[] args)
        {
            string exeDir = AppDomain.CurrentDomain.BaseDirectory;
            string config = (0 < args.Length) ? args[0] : Path.Combine(exeDir, "DeviceStub.conf");
            string state = (1 < args.Length) ? args[1] : Path.Combine(Path.GetDirectoryName(Path.GetFullPath(config)), "DeviceStubData");
            DeviceStubHost host;
            try
            {
                host = Start(config, state);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("DeviceStub: " + ex.Message);
                return 1;
            }
            foreach (StubDevice dev in host.Devices)
            {
                Console.WriteLine("DeviceStub: {0} {1} ver {2} at {3}://{4}:{5} (user {6})", dev.Kind, dev.Model, dev.Version,
                                  dev.Https ? "https" : "http", dev.Address, dev.Port, dev.User);
            }
            Console.WriteLine("DeviceStub: ready, state in {0}; stop with Ctrl+C", state);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// Reads the config, prepares each device's folder and starts listening.
        /// </summary>
        public static DeviceStubHost Start(string configFile, string stateFolder)
        {
            DeviceStubHost host = new DeviceStubHost();
            foreach (string raw in File.ReadAllLines(configFile))
            {
                string line = raw.Trim();
                if (0 == line.Length || line.StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }
                host.m_devices.Add(new StubDevice(line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries), stateFolder));
            }
            try
            {
                foreach (StubDevice dev in host.m_devices)
                {
                    dev.Start();
                }
                host.m_bootpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                host.m_bootpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                host.m_bootpSocket.Bind(new IPEndPoint(IPAddress.Parse("127.255.255.255"), BootpPort));
            }
            catch (Exception)
            {
                host.Stop();
                throw;
            }
            Thread th = new Thread(host.BootpLoop);
            th.IsBackground = true;
            th.Start();
            return host;
        }

        public void Stop()
        {
            m_stopped = true;
            if (null != m_bootpSocket)
            {
                m_bootpSocket.Close();
            }
            foreach (StubDevice dev in m_devices)
            {
                dev.Stop();
            }
        }

        private void BootpLoop()
        {
            byte[] buf = new byte[1500];
            while (!m_stopped)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int len;
                try
                {
                    len = m_bootpSocket.ReceiveFrom(buf, ref from);
                }
                catch (Exception)
                {
                    continue;
                }
                IPEndPoint client = (IPEndPoint)from;
                // A BOOTREQUEST from this machine's loopback only.
                if (len < 240 || 1 != buf[0] || 127 != client.Address.GetAddressBytes()[0])
                {
                    continue;
                }
                foreach (StubDevice dev in m_devices)
                {
                    dev.AnswerBootp(buf, client);
                }
            }
        }
    }

    /// <summary>
    /// One camera or recorder: its identity from the config line, its state in memory and its files.
    /// </summary>
    public class StubDevice
    {
        private static readonly Regex s_version = new Regex(@"^[Vv]?(\d+\.\d+)$");
        private static X509Certificate2 s_cert;

        private readonly object m_lock = new object();
        private readonly string m_folder;
        private TcpListener m_listener;
        private volatile bool m_stopped;

        public string Kind { get; private set; }
        public IPAddress Address { get; private set; }
        public int Port { get; private set; }
        public bool Https { get; private set; }
        public string Model { get; private set; }
        public string Version { get; private set; }
        public string Serial { get; private set; }
        public byte[] Mac { get; private set; }
        public string User { get; private set; }
        public string Password { get; private set; }

        public bool IsCamera
        {
            get { return "camera" == Kind; }
        }

        public string SetupFile
        {
            get { return Path.Combine(m_folder, "setup.dat"); }
        }

        public string LogFile
        {
            get { return Path.Combine(m_folder, "log.txt"); }
        }

        public string JpegFile
        {
            get { return Path.Combine(m_folder, "oneshot.jpg"); }
        }

        public StubDevice(string[] f, string stateFolder)
        {
            if (10 != f.Length)
            {
                throw new FormatException("config line needs 10 fields: " + string.Join(" ", f));
            }
            Kind = f[0].ToLowerInvariant();
            if ("camera" != Kind && "recorder" != Kind)
            {
                throw new FormatException("kind must be camera or recorder: " + f[0]);
            }
            Address = IPAddress.Parse(f[1]);
            if (127 != Address.GetAddressBytes()[0])
            {
                throw new FormatException("only 127.0.0.0/8 addresses: " + f[1]);
            }
            Port = int.Parse(f[2]);
            Https = ("1" == f[3]);
            Model = f[4];
            Version = f[5];
            Serial = f[6];
            Mac = new byte[6];
            string[] macParts = f[7].Split('-', ':');
            for (int i = 0; i < 6; i++)
            {
                Mac[i] = Convert.ToByte(macParts[i], 16);
            }
            User = f[8];
            Password = f[9];
            m_folder = Path.Combine(stateFolder, f[1]);
        }

        public void Start()
        {
            Directory.CreateDirectory(m_folder);
            if (!File.Exists(SetupFile))
            {
                WriteDefaultSetup();
            }
            if (IsCamera && !File.Exists(JpegFile))
            {
                WriteJpeg();
            }
            if (Https)
            {
                Certificate();
            }
            m_listener = new TcpListener(Address, Port);
            m_listener.Start();
            Log("started, version " + Version);
            Thread th = new Thread(AcceptLoop);
            th.IsBackground = true;
            th.Start();
        }

        public void Stop()
        {
            m_stopped = true;
            if (null != m_listener)
            {
                m_listener.Stop();
            }
        }

        #region BOOTP

        /// <summary>
        /// Replies to a BOOTREQUEST from this device's own address: ciaddr, chaddr, model in sname,
        /// subnet mask, HTTP port (option 128) and state (option 129) in the vendor area.
        /// </summary>
        public void AnswerBootp(byte[] request, IPEndPoint client)
        {
            byte[] reply = new byte[300];
            reply[0] = 2;
            reply[1] = 1;
            reply[2] = 6;
            Array.Copy(request, 4, reply, 4, 4);                      // xid
            Array.Copy(Address.GetAddressBytes(), 0, reply, 12, 4);   // ciaddr
            Array.Copy(Address.GetAddressBytes(), 0, reply, 16, 4);   // yiaddr
            Array.Copy(Mac, 0, reply, 28, 6);
            byte[] name = Encoding.ASCII.GetBytes(Model);
            Array.Copy(name, 0, reply, 44, Math.Min(63, name.Length));
            byte[] vend = { 99, 130, 83, 99, 1, 4, 255, 0, 0, 0, 3, 4, 0, 0, 0, 0, 128, 2, (byte)(Port >> 8), (byte)Port, 129, 1, 0, 255 };
            Array.Copy(vend, 0, reply, 236, vend.Length);
            try
            {
                using (Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    s.Bind(new IPEndPoint(Address, DeviceStubHost.BootpPort));
                    s.SendTo(reply, client);
                }
                Log("answered search from " + client.Address);
            }
            catch (Exception ex)
            {
                Log("search answer failed: " + ex.Message);
            }
        }

        #endregion

        #region HTTP

        private void AcceptLoop()
        {
            while (!m_stopped)
            {
                TcpClient client;
                try
                {
                    client = m_listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    continue;
                }
                Thread th = new Thread(Serve);
                th.IsBackground = true;
                th.Start(client);
            }
        }

        private void Serve(object o)
        {
            TcpClient client = (TcpClient)o;
            try
            {
                client.ReceiveTimeout = 30000;
                Stream stream = client.GetStream();
                if (Https)
                {
                    SslStream ssl = new SslStream(stream, false);
                    ssl.AuthenticateAsServer(s_cert, false, SslProtocols.Tls12, false);
                    stream = ssl;
                }
                Handle(stream);
                stream.Flush();
            }
            catch (Exception ex)
            {
                Log("connection error: " + ex.Message);
            }
            finally
            {
                client.Close();
            }
        }

        private void Handle(Stream stream)
        {
            string requestLine = ReadLine(stream);
            string[] parts = requestLine.Split(' ');
            if (3 != parts.Length)
            {
                Respond(stream, 400, "bad request");
                return;
            }
            string method = parts[0];
            string path = parts[1];
            Dictionary<string, string> query = new Dictionary<string, string>();
            int q = path.IndexOf('?');
            if (0 <= q)
            {
                foreach (string kv in path.Substring(q + 1).Split('&'))
                {
                    int eq = kv.IndexOf('=');
                    if (0 < eq)
                    {
                        query[kv.Substring(0, eq)] = Uri.UnescapeDataString(kv.Substring(eq + 1));
                    }
                }
                path = path.Substring(0, q);
            }
            Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string line;
            while (0 < (line = ReadLine(stream)).Length)
            {
                int colon = line.IndexOf(':');
                if (0 < colon)
                {
                    headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
            }
            byte[] body = new byte[0];
            string lenText;
            if (headers.TryGetValue("Content-Length", out lenText))
            {
                // Only a Content-Length header gives a request a body here. A body sent with
                // Transfer-Encoding: chunked, which an HTTP/1.1 server must decode, stays unread,
                // so Dispatch sees it as empty and the settings upload and firmware calls answer
                // 400. A Content-Length that is not a number throws, and Serve logs the error and
                // closes the connection without any response.
                body = ReadBody(stream, long.Parse(lenText));
            }

            string auth;
            string expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(User + ":" + Password));
            // The device information answers a query that carries no login (the ND400 scan of FirmVerUp
            // asks so); a wrong login is refused.
            bool anonymousInfo = "GET /cgi-bin/getinfo" == method + " " + path && !headers.ContainsKey("Authorization");
            // The header must match the expected text character for character. A scheme written
            // "basic" in lower case, or with extra spaces after it, is refused, whereas HTTP reads
            // the scheme name without regard to case. Only Basic logins are taken.
            if (!anonymousInfo && (!headers.TryGetValue("Authorization", out auth) || auth != expected))
            {
                Log("refused " + method + " " + path + ": wrong user or password");
                Respond(stream, 401, "unauthorized", "WWW-Authenticate: Basic realm=\"" + Model + "\"\r\n");
                return;
            }

            lock (m_lock)
            {
                Dispatch(stream, method, path, query, body);
            }
        }

        private void Dispatch(Stream stream, string method, string path, Dictionary<string, string> query, byte[] body)
        {
            switch (method + " " + path)
            {
                case "GET /cgi-bin/getinfo":
                    Log("info requested");
                    Respond(stream, 200, string.Format("name={0}\nver={1}\nserial={2}\nmac={3}\n", Model, Version, Serial, MacText()));
                    return;
                case "GET /cgi-bin/getserial":
                    Respond(stream, 200, "serial=" + Serial + "\n");
                    return;
                case "GET /cgi-bin/getfailover":
                    if (IsCamera)
                    {
                        break;
                    }
                    Respond(stream, 200, "failover=0\n");
                    return;
                case "POST /cgi-bin/firmware":
                    UpdateFirmware(stream, query, body);
                    return;
                case "GET /cgi-bin/setupdownload":
                    Log("settings downloaded");
                    RespondBytes(stream, 200, File.ReadAllBytes(SetupFile), "application/octet-stream");
                    return;
                case "POST /cgi-bin/setupupload":
                    if (0 == body.Length)
                    {
                        Respond(stream, 400, "empty settings");
                        return;
                    }
                    File.WriteAllBytes(SetupFile, body);
                    Log("settings uploaded (" + body.Length + " bytes)");
                    Respond(stream, 200, "result=0\n");
                    return;
                case "GET /cgi-bin/logdownload":
                    Log("log downloaded");
                    RespondBytes(stream, 200, File.ReadAllBytes(LogFile), "text/plain");
                    return;
                case "GET /cgi-bin/oneshot":
                    if (!IsCamera)
                    {
                        break;
                    }
                    Log("JPEG one-shot taken");
                    RespondBytes(stream, 200, File.ReadAllBytes(JpegFile), "image/jpeg");
                    return;
            }
            Respond(stream, 404, "not found");
        }

        /// <summary>
        /// Takes a firmware image. The new version is read the way the console reads it: a .tgz
        /// carries a "version" entry ("model=version" lines or one version for all); otherwise the
        /// file name (or its folder, sent as "folder/file") has a part like "V1.20".
        /// </summary>
        private void UpdateFirmware(Stream stream, Dictionary<string, string> query, byte[] body)
        {
            string kind = query.ContainsKey("kind") ? query["kind"] : "system";
            string name = query.ContainsKey("name") ? query["name"] : string.Empty;
            if (0 == body.Length)
            {
                Respond(stream, 400, "empty image");
                return;
            }
            if (!IsCamera && "system" != kind)
            {
                Log("firmware " + kind + " written (" + name + ")");
                Respond(stream, 200, "result=0\n");
                return;
            }
            if ("system" != kind)
            {
                Respond(stream, 400, "no " + kind + " part on a camera");
                return;
            }
            string newVersion = name.EndsWith(".tgz", StringComparison.OrdinalIgnoreCase) ? VersionInTgz(body) : null;
            if (null == newVersion)
            {
                string bare = Regex.Replace(name, @"\.(img|tgz)$", string.Empty, RegexOptions.IgnoreCase);
                foreach (string part in bare.Split('_', '/', '\\', '-', ' '))
                {
                    Match m = s_version.Match(part);
                    if (m.Success)
                    {
                        newVersion = m.Groups[1].Value;
                    }
                }
            }
            if (null == newVersion)
            {
                Log("firmware refused, no version in " + name);
                Respond(stream, 400, "no version in image");
                return;
            }
            Log("firmware updated " + Version + " -> " + newVersion + " (" + name + ", " + body.Length + " bytes)");
            Version = newVersion;
            if (query.ContainsKey("init") && "1" == query["init"])
            {
                WriteDefaultSetup();
                Log("settings initialised");
            }
            Respond(stream, 200, "result=0\n");
        }

        private string VersionInTgz(byte[] image)
        {
            try
            {
                using (GZipStream gz = new GZipStream(new MemoryStream(image), CompressionMode.Decompress))
                {
                    MemoryStream tar = new MemoryStream();
                    gz.CopyTo(tar);
                    byte[] t = tar.ToArray();
                    for (int pos = 0; pos + 512 <= t.Length;)
                    {
                        string entry = Encoding.ASCII.GetString(t, pos, 100).TrimEnd('\0').Trim();
                        if (0 == entry.Length)
                        {
                            break;
                        }
                        int size = Convert.ToInt32(Encoding.ASCII.GetString(t, pos + 124, 12).Trim('\0', ' '), 8);
                        string file = Path.GetFileName(entry);
                        if ("version" == file || "version.txt" == file)
                        {
                            string all = null;
                            foreach (string raw in Encoding.ASCII.GetString(t, pos + 512, size).Split('\n'))
                            {
                                string line = raw.Trim();
                                int eq = line.IndexOf('=');
                                Match m = s_version.Match(0 <= eq ? line.Substring(eq + 1).Trim() : line);
                                if (!m.Success)
                                {
                                    continue;
                                }
                                if (0 <= eq && string.Equals(line.Substring(0, eq).Trim(), Model, StringComparison.OrdinalIgnoreCase))
                                {
                                    return m.Groups[1].Value;
                                }
                                if (0 > eq && null == all)
                                {
                                    all = m.Groups[1].Value;
                                }
                            }
                            return all;
                        }
                        pos += 512 + (size + 511) / 512 * 512;
                    }
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        private static string ReadLine(Stream stream)
        {
            StringBuilder sb = new StringBuilder();
            int c;
            while (-1 != (c = stream.ReadByte()) && '\n' != c)
            {
                if ('\r' != c)
                {
                    sb.Append((char)c);
                }
            }
            return sb.ToString();
        }

        private static byte[] ReadBody(Stream stream, long length)
        {
            byte[] body = new byte[length];
            int read = 0;
            while (read < length)
            {
                int n = stream.Read(body, read, (int)(length - read));
                if (0 >= n)
                {
                    throw new IOException("connection closed in the body");
                }
                read += n;
            }
            return body;
        }

        private static void Respond(Stream stream, int status, string text, string extraHeaders = "")
        {
            RespondBytes(stream, status, Encoding.UTF8.GetBytes(text), "text/plain", extraHeaders);
        }

        private static void RespondBytes(Stream stream, int status, byte[] body, string contentType, string extraHeaders = "")
        {
            // Every answer announces Connection: close, and Serve closes the socket after this one
            // request. Unlike an HTTP/1.1 server that keeps connections open, this one needs a new
            // connection for each call. The reason phrase is "Error" for every status other than
            // 200.
            string head = string.Format("HTTP/1.1 {0} {1}\r\nContent-Type: {2}\r\nContent-Length: {3}\r\nConnection: close\r\n{4}\r\n",
                                        status, 200 == status ? "OK" : "Error", contentType, body.Length, extraHeaders);
            byte[] h = Encoding.ASCII.GetBytes(head);
            stream.Write(h, 0, h.Length);
            stream.Write(body, 0, body.Length);
        }

        #endregion

        #region Own files

        private string MacText()
        {
            return BitConverter.ToString(Mac);
        }

        private void WriteDefaultSetup()
        {
            File.WriteAllText(SetupFile, string.Format("[{0}]\nmodel={0}\nserial={1}\nip={2}\nport={3}\n", Model, Serial, Address, Port));
        }

        /// <summary>
        /// The camera's picture: a frame with its model, address and the time it was made.
        /// </summary>
        private void WriteJpeg()
        {
            using (Bitmap bmp = new Bitmap(320, 240))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.DarkSlateGray);
                    using (Font font = new Font(FontFamily.GenericSansSerif, 14))
                    {
                        g.DrawString(Model + "\n" + Address + "\n" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), font, Brushes.White, 10, 10);
                    }
                }
                bmp.Save(JpegFile, ImageFormat.Jpeg);
            }
        }

        private void Log(string text)
        {
            lock (m_folder)
            {
                File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + text + "\n");
            }
        }

        /// <summary>
        /// The self-signed certificate of the HTTPS devices (DeviceStub.pfx beside the program).
        /// </summary>
        private static void Certificate()
        {
            lock (typeof(StubDevice))
            {
                if (null == s_cert)
                {
                    s_cert = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceStub.pfx"), "devicestub");
                }
            }
        }

        #endregion
    }
}
