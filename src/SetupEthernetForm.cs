using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenviZa
{
    /// <summary>
    /// The window that sets up the wired network interface.
    /// </summary>
    public partial class SetupEthernetForm : Form
    {
        private JALNEMEXConfigurationForm parentForm;

        /// <summary>
        /// Slot 0 is the command name and slot 1 the Ethernet enable line; the lines of the valid
        /// fields follow.
        /// </summary>
        public List<string> commandList;

        public void setParentForm(JALNEMEXConfigurationForm par)
        {
            parentForm = par;
        }

        public SetupEthernetForm()
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            commandList = new List<string>();
            commandList.Add("SetupEthernet");
            commandList.Add("");
        }

        private void cancelActionButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void commitActionButton_Click(object sender, EventArgs e)
        {
            commandList[1] = @"*MXSCONFIG Ethernet Enable        , TYPE: SHORT   , LIMITS: 0          to 1          VALUE>" + (ethernetEnabledCheckBox.Checked ? "1" : "0");
            commandList.Add(@"*MXSETHERNET Enable DHCP          , TYPE: SHORT   , LIMITS: 0          to 1          VALUE>" + (enableDHCPCheckBox.Checked ? "1" : "0"));

            addValidAddressToCommandList("IP", ipAddressTextBox.Text);
            addValidAddressToCommandList("Subnet", subnetMaskTextBox.Text);
            addValidAddressToCommandList("Gateway", gatewayTextBox.Text);

            String validPort = validatePort();
            if (validPort != "")
            {
                commandList.Add(@"*MXSETHERNET Port                 , TYPE: LONG    , LIMITS: 0          to 65535      VALUE>" + validPort);
            }

            parentForm.getDataFromDialogWindow(commandList);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Adds the four SHORT lines [0] to [3] of an address when it is valid: four parts that
        /// parse as an address, neither 0.0.0.0 nor 255.255.255.255. Anything else adds nothing.
        /// </summary>
        private void addValidAddressToCommandList(String name, String address)
        {
            String[] parts = address.Split('.');
            if (parts.Length != 4 || address == "0.0.0.0" || address == "255.255.255.255") { return; }
            try
            {
                System.Net.IPAddress.Parse(address);
            }
            catch (Exception) { return; }

            for (int i = 0; i < 4; i++)
            {
                String parameter = ("ETHERNET " + name + "[" + i + "]").PadRight(30);
                commandList.Add("*MXS" + parameter + ", TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + parts[i]);
            }
        }

        /// <summary>
        /// Returns the port text only for a value from 1 to 65535; otherwise it returns "".
        /// </summary>
        private String validatePort()
        {
            Int32 portValue;
            if (Int32.TryParse(portTextBox.Text, out portValue) && portValue > 0 && portValue <= 65535)
            {
                return portTextBox.Text;
            }
            return "";
        }

        private void numericOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void ipTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }
    }
}
