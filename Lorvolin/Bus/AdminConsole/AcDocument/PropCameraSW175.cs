/*
 * Holds one camera model's property defaults and a lookup of address and size pairs over four
 * blocks of settings. Initialize first lets the base class set its defaults, then overwrites a
 * fixed group of property ids through SetValue while m_bInitialized is false, sets the flag, calls
 * AdjustProperties, and finally fills four static tables. CamEvrAddrSizeGet walks those tables
 * with one flat counter and returns each entry as two strings, so it depends on some instance
 * having run Initialize first.
 */
using System.Drawing;
using System.Net;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	/// <summary>
	/// Base of several model classes in this namespace that override only ModelNo, so they share
	/// this Initialize and this lookup.
	/// </summary>
	public class PropCameraSW175 : PropCameraSC384
	{
		/// <summary>
		/// Static tables of rows {address, size, 0}, shared by every instance of this class and its
		/// subclasses; each Initialize call replaces them with new arrays holding the same values,
		/// and until the first call they are null.
		/// </summary>
		protected static int[,] CAM_EVR_384_DAT;
		/// <summary>
		/// Second 64-row table, reached by counters 64 to 127 in CamEvrAddrSizeGet.
		/// </summary>
		protected static int[,] CAM_VMD_384_DAT;
		/// <summary>
		/// Table reached by counters 128 and 129.
		/// </summary>
		protected static int[,] CAM_PRIVACY_384_DAT;
		/// <summary>
		/// Single-row table reached only by counter 130.
		/// </summary>
		protected static int[,] CAM_PRISET_384_DAT;
		/// <summary>
		/// Fixed at 106; the setter discards any value, so the model number cannot be changed on an
		/// instance.
		/// </summary>
		public override int ModelNo
		{
			get
			{
				return 106;
			}
			set
			{
			}
		}
		public PropCameraSW175(int c) : base(c)
		{
		}
		public PropCameraSW175()
		{
		}
		/// <summary>
		/// Runs the base defaults first so the values set below override them; modelNo is only
		/// passed on to the base.
		/// </summary>
		public override void Initialize(int modelNo)
		{
			base.Initialize(modelNo);
			// Held false while the defaults are written and set true only afterwards, so
			// AdjustProperties runs on the fully populated set.
			m_bInitialized = false;
			SetValue(21, 0);
			SetValue(19, 2);
			SetValue(26, 10);
			SetValue(29, 0);
			SetValue(30, 7);
			SetValue(28, 11);
			SetValue(31, 5);
			SetValue(32, 0);
			SetValue(34, 32004);
			SetValue(35, 33004);
			SetValue(36, new IPAddress(ConvertIp.ToByteArray("239.192.0.20")));
			SetValue(37, 37004);
			SetValue(38, 16);
			SetValue(40, 0);
			SetValue(39, 1);
			SetValue(41, 1);
			SetValue(42, 7);
			SetValue(41, 1);
			SetValue(44, 0);
			SetValue(45, 7);
			SetValue(43, 11);
			SetValue(46, 5);
			SetValue(47, 0);
			SetValue(48, 32004);
			SetValue(49, 33004);
			SetValue(50, new IPAddress(ConvertIp.ToByteArray("239.192.0.21")));
			SetValue(51, 37004);
			SetValue(52, 16);
			SetValue(22, 0);
            // The area runs from (0,0) to (639,479), the last index of a 640 by 480 grid.
            Point maxArea = new Point(639, 479);
            Point minArea = new Point(0, 0);
            SetValue(63, 0, new AlarmVmdArea(minArea, maxArea));
			SetValue(61, 0, 7);
			m_bInitialized = true;
			AdjustProperties();
			// Builds the static tables read by CamEvrAddrSizeGet; calling that method before any
			// Initialize would index a null array and throw NullReferenceException.
			this.CamEvrAddrSizeSet();
		}
		/// <summary>
		/// Fills the four static tables; column 0 is an address, column 1 a size, and column 2 is
		/// always 0 and never read by CamEvrAddrSizeGet.
		/// </summary>
		public void CamEvrAddrSizeSet()
		{
			// 64 rows of size 48 whose addresses rise by 48 from 8704, so row i holds 8704 + 48·i;
			// row 63 holds 11728 and the block ends at 11776, where the next table starts.
			int[,] array = new int[64, 3];
			array[0, 0] = 8704;
			array[0, 1] = 48;
			array[0, 2] = 0;
			array[1, 0] = 8752;
			array[1, 1] = 48;
			array[1, 2] = 0;
			array[2, 0] = 8800;
			array[2, 1] = 48;
			array[2, 2] = 0;
			array[3, 0] = 8848;
			array[3, 1] = 48;
			array[3, 2] = 0;
			array[4, 0] = 8896;
			array[4, 1] = 48;
			array[4, 2] = 0;
			array[5, 0] = 8944;
			array[5, 1] = 48;
			array[5, 2] = 0;
			array[6, 0] = 8992;
			array[6, 1] = 48;
			array[6, 2] = 0;
			array[7, 0] = 9040;
			array[7, 1] = 48;
			array[7, 2] = 0;
			array[8, 0] = 9088;
			array[8, 1] = 48;
			array[8, 2] = 0;
			array[9, 0] = 9136;
			array[9, 1] = 48;
			array[9, 2] = 0;
			array[10, 0] = 9184;
			array[10, 1] = 48;
			array[10, 2] = 0;
			array[11, 0] = 9232;
			array[11, 1] = 48;
			array[11, 2] = 0;
			array[12, 0] = 9280;
			array[12, 1] = 48;
			array[12, 2] = 0;
			array[13, 0] = 9328;
			array[13, 1] = 48;
			array[13, 2] = 0;
			array[14, 0] = 9376;
			array[14, 1] = 48;
			array[14, 2] = 0;
			array[15, 0] = 9424;
			array[15, 1] = 48;
			array[15, 2] = 0;
			array[16, 0] = 9472;
			array[16, 1] = 48;
			array[16, 2] = 0;
			array[17, 0] = 9520;
			array[17, 1] = 48;
			array[17, 2] = 0;
			array[18, 0] = 9568;
			array[18, 1] = 48;
			array[18, 2] = 0;
			array[19, 0] = 9616;
			array[19, 1] = 48;
			array[19, 2] = 0;
			array[20, 0] = 9664;
			array[20, 1] = 48;
			array[20, 2] = 0;
			array[21, 0] = 9712;
			array[21, 1] = 48;
			array[21, 2] = 0;
			array[22, 0] = 9760;
			array[22, 1] = 48;
			array[22, 2] = 0;
			array[23, 0] = 9808;
			array[23, 1] = 48;
			array[23, 2] = 0;
			array[24, 0] = 9856;
			array[24, 1] = 48;
			array[24, 2] = 0;
			array[25, 0] = 9904;
			array[25, 1] = 48;
			array[25, 2] = 0;
			array[26, 0] = 9952;
			array[26, 1] = 48;
			array[26, 2] = 0;
			array[27, 0] = 10000;
			array[27, 1] = 48;
			array[27, 2] = 0;
			array[28, 0] = 10048;
			array[28, 1] = 48;
			array[28, 2] = 0;
			array[29, 0] = 10096;
			array[29, 1] = 48;
			array[29, 2] = 0;
			array[30, 0] = 10144;
			array[30, 1] = 48;
			array[30, 2] = 0;
			array[31, 0] = 10192;
			array[31, 1] = 48;
			array[31, 2] = 0;
			array[32, 0] = 10240;
			array[32, 1] = 48;
			array[32, 2] = 0;
			array[33, 0] = 10288;
			array[33, 1] = 48;
			array[33, 2] = 0;
			array[34, 0] = 10336;
			array[34, 1] = 48;
			array[34, 2] = 0;
			array[35, 0] = 10384;
			array[35, 1] = 48;
			array[35, 2] = 0;
			array[36, 0] = 10432;
			array[36, 1] = 48;
			array[36, 2] = 0;
			array[37, 0] = 10480;
			array[37, 1] = 48;
			array[37, 2] = 0;
			array[38, 0] = 10528;
			array[38, 1] = 48;
			array[38, 2] = 0;
			array[39, 0] = 10576;
			array[39, 1] = 48;
			array[39, 2] = 0;
			array[40, 0] = 10624;
			array[40, 1] = 48;
			array[40, 2] = 0;
			array[41, 0] = 10672;
			array[41, 1] = 48;
			array[41, 2] = 0;
			array[42, 0] = 10720;
			array[42, 1] = 48;
			array[42, 2] = 0;
			array[43, 0] = 10768;
			array[43, 1] = 48;
			array[43, 2] = 0;
			array[44, 0] = 10816;
			array[44, 1] = 48;
			array[44, 2] = 0;
			array[45, 0] = 10864;
			array[45, 1] = 48;
			array[45, 2] = 0;
			array[46, 0] = 10912;
			array[46, 1] = 48;
			array[46, 2] = 0;
			array[47, 0] = 10960;
			array[47, 1] = 48;
			array[47, 2] = 0;
			array[48, 0] = 11008;
			array[48, 1] = 48;
			array[48, 2] = 0;
			array[49, 0] = 11056;
			array[49, 1] = 48;
			array[49, 2] = 0;
			array[50, 0] = 11104;
			array[50, 1] = 48;
			array[50, 2] = 0;
			array[51, 0] = 11152;
			array[51, 1] = 48;
			array[51, 2] = 0;
			array[52, 0] = 11200;
			array[52, 1] = 48;
			array[52, 2] = 0;
			array[53, 0] = 11248;
			array[53, 1] = 48;
			array[53, 2] = 0;
			array[54, 0] = 11296;
			array[54, 1] = 48;
			array[54, 2] = 0;
			array[55, 0] = 11344;
			array[55, 1] = 48;
			array[55, 2] = 0;
			array[56, 0] = 11392;
			array[56, 1] = 48;
			array[56, 2] = 0;
			array[57, 0] = 11440;
			array[57, 1] = 48;
			array[57, 2] = 0;
			array[58, 0] = 11488;
			array[58, 1] = 48;
			array[58, 2] = 0;
			array[59, 0] = 11536;
			array[59, 1] = 48;
			array[59, 2] = 0;
			array[60, 0] = 11584;
			array[60, 1] = 48;
			array[60, 2] = 0;
			array[61, 0] = 11632;
			array[61, 1] = 48;
			array[61, 2] = 0;
			array[62, 0] = 11680;
			array[62, 1] = 48;
			array[62, 2] = 0;
			array[63, 0] = 11728;
			array[63, 1] = 48;
			array[63, 2] = 0;
            CAM_EVR_384_DAT = array;
			// Same layout continuing directly after the first table: 11776 + 48·i, from 11776 up
			// to 14800 in row 63, ending at 14848.
			int[,] array2 = new int[64, 3];
			array2[0, 0] = 11776;
			array2[0, 1] = 48;
			array2[0, 2] = 0;
			array2[1, 0] = 11824;
			array2[1, 1] = 48;
			array2[1, 2] = 0;
			array2[2, 0] = 11872;
			array2[2, 1] = 48;
			array2[2, 2] = 0;
			array2[3, 0] = 11920;
			array2[3, 1] = 48;
			array2[3, 2] = 0;
			array2[4, 0] = 11968;
			array2[4, 1] = 48;
			array2[4, 2] = 0;
			array2[5, 0] = 12016;
			array2[5, 1] = 48;
			array2[5, 2] = 0;
			array2[6, 0] = 12064;
			array2[6, 1] = 48;
			array2[6, 2] = 0;
			array2[7, 0] = 12112;
			array2[7, 1] = 48;
			array2[7, 2] = 0;
			array2[8, 0] = 12160;
			array2[8, 1] = 48;
			array2[8, 2] = 0;
			array2[9, 0] = 12208;
			array2[9, 1] = 48;
			array2[9, 2] = 0;
			array2[10, 0] = 12256;
			array2[10, 1] = 48;
			array2[10, 2] = 0;
			array2[11, 0] = 12304;
			array2[11, 1] = 48;
			array2[11, 2] = 0;
			array2[12, 0] = 12352;
			array2[12, 1] = 48;
			array2[12, 2] = 0;
			array2[13, 0] = 12400;
			array2[13, 1] = 48;
			array2[13, 2] = 0;
			array2[14, 0] = 12448;
			array2[14, 1] = 48;
			array2[14, 2] = 0;
			array2[15, 0] = 12496;
			array2[15, 1] = 48;
			array2[15, 2] = 0;
			array2[16, 0] = 12544;
			array2[16, 1] = 48;
			array2[16, 2] = 0;
			array2[17, 0] = 12592;
			array2[17, 1] = 48;
			array2[17, 2] = 0;
			array2[18, 0] = 12640;
			array2[18, 1] = 48;
			array2[18, 2] = 0;
			array2[19, 0] = 12688;
			array2[19, 1] = 48;
			array2[19, 2] = 0;
			array2[20, 0] = 12736;
			array2[20, 1] = 48;
			array2[20, 2] = 0;
			array2[21, 0] = 12784;
			array2[21, 1] = 48;
			array2[21, 2] = 0;
			array2[22, 0] = 12832;
			array2[22, 1] = 48;
			array2[22, 2] = 0;
			array2[23, 0] = 12880;
			array2[23, 1] = 48;
			array2[23, 2] = 0;
			array2[24, 0] = 12928;
			array2[24, 1] = 48;
			array2[24, 2] = 0;
			array2[25, 0] = 12976;
			array2[25, 1] = 48;
			array2[25, 2] = 0;
			array2[26, 0] = 13024;
			array2[26, 1] = 48;
			array2[26, 2] = 0;
			array2[27, 0] = 13072;
			array2[27, 1] = 48;
			array2[27, 2] = 0;
			array2[28, 0] = 13120;
			array2[28, 1] = 48;
			array2[28, 2] = 0;
			array2[29, 0] = 13168;
			array2[29, 1] = 48;
			array2[29, 2] = 0;
			array2[30, 0] = 13216;
			array2[30, 1] = 48;
			array2[30, 2] = 0;
			array2[31, 0] = 13264;
			array2[31, 1] = 48;
			array2[31, 2] = 0;
			array2[32, 0] = 13312;
			array2[32, 1] = 48;
			array2[32, 2] = 0;
			array2[33, 0] = 13360;
			array2[33, 1] = 48;
			array2[33, 2] = 0;
			array2[34, 0] = 13408;
			array2[34, 1] = 48;
			array2[34, 2] = 0;
			array2[35, 0] = 13456;
			array2[35, 1] = 48;
			array2[35, 2] = 0;
			array2[36, 0] = 13504;
			array2[36, 1] = 48;
			array2[36, 2] = 0;
			array2[37, 0] = 13552;
			array2[37, 1] = 48;
			array2[37, 2] = 0;
			array2[38, 0] = 13600;
			array2[38, 1] = 48;
			array2[38, 2] = 0;
			array2[39, 0] = 13648;
			array2[39, 1] = 48;
			array2[39, 2] = 0;
			array2[40, 0] = 13696;
			array2[40, 1] = 48;
			array2[40, 2] = 0;
			array2[41, 0] = 13744;
			array2[41, 1] = 48;
			array2[41, 2] = 0;
			array2[42, 0] = 13792;
			array2[42, 1] = 48;
			array2[42, 2] = 0;
			array2[43, 0] = 13840;
			array2[43, 1] = 48;
			array2[43, 2] = 0;
			array2[44, 0] = 13888;
			array2[44, 1] = 48;
			array2[44, 2] = 0;
			array2[45, 0] = 13936;
			array2[45, 1] = 48;
			array2[45, 2] = 0;
			array2[46, 0] = 13984;
			array2[46, 1] = 48;
			array2[46, 2] = 0;
			array2[47, 0] = 14032;
			array2[47, 1] = 48;
			array2[47, 2] = 0;
			array2[48, 0] = 14080;
			array2[48, 1] = 48;
			array2[48, 2] = 0;
			array2[49, 0] = 14128;
			array2[49, 1] = 48;
			array2[49, 2] = 0;
			array2[50, 0] = 14176;
			array2[50, 1] = 48;
			array2[50, 2] = 0;
			array2[51, 0] = 14224;
			array2[51, 1] = 48;
			array2[51, 2] = 0;
			array2[52, 0] = 14272;
			array2[52, 1] = 48;
			array2[52, 2] = 0;
			array2[53, 0] = 14320;
			array2[53, 1] = 48;
			array2[53, 2] = 0;
			array2[54, 0] = 14368;
			array2[54, 1] = 48;
			array2[54, 2] = 0;
			array2[55, 0] = 14416;
			array2[55, 1] = 48;
			array2[55, 2] = 0;
			array2[56, 0] = 14464;
			array2[56, 1] = 48;
			array2[56, 2] = 0;
			array2[57, 0] = 14512;
			array2[57, 1] = 48;
			array2[57, 2] = 0;
			array2[58, 0] = 14560;
			array2[58, 1] = 48;
			array2[58, 2] = 0;
			array2[59, 0] = 14608;
			array2[59, 1] = 48;
			array2[59, 2] = 0;
			array2[60, 0] = 14656;
			array2[60, 1] = 48;
			array2[60, 2] = 0;
			array2[61, 0] = 14704;
			array2[61, 1] = 48;
			array2[61, 2] = 0;
			array2[62, 0] = 14752;
			array2[62, 1] = 48;
			array2[62, 2] = 0;
			array2[63, 0] = 14800;
			array2[63, 1] = 48;
			array2[63, 2] = 0;
            CAM_VMD_384_DAT = array2;
			// Rows 0 and 1, the only ones CamEvrAddrSizeGet reaches, sit back to back: 576 with
			// size 2 ends at 578, which has size 16.
			int[,] array3 = new int[10, 3];
			array3[0, 0] = 576;
			array3[0, 1] = 2;
			array3[0, 2] = 0;
			array3[1, 0] = 578;
			array3[1, 1] = 16;
			array3[1, 2] = 0;
            CAM_PRIVACY_384_DAT = array3;
			// One row, address 644 with size 8, reached by counter 130.
			int[,] array4 = new int[1, 3];
			array4[0, 0] = 644;
			array4[0, 1] = 8;
			array4[0, 2] = 0;
            CAM_PRISET_384_DAT = array4;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool CamEvrAddrSizeGet(int GetCamEvrProcCnt, ref string Addr, ref string Size)
		{
			if (GetCamEvrProcCnt < 64)
			{
				// The address is narrowed to short and the size to sbyte before formatting; every
				// address here is at most 14800 and every size at most 48, inside those types'
				// limits of 32767 and 127.
				Addr = SaCamStdafx2.__hex_box((short)CAM_EVR_384_DAT[GetCamEvrProcCnt, 0]);

				Size = SaCamStdafx2.__hex_box((sbyte)CAM_EVR_384_DAT[GetCamEvrProcCnt, 1]);
			}
			else
			{
				if (GetCamEvrProcCnt < 128)
				{
					// Example: counter 65 gives row 1, address 11824 and size 48.
					int num = GetCamEvrProcCnt - 64;
					Addr = SaCamStdafx2.__hex_box((short)CAM_VMD_384_DAT[num, 0]);

					Size = SaCamStdafx2.__hex_box((sbyte)CAM_VMD_384_DAT[num, 1]);
				}
				else
				{
					if (GetCamEvrProcCnt < 130)
					{
						// Example: counter 129 gives row 1, address 578 and size 16.
						int num2 = GetCamEvrProcCnt - 128;
						Addr = SaCamStdafx2.__hex_box((short)CAM_PRIVACY_384_DAT[num2, 0]);

						Size = SaCamStdafx2.__hex_box((sbyte)CAM_PRIVACY_384_DAT[num2, 1]);
					}
					else
					{
						if (GetCamEvrProcCnt >= 131)
						{
							return false;
						}
						// Only 130 reaches here, so the row is always 0: address 644, size 8.
						int num3 = GetCamEvrProcCnt - 130;
						Addr = SaCamStdafx2.__hex_box((short)CAM_PRISET_384_DAT[num3, 0]);

						Size = SaCamStdafx2.__hex_box((sbyte)CAM_PRISET_384_DAT[num3, 1]);
					}
				}
			}
			// Reached after any of the four lookups; only the branch for 131 and above returns
			// false.
			return true;
		}
	}
}
