/*
 * Reports model number 123 and otherwise behaves as PropCameraSP509v13.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class PropCameraSP307 : PropCameraSP509v13
    {
        public override int ModelNo
        {
            get { return 123; }
            set { } 
        }

        /// <summary>
        /// With no base initializer, the parent's parameterless constructor runs.
        /// </summary>
        public PropCameraSP307(int c)
        {
            // Nothing to do
        }

        public PropCameraSP307()
        {
            // Nothing to do
        }
    }
}
