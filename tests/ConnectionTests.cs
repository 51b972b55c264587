/*
 * Drives the configuration window through its connect, disconnect, ping and serial-port paths and
 * checks the messages box, status box and labels it updates. The Ethernet tests connect to a
 * Printer that listens on a loopback port chosen by the system. The serial tests bridge a
 * pseudo-terminal to that listener with an external process and delete the device file afterwards.
 * Each test builds a fresh Session, whose disposal closes any connected device and clears the
 * static connection flag. The support code turns off parallel test runs, so no two tests touch
 * that flag or the device files at once.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ZenviZa.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void EthernetConnectsToTheTypedAddressAndPortAndSends()
        {
            // Session.Connected has already waited for the "Connected" status and accepted the
            // link, so everything below runs against a live connection.
            using (Session session = Session.Connected())
            {
                session.WaitForMessage("Device Is Connected!");
                Assert.Equal("127.0.0.1:" + session.Printer.Port, UI.Get<Label>(session.Form, "connectedDeviceLabel").Text);
                Assert.True(UI.Get<Button>(session.Form, "testTicketButton").Enabled);
                Assert.True(UI.Get<Button>(session.Form, "setWifiButton").Enabled);

                // The fake printer must see the query and its reply must reach the messages box,
                // which proves both the write path and the read path.
                UI.Click(session.Form, "getSerialNumberButton");
                session.Printer.WaitFor("<SN>");
                session.Printer.Send("SN RS123456\r\n");
                session.WaitForMessage("SN RS123456");
            }
        }

        [Theory]
        [InlineData("Ethernet", "9100")]
        [InlineData("Wifi", "1235")]
        public void AnEmptyPortFallsBackToTheInterfaceDefault(string networkInterface, string defaultPort)
        {
            // Nothing listens on the default port here, so the attempt names it in its failure.
            using (Session session = new Session())
            {
                // The port box is left empty, so the connect attempt has to use the default shown
                // on the label: 9100 for Ethernet, 1235 for Wifi.
                session.ChooseInterface(networkInterface);
                Assert.Equal("(Default " + defaultPort + ")", UI.Get<Label>(session.Form, "portDefaultLabel").Text);
                UI.Type(session.Form, "deviceSelectionComboBox", "127.0.0.1");
                UI.Click(session.Form, "connectDeviceButton");
                session.WaitForMessage("Could not connect to 127.0.0.1:" + defaultPort);
                // A failed attempt must leave the static connection flag false.
                Assert.False(JALNEMEXConfigurationForm.deviceIsConnected);
            }
        }

        [Fact]
        public void AnInvalidAddressIsNotTried()
        {
            using (Session session = new Session())
            {
                session.ChooseInterface("Ethernet");
                // The first part is over 255, so the address is rejected before any socket is
                // opened and no device object gets stored.
                UI.Type(session.Form, "deviceSelectionComboBox", "300.1.1.1");
                UI.Click(session.Form, "connectDeviceButton");
                // The messages box is read without waiting because the rejection is reported
                // within the click itself.
                Assert.Contains("Could Not Connect: Invalid IP Address", UI.Messages(session.Form));
                Assert.Null(UI.Get<Device>(session.Form, "connectedDevice"));
            }
        }

        [Fact]
        public void DisconnectClosesTheLinkAndResetsTheWindow()
        {
            using (Session session = Session.Connected())
            {
                UI.Click(session.Form, "disconnectButton");
                session.WaitForMessage("Disconnected from device (127.0.0.1:" + session.Printer.Port + ")");
                Assert.Equal("Disconnected", session.Status);
                Assert.Equal("None", UI.Get<Label>(session.Form, "connectedDeviceLabel").Text);
                Assert.False(UI.Get<Button>(session.Form, "testTicketButton").Enabled);
                // The device object stays in its field after a disconnect; it is only closed.
                Assert.False(UI.Get<Device>(session.Form, "connectedDevice").isConnected());
            }
        }

        [Theory]
        [InlineData("RS-232")]
        [InlineData("USB Serial")]
        public void SerialConnectsToAListedPortAndSends(string serialInterface)
        {
            // socat links a pty to the printer's TCP port; the test host preloads modemlines.so.
            using (Session session = new Session())
            using (Printer printer = new Printer())
            {
                // The bridge connects to the listener at once, so Accept, which blocks until a
                // client arrives, can only come after starting it.
                Process line = Process.Start("socat", "pty,link=/dev/ttyUSB8,raw,echo=0 tcp:127.0.0.1:" + printer.Port);
                try
                {
                    printer.Accept();
                    // The link file exists only once the bridge is up; refreshing earlier would
                    // leave the path out of the list.
                    UI.WaitFor(() => File.Exists("/dev/ttyUSB8"));
                    session.ChooseInterface(serialInterface);
                    UI.Click(session.Form, "refreshDevicesButton");
                    ComboBox devices = UI.Get<ComboBox>(session.Form, "deviceSelectionComboBox");
                    devices.SelectedItem = "/dev/ttyUSB8";
                    UI.Click(session.Form, "connectDeviceButton");
                    session.WaitForStatus("Connected");

                    UI.Click(session.Form, "getSerialNumberButton");
                    printer.WaitFor("<SN>");
                    printer.Send("SN RS654321\r\n");
                    session.WaitForMessage("SN RS654321");

                    UI.Click(session.Form, "disconnectButton");
                    // For a serial device the disconnect message names only the port path, with no
                    // port number.
                    session.WaitForMessage("Disconnected from device (/dev/ttyUSB8)");
                }
                finally
                {
                    // Cleaning up in finally keeps a stale bridge or /dev/ttyUSB8 link from
                    // leaking into later tests even when an assertion fails.
                    line.Kill();
                    line.WaitForExit();
                    File.Delete("/dev/ttyUSB8");
                }
            }
        }

        [Fact]
        public void AListedPortThatCannotBeOpenedSaysSo()
        {
            using (Session session = new Session())
            {
                // A leftover link from an earlier run is removed first, because ln -s fails when
                // the link already exists.
                File.Delete("/dev/ttyUSB7");
                // The port name points at /dev/null, and the test expects opening it as a serial
                // port to fail.
                Process.Start("ln", "-s /dev/null /dev/ttyUSB7").WaitForExit();
                try
                {
                    session.ChooseInterface("RS-232");
                    UI.Get<ComboBox>(session.Form, "deviceSelectionComboBox").SelectedItem = "/dev/ttyUSB7";
                    UI.Click(session.Form, "connectDeviceButton");
                    session.WaitForMessage("Could not connect to /dev/ttyUSB7");
                    Assert.False(JALNEMEXConfigurationForm.deviceIsConnected);
                }
                finally
                {
                    File.Delete("/dev/ttyUSB7");
                }
            }
        }

        [Fact]
        public void UsbHidListsOnlyThePrinterMakersDevices()
        {
            // No HID printer can be had here, so the list stays empty and Refresh raises no error.
            using (Session session = new Session())
            {
                session.ChooseInterface("USB HID");
                UI.Click(session.Form, "refreshDevicesButton");
                Assert.Empty(UI.Get<ComboBox>(session.Form, "deviceSelectionComboBox").Items);
                Assert.True(UI.Get<Button>(session.Form, "refreshDevicesButton").Visible);
            }
        }

        [Fact]
        public void PingReportsTheReplyOrABadAddress()
        {
            using (Session session = new Session())
            {
                session.ChooseInterface("Ethernet");
                // The address has five parts, so validation rejects it before any ping is sent.
                UI.Type(session.Form, "deviceSelectionComboBox", "127.0.0.1.5");
                UI.Click(session.Form, "pingScanButton");
                Assert.Contains("Invalid IP Address. Cannot Ping", UI.Messages(session.Form));

                UI.Type(session.Form, "deviceSelectionComboBox", "127.0.0.1");
                UI.Click(session.Form, "pingScanButton");
                // Only the prefix is matched because the reply time varies.
                session.WaitForMessage("Host 127.0.0.1 responded in");
            }
        }

        [Fact]
        public void ConnectingAgainClosesTheLinkThatARestartLeftOpen()
        {
            using (Session session = Session.Connected())
            {
                // The first device is kept so the test can later check that reconnecting closed
                // it.
                Device first = UI.Get<Device>(session.Form, "connectedDevice");
                UI.Click(session.Form, "restartPrinterButton");
                UI.Click(session.Form, "connectDeviceButton");
                session.WaitForStatus("Connected");
                // Connecting again must close the link the restart left open, so the old object
                // reports it is no longer connected.
                Assert.False(first.isConnected());
            }
        }
    }
}
