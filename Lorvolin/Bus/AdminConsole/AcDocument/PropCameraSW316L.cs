/*
 * Sets up a camera model that takes PropCameraSW316's defaults, overwrites the same property ids
 * with the same values as PropCameraSW175's Initialize, and keeps a one-entry address table.
 * Initialize ends by building that static table, which CamEvrAddrSizeGet reads, so the lookup only
 * works after an Initialize call.
 */
using System.Drawing;
using System.Net;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropCameraSW316L : PropCameraSW316
	{
		protected static int[,] CAM_EXZOOM_316L_DAT;
		public override int ModelNo
		{
			get
			{
				return 94;
			}
			set
			{
			}
		}
		public PropCameraSW316L(int c) : base(c)
		{
		}
		public PropCameraSW316L()
		{
		}
		/// <summary>
		/// Same order as PropCameraSW175: base defaults, overrides with m_bInitialized false, then
		/// AdjustProperties, then the table.
		/// </summary>
		public override void Initialize(int modelNo)
		{
			base.Initialize(modelNo);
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
            Point maxArea = new Point(639, 479);
            Point minArea = new Point(0, 0);
            SetValue(63, 0, new AlarmVmdArea(minArea, maxArea));
			SetValue(61, 0, 7);
			m_bInitialized = true;
			AdjustProperties();
			this.CamEvrAddrSizeSet();
		}
		/// <summary>
		/// Replaces the static table with one row: address 570, size 1.
		/// </summary>
		public void CamEvrAddrSizeSet()
		{
			int[,] array = new int[1, 3];
			array[0, 0] = 570;
			array[0, 1] = 1;
			array[0, 2] = 0;
            CAM_EXZOOM_316L_DAT = array;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool CamEvrAddrSizeGet(int GetCamEvrProcCnt, ref string Addr, ref string Size)
		{
			// Only counter 0 is valid; 1 or more returns false with Addr and Size untouched, and a
			// negative counter throws IndexOutOfRangeException.
			if (GetCamEvrProcCnt < 1)
			{
				Addr = SaCamStdafx2.__hex_box((short)CAM_EXZOOM_316L_DAT[GetCamEvrProcCnt, 0]);

				Size = SaCamStdafx2.__hex_box((sbyte)CAM_EXZOOM_316L_DAT[GetCamEvrProcCnt, 1]);
				return true;
			}
			return false;
		}
	}
}
