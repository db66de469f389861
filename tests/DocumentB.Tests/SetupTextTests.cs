/*
 * Checks the static text helpers of SaRecStdAfx3 on fixed inputs. They cover reading a quoted
 * value after a key, replacing one delimited token, converting dotted addresses to and from a uint
 * in two byte orders, and taking digits out of a value. Each test calls the helpers directly, with
 * no shared state between tests.
 */
using Lorvolin.Bus.AdminConsole.AcDocument;
using Xunit;

namespace DocumentB.Tests
{
    /// <summary>
    /// Reading values out of a device's setup text (SaRecStdAfx3, shared with the camera side).
    /// </summary>
    public class SetupTextTests
    {
        [Fact]
        public void QuotedItemIsReadUpToTheLastQuoteOfItsCrlfLine()
        {
            // The value of name= runs from its opening quote to the last quote before the CRLF, so
            // the inner quote stays in and the result is cam "1.
            string text = "name=\"cam \"1\"\r\nport=\"80\"\r\nlast=\"x\"";
            Assert.Equal("cam \"1", SaRecStdAfx3.get_Item_ss(text, "name="));
            Assert.Equal("80", SaRecStdAfx3.get_Item_ss(text, "port="));
            // The last line has no CRLF, and an unknown key is not there at all.
            Assert.Null(SaRecStdAfx3.get_Item_ss(text, "last="));
            // A key that never appears gives null, the same result as a value with no CRLF after
            // it.
            Assert.Null(SaRecStdAfx3.get_Item_ss(text, "user="));
        }

        [Fact]
        public void NumberedTokenIsReplacedInPlaceAndAMissingOneLeavesTheText()
        {
            // Tokens count from 1, so token 2 of a,b,c is b, which becomes x.
            Assert.Equal("a,x,c", SaRecStdAfx3.set_Item_ss3("a,b,c", 2, ",", "x"));
            // A replacement may be longer than the token it replaces.
            Assert.Equal("a,b,xy", SaRecStdAfx3.set_Item_ss3("a,b,c", 3, ",", "xy"));
            // Asking for a token past the last one returns the input unchanged.
            Assert.Equal("a,b,c", SaRecStdAfx3.set_Item_ss3("a,b,c", 4, ",", "x"));
        }

        [Fact]
        public unsafe void DottedAddressConvertsInBothByteOrdersAndRejectsBadParts()
        {
            // Starting at 1 lets the empty-string case below show that the call really writes 0.
            uint addr = 1;
            Assert.True(SaRecStdAfx3.convertStringtoADDR("192.168.0.10", &addr));
            // convertStringtoADDR puts the first part, 192 (0xC0), in the lowest byte, and
            // convertStringtoADDR2 puts it in the highest.
            Assert.Equal(0x0A00A8C0u, addr);
            Assert.Equal("192.168.0.10", SaRecStdAfx3.convertADDRtoString(addr));
            Assert.True(SaRecStdAfx3.convertStringtoADDR2("192.168.0.10", &addr));
            Assert.Equal(0xC0A8000Au, addr);
            Assert.Equal("192.168.0.10", SaRecStdAfx3.convertADDRtoString2(addr));

            // An empty string is accepted and gives 0, and 0 formats back to an empty string.
            Assert.True(SaRecStdAfx3.convertStringtoADDR("", &addr));
            Assert.Equal(0u, addr);
            Assert.Equal("", SaRecStdAfx3.convertADDRtoString(0));

            // A part above 255, five parts, a non-digit part or only three parts all make the
            // conversion fail.
            Assert.False(SaRecStdAfx3.convertStringtoADDR("192.168.0.256", &addr));
            Assert.False(SaRecStdAfx3.convertStringtoADDR("1.2.3.4.5", &addr));
            Assert.False(SaRecStdAfx3.convertStringtoADDR("1.2.x.4", &addr));
            Assert.False(SaRecStdAfx3.convertStringtoADDR2("1.2.3", &addr));
        }

        [Fact]
        public void DigitsAreTakenOutOfAValue()
        {
            // The separator characters are dropped, but any other non-digit makes the whole result
            // empty.
            Assert.Equal("1234", SaRecStdAfx3.get_val("12-34", "-"));
            Assert.Equal("", SaRecStdAfx3.get_val("12a34", "-"));
            // With a number, the result is the dot-separated part at that position, counted from
            // 1, and a position past the last part gives an empty string.
            Assert.Equal("33", SaRecStdAfx3.get_val("10.2.33", 3));
            Assert.Equal("", SaRecStdAfx3.get_val("10.2.33", 4));
        }
    }
}
