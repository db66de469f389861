/*
 * Common base for the console's dialogs, giving each one a fixed dark blue background and the AC
 * icon.
 */
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;


namespace Lorvolin.Bus.AdminConsole.MainConsole
{
    public class CommonForm : CmnForm
    {
        public CommonForm()
            : base()
        {
            BackColor = Color.FromArgb(65, 97, 131);

            Icon = global::MainConsole.Properties.Resources.AC;
        }
    }
}
