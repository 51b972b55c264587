/*
 * Table-driven checks of the forms' validation and conversion helpers. Private methods are called
 * by name through UI.Call, on forms that are created but never shown. The Wifi validators return
 * the accepted value, or an empty string on rejection, rather than a bool.
 */
using System.Windows.Forms;
using Xunit;

namespace ZenviZa.Tests
{
    public class RuleTests
    {
        [Theory]
        [InlineData("127.0.0.1", true)]
        [InlineData("0.0.0.255", true)]
        [InlineData("256.1.1.1", false)]
        [InlineData("1.2.3", false)]
        [InlineData("1.2.3.4.5", false)]
        [InlineData("1..3.4", false)]
        [InlineData("1.2.3.1000", false)]
        [InlineData("a.b.c.d", false)]
        public void AnAddressHasFourPartsFrom0To255(string address, bool valid)
        {
            using (JALNEMEXConfigurationForm form = new JALNEMEXConfigurationForm())
            {
                Assert.Equal(valid, UI.Call(form, "validateIPAddress", address));
            }
        }

        [Theory]
        [InlineData("1", true)]
        [InlineData("65535", true)]
        [InlineData("0", false)]
        [InlineData("65536", false)]
        [InlineData("000001", false)]
        [InlineData("", false)]
        [InlineData("80a", false)]
        public void APortIsFrom1To65535(string port, bool valid)
        {
            using (JALNEMEXConfigurationForm form = new JALNEMEXConfigurationForm())
            {
                Assert.Equal(valid, UI.Call(form, "validatePort", port));
            }
        }

        [Fact]
        public void HexAndAsciiRoundTrip()
        {
            using (JALNEMEXConfigurationForm form = new JALNEMEXConfigurationForm())
            {
                // Each character becomes two uppercase hex digits and a space; toAscii reverses
                // this exactly, including the null character.
                Assert.Equal("00 41 7F ", form.toHex("\0A\x7F"));
                Assert.Equal("\0A\x7F", form.toAscii("00 41 7F "));
            }
        }

        /// <summary>
        /// In mode 1, "short" has too few characters and '#' is not allowed. In mode 0, 17
        /// characters are too many, while underscore, dot, dash and tilde are accepted.
        /// </summary>
        [Theory]
        [InlineData(1, "home net", "home net")]
        [InlineData(1, "net#1234", "")]
        [InlineData(1, "short", "")]
        [InlineData(1, "abcdefghijklmnopqrstuvwxyz012345", "abcdefghijklmnopqrstuvwxyz012345")]
        [InlineData(0, "abcdefghijklmnopq", "")]
        [InlineData(0, "under_s.c-o~re", "under_s.c-o~re")]
        public void AnSsidHas8ToItsModesMaximumOfAllowedCharacters(int wifiMode, string ssid, string result)
        {
            using (SetupWifiForm form = new SetupWifiForm())
            {
                Assert.Equal(result, UI.Call(form, "validateSSID", wifiMode, ssid));
            }
        }

        [Theory]
        [InlineData(1, 64, true)]
        [InlineData(1, 65, false)]
        [InlineData(0, 16, true)]
        [InlineData(0, 17, false)]
        [InlineData(0, 7, false)]
        public void APassphraseHas8To64CharactersOr16ForAnAccessPoint(int wifiMode, int length, bool valid)
        {
            using (SetupWifiForm form = new SetupWifiForm())
            {
                string pass = new string('p', length);
                // A valid passphrase comes back unchanged; an invalid one comes back as an empty
                // string.
                Assert.Equal(valid ? pass : "", UI.Call(form, "validatePassphrase", wifiMode, pass));
            }
        }

        [Theory]
        [InlineData("0123456789ABC", "0123456789ABC")]
        [InlineData("abcdef", "")]
        [InlineData("", "")]
        public void AWepKeyHoldsUppercaseHexOnly(string key, string result)
        {
            using (SetupWifiForm form = new SetupWifiForm())
            {
                // The key goes into the second key box to match the index 2 passed below.
                // Lowercase hex and an empty key are both rejected.
                UI.Type(form, "joinWEPKey2TextBox", key);
                Assert.Equal(result, UI.Call(form, "validateWEPKey", 2));
            }
        }

        [Theory]
        [InlineData("10", "0", "0", "7", "10.0.0.7")]
        [InlineData("0", "0", "0", "0", "")]
        [InlineData("255", "255", "255", "255", "")]
        [InlineData("300", "0", "0", "7", "")]
        [InlineData("10", "", "0", "7", "")]
        public void AWifiAddressIsFourValidPartsNotAllZeroOrAll255(string ip0, string ip1, string ip2, string ip3, string result)
        {
            using (SetupWifiForm form = new SetupWifiForm())
            {
                UI.Type(form, "IP0", ip0);
                UI.Type(form, "IP1", ip1);
                UI.Type(form, "IP2", ip2);
                UI.Type(form, "IP3", ip3);
                // The four boxes are joined with dots. All zeros, all 255s, a part over 255 or an
                // empty part gives an empty string.
                Assert.Equal(result, UI.Call(form, "validateIPAddress"));
            }
        }
    }
}
