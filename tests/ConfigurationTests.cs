/*
 * These xUnit tests open each configuration dialog from the main form, fill it in, confirm, and
 * compare the exact text the test printer received. A parameter line is framed as <*...> with each
 * inner '>' sent as byte 0x02. Most dialogs end with a save command followed by a reset command.
 * Configure reads the text only after the expected ending has arrived and the session status reads
 * Disconnected. The cancel rows check that nothing is sent and that the status stays Connected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenviZa.Tests
{
    public class ConfigurationTests
    {
        /// <summary> A parameter command as sendMicCommand frames it. </summary>
        static string Framed(string command)
        {
            // For example, Framed("*MXW") gives "<**MXW>". A line ending in VALUE>1 is sent with
            // 0x02 in place of that '>', so the only '>' left is the closing bracket.
            return "<*" + command.Replace('>', '\x02') + ">";
        }

        /// <summary>
        /// Save then reset is the expected tail for dialogs that save. Tests with no save expect
        /// Framed("*MXZ") on its own.
        /// </summary>
        static readonly string saveAndRestart = Framed("*MXW") + Framed("*MXZ");

        /// <summary> Opens a dialog from its button, lets the test answer it, and returns what reached the printer. </summary>
        static string Configure<T>(Session session, string button, Action<T> answer, string expectedEnd) where T : Form
        {
            // The handler is registered first because the click below opens the dialog.
            UI.Answer<T>(answer);
            UI.Click(session.Form, button);
            session.Printer.WaitFor(expectedEnd);
            // The text is read only after the status reads Disconnected, so everything sent up to
            // the reset is already included.
            session.WaitForStatus("Disconnected");
            return session.Printer.Text;
        }

        [Fact]
        public void SerialBaudSendsTheRateThenRestarts()
        {
            using (Session session = Session.Connected())
            {
                string sent = Configure<SerialBaudForm>(session, "setSerialBaudButton", dialog =>
                {
                    // Confirm must stay disabled until a rate is picked.
                    Assert.False(UI.Get<Button>(dialog, "commitActionButton").Enabled);
                    UI.Get<ComboBox>(dialog, "baudRateComboBox").SelectedItem = "38400";
                    UI.Click(dialog, "commitActionButton");
                }, Framed("*MXZ"));
                // The rate goes as a bare tag followed by the reset alone, with no save command.
                Assert.Equal("<baud38400>" + Framed("*MXZ"), sent);
            }
        }

        /// <summary>
        /// The Serial radio maps to value 0 and HID to 1, as in USBModeForm's commit handler.
        /// </summary>
        [Theory]
        [InlineData("usbSerialRadioButton", "0")]
        [InlineData("usbHIDRadioButton", "1")]
        public void USBModeWritesTheModeParameterSavesAndRestarts(string radioButton, string mode)
        {
            using (Session session = Session.Connected())
            {
                string sent = Configure<USBModeForm>(session, "setUSBModeButton", dialog =>
                {
                    Assert.False(UI.Get<Button>(dialog, "commitActionButton").Enabled);
                    UI.Get<RadioButton>(dialog, radioButton).Checked = true;
                    UI.Click(dialog, "commitActionButton");
                }, saveAndRestart);
                // Exactly one parameter line must be sent before the save and reset.
                Assert.Equal(Framed("*MXSCONFIG USB Mode               , TYPE: SHORT   , LIMITS: 0          to 1          VALUE>" + mode) + saveAndRestart, sent);
            }
        }

        [Fact]
        public void SetupEthernetWritesTheValidFieldsOnly()
        {
            using (Session session = Session.Connected())
            {
                string sent = Configure<SetupEthernetForm>(session, "setEthernetButton", dialog =>
                {
                    // DHCP is checked, yet the IP lines are still expected.
                    UI.Get<CheckBox>(dialog, "enableDHCPCheckBox").Checked = true;
                    UI.Type(dialog, "ipAddressTextBox", "192.168.1.50");
                    UI.Type(dialog, "subnetMaskTextBox", "255.255.255.255");
                    UI.Type(dialog, "gatewayTextBox", "192.168.1");
                    UI.Type(dialog, "portTextBox", "9101");
                    // The assertions require Press to return true for a letter in the port box and
                    // false for a dot in the IP box.
                    Assert.True(UI.Press(dialog, "portTextBox", 'x'));
                    Assert.False(UI.Press(dialog, "ipAddressTextBox", '.'));
                    UI.Click(dialog, "commitActionButton");
                }, saveAndRestart);
                string expected =
                    Framed("*MXSCONFIG Ethernet Enable        , TYPE: SHORT   , LIMITS: 0          to 1          VALUE>1") +
                    Framed("*MXSETHERNET Enable DHCP          , TYPE: SHORT   , LIMITS: 0          to 1          VALUE>1") +
                    string.Concat(new[] { "192", "168", "1", "50" }.Select((part, i) =>
                        Framed("*MXSETHERNET IP[" + i + "]                , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + part))) +
                    Framed("*MXSETHERNET Port                 , TYPE: LONG    , LIMITS: 0          to 65535      VALUE>9101") +
                    saveAndRestart;
                Assert.Equal(expected, sent);
            }
        }

        [Fact]
        public void TicketWidthSendsTheWidthAndLeavesTheRebootToThePrinter()
        {
            using (Session session = Session.Connected())
            {
                string sent = Configure<TicketWidthForm>(session, "setTicketWidthButton", dialog =>
                {
                    Button confirm = UI.Get<Button>(dialog, "commitActionButton");
                    Assert.True(UI.Press(dialog, "ticketWidthTextBox", 'a'));
                    // A width of 0 must leave Confirm disabled, and 576 must enable it.
                    UI.Type(dialog, "ticketWidthTextBox", "0");
                    Assert.False(confirm.Enabled);
                    UI.Type(dialog, "ticketWidthTextBox", "576");
                    Assert.True(confirm.Enabled);
                    confirm.PerformClick();
                }, "<tw576>");
                // Settle gives any late send time to arrive, so the equality shows that nothing
                // followed the width tag.
                UI.Settle();
                Assert.Equal("<tw576>", session.Printer.Text);
            }
        }

        /// <summary>
        /// A checked box sends ack1 and an unchecked one sends ack0; each is followed by the reset
        /// alone.
        /// </summary>
        [Theory]
        [InlineData(true, "<ack1>")]
        [InlineData(false, "<ack0>")]
        public void TicketAckModeSendsTheModeThenRestarts(bool acknowledge, string command)
        {
            using (Session session = Session.Connected())
            {
                string sent = Configure<TicketAckModeForm>(session, "setTicketAckModeButton", dialog =>
                {
                    UI.Get<CheckBox>(dialog, "acknowledgeTicketCheckBox").Checked = acknowledge;
                    UI.Click(dialog, "commitActionButton");
                }, Framed("*MXZ"));
                Assert.Equal(command + Framed("*MXZ"), sent);
            }
        }

        [Fact]
        public void SetupWifiJoinWritesTheJoinFields()
        {
            using (Session session = Session.Connected())
            {
                // wifiEnabledCheckBox is left untouched, and the expected Wifi Enable is 0 while
                // all the join lines are still written.
                string sent = Configure<SetupWifiForm>(session, "setWifiButton", dialog =>
                {
                    UI.Type(dialog, "joinSSIDTextBox", "home net");
                    UI.Type(dialog, "joinPasswordTextBox", "pass#word");
                    UI.Type(dialog, "joinIP0", "10");
                    UI.Type(dialog, "joinIP1", "0");
                    UI.Type(dialog, "joinIP2", "0");
                    UI.Type(dialog, "joinIP3", "7");
                    // Security index 2 is written as Join Encryption 2. Join DHCP is expected as
                    // 0, and Mode as 1 for join.
                    UI.Get<ComboBox>(dialog, "joinSecurityComboBox").SelectedIndex = 2;
                    UI.Click(dialog, "confirmButton");
                }, saveAndRestart);
                Assert.Equal(
                    Framed("*MXSCONFIG Wifi Enable            , TYPE: SHORT   , LIMITS: 0          to 1          VALUE>0") +
                    Framed("*MXSWIFI Mode                     , TYPE: SHORT   , LIMITS: 0          to 1          VALUE>1") +
                    Framed("*MXSWIFI Join SSID                , TYPE: STRING  , SIZE(MAX): 32         VALUE>home net") +
                    Framed("*MXSWIFI Join IP[0]               , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>10") +
                    Framed("*MXSWIFI Join IP[1]               , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>0") +
                    Framed("*MXSWIFI Join IP[2]               , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>0") +
                    Framed("*MXSWIFI Join IP[3]               , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>7") +
                    Framed("*MXSWIFI Enable Join DHCP         , TYPE: SHORT   , LIMITS: 0          to 1          VALUE>0") +
                    Framed("*MXSWIFI Join Encryption          , TYPE: SHORT   , LIMITS: 0          to 5          VALUE>2") +
                    saveAndRestart, sent);
                Assert.Contains("Setting Wifi parameters.", UI.Messages(session.Form));
            }
        }

        [Fact]
        public void SetupWifiAccessPointWritesTheAccessPointFields()
        {
            using (Session session = Session.Connected())
            {
                // Access point mode writes Mode 0 and its own port, ESSID and passphrase lines in
                // place of the join lines. These STRING lines carry a 16-character size against 32
                // for the join SSID.
                string sent = Configure<SetupWifiForm>(session, "setWifiButton", dialog =>
                {
                    UI.Get<CheckBox>(dialog, "wifiEnabledCheckBox").Checked = true;
                    UI.Get<RadioButton>(dialog, "accessPointRadioButton").Checked = true;
                    UI.Type(dialog, "portTextBox", "1236");
                    UI.Type(dialog, "broadcastSSIDTextBox", "printer-ap");
                    UI.Type(dialog, "passwordTextBox", "secret-pass");
                    UI.Click(dialog, "confirmButton");
                }, saveAndRestart);
                Assert.Equal(
                    Framed("*MXSCONFIG Wifi Enable            , TYPE: SHORT   , LIMITS: 0          to 1          VALUE>1") +
                    Framed("*MXSWIFI Mode                     , TYPE: SHORT   , LIMITS: 0          to 1          VALUE>0") +
                    Framed("*MXSWIFI Port                     , TYPE: LONG    , LIMITS: 0          to 65535      VALUE>1236") +
                    Framed("*MXSWIFI Broadcast ESSID          , TYPE: STRING  , SIZE(MAX): 16         VALUE>printer-ap") +
                    Framed("*MXSWIFI WPA Passphrase           , TYPE: STRING  , SIZE(MAX): 16         VALUE>secret-pass") +
                    Framed("*MXSWIFI Enable DHCP              , TYPE: SHORT   , LIMITS: 0          to 1          VALUE>0") +
                    saveAndRestart, sent);
            }
        }

        [Fact]
        public void SetSerialNumberWritesTheFactoryParameterSavesAndRestarts()
        {
            using (Session session = Session.Connected())
            {
                UI.Answer<ChangeSerialNumberForm>(dialog =>
                {
                    UI.Type(dialog, "newSerialNumberTextBox", "RS777");
                    UI.Type(dialog, "confirmNewSerialNumberTextBox", "RS777");
                    // A first box edited after the confirmation no longer matches, and Confirm does nothing.
                    UI.Type(dialog, "newSerialNumberTextBox", "RS778");
                    UI.Click(dialog, "commitActionButton");
                    // DialogResult still being None shows that the mismatched Confirm did not end
                    // the dialog.
                    Assert.Equal(DialogResult.None, dialog.DialogResult);
                    // Once the first box matches again, the second Confirm goes through.
                    UI.Type(dialog, "newSerialNumberTextBox", "RS777");
                    UI.Click(dialog, "commitActionButton");
                });
                // Its button is hidden and disabled in the designer, so the handler is called as the click would.
                UI.Call(session.Form, "setSerialNumberButton_Click", session.Form, EventArgs.Empty);
                session.Printer.WaitFor(saveAndRestart);
                // The serial number is written with *MXF instead of *MXS, and a newline separates
                // it from the save and reset.
                Assert.Equal(Framed("*MXFCOMMON Serial Number          , TYPE: STRING  , SIZE(MAX): 12         VALUE>RS777") + "\n" + saveAndRestart, session.Printer.Text);
            }
        }

        [Fact]
        public void RestartPrinterSendsTheResetAndTheReplyClosesTheLink()
        {
            using (Session session = Session.Connected())
            {
                UI.Click(session.Form, "restartPrinterButton");
                session.Printer.WaitFor(Framed("*MXZ"));
                // Status and the device label change as soon as the reset is sent, before the
                // printer replies.
                Assert.Equal("Disconnected", session.Status);
                Assert.Equal("None", UI.Get<Label>(session.Form, "connectedDeviceLabel").Text);
                // The reply is sent from the printer side; the wait then requires connectedDevice
                // to report that it is no longer connected.
                session.Printer.Send("*MXZ - Resetting the printer\r\n");
                UI.WaitFor(() => !UI.Get<Device>(session.Form, "connectedDevice").isConnected());
            }
        }

        /// <summary>
        /// Each row names the dialog's own cancel button. Answer is given the base Form type, so
        /// one handler serves every dialog in the rows.
        /// </summary>
        [Theory]
        [InlineData("downloadFilesButton", "cancelDownloadActionButton")]
        [InlineData("jalnemexQRButton", "cancelActionButton")]
        [InlineData("setSerialBaudButton", "cancelActionButton")]
        [InlineData("setUSBModeButton", "cancelActionButton")]
        [InlineData("setEthernetButton", "cancelActionButton")]
        [InlineData("setTicketWidthButton", "cancelActionButton")]
        [InlineData("setTicketAckModeButton", "cancelActionButton")]
        public void CancelSendsNothing(string button, string cancelButton)
        {
            using (Session session = Session.Connected())
            {
                UI.Answer<Form>(dialog => UI.Click(dialog, cancelButton));
                UI.Click(session.Form, button);
                // After Settle, the empty text and the Connected status show that Cancel neither
                // sends anything nor disconnects.
                UI.Settle();
                Assert.Equal("", session.Printer.Text);
                Assert.Equal("Connected", session.Status);
            }
        }
    }
}
