/*
 * Declares the nested enums of the partial RecPropertiesHd600v10x class, each naming the numeric
 * codes that one recorder setting can take. Only the numbers carry meaning: declaration order is
 * arbitrary, and several enums share codes, such as RecQuality and the live-video quality setting,
 * or the NTSC and PAL recording-rate tables.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public partial class RecPropertiesHd600v10x : RecPropertiesHd600
	{
		#region Enum

		/// <summary>
		/// Values run from 1 to 99; they are declared in reversed blocks, and the order has no
		/// effect because only the numbers matter.
		/// </summary>
		public enum RecNetPSDataUnitAddress
		{
			Setup026 = 26,
			Setup025 = 25,
			Setup024 = 24,
			Setup023 = 23,
			Setup022 = 22,
			Setup021 = 21,
			Setup020 = 20,
			Setup019 = 19,
			Setup018 = 18,
			Setup017 = 17,
			Setup016 = 16,
			Setup015 = 15,
			Setup014 = 14,
			Setup013 = 13,
			Setup012 = 12,
			Setup011 = 11,
			Setup010 = 10,
			Setup009 = 9,
			Setup008 = 8,
			Setup007 = 7,
			Setup006 = 6,
			Setup005 = 5,
			Setup004 = 4,
			Setup003 = 3,
			Setup002 = 2,
			Setup001 = 1,
			Setup099 = 99,
			Setup098 = 98,
			Setup097 = 97,
			Setup096 = 96,
			Setup095 = 95,
			Setup094 = 94,
			Setup093 = 93,
			Setup092 = 92,
			Setup091 = 91,
			Setup090 = 90,
			Setup089 = 89,
			Setup088 = 88,
			Setup087 = 87,
			Setup086 = 86,
			Setup085 = 85,
			Setup084 = 84,
			Setup083 = 83,
			Setup082 = 82,
			Setup081 = 81,
			Setup080 = 80,
			Setup079 = 79,
			Setup078 = 78,
			Setup077 = 77,
			Setup076 = 76,
			Setup075 = 75,
			Setup074 = 74,
			Setup073 = 73,
			Setup072 = 72,
			Setup071 = 71,
			Setup070 = 70,
			Setup069 = 69,
			Setup068 = 68,
			Setup067 = 67,
			Setup066 = 66,
			Setup065 = 65,
			Setup064 = 64,
			Setup063 = 63,
			Setup062 = 62,
			Setup061 = 61,
			Setup060 = 60,
			Setup059 = 59,
			Setup058 = 58,
			Setup057 = 57,
			Setup056 = 56,
			Setup055 = 55,
			Setup054 = 54,
			Setup053 = 53,
			Setup052 = 52,
			Setup051 = 51,
			Setup050 = 50,
			Setup049 = 49,
			Setup048 = 48,
			Setup047 = 47,
			Setup046 = 46,
			Setup045 = 45,
			Setup044 = 44,
			Setup043 = 43,
			Setup042 = 42,
			Setup041 = 41,
			Setup040 = 40,
			Setup039 = 39,
			Setup038 = 38,
			Setup037 = 37,
			Setup036 = 36,
			Setup035 = 35,
			Setup034 = 34,
			Setup033 = 33,
			Setup032 = 32,
			Setup031 = 31,
			Setup030 = 30,
			Setup029 = 29,
			Setup028 = 28,
			Setup027 = 27
		}

		/// <summary>
		/// Values are not in name order: Even is 1 and Odd is 2.
		/// </summary>
		public enum RecNetParity
		{
			SetupNone = 0,
			SetupOdd = 2,
			SetupEven = 1
		}

		public enum RecNetRS485CtrlCameraCh
		{
			SetupPort2 = 1,
			SetupPort1 = 0
		}

		public enum RecNetRS485Protocol
		{
			SetupPelcoD = 1,
			SetupLorvolin = 0
		}

		public enum RecNetRetryTiming
		{
			SetupOff = 0
		}

		public enum RecNetStopBit
		{
			Setup2 = 1,
			Setup1 = 0
		}

		/// <summary>
		/// Uses the same codes as RecQuality, from XF 0 through EX 4.
		/// </summary>
		public enum RecNetTrnsLiveVideoQualityRecResolution
		{
			SetupEX = 4,
			SetupNQ = 3,
			SetupFQ = 2,
			SetupSF = 1,
			SetupXF = 0
		}

		/// <summary>
		/// Codes 1 to 5 are exactly the list that GetOptNetTrnsLiveVideoRateQVGA in
		/// RecPropertiesHd700v10x offers; there is no 0.
		/// </summary>
		public enum RecNetTrnsLiveVideoRateQVGA
		{
			Setup512kbps = 5,
			Setup384kbps = 4,
			Setup256kbps = 3,
			Setup192kbps = 2,
			Setup128kbps = 1
		}

		public enum RecNetTrnsLiveVideoResolution
		{
			SetupQVGA = 1,
			SetupRecResolution = 0
		}

		public enum RecQuality
		{
			XF = 0,
			SF = 1,
			FQ = 2,
			NQ = 3,
			EX = 4
		}

		/// <summary>
		/// These codes and those of RecRatePAL are the entries of the rate option lists in
		/// RecPropertiesHd700v10x. The two tables differ only at 7 for NTSC and 9 for PAL, and code
		/// 14 is the top rate of each.
		/// </summary>
		public enum RecRateNTSC
		{
			Setup30_0ips = 14,
			Setup15_0ips = 13,
			Setup7_5ips = 11,
			Setup3_75ips = 8,
			Setup2_5ips = 7,
			Setup1_25ips = 6,
			SetupOff = 0
		}

		public enum RecRatePAL
		{
			Setup25_0ips = 14,
			Setup12_5ips = 13,
			Setup6_25ips = 11,
			Setup3_1ips = 9,
			Setup2_1ips = 8,
			Setup1_0ips = 6,
			SetupOff = 0
		}

		/// <summary>
		/// Setup0sec and SetupOff share 0, so converting 0 back to a name may give either one; the
		/// values are also not in declaration order.
		/// </summary>
		public enum RecRecTime
		{
			SetupContinue = 30,
			Setup30min = 25,
			Setup10min = 22,
			Setup5min = 17,
			Setup3min = 15,
			Setup1min = 13,
			Setup30sec = 12,
			Setup10sec = 10,
			Setup5sec = 5,
			SetupManual = 29,
			Setup60min = 28,
			Setup50min = 27,
			Setup40min = 26,
			Setup20min = 24,
			Setup15min = 23,
			Setup9min = 21,
			Setup8min = 20,
			Setup7min = 19,
			Setup6min = 18,
			Setup4min = 16,
			Setup2min = 14,
			Setup20sec = 11,
			Setup9sec = 9,
			Setup8sec = 8,
			Setup7sec = 7,
			Setup6sec = 6,
			Setup4sec = 4,
			Setup3sec = 3,
			Setup2sec = 2,
			Setup1sec = 1,
			Setup0sec = 0,
			SetupOff = 0
		}

		/// <summary>
		/// Field is 2, the resolution value that adds code 14 to the rate option lists in
		/// RecPropertiesHd700v10x.
		/// </summary>
		public enum RecResolution
		{
			Frame3dOn = 0,
			Frame3dOff = 1,
			Field = 2
		}

		public enum RecScrnSprt
		{
			SetupSeq = 81,
			Setup4P = 80,
			Setup4O = 79,
			Setup4M = 78,
			Setup4N = 77,
			Setup4L = 76,
			Setup4K = 75,
			Setup4J = 74,
			Setup4I = 73,
			Setup4H = 72,
			Setup4G = 71,
			Setup4F = 70,
			Setup4E = 69,
			Setup4D = 68,
			Setup4C = 67,
			Setup4B = 66,
			Setup4A = 65,
			Dummy = 0
		}

		/// <summary>
		/// Values equal the minutes from 1 to 5, but Setup30min is 6.
		/// </summary>
		public enum RecUserBasicFrontPanelAutoLogout
		{
			Setup30min = 6,
			Setup5min = 5,
			Setup3min = 3,
			Setup1min = 1,
			Setup4min = 4,
			Setup2min = 2,
			SetupOff = 0
		}

		public enum SimpleChangeFlags
		{
			Easy = 1,
			Detail = 2
		}

		#endregion
	}
}
