/*
 * Dialog that turns one check box into an ack-mode command for the parent configuration form. The
 * constructor seeds commandList with the name and an empty slot 1. Confirm overwrites slot 1 with
 * <ack1> or <ack0> and hands the list to the parent, so setParentForm must be called before
 * Confirm is clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenviZa
{
    public partial class TicketAckModeForm : Form
    {
        private JALNEMEXConfigurationForm parentForm;

        /// <summary>
        /// Slot 0 is the command name and slot 1 the plain command that sets the ack mode.
        /// </summary>
        public List<string> commandList;

        public void setParentForm(JALNEMEXConfigurationForm par)
        {
            parentForm = par;
        }

        public TicketAckModeForm()
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            commandList = new List<string>();
            commandList.Add("TicketAckMode");
            commandList.Add("");
        }

        private void cancelActionButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void commitActionButton_Click(object sender, EventArgs e)
        {
            commandList[1] = acknowledgeTicketCheckBox.Checked ? "<ack1>" : "<ack0>";
            parentForm.getDataFromDialogWindow(commandList);
            // When the form is shown with ShowDialog, setting DialogResult closes it.
            this.DialogResult = DialogResult.OK;
        }
    }
}
