using System.Collections.Generic;
using System;

namespace ZenviZa
{
    /// <summary>
    /// Popup window to gather information regarding which graphical element to
    /// receive at the printer.
    /// </summary>
    public partial class PrintGraphics :System.Windows.Forms.Form
    {
        /// <summary>
        /// List of graphic types supported by the browser.
        /// </summary>
        List<string> fileTypeFilters = null;

        /// <summary>
        /// Filter string for the open file dialog.
        /// </summary>
        string fileTypeFilterString = "Bitmap image files (*.BMP)|*.BMP|PCX image files (*.pcx)|*.pcx|All files(*.*)|*.*";
        
        /// <summary>
        /// Exact file chosen by the user.
        /// </summary>
        string fileName = "" ;

        /// <summary>
        /// List of commands to send to the printer over the bidirectional 
        /// communication channel.
        /// </summary>
        public List<string> commandList = null;

        /// <summary>
        /// Byte data for the bidirectional communication channel.
        /// </summary>
        public byte[] byteData;

        // Attributes
        private JALNEMEXConfigurationForm parentForm;

        /// <summary>
        /// Empty constructor. Sets the form DoubleBuffered flag, builds a new
        /// list for the required commands and sets the file type comboBox
        /// default.
        /// </summary>
        public PrintGraphics()
        {
            InitializeComponent();

            this.DoubleBuffered = true;

            commandList = new List<string>();
            commandList.Add("PrintGraphics");
            commandList.Add("");
            commandList.Add("");

            specificBrowseOptionsComboBox.SelectedIndex = 0;

            downloadButton.Enabled = false;
            commitPrintActionButton.Enabled = false;

            // Hide the Logo ID info if the automatic feature is enabled.
            logoIDLabel.Hide();
            logoIDTextBox.Hide();
        }

        /// <summary>
        /// Refers the printGraphics up to the main form.
        /// </summary>
        /// <param name="par">link to the main form</param>
        public void setParentForm(JALNEMEXConfigurationForm par) { parentForm = par; }

        /// <summary>
        /// Set the filter string used by the open file dialog.
        /// </summary>
        public void setFileTypeFilter(string filterString)
        {
            fileTypeFilterString = filterString;
        }

        /// <summary>
        /// Browse for a previously archived file.
        /// </summary>
        /// <param name="sender">object that caused the event</param>
        /// <param name="e">event generation info</param>
        private void browseFolderButton_Click(System.Object sender,
            System.EventArgs e)
        {
            // Open an open file dialog window.
            System.Windows.Forms.OpenFileDialog openFileDlg = new System.Windows.Forms.OpenFileDialog();
            openFileDlg.InitialDirectory = "c:\\";

            openFileDlg.Filter = fileTypeFilterString;
            openFileDlg.FilterIndex = specificBrowseOptionsComboBox.SelectedIndex + 1;

            if (openFileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                filepathTextBox.Text = openFileDlg.FileName;
                fileName = openFileDlg.FileName;

                // Read the file into a byte array
                byte[] fileData = System.IO.File.ReadAllBytes(openFileDlg.FileName);

                // Build the downloading to FRAM string
                commandList[1] = (specificBrowseOptionsComboBox.Text == ".pcx" ? "<pcx>" : "<bmp>") + "<G" + fileData.Length + ">";
                // Also insert the filename into the command.
                commandList[2] = fileName;

                downloadButton.Enabled = true;
                commitPrintActionButton.Enabled = true;
            }
            openFileDlg.Dispose();
        }

