/*
 * Dialog that turns a typed width in dots into a <twN> command for the parent configuration form.
 * Key presses are limited to digits and control keys, and each text change re-checks the value to
 * enable or disable Confirm. Confirm writes slot 1 and hands the list to the parent, so
 * setParentForm must have been called first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenviZa
{
    public partial class TicketWidthForm : Form
    {
        private JALNEMEXConfigurationForm parentForm;

        /// <summary>
        /// Slot 0 is the command name and slot 1 the plain command that sets the width in dots.
        /// </summary>
        public List<string> commandList;

        public void setParentForm(JALNEMEXConfigurationForm par)
        {
            parentForm = par;
        }

        public TicketWidthForm()
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            commandList = new List<string>();
            commandList.Add("TicketWidth");
            commandList.Add("");

            // Confirm stays disabled until a width from 1 to 9999 is typed.
            commitActionButton.Enabled = false;
        }

        private void numericOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void ticketWidthTextBox_TextChanged(object sender, EventArgs e)
        {
            int width;
            // Empty text fails TryParse, so "" and "0" leave Confirm disabled, while "250" enables
            // it.
            commitActionButton.Enabled = Int32.TryParse(ticketWidthTextBox.Text, out width) && width > 0 && width < 10000;
        }

        private void cancelActionButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void commitActionButton_Click(object sender, EventArgs e)
        {
            // The text goes in exactly as typed, so "0080" passes the check as 80 but gives
            // <tw0080>.
            commandList[1] = "<tw" + ticketWidthTextBox.Text + ">";
            parentForm.getDataFromDialogWindow(commandList);
            this.DialogResult = DialogResult.OK;
        }
    }
}
