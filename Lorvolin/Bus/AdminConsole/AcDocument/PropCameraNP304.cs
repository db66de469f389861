/*
 * Two model classes reuse another model's option setup by overriding only the virtual ModelNo, so
 * inherited CreatePropertyOptions calls store their lists under NP304 or NW96x.
 */
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class PropCameraNP304 : PropCameraNF302
    {
        public override int ModelNo { get { return (int)ModelCamera.NP304; } set { } }

        public PropCameraNP304(int modelno)
        {
            // Records NP304 as the ModelNo value, since the parent constructor passed NF302.
            SetValue(w.ModelNo, this.ModelNo);
        }

        public PropCameraNP304()
        {
            SetValue(w.ModelNo, this.ModelNo);
        }
    }

    public class PropCameraNW96xLatest : PropCameraNS95xLatest
    {
        public override int ModelNo { get { return (int)ModelCamera.NW96x; } set { } }

        public PropCameraNW96xLatest(int modelno)
        {
        }

        public PropCameraNW96xLatest()
        {
        }
    }

}
