/*
 * Calls InputCheck's static checks on passwords held in SecureString and on a plain string. A good
 * value gives NoErr and each fault gives its own CheckResult. The camera hand-over class is then
 * round-tripped through BinaryFormatter to show that it and its option object serialize.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Xunit;

namespace Lib.Tests
{
    /// <summary>
    /// AcWpfControl's plain-logic classes: the input checks of its forms and the camera hand-over data.
    /// </summary>
    public class InputCheckTests
    {
        private static SecureString Secure(string text)
        {
            // Copies the text character by character into a SecureString, the form in which the
            // checks take their passwords.
            SecureString secure = new SecureString();
            foreach (char c in text)
            {
                secure.AppendChar(c);
            }
            return secure;
        }

        [Fact]
        public void PasswordInputIsChecked()
        {
            SecureString password = Secure("Bus12345");

            // "Bus12345" has 8 characters, within 8 to 32. It matches an identical copy and does
            // not contain "admin".
            Assert.Equal((int)InputCheck.CheckResult.NoErr, InputCheck.LengthCheck(password, 8, 32));
            Assert.Equal((int)InputCheck.CheckResult.NoErr, InputCheck.MatchCheck(password, Secure("Bus12345")));
            Assert.Equal((int)InputCheck.CheckResult.NoErr, InputCheck.CharCheck(password, "admin"));
        }

        [Fact]
        public void EachFaultIsReported()
        {
            // The cases, in order: seven characters, one under the minimum; 33, one over it,
            // passed as a plain string. The match differs only in letter case, and a space is
            // refused as a character type. "xAdmin123" is caught as containing "admin" despite the
            // capital A.
            Assert.Equal((int)InputCheck.CheckResult.ErrMinLength, InputCheck.LengthCheck(Secure("Bus1234"), 8, 32));
            Assert.Equal((int)InputCheck.CheckResult.ErrMaxLength, InputCheck.LengthCheck(new string('a', 33), 8, 32));
            Assert.Equal((int)InputCheck.CheckResult.ErrMacth, InputCheck.MatchCheck(Secure("Bus12345"), Secure("bus12345")));
            Assert.Equal((int)InputCheck.CheckResult.ErrCharType, InputCheck.CharCheck(Secure("Bus 12345")));
            Assert.Equal((int)InputCheck.CheckResult.ErrNgWord, InputCheck.CharCheck(Secure("xAdmin123"), "admin"));
        }

        [Fact]
        public void CameraHandOverDataSerializes()
        {
            GarsaVikConfigurationToolStartUpClass camera = new GarsaVikConfigurationToolStartUpClass
            {
                IpAddress = "127.0.0.2",
                HttpPort = 80,
                OptionDataClass = new OptionDataClass(),
            };
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();

            formatter.Serialize(stream, camera);
            // Rewound so the formatter reads back the bytes it has just written.
            stream.Position = 0;
            GarsaVikConfigurationToolStartUpClass copy = (GarsaVikConfigurationToolStartUpClass)formatter.Deserialize(stream);

            Assert.Equal("127.0.0.2", copy.IpAddress);
            Assert.NotNull(copy.OptionDataClass);
        }
    }
}
