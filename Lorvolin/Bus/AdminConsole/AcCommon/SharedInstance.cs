using System;
using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Process-wide state of a tool: paths, log, word book, language, fonts and the settings the
    /// start reads.
    /// </summary>
    public static class SharedInstance
    {
        private static string s_strDataPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        private static WordingCtrl s_wording = new WordingCtrl();

        /// <summary>
        /// Folder of the data files (word files, AdminConsoleConfig.xml, EditorRecInfo.xml,
        /// manuals): the folder of the programs.
        /// </summary>
        public static string DataPath
        {
            get { return s_strDataPath; }
            set { s_strDataPath = value; }
        }

        /// <summary>
        /// Folder of the user's data (option XML, authentication data).
        /// </summary>
        public static string AppDataPath { get; set; }

        /// <summary>
        /// Action log of the tool.
        /// </summary>
        public static AppLogCtrl AppLog { get; set; }

        /// <summary>
        /// Word book of the tool.
        /// </summary>
        public static WordingCtrl Wording
        {
            get { return s_wording; }
            set { s_wording = value; }
        }

        /// <summary>
        /// The word book under its other name; the same object as Wording.
        /// </summary>
        public static WordingCtrl WordingCtrl
        {
            get { return s_wording; }
            set { s_wording = value; }
        }

        /// <summary>
        /// Display language.
        /// </summary>
        public static WordingCtrl.LanguageType Language { get; set; }

        /// <summary>
        /// Whether the tools write their logs (first command line argument).
        /// </summary>
        public static bool EnableLog { get; set; }

        /// <summary>
        /// Whether log output is held back.
        /// </summary>
        public static bool InhibitLog { get; set; }

        /// <summary>
        /// Whether the network card choice is limited (LimitedNIC "0" in the option XML).
        /// </summary>
        public static bool LimitedNIC { get; set; }

        /// <summary>
        /// Whether the tool runs as the service tool.
        /// </summary>
        public static bool SVTTool { get; set; }

        /// <summary>
        /// Number of the network card in use.
        /// </summary>
        public static int UseNicNo { get; set; }

        /// <summary>
        /// Font face of the forms, from the word book.
        /// </summary>
        public static string StdFontFaceName { get; set; }

        /// <summary>
        /// Font size of the forms, from the word book.
        /// </summary>
        public static float StdFontSize { get; set; }

        /// <summary>
        /// Version header text of the tools.
        /// </summary>
        public static string ToolVersionHdr { get; set; }

        /// <summary>
        /// Version of the running program.
        /// </summary>
        public static string AppVersion { get; set; }

        /// <summary>
        /// Evaluation text of AdminConsoleConfig.xml; empty when not set.
        /// </summary>
        public static string EvaluationFlag { get; set; }

        /// <summary>
        /// Television encoding.
        /// </summary>
        public static TelevisionEncodingTypes TelevisionEncodingType { get; set; }

        /// <summary>
        /// Destination of the installation.
        /// </summary>
        public static CountryDestinationTypes CountryDestinationType { get; set; }

        /// <summary>
        /// Number of camera event recordings.
        /// </summary>
        public static int CamEvrCount { get; set; }

        /// <summary>
        /// Interval of camera event recordings.
        /// </summary>
        public static int CamEvrInterval { get; set; }

        /// <summary>
        /// Input checks shared by the property documents; made by the first document that needs it.
        /// </summary>
        public static CheckParam ChkParam { get; set; }

        /// <summary>
        /// Default administrator user of the BB cameras.
        /// </summary>
        public static string DefaultAdminUserNameCamBB = "admin";

        /// <summary>
        /// Default administrator password of the BB cameras.
        /// </summary>
        public static string DefaultAdminPasswordCamBB = "admin12345";

        /// <summary>
        /// Default administrator user of the other cameras.
        /// </summary>
        public static string DefaultAdminUserNameCamGARSAVIK = "admin";

        /// <summary>
        /// Default administrator password of the other cameras.
        /// </summary>
        public static string DefaultAdminPasswordCamGARSAVIK = "admin12345";

        /// <summary>
        /// Model name of a device.
        /// </summary>
        /// <param name="deviceType">device kind</param>
        /// <param name="modelNo">model number</param>
        /// <returns>the model name, or the number when the model is unknown</returns>
        public static string GetModelName(eSaDeviceKinds deviceType, int modelNo)
        {
            switch (deviceType)
            {
                case eSaDeviceKinds.Recorder:
                    return ((ModelRecorder)modelNo).ToString();
                case eSaDeviceKinds.PROP_MNO_SWITCH:
                    return ((ModelMNO)modelNo).ToString();
                default:
                    return ((ModelCamera)modelNo).ToString();
            }
        }
    }
}
