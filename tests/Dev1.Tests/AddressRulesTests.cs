/*
 * Checks the address helpers behind device settings: IP text to and from int, mask prefixes, MAC
 * text forms, the checks on addresses, ports, passwords and user names, network card listing, and
 * error-code packing. IpValid, ProtocolPortNum and PasswordEffectCheck return 0 for an accepted
 * value.
 */
using System.Net;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Xunit;

namespace Dev1.Tests
{
    public class AddressRulesTests
    {
        [Fact]
        public void IpIntKeepsAddressByteOrder()
        {
            int ip = ConvertIp.ToInt("127.0.0.5");
            // The int holds the octets in address order in memory, so on a little-endian machine
            // the first octet 127 sits in the low byte: 0x0500007F.
            Assert.Equal(0x0500007F, ip);
            Assert.Equal("127.0.0.5", ConvertIp.ToString(ip));
            Assert.Equal(ip, ConvertIp.ToInt(IPAddress.Parse("127.0.0.5")));
            // Counting in host order steps to the next address, as the range add and scan do.
            int next = IPAddress.HostToNetworkOrder(IPAddress.NetworkToHostOrder(ConvertIp.ToInt("127.0.0.255")) + 1);
            Assert.Equal("127.0.1.0", ConvertIp.ToString(next));
        }

        [Theory]
        [InlineData("1.2.3")]
        [InlineData("1.2.3.256")]
        [InlineData("a.b.c.d")]
        [InlineData("")]
        public void BadIpTextGivesZero(string text)
        {
            // Three parts, an octet over 255, letters or empty text all give 0, the same value
            // IpValid refuses.
            Assert.Equal(0, ConvertIp.ToInt(text));
        }

        [Fact]
        public void PrefixCountsMaskBits()
        {
            Assert.Equal(24, ConvertIp.ToPrefix(ConvertIp.ToInt("255.255.255.0")));
            Assert.Equal(8, ConvertIp.ToPrefix(ConvertIp.ToInt("255.0.0.0")));
            Assert.Equal(0, ConvertIp.ToPrefix(0));
        }

        [Fact]
        public void MacTextForms()
        {
            byte[] mac = ConvertMAC.ToByteArry("00:80:45:0a:bc:DE");
            // Colons and mixed case are accepted; ToString writes upper case with dashes by
            // default, and its second argument sets the separator.
            Assert.Equal("00-80-45-0A-BC-DE", ConvertMAC.ToString(mac));
            Assert.Equal("0080450ABCDE", ConvertMAC.ToString(ConvertMAC.ToByteArry("0080450ABCDE"), ""));
            Assert.Null(ConvertMAC.ToByteArry("00:80:45:0a:bc"));
            Assert.Null(ConvertMAC.ToByteArry("00:80:45:0a:bc:XY"));
            // A device without a MAC must give the empty key the device list skips.
            Assert.Equal(string.Empty, ConvertMAC.ToString(null));
        }

        [Fact]
        public void IpValidRejectsNonDeviceAddresses()
        {
            // With mask and gateway 0 only the address itself is judged: loopback and private
            // addresses pass, while zero, a multicast address and the broadcast address fail.
            Assert.Equal(0, CheckParam.IpValid(ConvertIp.ToInt("127.0.0.2"), 0, 0, 1));
            Assert.Equal(0, CheckParam.IpValid(ConvertIp.ToInt("192.168.0.10"), 0, 0, 1));
            Assert.NotEqual(0, CheckParam.IpValid(0, 0, 0, 1));
            Assert.NotEqual(0, CheckParam.IpValid(ConvertIp.ToInt("239.192.0.20"), 0, 0, 1));
            Assert.NotEqual(0, CheckParam.IpValid(ConvertIp.ToInt("255.255.255.255"), 0, 0, 1));
        }

        [Fact]
        public void IpValidChecksHostPartAndGatewayWithMask()
        {
            int mask = ConvertIp.ToInt("255.255.255.0");
            int gw = ConvertIp.ToInt("192.168.1.1");
            Assert.Equal(0, CheckParam.IpValid(ConvertIp.ToInt("192.168.1.20"), mask, gw, 1));
            // With a /24 mask, a host part of all zeros or all ones fails, and so does an address
            // outside the gateway's subnet.
            Assert.NotEqual(0, CheckParam.IpValid(ConvertIp.ToInt("192.168.1.0"), mask, gw, 1));
            Assert.NotEqual(0, CheckParam.IpValid(ConvertIp.ToInt("192.168.1.255"), mask, gw, 1));
            Assert.NotEqual(0, CheckParam.IpValid(ConvertIp.ToInt("192.168.2.20"), mask, gw, 1));
        }

