/*
 * Checks four IPv4 octets as one address and returns a bool that marshals as a single byte.
 */
using System.Runtime.InteropServices;
using Lorvolin.Bus.AdminConsole.AcCommon;



namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public class SaNS202Lstr
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool chk_IP_addrZ(byte ucIPaddr1, byte ucIPaddr2, byte ucIPaddr3, byte ucIPaddr4)
        {
            if ((ucIPaddr1 < 0xE0) && (ucIPaddr1 != 0x00) && (ucIPaddr4 != 0x00 && ucIPaddr4 != 0xFF) &&
                 (ucIPaddr1 != 0x7F || ucIPaddr2 != 0x00 || ucIPaddr3 != 0x00 || ucIPaddr4 != 0x01))
            {
                return (true);
            }

            return (false);
        }
    }
}
