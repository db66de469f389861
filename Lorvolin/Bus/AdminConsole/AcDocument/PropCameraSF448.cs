/*
 * Reports model number 117 and inherits all SW458 defaults and its address lookup unchanged.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class PropCameraSF448 : PropCameraSW458
    {
        public override int ModelNo
        {
            get { return 117; }
            // Assignments are ignored.
            set { } 
        }


        /// <summary>
        /// The code goes straight to the parent; ModelNo still returns 117.
        /// </summary>
        public PropCameraSF448(int c) : base(c)
        {
            // Nothing to do
        }

        public PropCameraSF448() : base(ModelDef.CAMERA_INTERNAL_MODELCODE)
        {
            // Nothing to do
        }
    }
}
