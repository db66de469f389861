/*
 * A Latest-tier NP304 model that inherits all NF302Latest options and area defaults, stores them
 * under the NP304 key through the overridden ModelNo, and records NP304 as the ModelNo value.
 */
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class PropCameraNP304Latest : PropCameraNF302Latest
    {
        public override int ModelNo { get { return (int)ModelCamera.NP304; } set { } }

        public PropCameraNP304Latest(int modelno)
        {
            SetValue(w.ModelNo, (int)ModelCamera.NP304);
        }

        public PropCameraNP304Latest()
        {
            SetValue(w.ModelNo, (int)ModelCamera.NP304);
        }
    }
}
