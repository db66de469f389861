/*
 * Reuses PropCameraSW175's defaults and address tables unchanged; only ModelNo differs, fixed at
 * 109, setter ignored.
 */
using Microsoft.VisualC;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropCameraST162 : PropCameraSW175
	{
		public override int ModelNo
		{
			get
			{
				return 109;
			}
			set
			{
			}
		}
		public PropCameraST162(int c) : base(c)
		{
		}
		public PropCameraST162()
		{
		}
	}
}
