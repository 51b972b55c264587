/*
 * Runs the main window of a printer configuration tool. The user picks an interface and a device,
 * connects, then sends commands, files, fonts, graphics and typed text to the device. Connection
 * state lives in the static deviceIsConnected flag. Device classes set it through deviceConnected,
 * reaching this form via the Device.configForm back-reference, and background threads poll it to
 * switch the controls on or off. Every outgoing path goes through four send helpers that do
 * nothing unless that flag is set and a device exists. Setting dialogs return their results
 * through getDataFromDialogWindow as a list tagged in element 0, and every line shown to the user
 * passes through threadSafePostMessageFromDevice, which moves onto the UI thread and filters the
 * text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace ZenviZa
{
    public class JALNEMEXConfigurationForm : Form
    {
        //CLASS PROPERTIES
        public static bool deviceIsConnected = false;
        //CLASS VARIABLES
        private List<SerialDevice> serialDeviceList;
        private string[] serialDeviceStrings;
        /// <summary>
        /// Filled by refreshDevices. Its order must match the order of the device combo box items,
        /// because connecting over USB HID takes the entry at the combo box's SelectedIndex.
        /// </summary>
        private List<HIDDevice> hidDeviceList;
        private string[] hidDeviceStrings;
        private List<EthernetDevice> ethernetDeviceList;
        private string[] ethernetDeviceStrings;
        /// <summary>
        /// Result list last passed in by a dialog. Element 0 is a tag such as "QR" or
        /// "SetupEthernet", which the matching click handler checks together with the count before
        /// it uses elements 1 onward.
        /// </summary>
        private List<string> dialogDataList;
        private byte[] dialogByteData;
        private bool shouldRestartPrinter = false;
        //FORM OBJECTS
        private Device connectedDevice = null;
        /// <summary>
        /// Designer container for non-visual components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel mainPanel;
        private GroupBox messagesGroupBox;
        private TableLayoutPanel messagesTableLayoutPanel;
        private RadioButton asciiRadioButton;
        private RadioButton hexRadioButton;
        private TextBox sendMessageTextBox;
        private RichTextBox messagesRichTextBox;
        private GroupBox deviceGroupBox;
        /// <summary>
        /// Its item strings, set in InitializeComponent, are compared literally in the selection,
        /// connect, refresh and disconnect code, so renaming an item changes which branch runs.
        /// </summary>
        private ComboBox interfaceSelectionComboBox;
        /// <summary>
        /// Serves two roles. For serial and HID it is a drop-down of scanned device names; for
        /// Ethernet and Wifi it is a free-text IP address field, and its Text is what gets
        /// validated and connected to.
        /// </summary>
        private ComboBox deviceSelectionComboBox;
        private GroupBox configurationGroupBox;
        private GroupBox actionsGroupBox;
        private TableLayoutPanel actionsTableLayoutPanel;
        private Button testTicketButton;
        private Button raltefenLogoButton;
        private Button sendTextButton;
        private LinkLabel raltefenLinkLabel;
        private Button jalnemexQRButton;
        private Button jalnemexS2Button;
        private Button jalnemexS1Button;
        private Button connectDeviceButton;
        private Label portLabel;
        private TextBox portTextBox;
        private Button pingScanButton;
        /// <summary>
        /// Turned green with "Connected" or red with "Disconnected" by
        /// threadSafeUpdateUIConnection.
        /// </summary>
        private TextBox statusTextBox;
        private Label statusLabel;
        private Button refreshDevicesButton;
        private Label deviceLabel;
        private Label interfaceLabel;
        private TableLayoutPanel configurationTableLayoutPanel;
        private Button restartPrinterButton;
        private Button setSerialNumberButton;
        private Button setTicketAckModeButton;
        private Button setTicketWidthButton;
        private Button setWifiButton;
        private Button setEthernetButton;
        private Button setUSBModeButton;
        private Button setSerialBaudButton;
        private Button getSerialNumberButton;
        private Button printGraphicsButton;
        private Button clearDownloadsButton;
        private Button inventoryReportButton;
        private Button formFeedButton;
        private Button downloadFilesButton;
        private Button downloadFontButton;
        private LinkLabel helpLinkLabel;
        private LinkLabel versionLinkLabel;
        private Button disconnectButton;
        private Label portDefaultLabel;
        private TableLayoutPanel connectedToTableLayoutPanel;
        private Label connectedToLabel;
        /// <summary>
        /// Shows the connected device's name, or "None" whenever the shared flag is false.
        /// </summary>
        private Label connectedDeviceLabel;
        private Button clearTextInMessageBoxButton;

        //THREAD SAFE CALLBACKS
        private delegate void ThreadSafeAddConsoleTextCallBack(byte[] data);
        /// <summary>
        /// threadSafePostMessageFromDevice, threadSafeUpdateUIConnection,
        /// threadSafeSetConnectedToText and threadSafeDeviceDisconnect wrap themselves in these
        /// delegate types to re-run on the UI thread through Control.Invoke.
        /// </summary>
        private delegate void ThreadSafeDeviceDisconnected();
        private delegate void ThreadSafeSetConnectedToTextCallBack(string text);
        private delegate void ThreadSafeUpdateUIForConnection(bool connected, string message);
        private delegate void ThreadSafeUpdatedDeviceStatus(bool connected);

       //INITIALIZE FORM
        public JALNEMEXConfigurationForm()
        {
            // Creates and lays out all controls. The constructor then registers this form in the
            // static Device.configForm, which updateUIDisconnect also calls back through, so the
            // form has to exist before that path runs.
            InitializeComponent();
            //double buffering
            this.DoubleBuffered = true;
            //
            dialogDataList = new List<string>();

            //this static object reference allows the slave classes to access parts of this form
            Device.configForm = this;
        }

        //LOAD EVENT HANDLER
        private void IXLATOConfigurationForm_Load(object sender, EventArgs e)
        {
            //Disable the action group
            foreach (Control action in actionsGroupBox.Controls)
            {
                // The group's only child is a TableLayoutPanel. Disabling it greys out every
                // button inside, because WinForms treats children of a disabled control as
                // disabled; enableActionControls reverses this the same way.
                action.Enabled = false;
            }
            //Disable the configuration group
            foreach (Control config in configurationGroupBox.Controls)
            {
                config.Enabled = false;
            }
            //Disable messages group except for the print box
            foreach (Control message in messagesGroupBox.Controls)
            {
                // Of the group's two children, only the message box stays enabled; the send row
                // stays off until a connection succeeds.
                if(message == messagesRichTextBox)
                {
                    message.Enabled = true;
                }
                else
                {
                    message.Enabled = false;
                }
            }
            //disable floating buttons
            jalnemexS2Button.Enabled = false;
            // These three buttons sit outside the group boxes, so they are switched individually
            // here and again in enableFloatingControls.
            jalnemexS1Button.Enabled = false;
            jalnemexQRButton.Enabled = false;
            disconnectButton.Enabled = false;
            //hide optional field until user sees ethernet interface
            this.portLabel.Hide();
            this.portDefaultLabel.Hide();
            this.portTextBox.Hide();
            this.pingScanButton.Hide();
            this.connectDeviceButton.Hide();
            // Replaces the designer's "Placeholder" text. threadSafeSetConnectedToText changes it
            // later.
            this.connectedDeviceLabel.Text = "None";
        }

        private void raltefenLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands the link to the shell through Process.Start, so the system's default handler
            // opens it.
            System.Diagnostics.Process.Start("http://www.printer-vendor.example");
        }

        private void versionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Application.ProductVersion comes from the assembly's version attributes. The box is
            // modal and owned by this form.
            string message = string.Format("Application Version: {0}\n", Application.ProductVersion);
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;

            result = MessageBox.Show(this, message, "About Application...", buttons, MessageBoxIcon.Information);

            if (result == DialogResult.OK)
            {
            }
            else
            {
            }
        }

        private void helpLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the help window modally and disposes it afterwards, because a form shown with
            // ShowDialog is not disposed when it closes.
            HelpWindow helpWindow = new HelpWindow();
            DialogResult result = helpWindow.ShowDialog();
            
            if (result == DialogResult.Abort)
            {
            }
            else
            {
            }
            helpWindow.Dispose();
        }

        //HANDLE ACTION BUTTON CLICKS
        private void testTicketButton_Click(object sender, EventArgs e)
        {
            // The whole ticket is one command string, sent unchanged. This method does not
            // substitute anything into the underscore-delimited fields before sending.
            string testTicket = "<*TT>" +
                                "<RL><F12><RC375,20>RALTEFEN" +
                                "<RL><F12><SD2><RC375,120>_FWVERSION_<SD1><NR>" +
                                "<F3><RC500,50><HW2,2>SN# _SERIAL_<HW1,1><RL>" +
                                "<F3><RC490,180>ETHERNET= _ETH_" +
                                "<RL><F3><RC490,210>IP= _ETHIP_:_ETHPORT_" +
                                "<RL><F3><RC490,240>MAC= _ETHMAC_" +
                                "<RL><F3><RC490,270>SUBNET= _ETHSUBNET_" +
                                "<RL><F3><RC490,300>GATEWAY= _GATEWAY_" +
                                "<NR><F3><RC50,350>Transparent Mode = _TMODE_"+
                                "<NR><F3><RC80,350>USB Enabled      = _USBENABLE_"+
                                "<NR><F3><RC110,350>USB Mode         = _USBMODE_"+
                                "<NR><F3><RC140,350>Special Head     = _SPH_"+
                                "<NR><F3><RC170,350>Print Head Size  = _HEADSIZE_"+
                                "<NR><F3><RC200,350>Print Length     = _PLENGTH_"+
                                "<NR><F3><RC230,350>Print Width      = _PWIDTH_"+
                                "<NR><F3><RC260,350>Baud Rate        = _BAUDRATE_"+
                                "<NR><F3><RC290,350>Print Speed      = _PRINTSPEED_"+
                                "<NR><F3><RC320,350>Top Adjust       = _TAJ_"+
                                "<NR><F3><RC350,350>Uptime           = _UPTIME_"+
                                "<NR><F3><RC380,350>Free Space       = _FSPACE_" +
                                "<HW1,2><NR><F13><RC5,350>_DPI_ _MODEL_" +
                                
                                "<HW1,1><RR><F11><RC10,1680>TEST TICKET<HW1,1><RL>" +

                                "<F3><RC490,1070>WIFI= _WIFI_" +
                                "<RL><F3><RC490,1100>IP ADDR= _WIFIIP_" +
                                "<RL><F3><RC490,1130>MAC= _WIFIMAC_" +
                                "<RL><F3><RC490,1160>SUBNET= _WIFISUBNET_" +
                                "<RL><F3><RC490,1190>PORT= _WIFIPORT_" +
                                "<RL><F3><RC490,1220>SIGNAL= _RSSI_" +

                                "<RR><F1><HW4,4><RC10,1600>VOID" +
                                "<HW1,1><RR><F7><HW1,1><RC10,1550>TICKET COUNT" +
                                "<HW1,1><RR><F7><HW1,1><RC10,1515><PC>" +

                                "<RR><F3><HW1,1><RC10,1460>PTC: _PTC_" +
                                "<RR><F3><HW1,1><RC10,1430>RTC: _RTC_" +
                                "<NR><F10><RC490,1000>Raltefen Corp." +
                                "<NR><F10><RC530,1000>(555)010-0100" +

                                "<RC50,340><LT4><BX365,720>"+
                                "<RC420,400><X3><BI><NP8>*RALTEFEN*" +
                                "<RC20,1350><X3><BI><NL8>*RALTEFEN*" +
                                "<p>";

            // The status line is posted before the send, so it appears even when
            // sendJALNEMEXCommand sends nothing because no device is connected.
            threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Printing JALNEMEX test ticket..."));

            sendJALNEMEXCommand(testTicket);
        }

        private void formFeedButton_Click(object sender, EventArgs e)
        {
            threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Sending Form Feed..."));

            // Sends the three-character command "<p>", the same one the test ticket ends with and
            // the graphics path uses as its default trailer.
            sendJALNEMEXCommand("<p>");
        }

        private void downloadFontButton_Click(object sender, EventArgs e)
        {
            // The dialog gets a back-reference so it can call getDataFromDialogWindow. On OK this
            // handler expects the list [tag "DownloadTTF", header text, file path].
            DownloadTrueTypeForm downloadFontForm = new DownloadTrueTypeForm();
            downloadFontForm.setParentForm(this);
            DialogResult result = downloadFontForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The tag and the count must both match. Any other list shape on OK is ignored,
                // with no message.
                if (dialogDataList[0] == "DownloadTTF" && dialogDataList.Count == 3)
                {
                    // readBytesFromFile signals failure by returning a single zero byte, which is
                    // what this check tests. A real one-byte file holding 0x00 is therefore also
                    // reported as an error.
                    byte[] filedata = readBytesFromFile(dialogDataList[2]);
                    if(filedata.Length == 1 && filedata[0] == 0)
                    {
                        threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Error reading data from TrueType file."));
                    }
                    else
                    {
                        threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Sending font file to printer..."));
                        List<byte> dataToSend = new List<byte>();
                        // The header text and the file bytes are joined into one buffer, header
                        // first, so they go out in a single send call.
                        dataToSend.AddRange(Encoding.ASCII.GetBytes(dialogDataList[1]));
                        dataToSend.AddRange(filedata);
                        sendBytes(dataToSend.ToArray());
                    }
                } 
                else
                {
                }
            }
            else
            {
                // A cancelled dialog empties the stored list, so its content cannot be taken for a
                // later result.
                dialogDataList.Clear();
            }
            // Disposed explicitly because ShowDialog leaves the form undisposed.
            downloadFontForm.Dispose();
        }

        private void downloadFilesButton_Click(object sender, EventArgs e)
        {
            DownloadForm downloadForm = new DownloadForm();
            downloadForm.setParentForm(this);
            DialogResult result = downloadForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Expects [tag "DownloadFiles", path]. The file is then sent raw, with no header
                // added.
                if (dialogDataList[0] == "DownloadFiles" && dialogDataList.Count == 2)
                {
                    byte[] filedata = readBytesFromFile(dialogDataList[1]);
                    if (filedata.Length == 1 && filedata[0] == 0)
                    {
                        threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Error reading from file."));
                    }
                    else
                    {
                        // The log line includes the full path from element 1.
                        threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Sending file at " + dialogDataList[1] + " to printer..."));
                        sendBytes(filedata);
                    }
                }
                else
                {
                }
            }
            else
            {
                dialogDataList.Clear();
            }
            downloadForm.Dispose();
        }

        private void inventoryReportButton_Click(object sender, EventArgs e)
        {
            threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Sending Inventory Report request..."));
            // Only the request is sent here. Whatever comes back is shown through
            // threadSafePostMessageFromDevice like any other device data.
            sendJALNEMEXCommand("<INV2>");
        }

        private void clearDownloadsButton_Click(object sender, EventArgs e)
        {
            threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Clearing download space..."));
            // Same pattern as the other one-command buttons: log first, then send only if
            // connected.
            sendJALNEMEXCommand("<DF1>");
        }

        private void printGraphicsButton_Click(object sender, EventArgs e)
        {
            PrintGraphics printGraphics = new PrintGraphics();
            printGraphics.setParentForm(this);
            DialogResult result = printGraphics.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Expects [tag "PrintGraphics", header text, image file path].
                if (dialogDataList[0] == "PrintGraphics" && dialogDataList.Count == 3)
                {
                    byte[] filedata = readBytesFromFile(dialogDataList[2]);
                    if (filedata.Length == 1 && filedata[0] == 0)
                    {
                        threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Error getting graphic data from file."));
                    }
                    else
                    {
                        string printCommand = "";
                        // The first character of the header chooses the trailing command. A header
                        // starting with ESC (27) is followed by a lone ESC byte; one starting with
                        // '<', for example, is followed by "<p>".
                        if(dialogDataList[1][0] == 27)
                        {
                            printCommand = "\x1B";
                        }
                        else
                        {
                            printCommand = "<p>";
                        }
                        threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Sending graphic to printer..."));
                        List<byte> dataToSend = new List<byte>();
                        dataToSend.AddRange(Encoding.ASCII.GetBytes(dialogDataList[1]));
                        dataToSend.AddRange(filedata);
                        // The header and image bytes go out in one send and the trailing command
                        // in a second one, so the trailer always follows the data.
                        sendBytes(dataToSend.ToArray());
                        sendJALNEMEXCommand(printCommand);
                    }
                }
                else
                {
                }
            }
            else
            {
                dialogDataList.Clear();
            }
            printGraphics.Dispose();
        }

        private void getSerialNumberButton_Click(object sender, EventArgs e)
        {
            threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Getting serial number..."));
            // Requests the serial number. The reply is displayed like any other incoming data.
            sendJALNEMEXCommand("<SN>");
        }

        private void jalnemexS1Button_Click(object sender, EventArgs e)
        {
            threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Sending status request..."));
            // This is the only floating button that also asks connectedDevice.isConnected() itself
            // before sending. That call needs connectedDevice to be non-null; sendJALNEMEXCommand
            // then checks the shared flag too.
            if (connectedDevice.isConnected())
            {
                sendJALNEMEXCommand("<S1>");
            }
        }

        private void jalnemexS2Button_Click(object sender, EventArgs e)
        {
            threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Sending PROM request..."));
            sendJALNEMEXCommand("<S2>");
        }

        private void jalnemexQRButton_Click(object sender, EventArgs e)
        {
            // Unlike the other dialogs, a list of the wrong shape on OK is reported to the user
            // here instead of being ignored.
            QRGeneratorForm qrForm = new QRGeneratorForm();
            qrForm.setParentForm(this);
            DialogResult result = qrForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (dialogDataList[0] == "QR" && dialogDataList.Count == 2)
                {
                    threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Printing QR barcode..."));
                    // Element 1 is the complete command text built by the dialog, sent as one
                    // ASCII buffer.
                    sendJALNEMEXCommand(dialogDataList[1]);
                }
                else
                {
                    threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Failed to generate QR barcode data."));
                }
            }
            else
            {
                dialogDataList.Clear();
            }
            qrForm.Dispose();
        }

        private void setSerialBaudButton_Click(object sender, EventArgs e)
        {
            // Expects [tag "SerialBaud", command].
            SerialBaudForm serialForm = new SerialBaudForm();
            serialForm.setParentForm(this);
            DialogResult result = serialForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (dialogDataList[0] == "SerialBaud" && dialogDataList.Count == 2)
                {
                    // The setting is sent before the restart, because restartPrinterButton_Click
                    // ends in updateUIDisconnect. That call clears deviceIsConnected, and any send
                    // after it would be dropped silently.
                    threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Initiating reboot for changes to take effect.\n"));
                    sendJALNEMEXCommand(dialogDataList[1]);
                    restartPrinterButton_Click(this, null);
                }
                else
                {
                }
            }
            else
            {
                dialogDataList.Clear();
            }
            serialForm.Dispose();
        }

        private void setUSBModeButton_Click(object sender, EventArgs e)
        {
            USBModeForm usbForm = new USBModeForm();
            usbForm.setParentForm(this);
            DialogResult result = usbForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (dialogDataList[0] == "USBMode" && dialogDataList.Count == 2)
                {
                    // An entry containing "*MXS" goes out framed by sendMicCommand, followed by a
                    // framed "*MXW" and a restart. Any other entry goes out as plain text.
                    if (dialogDataList[1].Contains("*MXS"))
                    {
                        sendMicCommand(dialogDataList[1]);
                        sendMicCommand("*MXW");
                        restartPrinterButton_Click(this, null);
                    }
                    else
                    {
                        // List.Contains compares whole elements. This branch is skipped only when
                        // some list element is exactly "<dusb>"; then nothing is sent and the UI
                        // stays connected.
                        if(!dialogDataList.Contains("<dusb>"))
                        {
                            threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Initiating reboot for changes to take effect.\n\nRestarting device...\n"));
                            sendJALNEMEXCommand(dialogDataList[1]);
                            // This path marks the UI disconnected without sending "*MXZ". The
                            // plain command goes first because updateUIDisconnect clears the flag
                            // that allows sending.
                            updateUIDisconnect();
                        }
                    }
                }
                else
                {
                }
            }
            else
            {
                dialogDataList.Clear();
            }
            usbForm.Dispose();
        }

        private void setEthernetButton_Click(object sender, EventArgs e)
        {
            SetupEthernetForm ethForm = new SetupEthernetForm();
            ethForm.setParentForm(this);
            DialogResult result = ethForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The count check is ">= 2" because this dialog may return several settings after
                // the tag.
                if (dialogDataList[0] == "SetupEthernet" && dialogDataList.Count >= 2)
                {
                    threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Initiating reboot for changes to take effect.\n"));
                    // Entries after the tag go out in dialog order: "*MXS" ones framed, others as
                    // plain JALNEMEX.
                    for (int i = 1; i < dialogDataList.Count; i++)
                    {
                        if (dialogDataList[i].Contains("*MXS"))
                        {
                            sendMicCommand(dialogDataList[i]);
                        }
                        else
                        {
                            sendJALNEMEXCommand(dialogDataList[i]);
                        }
                    }
                    // "*MXW" follows all the settings and comes before the restart. The restart
                    // has to be last because it clears the send flag.
                    sendMicCommand("*MXW");
                    restartPrinterButton_Click(this, null);
                }
                else
                {
                }
            }
            else
            {
                dialogDataList.Clear();
            }
            ethForm.Dispose();
        }

        private void setWifiButton_Click(object sender, EventArgs e)
        {
            SetupWifiForm wifiForm = new SetupWifiForm();
            wifiForm.setParentForm(this);
            DialogResult result = wifiForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Only entries containing "*MXS" are sent. Any other entry is skipped, unlike in
                // the Ethernet handler, which sends such entries as plain text.
                if (dialogDataList[0] == "SetupWifi" && dialogDataList.Count >= 2)
                {
                    threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Initiating reboot for changes to take effect.\n"));
                    for (int i = 1; i < dialogDataList.Count; i++)
                    {
                        if (dialogDataList[i].Contains("*MXS"))
                        {
                            sendMicCommand(dialogDataList[i]);
                        }
                        else
                        {
                        }
                    }
                    // Same closing order as Ethernet: framed "*MXW", then the restart, which ends
                    // with the UI disconnected.
                    sendMicCommand("*MXW");
                    restartPrinterButton_Click(this, null);
                }
                else
                {
                }
            }
            else
            {
                dialogDataList.Clear();
            }
            wifiForm.Dispose();
        }

        private void setTicketWidthButton_Click(object sender, EventArgs e)
        {
            TicketWidthForm ticketForm = new TicketWidthForm();
            ticketForm.setParentForm(this);
            DialogResult result = ticketForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Expects [tag "TicketWidth", command]. The command is sent first, and the UI is
                // then marked disconnected without a restart command.
                if (dialogDataList[0] == "TicketWidth" && dialogDataList.Count == 2)
                {
                    threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Initiating reboot for changes to take effect.\n\nRestarting device...\n"));
                    sendJALNEMEXCommand(dialogDataList[1]);
                    // After this call deviceIsConnected is false, so the user has to reconnect
                    // before sending anything further.
                    updateUIDisconnect();
                }
                else
                {
                }
            }
            else
            {
                dialogDataList.Clear();
            }
            ticketForm.Dispose();
        }

        private void setTicketAckModeButton_Click(object sender, EventArgs e)
        {
            TicketAckModeForm ackForm = new TicketAckModeForm();
            ackForm.setParentForm(this);
            DialogResult result = ackForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Expects [tag "TicketAckMode", command], sent as plain text before the restart.
                if (dialogDataList[0] == "TicketAckMode" && dialogDataList.Count == 2)
                {
                    threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Initiating reboot for changes to take effect.\n"));
                    sendJALNEMEXCommand(dialogDataList[1]);
                    restartPrinterButton_Click(this, null);
                }
                else
                {
                }
            }
            else
            {
                dialogDataList.Clear();
            }
            ackForm.Dispose();
        }

        private void setSerialNumberButton_Click(object sender, EventArgs e)
        {
            ChangeSerialNumberForm serialNumberForm = new ChangeSerialNumberForm();
            serialNumberForm.setParentForm(this);
            DialogResult result = serialNumberForm.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Needs at least [tag "ChangeSerialNumber", command]. Entries beyond index 1 are
                // not used.
                if (dialogDataList[0] == "ChangeSerialNumber" && dialogDataList.Count >= 2)
                {
                    threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Setting Serial Number to " + dialogDataList[1] +". Initiating reboot for changes to take effect.\n"));
                    // Three separate sends in this order: the framed command, a raw line feed,
                    // then the framed "*MXW". The restart follows them.
                    sendMicCommand(dialogDataList[1]);
                    sendBytes(Encoding.ASCII.GetBytes("\n"));
                    sendMicCommand("*MXW");
                    restartPrinterButton_Click(this, null);
                }
                else
                {
                }
            }
            else
            {
                dialogDataList.Clear();
            }
            serialNumberForm.Dispose();
        }

        /// <summary>
        /// Sends a framed "*MXZ" (bytes '&lt;','*','*','M','X','Z','&gt;') and then marks the UI
        /// disconnected. It does not call closeConnection, so the Device object stays in
        /// connectedDevice.
        /// </summary>
        private void restartPrinterButton_Click(object sender, EventArgs e)
        {
          
            threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Restarting device...\n"));
            sendMicCommand("*MXZ");
            updateUIDisconnect();
        }


        //HANDLE CONNECTION INTERFACE EVENTS
        //(SELECTION OF INTERFACE, DEVICE, DISCONNECT CONNECT CLICKS, ETC)
        private void interfaceSelectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rescans serial and HID devices on every interface change, then empties the device
            // box so entries from the previous interface do not remain.
            refreshDevices();
            deviceSelectionComboBox.Items.Clear();
            pingScanButton.Hide();
            portDefaultLabel.Hide();
            portLabel.Hide();
            portTextBox.Hide();
            connectDeviceButton.Hide();
            pingScanButton.Hide();
            refreshDevicesButton.Hide();
            switch (interfaceSelectionComboBox.SelectedItem as string)
            {
                case "RS-232":
                    // Serial and HID use the drop-down list style, so only scanned names can be
                    // chosen. RS-232 and USB Serial both list the same serialDeviceList.
                    deviceSelectionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    for (int i = 0; i < serialDeviceList.Count; i++)
                        deviceSelectionComboBox.Items.Add(serialDeviceList[i].getName());
                    refreshDevicesButton.Show();
                    break;
                case "USB Serial":
                    deviceSelectionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    for (int i = 0; i < serialDeviceList.Count; i++)
                        deviceSelectionComboBox.Items.Add(serialDeviceList[i].getName());
                    refreshDevicesButton.Show();
                    break;
                case "USB HID":
                    deviceSelectionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    // HID names are added in hidDeviceList order with no sorting, which
                    // connectDeviceButton_Click relies on to map SelectedIndex back to the device.
                    for (int i = 0; i < hidDeviceList.Count; i++)
                        deviceSelectionComboBox.Items.Add(hidDeviceList[i].getName());
                    refreshDevicesButton.Show();
                    break;
                case "Ethernet":
                    // The Simple style turns the device box into a typed IP field. The default
                    // shown here matches the fallback port in connectDeviceButton_Click: 9100 for
                    // Ethernet and 1235 for Wifi.
                    deviceSelectionComboBox.DropDownStyle = ComboBoxStyle.Simple;
                    this.portLabel.Show();
                    this.portTextBox.Show();
                    this.portDefaultLabel.Text = "(Default 9100)";
                    this.portDefaultLabel.Show();
                    break;
                case "Wifi":
                    deviceSelectionComboBox.DropDownStyle = ComboBoxStyle.Simple;
                    this.portLabel.Show();
                    this.portTextBox.Show();
                    this.portDefaultLabel.Text = "(Default 1235)";
                    this.portDefaultLabel.Show();
                    break;
                default:
                    // Also reached when SelectedItem is null, because "as string" then gives null
                    // and matches no case.
                    Console.WriteLine("Selected something that isn't an option.\n");
                    break;
            }
            
        }

        private void deviceSelectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection shows and enables Connect, even if it matches the device already
            // connected.
            connectDeviceButton.Enabled = true;
            connectDeviceButton.Show();
        }

        private void connectDeviceButton_Click(object sender, EventArgs e)
        {
            //GET THE CHOSEN DEVICE'S INFORMATION AND ATTEMPT CONNECTION
            bool attemptConnect = true;
            // Any previous device is closed and dropped before the new one is built, so a failed
            // validation below leaves connectedDevice null.
            if (connectedDevice != null) connectedDevice.closeConnection();
            connectedDevice = null;

            if (interfaceSelectionComboBox.SelectedItem as string == "Ethernet")
            {
                if (validateIPAddress(deviceSelectionComboBox.Text))
                {
                    if (validatePort(portTextBox.Text))
                    {
                        connectedDevice = new EthernetDevice(deviceSelectionComboBox.Text, portTextBox.Text);
                    }
                    else
                    {
                        connectedDevice = new EthernetDevice(deviceSelectionComboBox.Text, "9100");
                    }
                }
                else
                {
                    attemptConnect = false;
                    threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Could Not Connect: Invalid IP Address"));
                }
            }
            else if (interfaceSelectionComboBox.SelectedItem as string == "Wifi")
            {
                if (validateIPAddress(deviceSelectionComboBox.Text))
                {
                    if (validatePort(portTextBox.Text))
                    {
                        connectedDevice = new EthernetDevice(deviceSelectionComboBox.Text, portTextBox.Text);
                    }
                    else
                    {
                        // Wifi uses the same EthernetDevice class as Ethernet and differs only in
                        // its default port.
                        connectedDevice = new EthernetDevice(deviceSelectionComboBox.Text, "1235");
                    }
                }
                else
                {
                    attemptConnect = false;
                    threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Could Not Connect: Invalid IP Address"));
                }
            }
            else if (interfaceSelectionComboBox.SelectedItem as string == "USB HID")
            {
                // Takes the HIDDevice object from the last scan instead of creating a new one, so
                // an item must be selected; an index of -1 would be out of range.
                connectedDevice = hidDeviceList[deviceSelectionComboBox.SelectedIndex];
            }
            else if (interfaceSelectionComboBox.SelectedItem as string == "USB Serial")
            {
                // Both serial interfaces open the named port at 115200 baud, 8 data bits, no
                // parity and one stop bit.
                connectedDevice = new SerialDevice(deviceSelectionComboBox.Text, 115200, Parity.None, 8, StopBits.One);
            }
            else if (interfaceSelectionComboBox.SelectedItem as string == "RS-232")
            {
                connectedDevice = new SerialDevice(deviceSelectionComboBox.Text, 115200, Parity.None, 8, StopBits.One);
            }
            else
            {
                // With no interface chosen, nothing is built and no connection is attempted.
                attemptConnect = false;
            }

            //ATTEMPT TO CONNECT TO CHOSEN DEVICE
            if(attemptConnect)
            {
                //ATTEMPT CONNECTION
                connectedDevice.connectAndRead();

                //MONITOR CONNECTION STATUS IN A SEPARATE THREAD
                Thread monitorConnectionStatusThread = new Thread(monitorConnectionStatus);
                // Success is reported only through the static flag, which deviceConnected sets. A
                // separate thread waits for it, so this handler returns at once and the UI thread
                // stays free in the meantime.
                monitorConnectionStatusThread.Start();
                //REFRESH UI
                this.Refresh();
            }
        }

        private void monitorConnectionStatus()
        {
            // Polls the static flag in a loop with no sleep for up to 10,000 ms. If it is still
            // false after that, the method ends without any message, so a failed attempt leaves
            // the controls unchanged.
            Stopwatch deviceConnectStatusTimeout = new Stopwatch();
            deviceConnectStatusTimeout.Start();
            while (!deviceIsConnected)
            {
                if (deviceConnectStatusTimeout.ElapsedMilliseconds > 10000)
                {
                    deviceConnectStatusTimeout.Stop();
                    break;
                }
            }

            // On success the three updates go through the thread-safe wrappers because this runs
            // off the UI thread. The label call comes after the flag is true, so it shows the
            // device name instead of "None".
            if (deviceIsConnected)
            {
                Console.WriteLine("deviceIsConnected = true");
                string message = "Device Is Connected!";
                byte[] data = Encoding.ASCII.GetBytes(message);
                threadSafePostMessageFromDevice(data);
                threadSafeSetConnectedToText(connectedDevice.getName());
                threadSafeUpdateUIConnection(deviceIsConnected, "Connected");
            }
        }

        /// <summary>
        /// Waits until the flag goes false, then posts the disconnect line and resets the label and
        /// controls. disconnectButton_Click clears the flag in updateUIDisconnect before starting
        /// this thread, so on that path the loop ends at once.
        /// </summary>
        private void monitorDisconnectStatus()
        {
            while (deviceIsConnected)
            {
                //Do nothing until device is disconnected
            }

            if (!deviceIsConnected)
            {
                // Reads the device name, so connectedDevice must still be set at this point.
                string message = "Disconnected from device (" + connectedDevice.getName() + ")";
                byte[] data = Encoding.ASCII.GetBytes(message);
                threadSafePostMessageFromDevice(data);
                threadSafeSetConnectedToText("None");
                threadSafeUpdateUIConnection(false, "Disconnected");
            }
        }

        private void disconnectButton_Click(object sender, EventArgs e)
        {
            
            // Runs only while a device is present and flagged connected. The order is: close the
            // connection, update the UI, then start the thread that posts the disconnect line.
            if (connectedDevice != null && deviceIsConnected)
            {
                connectedDevice.closeConnection();
                updateUIDisconnect();
                Thread monitorDisconnectStatusThread = new Thread(monitorDisconnectStatus);
                monitorDisconnectStatusThread.Start();
                //REFRESH UI
                this.Refresh();
                
                
            }
        }

        private void refreshDevicesButton_Click(object sender, EventArgs e)
        {
            // Connect stays hidden until a device is picked again from the rebuilt list. For
            // Ethernet and Wifi the list is left empty.
            connectDeviceButton.Hide();
            refreshDevices();
            deviceSelectionComboBox.Items.Clear();
            if (interfaceSelectionComboBox.SelectedItem as string == "USB Serial" || interfaceSelectionComboBox.SelectedItem as string == "RS-232")
            {
                for (int i = 0; i < serialDeviceList.Count; i++)
                    deviceSelectionComboBox.Items.Add(serialDeviceList[i].getName());
            }
            else if (interfaceSelectionComboBox.SelectedItem as string == "USB HID")
            {
                for (int i = 0; i < hidDeviceList.Count; i++)
                    deviceSelectionComboBox.Items.Add(hidDeviceList[i].getName());
            }
        }

        private void pingScanButton_Click(object sender, EventArgs e)
        {
            // Pings only a text that passes validateIPAddress. The result arrives later in
            // pingCallback.
            if (validateIPAddress(deviceSelectionComboBox.Text))
            {
                AutoResetEvent waiter = new AutoResetEvent(false);
                Ping pingSender = new Ping();
                pingSender.PingCompleted += new PingCompletedEventHandler(pingCallback);
                string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                int timeout = 5000;      // Wait 5 seconds for a reply.
                PingOptions options = new PingOptions(64, true);    // Ttl of 64, and don't fragment the packet.
                IPAddress ipAddy = IPAddress.Parse(deviceSelectionComboBox.Text);
                // The AutoResetEvent travels as the user state, so pingCallback can signal it on
                // every exit path.
                pingSender.SendAsync(ipAddy, timeout, buffer, options, waiter);
            }
            else
            {
                threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Invalid IP Address. Cannot Ping"));
            }
        }

        private void pingCallback(object sender, PingCompletedEventArgs e)
        {
            // A cancelled or failed ping sets the event and posts nothing, so the user sees no
            // line for it.
            if (e.Cancelled)
            {
                ((AutoResetEvent)e.UserState).Set();
                return;
            }

            if (e.Error != null)
            {
                ((AutoResetEvent)e.UserState).Set();
                return;
            }

            PingReply reply = e.Reply;
            string postMesaage = "";

            if (reply.Status == IPStatus.Success)
                postMesaage = "Host " + reply.Address.ToString() + " responded in " + reply.RoundtripTime + " ms! (TTL = " + reply.Options.Ttl + ").";
            else if (reply.Status == IPStatus.TimedOut)
                postMesaage = "Request timeout";
            else
                postMesaage = "Request failed";

            threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes(postMesaage));

            ((AutoResetEvent)e.UserState).Set();
        }

        private void sendTextButton_Click(object sender, EventArgs e)
        {
            // Empty text is ignored. In Hex mode the box holds hex digits, which are logged as
            // typed and then decoded by toAscii, so "41 42" goes out as "AB".
            string text = sendMessageTextBox.Text;
            if(text != "" && text != null)
            {
                if (asciiRadioButton.Checked)
                {
                    threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Sending text (ASCII): " + text));
                }
                else
                {
                    threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Sending text (Hex): " + text));
                    text = toAscii(text);
                }
                // sendText clears the input box only when the send succeeds, so text that failed
                // to send stays for another try.
                sendText(text);
            }
        }
    
        private void sendMessageTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as '\r' in KeyPress. The body repeats sendTextButton_Click, so Enter
            // and the Send button behave the same way.
            if (e.KeyChar == '\r')
            {
                string text = sendMessageTextBox.Text;
                if (text != "" && text != null)
                {
                    if (asciiRadioButton.Checked)
                    {
                        threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Sending text (ASCII): " + text));
                    }
                    else
                    {
                        threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Sending text (Hex): " + text));
                        text = toAscii(text);
                    }
                    sendText(text);
                }
            }
        }

        private void clearTextInMessageBoxButton_Click(object sender, EventArgs e)
        {
            messagesRichTextBox.Clear();
            // Update repaints the control immediately instead of waiting for the next paint
            // message.
            this.Update();
        }

        private void textEncodingCheckChanged(object sender, EventArgs e)
        {
            // Wired to the ASCII button's CheckedChanged, which fires once per switch because the
            // two radio buttons flip together. Switching to ASCII decodes the box as hex, and
            // switching to Hex encodes it; for example "Hi" becomes "48 69 " and back.
            string text = sendMessageTextBox.Text;
            if(text != "" && text != null)
            {
                string newString = "";
                if(asciiRadioButton.Checked)
                {
                    newString = toAscii(text);
                }
                else
                {
                    newString = toHex(text);
                }
                sendMessageTextBox.Text = newString;
            }
        }

        //METHODS BELOW ARE CALLED BY CHILD Device CLASSES
        public bool isDeviceConnected()
        {
            // Reports the static flag that the Device classes and the monitor threads share.
            return deviceIsConnected;
        }

        public void deviceConnected(bool connected)
        {
            // Only the static flag changes here. The monitor threads and the thread-safe methods
            // turn that change into UI updates.
            deviceIsConnected = connected;
        }
        /////////////////////////////////////////////////////

        //HELPER METHODS
        private void refreshDevices()
        {
            // Replaces both lists with fresh scans. Combo box indices from before the scan no
            // longer match until the box is filled again.
            hidDeviceList = HIDDevice.searchForHIDDevicesFiltered();
            serialDeviceList = SerialDevice.getPorts();
        }

        private bool validateIPAddress(string tmp)
        {
            bool legal = false;
            string[] ip = tmp.Split('.');

            if (ip.Length != 4)
            {
                legal = false;
            }
            else
            {
                foreach (string s in ip)
                {
                    if (s.Length > 3 || s.Length < 1)
                    {
                        legal = false;
                    }
                    else
                    {
                        int num = -1;

                        if (!int.TryParse(s, out num))
                        {
                            legal = false;
                        }
                        else
                        {
                            if (num < 0 || num > 255)
                            {
                                legal = false;
                            }
                            else
                            {
                                legal = true;
                            }
                        }
                    }
                    if (!legal)
                        break;
                }
            }

            return legal;
        }

        private bool validatePort(string tmp)
        {
            bool legal = false;
            // Accepts 1 to 5 characters that parse to 1..65535. "9100" passes, while "", "0" and
            // "70000" fail, which makes connectDeviceButton_Click use the default port.
            if (tmp != null && tmp.Length > 0 && tmp.Length <= 5)
            {
                int val;
                if(int.TryParse(tmp, out val) && val > 0 && val <= 65535)
                {
                    legal = true;
                }
            }
            return legal;
        }

        public string toHex(string ascii)
        {
            // Each character becomes its uppercase hex code followed by a space, with a leading
            // "0" for codes below 16. "A\n" gives "41 0A ". Characters above 0xFF produce more
            // than two digits.
            char[] chars = ascii.ToCharArray();
            string hex = "";
            for (int j = 0; j < chars.Length; j++)
            {
                if (chars[j] < 16)
                    hex += "0";
                //the following format string is funky, but it works...
                hex += String.Format("{0:X}", (int)chars[j]) + " ";
            }
            return hex;
        }

        public string toAscii(string hex)
        {
            string ascii = "";
            // Spaces are dropped, then every two hex digits make one char, so "41 0A " and "410A"
            // both give "A\n"; a lone last digit makes a char of its own.
            hex = hex.Replace(" ", "");
            // Convert.ToUInt32 with base 16 throws FormatException on a non-hex character such as
            // 'G', and this method does not catch it.
            for (int i = 0; i < hex.Length; i += 2)
                ascii += Convert.ToChar(Convert.ToUInt32(hex.Substring(i, Math.Min(2, hex.Length - i)), 16));

            return ascii;
        }

        private int addLineToMessageBox(string line)
        {
            // Rebuilds the whole Lines array to add one entry, so each call takes time in
            // proportion to what the box already holds. Returns the new line count.
            string[] linesInMessageBox = messagesRichTextBox.Lines;
            List<string> lines = linesInMessageBox.ToList();
            lines.Add(line);
            messagesRichTextBox.Lines = lines.ToArray();
            return messagesRichTextBox.Lines.Count();
        }

        private void enableActionControls(bool enabled)
        {
            // Same effect as the loop in the Load handler: switching the group's table panel
            // switches every button inside it.
            foreach(Control action in actionsGroupBox.Controls)
            {
                action.Enabled = enabled;
            }
        }

        private void enableConfigurationControls(bool enabled)
        {
            foreach (Control config in configurationGroupBox.Controls)
            {
                config.Enabled = enabled;
            }
        }

        private void enableFloatingControls(bool enabled)
        {
            // The same three buttons the Load handler disables.
            this.jalnemexQRButton.Enabled = enabled;
            this.jalnemexS1Button.Enabled = enabled;
            this.jalnemexS2Button.Enabled = enabled;
        }

        private void enableMessageControls(bool enabled)
        {
            foreach (Control message in messagesGroupBox.Controls)
            {
                message.Enabled = enabled;
            }
            // The message box is re-enabled after the loop, so it stays usable even when the rest
            // of the group has just been disabled.
            messagesRichTextBox.Enabled = true;
        }

        private void sendJALNEMEXCommand(string jalnemexCommand)
        {
            // Encoding.ASCII turns any non-ASCII character into '?'. When not connected, nothing
            // is sent and nothing is reported.
            if (deviceIsConnected && connectedDevice != null)
            {
                bool dashboardCommandSent = connectedDevice.send(Encoding.ASCII.GetBytes(jalnemexCommand));
                if (!dashboardCommandSent)
                {
                    threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Send failed."));
                }
            }
        }

        private void sendMicCommand(string micCommand)
        {
            //CONVERT THE RALTEFEN COMMAND (AS A STRING) INTO A BYTE ARRAY
            if (deviceIsConnected && connectedDevice != null)
            {
                // Builds '<' (0x3C), '*' (0x2A), the command bytes, then '>' (0x3E), casting each
                // char straight to a byte. For example "*MXW" (4 chars) becomes the 7 bytes
                // '<','*','*','M','X','W','>'.
                byte[] data;
                data = new byte[micCommand.Length + 3];
                data[0] = 0x3C;
                data[1] = 0x2A;
                int cn = 2;
                for (int i = 0; i < micCommand.Length; i++)
                {
                    // 62 is '>'. A '>' inside the command is written as 0x02, so the array is
                    // still filled exactly to Length + 3.
                    if (micCommand[i] == 62)
                    {
                        data[cn++] = 0x02;
                    }
                    else
                    {
                        data[cn++] = (byte)micCommand[i];
                    }
                }
                data[cn++] = 0x3E;

                bool MicCommandSent = connectedDevice.send(data);
                if (!MicCommandSent)
                {
                    threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Send failed."));
                }
            }
        }

        private void sendBytes(byte[] bytesToSend)
        {
            if (deviceIsConnected && connectedDevice != null)
            {
                // Sends the bytes unchanged. The file and graphics paths use this to pass binary
                // data without any text encoding.
                bool bytesSent = connectedDevice.send(bytesToSend);
                if (!bytesSent)
                {
                    threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Send failed."));
                }
            }
        }

        private void sendText(string textToSend)
        {
            if (deviceIsConnected && connectedDevice != null)
            {
                // Success clears the input box; a failed send keeps the text and logs "Send
                // failed.".
                bool textSent = connectedDevice.send(Encoding.ASCII.GetBytes(textToSend));
                if (!textSent)
                {
                    threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Send failed."));
                }
                else
                {
                    sendMessageTextBox.Clear();
                }
            }
        }

        public void getDataFromDialogWindow(List<string> dialogWindowDataList)
        {
            // Stores the caller's list object itself, so a later Clear here also empties that same
            // list.
            dialogDataList = dialogWindowDataList;
        }

        public void getByteDataFromDialogWindow(byte[] byteData)
        {
            // Holds the byte array a dialog hands back.
            dialogByteData = byteData;
        }

        private byte[] readBytesFromFile(string filename)
        {
            // Reads the whole file into memory. On any exception it writes to the console and
            // returns new byte[1], a single zero byte that callers treat as the failure marker.
            try
            {
                return File.ReadAllBytes(filename);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error reading file at " + filename);
            }

            return new byte[1];
        }

        private string displayNonPrintableCharacters(byte[] data)
        {
            // Bytes 32 and above are kept as characters, LF and CR are kept, and other control
            // bytes are shown as "(0xN)" in uppercase hex without padding. For example
            // 0x06,'O','K',0x0D gives "(0x6)OK\r".
            string line = "";
            for (int i = 0; i < data.Length; i++)
            {
                //deal with misc. characters below the ascii space, keeping line feeds and carriage returns
                if (data[i] < 32)
                {
                    if (data[i] == 10 || data[i] == 13)
                    {
                        line += (char)data[i];
                    }
                    else
                    {
                        line += string.Format("(0x{0:X})", data[i]);
                    }
                }
                //fall back
                else
                {
                    line += (char)data[i];
                }
            }
            return line;
        }

        private string lineToAddToMessageBox(byte[] data)
        {
            string convLine = "";
            // The ASCII-decoded copy is used only for matching. The display branch at the end
            // formats the raw bytes instead, so bytes above 127 are not shown as '?'.
            string printMessageBoxLine = Encoding.ASCII.GetString(data);
            //CHECK FOR ENTRY OF UPGRADE MODE AND CLOSE CONNECTION
            if (printMessageBoxLine.Contains(RaltefenStrings.micResetString))
            {
                // Matching micResetString closes the connection. convLine stays empty, so this
                // packet is not shown.
                connectedDevice.closeConnection();
            }
            //CHECK FOR SYSTEM PARAMETER RESPONSE
            //  First - response to prompt for system parameter entry
            else if (printMessageBoxLine.Contains(RaltefenStrings.micParameterEntryValue))
            {
                // Both sub-branches keep only the text between the first micParameterEntryValue
                // and the next '\r'. With the marker written as M, "xxM42\ryy" yields "42"; when
                // no '\r' follows the marker, nothing is shown.
                string response = "";
                //first case - printMessageBoxLine can contain RaltefenStrings.micParameterEntryValue
                //  and RaltefenStrings.micBadFactoryParam OR RaltefenStrings.micBadParamSet
                if (printMessageBoxLine.Contains(RaltefenStrings.micBadFactoryParam) ||
                    printMessageBoxLine.Contains(RaltefenStrings.micBadParamSet))
                {
                    response = printMessageBoxLine.Substring(printMessageBoxLine.IndexOf(RaltefenStrings.micParameterEntryValue) +
                                                             RaltefenStrings.micParameterEntryValue.Length);
                    try
                    {
                        int sub = response.IndexOf('\r');
                        if (sub >= 0)
                        {
                            convLine = response.Substring(0, sub);
                        }
                        else
                        {
                            //Since there isn't a carriage return, then most likely it's in upgrade mode
                            //Ignore this data packet because it most likely is part of the raltefen name
                            //read out.
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                //without checking about the RaltefenStrings.micBadFactoryParam AND RaltefenStrings.micBadParamSet - just check for RaltefenStrings.micParameterEntryValue
                //line should end with \r if the system parameter string is ok
                else if (printMessageBoxLine.Contains('\r'))
                {
                    // Reached only when the packet holds a '\r' somewhere and neither
                    // bad-parameter string. The extraction works the same as in the branch above.
                    response = printMessageBoxLine.Substring(printMessageBoxLine.IndexOf(RaltefenStrings.micParameterEntryValue) +
                                                             RaltefenStrings.micParameterEntryValue.Length);
                    try
                    {
                        int sub = response.IndexOf('\r');
                        if (sub >= 0)
                        {
                            convLine = response.Substring(0, sub);
                        }
                        else
                        {
                            //Since there isn't a carriage return, then most likely it's in upgrade mode
                            //Ignore this data packet because it most likely is part of the raltefen name
                            //read out.
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                //safety case - if data doesn't match up with the list (shouldn't occur)
                else
                {
                    // A packet with the entry marker but no '\r' and no bad-parameter string is
                    // dropped.
                    return "";
                }
            }
            //  Check for remaining RaltefenStrings
            else if (printMessageBoxLine.Contains(RaltefenStrings.micBadFactoryParam) ||
                     printMessageBoxLine.Contains(RaltefenStrings.micBadParamSet)||
                     printMessageBoxLine.Contains(RaltefenStrings.micInvalidParam) ||
                     printMessageBoxLine.Contains(RaltefenStrings.micInvalidFactoryParam) ||
                     printMessageBoxLine.Contains(RaltefenStrings.micFactoryLevelAlert) ||
                     printMessageBoxLine.Contains(RaltefenStrings.micIndexNotFound) ||
                     printMessageBoxLine.Contains(RaltefenStrings.micSavingSystemParameterString) ||
                     printMessageBoxLine.Contains(RaltefenStrings.micSystemParameterSaveSuccessfulString))
            {
                //these are not added to the message box
            }
            //when displaying the data we want to show <ENQ> <02> <STX> and <ACK> as hex values to indicate
            //that the data was non-ascii. We only want to return the data if we are sure that we are
            //currently reading out ascii data.
            else
            {
                // Only packets that matched none of the RaltefenStrings checks reach this point
                // and are shown with control bytes made visible. Packets holding any of the listed
                // status strings produce "" and are dropped.
                convLine = displayNonPrintableCharacters(data);
            }
            
            return convLine;
        }

       
        //this method sends a string to the display console. Since this call can sometimes originate from a thread in the derived classes,
        //to avoid exceptions we need to call the add console text method directly from the main thread, which is here, in the Form class
        public void threadSafePostMessageFromDevice(byte[] data)
        {
            // Invoke runs the call synchronously on the UI thread, so a background caller blocks
            // until the line is added. Local status messages pass through the same filter as
            // device data, so one containing a RaltefenStrings value would be hidden too.
            if (messagesRichTextBox.InvokeRequired)
            {
                ThreadSafeAddConsoleTextCallBack safeText = new ThreadSafeAddConsoleTextCallBack(threadSafePostMessageFromDevice);
                this.Invoke(safeText, new object[] { data });
            }
            else
            {
                string line = lineToAddToMessageBox(data);

                if (line != "")
                {
                    addLineToMessageBox(line);
                    // Scrolls only when a line was actually added, keeping the newest line in
                    // view.
                    scrollToEnd();
                }
            }
        }

        //this method updates the UI by updating the connection stats (board ID, IP, port, etc)
        //that were grabbed from our connected device that is now passed into the method
        public void threadSafeUpdateUIConnection(bool isConnected, string statusMessage)
        {
            // statusMessage is passed through Invoke but not displayed; the status box shows only
            // "Connected" or "Disconnected".
            if (statusTextBox.InvokeRequired)
            {
                ThreadSafeUpdateUIForConnection updateUI = new ThreadSafeUpdateUIForConnection(threadSafeUpdateUIConnection);
                this.Invoke(updateUI, new object[] { isConnected, statusMessage});
            }
            else
            {
                // When connected, interface, device, port and refresh are locked so the target
                // cannot change mid-session, and all command groups are unlocked.
                if(isConnected)
                {
                    //update status box to green and remove the ability to change the interface, device, etc.
                    statusTextBox.BackColor = Color.Green;
                    statusTextBox.ForeColor = Color.White;
                    statusTextBox.Text = "Connected";
                    statusTextBox.TextAlign = HorizontalAlignment.Center;
                    interfaceSelectionComboBox.Enabled = false;
                    deviceSelectionComboBox.Enabled = false;
                    portTextBox.Enabled = false;
                    refreshDevicesButton.Enabled = false;
                    enableActionControls(true);
                    enableConfigurationControls(true);
                    enableMessageControls(true);
                    enableFloatingControls(true);
                    //disable connect button while connected
                    connectDeviceButton.Enabled = false;
                    disconnectButton.Enabled = true;
                }
                else
                {
                    //update status box to red, revert back to pre-connected state (thing command dashboard btns off)
                    statusTextBox.BackColor = Color.Red;
                    statusTextBox.ForeColor = Color.White;
                    statusTextBox.Text = "Disconnected";
                    statusTextBox.TextAlign = HorizontalAlignment.Center;
                    interfaceSelectionComboBox.Enabled = true;
                    deviceSelectionComboBox.Enabled = true;
                    portTextBox.Enabled = true;
                    refreshDevicesButton.Enabled = true;
                    enableActionControls(false);
                    enableConfigurationControls(false);
                    enableMessageControls(false);
                    enableFloatingControls(false);

                    //turn off the disconnect button
                    disconnectButton.Enabled = false;
                    
                    //If ethernet, turn the connectDeviceBUtton on if there is a valid IP address string
                    if((interfaceSelectionComboBox.SelectedItem as string == "Ethernet") || (interfaceSelectionComboBox.SelectedItem as string == "Wifi"))
                    {
                        // For Ethernet and Wifi the typed address is kept, and Connect comes back
                        // when it is non-empty. The other interfaces rescan through
                        // refreshDevicesButton_Click, which hides Connect until a new selection.
                        if(deviceSelectionComboBox.Text.Length > 0)
                        {
                            connectDeviceButton.Visible = true;
                            connectDeviceButton.Enabled = true;
                        }
                    }
                    else
                        refreshDevicesButton_Click(this, null);
                }
            }
        }

        public void threadSafeSetDeviceConnectionStatus(bool isConnected)
        {
        }

        public void threadSafeSetConnectedToText(string text)
        {
            // The text argument is shown only while the flag is true; otherwise "None" appears
            // whatever was passed. That is why updateUIDisconnect can pass the device name after
            // clearing the flag.
            if (connectedDeviceLabel.InvokeRequired)
            {
                ThreadSafeSetConnectedToTextCallBack callBack = new ThreadSafeSetConnectedToTextCallBack(threadSafeSetConnectedToText);
                this.Invoke(callBack, new object[]{text});
            }
            else
            {
                if (deviceIsConnected)
                {
                    connectedDeviceLabel.Text = text;
                }
                else
                {
                    connectedDeviceLabel.Text = "None";
                }
            }
        }

        public void threadSafeDeviceDisconnect()
        {
            // Runs on the UI thread, so it does not interleave with click handlers that use
            // connectedDevice. Afterwards every send helper skips sending.
            if (connectedDeviceLabel.InvokeRequired)
            {
                ThreadSafeDeviceDisconnected callBack = new ThreadSafeDeviceDisconnected(threadSafeDeviceDisconnect);
                this.Invoke(callBack, new object[] { });
            }
            else
            {
                if(deviceIsConnected)
                {
                    deviceIsConnected = false;
                }
                connectedDevice = null;
            }
        }

 

        //FORM CLOSING EVENT HANDLER
        private void IXLATOConfigurationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(connectedDevice != null)
            {
                connectedDevice.closeConnection();
                connectedDevice = null;
            }
            // Environment.Exit ends the process even if a monitor thread is still looping. Those
            // are foreground threads, which would otherwise keep the process alive after the
            // window closes.
            Environment.Exit(Environment.ExitCode);
        }

        private void messagesRichTextBox_MouseEnter(object sender, EventArgs e)
        {
            // Moves keyboard focus to the message box whenever the pointer enters it, taking focus
            // from the send text box.
            messagesRichTextBox.Focus();
        }

        private void scrollToEnd()
        {
            // Puts the caret at the start of the last line and scrolls to it. For the text
            // "ab\ncd" (length 5, last line "cd"), the caret goes to 5 - 2 = 3.
            if (messagesRichTextBox.Lines.Count() > 0)
            {
                int lastLineIn = messagesRichTextBox.Lines.Count();
                int lastLineLength = messagesRichTextBox.Lines[lastLineIn - 1].Length;
                int posToMove = messagesRichTextBox.TextLength - lastLineLength;

                messagesRichTextBox.SelectionStart = posToMove;
                messagesRichTextBox.ScrollToCaret();
            }
        }

        private void updateUIDisconnect()
        {
            // Clears the flag first, so the label call that follows shows "None" instead of the
            // name it is passed. Both calls go through Device.configForm, which is this form, and
            // connectedDevice must be non-null because its name is read.
            deviceIsConnected = false;
            Device.configForm.threadSafeSetConnectedToText(connectedDevice.getName());
            Device.configForm.threadSafeUpdateUIConnection(false, "Disconnected from " + connectedDevice.getName());
        }

        private void deviceSelectionComboBox_TextChanged(object sender, EventArgs e)
        {

            // Typing a non-empty address for Ethernet or Wifi shows Ping and Connect. Clearing the
            // text afterwards does not hide them again.
            if ((interfaceSelectionComboBox.SelectedItem as string == "Ethernet") || (interfaceSelectionComboBox.SelectedItem as string == "Wifi"))
            {
                if (deviceSelectionComboBox.Text.Length > 0)
                {
                    this.pingScanButton.Text = "Ping";
                    this.pingScanButton.Show();
                    this.connectDeviceButton.Show();
                    this.connectDeviceButton.Enabled = true;
                }
            }
        }

        //FORM DISPOSAL
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when called with disposing true, then lets
            // the base Form release the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //FORM LAYOUT
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JALNEMEXConfigurationForm));
            this.mainPanel = new System.Windows.Forms.Panel();
            this.connectedToTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.connectedToLabel = new System.Windows.Forms.Label();
            this.connectedDeviceLabel = new System.Windows.Forms.Label();
            this.helpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.versionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.raltefenLinkLabel = new System.Windows.Forms.LinkLabel();
            this.jalnemexQRButton = new System.Windows.Forms.Button();
            this.jalnemexS2Button = new System.Windows.Forms.Button();
            this.jalnemexS1Button = new System.Windows.Forms.Button();
            this.messagesGroupBox = new System.Windows.Forms.GroupBox();
            this.messagesTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sendMessageTextBox = new System.Windows.Forms.TextBox();
            this.hexRadioButton = new System.Windows.Forms.RadioButton();
            this.asciiRadioButton = new System.Windows.Forms.RadioButton();
            this.sendTextButton = new System.Windows.Forms.Button();
            this.clearTextInMessageBoxButton = new System.Windows.Forms.Button();
            this.messagesRichTextBox = new System.Windows.Forms.RichTextBox();
            this.deviceGroupBox = new System.Windows.Forms.GroupBox();
            this.portDefaultLabel = new System.Windows.Forms.Label();
            this.disconnectButton = new System.Windows.Forms.Button();
            this.connectDeviceButton = new System.Windows.Forms.Button();
            this.portLabel = new System.Windows.Forms.Label();
            this.portTextBox = new System.Windows.Forms.TextBox();
            this.pingScanButton = new System.Windows.Forms.Button();
            this.statusTextBox = new System.Windows.Forms.TextBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.refreshDevicesButton = new System.Windows.Forms.Button();
            this.deviceLabel = new System.Windows.Forms.Label();
            this.interfaceLabel = new System.Windows.Forms.Label();
            this.interfaceSelectionComboBox = new System.Windows.Forms.ComboBox();
            this.deviceSelectionComboBox = new System.Windows.Forms.ComboBox();
            this.configurationGroupBox = new System.Windows.Forms.GroupBox();
            this.configurationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.restartPrinterButton = new System.Windows.Forms.Button();
            this.setSerialNumberButton = new System.Windows.Forms.Button();
            this.setTicketAckModeButton = new System.Windows.Forms.Button();
            this.setTicketWidthButton = new System.Windows.Forms.Button();
            this.setWifiButton = new System.Windows.Forms.Button();
            this.setEthernetButton = new System.Windows.Forms.Button();
            this.setUSBModeButton = new System.Windows.Forms.Button();
            this.setSerialBaudButton = new System.Windows.Forms.Button();
            this.actionsGroupBox = new System.Windows.Forms.GroupBox();
            this.actionsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.getSerialNumberButton = new System.Windows.Forms.Button();
            this.printGraphicsButton = new System.Windows.Forms.Button();
            this.clearDownloadsButton = new System.Windows.Forms.Button();
            this.inventoryReportButton = new System.Windows.Forms.Button();
            this.formFeedButton = new System.Windows.Forms.Button();
            this.downloadFilesButton = new System.Windows.Forms.Button();
            this.downloadFontButton = new System.Windows.Forms.Button();
            this.testTicketButton = new System.Windows.Forms.Button();
            this.raltefenLogoButton = new System.Windows.Forms.Button();
            this.mainPanel.SuspendLayout();
            this.connectedToTableLayoutPanel.SuspendLayout();
            this.messagesGroupBox.SuspendLayout();
            this.messagesTableLayoutPanel.SuspendLayout();
            this.deviceGroupBox.SuspendLayout();
            this.configurationGroupBox.SuspendLayout();
            this.configurationTableLayoutPanel.SuspendLayout();
            this.actionsGroupBox.SuspendLayout();
            this.actionsTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mainPanel.Controls.Add(this.connectedToTableLayoutPanel);
            this.mainPanel.Controls.Add(this.helpLinkLabel);
            this.mainPanel.Controls.Add(this.versionLinkLabel);
            this.mainPanel.Controls.Add(this.raltefenLinkLabel);
            this.mainPanel.Controls.Add(this.jalnemexQRButton);
            this.mainPanel.Controls.Add(this.jalnemexS2Button);
            this.mainPanel.Controls.Add(this.jalnemexS1Button);
            this.mainPanel.Controls.Add(this.messagesGroupBox);
            this.mainPanel.Controls.Add(this.deviceGroupBox);
            this.mainPanel.Controls.Add(this.configurationGroupBox);
            this.mainPanel.Controls.Add(this.actionsGroupBox);
            this.mainPanel.Controls.Add(this.raltefenLogoButton);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(962, 649);
            this.mainPanel.TabIndex = 0;
            // 
            // connectedToTableLayoutPanel
            // 
            this.connectedToTableLayoutPanel.ColumnCount = 1;
            this.connectedToTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.connectedToTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.connectedToTableLayoutPanel.Controls.Add(this.connectedToLabel, 0, 0);
            this.connectedToTableLayoutPanel.Controls.Add(this.connectedDeviceLabel, 0, 1);
            this.connectedToTableLayoutPanel.Location = new System.Drawing.Point(744, 599);
            this.connectedToTableLayoutPanel.Name = "connectedToTableLayoutPanel";
            this.connectedToTableLayoutPanel.RowCount = 2;
            this.connectedToTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.connectedToTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.connectedToTableLayoutPanel.Size = new System.Drawing.Size(198, 38);
            this.connectedToTableLayoutPanel.TabIndex = 15;
            // 
            // connectedToLabel
            // 
            this.connectedToLabel.AutoSize = true;
            this.connectedToLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.connectedToLabel.Location = new System.Drawing.Point(118, 0);
            this.connectedToLabel.Name = "connectedToLabel";
            this.connectedToLabel.Size = new System.Drawing.Size(77, 19);
            this.connectedToLabel.TabIndex = 12;
            this.connectedToLabel.Text = "Connected to: ";
            this.connectedToLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // connectedDeviceLabel
            // 
            this.connectedDeviceLabel.AutoSize = true;
            this.connectedDeviceLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.connectedDeviceLabel.Location = new System.Drawing.Point(132, 19);
            this.connectedDeviceLabel.Name = "connectedDeviceLabel";
            this.connectedDeviceLabel.Size = new System.Drawing.Size(63, 19);
            this.connectedDeviceLabel.TabIndex = 13;
            this.connectedDeviceLabel.Text = "Placeholder";
            // 
            // helpLinkLabel
            // 
            this.helpLinkLabel.AutoSize = true;
            this.helpLinkLabel.Location = new System.Drawing.Point(20, 614);
            this.helpLinkLabel.Name = "helpLinkLabel";
            this.helpLinkLabel.Size = new System.Drawing.Size(29, 13);
            this.helpLinkLabel.TabIndex = 14;
            this.helpLinkLabel.TabStop = true;
            this.helpLinkLabel.Text = "Help";
            this.helpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.helpLinkLabel_LinkClicked);
            // 
            // versionLinkLabel
            // 
            this.versionLinkLabel.AutoSize = true;
            this.versionLinkLabel.Location = new System.Drawing.Point(72, 614);
            this.versionLinkLabel.Name = "versionLinkLabel";
            this.versionLinkLabel.Size = new System.Drawing.Size(42, 13);
            this.versionLinkLabel.TabIndex = 13;
            this.versionLinkLabel.TabStop = true;
            this.versionLinkLabel.Text = "Version";
            this.versionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.versionLinkLabel_LinkClicked);
            // 
            // raltefenLinkLabel
            // 
            this.raltefenLinkLabel.AutoSize = true;
            this.raltefenLinkLabel.Location = new System.Drawing.Point(143, 614);
            this.raltefenLinkLabel.Name = "raltefenLinkLabel";
            this.raltefenLinkLabel.Size = new System.Drawing.Size(107, 13);
            this.raltefenLinkLabel.TabIndex = 11;
            this.raltefenLinkLabel.TabStop = true;
            this.raltefenLinkLabel.Text = "Raltefen Coporation";
            this.raltefenLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.raltefenLinkLabel_LinkClicked);
            // 
            // jalnemexQRButton
            // 
            this.jalnemexQRButton.Location = new System.Drawing.Point(619, 199);
            this.jalnemexQRButton.Name = "jalnemexQRButton";
            this.jalnemexQRButton.Size = new System.Drawing.Size(75, 23);
            this.jalnemexQRButton.TabIndex = 9;
            this.jalnemexQRButton.Text = "QR";
            this.jalnemexQRButton.UseVisualStyleBackColor = true;
            this.jalnemexQRButton.Click += new System.EventHandler(this.jalnemexQRButton_Click);
            // 
            // jalnemexS2Button
            // 
            this.jalnemexS2Button.Location = new System.Drawing.Point(619, 158);
            this.jalnemexS2Button.Name = "jalnemexS2Button";
            this.jalnemexS2Button.Size = new System.Drawing.Size(75, 23);
            this.jalnemexS2Button.TabIndex = 8;
            this.jalnemexS2Button.Text = "<S2>";
            this.jalnemexS2Button.UseVisualStyleBackColor = true;
            this.jalnemexS2Button.Click += new System.EventHandler(this.jalnemexS2Button_Click);
            // 
            // jalnemexS1Button
            // 
            this.jalnemexS1Button.Location = new System.Drawing.Point(619, 117);
            this.jalnemexS1Button.Name = "jalnemexS1Button";
            this.jalnemexS1Button.Size = new System.Drawing.Size(75, 23);
            this.jalnemexS1Button.TabIndex = 7;
            this.jalnemexS1Button.Text = "<S1>";
            this.jalnemexS1Button.UseVisualStyleBackColor = true;
            this.jalnemexS1Button.Click += new System.EventHandler(this.jalnemexS1Button_Click);
            // 
            // messagesGroupBox
            // 
            this.messagesGroupBox.Controls.Add(this.messagesTableLayoutPanel);
            this.messagesGroupBox.Controls.Add(this.messagesRichTextBox);
            this.messagesGroupBox.Location = new System.Drawing.Point(20, 304);
            this.messagesGroupBox.Name = "messagesGroupBox";
            this.messagesGroupBox.Size = new System.Drawing.Size(922, 285);
            this.messagesGroupBox.TabIndex = 6;
            this.messagesGroupBox.TabStop = false;
            this.messagesGroupBox.Text = "Messages";
            // 
            // messagesTableLayoutPanel
            // 
            this.messagesTableLayoutPanel.ColumnCount = 6;
            this.messagesTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.messagesTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.messagesTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.messagesTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.messagesTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.messagesTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.messagesTableLayoutPanel.Controls.Add(this.sendMessageTextBox, 0, 0);
            this.messagesTableLayoutPanel.Controls.Add(this.hexRadioButton, 3, 0);
            this.messagesTableLayoutPanel.Controls.Add(this.asciiRadioButton, 2, 0);
            this.messagesTableLayoutPanel.Controls.Add(this.sendTextButton, 1, 0);
            this.messagesTableLayoutPanel.Controls.Add(this.clearTextInMessageBoxButton, 5, 0);
            this.messagesTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.messagesTableLayoutPanel.Location = new System.Drawing.Point(3, 253);
            this.messagesTableLayoutPanel.Name = "messagesTableLayoutPanel";
            this.messagesTableLayoutPanel.RowCount = 1;
            this.messagesTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.messagesTableLayoutPanel.Size = new System.Drawing.Size(916, 29);
            this.messagesTableLayoutPanel.TabIndex = 6;
            // 
            // sendMessageTextBox
            // 
            this.sendMessageTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sendMessageTextBox.Location = new System.Drawing.Point(3, 3);
            this.sendMessageTextBox.Name = "sendMessageTextBox";
            this.sendMessageTextBox.Size = new System.Drawing.Size(452, 20);
            this.sendMessageTextBox.TabIndex = 1;
            this.sendMessageTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sendMessageTextBox_KeyPress);
            // 
            // hexRadioButton
            // 
            this.hexRadioButton.AutoSize = true;
            this.hexRadioButton.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.hexRadioButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.hexRadioButton.Location = new System.Drawing.Point(684, 3);
            this.hexRadioButton.Name = "hexRadioButton";
            this.hexRadioButton.Size = new System.Drawing.Size(44, 23);
            this.hexRadioButton.TabIndex = 3;
            this.hexRadioButton.Text = "Hex";
            this.hexRadioButton.UseVisualStyleBackColor = true;
            // 
            // asciiRadioButton
            // 
            this.asciiRadioButton.AutoSize = true;
            this.asciiRadioButton.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.asciiRadioButton.Checked = true;
            this.asciiRadioButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.asciiRadioButton.Location = new System.Drawing.Point(585, 3);
            this.asciiRadioButton.Name = "asciiRadioButton";
            this.asciiRadioButton.Size = new System.Drawing.Size(52, 23);
            this.asciiRadioButton.TabIndex = 5;
            this.asciiRadioButton.TabStop = true;
            this.asciiRadioButton.Text = "ASCII";
            this.asciiRadioButton.UseVisualStyleBackColor = true;
            this.asciiRadioButton.CheckedChanged += new System.EventHandler(this.textEncodingCheckChanged);
            // 
            // sendTextButton
            // 
            this.sendTextButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sendTextButton.Location = new System.Drawing.Point(461, 3);
            this.sendTextButton.Name = "sendTextButton";
            this.sendTextButton.Size = new System.Drawing.Size(85, 23);
            this.sendTextButton.TabIndex = 6;
            this.sendTextButton.Text = "Send";
            this.sendTextButton.UseVisualStyleBackColor = true;
            this.sendTextButton.Click += new System.EventHandler(this.sendTextButton_Click);
            // 
            // clearTextInMessageBoxButton
            // 
            this.clearTextInMessageBoxButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clearTextInMessageBoxButton.Location = new System.Drawing.Point(825, 3);
            this.clearTextInMessageBoxButton.Name = "clearTextInMessageBoxButton";
            this.clearTextInMessageBoxButton.Size = new System.Drawing.Size(88, 23);
            this.clearTextInMessageBoxButton.TabIndex = 7;
            this.clearTextInMessageBoxButton.Text = "Clear text";
            this.clearTextInMessageBoxButton.UseVisualStyleBackColor = true;
            this.clearTextInMessageBoxButton.Click += new System.EventHandler(this.clearTextInMessageBoxButton_Click);
            // 
            // messagesRichTextBox
            // 
            this.messagesRichTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.messagesRichTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.messagesRichTextBox.Location = new System.Drawing.Point(3, 16);
            this.messagesRichTextBox.Name = "messagesRichTextBox";
            this.messagesRichTextBox.ReadOnly = true;
            this.messagesRichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.messagesRichTextBox.Size = new System.Drawing.Size(916, 234);
            this.messagesRichTextBox.TabIndex = 0;
            this.messagesRichTextBox.Text = "";
            this.messagesRichTextBox.MouseEnter += new System.EventHandler(this.messagesRichTextBox_MouseEnter);
            // 
            // deviceGroupBox
            // 
            this.deviceGroupBox.Controls.Add(this.portDefaultLabel);
            this.deviceGroupBox.Controls.Add(this.disconnectButton);
            this.deviceGroupBox.Controls.Add(this.connectDeviceButton);
            this.deviceGroupBox.Controls.Add(this.portLabel);
            this.deviceGroupBox.Controls.Add(this.portTextBox);
            this.deviceGroupBox.Controls.Add(this.pingScanButton);
            this.deviceGroupBox.Controls.Add(this.statusTextBox);
            this.deviceGroupBox.Controls.Add(this.statusLabel);
            this.deviceGroupBox.Controls.Add(this.refreshDevicesButton);
            this.deviceGroupBox.Controls.Add(this.deviceLabel);
            this.deviceGroupBox.Controls.Add(this.interfaceLabel);
            this.deviceGroupBox.Controls.Add(this.interfaceSelectionComboBox);
            this.deviceGroupBox.Controls.Add(this.deviceSelectionComboBox);
            this.deviceGroupBox.Location = new System.Drawing.Point(20, 101);
            this.deviceGroupBox.Name = "deviceGroupBox";
            this.deviceGroupBox.Size = new System.Drawing.Size(336, 186);
            this.deviceGroupBox.TabIndex = 5;
            this.deviceGroupBox.TabStop = false;
            this.deviceGroupBox.Text = "Device";
            // 
            // portDefaultLabel
            // 
            this.portDefaultLabel.AutoSize = true;
            this.portDefaultLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.portDefaultLabel.Location = new System.Drawing.Point(144, 114);
            this.portDefaultLabel.Name = "portDefaultLabel";
            this.portDefaultLabel.Size = new System.Drawing.Size(63, 12);
            this.portDefaultLabel.TabIndex = 15;
            this.portDefaultLabel.Text = "(Default 9100)";
            // 
            // disconnectButton
            // 
            this.disconnectButton.Location = new System.Drawing.Point(250, 145);
            this.disconnectButton.Name = "disconnectButton";
            this.disconnectButton.Size = new System.Drawing.Size(75, 23);
            this.disconnectButton.TabIndex = 14;
            this.disconnectButton.Text = "Disconnect";
            this.disconnectButton.UseVisualStyleBackColor = true;
            this.disconnectButton.Click += new System.EventHandler(this.disconnectButton_Click);
            // 
            // connectDeviceButton
            // 
            this.connectDeviceButton.Location = new System.Drawing.Point(250, 69);
            this.connectDeviceButton.Name = "connectDeviceButton";
            this.connectDeviceButton.Size = new System.Drawing.Size(75, 23);
            this.connectDeviceButton.TabIndex = 13;
            this.connectDeviceButton.Text = "Connect";
            this.connectDeviceButton.UseVisualStyleBackColor = true;
            this.connectDeviceButton.Click += new System.EventHandler(this.connectDeviceButton_Click);
            // 
            // portLabel
            // 
            this.portLabel.AutoSize = true;
            this.portLabel.Location = new System.Drawing.Point(10, 112);
            this.portLabel.Name = "portLabel";
            this.portLabel.Size = new System.Drawing.Size(26, 13);
            this.portLabel.TabIndex = 12;
            this.portLabel.Text = "Port";
            // 
            // portTextBox
            // 
            this.portTextBox.Location = new System.Drawing.Point(65, 109);
            this.portTextBox.Name = "portTextBox";
            this.portTextBox.Size = new System.Drawing.Size(73, 20);
            this.portTextBox.TabIndex = 11;
            // 
            // pingScanButton
            // 
            this.pingScanButton.Location = new System.Drawing.Point(250, 109);
            this.pingScanButton.Name = "pingScanButton";
            this.pingScanButton.Size = new System.Drawing.Size(75, 23);
            this.pingScanButton.TabIndex = 10;
            this.pingScanButton.Text = "Ping";
            this.pingScanButton.UseVisualStyleBackColor = true;
            this.pingScanButton.Click += new System.EventHandler(this.pingScanButton_Click);
            // 
            // statusTextBox
            // 
            this.statusTextBox.Location = new System.Drawing.Point(65, 145);
            this.statusTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.statusTextBox.Name = "statusTextBox";
            this.statusTextBox.Size = new System.Drawing.Size(160, 20);
            this.statusTextBox.TabIndex = 9;
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(10, 148);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(37, 13);
            this.statusLabel.TabIndex = 8;
            this.statusLabel.Text = "Status";
            // 
            // refreshDevicesButton
            // 
            this.refreshDevicesButton.Location = new System.Drawing.Point(250, 31);
            this.refreshDevicesButton.Name = "refreshDevicesButton";
            this.refreshDevicesButton.Size = new System.Drawing.Size(75, 23);
            this.refreshDevicesButton.TabIndex = 7;
            this.refreshDevicesButton.Text = "Refresh";
            this.refreshDevicesButton.UseVisualStyleBackColor = true;
            this.refreshDevicesButton.Click += new System.EventHandler(this.refreshDevicesButton_Click);
            // 
            // deviceLabel
            // 
            this.deviceLabel.AutoSize = true;
            this.deviceLabel.Location = new System.Drawing.Point(10, 72);
            this.deviceLabel.Name = "deviceLabel";
            this.deviceLabel.Size = new System.Drawing.Size(41, 13);
            this.deviceLabel.TabIndex = 6;
            this.deviceLabel.Text = "Device";
            // 
            // interfaceLabel
            // 
            this.interfaceLabel.AutoSize = true;
            this.interfaceLabel.Location = new System.Drawing.Point(10, 34);
            this.interfaceLabel.Name = "interfaceLabel";
            this.interfaceLabel.Size = new System.Drawing.Size(49, 13);
            this.interfaceLabel.TabIndex = 5;
            this.interfaceLabel.Text = "Interface";
            // 
            // interfaceSelectionComboBox
            // 
            this.interfaceSelectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.interfaceSelectionComboBox.FormattingEnabled = true;
            this.interfaceSelectionComboBox.Items.AddRange(new object[] {
            "RS-232",
            "USB Serial",
            "USB HID",
            "Ethernet",
            "Wifi"});
            this.interfaceSelectionComboBox.Location = new System.Drawing.Point(65, 31);
            this.interfaceSelectionComboBox.Name = "interfaceSelectionComboBox";
            this.interfaceSelectionComboBox.Size = new System.Drawing.Size(160, 21);
            this.interfaceSelectionComboBox.TabIndex = 3;
            this.interfaceSelectionComboBox.SelectedIndexChanged += new System.EventHandler(this.interfaceSelectionComboBox_SelectedIndexChanged);
            // 
            // deviceSelectionComboBox
            // 
            this.deviceSelectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deviceSelectionComboBox.FormattingEnabled = true;
            this.deviceSelectionComboBox.Location = new System.Drawing.Point(65, 69);
            this.deviceSelectionComboBox.Name = "deviceSelectionComboBox";
            this.deviceSelectionComboBox.Size = new System.Drawing.Size(160, 21);
            this.deviceSelectionComboBox.TabIndex = 4;
            this.deviceSelectionComboBox.SelectedIndexChanged += new System.EventHandler(this.deviceSelectionComboBox_SelectedIndexChanged);
            this.deviceSelectionComboBox.TextChanged += new System.EventHandler(this.deviceSelectionComboBox_TextChanged);
            // 
            // configurationGroupBox
            // 
            this.configurationGroupBox.Controls.Add(this.configurationTableLayoutPanel);
            this.configurationGroupBox.Location = new System.Drawing.Point(712, 20);
            this.configurationGroupBox.Name = "configurationGroupBox";
            this.configurationGroupBox.Size = new System.Drawing.Size(230, 267);
            this.configurationGroupBox.TabIndex = 2;
            this.configurationGroupBox.TabStop = false;
            this.configurationGroupBox.Text = "Configuration";
            // 
            // configurationTableLayoutPanel
            // 
            this.configurationTableLayoutPanel.ColumnCount = 2;
            this.configurationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.configurationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.configurationTableLayoutPanel.Controls.Add(this.restartPrinterButton, 1, 3);
            this.configurationTableLayoutPanel.Controls.Add(this.setSerialNumberButton, 0, 3);
            this.configurationTableLayoutPanel.Controls.Add(this.setTicketAckModeButton, 1, 2);
            this.configurationTableLayoutPanel.Controls.Add(this.setTicketWidthButton, 0, 2);
            this.configurationTableLayoutPanel.Controls.Add(this.setWifiButton, 1, 1);
            this.configurationTableLayoutPanel.Controls.Add(this.setEthernetButton, 0, 1);
            this.configurationTableLayoutPanel.Controls.Add(this.setUSBModeButton, 1, 0);
            this.configurationTableLayoutPanel.Controls.Add(this.setSerialBaudButton, 0, 0);
            this.configurationTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.configurationTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
            this.configurationTableLayoutPanel.Name = "configurationTableLayoutPanel";
            this.configurationTableLayoutPanel.RowCount = 4;
            this.configurationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.configurationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.configurationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.configurationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.configurationTableLayoutPanel.Size = new System.Drawing.Size(224, 248);
            this.configurationTableLayoutPanel.TabIndex = 0;
            // 
            // restartPrinterButton
            // 
            this.restartPrinterButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.restartPrinterButton.Location = new System.Drawing.Point(117, 201);
            this.restartPrinterButton.Margin = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.restartPrinterButton.Name = "restartPrinterButton";
            this.restartPrinterButton.Size = new System.Drawing.Size(102, 32);
            this.restartPrinterButton.TabIndex = 8;
            this.restartPrinterButton.Text = "Restart Printer";
            this.restartPrinterButton.UseVisualStyleBackColor = true;
            this.restartPrinterButton.Click += new System.EventHandler(this.restartPrinterButton_Click);
            // 
            // setSerialNumberButton
            // 
            this.setSerialNumberButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.setSerialNumberButton.Enabled = false;
            this.setSerialNumberButton.Location = new System.Drawing.Point(5, 201);
            this.setSerialNumberButton.Margin = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.setSerialNumberButton.Name = "setSerialNumberButton";
            this.setSerialNumberButton.Size = new System.Drawing.Size(102, 32);
            this.setSerialNumberButton.TabIndex = 7;
            this.setSerialNumberButton.Text = "Set Serial Number";
            this.setSerialNumberButton.UseVisualStyleBackColor = true;
            this.setSerialNumberButton.Visible = false;
            this.setSerialNumberButton.Click += new System.EventHandler(this.setSerialNumberButton_Click);
            // 
            // setTicketAckModeButton
            // 
            this.setTicketAckModeButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.setTicketAckModeButton.Location = new System.Drawing.Point(117, 139);
            this.setTicketAckModeButton.Margin = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.setTicketAckModeButton.Name = "setTicketAckModeButton";
            this.setTicketAckModeButton.Size = new System.Drawing.Size(102, 32);
            this.setTicketAckModeButton.TabIndex = 6;
            this.setTicketAckModeButton.Text = "Ticket Ack Mode";
            this.setTicketAckModeButton.UseVisualStyleBackColor = true;
            this.setTicketAckModeButton.Click += new System.EventHandler(this.setTicketAckModeButton_Click);
            // 
            // setTicketWidthButton
            // 
            this.setTicketWidthButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.setTicketWidthButton.Location = new System.Drawing.Point(5, 139);
            this.setTicketWidthButton.Margin = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.setTicketWidthButton.Name = "setTicketWidthButton";
            this.setTicketWidthButton.Size = new System.Drawing.Size(102, 32);
            this.setTicketWidthButton.TabIndex = 5;
            this.setTicketWidthButton.Text = "Ticket Width";
            this.setTicketWidthButton.UseVisualStyleBackColor = true;
            this.setTicketWidthButton.Click += new System.EventHandler(this.setTicketWidthButton_Click);
            // 
            // setWifiButton
            // 
            this.setWifiButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.setWifiButton.Location = new System.Drawing.Point(117, 77);
            this.setWifiButton.Margin = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.setWifiButton.Name = "setWifiButton";
            this.setWifiButton.Size = new System.Drawing.Size(102, 32);
            this.setWifiButton.TabIndex = 4;
            this.setWifiButton.Text = "Setup Wifi";
            this.setWifiButton.UseVisualStyleBackColor = true;
            this.setWifiButton.Click += new System.EventHandler(this.setWifiButton_Click);
            // 
            // setEthernetButton
            // 
            this.setEthernetButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.setEthernetButton.Location = new System.Drawing.Point(5, 77);
            this.setEthernetButton.Margin = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.setEthernetButton.Name = "setEthernetButton";
            this.setEthernetButton.Size = new System.Drawing.Size(102, 32);
            this.setEthernetButton.TabIndex = 3;
            this.setEthernetButton.Text = "Setup Ethernet";
            this.setEthernetButton.UseVisualStyleBackColor = true;
            this.setEthernetButton.Click += new System.EventHandler(this.setEthernetButton_Click);
            // 
            // setUSBModeButton
            // 
            this.setUSBModeButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.setUSBModeButton.Location = new System.Drawing.Point(117, 15);
            this.setUSBModeButton.Margin = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.setUSBModeButton.Name = "setUSBModeButton";
            this.setUSBModeButton.Size = new System.Drawing.Size(102, 32);
            this.setUSBModeButton.TabIndex = 2;
            this.setUSBModeButton.Text = "USB Mode";
            this.setUSBModeButton.UseVisualStyleBackColor = true;
            this.setUSBModeButton.Click += new System.EventHandler(this.setUSBModeButton_Click);
            // 
            // setSerialBaudButton
            // 
            this.setSerialBaudButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.setSerialBaudButton.Location = new System.Drawing.Point(5, 15);
            this.setSerialBaudButton.Margin = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.setSerialBaudButton.Name = "setSerialBaudButton";
            this.setSerialBaudButton.Size = new System.Drawing.Size(102, 32);
            this.setSerialBaudButton.TabIndex = 1;
            this.setSerialBaudButton.Text = "Serial Baud";
            this.setSerialBaudButton.UseVisualStyleBackColor = true;
            this.setSerialBaudButton.Click += new System.EventHandler(this.setSerialBaudButton_Click);
            // 
            // actionsGroupBox
            // 
            this.actionsGroupBox.Controls.Add(this.actionsTableLayoutPanel);
            this.actionsGroupBox.Location = new System.Drawing.Point(372, 20);
            this.actionsGroupBox.Name = "actionsGroupBox";
            this.actionsGroupBox.Size = new System.Drawing.Size(230, 267);
            this.actionsGroupBox.TabIndex = 1;
            this.actionsGroupBox.TabStop = false;
            this.actionsGroupBox.Text = "Actions";
            // 
            // actionsTableLayoutPanel
            // 
            this.actionsTableLayoutPanel.ColumnCount = 2;
            this.actionsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.actionsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.actionsTableLayoutPanel.Controls.Add(this.getSerialNumberButton, 1, 3);
            this.actionsTableLayoutPanel.Controls.Add(this.printGraphicsButton, 0, 3);
            this.actionsTableLayoutPanel.Controls.Add(this.clearDownloadsButton, 1, 2);
            this.actionsTableLayoutPanel.Controls.Add(this.inventoryReportButton, 0, 2);
            this.actionsTableLayoutPanel.Controls.Add(this.formFeedButton, 1, 0);
            this.actionsTableLayoutPanel.Controls.Add(this.downloadFilesButton, 1, 1);
            this.actionsTableLayoutPanel.Controls.Add(this.downloadFontButton, 0, 1);
            this.actionsTableLayoutPanel.Controls.Add(this.testTicketButton, 0, 0);
            this.actionsTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actionsTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
            this.actionsTableLayoutPanel.Name = "actionsTableLayoutPanel";
            this.actionsTableLayoutPanel.RowCount = 4;
            this.actionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.actionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.actionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.actionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.actionsTableLayoutPanel.Size = new System.Drawing.Size(224, 248);
            this.actionsTableLayoutPanel.TabIndex = 0;
            // 
            // getSerialNumberButton
            // 
            this.getSerialNumberButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.getSerialNumberButton.Location = new System.Drawing.Point(117, 201);
            this.getSerialNumberButton.Margin = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.getSerialNumberButton.Name = "getSerialNumberButton";
            this.getSerialNumberButton.Size = new System.Drawing.Size(102, 32);
            this.getSerialNumberButton.TabIndex = 8;
            this.getSerialNumberButton.Text = "Get Serial Number";
            this.getSerialNumberButton.UseVisualStyleBackColor = true;
            this.getSerialNumberButton.Click += new System.EventHandler(this.getSerialNumberButton_Click);
            // 
            // printGraphicsButton
            // 
            this.printGraphicsButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printGraphicsButton.Location = new System.Drawing.Point(5, 201);
            this.printGraphicsButton.Margin = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.printGraphicsButton.Name = "printGraphicsButton";
            this.printGraphicsButton.Size = new System.Drawing.Size(102, 32);
            this.printGraphicsButton.TabIndex = 7;
            this.printGraphicsButton.Text = "Print Graphics";
            this.printGraphicsButton.UseVisualStyleBackColor = true;
            this.printGraphicsButton.Click += new System.EventHandler(this.printGraphicsButton_Click);
            // 
            // clearDownloadsButton
            // 
            this.clearDownloadsButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clearDownloadsButton.Location = new System.Drawing.Point(117, 139);
            this.clearDownloadsButton.Margin = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.clearDownloadsButton.Name = "clearDownloadsButton";
            this.clearDownloadsButton.Size = new System.Drawing.Size(102, 32);
            this.clearDownloadsButton.TabIndex = 6;
            this.clearDownloadsButton.Text = "Clear Downloads";
            this.clearDownloadsButton.UseVisualStyleBackColor = true;
            this.clearDownloadsButton.Click += new System.EventHandler(this.clearDownloadsButton_Click);
            // 
            // inventoryReportButton
            // 
            this.inventoryReportButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inventoryReportButton.Location = new System.Drawing.Point(5, 139);
            this.inventoryReportButton.Margin = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.inventoryReportButton.Name = "inventoryReportButton";
            this.inventoryReportButton.Size = new System.Drawing.Size(102, 32);
            this.inventoryReportButton.TabIndex = 5;
            this.inventoryReportButton.Text = "Inventory Report";
            this.inventoryReportButton.UseVisualStyleBackColor = true;
            this.inventoryReportButton.Click += new System.EventHandler(this.inventoryReportButton_Click);
            // 
            // formFeedButton
            // 
            this.formFeedButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formFeedButton.Location = new System.Drawing.Point(117, 15);
            this.formFeedButton.Margin = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.formFeedButton.Name = "formFeedButton";
            this.formFeedButton.Size = new System.Drawing.Size(102, 32);
            this.formFeedButton.TabIndex = 4;
            this.formFeedButton.Text = "Form Feed";
            this.formFeedButton.UseVisualStyleBackColor = true;
            this.formFeedButton.Click += new System.EventHandler(this.formFeedButton_Click);
            // 
            // downloadFilesButton
            // 
            this.downloadFilesButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.downloadFilesButton.Location = new System.Drawing.Point(117, 77);
            this.downloadFilesButton.Margin = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.downloadFilesButton.Name = "downloadFilesButton";
            this.downloadFilesButton.Size = new System.Drawing.Size(102, 32);
            this.downloadFilesButton.TabIndex = 3;
            this.downloadFilesButton.Text = "Download Files";
            this.downloadFilesButton.UseVisualStyleBackColor = true;
            this.downloadFilesButton.Click += new System.EventHandler(this.downloadFilesButton_Click);
            // 
            // downloadFontButton
            // 
            this.downloadFontButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.downloadFontButton.Location = new System.Drawing.Point(5, 77);
            this.downloadFontButton.Margin = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.downloadFontButton.Name = "downloadFontButton";
            this.downloadFontButton.Size = new System.Drawing.Size(102, 32);
            this.downloadFontButton.TabIndex = 2;
            this.downloadFontButton.Text = "Download Font";
            this.downloadFontButton.UseVisualStyleBackColor = true;
            this.downloadFontButton.Click += new System.EventHandler(this.downloadFontButton_Click);
            // 
            // testTicketButton
            // 
            this.testTicketButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testTicketButton.Location = new System.Drawing.Point(5, 15);
            this.testTicketButton.Margin = new System.Windows.Forms.Padding(5, 15, 5, 15);
            this.testTicketButton.Name = "testTicketButton";
            this.testTicketButton.Size = new System.Drawing.Size(102, 32);
            this.testTicketButton.TabIndex = 0;
            this.testTicketButton.Text = "Test Ticket";
            this.testTicketButton.UseVisualStyleBackColor = true;
            this.testTicketButton.Click += new System.EventHandler(this.testTicketButton_Click);
            // 
            // raltefenLogoButton
            // 
            this.raltefenLogoButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.raltefenLogoButton.Image = ((System.Drawing.Image)(resources.GetObject("raltefenLogoButton.Image")));
            this.raltefenLogoButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.raltefenLogoButton.Location = new System.Drawing.Point(20, 20);
            this.raltefenLogoButton.Name = "raltefenLogoButton";
            this.raltefenLogoButton.Size = new System.Drawing.Size(316, 75);
            this.raltefenLogoButton.TabIndex = 0;
            this.raltefenLogoButton.UseVisualStyleBackColor = true;
            // 
            // JALNEMEXConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(962, 649);
            this.Controls.Add(this.mainPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "JALNEMEXConfigurationForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JALNEMEX Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IXLATOConfigurationForm_FormClosing);
            this.Load += new System.EventHandler(this.IXLATOConfigurationForm_Load);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.connectedToTableLayoutPanel.ResumeLayout(false);
            this.connectedToTableLayoutPanel.PerformLayout();
            this.messagesGroupBox.ResumeLayout(false);
            this.messagesTableLayoutPanel.ResumeLayout(false);
            this.messagesTableLayoutPanel.PerformLayout();
            this.deviceGroupBox.ResumeLayout(false);
            this.deviceGroupBox.PerformLayout();
            this.configurationGroupBox.ResumeLayout(false);
            this.configurationTableLayoutPanel.ResumeLayout(false);
            this.actionsGroupBox.ResumeLayout(false);
            this.actionsTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
