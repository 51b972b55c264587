/*
 * Shows a two-choice dialog for the USB interface mode. On Confirm it fills slot 1 of commandList
 * with a parameter line ending in 0 or 1, hands the whole list to the parent form through
 * getDataFromDialogWindow, and returns OK. setParentForm must be called before Confirm is clicked,
 * because the commit handler calls through parentForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenviZa
{
    public partial class USBModeForm : Form
    {
        private JALNEMEXConfigurationForm parentForm;

        /// <summary>
        /// Slot 0 is the command name and slot 1 the USB Mode parameter line: 0 Serial, 1 HID.
        /// </summary>
        public List<string> commandList;

        public void setParentForm(JALNEMEXConfigurationForm par)
        {
            parentForm = par;
        }

        public USBModeForm()
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            commandList = new List<string>();
            commandList.Add("USBMode");
            commandList.Add("");

            // Confirm stays disabled until a mode is chosen.
            commitActionButton.Enabled = false;
        }

        private void usbModeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, so Confirm turns on as soon as either one
            // becomes checked.
            commitActionButton.Enabled = usbSerialRadioButton.Checked || usbHIDRadioButton.Checked;
        }

        private void cancelActionButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void commitActionButton_Click(object sender, EventArgs e)
        {
            // Only a checked HID button gives 1; every other state gives 0, so Serial maps to 0,
            // which matches the test rows.
            String mode = usbHIDRadioButton.Checked ? "1" : "0";
            commandList[1] = @"*MXSCONFIG USB Mode               , TYPE: SHORT   , LIMITS: 0          to 1          VALUE>" + mode;
            parentForm.getDataFromDialogWindow(commandList);
            // Setting DialogResult ends a modal ShowDialog without an explicit Close, unlike the
            // cancel path.
            this.DialogResult = DialogResult.OK;
        }
    }
}
