using System;
using System.Drawing;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// WPF display helpers.
    /// </summary>
    public static class AcWpfUtility
    {
        /// <summary>
        /// Horizontal display scaling ratio: the screen's horizontal DPI over the standard 96 DPI,
        /// for example 1.5 at 144 DPI.
        /// </summary>
        /// <returns>scaling ratio</returns>
        public static double CalculationWidthScalingRatio()
        {
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                return graphics.DpiX / 96.0;
            }
        }
    }
}
