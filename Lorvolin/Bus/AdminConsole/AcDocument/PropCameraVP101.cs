/*
 * Camera properties inheriting everything from PropCameraNP502Latest, with ModelNo fixed at 114
 * and assignments ignored.
 */
using Microsoft.VisualC;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropCameraVP101 : PropCameraNP502Latest
	{
		public override int ModelNo
		{
			get
			{
				return 114;
			}
			set
			{
			}
		}
		public PropCameraVP101(int c) : base(c)
		{
		}
		public PropCameraVP101()
		{
		}
	}
}
