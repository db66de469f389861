/*
 * Reuses PropCameraSW175's defaults and address tables unchanged; only ModelNo differs, fixed at
 * 107, setter ignored.
 */
using Microsoft.VisualC;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropCameraSW172 : PropCameraSW175
	{
		public override int ModelNo
		{
			get
			{
				return 107;
			}
			set
			{
			}
		}
		public PropCameraSW172(int c) : base(c)
		{
		}
		public PropCameraSW172()
		{
		}
	}
}
