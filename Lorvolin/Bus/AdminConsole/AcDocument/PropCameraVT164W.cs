/*
 * Reuses PropCameraSW175's defaults and address tables unchanged; only ModelNo differs, fixed at
 * 110, setter ignored.
 */
using Microsoft.VisualC;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropCameraVT164W : PropCameraSW175
	{
		public override int ModelNo
		{
			get
			{
				return 110;
			}
			set
			{
			}
		}
		public PropCameraVT164W(int c) : base(c)
		{
		}
		public PropCameraVT164W()
		{
		}
	}
}
