using System;
using System.Diagnostics;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// Base of the MainApp classes of the tools: the word book, the log and the checks every
    /// start makes.
    /// </summary>
    public class CmnApp
    {
        /// <summary>
        /// Process name of the main console (the name of its assembly, also under mono).
        /// </summary>
        protected const string MAIN_CONSOLE_PROCESS_NAME = "MainConsole";

        /// <summary>
        /// File name of the option XML in the application data folder.
        /// </summary>
        protected const string OPTION_XML_FILENAME = "AdminConsoleOption.xml";

        /// <summary>
        /// Word book of the tool (SharedInstance.Wording).
        /// </summary>
        public static WordingCtrl WordCtrl
        {
            get { return SharedInstance.Wording; }
        }

        /// <summary>
        /// Action log of the tool (SharedInstance.AppLog).
        /// </summary>
        public static AppLogCtrl AppLog
        {
            get { return SharedInstance.AppLog; }
        }

        /// <summary>
        /// Whether logging is on (SharedInstance.EnableLog).
        /// </summary>
        public static bool EnableLogging
        {
            get { return SharedInstance.EnableLog; }
        }

        /// <summary>
        /// Makes the per-user files at once: the tools' starts load the option XML before they
        /// call CreateWorkDirectory.
        /// </summary>
        public CmnApp()
        {
            CreateWorkDirectory();
        }

        /// <summary>
        /// Tells whether the main console runs; the tools start only from it.
        /// </summary>
        /// <returns>true when a MainConsole process runs</returns>
        public static bool IsAliveMainConsole()
        {
            Process[] procs = Process.GetProcessesByName(MAIN_CONSOLE_PROCESS_NAME);
            bool isAlive = (0 < procs.Length);
            foreach (Process proc in procs)
            {
                proc.Dispose();
            }
            // Under mono another process's name is the runtime's (mono-sgen): its command line
            // names the assembly.
            foreach (string dir in isAlive || !Directory.Exists("/proc") ? new string[0] : Directory.GetDirectories("/proc"))
            {
                try
                {
                    foreach (string arg in File.ReadAllText(Path.Combine(dir, "cmdline")).Split('\0'))
                    {
                        isAlive |= (MAIN_CONSOLE_PROCESS_NAME + ".exe") == Path.GetFileName(arg);
                    }
                }
                catch (Exception)
                {
                }
            }
            return isAlive;
        }

        /// <summary>
        /// Makes the application data folder, and an empty option XML in it when there is none.
        /// </summary>
        /// <returns>false when they cannot be made</returns>
        public bool CreateWorkDirectory()
        {
            try
            {
                Directory.CreateDirectory(SharedInstance.AppDataPath);
                string optionFile = Path.Combine(SharedInstance.AppDataPath, OPTION_XML_FILENAME);
                if (!File.Exists(optionFile))
                {
                    File.WriteAllText(optionFile, "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine + "<AdminConsoleOption />" + Environment.NewLine);
                }
                return true;
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (ArgumentException)
            {
            }
            return false;
        }

        /// <summary>
        /// Checks that the files every start needs stand in the data folder.
        /// </summary>
        /// <returns>0 when they do, a negative value when one is missing</returns>
        protected virtual int CheckSystemRequire()
        {
            if (!File.Exists(Path.Combine(SharedInstance.DataPath, "words_Common.csv"))
                || !File.Exists(Path.Combine(SharedInstance.DataPath, "AdminConsoleConfig.xml")))
            {
                return -1;
            }
            return 0;
        }
    }
}