        /// <summary>
        /// Close the window and cancel the operation.
        /// </summary>
        /// <param name="sender">object that caused the event</param>
        /// <param name="e">event generation info</param>
        private void cancelActionButton_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Close the window and commit to sending the downloaded graphic
        /// and command.
        /// </summary>
        /// <param name="sender">object that caused the event</param>
        /// <param name="e">event generation info</param>
        private void printGraphicsActionButton_Click(object sender, System.EventArgs e)
        {
            if (commandList.Count > 1)
            {
                parentForm.getDataFromDialogWindow(commandList);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else 
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        /// <summary>
        /// (stub function)
        /// Update the filetype of the item to look for in the folder.
        /// </summary>
        /// <param name="sender">object that caused the event</param>
        /// <param name="e">event generation info</param>
        private void specificBrowseOptionsComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            
        }// specificBrowseOptionsComboBox_SelectedIndexChanged

        /// <summary>
        /// Send the download command to the main form, prefixed with the
        /// Logo ID (unless it is assigned automatically) and the escape
        /// character.
        /// </summary>
        /// <param name="sender">object that caused the event</param>
        /// <param name="e">event generation info</param>
        private void downloadButton_Click(object sender, System.EventArgs e)
        {
            if (commandList.Count > 1)
            {
                if (!automaticallyAssignIDCheckBox.Checked) prependIDString();
                prependESCCharacter();
                parentForm.getDataFromDialogWindow(commandList);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }

        }// downloadButton_Click

        /// <summary>
        /// This function only allows numeric operations in the logoIDTextBox.
        /// </summary>
        /// <param name="sender">object that caused the event</param>
        /// <param name="e">event generation info</param>
        private void numericOnly_KeyPress(
            System.Object sender,
            System.Windows.Forms.KeyPressEventArgs e)
        {
            //only allow control keys and digits
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }// numericOnly_KeyPress

        /// <summary>
        /// This function deactivates and activates the logo id
        /// function.
        /// </summary>
        /// <param name="sender">object that caused the event</param>
        /// <param name="e">event generation info</param>
        private void automaticallyAssignIDCheckBox_CheckedChanged
            (object sender, EventArgs e)
        {
            if (this.automaticallyAssignIDCheckBox.Checked)
            {
                this.logoIDLabel.Hide();
                this.logoIDTextBox.Text = "1";
                this.logoIDTextBox.Hide();
            }
            else
            {
                this.logoIDLabel.Show();
                this.logoIDTextBox.Text = "1";
                this.logoIDTextBox.Show();
            }
        }// automaticallyAssignIDCheckBox_CheckedChanged

        /// <summary>
        /// This utility function prepends the id string with the ECS
        /// identifier.
        /// </summary>
        private void prependIDString() 
        {
            if (this.logoIDTextBox.Text != "")
            {
                try
                {
                    int x = int.Parse(this.logoIDTextBox.Text);
                    if (x > 0 && x < 100)
                    {
                        this.commandList[1] = "<ID" + this.logoIDTextBox.Text + ">" + this.commandList[1];
                    }
                }
                catch (Exception)
                {
                    Console.WriteLine("Error parsing string.");
                }
            }
        }// prependIDString

        /// <summary>
        /// This utility function prepends the id string with the ESC
        /// identifier.
        /// </summary>
        private void prependESCCharacter() 
        {
            this.commandList[1] = '\u001B' + this.commandList[1];
        }// prependESCCharacter

        private System.Windows.Forms.Panel downloadFormPanel;
        private System.Windows.Forms.TextBox filepathTextBox;
        private System.Windows.Forms.Button cancelDownloadActionButton;
        private System.Windows.Forms.Button commitPrintActionButton;
        private System.Windows.Forms.ComboBox specificBrowseOptionsComboBox;
        private System.Windows.Forms.Label specificBrowseOptionsLabel;
        private System.Windows.Forms.Label genericBrowseLabel;
        private System.Windows.Forms.Button browseFolderButton;
        private System.Windows.Forms.Button downloadButton;
        private System.Windows.Forms.CheckBox automaticallyAssignIDCheckBox;
        private System.Windows.Forms.Label logoIDLabel;
        private System.Windows.Forms.TextBox logoIDTextBox;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls of the window.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintGraphics));
            this.downloadFormPanel = new System.Windows.Forms.Panel();
            this.downloadButton = new System.Windows.Forms.Button();
            this.cancelDownloadActionButton = new System.Windows.Forms.Button();
            this.commitPrintActionButton = new System.Windows.Forms.Button();
            this.specificBrowseOptionsComboBox = new System.Windows.Forms.ComboBox();
            this.specificBrowseOptionsLabel = new System.Windows.Forms.Label();
            this.genericBrowseLabel = new System.Windows.Forms.Label();
            this.browseFolderButton = new System.Windows.Forms.Button();
            this.filepathTextBox = new System.Windows.Forms.TextBox();
            this.automaticallyAssignIDCheckBox = new System.Windows.Forms.CheckBox();
            this.logoIDTextBox = new System.Windows.Forms.TextBox();
            this.logoIDLabel = new System.Windows.Forms.Label();
            this.downloadFormPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // downloadFormPanel
            // 
            this.downloadFormPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.downloadFormPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.downloadFormPanel.Controls.Add(this.logoIDLabel);
            this.downloadFormPanel.Controls.Add(this.logoIDTextBox);
            this.downloadFormPanel.Controls.Add(this.automaticallyAssignIDCheckBox);
            this.downloadFormPanel.Controls.Add(this.downloadButton);
            this.downloadFormPanel.Controls.Add(this.cancelDownloadActionButton);
            this.downloadFormPanel.Controls.Add(this.commitPrintActionButton);
            this.downloadFormPanel.Controls.Add(this.specificBrowseOptionsComboBox);
            this.downloadFormPanel.Controls.Add(this.specificBrowseOptionsLabel);
            this.downloadFormPanel.Controls.Add(this.genericBrowseLabel);
            this.downloadFormPanel.Controls.Add(this.browseFolderButton);
            this.downloadFormPanel.Controls.Add(this.filepathTextBox);
            this.downloadFormPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.downloadFormPanel.Location = new System.Drawing.Point(0, 0);
            this.downloadFormPanel.Name = "downloadFormPanel";
            this.downloadFormPanel.Size = new System.Drawing.Size(475, 362);
            this.downloadFormPanel.TabIndex = 0;
            // 
            // downloadButton
            // 
            this.downloadButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downloadButton.Location = new System.Drawing.Point(307, 323);
            this.downloadButton.Name = "downloadButton";
            this.downloadButton.Size = new System.Drawing.Size(75, 30);
            this.downloadButton.TabIndex = 6;
            this.downloadButton.Text = "Download";
            this.downloadButton.UseVisualStyleBackColor = true;
            this.downloadButton.Click += new System.EventHandler(this.downloadButton_Click);
            // 
            // cancelDownloadActionButton
            // 
            this.cancelDownloadActionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelDownloadActionButton.Location = new System.Drawing.Point(11, 323);
            this.cancelDownloadActionButton.Name = "cancelDownloadActionButton";
            this.cancelDownloadActionButton.Size = new System.Drawing.Size(75, 30);
            this.cancelDownloadActionButton.TabIndex = 4;
            this.cancelDownloadActionButton.Text = "Cancel";
            this.cancelDownloadActionButton.UseVisualStyleBackColor = true;
            this.cancelDownloadActionButton.Click += new System.EventHandler(this.cancelActionButton_Click);
            // 
            // commitPrintActionButton
            // 
            this.commitPrintActionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commitPrintActionButton.Location = new System.Drawing.Point(388, 323);
            this.commitPrintActionButton.Name = "commitPrintActionButton";
            this.commitPrintActionButton.Size = new System.Drawing.Size(75, 30);
            this.commitPrintActionButton.TabIndex = 5;
            this.commitPrintActionButton.Text = "Print";
            this.commitPrintActionButton.UseVisualStyleBackColor = true;
            this.commitPrintActionButton.Click += new System.EventHandler(this.printGraphicsActionButton_Click);
            // 
            // specificBrowseOptionsComboBox
            // 
            this.specificBrowseOptionsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.specificBrowseOptionsComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.specificBrowseOptionsComboBox.FormattingEnabled = true;
            this.specificBrowseOptionsComboBox.Items.AddRange(new object[] {
            ".bmp",
            ".pcx"});
            this.specificBrowseOptionsComboBox.Location = new System.Drawing.Point(70, 113);
            this.specificBrowseOptionsComboBox.Name = "specificBrowseOptionsComboBox";
            this.specificBrowseOptionsComboBox.Size = new System.Drawing.Size(121, 23);
            this.specificBrowseOptionsComboBox.TabIndex = 1;
            this.specificBrowseOptionsComboBox.SelectedIndexChanged += new System.EventHandler(this.specificBrowseOptionsComboBox_SelectedIndexChanged);
            // 
            // specificBrowseOptionsLabel
            // 
            this.specificBrowseOptionsLabel.AutoSize = true;
            this.specificBrowseOptionsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.specificBrowseOptionsLabel.Location = new System.Drawing.Point(67, 81);
            this.specificBrowseOptionsLabel.Name = "specificBrowseOptionsLabel";
            this.specificBrowseOptionsLabel.Size = new System.Drawing.Size(221, 15);
            this.specificBrowseOptionsLabel.TabIndex = 3;
            this.specificBrowseOptionsLabel.Text = "Select a graphic file format from the list.";
            // 
            // genericBrowseLabel
            // 
            this.genericBrowseLabel.AutoSize = true;
            this.genericBrowseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genericBrowseLabel.Location = new System.Drawing.Point(67, 51);
            this.genericBrowseLabel.Name = "genericBrowseLabel";
            this.genericBrowseLabel.Size = new System.Drawing.Size(278, 15);
            this.genericBrowseLabel.TabIndex = 2;
            this.genericBrowseLabel.Text = "Click \"browse\" to select a file to send to the printer.";
            // 
            // browseFolderButton
            // 
            this.browseFolderButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseFolderButton.Location = new System.Drawing.Point(340, 150);
            this.browseFolderButton.Name = "browseFolderButton";
            this.browseFolderButton.Size = new System.Drawing.Size(75, 25);
            this.browseFolderButton.TabIndex = 3;
            this.browseFolderButton.Text = "Browse";
            this.browseFolderButton.UseVisualStyleBackColor = true;
            this.browseFolderButton.Click += new System.EventHandler(this.browseFolderButton_Click);
            // 
            // filepathTextBox
            // 
            this.filepathTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filepathTextBox.Location = new System.Drawing.Point(70, 151);
            this.filepathTextBox.Name = "filepathTextBox";
            this.filepathTextBox.ReadOnly = true;
            this.filepathTextBox.Size = new System.Drawing.Size(264, 21);
            this.filepathTextBox.TabIndex = 2;
            // 
            // automaticallyAssignIDCheckBox
            // 
            this.automaticallyAssignIDCheckBox.AutoSize = true;
            this.automaticallyAssignIDCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.automaticallyAssignIDCheckBox.Checked = true;
            this.automaticallyAssignIDCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.automaticallyAssignIDCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.automaticallyAssignIDCheckBox.Location = new System.Drawing.Point(70, 193);
            this.automaticallyAssignIDCheckBox.Name = "automaticallyAssignIDCheckBox";
            this.automaticallyAssignIDCheckBox.Size = new System.Drawing.Size(186, 19);
            this.automaticallyAssignIDCheckBox.TabIndex = 7;
            this.automaticallyAssignIDCheckBox.Text = "Automatically assign Logo ID ";
            this.automaticallyAssignIDCheckBox.UseVisualStyleBackColor = true;
            this.automaticallyAssignIDCheckBox.CheckedChanged += new System.EventHandler(this.automaticallyAssignIDCheckBox_CheckedChanged);
            // 
            // logoIDTextBox
            // 
            this.logoIDTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logoIDTextBox.Location = new System.Drawing.Point(70, 252);
            this.logoIDTextBox.MaxLength = 2;
            this.logoIDTextBox.Name = "logoIDTextBox";
            this.logoIDTextBox.Size = new System.Drawing.Size(69, 21);
            this.logoIDTextBox.TabIndex = 8;
            this.logoIDTextBox.Text = "1";
            this.logoIDTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.logoIDTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericOnly_KeyPress);
            // 
            // logoIDLabel
            // 
            this.logoIDLabel.AutoSize = true;
            this.logoIDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.logoIDLabel.Location = new System.Drawing.Point(67, 225);
            this.logoIDLabel.Name = "logoIDLabel";
            this.logoIDLabel.Size = new System.Drawing.Size(307, 15);
            this.logoIDLabel.TabIndex = 9;
            this.logoIDLabel.Text = "Enter the Logo ID number to assign, between 1 and 99.";
            // 
            // PrintGraphics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 362);
            this.Controls.Add(this.downloadFormPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PrintGraphics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print or Download Graphics";
            this.downloadFormPanel.ResumeLayout(false);
            this.downloadFormPanel.PerformLayout();
            this.ResumeLayout(false);
        }

    }// class PrintGraphics
}// namespace ZenviZa
