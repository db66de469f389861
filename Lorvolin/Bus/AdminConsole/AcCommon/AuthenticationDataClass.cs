using System;
using System.IO;
using System.Xml;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Login users and passwords: the console's own (PSSCT) and the default ones of each device
    /// kind. Kept in AuthenticationData.xml in the application data folder; until it is first
    /// saved the console's login is admin / admin12345 and the device logins are empty.
    /// </summary>
    public class AuthenticationDataClass
    {
        /// <summary>
        /// File name in the application data folder.
        /// </summary>
        public const string FILE_NAME = "AuthenticationData.xml";

        /// <summary>
        /// One user and password.
        /// </summary>
        public class Account
        {
            /// <summary>
            /// User name.
            /// </summary>
            public string User = string.Empty;

            /// <summary>
            /// Password.
            /// </summary>
            public string Password = string.Empty;
        }

        /// <summary>
        /// Login of the admin console itself.
        /// </summary>
        public Account PSSCT = new Account() { User = "admin", Password = "admin12345" };

        /// <summary>
        /// Default login of the cameras.
        /// </summary>
        public Account Camera = new Account();

        /// <summary>
        /// Default login of the HCM cameras.
        /// </summary>
        public Account HCM = new Account();

        /// <summary>
        /// Default login of the recorders.
        /// </summary>
        public Account Recorder = new Account();

        /// <summary>
        /// Default login of the NX recorders and decoders.
        /// </summary>
        public Account RecNX = new Account();

        /// <summary>
        /// Default login of the other devices.
        /// </summary>
        public Account Others = new Account();

        /// <summary>
        /// Loads the logins from the folder. A missing file leaves them empty.
        /// </summary>
        /// <param name="folder">application data folder</param>
        /// <returns>false when the file exists but cannot be read</returns>
        public bool Load(string folder)
        {
            string path = Path.Combine(folder, FILE_NAME);
            if (!File.Exists(path))
            {
                return true;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                foreach (string name in Names)
                {
                    Account account = Get(name);
                    XmlNode user = doc.DocumentElement.SelectSingleNode(name + "/User");
                    XmlNode pass = doc.DocumentElement.SelectSingleNode(name + "/Password");
                    account.User = (null == user) ? string.Empty : user.InnerText;
                    account.Password = (null == pass) ? string.Empty : pass.InnerText;
                }
                return true;
            }
            catch (IOException)
            {
            }
            catch (XmlException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            return false;
        }

        /// <summary>
        /// Saves the logins into the folder, making it when missing.
        /// </summary>
        /// <param name="folder">application data folder</param>
        /// <returns>false when the file cannot be written</returns>
        public bool Save(string folder)
        {
            try
            {
                Directory.CreateDirectory(folder);
                XmlDocument doc = new XmlDocument();
                XmlElement root = doc.CreateElement("AuthenticationData");
                doc.AppendChild(root);
                foreach (string name in Names)
                {
                    Account account = Get(name);
                    XmlElement elem = doc.CreateElement(name);
                    elem.AppendChild(doc.CreateElement("User")).InnerText = account.User;
                    elem.AppendChild(doc.CreateElement("Password")).InnerText = account.Password;
                    root.AppendChild(elem);
                }
                doc.Save(Path.Combine(folder, FILE_NAME));
                return true;
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            return false;
        }

        private static readonly string[] Names = { "PSSCT", "Camera", "HCM", "Recorder", "RecNX", "Others" };

        private Account Get(string name)
        {
            switch (name)
            {
                case "PSSCT": return PSSCT;
                case "Camera": return Camera;
                case "HCM": return HCM;
                case "Recorder": return Recorder;
                case "RecNX": return RecNX;
                default: return Others;
            }
        }
    }
}