        [Fact]
        public void IpFormatFlags()
        {
            // The option dialog accepts a value when (result & 5) == 5.
            Assert.Equal(5, CheckParam.IpFormat("127.0.0.10") & 5);
            // A multicast address lacks one of the two flag bits; text that is no dotted quad,
            // with five parts, an octet over 255, a minus sign or a space, gives 0.
            Assert.NotEqual(5, CheckParam.IpFormat("224.0.0.1") & 5);
            Assert.Equal(0, CheckParam.IpFormat("1.2.3.4.5"));
            Assert.Equal(0, CheckParam.IpFormat("1.2.3.1000"));
            Assert.Equal(0, CheckParam.IpFormat("1.2.3.-1"));
            Assert.Equal(0, CheckParam.IpFormat("1.2. 3.4"));
        }

        [Fact]
        public void PortRangeAndExclusions()
        {
            // Ports from 1 to 65535 pass unless the array lists them.
            Assert.Equal(0, CheckParam.ProtocolPortNum(23, new int[0]));
            Assert.NotEqual(0, CheckParam.ProtocolPortNum(0, new int[0]));
            Assert.NotEqual(0, CheckParam.ProtocolPortNum(65536, new int[0]));
            Assert.NotEqual(0, CheckParam.ProtocolPortNum(80, new[] { 80 }));
        }

        [Fact]
        public void PasswordAndUserNameRules()
        {
            Assert.Equal(0, CheckParam.PasswordEffectCheck("Abc12345!", "admin", true, CheckParam.ePasswordType.NoCheck));
            // Code 2 marks a space, and 3 a password holding the user name in any case; false as
            // third argument turns that name check off.
            Assert.Equal(2, CheckParam.PasswordEffectCheck("Abc 12345", "", true, CheckParam.ePasswordType.NoCheck));
            Assert.Equal(3, CheckParam.PasswordEffectCheck("xxADMINxx", "admin", true, CheckParam.ePasswordType.NoCheck));
            Assert.Equal(0, CheckParam.PasswordEffectCheck("xxADMINxx", "admin", false, CheckParam.ePasswordType.NoCheck));
            Assert.NotEqual(0, CheckParam.PasswordEffectCheck("", "", true, CheckParam.ePasswordType.NoCheck));

            CheckParam chk = new CheckParam();
            // Letters, digits, underscore, dot and dash pass; @, empty text and 33 characters
            // fail.
            Assert.True(chk.CheckDeviceAccessUserName("user_01.a-b"));
            Assert.False(chk.CheckDeviceAccessUserName("user@01"));
            Assert.False(chk.CheckDeviceAccessUserName(new string('a', 33)));
            Assert.False(chk.CheckDeviceAccessUserName(""));
        }

        [Fact]
        public void LoopbackCardIsListed()
        {
            NetworkInterfaceInfo[] cards = null;
            Assert.Equal((int)CMerr.SUCCEEDED, Network.GetNetworkCardInfo(ref cards));
            NetworkInterfaceInfo lo = System.Array.Find(cards, c => c.IPv4Address == ConvertIp.ToInt("127.0.0.1"));
            Assert.NotNull(lo);
            Assert.False(string.IsNullOrEmpty(lo.NicName));
            // The loopback card is matched by its int address and reports an 8-bit mask prefix.
            Assert.Equal(8, ConvertIp.ToPrefix(lo.SubnetMask));
        }

        [Fact]
        public void ErrorClassRangesSeparateModules()
        {
            // Error classes are number ranges per module: 3000 is file I/O, 5999 is basic, and
            // 3003 lies outside basic.
            Assert.True(ReturnValue.IsErrorClass(ModuleTypes.eFileIO, 3000));
            Assert.True(ReturnValue.IsErrorClass(ModuleTypes.eBasic, 5999));
            Assert.False(ReturnValue.IsErrorClass(ModuleTypes.eBasic, 3003));
            int code = ReturnValue.MakeRetCode(5001, 5020);
            Assert.Equal(5001, ReturnValue.GetErrClass(code));
            // MakeRetCode packs a class and a detail into one int, which GetErrClass and
            // GetErrDetail split again.
            Assert.Equal(5020, ReturnValue.GetErrDetail(code));
        }
    }
}
