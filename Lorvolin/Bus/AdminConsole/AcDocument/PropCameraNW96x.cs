/*
 * Reuses every NS95x option list under the NW96x key through the overridden ModelNo, and the
 * constructors record NW96x as the ModelNo value.
 */
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class PropCameraNW96x : PropCameraNS95x
    {
        public override int ModelNo { get { return (int)ModelCamera.NW96x; } set { } }

        public PropCameraNW96x(int modelno)
        {
            SetValue(w.ModelNo, this.ModelNo);
        }

        public PropCameraNW96x()
        {
            SetValue(w.ModelNo, this.ModelNo);
        }

    }
}
