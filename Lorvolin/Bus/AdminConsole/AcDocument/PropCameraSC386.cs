/*
 * Camera properties identical to PropCameraSW396 except that ModelNo is fixed at 93, ignoring
 * assignments.
 */
using Microsoft.VisualC;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropCameraSC386 : PropCameraSW396
	{
		public override int ModelNo
		{
			get
			{
				return 93;
			}
			set
			{
			}
		}
		public PropCameraSC386(int c) : base(c)
		{
		}
		public PropCameraSC386()
		{
		}
	}
}
