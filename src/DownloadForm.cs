/*
 * Lets the user pick one file and hands the parent form a two-slot command list naming it. The
 * constructor fills the list with an empty path and disables Send. A successful browse stores the
 * path and enables Send. Send passes the list to the parent form, so setParentForm must be called
 * before Send is clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenviZa
{
    public partial class DownloadForm : Form
    {
        private JALNEMEXConfigurationForm parentForm;

        /// <summary>
        /// Slot 0 is the command name and slot 1 the path of the file to send as it is.
        /// </summary>
        public List<string> commandList;

        public void setParentForm(JALNEMEXConfigurationForm par)
        {
            parentForm = par;
        }

        public DownloadForm()
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            commandList = new List<string>();
            commandList.Add("DownloadFiles");
            commandList.Add("");

            // Send stays disabled until a file is chosen.
            commitDownloadActionButton.Enabled = false;
        }

        private void browseFolderButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog folderBrowser = new OpenFileDialog();
            folderBrowser.Filter = "All files (*.*)|*.*";

            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                filepathTextBox.Text = folderBrowser.FileName;
                // Each accepted choice replaces the previous path. Cancelling the file dialog
                // keeps both the old path and the button state.
                commandList[1] = folderBrowser.FileName;
                commitDownloadActionButton.Enabled = true;
            }
            folderBrowser.Dispose();
        }

        private void cancelDownloadActionButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void commitDownloadActionButton_Click(object sender, EventArgs e)
        {
            parentForm.getDataFromDialogWindow(commandList);
            // Unlike Cancel, this makes no Close call, because setting DialogResult ends a dialog
            // shown with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
