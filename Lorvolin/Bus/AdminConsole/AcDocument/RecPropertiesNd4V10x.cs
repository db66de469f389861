namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    using System;

    /// <summary>
    /// Provides getting property function of each recorder.
    /// </summary>
    public partial class RecPropertiesNd4V10x : RecPropertiesNd400
    {
        /// <summary>
        /// Line speed 
        /// </summary>
        public enum RecLineSpeed
        {
            /// <summary>
            /// Auto
            /// </summary>
            SetupAuto = 0,

            /// <summary>
            /// 1000Mbps Full Duplex
            /// </summary>
            Setup1000Full = 1,

            /// <summary>
            /// 1000Mbps Half Duplex
            /// </summary>
            Setup1000Half = 2,

            /// <summary>
            /// 100Mbps Full Duplex
            /// </summary>
            Setup100Full = 3,

            /// <summary>
            /// 100Mbps Half Duplex
            /// </summary>
            Setup100Half = 4,

            /// <summary>
            /// 10Mbps Full Duplex
            /// </summary>
            Setup10Full = 5,

            /// <summary>
            /// 10Mbps Half Duplex
            /// </summary>
            Setup10Half = 6,
        }

        /// <summary>
        /// Description of the recording time.
        /// </summary>
        public enum RecRecTime
        {
            /// <summary>
            /// Off
            /// </summary>
            SetupOff = 0,

            /// <summary>
            /// 1 sec.
            /// </summary>
            Setup1sec = 1,

            /// <summary>
            /// 2 sec.
            /// </summary>
            Setup2sec = 2,

            /// <summary>
            /// 3 sec.
            /// </summary>
            Setup3sec = 3,

            /// <summary>
            /// 4 sec.
            /// </summary>
            Setup4sec = 4,

            /// <summary>
            /// 5 sec.
            /// </summary>
            Setup5sec = 5,

            /// <summary>
            /// 6 sec.
            /// </summary>
            Setup6sec = 6,

            /// <summary>
            /// 7 sec.
            /// </summary>
            Setup7sec = 7,

            /// <summary>
            /// 8 sec.
            /// </summary>
            Setup8sec = 8,

            /// <summary>
            /// 9 sec.
            /// </summary>
            Setup9sec = 9,

            /// <summary>
            /// 10 sec.
            /// </summary>
            Setup10sec = 10,

            /// <summary>
            /// 20 sec.
            /// </summary>
            Setup20sec = 11,

            /// <summary>
            /// 30 sec.
            /// </summary>
            Setup30sec = 12,

            /// <summary>
            /// 1 min.
            /// </summary>
            Setup1min = 13,

            /// <summary>
            /// 2 min.
            /// </summary>
            Setup2min = 14,

            /// <summary>
            /// 3 min.
            /// </summary>
            Setup3min = 15,

            /// <summary>
            /// 4 min.
            /// </summary>
            Setup4min = 16,

            /// <summary>
            /// 5 min.
            /// </summary>
            Setup5min = 17,

            /// <summary>
            /// 6 min.
            /// </summary>
            Setup6min = 18,

            /// <summary>
            /// 7 min.
            /// </summary>
            Setup7min = 19,

            /// <summary>
            /// 8 min.
            /// </summary>
            Setup8min = 20,

            /// <summary>
            /// 9 min.
            /// </summary>
            Setup9min = 21,

            /// <summary>
            /// 10 min.
            /// </summary>
            Setup10min = 22,

            /// <summary>
            /// 15 min.
            /// </summary>
            Setup15min = 23,

            /// <summary>
            /// 20 min.
            /// </summary>
            Setup20min = 24,

            /// <summary>
            /// 30 min.
            /// </summary>
            Setup30min = 25,

            /// <summary>
            /// 40 min.
            /// </summary>
            Setup40min = 26,

            /// <summary>
            /// 50 min.
            /// </summary>
            Setup50min = 27,

            /// <summary>
            /// 60 min.
            /// </summary>
            Setup60min = 28,

            /// <summary>
            /// Manual recording.
            /// </summary>
            SetupManual = 29,

            /// <summary>
            /// Continuous.
            /// </summary>
            SetupContinue = 30,
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list (Administrator 
        /// startMoni).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrAdminStartMoni(ref int[] propOptions)
        {
            // The same m_optStartMoni array instance is handed to the administrator, user and host
            // start-monitor fields. A caller that writes into the returned array changes the
            // choices for all three.
            propOptions = this.m_optStartMoni;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (user priority).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrUserPriority(ref int[] propOptions)
        {
            // User and host priority share the one m_optPriority array. Treat the returned array
            // as read-only.
            propOptions = this.m_optPriority;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (user startMoni).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrUserStartMoni(ref int[] propOptions)
        {
            propOptions = this.m_optStartMoni;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (host priority).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrHostPriority(ref int[] propOptions)
        {
            propOptions = this.m_optPriority;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (host startMoni).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrHostStartMoni(ref int[] propOptions)
        {
            propOptions = this.m_optStartMoni;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list (Authority level setup).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelSetup(ref int[] propOptions)
        {
            // Every authority-level field in this class returns the same m_optOnOff instance.
            // Editing the array through any one caller changes the choice list for all of them.
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (simple Authority level setup).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelSetupSimple(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (camera Authority level setup).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelSetupCam(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (server Authority level setup).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelSetupServer(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (network Authority level setup).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelSetupNet(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (user Authority level setup).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelSetupUser(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (maintenance Authority level setup).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelSetupMaint(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list (Camera control).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelCamCtrl(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (error log reference).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelErrorLog(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (access log reference).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelAccessLog(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (event log reference).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelEventLog(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (network log reference).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelNetworkLog(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (alarm reset).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelAlarmReset(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list (error reset).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelErrorReset(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list (alarm spnd).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelAlarmSpnd(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (manual recording).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelManualRec(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (play).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelPlay(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (copy).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptUsrLevelCopy(ref int[] propOptions)
        {
            propOptions = this.m_optOnOff;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list (Normally of HDD 
        /// was full).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptMntDiskEndNomal(ref int[] propOptions)
        {
            // The normal, event and copy disk-full fields all return one shared m_optDiskEnd
            // array.
            propOptions = this.m_optDiskEnd;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (Event of HDD was full).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptMntDiskEndEvent(ref int[] propOptions)
        {
            propOptions = this.m_optDiskEnd;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (4 CH synthesis mode the HDD full of 1CH).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptMntDiskEndCopy(ref int[] propOptions)
        {
            propOptions = this.m_optDiskEnd;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (space HDD when Normally).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptMntDiskRestNomal(ref int[] propOptions)
        {
            // The normal, event and copy free-space fields all return one shared m_optDiskRest
            // array.
            propOptions = this.m_optDiskRest;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list 
        /// (space HDD at the time of the event).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptMntDiskRestEvent(ref int[] propOptions)
        {
            propOptions = this.m_optDiskRest;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list (4 CH synthetic 
        /// empty space HDD mode).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptMntDiskRestCopy(ref int[] propOptions)
        {
            propOptions = this.m_optDiskRest;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Is a method returns a list value structure list (HDD automatic 
        /// delete period).
        /// </remarks>
        /// <param name="propOptions">
        /// list structure
        /// </param>
        /// <returns>
        /// 0 : None. 
        /// </returns>
        protected override int GetOptMntDiskDelAuto(ref int[] propOptions)
        {
            // Unlike the shared option arrays above, a new array is built on every call, so
            // callers may modify it. It has 20 entries, each equal to its own index (0 through
            // 19), so a selected position and its stored value are the same number.
            int[] retVal = new int[20];

            retVal[0] = 0;
            retVal[1] = 1;
            retVal[2] = 2;
            retVal[3] = 3;
            retVal[4] = 4;
            retVal[5] = 5;
            retVal[6] = 6;
            retVal[7] = 7;
            retVal[8] = 8;
            retVal[9] = 9;
            retVal[10] = 10;
            retVal[11] = 11;
            retVal[12] = 12;
            retVal[13] = 13;
            retVal[14] = 14;
            retVal[15] = 15;
            retVal[16] = 16;
            retVal[17] = 17;
            retVal[18] = 18;
            retVal[19] = 19;

            propOptions = retVal;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Passwordacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSysBasLockPass(ref TextProperty properties)
        {
            // The lock password takes the same value 5 in both length positions, so the length is
            // exactly 5 with no shorter or longer form. The administrator and user passwords below
            // allow from 5 up to 8.
            properties = new TextProperty(5, 5, true, false, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Preset numberacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropEveTermTrmPreset(ref TextProperty properties)
        {
            // The stored preset number ranges from 0 to 256. The display variant below starts at 1
            // instead, so the two differ only in the lower bound; 3 is the digit count of 256.
            properties = new TextProperty(0, 3, 0, 256, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Preset numberacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropEveTermTrmPresetDisp(
            ref TextProperty properties)
        {
            // Identical to the stored preset rule except that the lower bound is 1, so a displayed
            // preset cannot be 0.
            properties = new TextProperty(0, 3, 1, 256, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Port numberacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropEveSiteAlmPort(ref TextProperty properties)
        {
            // The bounds 1 and 65535 are the range of a TCP/UDP port number, and 5 is the digit
            // count of 65535. Every port field in this class uses this same call.
            properties = new TextProperty(1, 5, 1, 65535, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Preset numberacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropEveSiteCamPreset(ref TextProperty properties)
        {
            properties = new TextProperty(0, 3, 0, 256, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Preset numberacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropEveSiteCamPresetDisp(
            ref TextProperty properties)
        {
            properties = new TextProperty(0, 3, 1, 256, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Preset numberacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropEveCmdCamPreset(
            ref TextProperty properties)
        {
            properties = new TextProperty(0, 3, 0, 256, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Preset numberacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropEveCmdCamPresetDisp(
            ref TextProperty properties)
        {
            properties = new TextProperty(0, 3, 1, 256, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// IP Addressacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropCamNetAddress(ref TextProperty properties)
        {
            // Address fields take up to 255 characters. Beyond the base character class, only the
            // hyphen and the dot are added, which is enough for dotted IPv4 addresses and host
            // names. The lower limit 0 allows the field to be left blank.
            properties = new TextProperty(
                0,
                255,
                false,
                true,
                true,
                3,
                "-.");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Portacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropCamNetPort(ref TextProperty properties)
        {
            properties = new TextProperty(1, 5, 1, 65535, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Titleacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropCamNetTitle(ref TextProperty properties)
        {
            // A title needs at least 1 character and at most 16. The list here is the set of
            // characters handled separately for titles, and it differs from the camera group title
            // list below in a few characters, so the two must be edited independently.
            properties = new TextProperty(
                1,
                16,
                false,
                true,
                false,
                0,
                "\t\r\n!$%'<=>@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// User nameacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropCamNetUser(ref TextProperty properties)
        {
            // Network camera user names allow 0 to 32 characters. The same symbol list is used for
            // the password, FTP, mail and DDNS credentials, so a change to one usually belongs in
            // all of them.
            properties = new TextProperty(
                0,
                32,
                false,
                true,
                true,
                3,
                "!#$%'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Passwordacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropCamNetPassword(ref TextProperty properties)
        {
            // The third argument is true here and false in the matching user-name call, and that
            // is the only difference between the two. The same pattern separates every password
            // call in this class from its user-name partner.
            properties = new TextProperty(
                0,
                32,
                true,
                false,
                true,
                3,
                "!#$%'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Camera group titleacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropCamGroupTitle(ref TextProperty properties)
        {
            // Camera group titles share the 1 to 16 length of camera titles, but their character
            // list is not identical, so keep them apart when editing.
            properties = new TextProperty(
                1,
                16,
                false,
                true,
                false,
                0,
                "\t\n!\"$%&'<=>@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Preset numberacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropCamStepPreset1seq(ref TextProperty properties)
        {
            properties = new TextProperty(0, 3, 0, 256, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Preset numberacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropCamStepPresetDis1seq(
            ref TextProperty properties)
        {
            properties = new TextProperty(0, 3, 1, 256, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Server addressacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvNtpServerAddress(
            ref TextProperty properties)
        {
            properties = new TextProperty(
                0,
                255,
                false,
                true,
                true,
                3,
                "-.");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Server addressacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvFtpServerAddress(ref TextProperty properties)
        {
            properties = new TextProperty(
                0,
                255,
                false,
                true,
                true,
                3,
                "-.");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// User nameacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvFtpUserName(ref TextProperty properties)
        {
            // The FTP user name differs from the camera user name only in the fourth argument,
            // which is false here and true there. The mail and DDNS user names follow the FTP
            // form.
            properties = new TextProperty(
                0,
                32,
                false,
                false,
                true,
                3,
                "!#$%'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Passwordacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvFtpPassword(ref TextProperty properties)
        {
            properties = new TextProperty(
                0,
                32,
                true,
                false,
                true,
                3,
                "!#$%'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Folder nameacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvFtpIntSrvDir(ref TextProperty properties)
        {
            // Folder names allow up to 255 characters with their own symbol list, shared by the
            // interval and alarm FTP folders.
            properties = new TextProperty(
                0,
                255,
                false,
                true,
                true,
                3,
                "!#$%'()+,-./;=@[\\]^_`{}");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Sending intervaltimeacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvFtpIntervalNum(ref TextProperty properties)
        {
            // The sending interval ranges from 1 to 1440, with 4 as the digit count of 1440. 1440
            // is the number of minutes in a day, so if the unit is minutes the longest interval is
            // one day.
            properties = new TextProperty(1, 4, 1, 1440, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Folder nameacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvFtpAlmSrvDir(ref TextProperty properties)
        {
            properties = new TextProperty(
                0,
                255,
                false,
                true,
                true,
                3,
                "!#$%'()+,-./;=@[\\]^_`{}");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Port numberacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvMailSmtpPortNum(ref TextProperty properties)
        {
            properties = new TextProperty(1, 5, 1, 65535, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Server addressacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvMailSmtpSrvAdr(ref TextProperty properties)
        {
            properties = new TextProperty(
                0,
                255,
                false,
                true,
                true,
                3,
                "-.");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Address of POP serveracquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvMailPopSrvAdr(ref TextProperty properties)
        {
            properties = new TextProperty(
                0,
                255,
                false,
                true,
                true,
                3,
                "-.");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Authentication user nameacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvMailAuthUserName(
            ref TextProperty properties)
        {
            properties = new TextProperty(
                0,
                32,
                false,
                false,
                true,
                3,
                "!#$%'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Authentication passwordacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvMailAuthPassword(
            ref TextProperty properties)
        {
            properties = new TextProperty(
                0,
                32,
                true,
                false,
                true,
                3,
                "!#$%'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// E-mail address destinationacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvMailToAddress(ref TextProperty properties)
        {
            // Destination mail addresses take up to 255 characters and may be blank. Hyphen, dot,
            // at sign and underscore are the added characters.
            properties = new TextProperty(
                0,
                255,
                false,
                true,
                true,
                3,
                "-.@_");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// E-mail address senderacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvMailFromAddress(
            ref TextProperty properties)
        {
            // The sender address is required (minimum 1) and limited to 127 characters, unlike the
            // optional 255-character destination address.
            properties = new TextProperty(
                1,
                127,
                false,
                true,
                true,
                3,
                "-.@_");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Server addressacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvProxySrvAddress(ref TextProperty properties)
        {
            properties = new TextProperty(
                0,
                255,
                false,
                true,
                true,
                3,
                "-.");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Portacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvProxyPort(ref TextProperty properties)
        {
            properties = new TextProperty(1, 5, 1, 65535, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Address excluded from ProxyServeracquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropSrvProxyExceptAdr(ref TextProperty properties)
        {
            // Proxy exclusions are limited to 128 characters. The asterisk, dot and semicolon are
            // added, for wildcard host patterns and a list separator.
            properties = new TextProperty(
                0,
                128,
                false,
                true,
                true,
                3,
                "*.;");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Portacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetHttpProt(ref TextProperty properties)
        {
            properties = new TextProperty(1, 5, 1, 65535, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Portacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetFtpProt(ref TextProperty properties)
        {
            properties = new TextProperty(1, 5, 1, 65535, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// IP Addressacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetIpv4CamIpAdr(ref TextProperty properties)
        {
            // IPv4 parts are entered one octet at a time: 1 to 3 digits with a value from 0 to
            // 255. Example: 192 passes and 256 is refused. Every IPv4 address, mask, gateway and
            // DNS field in this class uses this call.
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Subnet maskacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetIpv4CamMask(ref TextProperty properties)
        {
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Default gatewayacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetIpv4CamGateway(ref TextProperty properties)
        {
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// IP Addressacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetIpv4PcIpAdr(ref TextProperty properties)
        {
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Subnet maskacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetIpv4PcMask(ref TextProperty properties)
        {
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Default gatewayacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetIpv4PcGateway(ref TextProperty properties)
        {
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// IP Addressacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetIpv4MntIpAdr(ref TextProperty properties)
        {
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Subnet maskacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetIpv4MntMask(ref TextProperty properties)
        {
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Default gatewayacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetIpv4MntGateway(ref TextProperty properties)
        {
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// IP Addressacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetDnsPrimary(ref TextProperty properties)
        {
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// IP Addressacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetDnsSecondary(ref TextProperty properties)
        {
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Domain snameacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetDnsDomainName(ref TextProperty properties)
        {
            // The domain name is required (minimum 1), while the plain server address fields allow
            // 0.
            properties = new TextProperty(
                1,
                255,
                false,
                true,
                true,
                3,
                "-.");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Portacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetPortNumCam(ref TextProperty properties)
        {
            properties = new TextProperty(1, 5, 1, 65535, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// User nameacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetDdnsUserName(ref TextProperty properties)
        {
            properties = new TextProperty(
                0,
                32,
                false,
                false,
                true,
                3,
                "!#$%'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Passwordacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetDdnsPassword(ref TextProperty properties)
        {
            properties = new TextProperty(
                0,
                32,
                true,
                false,
                true,
                3,
                "!#$%'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Hostnameacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetDdnsHostName(ref TextProperty properties)
        {
            properties = new TextProperty(
                1,
                255,
                false,
                true,
                true,
                3,
                "-.");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// SNMP communityacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetSnmpCommunity(ref TextProperty properties)
        {
            // SNMP fields add the ampersand to the credential symbol list and allow up to 32
            // characters for the community and 255 for contact, system name and location.
            properties = new TextProperty(
                0,
                32,
                false,
                true,
                true,
                3,
                "!#$%&'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// SNMP contactacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetSnmpContact(ref TextProperty properties)
        {
            properties = new TextProperty(
                0,
                255,
                false,
                true,
                true,
                3,
                "!#$%&'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// SNMP system nameacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetSnmpSystemName(ref TextProperty properties)
        {
            properties = new TextProperty(
                0,
                255,
                false,
                true,
                true,
                3,
                "!#$%&'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// SNMP locationacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetSnmpLocation(ref TextProperty properties)
        {
            properties = new TextProperty(
                0,
                255,
                false,
                true,
                true,
                3,
                "!#$%&'()*+,-./:;<=>?@[\\]^_`{|}~");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Portacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetPanpPort(ref TextProperty properties)
        {
            properties = new TextProperty(1, 5, 1, 65535, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Server addressacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetPanpAddress(ref TextProperty properties)
        {
            properties = new TextProperty(
                0,
                255,
                false,
                true,
                true,
                3,
                "-.");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// User nameacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropUsrAdminName(ref TextProperty properties)
        {
            // Administrator and user names must be 5 to 14 characters, and passwords 5 to 8. No
            // extra symbol list is passed, unlike the network credentials.
            properties = new TextProperty(5, 14, false, false, true, 3);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Passwordacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropUsrAdminPassword(ref TextProperty properties)
        {
            properties = new TextProperty(5, 8, true, false, true, 3);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// User nameacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropUsrUserName(ref TextProperty properties)
        {
            properties = new TextProperty(5, 14, false, false, true, 3);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Passwordacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropUsrUserPassword(ref TextProperty properties)
        {
            properties = new TextProperty(5, 8, true, false, true, 3);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// IP Addressacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropUsrHostIpAdr(ref TextProperty properties)
        {
            // A host octet may also be the single character "*", which the other IPv4 octet rules
            // do not accept.
            properties = new TextProperty(
                1,
                3,
                0,
                255,
                false,
                true,
                true,
                2,
                "*");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// IP Addressacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropUsrHostIpAdr1Oct(ref TextProperty properties)
        {
            // The first octet of a host address does not accept "*", although the general host
            // octet rule above does.
            properties = new TextProperty(1, 3, 0, 255, false, true, true, 2);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// IP Addressacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropUsrHostIpAdr4Oct(ref TextProperty properties)
        {
            // The fourth octet starts at 1 instead of 0 and still accepts "*", so a literal 0 in
            // the last position is refused.
            properties = new TextProperty(
                1,
                3,
                1,
                255,
                false,
                true,
                true,
                2,
                "*");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Hostnameacquires the text property.
        /// </remarks>
        /// <param name="properties">
        /// Text Property
        /// </param>
        /// <returns>
        /// 0 : None.
        /// </returns>
        protected override int GetTxtPropNetDdnsUpdateHostName(ref TextProperty properties)
        {
            // The update host name follows the same required 1 to 255 rule as the DDNS host name.
            properties = new TextProperty(
                1,
                255,
                false,
                true,
                true,
                3,
                "-.");
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the summer time table .
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenSysDateSummerTimeTbl(ref int value)
        {
            // Summer time table
            value = this.m_sysSummerTimes.Length;

            // This is the full stored length. The display length below is a separate fixed 10, and
            // the two may differ.
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array for the display summer 
        /// time setting. 
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenSysDateSummerTimeTblDisp(ref int value)
        {
            // Summer time table
            value = 10;

            // The display size is fixed at 10 and does not follow m_sysSummerTimes.Length. Display
            // indexes passed to IsEmptySysDateSummerTimeTblDisp and EraseSysDateSummerTimeTblDisp
            // must still be below the real array length, or the access throws.
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the camera recording rate setting.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenEmeCamRecTbl(ref int value)
        {
            // Properties of camera recording rate settings
            value = this.m_emeRecCam.Length;

            // Emptiness of this table follows the network camera table by index, so its length
            // should not exceed NwCameras.Length.
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array for the terminal alarm 
        /// setting. 
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenEveTermTrmTbl(ref int value)
        {
            // Terminal alarm settings
            value = this.m_eveTrmAlm.Length;

            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array for the camera alarm setting. 
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenEveSiteCamTbl(ref int value)
        {
            // Camera alarm settings
            value = this.m_eveSiteAlm.Length;

            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array for command alarm setting. 
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenEveCmdCamTbl(ref int value)
        {
            // Command alarm settings
            value = this.m_eveCmdAlm.Length;

            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array for the schedule recording 
        /// time setting. 
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenSchTimeDateTbl(ref int value)
        {
            // Schedule recording time settings
            value = this.m_schTimeTable.GetLength(0);

            // The first dimension of the two-dimensional time table is returned here.
            // GetLenSchTimePeriodTbl returns the second dimension of the same array. Example: a
            // table declared [9, 6] gives 9 here and 6 there.
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array for display of the schedule 
        /// recording time settings. 
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenSchTimeDateTblDisp(ref int value)
        {
            // Schedule recording time settings
            value = 9;

            // Fixed at 9, matching no array length read in this class. Indexes used with the
            // display methods must still fit the first dimension of m_schTimeTable.
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array for the setting time of the schedule recording . 
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenSchTimePeriodTbl(ref int value)
        {
            // Schedule recording time settings
            value = this.m_schTimeTable.GetLength(1);

            // The second dimension of m_schTimeTable: the number of periods per row.
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array for display of the schedule recording time settings. 
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenSchTimePeriodTblDisp(ref int value)
        {
            // Schedule recording time settings
            value = 6;

            // Fixed at 6. It must not exceed the second dimension of m_schTimeTable, or
            // EraseSchTimePeriodTblDisp and IsEmptySchTimePeriodTblDisp throw for the extra
            // columns.
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array for the schedule recording camera setting. 
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenSchProgramTbl(ref int value)
        {
            // Schedule recording camera settings
            value = this.m_schRecCam.GetLength(0);

            // The first dimension of m_schRecCam, the program axis. GetLenSchCamTbl returns the
            // second, the camera axis.
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array for display of the schedule 
        /// recording camera settings. 
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenSchProgramTblDisp(ref int value)
        {
            // Schedule recording camera settings
            value = 8;

            // Fixed at 8. Program indexes shown must stay below the first dimension of
            // m_schRecCam.
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array for the schedule recording 
        /// camera setting. 
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenSchCamTbl(ref int value)
        {
            // Schedule recording camera settings
            value = this.m_schRecCam.GetLength(1);

            // The second dimension of m_schRecCam. IsEmptySchCamTbl passes indexes on this axis to
            // the network camera table, so this length should not exceed GetLenCamNetworkTbl.
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array for the special recording 
        /// settings. 
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenSchSpecialTbl(ref int value)
        {
            value = this.m_schSpDay.Length;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array for the network camera table.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenCamNetworkTbl(ref int value)
        {
            value = this.NwCameras.Length;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of management array for Camera group table.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenCamGroupTbl(ref int value)
        {
            value = this.m_camGroupTitle.Length;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of display management array for Camera group table.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenCamGroupTblDisp(ref int value)
        {
            // Fixed at 8, independent of m_camGroupTitle.Length, which GetLenCamGroupTbl reports.
            value = 8;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array of 1-screen sequential camera table.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenCamStep1seqTbl(ref int value)
        {
            value = this.m_cam1Sequence.Length;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array in 4 screens sequential camera table.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenCamStep4seqTbl(ref int value)
        {
            value = this.m_cam4Sequence.Length;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array for the interval sending camera table.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenSrvFtpIntCamTbl(ref int value)
        {
            value = this.m_srvFtpIntCam.Length;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns a delivery management array address to e-mail table.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenSrvMailToAdrTbl(ref int value)
        {
            value = this.m_srvMailToAddress.Length;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array with the port forwarding camera table.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenNetPortFwCamTbl(ref int value)
        {
            value = this.m_netPortFw.Length;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array for the protocol destination address table.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenNetPanpAddressTbl(ref int value)
        {
            value = this.m_netPanpAddress.Length;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of management array for  administrator / user table.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenUsrAdminTbl(ref int value)
        {
            // The administrator table is always one row. The count is fixed here, not read from an
            // array.
            value = 1;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of  the camera management array for Administrator table.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenUsrAdminCamTbl(ref int value)
        {
            // The camera count comes from the single administrator record, not from a table.
            // GetLenUsrAdminTbl reports that table as exactly one row.
            value = this.m_athAdmin.PartitionCam.Length;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of management array for user table.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenUsrUserTbl(ref int value)
        {
            value = this.m_athUser.Length;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of  the camera management array for user table.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenUsrUserCamTbl(ref int value)
        {
            // The camera count is taken from user 0 and applied to every user. This requires
            // m_athUser to have at least one element and every user to have the same PartitionCam
            // length; an empty user table throws IndexOutOfRangeException here.
            value = this.m_athUser[0].PartitionCam.Length;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array to host table.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenUsrHostTbl(ref int value)
        {
            value = this.m_athHost.Length;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the camera control management array to host table.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenUsrHostCamTbl(ref int value)
        {
            // The camera count is taken from host 0, so m_athHost must hold at least one element,
            // and all hosts are assumed to share one PartitionCam length.
            value = this.m_athHost[0].PartitionCam.Length;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns the size of the management array to level table.
        /// </remarks>
        /// <param name="value">The size of member variables</param>
        /// <returns>0 : normal</returns>
        protected override int GetLenUsrLevelTbl(ref int value)
        {
            value = this.m_athLevel.Length;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns whether it is available in/I : Summer time table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="empty">Whether it is available in</param>
        /// <returns>0 : normal</returns>
        protected override int IsEmptySysDateSummerTimeTblDisp(int index, ref bool empty)
        {
            // Only the four SummerIn fields year, month, day and hour are tested for the 99
            // marker. SummerIn minute and all SummerOut fields are ignored. A row with any of the
            // four set to a value other than 99 counts as filled, even if the rest are still 99.
            SummerTime itm = this.m_sysSummerTimes[index];

            // If you already have read in a
            // Summer time table
            if ((itm.SummerIn.TimeYear == 99)
                && (itm.SummerIn.TimeMonth == 99)
                && (itm.SummerIn.TimeDay == 99)
                && (itm.SummerIn.TimeHour == 99))
            {
                // While yet to be read in
                empty = true;
            }
            else
            {
                // Is read
                empty = false;
            }

            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns whether it is available in/I : Camera recording rate setting.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="empty">Whether it is available in</param>
        /// <returns>0 : normal</returns>
        protected override int IsEmptyEmeCamRecTbl(int index, ref bool empty)
        {
            // Same setting number as the camera settings
            this.IsEmptyCamNetworkTbl(index, ref empty);

            // The recording rate row's own fields (RecRate, Audio, SDMemRate) play no part here. A
            // row is empty exactly when the network camera entry with the same index is empty, so
            // the index must also be valid for NwCameras.
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns whether it is available in/I : Terminal alarm settings .
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="empty">Whether it is available in</param>
        /// <returns>0 : normal</returns>
        protected override int IsEmptyEveTermTrmTbl(int index, ref bool empty)
        {
            // Set the recording channel is within the
            empty = (0x0 == this.m_eveTrmAlm[index].RecChannel);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns whether it is available in/I : Camera alarm settings.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="empty">Whether it is available in</param>
        /// <returns>0 : normal</returns>
        protected override int IsEmptyEveSiteCamTbl(int index, ref bool empty)
        {
            // Set the recording channel is within the
            empty = (0x0 == this.m_eveSiteAlm[index].RecChannel);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns whether it is available in/I : Command alarm settings.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="empty">Whether it is available in</param>
        /// <returns>0 : normal</returns>
        protected override int IsEmptyEveCmdCamTbl(int index, ref bool empty)
        {
            // Set the recording channel is within the
            empty = (0x0 == this.m_eveCmdAlm[index].RecChannel);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns whether it is available in/I : Schedule recording time settings .
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="index2">The index2</param>
        /// <param name="empty">Whether it is available in</param>
        /// <returns>0 : normal</returns>
        protected override int IsEmptySchTimePeriodTblDisp(
            int index,
            int index2,
            ref bool empty)
        {
            // Within setting number of settings Schedule record camera
            if ((this.m_schTimeTable[index, index2].StartHour == 99)
                && (this.m_schTimeTable[index, index2].StartMin == 99)
                && (this.m_schTimeTable[index, index2].StopHour == 99)
                && (this.m_schTimeTable[index, index2].StopMin == 99))
            {
                // Not configured
                empty = true;
            }
            else
            {
                // Set
                empty = false;
            }

            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns whether it is available in/I : Schedule recording camera settings.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="index2">The index2</param>
        /// <param name="empty">Whether it is available in</param>
        /// <returns>0 : normal</returns>
        protected override int IsEmptySchCamTbl(int index, int index2, ref bool empty)
        {
            // Same setting number as the camera settings
            this.IsEmptyCamNetworkTbl(index2, ref empty);
            // Only index2, the second dimension of m_schRecCam (the camera axis), is used; index,
            // the program axis, is ignored. Example: [3, 5] and [0, 5] are both empty exactly when
            // network camera 5 is empty. index2 must therefore be valid for NwCameras as well
            // as for the schedule table.
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns whether it is available in/I : Special Recording Settings.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="empty">Whether it is available in</param>
        /// <returns>0 : normal</returns>
        protected override int IsEmptySchSpecialTbl(int index, ref bool empty)
        {
            // The index must lie within GetLenSchSpecialTbl; otherwise the access throws.
            SpecialDay schspday = this.m_schSpDay[index];

            // 99, the "month" is, when a "day" is 99
            if ((schspday.Month != 99) && (schspday.Day != 99))
            {
                // Set
                empty = false;
            }
            else
            {
                // Not set
                empty = true;
            }

            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns whether it is available in/Network Camera table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="empty">Whether it is available in</param>
        /// <returns>0 : normal</returns>
        protected override int IsEmptyCamNetworkTbl(int index, ref bool empty)
        {
            // The flag is fixed at true, so comparing it with string.IsNullOrEmpty(Address) using
            // != is true only when the address has text. A camera row counts as set only when both
            // CamModel is nonzero and the address is non-null and non-empty. A row with a model
            // but no address, or an address with model 0, is reported empty.
            bool is_string_null_or_empty = true;

            // The index must lie within GetLenCamNetworkTbl; otherwise the array access throws
            // IndexOutOfRangeException. The camera recording rate table and the schedule camera
            // table both read this entry for their own emptiness, so a change here changes what
            // those tables report as empty.
            NwCamera optNwCamera = this.NwCameras[index];

            // Camera model is configured, and IP address is pre-input 
            if ((optNwCamera.CamModel != 0) && (is_string_null_or_empty != string.IsNullOrEmpty(optNwCamera.Address)))
            {
                // Set
                empty = false;
            }
            else
            {
                // Not set
                empty = true;
            }

            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns whether it is available in/1-screen sequential camera table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="empty">Whether it is available in</param>
        /// <returns>0 : normal</returns>
        protected override int IsEmptyCamStep1seqTbl(int index, ref bool empty)
        {
            // A sequence step is free when CamChannel is 0, and erasing sets exactly that field,
            // so the check and the erase stay consistent.
            empty = (0x0 == this.m_cam1Sequence[index].CamChannel);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns whether it is available in/4 screen sequential camera table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="empty">Whether it is available in</param>
        /// <returns>0 : normal</returns>
        protected override int IsEmptyCamStep4seqTbl(int index, ref bool empty)
        {
            empty = (0x0 == this.m_cam4Sequence[index].CamChannel);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns whether it is available in/e-mail delivery address table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="empty">Whether it is available in</param>
        /// <returns>0 : normal</returns>
        protected override int IsEmptySrvMailToAdrTbl(int index, ref bool empty)
        {
            // Null and "" both count as free, and erasing writes "", which passes this check.
            empty = string.IsNullOrEmpty(this.m_srvMailToAddress[index].MailAddress);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns whether it is available in/port forwarding camera table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="empty">Whether it is available in</param>
        /// <returns>0 : normal</returns>
        protected override int IsEmptyNetPortFwCamTbl(int index, ref bool empty)
        {
            // Port forwarding entries are plain values, and 0 marks an unused slot.
            empty = (0x0 == this.m_netPortFw[index]);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns whether it is available in/protocol destination address table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="empty">Whether it is available in</param>
        /// <returns>0 : normal</returns>
        protected override int IsEmptyNetPanpAddressTbl(int index, ref bool empty)
        {
            // A null or "" destination counts as free, and EraseNetPanpAddressTbl writes "".
            empty = string.IsNullOrEmpty(this.m_netPanpAddress[index]);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns whether it is available in/user table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="empty">Whether it is available in</param>
        /// <returns>0 : normal</returns>
        protected override int IsEmptyUsrUserTbl(int index, ref bool empty)
        {
            // A user slot is free exactly when Regist is 0. Name, password and level are not
            // consulted.
            empty = (0x0 == this.m_athUser[index].Regist);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Returns whether it is available in/host table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="empty">Whether it is available in</param>
        /// <returns>0 : normal</returns>
        protected override int IsEmptyUsrHostTbl(int index, ref bool empty)
        {
            // A host slot is free exactly when Regist is 0. HostAddress is not consulted.
            empty = (0x0 == this.m_athHost[index].Regist);
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Erase is available in/display summer time table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <returns>0 : normal</returns>
        protected override int EraseSysDateSummerTimeTblDisp(int index)
        {
            // All ten fields are set to 99, although emptiness is judged on four of them. Keep the
            // SummerIn year, month, day and hour writes: without any one of them an erased row
            // would still read as filled.
            this.m_sysSummerTimes[index].SummerIn.TimeYear = 99;
            this.m_sysSummerTimes[index].SummerIn.TimeMonth = 99;
            this.m_sysSummerTimes[index].SummerIn.TimeDay = 99;
            this.m_sysSummerTimes[index].SummerIn.TimeHour = 99;
            this.m_sysSummerTimes[index].SummerIn.TimeMinute = 99;
            this.m_sysSummerTimes[index].SummerOut.TimeYear = 99;
            this.m_sysSummerTimes[index].SummerOut.TimeMonth = 99;
            this.m_sysSummerTimes[index].SummerOut.TimeDay = 99;
            this.m_sysSummerTimes[index].SummerOut.TimeHour = 99;
            this.m_sysSummerTimes[index].SummerOut.TimeMinute = 99;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Erase is available in/camera recording rate setting.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <returns>0 : normal</returns>
        protected override int EraseEmeCamRecTbl(int index)
        {
            this.m_emeRecCam[index].RecRate = 0x0;
            this.m_emeRecCam[index].Audio = 0x0;
            this.m_emeRecCam[index].SDMemRate = 0x0;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Erase is available in/terminal alarm settings .
        /// </remarks>
        /// <param name="index">The index</param>
        /// <returns>0 : normal</returns>
        protected override int EraseEveTermTrmTbl(int index)
        {
            // Clearing RecChannel alone is what makes IsEmptyEveTermTrmTbl report the row empty.
            // OutTrm is zeroed with it so the output terminal does not linger on an empty row.
            this.m_eveTrmAlm[index].RecChannel = 0x0;
            this.m_eveTrmAlm[index].OutTrm = 0x0;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Erase is available in/camera alarm settings.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <returns>0 : normal</returns>
        protected override int EraseEveSiteCamTbl(int index)
        {
            // As for terminal alarms: RecChannel 0 is the empty marker checked by
            // IsEmptyEveSiteCamTbl, and OutTrm is cleared along with it.
            this.m_eveSiteAlm[index].RecChannel = 0x0;
            this.m_eveSiteAlm[index].OutTrm = 0x0;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Erase is available in/command alarm settings.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <returns>0 : normal</returns>
        protected override int EraseEveCmdCamTbl(int index)
        {
            // As for terminal alarms: RecChannel 0 is the empty marker checked by
            // IsEmptyEveCmdCamTbl, and OutTrm is cleared along with it.
            this.m_eveCmdAlm[index].RecChannel = 0x0;
            this.m_eveCmdAlm[index].OutTrm = 0x0;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Erase is available in/schedule recording time settings .
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="index2">The index2</param>
        /// <returns>0 : normal</returns>
        protected override int EraseSchTimePeriodTblDisp(int index, int index2)
        {
            // These four 99 writes are what IsEmptySchTimePeriodTblDisp checks. The mode and send
            // flags below are zeroed only so no action stays enabled on a cleared slot; they play
            // no part in emptiness.
            this.m_schTimeTable[index, index2].StartHour = 99;
            this.m_schTimeTable[index, index2].StartMin = 99;
            this.m_schTimeTable[index, index2].StopHour = 99;
            this.m_schTimeTable[index, index2].StopMin = 99;
            this.m_schTimeTable[index, index2].ScheduleMode = 0x0;
            this.m_schTimeTable[index, index2].EventMode = 0x0;
            this.m_schTimeTable[index, index2].FtpIntSend = 0x0;
            this.m_schTimeTable[index, index2].FtpAlmSend = 0x0;
            this.m_schTimeTable[index, index2].AlmPopup = 0x0;
            this.m_schTimeTable[index, index2].PANPSend = 0x0;
            this.m_schTimeTable[index, index2].AlmMail = 0x0;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Erase is available inl/schedule recording camera settings.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <param name="index2">The index2</param>
        /// <returns>0 : normal</returns>
        protected override int EraseSchCamTbl(int index, int index2)
        {
            this.m_schRecCam[index, index2].LiveRate = 0x0;
            this.m_schRecCam[index, index2].LiveAudio = 0x0;
            this.m_schRecCam[index, index2].ManualRate = 0x0;
            this.m_schRecCam[index, index2].ScheduleRate = 0x0;
            this.m_schRecCam[index, index2].EventPreRate = 0x0;
            // After an erase, pre-event and post-event times are left at 10 and 12 rather than 0,
            // while every rate and audio flag is cleared to 0.
            this.m_schRecCam[index, index2].EventPreTime = 10;
            this.m_schRecCam[index, index2].EventPostRate = 0x0;
            this.m_schRecCam[index, index2].EventPostTime = 12;
            this.m_schRecCam[index, index2].SDMemRate = 0x0;
            this.m_schRecCam[index, index2].Audio = 0x0;
            this.m_schRecCam[index, index2].SDRateH264 = 0x0;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Erase is available in/I : Special recording.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <returns>0 : normal</returns>
        protected override int EraseSchSpecialTbl(int index)
        {
            // Month and Day each set to 99 would already make the row empty. Date is also set to
            // 99 so that no value from before the erase remains.
            this.m_schSpDay[index].Month = 99;
            this.m_schSpDay[index].Day = 99;
            this.m_schSpDay[index].Date = 99;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Erase is available in/Network Camera table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <returns>0 : normal</returns>
        protected override int EraseCamNetworkTbl(int index)
        {
            // The same inverted comparison as in IsEmptyCamNetworkTbl. The branch below runs only
            // when Title is null or empty, so a title the user entered survives an erase.
            bool is_string_null_or_empty = true;

            this.NwCameras[index].CamIFNo = 0x0;
            // Zeroing CamModel and emptying Address (next line) are each enough on their own to
            // make IsEmptyCamNetworkTbl report this row, and the recording rate and schedule
            // camera rows with the same camera index, as empty.
            this.NwCameras[index].CamModel = 0x0;
            this.NwCameras[index].Address = string.Empty;
            // An erased camera goes back to group 1 and HTTP port 80, not to 0. Both values stay
            // inside the 1..65535 rule given for camera ports.
            this.NwCameras[index].GroupNo = 1;
            this.NwCameras[index].HttpPort = 80;

            // If the title is empty, a numerical value
            if (is_string_null_or_empty == string.IsNullOrEmpty(this.NwCameras[index].Title))
            {
                // The fallback title is the 1-based position. Example: index 0 becomes "1" and
                // index 15 becomes "16". The result always has at least one character, which meets
                // the minimum of 1 in GetTxtPropCamNetTitle.
                this.NwCameras[index].Title = (index + 1).ToString();
            }

            this.NwCameras[index].UserName = string.Empty;
            this.NwCameras[index].Password = string.Empty;

            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Erase is available in/1-screen sequential camera table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <returns>0 : normal</returns>
        protected override int EraseCamStep1seqTbl(int index)
        {
            this.m_cam1Sequence[index].CamChannel = 0x0;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Erase is available in/4 screen sequential camera table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <returns>0 : normal</returns>
        protected override int EraseCamStep4seqTbl(int index)
        {
            this.m_cam4Sequence[index].CamChannel = 0x0;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Erase is available in/e-mail delivery address table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <returns>0 : normal</returns>
        protected override int EraseSrvMailToAdrTbl(int index)
        {
            this.m_srvMailToAddress[index].MailAddress = string.Empty;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Erase is available in/port forwarding camera table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <returns>0 : normal</returns>
        protected override int EraseNetPortFwCamTbl(int index)
        {
            this.m_netPortFw[index] = 0x0;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Erase is available in/protocol destination address table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <returns>0 : normal</returns>
        protected override int EraseNetPanpAddressTbl(int index)
        {
            this.m_netPanpAddress[index] = string.Empty;
            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Erase is available in/user table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <returns>0 : normal</returns>
        protected override int EraseUsrUserTbl(int index)
        {
            // Setting Regist to 0 is the step that frees the slot. The remaining writes give a
            // reused slot its starting values: no name, level 0, priority 0, StartMonitor 1.
            this.m_athUser[index].Regist = 0x0;
            this.m_athUser[index].UserName = string.Empty;
            this.m_athUser[index].Password = string.Empty;
            this.m_athUser[index].Level = 0x0;
            this.m_athUser[index].Priority = 0x0;
            this.m_athUser[index].StartMonitor = 0x1;

            int cnt = 0;

            UserRegistUserExt athUser = this.m_athUser[index];
            // The guard skips the loop when PartitionCam has no elements, so a user with no
            // cameras is erased without touching any camera entry.
            if (cnt < athUser.PartitionCam.Length)
            {
                do
                {
                    // Every camera gets Display 1 and Ctrl 1, so after an erase the slot starts
                    // with all cameras shown and controllable.
                    athUser.PartitionCam[cnt].Display = 0x1;
                    this.m_athUser[index].PartitionCam[cnt].Ctrl = 0x1;

                    ++cnt;
                    athUser = this.m_athUser[index];
                }
                while (cnt < athUser.PartitionCam.Length);
            }

            return 0;
        }

        /// <summary>
        /// Implement abstract method 
        /// </summary>
        /// <remarks>
        /// Erase is available in/host table.
        /// </remarks>
        /// <param name="index">The index</param>
        /// <returns>0 : normal</returns>
        protected override int EraseUsrHostTbl(int index)
        {
            // Setting Regist to 0 frees the slot. StartMonitor goes back to 1, and every camera
            // below is reset to Display 1 and Ctrl 1, the same starting values as an erased user.
            this.m_athHost[index].Regist = 0x0;
            this.m_athHost[index].HostAddress = string.Empty;
            this.m_athHost[index].Level = 0x0;
            this.m_athHost[index].Priority = 0x0;
            this.m_athHost[index].StartMonitor = 0x1;

            int cnt = 0;
            // With an empty PartitionCam the guard skips the loop, so the do-while body never
            // indexes element 0 of an empty array.
            if (cnt < this.m_athHost[index].PartitionCam.Length)
            {
                do
                {
                    this.m_athHost[index].PartitionCam[cnt].Display = 0x1;
                    this.m_athHost[index].PartitionCam[cnt].Ctrl = 0x1;

                    ++cnt;
                }
                while (cnt < this.m_athHost[index].PartitionCam.Length);
            }

            return 0;
        }
    }
}
