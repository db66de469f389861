/*
 * Camera properties inheriting everything from PropCameraSW355, with ModelNo fixed at 95 and
 * assignments ignored.
 */
using Microsoft.VisualC;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropCameraSW316 : PropCameraSW355
	{
		public override int ModelNo
		{
			get
			{
				return 95;
			}
			set
			{
			}
		}
		public PropCameraSW316(int c) : base(c)
		{
		}
		public PropCameraSW316()
		{
		}
	}
}
