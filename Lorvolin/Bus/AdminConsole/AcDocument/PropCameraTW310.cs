/*
 * Camera properties inheriting everything from PropCameraSP306, with ModelNo fixed at 87 and
 * assignments ignored.
 */
using Microsoft.VisualC;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropCameraTW310 : PropCameraSP306
	{
		public override int ModelNo
		{
			get
			{
				return 87;
			}
			set
			{
			}
		}
		public PropCameraTW310(int c) : base(c)
		{
		}
		public PropCameraTW310()
		{
		}
	}
}
