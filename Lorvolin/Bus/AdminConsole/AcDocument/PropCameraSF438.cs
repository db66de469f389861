/*
 * Reports model number 118 and inherits all SW458 defaults and its address lookup unchanged.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class PropCameraSF438 : PropCameraSW458
    {
        public override int ModelNo
        {
            get { return 118; }
            // Assignments are ignored.
            set { } 
        }


        /// <summary>
        /// The code goes straight to the parent; ModelNo still returns 118.
        /// </summary>
        public PropCameraSF438(int c): base(c)
        {
            // Nothing to do
        }

        public PropCameraSF438() : base(ModelDef.CAMERA_INTERNAL_MODELCODE)
        {
            // Nothing to do
        }
    }
    
}
