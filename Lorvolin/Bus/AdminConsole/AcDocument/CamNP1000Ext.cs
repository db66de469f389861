using System;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public partial class CamNP1000Ext
	{
		/// <summary>
		/// Raw pointer to the block of 1000-byte records; ptr_sys100Z and the get_Z_/put_Z_
		/// accessors index into the same memory.
		/// </summary>
		public static unsafe TCNF_FileSystem_COM* sys100Z
		{
			get { return CamNP1000Ext.m_pSys100Z; }
		}

		public static unsafe __TCNF_FileSystem1000_2__* sysD100
		{
			get { return CamNP1000Ext.m_pSysD100; }
		}

		/// <summary>
		/// The only pointer here with a setter: assigning it moves every accessor that reads
		/// m_pSy1I100, such as the address, DHCP and location fields, onto the new block, and the
		/// block it pointed to before is not released by this setter.
		/// </summary>
		public static unsafe SETUP_IP_VER1* sy1I100
		{
			get { return CamNP1000Ext.m_pSy1I100; }
			set { CamNP1000Ext.m_pSy1I100 = value; }
		}

		public static unsafe SETUP_IP_VER2* sy2I100
		{
			get { return CamNP1000Ext.m_pSy2I100; }
		}

		public static unsafe sbyte* ptr_sys100Z()
		{
			return (sbyte*)(CamNP1000Ext.m_pSys100Z);
		}

		/// <summary>
		/// Returns record c, or null when c is 258 or more, the record count the static allocation
		/// holds. Example: c = 3 gives base + 3000.
		/// </summary>
		public static unsafe sbyte* ptr_sys100Z(int c)
		{
			return (c >= 258) ? (null) : (sbyte*)((long)CamNP1000Ext.m_pSys100Z + (long)(c * 1000));
		}

		/// <summary>
		/// Stride of the m_pSys100Z block; 258 times this value is the 258000 bytes allocated at
		/// the end of the class.
		/// </summary>
		public static int len_sys100Z()
		{
		  return 1000;
		}

		public static unsafe sbyte* ptr_sysD100()
		{
		  return (sbyte*)(CamNP1000Ext.m_pSysD100);
		}

		/// <summary>
		/// Same pattern with a 10392-byte stride; c = 2 gives base + 20784.
		/// </summary>
		public static unsafe sbyte* ptr_sysD100(int c)
		{
		  return (c >= 258) ? (null) : (sbyte*)((long)CamNP1000Ext.m_pSysD100 + (long)(c * 10392));
		}

		/// <summary>
		/// Size of a full record, which Get_camVersion values of 120 and more save and load in
		/// full; older versions save and load only its first 5632 bytes.
		/// </summary>
		public static int len_sysD100()
		{
			return 10392;
		}

		public static unsafe sbyte* ptr_sy1I100()
		{
			return (sbyte*)(CamNP1000Ext.m_pSy1I100);
		}

		/// <summary>
		/// 404-byte stride; c = 1 gives base + 404.
		/// </summary>
		public static unsafe sbyte* ptr_sy1I100(int c)
		{
			return (c >= 258) ? (null) : (sbyte*)((long)CamNP1000Ext.m_pSy1I100 + (long)(c * 404));
		}

		public static int len_sy1I100()
		{
			return 404;
		}

		public static unsafe sbyte* ptr_sy2I100()
		{
			return (sbyte*)(CamNP1000Ext.m_pSy2I100);
		}

		/// <summary>
		/// 388-byte stride; the only field this class touches in these records is the UTF-8
		/// location text at offset 0, read and written by the syslocation accessors.
		/// </summary>
		public static unsafe sbyte* ptr_sy2I100(int c)
		{
			return (c >= 258) ? (null) : (sbyte*)((long)CamNP1000Ext.m_pSy2I100 + (long)(c * 388));
		}

		public static int len_sy2I100()
		{
			return 388;
		}

		public static void AllDataCheck_100()
		{
		}

		/// <summary>
		/// A null or empty stored type returns an empty string at once, so Add_K is only called
		/// with a non-empty value.
		/// </summary>
		public static string get_camType_100(int no)
		{
			if (string.IsNullOrEmpty(SaCamStdafx2.camType[no]))
			{
				return "";
			}
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.camType[no]);
		}

		/// <summary>
		/// Returns false without storing when Del_Ck returns true, or when the string Del_K gives
		/// back is null, empty or longer than 50 characters. camType[no] is set to empty before
		/// those length checks, so a rejected length leaves the slot empty and the previous value
		/// is gone. Example: a 51-character result returns false and camType[no] stays empty.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_camType_100(int no, string ss)
		{
			string	ss2;

			if (SaCamStdafx2.Del_Ck(no, ss))
			{
				return false;
			}
			else
			{
				ss2 = SaCamStdafx2.Del_K(no, ss);
				SaCamStdafx2.camType[no] = string.Empty;
			}

			if (ss2 == null)
				return false;
			if (ss2.Length <= 0)
				return false;
			if (ss2.Length > 50)
				return false;
			SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camType[no], ss2, 50);
			return true;
		}

		public static string Get_camVersion_100(int no)
		{
			if (string.IsNullOrEmpty(SaCamStdafx2.camVersion[no]))
			{
				return "";
			}
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.camVersion[no]);
		}

		/// <summary>
		/// Same rules as put_camType_100, applied to camVersion: the slot is cleared first, and
		/// then only 1 to 50 characters from Del_K are stored.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool put_camVersion_100(int no, string ss)
		{
			string	ss2;

			if (SaCamStdafx2.Del_Ck(no, ss))
			{
				return false;
			}
			else
			{
				ss2 = SaCamStdafx2.Del_K(no, ss);
				SaCamStdafx2.camVersion[no] = string.Empty;
			}

			if (ss2 == null)
				return false;
			if (ss2.Length <= 0)
				return false;
			if (ss2.Length > 50)
				return false;
			SaCamStdafx2.ssCharCopy(ref SaCamStdafx2.camVersion[no], ss2, 50);
			return true;
		}

		/// <summary>
		/// Byte 62 of the camera's 10392-byte record, returned as 0 to 255; the setter stores only
		/// 0 or 1.
		/// </summary>
		public static unsafe int get_ubFirstImg_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 62);
		}

		/// <summary>
		/// Any value other than 0 or 1 logs TXT_14000100 for this camera, and the byte keeps its
		/// value.
		/// </summary>
		public static unsafe void put_ubFirstImg_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 0 || v2 == 1)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 62) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_14000100);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubFirstImg_100(int usVal)
		{
			int usVal2 = usVal;
			if (usVal2 == 0 || usVal2 == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Below version 120 the name is the 53-byte Shift-JIS text at offset 4. From version 120
		/// on it is the 313-byte UTF-8 copy at 6028, which is converted twice: once for the debug
		/// trace and once for the result.
		/// </summary>
		public static unsafe string get_bCamName_100(int no)
		{
			if (SaCamStdafx2.Get_camVersion(no) < 120)
			{
				return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 4), 53));
			}
			else
			{
				Debug.WriteLine(string.Format("カメラ名称② {0}", new object[]
				{
								SaCamStdafx2.convertUTF8toString((sbyte*)((long)m_pSysD100 + no * 10392 + 6028), 313)
				}));
				return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertUTF8toString((sbyte*)((long)m_pSysD100 + no * 10392 + 6028), 313));
			}
		}

		/// <summary>
		/// For version 120 and more both copies are kept in step. The Shift-JIS copy at offset 4 is
		/// written first, and the UTF-8 copy at 6028 is only attempted when that conversion returns
		/// a non-negative result. Every rejection along the way logs TXT_13010100.
		/// </summary>
		public static unsafe void put_bCamName_100(int no, string ss)
		{
			if (SaCamStdafx2.Del_Ck(no, ss))
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13010100);
			}
			else
			{
				string	ss2 = SaCamStdafx2.Del_K(no, ss);

				if (!chk_bCamName_100(ss2))
				{
					SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13010100);
				}
				else
				{
					Debug.WriteLine(string.Format("カメラ名称⑤ {0}", new object[]
					{
											ss2
					}));

					if (SaCamStdafx2.convertStringtoSJIS_OK((sbyte*)((long)m_pSysD100 + no * 10392 + 4), 53, ss2) < 0)
					{
						SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13010100);
					}
					else
					{
						if (SaCamStdafx2.Get_camVersion(no) >= 120)
						{
							if (SaCamStdafx2.convertStringtoUTF8((sbyte*)((long)m_pSysD100 + no * 10392 + 6028), 313, ss2) < 0)
							{
								SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13010100);
							}
						}
					}
				}
			}
		}

		public static unsafe int get_ubTimeShow_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 58);
		}

		public static unsafe void put_ubTimeShow_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 0 || v2 == 1)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 58) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12010200);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubTimeShow_100(int usVal)
		{
			int usVal2 = usVal;
			if (usVal2 != 0 && usVal2 != 1)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Read as 0 to 255, but the setter stores only 1 to 5, so unlike the neighbouring flags 0
		/// is not a value it accepts.
		/// </summary>
		public static unsafe int get_ubTimeFormat_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 59);
		}

		public static unsafe void put_ubTimeFormat_100(int no, int v)
		{
			switch (v)
			{
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					*(sbyte*)((long)m_pSysD100 + no * 10392 + 59) = (sbyte)v;
					break;
					
				default:
					SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12010300);
					break;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubTimeFormat_100(int ucVal)
		{
			switch (ucVal)
			{
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					return true;

				default:
					return false;
			}
		}

		public static unsafe int get_ubTimePosition_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 63);
		}

		/// <summary>
		/// The unsigned cast turns the range test into one comparison: 0 to 4 pass, and a negative
		/// v becomes a large uint and fails. Example: v = -1 is compared as 4294967295.
		/// </summary>
		public static unsafe void put_ubTimePosition_100(int no, int v)
		{
			if ((uint)v <= 4u)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 63) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_14000200);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubTimePosition_100(int usVal)
		{
			if ((uint)usVal > 4u)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ucSummerTime_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 60);
		}

		public static unsafe void put_ucSummerTime_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 60) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12010400);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucSummerTime_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubLedShow_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 61);
		}

		public static unsafe void put_ubLedShow_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 61) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12010500);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubLedShow_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_bUseZoomMtd_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 6341);
		}

		public static unsafe void put_bUseZoomMtd_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 6341) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_14002400);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_bUseZoomMtd_100(int usVal)
		{
			int usVal2 = usVal;
			if (usVal2 != 1 && usVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Offset 195 comes right after the 129-byte NTP server text that runs from 66 to 194.
		/// </summary>
		public static unsafe int get_ubTimeAdjust_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 195);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubTimeAdjust_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 == 1)
			{
				return true;
			}
			else
			{
				if (ucVal2 != 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
		}

		/// <summary>
		/// Reads 129 bytes (32 * 4 + 1) of Shift-JIS text from offset 66, which ends just before
		/// the byte at 195 that get_ubTimeAdjust_100 reads.
		/// </summary>
		public static unsafe string get_bNtpSvrAdr_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 66), 32 * 4 + 1));
		}

		public static unsafe int get_ubGetInterval_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 196);
		}

		/// <summary>
		/// (ushort)(v - 1) &gt; 23 accepts 1 to 24. v = 0 wraps to 65535 and v = 25 gives 24, so
		/// both are rejected.
		/// </summary>
		public static unsafe void put_ubGetInterval_100(int no, int v)
		{
			if ((ushort)(v - 1) > 23)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12020400);
			}
			else
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 196) = (sbyte)v;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubGetInterval_100(int ulVal)
		{
			if ((ushort)(ulVal - 1) > 23)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubTimeZone_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 197);
		}

		/// <summary>
		/// Accepts 1 to 74. Subtracting 1 and casting to uint moves 0 and negative values far above
		/// 73.
		/// </summary>
		public static unsafe void put_ubTimeZone_100(int no, int v)
		{
			if ((uint)(v - 1) > 73u)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12020500);
			}
			else
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 197) = (sbyte)v;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubTimeZone_100(int ulVal)
		{
			if ((uint)(ulVal - 1) > 73u)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubSDuse_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 200);
		}

		public static unsafe void put_ubSDuse_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 200) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12030100);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubSDuse_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubSDRemain_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 201);
		}

		public static unsafe void put_ubSDRemain_100(int no, int v)
		{
			switch (v)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
					*(sbyte*)((long)m_pSysD100 + no * 10392 + 201) = (sbyte)v;
					break;

				default:
					SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12030200);
					break;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubSDRemain_100(int uhVal)
		{
			switch (uhVal)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
					return true;

				default:
					return false;
			}
		}

		public static unsafe int get_ubImagingMode_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 207);
		}

		/// <summary>
		/// Accepts 1 or 2, and the stored mode decides which video code the format setters write at
		/// offset 205. Mode 1 pairs with codes 0, 1 and 2 for Qvga, Vga and the _2 full size, while
		/// any other mode pairs with 3, 4 and 5 for Qvga, Vga and the _1 full size.
		/// </summary>
		public static unsafe void put_ubImagingMode_100(int no, int v)
		{
			if ((uint)(v - 1) > 1u)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_14000300);
			}
			else
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 207) = (sbyte)v;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubImagingMode_100(int usVal)
		{
			if ((uint)(usVal - 1) > 1u)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubImgRenewSpd_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 204);
		}

		/// <summary>
		/// The range test is left to chk_ubImgRenewSpd_100, which accepts 0 to 11.
		/// </summary>
		public static unsafe void put_ubImgRenewSpd_100(int no, int v)
		{
			if (!chk_ubImgRenewSpd_100(v))
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12110100);
			}
			else
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 204) = (sbyte)v;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubImgRenewSpd_100(int hVal)
		{
			if ((uint)hVal > 11u)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Below version 120 the flag is derived from the shared video code at offset 205: codes 0
		/// and 3 read as 1, and any other code as 0. From version 120 on the separate byte at 6344
		/// is returned. Example: an old camera with code 4, as written by put_ubVga_100, returns 0.
		/// </summary>
		public static unsafe int get_ubQvga_100(int no)
		{
			int ubVideo = *(byte*)((long)m_pSysD100 + no * 10392 + 205);
			if (SaCamStdafx2.Get_camVersion(no) < 120)
			{
				switch (ubVideo)
				{
					case 0:
					case 3:
						return 1;

					default:
						return 0;
				}
			}
			else
			{
				return *(byte*)((long)m_pSysD100 + no * 10392 + 6344);
			}
		}

		/// <summary>
		/// Only v = 1 changes the video code at 205: to 0 when mode 207 is 1 and to 3
		/// otherwise. The version-120 flag at 6344 is then set to v.
		/// </summary>
		public static unsafe void put_ubQvga_100(int no, int v)
		{
			if ((uint)v > 1u)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_14000400);
			}
			else
			{
				if (v != 0)
				{
					if (*(byte*)((long)m_pSysD100 + no * 10392 + 207) == 1)
					{
						*(sbyte*)((long)m_pSysD100 + no * 10392 + 205) = 0;
					}
					else
					{
						*(sbyte*)((long)m_pSysD100 + no * 10392 + 205) = 3;
					}
				}
				if (SaCamStdafx2.Get_camVersion(no) >= 120)
				{
					*(sbyte*)((long)m_pSysD100 + no * 10392 + 6344) = (sbyte)v;
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubQvga_100(int usVal)
		{
			if ((uint)usVal > 1u)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Below version 120, video codes 1 and 4 read as 1 and any other code as 0; from version
		/// 120 on the byte at 6345 is returned.
		/// </summary>
		public static unsafe int get_ubVga_100(int no)
		{
			if (SaCamStdafx2.Get_camVersion(no) < 120)
			{
				int ubVideo = *(byte*)((long)m_pSysD100 + no * 10392 + 205);
				switch (ubVideo)
				{
					case 1:
					case 4:
						return 1;

					default:
					    return 0;
				}
			}
			else
			{
				return *(byte*)((long)m_pSysD100 + no * 10392 + 6345);
			}
		}

		public static unsafe void put_ubVga_100(int no, int v)
		{

			if ((uint)v > 1u)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_14000500);
			}
			else
			{
				// Mode 1 at offset 207 selects code 1 and any other mode selects code 4, which are
				// the two codes get_ubVga_100 recognises. v = 0 leaves the code unchanged.
				if (v != 0)
				{
					if (*(byte*)((long)m_pSysD100 + no * 10392 + 207) == 1)
					{
						*(sbyte*)((long)m_pSysD100 + no * 10392 + 205) = 1;
					}
					else
					{
						*(sbyte*)((long)m_pSysD100 + no * 10392 + 205) = 4;
					}
				}
				if (SaCamStdafx2.Get_camVersion(no) >= 120)
				{
					*(sbyte*)((long)m_pSysD100 + no * 10392 + 6345) = (sbyte)v;
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubVga_100(int usVal)
		{
			if ((uint)usVal > 1u)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Returns 1 when the _1 full size is selected; otherwise it returns 2, unless the mode
		/// byte at 207 is 2, in which case it returns 0. Old versions test for video code 5, and
		/// version 120 and more test for byte 6346 equal to 1. Example: an old camera with code 3
		/// and mode 1 returns 2.
		/// </summary>
		public static unsafe int get_ubFull_100_1(int usNo)
		{
			int num;

			if (SaCamStdafx2.Get_camVersion(usNo) < 120)
			{
				if (*(byte*)((long)m_pSysD100 + usNo * 10392 + 205) == 5)
				{
					num = 1;
				}
				else
				{
					if (*(byte*)((long)m_pSysD100 + usNo * 10392 + 207) != 2)
					{
						num = 2;
					}
					else
					{
						num = 0;
					}
				}
			}
			else
			{
				if (*(byte*)((long)m_pSysD100 + usNo * 10392 + 6346) == 1)
				{
					num = 1;
				}
				else
				{
					if (*(byte*)((long)m_pSysD100 + usNo * 10392 + 207) != 2)
					{
						num = 2;
					}
					else
					{
						num = 0;
					}
				}
			}

			return num;
		}

		/// <summary>
		/// v = 1 is refused with TXT_14004000 when mode 207 is 1, before anything is written.
		/// Otherwise video code 5 is stored and, from version 120 on, byte 6346 is set to 1. v = 0
		/// only clears byte 6346, and only for version 120 and more.
		/// </summary>
		public static unsafe void put_ubFull_100_1(int no, int v)
		{
			if ((uint)v > 1u)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_14004000);
			}
			else
			{
				if (v != 0)
				{
					if (*(byte*)((long)m_pSysD100 + no * 10392 + 207) == 1)
					{
						SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_14004000);
						return;
					}
					else
					{
						*(sbyte*)((long)m_pSysD100 + no * 10392 + 205) = 5;
					}
				}
				if (SaCamStdafx2.Get_camVersion(no) >= 120)
				{
					if (v != 0)
					{
						if (*(byte*)((long)m_pSysD100 + no * 10392 + 207) == 1)
						{
							SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_14004000);
							return;
						}
						else
						{
							v = 1;
						}
					}
					*(sbyte*)((long)m_pSysD100 + no * 10392 + 6346) = (sbyte)v;
				}
			}
		}

		/// <summary>
		/// Counterpart of get_ubFull_100_1 for the mode-1 full size. Video code 2, or from version
		/// 120 on byte 6346 equal to 2, gives 1; otherwise the result is 2, unless mode 207 is 1,
		/// which gives 0. Byte 6346 is shared by the two variants and holds 1 or 2 to tell them
		/// apart.
		/// </summary>
		public static unsafe int get_ubFull_100_2(int no)
		{
			if (SaCamStdafx2.Get_camVersion(no) < 120)
			{
				int ubVideo = *(byte*)((long)m_pSysD100 + no * 10392 + 205);
				if (ubVideo == 2)
				{
					return 1;
				}
				else
				{
					if (*(byte*)((long)m_pSysD100 + no * 10392 + 207) != 1)
					{
						return 2;
					}
					else
					{
						return 0;
					}
				}
			}
			else
			{
				if (*(byte*)((long)m_pSysD100 + no * 10392 + 6346) == 2)
				{
					return 1;
				}
				else
				{
					if (*(byte*)((long)m_pSysD100 + no * 10392 + 207) != 1)
					{
						return 2;
					}
					else
					{
						return 0;
					}
				}
			}
		}

		/// <summary>
		/// v = 1 is accepted only when mode 207 is 1. It then writes video code 2 and, from version
		/// 120 on, byte 6346 = 2. Any other mode logs TXT_14000600 and returns without writing
		/// anything.
		/// </summary>
		public static unsafe void put_ubFull_100_2(int no, int v)
		{
			if ((uint)v > 1u)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_14000600);
			}
			else
			{
				if (v != 0)
				{
					if (*(byte*)((long)m_pSysD100 + no * 10392 + 207) == 1)
					{
						*(sbyte*)((long)m_pSysD100 + no * 10392 + 205) = 2;
					}
					else
					{
						SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_14000600);
						return;
					}
				}
				if (SaCamStdafx2.Get_camVersion(no) >= 120)
				{
					if (v != 0)
					{
						if (*(byte*)((long)m_pSysD100 + no * 10392 + 207) == 1)
						{
							v = 2;
						}
						else
						{
							SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_14000600);
							return;
						}
					}
					*(sbyte*)((long)m_pSysD100 + no * 10392 + 6346) = (sbyte)v;
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubFull_100(int usVal)
		{
			if ((uint)usVal > 1u)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubDispRslvPwr_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 206);
		}

		/// <summary>
		/// After the 0 to 3 range check, cameras below version 120 discard v and store a value
		/// derived from the video code at 205: codes 1 and 4 give 2, code 2 gives 0, code 5 gives
		/// 1, and any other code gives 3. Version 120 and more store v as given. Example: an old
		/// camera with code 4 and v = 0 stores 2.
		/// </summary>
		public static unsafe void put_ubDispRslvPwr_100(int no, int v)
		{
			if ((uint)v > 3u)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_14000700);
			}
			else
			{
				if (SaCamStdafx2.Get_camVersion(no) < 120)
				{
					int ubVideo = *(byte*)((long)m_pSysD100 + no * 10392 + 205);
					switch (ubVideo)
					{
						case 1:
						case 4:
							v = 2;
							break;

						default:
							if (ubVideo == 2)
							{
								v = 0;
								break;
							}
							if (ubVideo != 5)
							{
								v = 3;
								break;
							}
							v = 1;
							break;
					}
				}
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 206) = (sbyte)v;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubDispRslvPwr_100(int usVal)
		{
			if ((uint)usVal > 3u)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubLiveImgQuality_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 208);
		}

		public static unsafe void put_ubLiveImgQuality_100(int no, int v)
		{
			if (v > 9)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12110300);
			}
			else
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 208) = (sbyte)v;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubLiveImgQuality_100(int uhVal)
		{
			if (uhVal > 9)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubMpeg_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 228);
		}

		public static unsafe void put_ubMpeg_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 228) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12120100);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubMpeg_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubOneRate_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 219);
		}

		/// <summary>
		/// A valid rate is written to both offset 219 and offset 220, so after this call the two
		/// bytes hold the same value.
		/// </summary>
		public static unsafe void put_ubOneRate_100(int no, int v)
		{
			if (!chk_ubOneRate_100(v))
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12120200);
			}
			else
			{
				*(byte*)((long)m_pSysD100 + no * 10392 + 219) = (byte)v;
				*(byte*)((long)m_pSysD100 + no * 10392 + 220) = (byte)v;
			}
		}

		/// <summary>
		/// (uint)(uhVal - 1) &gt; 8u accepts 1 to 9, because 0 becomes 4294967295 and 10 becomes 9.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubOneRate_100(int uhVal)
		{
			if ((uint)(uhVal - 1) > 8u)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubLiveRslvPwr_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 221);
		}

		public static unsafe void put_ubLiveRslvPwr_100(int no, int v)
		{
			if (v != 2 && v != 3)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12120300);
			}
			else
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 221) = (sbyte)v;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubLiveRslvPwr_100(int uhVal)
		{
			int uhVal2 = uhVal;
			if (uhVal2 != 2 && uhVal2 != 3)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_mpg_ubLiveImgQuality_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 222);
		}

		/// <summary>
		/// Accepts exactly 1, 5 or 9; values between them are refused.
		/// </summary>
		public static unsafe void put_mpg_ubLiveImgQuality_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 5 || v2 == 9)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 222) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12120400);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_mpg_ubLiveImgQuality_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 5 && ucVal2 != 9)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubRefreshCycle_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 223);
		}

		/// <summary>
		/// Accepts 1 to 30 with the subtract-and-cast test; v = 0 wraps to 65535.
		/// </summary>
		public static unsafe void put_ubRefreshCycle_100(int no, int v)
		{
			if ((ushort)(v - 1) > 29)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12120500);
			}
			else
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 223) = (sbyte)v;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubRefreshCycle_100(int hVal)
		{
			int hVal2 = hVal;
			if ((ushort)(hVal2 - 1) > 29)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubFwSetup_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 224);
		}

		public static unsafe void put_ubFwSetup_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 0 || v2 == 1)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 224) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12120600);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubFwSetup_100(int uhVal)
		{
			int uhVal2 = uhVal;
			if (uhVal2 != 0 && uhVal2 != 1)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Reads the 4-byte value at offset 212 as a uint and formats it with convertADDRtoString.
		/// </summary>
		public static unsafe string get_hipMltCastAddr_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertADDRtoString((uint)(*(int*)((long)m_pSysD100 + no * 10392 + 212))));
		}

		/// <summary>
		/// Accepts an even port from 1024 to 50000 that Module1.akj also approves. (ushort)(uhVal -
		/// 1024) &lt;= 48976 sets the range, since 50000 - 1024 = 48976, and values below 1024 wrap
		/// to large numbers. Example: 1025 fails the even test, and 50002 gives 48978 and fails the
		/// range.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_usMltCastPortNum_100(int uhVal)
		{
			if (uhVal % 2 == 0 && (ushort)(uhVal - 1024) <= 48976 && Module1.akj((uint)uhVal, 0))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		public static unsafe int get_ubMltCastTTL_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 218);
		}

		/// <summary>
		/// Accepts 1 to 254: 0 wraps to 65535, and 255 gives 254, which is above 253.
		/// </summary>
		public static unsafe void put_ubMltCastTTL_100(int no, int v)
		{
			if ((ushort)(v - 1) > 253)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12121100);
			}
			else
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 218) = (sbyte)v;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubMltCastTTL_100(int uhVal)
		{
			if ((ushort)(uhVal - 1) > 253)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubAudio_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 232);
		}

		/// <summary>
		/// Writes the same byte to offsets 232 and 233, while get_ubAudio_100 reads only 232.
		/// </summary>
		public static unsafe void put_ubAudio_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 0 || v2 == 1)
			{
				*(byte*)((long)m_pSysD100 + no * 10392 + 232) = (byte)v;
				*(byte*)((long)m_pSysD100 + no * 10392 + 233) = (byte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12140100);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubAudio_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 0 && ucVal2 != 1)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubBitrate_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 235);
		}

		public static unsafe void put_ubBitrate_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 0 || v2 == 1)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 235) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12140200);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubBitrate_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 0 && ucVal2 != 1)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubSense_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 234);
		}

		public static unsafe void put_ubSense_100(int no, int v)
		{
			switch (v)
			{
				case 0:
				case 1:
				case 2:
				case 3:
					*(sbyte*)((long)m_pSysD100 + no * 10392 + 234) = (sbyte)v;
					break;

				default:
					SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12140300);
					break;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubSense_100(int ucVal)
		{  
			switch (ucVal)
			{
				case 0:
				case 1:
				case 2:
				case 3:
					return true;

				default:
					return false;
			}
		}

		public static unsafe int get_ubSndInterval_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 236);
		}

		public static unsafe void put_ubSndInterval_100(int no, int v)
		{
			switch (v)
			{
				case 0:
				case 1:
				case 2:
				case 3:
					*(sbyte*)((long)m_pSysD100 + no * 10392 + 236) = (sbyte)v;
					break;

				default:
					SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12140400);
					break;

			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubSndInterval_100(int ucVal)
		{
			switch (ucVal)
			{
				case 0:
				case 1:
				case 2:
				case 3:
					return true;

				default:
					return false;
			}
		}

		public static unsafe int get_ubPermitLevel_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 237);
		}

		public static unsafe void put_ubPermitLevel_100(int no, int v)
		{
			switch (v)
			{
				case 0:
				case 1:
				case 2:
					*(sbyte*)((long)m_pSysD100 + no * 10392 + 237) = (sbyte)v;
					break;

				default:
					SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12140800);
					break;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubPermitLevel_100(int ucVal)
		{
			switch (ucVal)
			{
				case 0:
				case 1:
				case 2:
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Multicast entries are 184 bytes apart, starting at offset 240, so entry x8 = 1 starts at
		/// 424. The 129-byte address text ends where the old-format name at 369 + x8 * 184 begins.
		/// </summary>
		public static unsafe string get_sMultiAddr_100(int no, int x8)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + x8 * 184 + 240), 32 * 4 + 1));
		}

		/// <summary>
		/// Version 120 and more read the UTF-8 name from a separate table of 316-byte entries
		/// starting at 6348. Older versions read the 53-byte Shift-JIS name inside the 184-byte
		/// entry.
		/// </summary>
		public static unsafe string get_sMulti_bCamName_100(int no, int x8)
		{
			if (SaCamStdafx2.Get_camVersion(no) >= 120)
			{
				return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertUTF8toString((sbyte*)((long)m_pSysD100 + no * 10392 + x8 * 316 + 6348), 313));
			}
			else
			{
				return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + x8 * 184 + 369), 53));
			}
		}

		/// <summary>
		/// Error texts replace "#n" with x8 + 1, the entry number counted from 1. A name that
		/// ssNULL does not report as null is refused when the entry's address text starts with a
		/// zero byte, so the address has to be set first. The Shift-JIS copy is written before the
		/// UTF-8 copy, and a failure of the UTF-8 write logs TXT_13010100 rather than the per-entry
		/// message.
		/// </summary>
		public static unsafe void put_sMulti_bCamName_100(int no, int x8, string ss)
		{
			if (SaCamStdafx2.Del_Ck(no, ss))
			{
				string	str = string.Concat(SaCamStrData.TXT_12210200);
				SaCamStdafx2.errpr_log(no, str.Replace("#n", Convert.ToString(x8 + 1)));
			}
			else
			{
				string	ss2 = SaCamStdafx2.Del_K(no, ss);

				if (!SaCamStdafx2.ssNULL(ss2) && (*(byte*)((long)m_pSysD100 + no * 10392 + x8 * 184 + 240) == 0))
				{
					string str2 = string.Concat(SaCamStrData.TXT_12210100);
					str2 = str2.Replace("#n", Convert.ToString(x8 + 1));
					SaCamStdafx2.errpr_log(no, str2, SaCamStrData.TXT_11900014);
				}
				else if (!chk_sMulti_bCamName_100(no, ss2))
				{
					string	str3 = string.Concat(SaCamStrData.TXT_12210200);

					SaCamStdafx2.errpr_log(no, str3.Replace("#n", Convert.ToString(x8 + 1)));
				}
				else
				{
					if (SaCamStdafx2.convertStringtoSJIS_OK((sbyte*)((long)m_pSysD100 + no * 10392 + x8 * 184 + 369), 53, ss2) < 0)
					{
						string	str5 = string.Concat(SaCamStrData.TXT_12210200);

						SaCamStdafx2.errpr_log(no, str5.Replace("#n", Convert.ToString(x8 + 1)));
					}
					else
					{
						if (SaCamStdafx2.Get_camVersion(no) >= 120)
						{
							if (SaCamStdafx2.convertStringtoUTF8((sbyte*)((long)m_pSysD100 + no * 10392 + x8 * 316 + 6348), 313, ss2) < 0)
							{
								SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13010100);
							}
						}
					}
				}
			}
		}

		public static unsafe int get_ubTerminalAlm_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 2004);
		}

		public static unsafe void put_ubTerminalAlm_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 2004) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12310100);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubTerminalAlm_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubVmdAlm_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 2005);
		}

		public static unsafe void put_ubVmdAlm_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 2005) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12310400);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubVmdAlm_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubCmdAlm_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 2008);
		}

		public static unsafe void put_ubCmdAlm_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 2008) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12310500);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubCmdAlm_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Whether the port is valid is decided entirely by Module1.akj.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_usRcvPortNum_100(int uhVal)
		{
			return Module1.akj((uint)uhVal, 0);
		}

		public static unsafe int get_ubDisturbAlm_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 2006);
		}

		public static unsafe void put_ubDisturbAlm_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 2006) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_14000800);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubDisturbAlm_100(int usVal)
		{
			int usVal2 = usVal;
			if (usVal2 != 1 && usVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubDisturbAlmLv_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 2007);
		}

		public static unsafe void put_ubDisturbAlmLv_100(int no, int v)
		{
			switch (v)
			{
				case 1:
				case 2:
				case 3:
					*(sbyte*)((long)m_pSysD100 + no * 10392 + 2007) = (sbyte)v;
					break;

				default:
					SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_14000900);
					break;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubDisturbAlmLv_100(int usVal)
		{
			switch (usVal)
			{
				case 1:
				case 2:
				case 3:
					return true;

				default:
					return false;
			}
		}

		public static unsafe int get_ubFtpSnd_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 2011);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubFtpSnd_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Reads 257 bytes (128 * 2 + 1) from offset 1714, up to the file-name text at 1971. That
		/// 33-byte text ends at 2004, the byte get_ubTerminalAlm_100 reads.
		/// </summary>
		public static unsafe string get_bDirName_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 1714), 128 * 2 + 1));
		}

		public static unsafe string get_bFileName_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 1971), 16 * 2 + 1));
		}

		public static unsafe int get_sPostAlarmGetInt_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 2009);
		}

		public static unsafe void put_sPostAlarmGetInt_100(int no, int v)
		{
			switch (v)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
					*(sbyte*)((long)m_pSysD100 + no * 10392 + 2009) = (sbyte)v;
					break;

				default:
					SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12330400);
					break;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_sPostAlarmGetInt_100(int hVal)
		{
			switch (hVal)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
					return true;

				default:
					return false;
			}
		}

		public static unsafe int get_ubPostAlmNum_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 2010);
		}

		public static unsafe void put_ubPostAlmNum_100(int no, int v)
		{
			if (!chk_ubPostAlmNum_100(v))
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12330500);
			}
			else
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 2010) = (sbyte)v;
			}
		}

		/// <summary>
		/// The uint cast rejects negative values together with values above 21, and 8 is excluded
		/// separately. Example: 7 and 9 pass, 8 and 22 fail.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubPostAlmNum_100(int hVal)
		{
			int hVal2 = hVal;
			if ((uint)hVal2 > 21u || hVal2 == 8)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Cameras below version 120 always read 0 here, because byte 8876 lies past the 5632 bytes
		/// that those versions save and load.
		/// </summary>
		public static unsafe int get_ubRslvPwr_100(int no)
		{
			if (SaCamStdafx2.Get_camVersion(no) < 120)
			{
				return 0;
			}
			else
			{
				return *(byte*)((long)m_pSysD100 + no * 10392 + 8876);
			}
		}

		/// <summary>
		/// The 0 to 3 range check runs for every version, but only version 120 and more store the
		/// value.
		/// </summary>
		public static unsafe void put_ubRslvPwr_100(int no, int v)
		{
			if ((uint)v > 3u)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12330600);
			}
			else
			{
				if (SaCamStdafx2.Get_camVersion(no) >= 120)
				{
					*(sbyte*)((long)m_pSysD100 + no * 10392 + 8876) = (sbyte)v;
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubRslvPwr_100(int uhVal)
		{
			if ((uint)uhVal > 3u)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubOutLink_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 2012);
		}

		public static unsafe void put_ubOutLink_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 2012) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12340100);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubOutLink_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubOutTerminal_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 2013);
		}

		public static unsafe void put_ubOutTerminal_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 2013) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12340200);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubOutTerminal_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubOut_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 2014);
		}

		public static unsafe void put_ubOut_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 2014) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12340300);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubOut_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubPulseRng_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 2015);
		}

		/// <summary>
		/// Accepts 1 to 120: 0 wraps to 65535, and 121 gives 120, which is above 119.
		/// </summary>
		public static unsafe void put_ubPulseRng_100(int no, int v)
		{
			if ((ushort)(v - 1) > 119)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13340400);
			}
			else
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 2015) = (sbyte)v;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubPulseRng_100(int uhVal)
		{
			if ((ushort)(uhVal - 1) > 119)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Parsing and storing are left to put_VmdArea_rect_ex_100. When it returns false, the
		/// logged message depends on the area: 0, 1 and 2 each have their own text, and any other
		/// area number uses TXT_13350900.
		/// </summary>
		public static void put_VmdArea_rect_100(int no, int area, string ss)
		{
			if (!put_VmdArea_rect_ex_100(no, area, ss))
			{
				string	text;

				if (area == 0)
				{
					text = string.Concat(SaCamStrData.TXT_13350300);
				}
				else
				{
					if (area == 1)
					{
						text = string.Concat(SaCamStrData.TXT_13350500);
					}
					else
					{
						if (area == 2)
						{
							text = string.Concat(SaCamStrData.TXT_13350700);
						}
						else
						{
							text = string.Concat(SaCamStrData.TXT_13350900);
						}
					}
				}
				SaCamStdafx2.errpr_log(no, text);
			}
		}

		/// <summary>
		/// Each coordinate is cast to ushort and must be 0 to 319 for x or 0 to 239 for y; a
		/// negative coordinate such as -1 becomes 65535 and fails. Nothing here requires x1 &lt;=
		/// x2 or y1 &lt;= y2.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_VmdArea_rect_100(int x1, int y1, int x2, int y2)
		{
		  if ((ushort)x1 <= 319)
		  {
		    if ((ushort)y1 <= 239)
		    {
		      if ((ushort)x2 <= 319)
		      {
				  if ((ushort)y2 <= 239)
				  {
					  return true;
				  }
		      }
		    }
		  }
		  return false;
		}

		/// <summary>
		/// (no * 866 + area) * 12 equals no * 10392 + area * 12, because 866 * 12 = 10392, so area
		/// entries are 12 bytes apart from offset 2024 of the camera's record. Example: no = 1 and
		/// area = 2 read base + 10392 + 24 + 2024. The same entry holds ubFindSence at +1, ubType
		/// at +2 and ubFindDirect at +3.
		/// </summary>
		public static unsafe int get_ubState_100(int no, int area)
		{
			return *(byte*)((long)m_pSysD100 + (no * 866 + area) * 12 + 2024);
		}

		/// <summary>
		/// The logged message depends on the area: 0, 1 and 2 have their own texts, and any other
		/// area uses TXT_13351000.
		/// </summary>
		public static unsafe void put_ubState_100(int no, int area, int v)
		{
			switch (v)
			{
				case 1:
				case 0:
					*(sbyte*)((long)m_pSysD100 + (no * 866 + area) * 12 + 2024) = (sbyte)v;
					break;

				default:
					SaCamStdafx2.errpr_log(no, (area != 0) ? ((area != 1) ? ((area != 2) ? SaCamStrData.TXT_13351000 : SaCamStrData.TXT_13350800) : SaCamStrData.TXT_13350600) : SaCamStrData.TXT_13350400);
					break;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubState_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubType_100(int no, int area)
		{
			return *(byte*)((long)m_pSysD100 + (no * 866 + area) * 12 + 2026);
		}

		/// <summary>
		/// Accepts only 0 or 1, with the same area-based choice of error text as the other area
		/// setters.
		/// </summary>
		public static unsafe void put_ubType_100(int no, int area, int v)
		{
			switch (v)
			{
				case 0:
				case 1:
					*(sbyte*)((long)m_pSysD100 + (no * 866 + area) * 12 + 2026) = (sbyte)v;
					break;

                default:
                    SaCamStdafx2.errpr_log(no, (area != 0) ? ((area != 1) ? ((area != 2) ? SaCamStrData.TXT_14001900 : SaCamStrData.TXT_14001600) : SaCamStrData.TXT_14001300) : SaCamStrData.TXT_14001000);
                    break;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubType_100(int ucVal)
		{
			switch (ucVal)
			{
				case 0:
				case 1:
					return true;

				default:
					return false;
			}
		}

		public static unsafe int get_ubFindSence_100(int no, int area)
		{
			return *(byte*)((long)m_pSysD100 + (no * 866 + area) * 12 + 2025);
		}

		public static unsafe void put_ubFindSence_100(int no, int area, int v)
		{
			switch (v)
			{
				case 0:
				case 1:
				case 2:
					*(sbyte*)((long)m_pSysD100 + (no * 866 + area) * 12 + 2025) = (sbyte)v;
					break;

				default:
					SaCamStdafx2.errpr_log(no, (area != 0) ? ((area != 1) ? ((area != 2) ? SaCamStrData.TXT_14002000 : SaCamStrData.TXT_14001700) : SaCamStrData.TXT_14001400) : SaCamStrData.TXT_14001100);
					break;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubFindSence_100(int ucVal)
		{
			switch (ucVal)
			{
				case 0:
				case 1:
				case 2:
					return true;

				default:
					return false;
			}
		}

		public static unsafe int get_ubFindDirect_100(int no, int area)
		{
			return *(byte*)((long)m_pSysD100 + (no * 866 + area) * 12 + 2027);
		}

		public static unsafe void put_ubFindDirect_100(int no, int area, int v)
		{
			switch (v)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
					*(sbyte*)((long)m_pSysD100 + (no * 866 + area) * 12 + 2027) = (sbyte)v;
					break;

                default:
                    SaCamStdafx2.errpr_log(no, (area != 0) ? ((area != 1) ? ((area != 2) ? SaCamStrData.TXT_14002100 : SaCamStrData.TXT_14001800) : SaCamStrData.TXT_14001500) : SaCamStrData.TXT_14001200);
                    break;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubFindDirect_100(int ucVal)
		{
			switch (ucVal)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
					return true;

				default:
					return false;
			}
		}

		public static unsafe int get_ubLightCtl_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 2064);
		}

		public static unsafe void put_ubLightCtl_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 2064) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_14002200);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubLightCtl_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubMailRep_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 2068);
		}

		public static unsafe void put_ubMailRep_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 2068) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12360100);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubMailRep_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Mail destination entries are 132 bytes apart. The 129-byte address starts at 2072 +
		/// mail_no * 132, and its two flags follow at 2201 and 2202 of the same entry. Example:
		/// mail_no = 1 reads offset 2333.
		/// </summary>
		public static unsafe int get_ubMailto_100(int no, int mail_no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + mail_no * 132 + 2201);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubMailto_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubSelfMailto_100(int no, int mail_no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + mail_no * 132 + 2202);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubSelfMailto_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe string get_bMailtoAdr_100(int no, int mail_no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + mail_no * 132 + 2072), 32 * 4 + 1));
		}

		/// <summary>
		/// Version 120 and more read the 301-byte (100 * 3 + 1) UTF-8 subject at 10081 instead of
		/// the 101-byte Shift-JIS subject at 3001.
		/// </summary>
		public static unsafe string get_bAlmSubject_100(int no)
		{
			if (SaCamStdafx2.Get_camVersion(no) < 120)
			{
				return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 3001), 100 * 1 + 1));
			}
			else
			{
				return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertUTF8toString((sbyte*)((long)m_pSysD100 + no * 10392 + 10081), 100 * 3 + 1));
			}
		}

		/// <summary>
		/// Both branches replace CR LF pairs with a bare LF before Add_K. Version 120 and more read
		/// 1201 bytes of UTF-8 at 8880, and older versions read 401 bytes of Shift-JIS at 2600.
		/// </summary>
		public static unsafe string get_bAlmText_100(int no)
		{
			if (SaCamStdafx2.Get_camVersion(no) < 120)
			{
				return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 2600), 200 * 2 + 1).Replace("\r\n", "\n"));
			}
			else
			{
				return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertUTF8toString((sbyte*)((long)m_pSysD100 + no * 10392 + 8880), 400 * 3 + 1).Replace("\r\n", "\n"));
			}
		}

		public static unsafe int get_ubAlmOrgRep_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 3106);
		}

		public static unsafe void put_ubAlmOrgRep_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 3106) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12370100);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubAlmOrgRep_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_usSndtoPortNum_100(int uhVal)
		{
			return Module1.akj((uint)uhVal, 0);
		}

		public static unsafe int get_ubRetryCount_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 3107);
		}

		/// <summary>
		/// Accepts 0 to 30; the ushort cast makes a negative v such as -1 read as 65535, which
		/// fails.
		/// </summary>
		public static unsafe void put_ubRetryCount_100(int no, int v)
		{
			if ((ushort)v > 30)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12370300);
			}
			else
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 3107) = (sbyte)v;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubRetryCount_100(int uhVal)
		{
			if ((ushort)uhVal > 30)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// (no * 1299 + t) * 8 equals no * 10392 + t * 8, because 1299 * 8 = 10392, so report
		/// entries are 8 bytes apart: a 4-byte address at 3108, then flags at 3112 and 3113.
		/// </summary>
		public static unsafe int get_ubRepto_100(int no, int t)
		{
			return *(byte*)((long)m_pSysD100 + (no * 1299 + t) * 8 + 3112);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubRepto_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubSelfRepto_100(int no, int t)
		{
			return *(byte*)((long)m_pSysD100 + (no * 1299 + t) * 8 + 3113);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubSelfRepto_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe string get_hipReptoAddr_100(int no, int t)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertADDRtoString((uint)(*(int*)((long)m_pSysD100 + (no * 1299 + t) * 8 + 3108))));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_hipReptoAddr_100(uint addr)
		{
			return true;
		}

		/// <summary>
		/// Same address as get_hipReptoAddr_100, but returned without going through Add_K.
		/// </summary>
		public static unsafe string get_hipReptoAddrE_100(int no, int t)
		{
			return SaCamStdafx2.convertADDRtoString((uint)(*(int*)((long)m_pSysD100 + (no * 1299 + t) * 8 + 3108)));
		}

		public static unsafe int get_UserData_ubUserProof_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 4260);
		}

		public static unsafe void put_UserData_ubUserProof_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 4260) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12410100);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubUserProof_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// The first loop needs at least one of the 16 user entries to have a non-empty name and
		/// access level 1; if none does, it logs TXT_12700035 with TXT_12700036 and returns false.
		/// The second pass compares each non-empty name with every later entry byte by byte up to
		/// the terminating zero, and the first exact match logs TXT_12700040 and returns false.
		/// Entries are 68 bytes apart: name at 3172, password at 3205 and level at 3238.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe static bool chk_ubUserProof_bUserName_100(int no)
		{
			// User u's name starts at pBase + 3172 + u * 68, so user 2 starts at record offset
			// 3308.
			long pBase = (long)m_pSysD100 + no * 10392;
			int i1;

			for (i1 = 0; i1 < 16; i1++)
			{
				if (*(byte*)(pBase + i1 * 68 + 3172) != 0 && *(byte*)(pBase + i1 * 68 + 3238) == 1)
				{
					break;
				}
			}

			if (i1 >= 16)
			{
				string	s1 = string.Concat(SaCamStrData.TXT_12700035);
				string	s2 = string.Concat(SaCamStrData.TXT_12700036);

			    SaCamStdafx2.errpr_log(no, s1, s2);
				return false;
			}

			// i1 stops at 14 because the last entry has no later entry to compare with. An empty
			// later name never matches a non-empty one, because the scan stops at the first byte
			// where the two differ.
			for (i1 = 0; i1 + 1 < 16; i1++)
			{
				if (*(byte*)(pBase + i1 * 68 + 3172) == 0)
				{
					continue;
				}

				for (int i2 = i1 + 1; i2 < 16; i2++)
				{
					sbyte* p1 = (sbyte*)(pBase + i1 * 68 + 3172);
					sbyte* p2 = (sbyte*)(pBase + i2 * 68 + 3172);

					while (*p1 == *p2 && *p1 != 0)
					{
						p1++;
						p2++;
					}

					// Equal bytes at this point mean both strings ended at the same place, so the
					// two names are identical.
					if (*p1 == *p2)
					{
						SaCamStdafx2.errpr_log(no, string.Concat(SaCamStrData.TXT_12700035), string.Concat(SaCamStrData.TXT_12700040));
						return false;
					}
				}
			}

			return true;
		}

		public static unsafe string get_UserData_bUserName_100(int no, int u)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + u * 68 + 3172), 32 * 1 + 1));
		}

		public static unsafe string get_UserData_bUserName2_100(int no, int u)
		{
			return SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + u * 68 + 3172), 32 * 1 + 1);
		}

		public static unsafe string get_UserData_bPasswd_100(int no, int u)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + u * 68 + 3205), 32 * 1 + 1));
		}

		public static unsafe string get_UserData_bPasswd2_100(int no, int u)
		{
			return SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + u * 68 + 3205), 32 * 1 + 1);
		}

		/// <summary>
		/// A password is refused when chk_UserData_bPasswd_100 fails, or when it is empty while the
		/// same entry's user name is set; the error text shows u + 1 as the entry number. The write
		/// allows 32 bytes, one fewer than the 33-byte field.
		/// </summary>
		public static unsafe void put_UserData_bPasswd_100(int no, int u, string ss)
		{
			string	ss2;
			if (SaCamStdafx2.Del_Ck(no, ss))
			{
				string	text = string.Concat(SaCamStrData.TXT_12410300);
				SaCamStdafx2.errpr_log(no, text.Replace("#n", Convert.ToString(u + 1)));
			}
			else
			{
				ss2 = SaCamStdafx2.Del_K(no, ss);
				if (!chk_UserData_bPasswd_100(ss2))
				{
					string	text2 = string.Concat(SaCamStrData.TXT_12410300);
					SaCamStdafx2.errpr_log(no, text2.Replace("#n", Convert.ToString(u + 1)));
				}
				else
				{
					long num = (long)m_pSysD100 + no * 10392 + u * 68;
					if (SaCamStdafx2.convertSJIStoString((sbyte*)(num + 3172), 32 * 1 + 1).Length > 0 && ss2.Length == 0)
					{
						string	text3 = string.Concat(SaCamStrData.TXT_12410300);
						SaCamStdafx2.errpr_log(no, text3.Replace("#n", Convert.ToString(u + 1)));
					}
					else if (SaCamStdafx2.convertStringtoSJIS((sbyte*)(num + 3205), 32 * 1 + 1 - 1, ss2) < 0)
					{
						string	text4 = string.Concat(SaCamStrData.TXT_12410300);
						SaCamStdafx2.errpr_log(no, text4.Replace("#n", Convert.ToString(u + 1)));
					}
				}
			}
		}

		public static unsafe int get_UserData_ubAccessLevel_100(int no, int u)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + u * 68 + 3238);
		}

		/// <summary>
		/// Accepts 1 to 3. Level 1 is the one that chk_ubUserProof_bUserName_100 requires at least
		/// one named user to have.
		/// </summary>
		public static unsafe void put_UserData_ubAccessLevel_100(int no, int u, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 2 || v2 == 3)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + u * 68 + 3238) = (sbyte)v;
			}
			else
			{
				string	text = string.Concat(SaCamStrData.TXT_12410400);
				SaCamStdafx2.errpr_log(no, text.Replace("#n", Convert.ToString(u + 1)));
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_UserData_ubAccessLevel_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 2 && ucVal2 != 3)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_AuthHost_ubHostProof_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 4424);
		}

		public static unsafe void put_AuthHost_ubHostProof_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 4424) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12420100);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_AuthHost_ubHostProof_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Works like chk_ubUserProof_bUserName_100 over 8 host entries 20 bytes apart, with the
		/// address text at 4264 and the level at 4283. The difference is that the level-1
		/// requirement applies only when the byte at 4424 is non-zero, while the duplicate check
		/// always runs.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe static bool chk_ubHostProof_bHostIpAddr_100(int no)
		{
			long pBase = (long)m_pSysD100 + no * 10392;
			int i1;

			if (*(byte*)(pBase + 4424) != 0)
			{
				for (i1 = 0; i1 < 8; i1++)
				{
					if (*(byte*)(pBase + i1 * 20 + 4264) != 0 && *(byte*)(pBase + i1 * 20 + 4283) == 1)
					{
						break;
					}
				}

				if (i1 >= 8)
				{
					string	s1 = string.Concat(SaCamStrData.TXT_12700037);
					string	s2_ = string.Concat(SaCamStrData.TXT_12700038);

					SaCamStdafx2.errpr_log(no, s1, s2_);
					return false;
				}
			}

			for (i1 = 0; i1 + 1 < 8; i1++)
			{
				if (*(byte*)(pBase + i1 * 20 + 4264) == 0)
				{
					continue;
				}

				for (int i2 = i1 + 1; i2 < 8; i2++)
				{
					sbyte* p1 = (sbyte*)(pBase + i1 * 20 + 4264);
					sbyte* p2 = (sbyte*)(pBase + i2 * 20 + 4264);

					while (*p1 == *p2 && *p1 != 0)
					{
						p1++;
						p2++;
					}

					if (*p1 == *p2)
					{
						string	s1 = string.Concat(SaCamStrData.TXT_12700037);
						string	s2_ = string.Concat(SaCamStrData.TXT_12700041);

						SaCamStdafx2.errpr_log(no, s1, s2_);
						return false;
					}
				}
			}

			return true;
		}

		public static unsafe string get_AuthHost_bHostIpAddr_100(int no, int h)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + h * 20 + 4264), 1 * 18 + 1));
		}

		public static unsafe int get_AuthHost_ubAccessLevel_100(int no, int h)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + h * 20 + 4283);
		}

		public static unsafe void put_AuthHost_ubAccessLevel_100(int no, int h, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 2 || v2 == 3)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + h * 20 + 4283) = (sbyte)v;
			}
			else
			{
				string	text = string.Concat(SaCamStrData.TXT_12420300);
				SaCamStdafx2.errpr_log(no, text.Replace("#n", Convert.ToString(h + 1)));
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_AuthHost_ubAccessLevel_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 2 && ucVal2 != 3)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// The mail server text (129 bytes at 4428), the POP3 text (129 at 4557) and the mail
		/// address (129 at 4686) lie back to back, followed by the 33-byte user name at 4815, the
		/// password at 4848 and the flag at 4881.
		/// </summary>
		public static unsafe string get_bMailSvrAddr_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 4428), 32 * 4 + 1));
		}

		public static unsafe string get_bPop3Addr_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 4557), 32 * 4 + 1));
		}

		public static unsafe int get_SrvMail_ubPreProof_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 4881);
		}

		/// <summary>
		/// Accepts 0, 1 or 2. put_SrvMail_bUserName_100 reads this byte when it validates a name,
		/// so when both change this one has to be set first.
		/// </summary>
		public static unsafe void put_SrvMail_ubPreProof_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 0 || v2 == 1 || v2 == 2)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 4881) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12510300);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubPreProof_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 0 && ucVal2 != 1 && ucVal2 != 2)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe string get_SrvMail_bUserName_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 4815), 32 * 1 + 1));
		}

		/// <summary>
		/// The byte currently stored at 4881 is passed to chk_SrvMail_bUserName_100, so the result
		/// depends on the value put_SrvMail_ubPreProof_100 last stored. The name is written with a
		/// limit of 32 bytes in the 33-byte field at 4815.
		/// </summary>
		public static unsafe void put_SrvMail_bUserName_100(int no, string ss)
		{
			if (SaCamStdafx2.Del_Ck(no, ss))
			{
				string	text = string.Concat(SaCamStrData.TXT_12510400);
				SaCamStdafx2.errpr_log(no, text);
			}
			else
			{
				string	ss2 = SaCamStdafx2.Del_K(no, ss);
				int ubPreProof = *(byte*)((long)m_pSysD100 + no * 10392 + 4881);
				if (!chk_SrvMail_bUserName_100(ss2, ubPreProof))
				{
					string	text2 = string.Concat(SaCamStrData.TXT_12510400);
					SaCamStdafx2.errpr_log(no, text2);
				}
				else
				{
					if (SaCamStdafx2.convertStringtoSJIS((sbyte*)((long)m_pSysD100 + no * 10392 + 4815), 32 * 1 + 1 - 1, ss2) < 0)
					{
						string	text3 = string.Concat(SaCamStrData.TXT_12510400);
						SaCamStdafx2.errpr_log(no, text3);
					}
				}
			}
		}

		public static unsafe string get_SrvMail_bPasswd_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 4848), 32 * 1 + 1));
		}

		public static unsafe string get_bMailAddr_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 4686), 32 * 4 + 1));
		}

		/// <summary>
		/// The FTP server text at 4886 is 129 bytes, followed by the 33-byte user name at 5015, the
		/// password at 5048 and the mode byte at 5081.
		/// </summary>
		public static unsafe string get_bFtpSvrAddr_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 4886), 32 * 4 + 1));
		}

		public static unsafe string get_FtpServer_bUserName_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 5015), 32 * 1 + 1));
		}

		public static unsafe string get_FtpServer_bPasswd_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 5048), 32 * 1 + 1));
		}

		public static unsafe int get_FtpServer_ubMode_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 5081);
		}

		public static unsafe void put_FtpServer_ubMode_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 5081) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12520500);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_FtpServer_ubMode_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Offset 14 of the 404-byte IP record. get_ubDhcp_100 and put_ubDhcp_100 use the same
		/// byte, and get_ucDns_100 decides its result by it.
		/// </summary>
		public static unsafe int get_ucDhcp_100(int no)
		{
			return *(byte*)((long)m_pSy1I100 + no * 404 + 14);
		}

		public static unsafe void put_ucDhcp_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 0 || v2 == 1)
			{
				*(sbyte*)((long)m_pSy1I100 + no * 404 + 14) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12610100);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucDhcp_100(int usVal)
		{
			int usVal2 = usVal;
			if (usVal2 != 1 && usVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe string get_sIpAddress_s_addr_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertADDRtoString((uint)(*(int*)((long)m_pSy1I100 + no * 404))));
		}

		/// <summary>
		/// b is the low byte of addr and addr4 the high byte. The low byte must be 1 to 223 and the
		/// high byte neither 0 nor 255, and within that range the single byte pattern 127, 0, 0, 1,
		/// from low to high, is refused. A high byte of 255 fails whatever the other bytes are.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_sIpAddress_s_addr_100(uint addr)
		{
			byte addr4 = (byte)(addr >> 24);
			byte b = (byte)addr;
			if (b < 224 && b != 0 && addr4 != 0 && addr4 != 255)
			{
				if (b != 127 || (byte)(addr >> 8) != 0 || (byte)(addr >> 16) != 0 || addr4 != 1)
				{
					return true;
				}
			}
			return false;
		}

		public static unsafe string get_sSubnetMask_s_addr_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertADDRtoString((uint)(*(int*)((long)m_pSy1I100 + no * 404 + 4))));
		}

		/// <summary>
		/// Refuses only two patterns: all four bytes zero, and the bytes 127, 0, 0, 1 from low to
		/// high. Any other value passes, including masks whose one-bits are not contiguous.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_sSubnetMask_s_addr_100(uint addr)
		{
			byte addr4 = (byte)(addr >> 24);
			byte b = (byte)(addr >> 16);
			byte b2 = (byte)(addr >> 8);
			byte b3 = (byte)addr;
			if (b3 == 0)
			{
				if (b2 == 0 && b == 0 && addr4 == 0)
				{
					return false;
				}
			}
			else if (b3 == 127 && b2 == 0 && b == 0 && addr4 == 1)
			{
				return false;
			}
			return true;
		}

		public static unsafe string get_sDefaultGateway_s_addr_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertADDRtoString((uint)(*(int*)((long)m_pSy1I100 + no * 404 + 8))));
		}

		/// <summary>
		/// Same test as chk_sIpAddress_s_addr_100.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_sDefaultGateway_s_addr_100(uint addr)
		{
			byte addr4 = (byte)(addr >> 24);
			byte b = (byte)addr;
			if (b < 224 && b != 0 && addr4 != 0 && addr4 != 255)
			{
				if (b != 127 || (byte)(addr >> 8) != 0 || (byte)(addr >> 16) != 0 || addr4 != 1)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// When the DHCP byte at offset 14 of the IP record is 0, this returns 3 instead of the DNS
		/// byte stored at 5564, which put_ucDns_100 limits to 0 or 1. Otherwise it returns the
		/// stored byte.
		/// </summary>
		public static unsafe int get_ucDns_100(int no)
		{
			int num;
			if (*(byte*)((long)m_pSy1I100 + no * 404 + 14) == 0)
			{
				num = 3;
			}
			else
			{
				num = *(byte*)((long)m_pSysD100 + no * 10392 + 5564);
			}
			return num;
		}

		public static unsafe void put_ucDns_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 0 || v2 == 1)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 5564) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12610600);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucDns_100(int usVal)
		{
			int usVal2 = usVal;
			if (usVal2 != 0 && usVal2 != 1)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe string get_sPrimaryServer_s_addr_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertADDRtoString((uint)(*(int*)((long)m_pSysD100 + no * 10392 + 5556))));
		}

		/// <summary>
		/// An all-zero address is accepted, unlike in the IP check. Any other value with a zero low
		/// byte is refused, and so are low bytes of 224 and up, high bytes of 0 or 255, and the
		/// pattern 127, 0, 0, 1.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_sPrimaryServer_s_addr_100(uint addr)
		{
			byte addr4 = (byte)(addr >> 24);
			byte b = (byte)(addr >> 16);
			byte b2 = (byte)(addr >> 8);
			byte b3 = (byte)addr;
			if (b3 == 0)
			{
				if (b2 == 0 && b == 0 && addr4 == 0)
				{
					return true;
				}
				return false;
			}
			else if (b3 >= 224 || addr4 == 0 || addr4 == 255)
			{
				return false;
			}
			else
			{
				if (b3 == 127 && b2 == 0 && b == 0 && addr4 == 1)
				{
					return false;
				}
			}
			return true;
		}

		public static unsafe string get_sSecondServer_s_addr_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertADDRtoString((uint)(*(int*)((long)m_pSysD100 + no * 10392 + 5560))));
		}

		/// <summary>
		/// Same rules as chk_sPrimaryServer_s_addr_100, so all zeros is also accepted here.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_sSecondServer_s_addr_100(uint addr)
		{
			byte addr4 = (byte)(addr >> 24);
			byte b = (byte)(addr >> 16);
			byte b2 = (byte)(addr >> 8);
			byte b3 = (byte)addr;
			if (b3 == 0)
			{
				if (b2 == 0 && b == 0 && addr4 == 0)
				{
					return true;
				}
				return false;
			}
			else if (b3 >= 224 || addr4 == 0 || addr4 == 255)
			{
				return false;
			}
			else
			{
				if (b3 == 127 && b2 == 0 && b == 0 && addr4 == 1)
				{
					return false;
				}
			}
			return true;
		}

		public static unsafe int get_ucCrspSpeed_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 5565);
		}

		public static unsafe void put_ucCrspSpeed_100(int no, int v)
		{
			// Accepts 1 to 5; 0 becomes 4294967295 after the subtract and cast.
			if ((uint)(v - 1) > 4u)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12610900);
			}
			else
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 5565) = (sbyte)v;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ucCrspSpeed_100(int usVal)
		{
			if ((uint)(usVal - 1) > 4u)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_uhFtpserver_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 5084);
		}

		public static unsafe void put_uhFtpserver_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 5084) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12611000);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_uhFtpserver_100(int usVal)
		{
			int usVal2 = usVal;
			if (usVal2 != 1 && usVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_sDistQuantCtrl_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 5085);
		}

		public static unsafe void put_sDistQuantCtrl_100(int no, int v)
		{
			if (!chk_sDistQuantCtrl_100(v))
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12611100);
			}
			else
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 5085) = (sbyte)v;
			}
		}

		/// <summary>
		/// Allowed codes are 0 to 5, 7, 9 and 10; get_sDistQuantCtrl2_100 turns them into numbers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_sDistQuantCtrl_100(int hVal)
		{
			switch (hVal)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 7:
				case 9:
				case 10:
					return true;

				default:
					return false;
			}
		}

		public static unsafe int get_ubDdns_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 5219);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubDdns_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// The DDNS host text is 65 bytes at 5088, followed by the 33-byte user name at 5153 and
		/// the password at 5186, then the flags at 5219 and 5220.
		/// </summary>
		public static unsafe string get_bHostName_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 5088), 1 * 64 + 1));
		}

		public static unsafe string get_bUserName_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 5153), 32 * 1 + 1));
		}

		public static unsafe string get_bPasswd_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 5186), 32 * 1 + 1));
		}

		public static unsafe int get_ubAccessFreq_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 5220);
		}

		public static unsafe void put_ubAccessFreq_100(int no, int v)
		{
			switch (v)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					*(sbyte*)((long)m_pSysD100 + no * 10392 + 5220) = (sbyte)v;
					break;
					
				default:
					SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12620500);
					break;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubAccessFreq_100(int uhVal)
		{
			switch (uhVal)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// After its three 4-byte fields and the bytes at 12 to 14, the 404-byte IP record holds a
		/// 256-byte contact text at 16, the 33-byte community at 272, the 33-byte system name at
		/// 305 and the 65-byte location at 338, which runs to offset 402.
		/// </summary>
		public static unsafe string get_sCommunity_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSy1I100 + no * 404 + 272), 32 * 1 + 1));
		}

		public static unsafe string get_sSysname_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSy1I100 + no * 404 + 305), 32 * 1 + 1));
		}

		/// <summary>
		/// Version 120 and more read the 385-byte UTF-8 location from the camera's m_pSy2I100
		/// record instead of the 65-byte Shift-JIS one at 338. Each branch runs its conversion
		/// twice and returns the second result.
		/// </summary>
		public static unsafe string get_sSyslocation_100(int no)
		{
			if (SaCamStdafx2.Get_camVersion(no) < 120)
			{
				SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSy1I100 + no * 404 + 338), 32 * 2 + 1));
				return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSy1I100 + no * 404 + 338), 32 * 2 + 1));
			}
			else
			{
				SaCamStdafx2.Add_K(no, SaCamStdafx2.convertUTF8toString((sbyte*)((long)m_pSy2I100 + no * 388), 385));
				return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertUTF8toString((sbyte*)((long)m_pSy2I100 + no * 388), 385));
			}
		}

		/// <summary>
		/// Follows the order of put_bCamName_100. The Shift-JIS copy at offset 338 of the IP record
		/// is written first, and only when that succeeds does version 120 and more also write the
		/// UTF-8 copy into the m_pSy2I100 record.
		/// </summary>
		public static unsafe void put_sSyslocation_100(int no, string ss)
		{
			if (SaCamStdafx2.Del_Ck(no, ss))
			{
				string	text = string.Concat(SaCamStrData.TXT_12630300);
				SaCamStdafx2.errpr_log(no, text);
			}
			else
			{
				string	ss2 = SaCamStdafx2.Del_K(no, ss);
				if (!chk_sSyslocation_100(no, ss2))
				{
					string	text2 = string.Concat(SaCamStrData.TXT_12630300);
					SaCamStdafx2.errpr_log(no, text2);
				}
				else
				{
					if (SaCamStdafx2.convertStringtoSJIS_OK((sbyte*)((long)m_pSy1I100 + no * 404 + 338), 32 * 2 + 1, ss2) < 0)
					{
						string	text3 = string.Concat(SaCamStrData.TXT_12630300);
						SaCamStdafx2.errpr_log(no, text3);
					}
					else
					{
						if (SaCamStdafx2.Get_camVersion(no) >= 120)
						{
							if (SaCamStdafx2.convertStringtoUTF8((sbyte*)((long)m_pSy2I100 + no * 388), 385, ss2) < 0)
							{
								SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_13010100);
							}
						}
					}
				}
			}
		}

		public static unsafe string get_sSyscontact_100(int no)
		{
		  return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSy1I100 + no * 404 + 16), 256));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubRegularSnd_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public static unsafe int get_ubRegularSnd_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 5518);
		}

		/// <summary>
		/// The 257-byte directory text at 5228 and the 33-byte file name at 5485 end at 5518, the
		/// byte get_ubRegularSnd_100 reads.
		/// </summary>
		public static unsafe string get_bDirectory_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 5228), 128 * 2 + 1));
		}

		public static unsafe string get_FtpRsltion_bFileName_100(int no)
		{
			return SaCamStdafx2.Add_K(no, SaCamStdafx2.convertSJIStoString((sbyte*)((long)m_pSysD100 + no * 10392 + 5485), 16 * 2 + 1));
		}

		public static unsafe int get_ubDayTime_100(int no)
		{
			return *(byte*)((long)m_pSysD100 + no * 10392 + 5519);
		}

		public static unsafe void put_ubDayTime_100(int no, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 0)
			{
				*(sbyte*)((long)m_pSysD100 + no * 10392 + 5519) = (sbyte)v;
			}
			else
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12640400);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubDayTime_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Only the listed interval values pass; values between them, such as 7 or 3599, are
		/// refused.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ulFwInterval_100(int uhVal)
		{
			switch (uhVal)
			{
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 10:
				case 15:
				case 20:
				case 30:
				case 60:
				case 120:
				case 180:
				case 240:
				case 300:
				case 360:
				case 600:
				case 900:
				case 1200:
				case 1800:
				case 3600:
				case 5400:
				case 7200:
				case 10800:
				case 14400:
				case 21600:
				case 43200:
				case 86400:
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Same version rule as get_ubRslvPwr_100: old versions read 0, because byte 10384 lies
		/// past their 5632 saved bytes.
		/// </summary>
		public static unsafe int get_FTP_ubRslvPwr_100(int no)
		{
			if (SaCamStdafx2.Get_camVersion(no) < 120)
			{
				return 0;
			}
			else
			{
				return *(byte*)((long)m_pSysD100 + no * 10392 + 10384);
			}
		}

		public static unsafe void put_FTP_ubRslvPwr_100(int no, int v)
		{
			if ((uint)v > 3u)
			{
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12640600);
			}
			else
			{
				if (SaCamStdafx2.Get_camVersion(no) >= 120)
				{
					*(sbyte*)((long)m_pSysD100 + no * 10392 + 10384) = (sbyte)v;
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_FTP_ubRslvPwr_100(int uhVal)
		{
		  if ((uint)uhVal > 3u)
		  {
			return false;
		  }
		  else
		  {
		    return true;
		  }
		}

		/// <summary>
		/// Schedule entries are 12 bytes apart, like the area entries, because (no * 866 + m) * 12
		/// = no * 10392 + m * 12. The start hour and minute are at 5527 and 5528, the end at 5529
		/// and 5530, and the setup byte at 5531. The two bytes are formatted with __z_box2 and
		/// joined with a colon.
		/// </summary>
		public static unsafe string get_Ftp_Time_start_100(int no, int m)
		{
			long entry = (long)m_pSysD100 + (no * 866 + m) * 12;
			return SaCamStdafx2.Add_K(no, string.Concat(SaCamStdafx2.__z_box2(*(byte*)(entry + 5527)), ":", SaCamStdafx2.__z_box2((int)*(byte*)(entry + 5528))));
		}

		/// <summary>
		/// Expects "hour:minute" after Del_K. The text before the first colon and the text after it
		/// must both pass CheckStringNum and give an hour of 0 to 23 and a minute of 0 to 59, and
		/// only then are both bytes written. Example: "7:05" stores 7 and 5, while "24:00" or a
		/// string with no colon stores nothing and is logged.
		/// </summary>
		public static unsafe void put_Ftp_Time_start_100(int no, int m, string ss)
		{
			int colon;
			int minute;
			int hour;
			int len;

			if (SaCamStdafx2.Del_Ck(no, ss))
			{
				string	text = string.Concat(SaCamStrData.TXT_12640700);
				SaCamStdafx2.errpr_log(no, text.Replace("#n", Convert.ToString(m + 1)));
			}
			else
			{
				ss = SaCamStdafx2.Del_K(no, ss);
				colon = ss.IndexOf(":", 0);
				if (colon >= 0)
				{
					len = ss.Length;
					string	s = ss.Substring(0, colon);
					string	s2 = ss.Substring(colon + 1, len - colon - 1);
					if (SaCamStdafx2.CheckStringNum(s) && SaCamStdafx2.CheckStringNum(s2))
					{
						hour = Convert.ToUInt16(s);
						minute = Convert.ToUInt16(s2);
						if (chk_Ftp_Time_start_100(hour, minute))
						{
							long entry = (long)m_pSysD100 + (no * 866 + m) * 12;
							*(sbyte*)(entry + 5527) = (sbyte)hour;
							*(sbyte*)(entry + 5528) = (sbyte)minute;
							return;
						}
					}
				}
				SaCamStdafx2.errpr_log(no, SaCamStrData.TXT_12640700);
				string	text2 = string.Concat(SaCamStrData.TXT_12640700);
				SaCamStdafx2.errpr_log(no, text2.Replace("#n", Convert.ToString(m + 1)));
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_Ftp_Time_start_100(int hour, int min)
		{
			if ((ushort)hour <= 23 && (ushort)min <= 59)
			{
				return true;
			}
			return false;
		}

		public static unsafe string get_Ftp_Time_end_100(int no, int m)
		{
			long entry = (long)m_pSysD100 + (no * 866 + m) * 12;
			return SaCamStdafx2.Add_K(no, string.Concat(SaCamStdafx2.__z_box2(*(byte*)(entry + 5529)), ":", SaCamStdafx2.__z_box2((int)*(byte*)(entry + 5530))));
		}

		/// <summary>
		/// Same parsing and limits as put_Ftp_Time_start_100, storing into the end bytes at 5529
		/// and 5530 of entry m.
		/// </summary>
		public static unsafe void put_Ftp_Time_end_100(int no, int m, string ss)
		{
			int colon;
			int minute;
			int hour;
			int len;

			if (SaCamStdafx2.Del_Ck(no, ss))
			{
				string	text = string.Concat(SaCamStrData.TXT_12640800);
				SaCamStdafx2.errpr_log(no, text.Replace("#n", Convert.ToString(m + 1)));
			}
			else
			{
				ss = SaCamStdafx2.Del_K(no, ss);
				colon = ss.IndexOf(":", 0);
				if (colon >= 0)
				{
					len = ss.Length;
					string	s = ss.Substring(0, colon);
					string	s2 = ss.Substring(colon + 1, len - colon - 1);
					if (SaCamStdafx2.CheckStringNum(s) && SaCamStdafx2.CheckStringNum(s2))
					{
						hour = Convert.ToUInt16(s);
						minute = Convert.ToUInt16(s2);
						if (chk_Ftp_Time_end_100(hour, minute))
						{
							long entry = (long)m_pSysD100 + (no * 866 + m) * 12;
							*(sbyte*)(entry + 5529) = (sbyte)hour;
							*(sbyte*)(entry + 5530) = (sbyte)minute;
							return;
						}
					}
				}
				string	text2 = string.Concat(SaCamStrData.TXT_12640800);
				SaCamStdafx2.errpr_log(no, text2.Replace("#n", Convert.ToString(m + 1)));
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_Ftp_Time_end_100(int hour, int min)
		{
			if ((ushort)hour <= 23 && (ushort)min <= 59)
			{
				return true;
			}
			return false;
		}

		public static unsafe int get_ubTimeSetup_100(int no, int m)
		{
			return *(byte*)((long)m_pSysD100 + (no * 866 + m) * 12 + 5531);
		}

		/// <summary>
		/// Accepts only 1 or 2, so 0 is not a value this setter stores for an entry.
		/// </summary>
		public static unsafe void put_ubTimeSetup_100(int no, int m, int v)
		{
			int v2 = v;
			if (v2 == 1 || v2 == 2)
			{
				*(sbyte*)((long)m_pSysD100 + (no * 866 + m) * 12 + 5531) = (sbyte)v;
			}
			else
			{
				string	text = string.Concat(SaCamStrData.TXT_12641000);
				SaCamStdafx2.errpr_log(no, text.Replace("#n", Convert.ToString(m + 1)));
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool chk_ubTimeSetup_100(int ucVal)
		{
			int ucVal2 = ucVal;
			if (ucVal2 != 1 && ucVal2 != 2)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Copies the whole 10392-byte record into a buffer, then writes all of it for version 120
		/// and more or only the first 5632 bytes for older versions, the same sizes
		/// TCNF_FileSystem1000Size returns. It returns -1 only when the file cannot be created, and
		/// FileMode.Create replaces any existing file.
		/// </summary>
		public static unsafe int Save_tp_sysData_100(string ssOutputFileName, int no, int type)
		{
			FileStream	fileStream = null;
			try
			{
				fileStream = new FileStream(ssOutputFileName, FileMode.Create);
			}
			catch (Exception)
			{
				return -1;
			}
			byte[] array = new byte[10392];
			sbyte* ptr = (sbyte*)((long)m_pSysD100 + no * 10392);
			int num = 0;
			while ((uint)num < 10392u)
			{
				array[num] = (byte)ptr[num];
				num++;
			}
			int count;
			if (SaCamStdafx2.Get_camVersion(no) >= 120)
			{
				count = 10392;
			}
			else
			{
				count = 5632;
			}
			fileStream.Write(array, 0, count);
			fileStream.Close();
			return 0;
		}

		/// <summary>
		/// The file length must match the expected size exactly; on a mismatch both sizes go to the
		/// debug output and the method returns -1 without touching the record. On success all 10392
		/// buffer bytes are copied into the record, and because the buffer starts zeroed, a
		/// 5632-byte file sets record bytes 5632 onward to zero. No checksum is verified here.
		/// </summary>
		public static unsafe int Load_tp_sysData_100(string ssInputFileName, int no, int type)
		{
			FileStream	fileStream = null;
			try
			{
				fileStream = new FileStream(ssInputFileName, FileMode.Open);
			}
			catch (Exception)
			{
				return -1;
			}
			int count;
			if (SaCamStdafx2.Get_camVersion(no) >= 120)
			{
				count = 10392;
			}
			else
			{
				count = 5632;
			}

			// A "$$$" anywhere in the file name forces the 5632-byte size, even for version 120
			// and more.
			if (ssInputFileName.IndexOf("$$$") >= 0)
			{
			    count = 5632;
			}

			int num = (int)fileStream.Length;
			if (fileStream.Length != count)
			{
				Debug.WriteLine(string.Concat(new object[]
				{
									"ＮＰ１０００  ＦＴＰで受信したファイルサイズ=[",
									num,
									"] 正しいファイルサイズ=[",
									count,
									"]"
				}));
				fileStream.Close();
				return -1;
			}
			byte[] array = new byte[10392];
			fileStream.Read(array, 0, 10392);
			fileStream.Close();
			sbyte* ptr = (sbyte*)((long)m_pSysD100 + no * 10392);
			int num2 = 0;
			while ((uint)num2 < 10392u)
			{
				ptr[num2] = (sbyte)array[num2];
				num2++;
			}
			return 0;
		}

		/// <summary>
		/// Byte 3 becomes the complement of the one-byte sum of bytes 0 and 1: 0x10 and 0x20 sum to
		/// 0x30, so 0xCF is stored. Next, 1406 groups of four bytes, offsets 4 to 5627, are added
		/// with the sum kept to one byte, and its complement goes to 5631; offsets 5628 to 5630 are
		/// not included. Example: if those bytes total 0x1234, only 0x34 is kept and 0xCB is
		/// stored.
		/// </summary>
		public static unsafe void set_ulCheckSum_100(int no)
		{
			byte* ptr1 = (byte*)((long)m_pSysD100 + no * 10392);
			ptr1[3] = (byte)~(byte)(ptr1[1] + ptr1[0]);
			byte sum = 0;
			byte* ptr4 = ptr1 + 4;
			uint num2 = 1406u;
			while (num2 > 0u)
			{
				sum = (byte)(ptr4[0] + sum + ptr4[1] + ptr4[2] + ptr4[3]);
				ptr4 += 4;
				num2 -= 1u;
			}
			ptr1[5631] = (byte)~sum;

			// For version 120 and more, offsets 5632 to 10387 (1189 groups of four) are summed the
			// same way, and the complement is stored at 10391, the record's last byte.
			if (SaCamStdafx2.Get_camVersion(no) >= 120)
			{
				sum = 0;
				ptr4 = ptr1 + 5632;
				num2 = 1189u;
				while (num2 > 0u)
				{
					sum = (byte)(ptr4[0] + sum + ptr4[1] + ptr4[2] + ptr4[3]);
					ptr4 += 4;
					num2 -= 1u;
				}
				ptr1[10391] = (byte)~sum;
			}
		}

		/// <summary>
		/// The four bytes of the stored IP address, one per method, starting with the lowest
		/// address. The first comes from an int read masked with 255, and the others are
		/// single-byte reads at offsets 1 to 3.
		/// </summary>
		public static unsafe int get_sIpAddress_s_addr1_100(int no)
		{
			return *(int*)((long)m_pSy1I100 + no * 404) & 255;
		}

		public static unsafe int get_sIpAddress_s_addr2_100(int no)
		{
			return *(byte*)((long)m_pSy1I100 + no * 404 + 1);
		}

		public static unsafe int get_sIpAddress_s_addr3_100(int no)
		{
			return *(byte*)((long)m_pSy1I100 + no * 404 + 2);
		}

		public static unsafe int get_sIpAddress_s_addr4_100(int no)
		{
			return *(byte*)((long)m_pSy1I100 + no * 404 + 3);
		}

		/// <summary>
		/// Maps codes 1 to 8 to 64, 128, 256, 512, 1024, 1536, 2048 and 3072; any other value,
		/// including 0 and 9, gives 4096.
		/// </summary>
		public static int get_uhMpegBandwidth2_100(int uhMpegBandwidth)
		{
			int num;
			if (uhMpegBandwidth == 1)
			{
				num = 64;
			}
			else
			{
				if (uhMpegBandwidth == 2)
				{
					num = 128;
				}
				else
				{
					if (uhMpegBandwidth == 3)
					{
						num = 256;
					}
					else
					{
						if (uhMpegBandwidth == 4)
						{
							num = 512;
						}
						else
						{
							if (uhMpegBandwidth == 5)
							{
								num = 1024;
							}
							else
							{
								if (uhMpegBandwidth == 6)
								{
									num = 1536;
								}
								else
								{
									if (uhMpegBandwidth == 7)
									{
										num = 2048;
									}
									else
									{
										if (uhMpegBandwidth == 8)
										{
											num = 3072;
										}
										else
										{
											num = 4096;
										}
									}
								}
							}
						}
					}
				}
			}
			return num;
		}

		/// <summary>
		/// Maps the codes chk_sDistQuantCtrl_100 allows: 1 to 5 give 64 to 1024, 7 gives 2048, 9
		/// gives 4096 and 10 gives 10000. Every other value, including 0, 6 and 8, gives 100000, so
		/// a stored 0 maps to the largest number.
		/// </summary>
		public static int get_sDistQuantCtrl2_100(int sDistQuantCtrl)
		{
			int num;
			if (sDistQuantCtrl == 1)
			{
				num = 64;
			}
			else
			{
				if (sDistQuantCtrl == 2)
				{
					num = 128;
				}
				else
				{
					if (sDistQuantCtrl == 3)
					{
						num = 256;
					}
					else
					{
						if (sDistQuantCtrl == 4)
						{
							num = 512;
						}
						else
						{
							if (sDistQuantCtrl == 5)
							{
								num = 1024;
							}
							else
							{
								if (sDistQuantCtrl == 7)
								{
									num = 2048;
								}
								else
								{
									if (sDistQuantCtrl == 9)
									{
										num = 4096;
									}
									else
									{
										if (sDistQuantCtrl == 10)
										{
											num = 10000;
										}
										else
										{
											num = 100000;
										}
									}
								}
							}
						}
					}
				}
			}
			return num;
		}

		/// <summary>
		/// Does nothing when c is 258 or more, or when the byte at 4424 is zero. If one of the 8
		/// host entries already holds myIP, only its level is set to 1. Otherwise myIP is written,
		/// limited to 18 bytes, into the highest-numbered empty entry with level 1. When all 8
		/// entries are filled and none matches, nothing changes.
		/// </summary>
		public static unsafe void set_host_my_adr_100(int c, string myIP)
		{
			if (c < 258)
			{
				long num = (long)m_pSysD100 + c * 10392;
				if (*(byte*)(num + 4424) != 0)
				{
					for (int i1 = 0; i1 < 8; i1++)
			        {
						if (*(byte*)(num + i1 * 20 + 4264) != 0)
						{
							if (string.Compare(SaCamStdafx2.convertSJIStoString((sbyte*)(num + i1 * 20 + 4264), 19), myIP) == 0)
							{
								*(sbyte*)(num + i1 * 20 + 4283) = 1;
		    	                return;
							}
						}
					}

				    // Scans from entry 7 down, so slot 7 is filled first when it is empty.
				    for (int j = 7; j >= 0; j--)
				    {
					    if (*(byte*)(num + j * 20 + 4264) == 0)
					    {
						    SaCamStdafx2.convertStringtoSJIS((sbyte*)(num + j * 20 + 4264), 20 - 2, myIP);
						    *(sbyte*)(num + j * 20 + 4283) = 1;
							break;
					    }
				    }
				}
			}
		}

		/// <summary>
		/// Checks records 0 to 255 against SaCamStdafx2.getIPAddress(). For each record whose byte
		/// at 4424 is non-zero, the scan stops at the first empty host entry or at the first entry
		/// equal to the local address. It logs TXT_12700037 with TXT_12700043 only when all 8
		/// entries are filled and none matches.
		/// </summary>
		public static unsafe void chk_host_my_adr_100()
		{
			string s1 = SaCamStdafx2.getIPAddress();
		    for (int i3 = 0; i3 < 256; i3++)
		    {
				long num = (long)m_pSysD100 + i3 * 10392;
				if (*(byte*)(num + 4424) != 0)
				{
					int i2;
					for (i2 = 0; i2 < 8; i2++)
			        {
						if (*(byte*)(num + i2 * 20 + 4264) == 0 || string.Compare(SaCamStdafx2.convertSJIStoString((sbyte*)(num + i2 * 20 + 4264), 19), s1) == 0)
						{
							break;
						}
					}

					if (i2 >= 8)
				    {
						string	s3 = string.Concat(SaCamStrData.TXT_12700037);
						string	s4 = string.Concat(SaCamStrData.TXT_12700043);

						SaCamStdafx2.errpr_log(i3, s3, s4);
					}
				}
		    }
		}

		/// <summary>
		/// Writes v at offset 5084 without the 0 or 1 check that put_uhFtpserver_100 applies. A c
		/// of 258 or more is ignored here, and the getter returns 0 for it.
		/// </summary>
		public static unsafe void set_sysD100_uhFtpserver(int c, int v)
		{
			if (c < 258)
			{
				*(sbyte*)((long)m_pSysD100 + c * 10392 + 5084) = (sbyte)v;
			}
		}

		public static unsafe int get_sysD100_uhFtpserver(int c)
		{
			return (c >= 258) ? 0 : *(byte*)((long)m_pSysD100 + c * 10392 + 5084);
		}

		/// <summary>
		/// Only writes the fixed size 10392 to the debug output and returns 0.
		/// </summary>
		public static unsafe int test_size_100()
		{
			Debug.WriteLine(string.Format("sizeof( TCNF_FileSystem1000_2 ) = {0}", new object[]
			{
								Convert.ToString(10392)
			}));
			return 0;
		}

		/// <summary>
		/// The raw 4-byte address at offset 0 of the IP record, without the formatting that
		/// get_sIpAddress_s_addr_100 applies; the subnet and the gateway follow at 4 and 8.
		/// </summary>
		public static unsafe int get_IpAddr_100(int no)
		{
			return *(int*)((long)m_pSy1I100 + no * 404);
		}

		public static unsafe void put_IpAddr_100(int no, int v)
		{
			*(int*)((long)m_pSy1I100 + no * 404) = v;
		}

		public static unsafe int get_SubNet_100(int no)
		{
			return *(int*)((long)m_pSy1I100 + no * 404 + 4);
		}

		public static unsafe void put_SubNet_100(int no, int v)
		{
			*(int*)((long)m_pSy1I100 + no * 404 + 4) = v;
		}

		public static unsafe int get_GateWay_100(int no)
		{
			return *(int*)((long)m_pSy1I100 + no * 404 + 8);
		}

		public static unsafe void put_GateWay_100(int no, int v)
		{
			*(int*)((long)m_pSy1I100 + no * 404 + 8) = v;
		}

		/// <summary>
		/// Stores the port as 16 bits at offset 12, then passes that location to W_bigend, so the
		/// bytes left there are whatever W_bigend makes of them.
		/// </summary>
		public static unsafe void put_HttpPortNum_100(int no, int v)
		{
			*(short*)((long)m_pSy1I100 + no * 404 + 12) = (short)v;
			SaCamStdafx2.W_bigend((ushort*)((long)m_pSy1I100 + no * 404 + 12));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool get_ubDhcp_100(int no)
		{
			return *(byte*)((long)m_pSy1I100 + no * 404 + 14) != 0;
		}

		/// <summary>
		/// Writes the byte at 14 with no range check, unlike put_ucDhcp_100; get_ubDhcp_100 reports
		/// any non-zero value as true.
		/// </summary>
		public static unsafe void put_ubDhcp_100(int no, int v)
		{
			*(sbyte*)((long)m_pSy1I100 + no * 404 + 14) = (sbyte)v;
		}

		/// <summary>
		/// Copies the first 6 bytes of the camera's 1000-byte record into a new array.
		/// </summary>
		public static unsafe byte[] get_Z_MAC_100(int no)
		{
			long num = (long)m_pSys100Z + no * 1000;
			byte[] array = new byte[6];
			array[0] = 0;
			array[1] = 0;
			array[2] = 0;
			array[3] = 0;
			array[4] = 0;
			array[5] = 0;
			int num2 = 0;
			do
			{
				array[num2] = *(byte*)(num + num2);
				num2++;
			}
			while (num2 < 6);
			return array;
		}

		/// <summary>
		/// Writes mac[0] to mac[5] into the first 6 bytes of the record; a shorter array makes the
		/// indexing throw IndexOutOfRangeException.
		/// </summary>
		public static unsafe void put_Z_MAC_100(int no, byte[] mac)
		{
			int num = 0;
			long num2 = (long)m_pSys100Z + no * 1000;
			do
			{
				*(byte*)(num2 + num) = mac[num];
				num++;
			}
			while (num < 6);
		}

		/// <summary>
		/// 4-byte value at offset 8 of the camera's 1000-byte record.
		/// </summary>
		public static unsafe int get_Z_giSpeed_100(int no)
		{
			return *(int*)((long)m_pSys100Z + no * 1000 + 8);
		}

		public static unsafe void put_Z_giSpeed_100(int no, int v)
		{
			*(int*)((long)m_pSys100Z + no * 1000 + 8) = v;
		}

		/// <summary>
		/// Same size rule as the save and load routines, but without the "$$$" override.
		/// </summary>
		public static int TCNF_FileSystem1000Size(int no)
		{
			int result;
			if (SaCamStdafx2.Get_camVersion(no) >= 120)
			{
				result = 10392;
			}
			else
			{
				result = 5632;
			}
			return result;
		}

		private static int edit_sel_100_no;
		/// <summary>
		/// Each block is sized for 258 records: 258 * 1000 = 258000, 258 * 10392 = 2681136, 258 *
		/// 404 = 104232 and 258 * 388 = 100104, which matches the 258 limit in the ptr_ helpers.
		/// They are allocated through Module1.@new when the static fields are initialised and are
		/// not freed in this class.
		/// </summary>
		public static unsafe TCNF_FileSystem_COM* m_pSys100Z = (TCNF_FileSystem_COM*)Module1.@new((uint)(258000));
		public static unsafe __TCNF_FileSystem1000_2__* m_pSysD100 = (__TCNF_FileSystem1000_2__*)Module1.@new((uint)(2681136));
		public static unsafe SETUP_IP_VER1* m_pSy1I100 = (SETUP_IP_VER1*)Module1.@new((uint)(104232));
		public static unsafe SETUP_IP_VER2* m_pSy2I100 = (SETUP_IP_VER2*)Module1.@new((uint)(100104));
	}
}
