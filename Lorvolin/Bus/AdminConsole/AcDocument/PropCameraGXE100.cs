/*
 * Reports model number 115 and otherwise behaves exactly as the GXE500 camera properties it
 * extends.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class PropCameraGXE100 : PropCameraGXE500
    {
        public override int ModelNo
        {
            get { return 115; }
            // Assignments are dropped, so the getter's 115 always holds.
            set { }
        }


        public PropCameraGXE100(int modelNo) : base(modelNo)
        {
            // Nothing to do
        }

        public PropCameraGXE100() : base(ModelDef.CAMERA_INTERNAL_MODELCODE)
        {
            // Nothing to do
        }
    }
}
