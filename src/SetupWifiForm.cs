/*
 * Collects Wi-Fi settings in a Windows Forms dialog and turns them into command strings that are
 * handed to the parent configuration form. The constructor seeds commandList with a "SetupWifi"
 * tag and an empty slot. When Confirm is clicked, confirmButton_Click fills that slot with the
 * enable command and appends the mode and port commands. It then calls either the Join or the
 * Access Point helper, depending on the selected radio button. Each helper runs per-field
 * validators that return the accepted text or an empty string, and most fields become commands
 * only when non-empty. Key-press, focus and text-changed handlers shape input and show length
 * warnings without blocking Confirm, and setParentForm must be called before Confirm because the
 * results go to parentForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ZenviZa
{
    /** ****************************************************************************************************
    * \class SetupWifiForm
    *
    * \brief This is the window that contains the Wifi Setup. 
    *
    * ***************************************************************************************************** */
    public partial class SetupWifiForm : Form
    {
        /// <summary>
        /// Shared output of the dialog. Index 0 holds the "SetupWifi" tag that the security handler
        /// checks, and index 1 is the slot for the enable command. Each Confirm click appends
        /// further commands after index 1 without removing earlier ones.
        /// </summary>
        public List<string> commandList;

        /// <summary>
        /// Stores the form that receives the status message and the command list. It must be called
        /// before Confirm, because confirmButton_Click dereferences parentForm and the field is
        /// null until then.
        /// </summary>
        public void setParentForm( JALNEMEXConfigurationForm par ) 
        {
            parentForm = par;
        }

        string
            outputString = "";

        /// <summary>
        /// Target of threadSafePostMessageFromDevice and getDataFromDialogWindow in
        /// confirmButton_Click, and set only through setParentForm.
        /// </summary>
        private JALNEMEXConfigurationForm
            parentForm;

        /// <summary>
        /// Stays null unless the designer assigns a container, which is why Dispose checks it
        /// before disposing.
        /// </summary>
        private IContainer 
            components = null;

        #region Initializations

        /** ****************************************************************************************************
        * \fn public SetupWifiForm()
        *
        * \brief Constructor of the Setup Wifi Window. Initializes all the window components. 
        *
        * ***************************************************************************************************** */
        public SetupWifiForm()
        {
            // Must run before anything else here, since every later line reads or changes controls
            // that this call creates.
            InitializeComponent();

            DoubleBuffered = true;                              //Enable double buffering to eliminate flickering while painting.

            commandList = new List<string>();                   //Initialize command list with the MCS commands required to set up WiFi join mode.
            commandList.Add("SetupWifi");
            // Confirm overwrites this slot in place, and its Count > 1 check depends on the slot
            // existing, so removing it would send every Confirm down the Cancel path.
            commandList.Add("");                                //Placeholder for the Wifi enable command.

            // The designer leaves both radio buttons unchecked, so this change raises
            // joinRadioButton_CheckedChanged, which is already wired during InitializeComponent.
            joinRadioButton.Checked = true;
            // The designer places the Access Point box at x=263 and the Join box at x=49. Moving
            // the Access Point box onto the Join box makes the two overlap, so visibility alone
            // decides which set of fields appears.
            accessPointModeGroupBox.Location = 
                new Point( joinModeGroupBox.Location.X, joinModeGroupBox.Location.Y );
            if (joinRadioButton.Checked)
            {
                accessPointModeGroupBox.Hide();
                joinModeGroupBox.Show();
            }
        }
        #endregion

        #region ClickEvents

        /** ****************************************************************************************************
        * \fn protected override void Dispose(bool disposing)
        *
        * \brief Clean up any resources being used.  
        *
        * ***************************************************************************************************** */
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose. When called from a finalizer
            // (disposing false), only the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /** ****************************************************************************************************
        * \fn private void cancelButton_Click(object sender, EventArgs e)
        *
        * \brief Exit the dialog window if cancel was clicked. 
        *
        * \param sender : Sending object. Unused. 
        * \param e      : Clicked object. Unused. 
        *
        * ***************************************************************************************************** */
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Leaves commandList untouched, so the parent receives nothing from this dialog.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /** ****************************************************************************************************
        * \fn private void confirmButton_Click(object sender, EventArgs e)
        *
        * \brief If confirm was selected, take the input and make sure it is valid. 
        *
        * \param sender : Sending object. Unused. 
        * \param e      : Clicked object. Unused. 
        *
        * ***************************************************************************************************** */
        private void confirmButton_Click(object sender, EventArgs e)
        {
            // This is true whenever the constructor has run, because the constructor adds two
            // entries. If it is false, the dialog reports Cancel and sends nothing.
            if (commandList.Count > 1)
            {
                // Checkbox and radio states become the "1"/"0" text that the device commands
                // carry. For example, with Wifi enabled and Join mode, both are "1".
                String enableWifi = wifiEnabledCheckBox.Checked ? "1" : "0";
                String mode = joinRadioButton.Checked ? "1" : "0";
                // Returns an empty string for an empty or out-of-range port, and in that case the
                // port command below is skipped.
                String validPort = validatePort();
                // Replaces the placeholder at index 1 rather than appending, so the enable command
                // always directly follows the "SetupWifi" tag.
                commandList[1] = @"*MXSCONFIG Wifi Enable            , TYPE: SHORT   , LIMITS: 0          to 1          VALUE>" + enableWifi;
                commandList.Add(@"*MXSWIFI Mode                     , TYPE: SHORT   , LIMITS: 0          to 1          VALUE>" + mode);         //Mode refers to Join vs Access Point Mode.
                
                if (validPort != "")
                {
                    commandList.Add(@"*MXSWIFI Port                     , TYPE: LONG    , LIMITS: 0          to 65535      VALUE>" + validPort);    //Port that the JALNEMEX will be communicating on.
                }

                // Each helper reads only the controls of its own group box, so fields typed into
                // the hidden group are not sent.
                if (mode == "1")            //Only send over the fields that apply. Ignore the rest. The mode parameter refers to Join Mode.
                {
                    addValidJoinFieldsToCommandList();
                }
                else
                {
                    addValidAccessPointFieldsToCommandList();
                }

                // The status text is converted to ASCII bytes before the command list is passed
                // on, so the parent receives the message first and the commands second.
                parentForm.threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("\nSetting Wifi parameters."));
                parentForm.getDataFromDialogWindow(commandList);
            
                // When the dialog was opened with ShowDialog, setting DialogResult also closes it.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else 
            { 
                // No Close call is needed here either: for a modal dialog, assigning DialogResult
                // ends it.
                DialogResult = System.Windows.Forms.DialogResult.Cancel;  
            }
        }
        #endregion

        #region ChangedEvents

        /** ****************************************************************************************************
        * \fn private void joinSecurityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        *
        * \brief If the security combo box was changed, change what fields are displayed appropriately.
        *
        * \param sender : Sending object. Unused. 
        * \param e      : Clicked object. Unused. 
        *
        * ***************************************************************************************************** */
        private void joinSecurityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Leaves the WEP controls alone unless index 0 still holds the tag the constructor
            // wrote.
            if (commandList[0] != "SetupWifi") { return; }                                      //Return if the dialog is not being used for Wifi Setup.

            if (commandList.Count > 1)
            {
                String SecurityOption = joinSecurityComboBox.GetItemText(joinSecurityComboBox.SelectedItem);        //Grab Security Option from combobox.
                // Indexes follow the designer item order: 0 None, 1 WPA/PSK, 2 WPA2/PSK, 3 WEP. No
                // selection gives -1.
                int selectedIndex = joinSecurityComboBox.SelectedIndex;                                             //Grab Selected Index of combobox item.

                // Only index 3, the "3 - WEP" item, shows the WEP controls. Until the user picks
                // an item, the WEP controls keep their designer visibility, which is visible.
                if (selectedIndex == 3)                                                         //If the security mode is WEP.
                {
                    joinDefaultTXKeyComboBox.Show();                                            //Show options for setting up WEP.
                    joinDefaultTXKeyLabel.Show();
                    joinWEPKey0Label.Show();
                    joinWEPKey0TextBox.Show();
                    joinWEPKey1Label.Show();
                    joinWEPKey1TextBox.Show();
                    joinWEPKey2Label.Show();
                    joinWEPKey2TextBox.Show();
                    joinWEPKey3Label.Show();
                    joinWEPKey3TextBox.Show();
                }
                else
                {
                    joinDefaultTXKeyComboBox.Hide();                                            //hide the options for setting up WEP.
                    joinDefaultTXKeyLabel.Hide();
                    joinWEPKey0Label.Hide();
                    joinWEPKey0TextBox.Hide();
                    joinWEPKey1Label.Hide();
                    joinWEPKey1TextBox.Hide();
                    joinWEPKey2Label.Hide();
                    joinWEPKey2TextBox.Hide();
                    joinWEPKey3Label.Hide();
                    joinWEPKey3TextBox.Hide();
                }
            }
        }

        /** ****************************************************************************************************
        * \fn private void joinRadioButton_CheckedChanged(object sender, EventArgs e)
        *
        * \brief Select Join Mode for WiFi. Hide the other set of fields. 
        *
        * \note This function contains U.I. logic. 
        *
        * \param sender : Sending object. Unused. 
        * \param e      : Clicked object. Unused. 
        *
        * ***************************************************************************************************** */
        private void joinRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one radio button in the group unchecks the other, so both handlers fire.
            // Each acts only when its own button becomes checked, which prevents the second call
            // from undoing the first.
            if (joinRadioButton.Checked)
            {
                accessPointModeGroupBox.Hide();
                joinModeGroupBox.Show();
            }
        }

        /** ****************************************************************************************************
        * \fn private void accessPointRadioButton_CheckedChanged(object sender, EventArgs e)
        *
        * \brief Select Access Point Mode for WiFi. Hide the other set of fields. 
        *
        * \note This function contains U.I. logic. 
        *
        * \param sender : Sending object. Unused. 
        * \param e      : Clicked object. Unused. 
        *
        * ***************************************************************************************************** */
        private void accessPointRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // This mirrors the Join handler. Only the newly checked button switches the visible
            // group box.
            if (accessPointRadioButton.Checked)
            {
                accessPointModeGroupBox.Show();
                joinModeGroupBox.Hide();
            }
        }

        /** ****************************************************************************************************
        * \fn private void numericOnly_KeyPress(object sender, KeyPressEventArgs e)
        *
        * \brief Validate key presses. Only allow numeric values. 
        *
        * \note This function contains U.I. logic. 
        *
        * \param sender : Sending object. Unused. 
        * \param e      : Key pressed object. 
        *
        * ***************************************************************************************************** */
        private void numericOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace are allowed so that editing still works.
            // Marking any other non-digit as handled drops it, and portTextBox uses this handler.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))         
                e.Handled = true;
        }

        /** ****************************************************************************************************
        * \fn private void ipTextBox_KeyPress(object sender, KeyPressEventArgs e)
        *
        * \brief Validate key presses for an IP Address Text Box. 
        *        Also moves to next text box if the character limit is reached. 
        *
        * \note This function contains U.I. logic. 
        *
        * \param sender : Sending object. 
        * \param e      : Key pressed object.
        *
        * ***************************************************************************************************** */
        private void ipTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Wired to all twelve octet boxes: join IP, access point IP, DHCP start and DHCP end.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))         //Only if the value is not a control character and is not a digit 
                e.Handled = true;                                               //Handle the event. The key press is not posted to the controller.
            else
            {
                // The octet boxes have MaxLength 3. The key press is not marked handled, so the
                // third digit still lands in this box while focus moves on. For example, "19"
                // followed by "2" gives "192" and the cursor jumps to the next octet. A selection
                // means the digit would replace text, so focus stays in that case.
                if (char.IsDigit(e.KeyChar) && 
                    (sender as TextBox).TextLength == 2 &&                      //If a digit is pressed and there are already 2 digits in the box.
                    (sender as TextBox).SelectionLength == 0)                   //Also check that no text is selected.
                {
                    // GetNextControl follows TabIndex order. After joinIP0 (9), focus goes to
                    // joinIP1 (10), and after the last octet it leaves the row.
                    ActiveControl = GetNextControl(ActiveControl, true);       //If character limit is reached, move to another text box.
                    ActiveControl.Select();
                }
            }
        }

        /** ****************************************************************************************************
        * \fn private void ipTextBox_Enter(object sender, EventArgs e)
        *
        * \brief When the user has entered in a textbox, select all of its text. 
        *
        * \note This function contains U.I. logic. 
        *
        * \param sender : Sending object. 
        * \param e      : Click object.
        *
        * ***************************************************************************************************** */
        private void ipTextBox_Enter(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        /** ****************************************************************************************************
        * \fn private void ipTextBox_Click(object sender, EventArgs e)
        *
        * \brief When the user clicks on a TextBox, select all of its text. 
        *
        * \note This function contains U.I. logic. 
        *
        * \param sender : Sending object. 
        * \param e      : Click object.
        *
        * ***************************************************************************************************** */
        private void ipTextBox_Click(object sender, EventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        /** ****************************************************************************************************
        * \fn private void PasswordTextBox_TextChanged(object sender, EventArgs e)
        *
        * \brief Manage the warner labels when the user types into the text box.  
        *
        * \note This function contains U.I. logic. 
        *
        * \param sender : Sending object. 
        * \param e      : Click object.
        *
        * ***************************************************************************************************** */
        private void PasswordTextBox_TextChanged(object sender, EventArgs e)
        {
            // Both password boxes share this handler, and it picks the box by the selected mode
            // rather than by sender. The warning is advisory: for example, 7 characters show the
            // message and 8 clear it, but Confirm still runs and validatePassphrase drops the
            // out-of-range value.
            if (joinRadioButton.Checked)
            {
                if (joinPasswordTextBox.Text.Length > 64 ||
                    joinPasswordTextBox.Text.Length < 8)
                {
                    passwordWarningLabel.Text = "* Must be between 8 and 64 characters.";
                }
                else
                {
                    passwordWarningLabel.Text = "";
                }
            }
            else if (accessPointRadioButton.Checked)
            {
                // passwordTextBox has MaxLength 16, so typing alone can only trigger the lower
                // bound. A 5-character entry shows the warning.
                if (passwordTextBox.Text.Length > 16 ||
                    passwordTextBox.Text.Length < 8)
                {
                    passwordWarningLabel2.Text = "* Must be between 8 and 16 characters.";
                }
                else
                {
                    passwordWarningLabel2.Text = "";
                }
            }

        }

        /** ****************************************************************************************************
        * \fn private void SSIDTextBox_TextChanged(object sender, EventArgs e)
        *
        * \brief Manage the warner labels when the user types into the text box.  
        *
        * \note This function contains U.I. logic. 
        *
        * \param sender : Sending object. 
        * \param e      : Click object.
        *
        * ***************************************************************************************************** */
        private void SSIDTextBox_TextChanged(object sender, EventArgs e)
        {
            // Both SSID boxes share this handler, and it also selects the box by the mode radio
            // button. A join SSID of 8 to 32 characters clears the label, for example "HomeNet1".
            if (joinRadioButton.Checked)
            {
                if (joinSSIDTextBox.Text.Length > 32 ||
                    joinSSIDTextBox.Text.Length < 8)
                {
                    ssidWarningLabel.Text = "* Must be between 8 and 32 characters.";
                }
                else
                {
                    ssidWarningLabel.Text = "";
                }
            }
            else if (accessPointRadioButton.Checked)
            {
                // broadcastSSIDTextBox has MaxLength 16, the same upper bound that validateSSID
                // applies in access point mode.
                if (broadcastSSIDTextBox.Text.Length > 16 || 
                    broadcastSSIDTextBox.Text.Length < 8)
                {
                    ssidWarningLabel2.Text = "* Must be between 8 and 16 characters.";
                }
                else
                {
                    ssidWarningLabel2.Text = "";
                }
            }

        }
        #endregion

        #region Helpers

        /** ****************************************************************************************************
        * \fn private void addValidJoinFieldsToCommandList()
        *
        * \brief Make sure all values in the fields are valid, then add them to the command list.
        *
        * ***************************************************************************************************** */
        private void addValidJoinFieldsToCommandList()
        {
            // Mode 1 selects the join limits: SSID up to 32 characters and passphrase up to 64.
            String SSID = validateSSID(1, joinSSIDTextBox.Text);                            //grab valid SSID value.
            String Passphrase = validatePassphrase(1, joinPasswordTextBox.Text);            //grab valid Passphrase value.
            String IP = validateJoinIPAddress();                                            //grab valid IP value.
            String Hostname = validateHostname();                                           //grab valid Hostname value. 
            String enableDHCP = joinEnableDHCPCheckBox.Checked ? "1" : "0";
            // SelectedIndex is sent as the encryption number, which matches the leading digit of
            // each item, for example "2 - WPA2/PSK" becomes "2". No selection gives "-1".
            String securityType = joinSecurityComboBox.SelectedIndex.ToString();
            // The TX key items read "1" to "4", but the index 0 to 3 is sent. For example, picking
            // "2" sends "1".
            String defaultWEPKey = joinDefaultTXKeyComboBox.SelectedIndex.ToString();
            // All four keys are validated up front, but they reach the list only when the security
            // type is WEP.
            String WEPKey0 = validateWEPKey(0);
            String WEPKey1 = validateWEPKey(1);
            String WEPKey2 = validateWEPKey(2);
            String WEPKey3 = validateWEPKey(3);

            // The SSID is appended only when it passed the length and character checks; otherwise
            // the device receives no SSID command.
            if (SSID != "") { commandList.Add(@"*MXSWIFI Join SSID                , TYPE: STRING  , SIZE(MAX): 32         VALUE>" + SSID); }     //SSID can be added to the commandList.

            if (Passphrase != "") { commandList.Add(@"*MXSWIFI Join Passphrase          , TYPE: STRING  , SIZE(MAX): 64         VALUE>" + Passphrase); } //Passphrase can be added to the commandList. 

            // The combined dotted string is used only as a pass/fail flag. Each octet command
            // sends its box's raw text.
            if (IP != "")
            {
                commandList.Add(@"*MXSWIFI Join IP[0]               , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + joinIP0.Text);
                commandList.Add(@"*MXSWIFI Join IP[1]               , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + joinIP1.Text);
                commandList.Add(@"*MXSWIFI Join IP[2]               , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + joinIP2.Text);
                commandList.Add(@"*MXSWIFI Join IP[3]               , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + joinIP3.Text);
            }

            // The hostname is sent as typed whenever the box is not empty.
            if (Hostname != "") { commandList.Add(@"*MXSWIFI Hostname                 , TYPE: STRING  , SIZE(MAX): 32         VALUE>" + Hostname); }   //Hostname can be added to the CommandList.

            // This command is sent unconditionally, as 0 or 1, in every join confirm.
            commandList.Add(@"*MXSWIFI Enable Join DHCP         , TYPE: SHORT   , LIMITS: 0          to 1          VALUE>" + enableDHCP);

            // The ToString of an int is never empty, so only the "-1" test filters anything: it
            // drops the command when no security item is selected.
            if (securityType != "") { if (securityType != "-1") { commandList.Add(@"*MXSWIFI Join Encryption          , TYPE: SHORT   , LIMITS: 0          to 5          VALUE>" + securityType); } } //Security type can be added to the CommandList.

            // The WEP settings are shown, and so sent, only with "3 - WEP".
            if (securityType != "3") { return; }

            // A TX key of "-1" means no item was chosen, and the command is omitted.
            if (defaultWEPKey != "") { if (defaultWEPKey != "-1") { commandList.Add(@"*MXSWIFI Join WEP TX Key          , TYPE: SHORT   , LIMITS: 0          to 3          VALUE>" + defaultWEPKey); } }

            // Each key is sent on its own, so an empty or rejected key leaves the other keys
            // unaffected.
            if (WEPKey0 != "") { commandList.Add(@"*MXSWIFI Join WEP Key[0]          , TYPE: STRING  , SIZE(MAX): 27         VALUE>" + WEPKey0); }    //WEPKey0 can be added to the CommandList. 
            if (WEPKey1 != "") { commandList.Add(@"*MXSWIFI Join WEP Key[1]          , TYPE: STRING  , SIZE(MAX): 27         VALUE>" + WEPKey1); } 
            if (WEPKey2 != "") { commandList.Add(@"*MXSWIFI Join WEP Key[2]          , TYPE: STRING  , SIZE(MAX): 27         VALUE>" + WEPKey2); } 
            if (WEPKey3 != "") { commandList.Add(@"*MXSWIFI Join WEP Key[3]          , TYPE: STRING  , SIZE(MAX): 27         VALUE>" + WEPKey3); } 
        }

        /** ****************************************************************************************************
        * \fn private void addValidAccessPointFieldsToCommandList()
        *
        * \brief Make sure all values in the fields are valid, then add them to the command list.
        *
        * ***************************************************************************************************** */
        private void addValidAccessPointFieldsToCommandList()
        {
            // Mode 0 selects the access point limit of 16 characters for both SSID and passphrase.
            String SSID = validateSSID( 0, broadcastSSIDTextBox.Text );   //Grab valid SSID value.
            String Passphrase = validatePassphrase( 0, passwordTextBox.Text ); //Grab valid Passphrase value.
            // The address is accepted only when all four octets are filled and parse, the same
            // rule validateJoinIPAddress applies to the join boxes.
            String IP = validateIPAddress();                                //Grab valid IP value.
            String enableDHCP = enableDHCPCheckBox.Checked ? "1" : "0";
            String DHCPStart = validateDHCPStartAddress();
            String DHCPEnd = validateDHCPEndAddress();

            if (SSID != "")         
                commandList.Add(@"*MXSWIFI Broadcast ESSID          , TYPE: STRING  , SIZE(MAX): 16         VALUE>" + SSID);   //SSID can be added to the commandList.

            if (Passphrase != "")   
                commandList.Add(@"*MXSWIFI WPA Passphrase           , TYPE: STRING  , SIZE(MAX): 16         VALUE>" + Passphrase);  //Passphrase can be added to the commandList. 

            if (IP != "")
            {
                commandList.Add(@"*MXSWIFI IP[0]                    , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + IP0.Text);
                commandList.Add(@"*MXSWIFI IP[1]                    , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + IP1.Text);
                commandList.Add(@"*MXSWIFI IP[2]                    , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + IP2.Text);
                commandList.Add(@"*MXSWIFI IP[3]                    , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + IP3.Text);
            }

            // enableDHCP is always "1" or "0", so this command is always appended in access point
            // mode.
            if (enableDHCP != "")   
                commandList.Add(@"*MXSWIFI Enable DHCP              , TYPE: SHORT   , LIMITS: 0          to 1          VALUE>" + enableDHCP);    //DHCP Value can be added to the commandList.

            // The start and end addresses are validated independently. Either one can be sent
            // without the other.
            if (DHCPStart != "")
            {
                commandList.Add(@"*MXSWIFI DHCP START[0]            , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + dhcpStart0.Text);
                commandList.Add(@"*MXSWIFI DHCP START[1]            , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + dhcpStart1.Text);
                commandList.Add(@"*MXSWIFI DHCP START[2]            , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + dhcpStart2.Text);
                commandList.Add(@"*MXSWIFI DHCP START[3]            , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + dhcpStart3.Text);
            }

            if (DHCPEnd != "")
            {
                commandList.Add(@"*MXSWIFI DHCP END[0]              , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + dhcpEnd0.Text);
                commandList.Add(@"*MXSWIFI DHCP END[1]              , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + dhcpEnd1.Text);
                commandList.Add(@"*MXSWIFI DHCP END[2]              , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + dhcpEnd2.Text);
                commandList.Add(@"*MXSWIFI DHCP END[3]              , TYPE: SHORT   , LIMITS: 0          to 255        VALUE>" + dhcpEnd3.Text);
            }
        }

        /** ****************************************************************************************************
        * \fn private String validateJoinIPAddress()
        *
        * \brief Make sure the Join Mode IP values represent a valid IP address.
        *
        * \return The combined IP address, or an empty string if it is not valid. 
        *
        * ***************************************************************************************************** */
        private String validateJoinIPAddress()
        {
            String validIP = "";

            // Any empty octet box makes the whole address invalid, and the result is an empty
            // string.
            if (joinIP0.Text != "" && joinIP1.Text != "" && joinIP2.Text != "" && joinIP3.Text != "")
            {
                // The comparison is on the literal text, so only exactly "0" or "255" in all four
                // boxes is rejected here.
                if (joinIP0.Text == "0" && joinIP1.Text == "0" && joinIP2.Text == "0" && joinIP3.Text == "0") { return validIP; }
                else if (joinIP0.Text == "255" && joinIP1.Text == "255" && joinIP2.Text == "255" && joinIP3.Text == "255") { return validIP; }
                else
                {
                    Boolean success = true;
                    try
                    {
                        System.Net.IPAddress.Parse(joinIP0.Text + "." + joinIP1.Text + "." + joinIP2.Text + "." + joinIP3.Text);
                    }
                    catch (Exception) { success = false; }

                    if (success)
                        validIP = (joinIP0.Text + "." + joinIP1.Text + "." + joinIP2.Text + "." + joinIP3.Text);
                }
            }

            return validIP;
        }
        
        /** ****************************************************************************************************
        * \fn private String validateIPAddress()
        *
        * \brief Make sure the Access Point IP values represent a valid IP address.
        *
        * \return The combined IP address, or an empty string if it is not valid. 
        *
        * ***************************************************************************************************** */
        private String validateIPAddress()
        {
            // This runs the same checks as validateJoinIPAddress, but over the access point IP0 to
            // IP3 boxes.
            String validIP = "";

            if (IP0.Text != "" && IP1.Text != "" && IP2.Text != "" && IP3.Text != "")
            {
                // The literal all-zero and all-255 addresses return empty before parsing.
                if (IP0.Text == "0" && IP1.Text == "0" && IP2.Text == "0" && IP3.Text == "0") { return validIP; }
                else if (IP0.Text == "255" && IP1.Text == "255" && IP2.Text == "255" && IP3.Text == "255") { return validIP; }
                else
                {
                    Boolean success = true;
                    try
                    {
                        System.Net.IPAddress.Parse(IP0.Text + "." + IP1.Text + "." + IP2.Text + "." + IP3.Text);
                    }
                    catch (Exception) { success = false; }

                    if (success)
                        validIP = (IP0.Text + "." + IP1.Text + "." + IP2.Text + "." + IP3.Text);
                }
            }

            return validIP;
        }

        /** ****************************************************************************************************
        * \fn private String validateDHCPStartAddress()
        *
        * \brief Make sure the IP values represent a valid IP address.
        *
        * \return The combined address for the start of a DHCP Pool. 
        *
        * ***************************************************************************************************** */
        private String validateDHCPStartAddress()
        {
            // This runs the same checks over dhcpStart0 to dhcpStart3. The caller uses the result
            // only to decide whether to send the four octets.
            String validIP = "";

            if (dhcpStart0.Text != "" && dhcpStart1.Text != "" && dhcpStart2.Text != "" && dhcpStart3.Text != "")
            {
                if (dhcpStart0.Text == "0" && dhcpStart1.Text == "0" && dhcpStart2.Text == "0" && dhcpStart3.Text == "0") { return validIP; }
                else if (dhcpStart0.Text == "255" && dhcpStart1.Text == "255" && dhcpStart2.Text == "255" && dhcpStart3.Text == "255") { return validIP; }
                else
                {
                    Boolean success = true;
                    try
                    {
                        System.Net.IPAddress.Parse(dhcpStart0.Text + "." + dhcpStart1.Text + "." + dhcpStart2.Text + "." + dhcpStart3.Text);
                    }
                    catch (Exception) { success = false; }

                    if (success)
                        validIP = (dhcpStart0.Text + "." + dhcpStart1.Text + "." + dhcpStart2.Text + "." + dhcpStart3.Text);
                }
            }

            return validIP;
        }

        /** ****************************************************************************************************
        * \fn private String validateDHCPEndAddress()
        *
        * \brief Make sure the IP values represent a valid IP address.
        *
        * \return The combined address for the end of a DHCP Pool. 
        *
        * ***************************************************************************************************** */
        private String validateDHCPEndAddress()
        {
            // This runs the same checks over dhcpEnd0 to dhcpEnd3, and the start address is not
            // consulted.
            String validIP = "";

            if (dhcpEnd0.Text != "" && dhcpEnd1.Text != "" && dhcpEnd2.Text != "" && dhcpEnd3.Text != "")
            {
                if (dhcpEnd0.Text == "0" && dhcpEnd1.Text == "0" && dhcpEnd2.Text == "0" && dhcpEnd3.Text == "0") { return validIP; }
                else if (dhcpEnd0.Text == "255" && dhcpEnd1.Text == "255" && dhcpEnd2.Text == "255" && dhcpEnd3.Text == "255") { return validIP; }
                else
                {
                    Boolean success = true;
                    try
                    {
                        System.Net.IPAddress.Parse(dhcpEnd0.Text + "." + dhcpEnd1.Text + "." + dhcpEnd2.Text + "." + dhcpEnd3.Text);
                    }
                    catch (Exception) { success = false; }

                    if (success)
                        validIP = (dhcpEnd0.Text + "." + dhcpEnd1.Text + "." + dhcpEnd2.Text + "." + dhcpEnd3.Text);
                }
            }

            return validIP;
        }
        #endregion

        /// <summary>
        /// Returns the port text if it parses to 1 through 65535; otherwise it returns an empty
        /// string, and confirmButton_Click then omits the port command.
        /// </summary>
        private String validatePort()
        {
            String outputPort = "";

            if (portTextBox.Text != "")
            {
                if (portTextBox.Text != null &&
                    portTextBox.Text.Length > 0 &&
                    portTextBox.Text.Length <= 5)
                {
                    Int32 portValue;
                    // A failed parse leaves portValue at 0, which the range check below then
                    // rejects. For example, "65536" parses but fails the check, while "8080"
                    // passes.
                    Int32.TryParse(portTextBox.Text, out portValue);

                    if (portValue > 0 && portValue <= 65535)
                    {
                        // The original text is returned, so leading zeros survive. "08080" is sent
                        // as typed.
                        outputPort = portTextBox.Text;
                    }
                }
            }

            return outputPort;
        }

        /// <summary>
        /// Checks only for emptiness, so any characters up to the box's MaxLength of 32 are passed
        /// through.
        /// </summary>
        private String validateHostname()
        {
            // This local variable hides the field of the same name for the rest of the method, and
            // each validator below does the same.
            String outputString = "";

            if (joinHostnameTextBox.Text != "") { outputString = joinHostnameTextBox.Text; }

            return outputString;
        }

        /// <summary>
        /// wifiMode 0 allows up to 16 characters; any other value allows up to 32. The minimum is 8
        /// in both cases.
        /// </summary>
        private String validateSSID(int wifiMode, String ssid)
        {
            String outputString = "";

            int maxLength = (wifiMode == 0) ? 16 : 32;

            if (ssid.Length <= maxLength &&
                ssid.Length >= 8)
            {
                // Copies characters one by one and stops at the first disallowed one. For example,
                // "My_Net-01" is returned unchanged, while "My@Net01" yields an empty string.
                foreach( char c in ssid)
                {
                    // IsLetterOrDigit is Unicode-aware, so accented letters and non-Latin digits
                    // also pass. Spaces, underscore, hyphen, dot and tilde are the only other
                    // characters allowed.
                    if (Char.IsLetterOrDigit(c) || 
                        c == '_' || 
                        c == '-' || 
                        c == '.' || 
                        c == '~' ||
                        c == ' ')
                    {
                        outputString = outputString + c.ToString();
                    }
                    else
                    {
                        // Clearing here discards the characters already copied, so a partly valid
                        // input never yields a truncated value.
                        outputString = "";
                        break;
                    }
                }
            }

            return outputString;
        }

        /// <summary>
        /// This applies the same character rules as validateSSID, with a maximum of 16 characters
        /// when wifiMode is 0 and 64 otherwise, and a minimum of 8.
        /// </summary>
        private String validatePassphrase(int wifiMode, String pass)
        {
            String outputString = "";

            int maxLength = (wifiMode == 0) ? 16 : 64;

            if (pass.Length <= maxLength &&
                pass.Length >= 8)
            {
                foreach (char c in pass)
                {
                    if (Char.IsLetterOrDigit(c) ||
                        c == '_' ||
                        c == '-' ||
                        c == '.' ||
                        c == '~' ||
                        c == ' ')
                    {
                        outputString = outputString + c.ToString();
                    }
                    else
                    {
                        // A single bad character empties the result, and the caller then omits the
                        // passphrase command.
                        outputString = "";
                        break;
                    }
                }
            }

            return outputString;
        }

        /// <summary>
        /// Chooses the WEP key box by index. An index outside 0 to 3 leaves the text empty, so the
        /// method returns an empty string.
        /// </summary>
        private String validateWEPKey(int wepKey)
        {
            String outputString = "";

            String toBeValidated = "";

            switch(wepKey)
            {
                case 0:
                    toBeValidated = joinWEPKey0TextBox.Text;
                    break;
                case 1:
                    toBeValidated = joinWEPKey1TextBox.Text;
                    break;
                case 2:
                    toBeValidated = joinWEPKey2TextBox.Text;
                    break;
                case 3:
                    toBeValidated = joinWEPKey3TextBox.Text;
                    break;
            }

            // Any length up to 13 passes, including zero. An empty box returns an empty string,
            // and no command is sent for it.
            if (toBeValidated.Length <= 13)
            {
                foreach (char c in toBeValidated)
                {
                    // Only digits and uppercase A to F are accepted. For example, "1A2B3C4D5E"
                    // passes, while "1a2b" yields an empty string because lowercase letters are
                    // rejected.
                    if ( Char.IsDigit(c) ||
                        c == 'A' ||
                        c == 'B' ||
                        c == 'C' ||
                        c == 'D' ||
                        c == 'E' ||
                        c == 'F' )
                    {
                        outputString = outputString + c.ToString();
                    }
                    else
                    {
                        outputString = "";
                        break;
                    }
                }
            }

            return outputString;
        }

        #region Designer-Generated Code

        /** ****************************************************************************************************
        * \brief Required method for Designer support - do not modify
        *        The contents of this method may not be modified by the code editor. 
        *        Generated Code. 
        * ***************************************************************************************************** */
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZenviZa.SetupWifiForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.portLabel = new System.Windows.Forms.Label();
            this.portTextBox = new System.Windows.Forms.TextBox();
            this.accessPointModeGroupBox = new System.Windows.Forms.GroupBox();
            this.ssidWarningLabel2 = new System.Windows.Forms.Label();
            this.passwordWarningLabel2 = new System.Windows.Forms.Label();
            this.dhcpEndLabel = new System.Windows.Forms.Label();
            this.dhcpStartLabel = new System.Windows.Forms.Label();
            this.dhcpEnd3 = new System.Windows.Forms.TextBox();
            this.dhcpEnd2 = new System.Windows.Forms.TextBox();
            this.dhcpEnd1 = new System.Windows.Forms.TextBox();
            this.dhcpEnd0 = new System.Windows.Forms.TextBox();
            this.dhcpStart3 = new System.Windows.Forms.TextBox();
            this.dhcpStart2 = new System.Windows.Forms.TextBox();
            this.dhcpStart1 = new System.Windows.Forms.TextBox();
            this.dhcpStart0 = new System.Windows.Forms.TextBox();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.IP3 = new System.Windows.Forms.TextBox();
            this.IP2 = new System.Windows.Forms.TextBox();
            this.IP1 = new System.Windows.Forms.TextBox();
            this.IP0 = new System.Windows.Forms.TextBox();
            this.staticIPLabel = new System.Windows.Forms.Label();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.enableDHCPCheckBox = new System.Windows.Forms.CheckBox();
            this.broadcastSSIDLabel = new System.Windows.Forms.Label();
            this.broadcastSSIDTextBox = new System.Windows.Forms.TextBox();
            this.confirmButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.joinModeGroupBox = new System.Windows.Forms.GroupBox();
            this.ssidWarningLabel = new System.Windows.Forms.Label();
            this.passwordWarningLabel = new System.Windows.Forms.Label();
            this.joinWEPKey3Label = new System.Windows.Forms.Label();
            this.joinWEPKey3TextBox = new System.Windows.Forms.TextBox();
            this.joinWEPKey2Label = new System.Windows.Forms.Label();
            this.joinWEPKey2TextBox = new System.Windows.Forms.TextBox();
            this.joinWEPKey1Label = new System.Windows.Forms.Label();
            this.joinWEPKey1TextBox = new System.Windows.Forms.TextBox();
            this.joinWEPKey0Label = new System.Windows.Forms.Label();
            this.joinWEPKey0TextBox = new System.Windows.Forms.TextBox();
            this.joinDefaultTXKeyComboBox = new System.Windows.Forms.ComboBox();
            this.joinDefaultTXKeyLabel = new System.Windows.Forms.Label();
            this.joinSecurityLabel = new System.Windows.Forms.Label();
            this.joinSecurityComboBox = new System.Windows.Forms.ComboBox();
            this.joinPasswordTextBox = new System.Windows.Forms.TextBox();
            this.joinIP3 = new System.Windows.Forms.TextBox();
            this.joinIP2 = new System.Windows.Forms.TextBox();
            this.joinIP1 = new System.Windows.Forms.TextBox();
            this.joinIP0 = new System.Windows.Forms.TextBox();
            this.joinStaticIPLabel = new System.Windows.Forms.Label();
            this.joinPasswordLabel = new System.Windows.Forms.Label();
            this.joinEnableDHCPCheckBox = new System.Windows.Forms.CheckBox();
            this.joinHostnameLabel = new System.Windows.Forms.Label();
            this.joinHostnameTextBox = new System.Windows.Forms.TextBox();
            this.joinSSIDLabel = new System.Windows.Forms.Label();
            this.joinSSIDTextBox = new System.Windows.Forms.TextBox();
            this.wifiEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.wifiModeGroupBox = new System.Windows.Forms.GroupBox();
            this.joinRadioButton = new System.Windows.Forms.RadioButton();
            this.accessPointRadioButton = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.accessPointModeGroupBox.SuspendLayout();
            this.joinModeGroupBox.SuspendLayout();
            this.wifiModeGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.portLabel);
            this.panel1.Controls.Add(this.portTextBox);
            this.panel1.Controls.Add(this.accessPointModeGroupBox);
            this.panel1.Controls.Add(this.confirmButton);
            this.panel1.Controls.Add(this.cancelButton);
            this.panel1.Controls.Add(this.joinModeGroupBox);
            this.panel1.Controls.Add(this.wifiEnabledCheckBox);
            this.panel1.Controls.Add(this.wifiModeGroupBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(411, 642);
            this.panel1.TabIndex = 0;
            // 
            // portLabel
            // 
            this.portLabel.AutoSize = true;
            this.portLabel.Location = new System.Drawing.Point(219, 30);
            this.portLabel.Name = "portLabel";
            this.portLabel.Size = new System.Drawing.Size(29, 15);
            this.portLabel.TabIndex = 28;
            this.portLabel.Text = "Port";
            // 
            // portTextBox
            // 
            this.portTextBox.Location = new System.Drawing.Point(254, 27);
            this.portTextBox.MaxLength = 5;
            this.portTextBox.Name = "portTextBox";
            this.portTextBox.Size = new System.Drawing.Size(69, 21);
            this.portTextBox.TabIndex = 2;
            this.portTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericOnly_KeyPress);
            // 
            // accessPointModeGroupBox
            // 
            this.accessPointModeGroupBox.Controls.Add(this.ssidWarningLabel2);
            this.accessPointModeGroupBox.Controls.Add(this.passwordWarningLabel2);
            this.accessPointModeGroupBox.Controls.Add(this.dhcpEndLabel);
            this.accessPointModeGroupBox.Controls.Add(this.dhcpStartLabel);
            this.accessPointModeGroupBox.Controls.Add(this.dhcpEnd3);
            this.accessPointModeGroupBox.Controls.Add(this.dhcpEnd2);
            this.accessPointModeGroupBox.Controls.Add(this.dhcpEnd1);
            this.accessPointModeGroupBox.Controls.Add(this.dhcpEnd0);
            this.accessPointModeGroupBox.Controls.Add(this.dhcpStart3);
            this.accessPointModeGroupBox.Controls.Add(this.dhcpStart2);
            this.accessPointModeGroupBox.Controls.Add(this.dhcpStart1);
            this.accessPointModeGroupBox.Controls.Add(this.dhcpStart0);
            this.accessPointModeGroupBox.Controls.Add(this.passwordTextBox);
            this.accessPointModeGroupBox.Controls.Add(this.IP3);
            this.accessPointModeGroupBox.Controls.Add(this.IP2);
            this.accessPointModeGroupBox.Controls.Add(this.IP1);
            this.accessPointModeGroupBox.Controls.Add(this.IP0);
            this.accessPointModeGroupBox.Controls.Add(this.staticIPLabel);
            this.accessPointModeGroupBox.Controls.Add(this.passwordLabel);
            this.accessPointModeGroupBox.Controls.Add(this.enableDHCPCheckBox);
            this.accessPointModeGroupBox.Controls.Add(this.broadcastSSIDLabel);
            this.accessPointModeGroupBox.Controls.Add(this.broadcastSSIDTextBox);
            this.accessPointModeGroupBox.Location = new System.Drawing.Point(263, 140);
            this.accessPointModeGroupBox.Name = "accessPointModeGroupBox";
            this.accessPointModeGroupBox.Size = new System.Drawing.Size(305, 285);
            this.accessPointModeGroupBox.TabIndex = 28;
            this.accessPointModeGroupBox.TabStop = false;
            this.accessPointModeGroupBox.Text = "Access Point Mode";
            // 
            // ssidWarningLabel2
            // 
            this.ssidWarningLabel2.AutoSize = true;
            this.ssidWarningLabel2.ForeColor = System.Drawing.Color.Red;
            this.ssidWarningLabel2.Location = new System.Drawing.Point(4, 52);
            this.ssidWarningLabel2.Name = "ssidWarningLabel2";
            this.ssidWarningLabel2.Size = new System.Drawing.Size(0, 15);
            this.ssidWarningLabel2.TabIndex = 30;
            // 
            // passwordWarningLabel2
            // 
            this.passwordWarningLabel2.AutoSize = true;
            this.passwordWarningLabel2.ForeColor = System.Drawing.Color.Red;
            this.passwordWarningLabel2.Location = new System.Drawing.Point(4, 91);
            this.passwordWarningLabel2.Name = "passwordWarningLabel2";
            this.passwordWarningLabel2.Size = new System.Drawing.Size(0, 15);
            this.passwordWarningLabel2.TabIndex = 29;
            // 
            // dhcpEndLabel
            // 
            this.dhcpEndLabel.AutoSize = true;
            this.dhcpEndLabel.Location = new System.Drawing.Point(32, 232);
            this.dhcpEndLabel.Name = "dhcpEndLabel";
            this.dhcpEndLabel.Size = new System.Drawing.Size(66, 15);
            this.dhcpEndLabel.TabIndex = 25;
            this.dhcpEndLabel.Text = "DHCP End";
            // 
            // dhcpStartLabel
            // 
            this.dhcpStartLabel.AutoSize = true;
            this.dhcpStartLabel.Location = new System.Drawing.Point(32, 192);
            this.dhcpStartLabel.Name = "dhcpStartLabel";
            this.dhcpStartLabel.Size = new System.Drawing.Size(69, 15);
            this.dhcpStartLabel.TabIndex = 24;
            this.dhcpStartLabel.Text = "DHCP Start";
            // 
            // dhcpEnd3
            // 
            this.dhcpEnd3.Location = new System.Drawing.Point(236, 229);
            this.dhcpEnd3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dhcpEnd3.MaxLength = 3;
            this.dhcpEnd3.Name = "dhcpEnd3";
            this.dhcpEnd3.Size = new System.Drawing.Size(35, 21);
            this.dhcpEnd3.TabIndex = 33;
            this.dhcpEnd3.Click += new System.EventHandler(this.ipTextBox_Click);
            this.dhcpEnd3.Enter += new System.EventHandler(this.ipTextBox_Enter);
            this.dhcpEnd3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // dhcpEnd2
            // 
            this.dhcpEnd2.Location = new System.Drawing.Point(195, 229);
            this.dhcpEnd2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dhcpEnd2.MaxLength = 3;
            this.dhcpEnd2.Name = "dhcpEnd2";
            this.dhcpEnd2.Size = new System.Drawing.Size(35, 21);
            this.dhcpEnd2.TabIndex = 32;
            this.dhcpEnd2.Click += new System.EventHandler(this.ipTextBox_Click);
            this.dhcpEnd2.Enter += new System.EventHandler(this.ipTextBox_Enter);
            this.dhcpEnd2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // dhcpEnd1
            // 
            this.dhcpEnd1.Location = new System.Drawing.Point(154, 229);
            this.dhcpEnd1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dhcpEnd1.MaxLength = 3;
            this.dhcpEnd1.Name = "dhcpEnd1";
            this.dhcpEnd1.Size = new System.Drawing.Size(35, 21);
            this.dhcpEnd1.TabIndex = 31;
            this.dhcpEnd1.Click += new System.EventHandler(this.ipTextBox_Click);
            this.dhcpEnd1.Enter += new System.EventHandler(this.ipTextBox_Enter);
            this.dhcpEnd1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // dhcpEnd0
            // 
            this.dhcpEnd0.Location = new System.Drawing.Point(113, 229);
            this.dhcpEnd0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dhcpEnd0.MaxLength = 3;
            this.dhcpEnd0.Name = "dhcpEnd0";
            this.dhcpEnd0.Size = new System.Drawing.Size(35, 21);
            this.dhcpEnd0.TabIndex = 30;
            this.dhcpEnd0.Click += new System.EventHandler(this.ipTextBox_Click);
            this.dhcpEnd0.Enter += new System.EventHandler(this.ipTextBox_Enter);
            this.dhcpEnd0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // dhcpStart3
            // 
            this.dhcpStart3.Location = new System.Drawing.Point(236, 189);
            this.dhcpStart3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dhcpStart3.MaxLength = 3;
            this.dhcpStart3.Name = "dhcpStart3";
            this.dhcpStart3.Size = new System.Drawing.Size(35, 21);
            this.dhcpStart3.TabIndex = 29;
            this.dhcpStart3.Click += new System.EventHandler(this.ipTextBox_Click);
            this.dhcpStart3.Enter += new System.EventHandler(this.ipTextBox_Enter);
            this.dhcpStart3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // dhcpStart2
            // 
            this.dhcpStart2.Location = new System.Drawing.Point(195, 189);
            this.dhcpStart2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dhcpStart2.MaxLength = 3;
            this.dhcpStart2.Name = "dhcpStart2";
            this.dhcpStart2.Size = new System.Drawing.Size(35, 21);
            this.dhcpStart2.TabIndex = 28;
            this.dhcpStart2.Click += new System.EventHandler(this.ipTextBox_Click);
            this.dhcpStart2.Enter += new System.EventHandler(this.ipTextBox_Enter);
            this.dhcpStart2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // dhcpStart1
            // 
            this.dhcpStart1.Location = new System.Drawing.Point(154, 189);
            this.dhcpStart1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dhcpStart1.MaxLength = 3;
            this.dhcpStart1.Name = "dhcpStart1";
            this.dhcpStart1.Size = new System.Drawing.Size(35, 21);
            this.dhcpStart1.TabIndex = 27;
            this.dhcpStart1.Click += new System.EventHandler(this.ipTextBox_Click);
            this.dhcpStart1.Enter += new System.EventHandler(this.ipTextBox_Enter);
            this.dhcpStart1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // dhcpStart0
            // 
            this.dhcpStart0.Location = new System.Drawing.Point(113, 189);
            this.dhcpStart0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dhcpStart0.MaxLength = 3;
            this.dhcpStart0.Name = "dhcpStart0";
            this.dhcpStart0.Size = new System.Drawing.Size(35, 21);
            this.dhcpStart0.TabIndex = 26;
            this.dhcpStart0.Click += new System.EventHandler(this.ipTextBox_Click);
            this.dhcpStart0.Enter += new System.EventHandler(this.ipTextBox_Enter);
            this.dhcpStart0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(113, 70);
            this.passwordTextBox.MaxLength = 16;
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(158, 21);
            this.passwordTextBox.TabIndex = 20;
            this.passwordTextBox.TextChanged += new System.EventHandler(this.PasswordTextBox_TextChanged);
            // 
            // IP3
            // 
            this.IP3.Location = new System.Drawing.Point(236, 146);
            this.IP3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.IP3.MaxLength = 3;
            this.IP3.Name = "IP3";
            this.IP3.Size = new System.Drawing.Size(35, 21);
            this.IP3.TabIndex = 25;
            this.IP3.Click += new System.EventHandler(this.ipTextBox_Click);
            this.IP3.Enter += new System.EventHandler(this.ipTextBox_Enter);
            this.IP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // IP2
            // 
            this.IP2.Location = new System.Drawing.Point(195, 146);
            this.IP2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.IP2.MaxLength = 3;
            this.IP2.Name = "IP2";
            this.IP2.Size = new System.Drawing.Size(35, 21);
            this.IP2.TabIndex = 24;
            this.IP2.Click += new System.EventHandler(this.ipTextBox_Click);
            this.IP2.Enter += new System.EventHandler(this.ipTextBox_Enter);
            this.IP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // IP1
            // 
            this.IP1.Location = new System.Drawing.Point(154, 146);
            this.IP1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.IP1.MaxLength = 3;
            this.IP1.Name = "IP1";
            this.IP1.Size = new System.Drawing.Size(35, 21);
            this.IP1.TabIndex = 23;
            this.IP1.Click += new System.EventHandler(this.ipTextBox_Click);
            this.IP1.Enter += new System.EventHandler(this.ipTextBox_Enter);
            this.IP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // IP0
            // 
            this.IP0.Location = new System.Drawing.Point(113, 146);
            this.IP0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.IP0.MaxLength = 3;
            this.IP0.Name = "IP0";
            this.IP0.Size = new System.Drawing.Size(35, 21);
            this.IP0.TabIndex = 22;
            this.IP0.Click += new System.EventHandler(this.ipTextBox_Click);
            this.IP0.Enter += new System.EventHandler(this.ipTextBox_Enter);
            this.IP0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // staticIPLabel
            // 
            this.staticIPLabel.AutoSize = true;
            this.staticIPLabel.Location = new System.Drawing.Point(6, 150);
            this.staticIPLabel.Name = "staticIPLabel";
            this.staticIPLabel.Size = new System.Drawing.Size(98, 15);
            this.staticIPLabel.TabIndex = 10;
            this.staticIPLabel.Text = "Static IP Address";
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(40, 73);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(61, 15);
            this.passwordLabel.TabIndex = 6;
            this.passwordLabel.Text = "Password";
            // 
            // enableDHCPCheckBox
            // 
            this.enableDHCPCheckBox.AutoSize = true;
            this.enableDHCPCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.enableDHCPCheckBox.Location = new System.Drawing.Point(20, 113);
            this.enableDHCPCheckBox.Name = "enableDHCPCheckBox";
            this.enableDHCPCheckBox.Size = new System.Drawing.Size(102, 19);
            this.enableDHCPCheckBox.TabIndex = 21;
            this.enableDHCPCheckBox.Text = "Enable DHCP";
            this.enableDHCPCheckBox.UseVisualStyleBackColor = true;
            // 
            // broadcastSSIDLabel
            // 
            this.broadcastSSIDLabel.AutoSize = true;
            this.broadcastSSIDLabel.Location = new System.Drawing.Point(11, 32);
            this.broadcastSSIDLabel.Name = "broadcastSSIDLabel";
            this.broadcastSSIDLabel.Size = new System.Drawing.Size(93, 15);
            this.broadcastSSIDLabel.TabIndex = 1;
            this.broadcastSSIDLabel.Text = "Broadcast SSID";
            // 
            // broadcastSSIDTextBox
            // 
            this.broadcastSSIDTextBox.Location = new System.Drawing.Point(113, 29);
            this.broadcastSSIDTextBox.MaxLength = 16;
            this.broadcastSSIDTextBox.Name = "broadcastSSIDTextBox";
            this.broadcastSSIDTextBox.Size = new System.Drawing.Size(158, 21);
            this.broadcastSSIDTextBox.TabIndex = 19;
            this.broadcastSSIDTextBox.TextChanged += new System.EventHandler(this.SSIDTextBox_TextChanged);
            // 
            // confirmButton
            // 
            this.confirmButton.Location = new System.Drawing.Point(326, 600);
            this.confirmButton.Name = "confirmButton";
            this.confirmButton.Size = new System.Drawing.Size(75, 30);
            this.confirmButton.TabIndex = 101;
            this.confirmButton.Text = "Confirm";
            this.confirmButton.UseVisualStyleBackColor = true;
            this.confirmButton.Click += new System.EventHandler(this.confirmButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(245, 600);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 30);
            this.cancelButton.TabIndex = 100;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // joinModeGroupBox
            // 
            this.joinModeGroupBox.Controls.Add(this.ssidWarningLabel);
            this.joinModeGroupBox.Controls.Add(this.passwordWarningLabel);
            this.joinModeGroupBox.Controls.Add(this.joinWEPKey3Label);
            this.joinModeGroupBox.Controls.Add(this.joinWEPKey3TextBox);
            this.joinModeGroupBox.Controls.Add(this.joinWEPKey2Label);
            this.joinModeGroupBox.Controls.Add(this.joinWEPKey2TextBox);
            this.joinModeGroupBox.Controls.Add(this.joinWEPKey1Label);
            this.joinModeGroupBox.Controls.Add(this.joinWEPKey1TextBox);
            this.joinModeGroupBox.Controls.Add(this.joinWEPKey0Label);
            this.joinModeGroupBox.Controls.Add(this.joinWEPKey0TextBox);
            this.joinModeGroupBox.Controls.Add(this.joinDefaultTXKeyComboBox);
            this.joinModeGroupBox.Controls.Add(this.joinDefaultTXKeyLabel);
            this.joinModeGroupBox.Controls.Add(this.joinSecurityLabel);
            this.joinModeGroupBox.Controls.Add(this.joinSecurityComboBox);
            this.joinModeGroupBox.Controls.Add(this.joinPasswordTextBox);
            this.joinModeGroupBox.Controls.Add(this.joinIP3);
            this.joinModeGroupBox.Controls.Add(this.joinIP2);
            this.joinModeGroupBox.Controls.Add(this.joinIP1);
            this.joinModeGroupBox.Controls.Add(this.joinIP0);
            this.joinModeGroupBox.Controls.Add(this.joinStaticIPLabel);
            this.joinModeGroupBox.Controls.Add(this.joinPasswordLabel);
            this.joinModeGroupBox.Controls.Add(this.joinEnableDHCPCheckBox);
            this.joinModeGroupBox.Controls.Add(this.joinHostnameLabel);
            this.joinModeGroupBox.Controls.Add(this.joinHostnameTextBox);
            this.joinModeGroupBox.Controls.Add(this.joinSSIDLabel);
            this.joinModeGroupBox.Controls.Add(this.joinSSIDTextBox);
            this.joinModeGroupBox.Location = new System.Drawing.Point(49, 140);
            this.joinModeGroupBox.Name = "joinModeGroupBox";
            this.joinModeGroupBox.Size = new System.Drawing.Size(305, 438);
            this.joinModeGroupBox.TabIndex = 3;
            this.joinModeGroupBox.TabStop = false;
            this.joinModeGroupBox.Text = "Join Mode";
            // 
            // ssidWarningLabel
            // 
            this.ssidWarningLabel.AutoSize = true;
            this.ssidWarningLabel.ForeColor = System.Drawing.Color.Red;
            this.ssidWarningLabel.Location = new System.Drawing.Point(4, 52);
            this.ssidWarningLabel.Name = "ssidWarningLabel";
            this.ssidWarningLabel.Size = new System.Drawing.Size(0, 15);
            this.ssidWarningLabel.TabIndex = 29;
            // 
            // passwordWarningLabel
            // 
            this.passwordWarningLabel.AutoSize = true;
            this.passwordWarningLabel.ForeColor = System.Drawing.Color.Red;
            this.passwordWarningLabel.Location = new System.Drawing.Point(4, 91);
            this.passwordWarningLabel.Name = "passwordWarningLabel";
            this.passwordWarningLabel.Size = new System.Drawing.Size(0, 15);
            this.passwordWarningLabel.TabIndex = 28;
            // 
            // joinWEPKey3Label
            // 
            this.joinWEPKey3Label.AutoSize = true;
            this.joinWEPKey3Label.Location = new System.Drawing.Point(34, 392);
            this.joinWEPKey3Label.Name = "joinWEPKey3Label";
            this.joinWEPKey3Label.Size = new System.Drawing.Size(67, 15);
            this.joinWEPKey3Label.TabIndex = 27;
            this.joinWEPKey3Label.Text = "WEP Key 4";
            // 
            // joinWEPKey3TextBox
            // 
            this.joinWEPKey3TextBox.Location = new System.Drawing.Point(113, 389);
            this.joinWEPKey3TextBox.MaxLength = 13;
            this.joinWEPKey3TextBox.Name = "joinWEPKey3TextBox";
            this.joinWEPKey3TextBox.Size = new System.Drawing.Size(158, 21);
            this.joinWEPKey3TextBox.TabIndex = 18;
            // 
            // joinWEPKey2Label
            // 
            this.joinWEPKey2Label.AutoSize = true;
            this.joinWEPKey2Label.Location = new System.Drawing.Point(34, 365);
            this.joinWEPKey2Label.Name = "joinWEPKey2Label";
            this.joinWEPKey2Label.Size = new System.Drawing.Size(67, 15);
            this.joinWEPKey2Label.TabIndex = 25;
            this.joinWEPKey2Label.Text = "WEP Key 3";
            // 
            // joinWEPKey2TextBox
            // 
            this.joinWEPKey2TextBox.Location = new System.Drawing.Point(113, 362);
            this.joinWEPKey2TextBox.MaxLength = 13;
            this.joinWEPKey2TextBox.Name = "joinWEPKey2TextBox";
            this.joinWEPKey2TextBox.Size = new System.Drawing.Size(158, 21);
            this.joinWEPKey2TextBox.TabIndex = 17;
            // 
            // joinWEPKey1Label
            // 
            this.joinWEPKey1Label.AutoSize = true;
            this.joinWEPKey1Label.Location = new System.Drawing.Point(34, 338);
            this.joinWEPKey1Label.Name = "joinWEPKey1Label";
            this.joinWEPKey1Label.Size = new System.Drawing.Size(67, 15);
            this.joinWEPKey1Label.TabIndex = 23;
            this.joinWEPKey1Label.Text = "WEP Key 2";
            // 
            // joinWEPKey1TextBox
            // 
            this.joinWEPKey1TextBox.Location = new System.Drawing.Point(113, 335);
            this.joinWEPKey1TextBox.MaxLength = 13;
            this.joinWEPKey1TextBox.Name = "joinWEPKey1TextBox";
            this.joinWEPKey1TextBox.Size = new System.Drawing.Size(158, 21);
            this.joinWEPKey1TextBox.TabIndex = 16;
            // 
            // joinWEPKey0Label
            // 
            this.joinWEPKey0Label.AutoSize = true;
            this.joinWEPKey0Label.Location = new System.Drawing.Point(34, 311);
            this.joinWEPKey0Label.Name = "joinWEPKey0Label";
            this.joinWEPKey0Label.Size = new System.Drawing.Size(67, 15);
            this.joinWEPKey0Label.TabIndex = 21;
            this.joinWEPKey0Label.Text = "WEP Key 1";
            // 
            // joinWEPKey0TextBox
            // 
            this.joinWEPKey0TextBox.Location = new System.Drawing.Point(113, 308);
            this.joinWEPKey0TextBox.MaxLength = 13;
            this.joinWEPKey0TextBox.Name = "joinWEPKey0TextBox";
            this.joinWEPKey0TextBox.Size = new System.Drawing.Size(158, 21);
            this.joinWEPKey0TextBox.TabIndex = 15;
            // 
            // joinDefaultTXKeyComboBox
            // 
            this.joinDefaultTXKeyComboBox.FormattingEnabled = true;
            this.joinDefaultTXKeyComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.joinDefaultTXKeyComboBox.Location = new System.Drawing.Point(113, 267);
            this.joinDefaultTXKeyComboBox.Name = "joinDefaultTXKeyComboBox";
            this.joinDefaultTXKeyComboBox.Size = new System.Drawing.Size(35, 23);
            this.joinDefaultTXKeyComboBox.TabIndex = 14;
            // 
            // joinDefaultTXKeyLabel
            // 
            this.joinDefaultTXKeyLabel.AutoSize = true;
            this.joinDefaultTXKeyLabel.Location = new System.Drawing.Point(17, 270);
            this.joinDefaultTXKeyLabel.Name = "joinDefaultTXKeyLabel";
            this.joinDefaultTXKeyLabel.Size = new System.Drawing.Size(87, 15);
            this.joinDefaultTXKeyLabel.TabIndex = 18;
            this.joinDefaultTXKeyLabel.Text = "Default TX Key";
            // 
            // joinSecurityLabel
            // 
            this.joinSecurityLabel.AutoSize = true;
            this.joinSecurityLabel.Location = new System.Drawing.Point(51, 229);
            this.joinSecurityLabel.Name = "joinSecurityLabel";
            this.joinSecurityLabel.Size = new System.Drawing.Size(50, 15);
            this.joinSecurityLabel.TabIndex = 17;
            this.joinSecurityLabel.Text = "Security";
            // 
            // joinSecurityComboBox
            // 
            this.joinSecurityComboBox.FormattingEnabled = true;
            this.joinSecurityComboBox.Items.AddRange(new object[] {
            "0 - None",
            "1 - WPA/PSK",
            "2 - WPA2/PSK",
            "3 - WEP"});
            this.joinSecurityComboBox.Location = new System.Drawing.Point(113, 226);
            this.joinSecurityComboBox.Name = "joinSecurityComboBox";
            this.joinSecurityComboBox.Size = new System.Drawing.Size(117, 23);
            this.joinSecurityComboBox.TabIndex = 13;
            this.joinSecurityComboBox.Text = "Select...";
            this.joinSecurityComboBox.SelectedIndexChanged += new System.EventHandler(this.joinSecurityComboBox_SelectedIndexChanged);
            // 
            // joinPasswordTextBox
            // 
            this.joinPasswordTextBox.Location = new System.Drawing.Point(113, 70);
            this.joinPasswordTextBox.MaxLength = 64;
            this.joinPasswordTextBox.Name = "joinPasswordTextBox";
            this.joinPasswordTextBox.Size = new System.Drawing.Size(158, 21);
            this.joinPasswordTextBox.TabIndex = 6;
            this.joinPasswordTextBox.TextChanged += new System.EventHandler(this.PasswordTextBox_TextChanged);
            // 
            // joinIP3
            // 
            this.joinIP3.Location = new System.Drawing.Point(236, 185);
            this.joinIP3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.joinIP3.MaxLength = 3;
            this.joinIP3.Name = "joinIP3";
            this.joinIP3.Size = new System.Drawing.Size(35, 21);
            this.joinIP3.TabIndex = 12;
            this.joinIP3.Click += new System.EventHandler(this.ipTextBox_Click);
            this.joinIP3.Enter += new System.EventHandler(this.ipTextBox_Enter);
            this.joinIP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // joinIP2
            // 
            this.joinIP2.Location = new System.Drawing.Point(195, 185);
            this.joinIP2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.joinIP2.MaxLength = 3;
            this.joinIP2.Name = "joinIP2";
            this.joinIP2.Size = new System.Drawing.Size(35, 21);
            this.joinIP2.TabIndex = 11;
            this.joinIP2.Click += new System.EventHandler(this.ipTextBox_Click);
            this.joinIP2.Enter += new System.EventHandler(this.ipTextBox_Enter);
            this.joinIP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // joinIP1
            // 
            this.joinIP1.Location = new System.Drawing.Point(154, 185);
            this.joinIP1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.joinIP1.MaxLength = 3;
            this.joinIP1.Name = "joinIP1";
            this.joinIP1.Size = new System.Drawing.Size(35, 21);
            this.joinIP1.TabIndex = 10;
            this.joinIP1.Click += new System.EventHandler(this.ipTextBox_Click);
            this.joinIP1.Enter += new System.EventHandler(this.ipTextBox_Enter);
            this.joinIP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // joinIP0
            // 
            this.joinIP0.Location = new System.Drawing.Point(113, 185);
            this.joinIP0.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.joinIP0.MaxLength = 3;
            this.joinIP0.Name = "joinIP0";
            this.joinIP0.Size = new System.Drawing.Size(35, 21);
            this.joinIP0.TabIndex = 9;
            this.joinIP0.Click += new System.EventHandler(this.ipTextBox_Click);
            this.joinIP0.Enter += new System.EventHandler(this.ipTextBox_Enter);
            this.joinIP0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // joinStaticIPLabel
            // 
            this.joinStaticIPLabel.AutoSize = true;
            this.joinStaticIPLabel.Location = new System.Drawing.Point(6, 189);
            this.joinStaticIPLabel.Name = "joinStaticIPLabel";
            this.joinStaticIPLabel.Size = new System.Drawing.Size(98, 15);
            this.joinStaticIPLabel.TabIndex = 10;
            this.joinStaticIPLabel.Text = "Static IP Address";
            // 
            // joinPasswordLabel
            // 
            this.joinPasswordLabel.AutoSize = true;
            this.joinPasswordLabel.Location = new System.Drawing.Point(37, 72);
            this.joinPasswordLabel.Name = "joinPasswordLabel";
            this.joinPasswordLabel.Size = new System.Drawing.Size(61, 15);
            this.joinPasswordLabel.TabIndex = 6;
            this.joinPasswordLabel.Text = "Password";
            // 
            // joinEnableDHCPCheckBox
            // 
            this.joinEnableDHCPCheckBox.AutoSize = true;
            this.joinEnableDHCPCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.joinEnableDHCPCheckBox.Location = new System.Drawing.Point(21, 149);
            this.joinEnableDHCPCheckBox.Name = "joinEnableDHCPCheckBox";
            this.joinEnableDHCPCheckBox.Size = new System.Drawing.Size(102, 19);
            this.joinEnableDHCPCheckBox.TabIndex = 8;
            this.joinEnableDHCPCheckBox.Text = "Enable DHCP";
            this.joinEnableDHCPCheckBox.UseVisualStyleBackColor = true;
            // 
            // joinHostnameLabel
            // 
            this.joinHostnameLabel.AutoSize = true;
            this.joinHostnameLabel.Location = new System.Drawing.Point(37, 112);
            this.joinHostnameLabel.Name = "joinHostnameLabel";
            this.joinHostnameLabel.Size = new System.Drawing.Size(64, 15);
            this.joinHostnameLabel.TabIndex = 3;
            this.joinHostnameLabel.Text = "Hostname";
            // 
            // joinHostnameTextBox
            // 
            this.joinHostnameTextBox.Location = new System.Drawing.Point(113, 111);
            this.joinHostnameTextBox.MaxLength = 32;
            this.joinHostnameTextBox.Name = "joinHostnameTextBox";
            this.joinHostnameTextBox.Size = new System.Drawing.Size(158, 21);
            this.joinHostnameTextBox.TabIndex = 7;
            // 
            // joinSSIDLabel
            // 
            this.joinSSIDLabel.AutoSize = true;
            this.joinSSIDLabel.Location = new System.Drawing.Point(18, 32);
            this.joinSSIDLabel.Name = "joinSSIDLabel";
            this.joinSSIDLabel.Size = new System.Drawing.Size(83, 15);
            this.joinSSIDLabel.TabIndex = 1;
            this.joinSSIDLabel.Text = "Network SSID";
            // 
            // joinSSIDTextBox
            // 
            this.joinSSIDTextBox.Location = new System.Drawing.Point(113, 29);
            this.joinSSIDTextBox.MaxLength = 32;
            this.joinSSIDTextBox.Name = "joinSSIDTextBox";
            this.joinSSIDTextBox.Size = new System.Drawing.Size(158, 21);
            this.joinSSIDTextBox.TabIndex = 5;
            this.joinSSIDTextBox.TextChanged += new System.EventHandler(this.SSIDTextBox_TextChanged);
            // 
            // wifiEnabledCheckBox
            // 
            this.wifiEnabledCheckBox.AutoSize = true;
            this.wifiEnabledCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.wifiEnabledCheckBox.Location = new System.Drawing.Point(49, 29);
            this.wifiEnabledCheckBox.Name = "wifiEnabledCheckBox";
            this.wifiEnabledCheckBox.Size = new System.Drawing.Size(88, 19);
            this.wifiEnabledCheckBox.TabIndex = 1;
            this.wifiEnabledCheckBox.Text = "Enable Wifi";
            this.wifiEnabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // wifiModeGroupBox
            // 
            this.wifiModeGroupBox.Controls.Add(this.joinRadioButton);
            this.wifiModeGroupBox.Controls.Add(this.accessPointRadioButton);
            this.wifiModeGroupBox.Location = new System.Drawing.Point(49, 63);
            this.wifiModeGroupBox.Name = "wifiModeGroupBox";
            this.wifiModeGroupBox.Size = new System.Drawing.Size(247, 55);
            this.wifiModeGroupBox.TabIndex = 0;
            this.wifiModeGroupBox.TabStop = false;
            this.wifiModeGroupBox.Text = "Mode";
            // 
            // joinRadioButton
            // 
            this.joinRadioButton.AutoSize = true;
            this.joinRadioButton.Location = new System.Drawing.Point(7, 23);
            this.joinRadioButton.Name = "joinRadioButton";
            this.joinRadioButton.Size = new System.Drawing.Size(83, 19);
            this.joinRadioButton.TabIndex = 3;
            this.joinRadioButton.TabStop = true;
            this.joinRadioButton.Text = "Join Mode";
            this.joinRadioButton.UseVisualStyleBackColor = true;
            this.joinRadioButton.CheckedChanged += new System.EventHandler(this.joinRadioButton_CheckedChanged);
            // 
            // accessPointRadioButton
            // 
            this.accessPointRadioButton.AutoSize = true;
            this.accessPointRadioButton.Location = new System.Drawing.Point(100, 23);
            this.accessPointRadioButton.Name = "accessPointRadioButton";
            this.accessPointRadioButton.Size = new System.Drawing.Size(129, 19);
            this.accessPointRadioButton.TabIndex = 4;
            this.accessPointRadioButton.TabStop = true;
            this.accessPointRadioButton.Text = "Access Point Mode";
            this.accessPointRadioButton.UseVisualStyleBackColor = true;
            this.accessPointRadioButton.CheckedChanged += new System.EventHandler(this.accessPointRadioButton_CheckedChanged);
            // 
            // SetupWifiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 642);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SetupWifiForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wireless Interface Setup";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.accessPointModeGroupBox.ResumeLayout(false);
            this.accessPointModeGroupBox.PerformLayout();
            this.joinModeGroupBox.ResumeLayout(false);
            this.joinModeGroupBox.PerformLayout();
            this.wifiModeGroupBox.ResumeLayout(false);
            this.wifiModeGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private Panel panel1;
        private GroupBox wifiModeGroupBox;
        private RadioButton joinRadioButton;
        private RadioButton accessPointRadioButton;
        private CheckBox wifiEnabledCheckBox;
        private GroupBox joinModeGroupBox;
        private CheckBox joinEnableDHCPCheckBox;
        private Label joinHostnameLabel;
        private TextBox joinHostnameTextBox;
        private Label joinSSIDLabel;
        private TextBox joinSSIDTextBox;
        private Label joinPasswordLabel;
        /// <summary>
        /// The four join octet boxes, TabIndex 9 to 12. They are filled one digit at a time through
        /// ipTextBox_KeyPress, and their text is sent as-is once validateJoinIPAddress accepts the
        /// whole address.
        /// </summary>
        public TextBox joinIP3;
        public TextBox joinIP2;
        public TextBox joinIP1;
        public TextBox joinIP0;
        /// <summary>
        /// Items "1" to "4". The zero-based SelectedIndex, not the item text, becomes the WEP TX
        /// key value.
        /// </summary>
        private ComboBox joinDefaultTXKeyComboBox;
        private Label joinDefaultTXKeyLabel;
        private Label joinSecurityLabel;
        /// <summary>
        /// Items "0 - None" to "3 - WEP". The position of each item must match its leading number,
        /// since the index is sent as the encryption value.
        /// </summary>
        private ComboBox joinSecurityComboBox;
        private TextBox joinPasswordTextBox;
        private Label joinStaticIPLabel;
        private Button confirmButton;
        private Button cancelButton;
        private Label joinWEPKey3Label;
        private TextBox joinWEPKey3TextBox;
        private Label joinWEPKey2Label;
        private TextBox joinWEPKey2TextBox;
        private Label joinWEPKey1Label;
        private TextBox joinWEPKey1TextBox;
        private Label joinWEPKey0Label;
        private TextBox joinWEPKey0TextBox;
        private Label portLabel;
        /// <summary>
        /// MaxLength 5 and digit-only input through numericOnly_KeyPress. validatePort decides
        /// whether the value is sent.
        /// </summary>
        private TextBox portTextBox;
        private GroupBox accessPointModeGroupBox;
        /// <summary>
        /// The access point passphrase box, limited to 16 characters, both in the designer and in
        /// validatePassphrase mode 0.
        /// </summary>
        private TextBox passwordTextBox;
        /// <summary>
        /// The access point address octets, checked together by validateIPAddress before the Access
        /// Point helper sends each one.
        /// </summary>
        public TextBox IP3;
        public TextBox IP2;
        public TextBox IP1;
        public TextBox IP0;
        private Label staticIPLabel;
        private Label passwordLabel;
        private CheckBox enableDHCPCheckBox;
        private Label broadcastSSIDLabel;
        private TextBox broadcastSSIDTextBox;
        private Label dhcpEndLabel;
        private Label dhcpStartLabel;
        /// <summary>
        /// DHCP pool boundary octets. The End and Start rows are each validated as a whole address
        /// before any of their four commands are sent.
        /// </summary>
        public TextBox dhcpEnd3;
        public TextBox dhcpEnd2;
        public TextBox dhcpEnd1;
        public TextBox dhcpEnd0;
        public TextBox dhcpStart3;
        public TextBox dhcpStart2;
        public TextBox dhcpStart1;
        public TextBox dhcpStart0;
        /// <summary>
        /// These warning labels start empty, and the TextChanged handlers set them to red advisory
        /// text while a length is out of range.
        /// </summary>
        private Label passwordWarningLabel;
        private Label passwordWarningLabel2;
        private Label ssidWarningLabel2;
        private Label ssidWarningLabel;
        #endregion
    }
}
