/*
 * Camera properties inheriting everything from PropCameraSW316, with ModelNo fixed at 96 and
 * assignments ignored.
 */
using Microsoft.VisualC;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropCameraSW314 : PropCameraSW316
	{
		public override int ModelNo
		{
			get
			{
				return 96;
			}
			set
			{
			}
		}
		public PropCameraSW314(int c) : base(c)
		{
		}
		public PropCameraSW314()
		{
		}
	}
}
