/*
 * Reuses PropCameraSW175's defaults and address tables unchanged; only ModelNo differs, fixed at
 * 111, setter ignored.
 */
using Microsoft.VisualC;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropCameraVT164 : PropCameraSW175
	{
		public override int ModelNo
		{
			get
			{
				return 111;
			}
			set
			{
			}
		}
		public PropCameraVT164(int c) : base(c)
		{
		}
		public PropCameraVT164()
		{
		}
	}
}
