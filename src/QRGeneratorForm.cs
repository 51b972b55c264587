/*
 * Collects text for a QR barcode. On Print it hands the parent form a two-slot command list whose
 * second slot wraps that text in a printer command. setParentForm must be called before Print is
 * clicked, since the click uses the parent form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenviZa
{
    public partial class QRGeneratorForm : Form
    {
        private JALNEMEXConfigurationForm parentForm;

        /// <summary>
        /// Slot 0 is the command name and slot 1 the command that places and prints the barcode.
        /// </summary>
        public List<string> commandList;

        public void setParentForm(JALNEMEXConfigurationForm par)
        {
            parentForm = par;
        }

        public QRGeneratorForm()
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            commandList = new List<string>();
            commandList.Add("QR");
            commandList.Add("");

            // Print stays disabled until there is text to encode.
            commitActionButton.Enabled = false;
        }

        private void qrTextBox_TextChanged(object sender, EventArgs e)
        {
            // Any edit that empties the box disables Print again, so the command is never built
            // from empty text.
            commitActionButton.Enabled = qrTextBox.Text != "";
        }

        private void cancelActionButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void commitActionButton_Click(object sender, EventArgs e)
        {
            // For the text ABC this gives <RC50,50><QR>{ABC}<p>.
            commandList[1] = "<RC50,50><QR>{" + qrTextBox.Text + "}<p>";
            parentForm.getDataFromDialogWindow(commandList);
            this.DialogResult = DialogResult.OK;
        }
    }
}
