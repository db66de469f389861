/*
 * Inherits all camera properties from PropCameraNP502Latest but fixes ModelNo at 11, ignoring any
 * assignment.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropCameraNW502SLatest: PropCameraNP502Latest
	{

		public override int ModelNo{get{return(11);}set{;}}

		public PropCameraNW502SLatest(int c):base()
		{
		}

		public PropCameraNW502SLatest():base()
		{
		}
	}
}
