/*
 * Static checks that decide, from a model number and a version string, whether a recorder or
 * camera is permitted and whether voice features apply. The two permit checks hand off to
 * SADeviceProperty.IsSupportModel with the match-or-later version rule. The voice checks test the
 * model number themselves, split the version with SADeviceProperty.SplitVer and, for registered
 * cameras, ask a camera property object.
 */
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class CheckModelVersion
    {
        /// <summary>
        /// Private, so the class is never instantiated; every member is static.
        /// </summary>
        private CheckModelVersion()
        {
            // Do Nothing
        }
        public static bool IsPermitRecorder(int nModelNo, string strVersion)
        {
            return SADeviceProperty.IsSupportModel(eSaDeviceKinds.SaKindSYSTEM
                    , nModelNo, SADeviceProperty.FindVersion.IsMatchOrLater, strVersion);
        }
        public static bool IsPermitCamera(int nModelNo, string strVersion)
        {
            return SADeviceProperty.IsSupportModel(eSaDeviceKinds.SaKindCAMERA
                    , nModelNo, SADeviceProperty.FindVersion.IsMatchOrLater, strVersion);
        }
        /// <summary>
        /// Only recorder models 2 and 3 pass. Model 3 returns true whatever the version; model 2
        /// returns true only when the split major number is 2 or more, so a split major of 1 gives
        /// false.
        /// </summary>
        public static bool IsValidVoiceOfRec(int nModelNo, string strVersion)
        {
            if (2 != nModelNo && 3 != nModelNo)
            {
                return false;
            }

            // Both start at 0, so if SplitVer leaves nMajor unchanged, model 2 is treated as major
            // 0 and rejected.
            int nMajor = 0;
            int nMinor = 0;
            SADeviceProperty.SplitVer(strVersion, ref nMajor, ref nMinor);
            if (2 == nModelNo)
            {
                if (2 <= nMajor)
                {
                    return true;
                }
            }
            else
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Depends on the model number alone: 3 gives true, any other value gives false.
        /// </summary>
        public static bool IsValidLiveVoiceOfRecorder(int nRecModelNo, string strVersion)
        {
            return 3 == nRecModelNo ? true : false;
        }
        /// <summary>
        /// Applies the same recorder model and version gate as IsValidVoiceOfRec, then also
        /// requires the camera model to support property 55.
        /// </summary>
        public static bool IsValidVoiceOfRegistCam(int nRecModelNo, string strVersion, int nCamModelNo)
        {
            if (2 != nRecModelNo && 3 != nRecModelNo)
            {
                return false;
            }

            int nMajor = 0;
            int nMinor = 0;
            SADeviceProperty.SplitVer(strVersion, ref nMajor, ref nMinor);
            if (2 == nRecModelNo)
            {
                if (2 > nMajor)
                {
                    return false;
                }
            }

            SADeviceProperty oProperty = null;
            // CreateInstance fills oProperty by ref; if it leaves it null, the check below returns
            // false instead of throwing.
            SADeviceProperty.CreateInstance(eSaDeviceKinds.SaKindCAMERA, nCamModelNo, ref oProperty);
            if (null == oProperty)
            {
                return false;
            }

            return oProperty.IsSupportProperty(55);
        }
    }
}
