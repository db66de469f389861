// Stand-in for PropEditor.exe (the recorder property editor) and SendCameraCGI.exe (the device
// configuration tool), two programs of the admin console that are not in this tree. The main
// console starts them; this stand-in only appends the arguments it was given, one start a line,
// to <program name>.args.txt beside itself and exits.
using System;
using System.IO;
using System.Reflection;

namespace Lorvolin.Bus.AdminConsole.Stubs
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            string exe = Assembly.GetExecutingAssembly().Location;
            string log = Path.Combine(Path.GetDirectoryName(exe), Path.GetFileNameWithoutExtension(exe) + ".args.txt");
            File.AppendAllText(log, string.Join("\t", args) + Environment.NewLine);
            return 0;
        }
    }
}
