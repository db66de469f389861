/*
 * Reuses PropCameraSW175's defaults and address tables unchanged; only ModelNo differs, fixed at
 * 105, setter ignored.
 */
using Microsoft.VisualC;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
	public class PropCameraSW174W : PropCameraSW175
	{
		public override int ModelNo
		{
			get
			{
				return 105;
			}
			set
			{
			}
		}
		public PropCameraSW174W(int c) : base(c)
		{
		}
		public PropCameraSW174W()
		{
		}
	}
}
