/*
 * Lets the user pick a serial baud rate. On Confirm it hands the parent form a two-slot command
 * list whose second slot holds the rate command. setParentForm must be called before Confirm is
 * clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenviZa
{
    public partial class SerialBaudForm : Form
    {
        private JALNEMEXConfigurationForm parentForm;

        /// <summary>
        /// Slot 0 is the command name and slot 1 the plain command that sets the baud rate.
        /// </summary>
        public List<string> commandList;

        public void setParentForm(JALNEMEXConfigurationForm par)
        {
            parentForm = par;
        }

        public SerialBaudForm()
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            commandList = new List<string>();
            commandList.Add("SerialBaud");
            commandList.Add("");

            // Confirm stays disabled until a rate is chosen.
            commitActionButton.Enabled = false;
        }

        private void baudRateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, which keeps Confirm disabled.
            commitActionButton.Enabled = baudRateComboBox.SelectedIndex >= 0;
        }

        private void cancelActionButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void commitActionButton_Click(object sender, EventArgs e)
        {
            // The combo box uses the DropDownList style, so Text is always the chosen listed rate;
            // picking 115200 gives <baud115200>.
            commandList[1] = "<baud" + baudRateComboBox.Text + ">";
            parentForm.getDataFromDialogWindow(commandList);
            // Setting DialogResult ends a dialog shown with ShowDialog, so no Close call is needed
            // here.
            this.DialogResult = DialogResult.OK;
        }
    }
}
