/*
 * Reuses PropCameraSW175's defaults and address tables unchanged; only ModelNo differs, fixed at
 * 108, setter ignored.
 */
using Microsoft.VisualC;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropCameraST165 : PropCameraSW175
	{
		public override int ModelNo
		{
			get
			{
				return 108;
			}
			set
			{
			}
		}
		public PropCameraST165(int c) : base(c)
		{
		}
		public PropCameraST165()
		{
		}
	}
}
