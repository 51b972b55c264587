using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ZenviZa
{
    public partial class ChangeSerialNumberForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// List of filetype filters.
        /// </summary>
        private List<string> fileTypeFilters = null;

        /// <summary>
        /// This string holds all parsable filetypes for the searchable screen 
        /// prompt.
        /// </summary>
        private string fileTypeFilterString = "";

        /// <summary>
        /// Name of the selected file.
        /// </summary>
        private string fileName = "";

        /// <summary>
        /// List of commands to send.
        /// </summary>
        public List<string> commandList = null;

        /// <summary>
        /// Link to the main form.
        /// </summary>
        private JALNEMEXConfigurationForm parentForm;

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public ChangeSerialNumberForm()
        {
            InitializeComponent();

            this.DoubleBuffered = true;

            commandList = new List<string>();
            commandList.Add("ChangeSerialNumber");
            commandList.Add("");
            
            commitActionButton.Enabled = false;
        }

        /// <summary>
        /// Passes a data object from the sender form of class JALNEMEXConfigurationForm.
        /// </summary>
        /// <param name="par">link to a JALNEMEXConfigurationForm</param>
        public void setParentForm(JALNEMEXConfigurationForm par) { parentForm = par; }

        #region Events
        /// <summary>
        /// Close the window; do not send the change serial number command.
        /// </summary>
        /// <param name="sender">object that caused the event</param>
        /// <param name="e">event generation info</param>
        private void cancelActionButton_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// If the serial number is verified, send the new serial number to the 
        /// parent form.
        /// </summary>
        /// <param name="sender">object that caused the event</param>
        /// <param name="e">event generation info</param>
        private void commitActionButton_Click(object sender, System.EventArgs e)
        {
            if (commandList.Count > 1)
            {
                if (newSerialNumberTextBox.Text == confirmNewSerialNumberTextBox.Text)
                {
                    commandList[1] = "*MXFCOMMON Serial Number          , TYPE: STRING  , SIZE(MAX): 12         " +
                        "VALUE>" + confirmNewSerialNumberTextBox.Text;
                    parentForm.getDataFromDialogWindow(commandList);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Enable the Commit button if the text strings match.
        /// </summary>
        /// <param name="sender">object that caused the event</param>
        /// <param name="e">event generation info</param>
        private void confirmNewSerialNumberTextBox_TextChanged(object sender, EventArgs e)
        {
            if ((sender as TextBox).Text == this.newSerialNumberTextBox.Text)
            {
                this.commitActionButton.Enabled = true;
            }
            else
            {
                this.commitActionButton.Enabled = false;
            }
        }
        #endregion

        private System.Windows.Forms.Panel downloadFormPanel;
        private System.Windows.Forms.TextBox newSerialNumberTextBox;
        private System.Windows.Forms.Button cancelActionButton;
        private System.Windows.Forms.Button commitActionButton;
        private System.Windows.Forms.Label changeSerialNumberLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label confirmNewSerialNumberLabel;
        private System.Windows.Forms.TextBox confirmNewSerialNumberTextBox;
        private System.Windows.Forms.Label newSerialNumberLabel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeSerialNumberForm));
            this.downloadFormPanel = new System.Windows.Forms.Panel();
            this.confirmNewSerialNumberLabel = new System.Windows.Forms.Label();
            this.confirmNewSerialNumberTextBox = new System.Windows.Forms.TextBox();
            this.newSerialNumberLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.changeSerialNumberLabel = new System.Windows.Forms.Label();
            this.cancelActionButton = new System.Windows.Forms.Button();
            this.commitActionButton = new System.Windows.Forms.Button();
            this.newSerialNumberTextBox = new System.Windows.Forms.TextBox();
            this.downloadFormPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // downloadFormPanel
            // 
            this.downloadFormPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.downloadFormPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.downloadFormPanel.Controls.Add(this.confirmNewSerialNumberLabel);
            this.downloadFormPanel.Controls.Add(this.confirmNewSerialNumberTextBox);
            this.downloadFormPanel.Controls.Add(this.newSerialNumberLabel);
            this.downloadFormPanel.Controls.Add(this.tableLayoutPanel1);
            this.downloadFormPanel.Controls.Add(this.cancelActionButton);
            this.downloadFormPanel.Controls.Add(this.commitActionButton);
            this.downloadFormPanel.Controls.Add(this.newSerialNumberTextBox);
            this.downloadFormPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.downloadFormPanel.Location = new System.Drawing.Point(0, 0);
            this.downloadFormPanel.Name = "downloadFormPanel";
            this.downloadFormPanel.Size = new System.Drawing.Size(475, 262);
            this.downloadFormPanel.TabIndex = 0;
            // 
            // confirmNewSerialNumberLabel
            // 
            this.confirmNewSerialNumberLabel.AutoSize = true;
            this.confirmNewSerialNumberLabel.Location = new System.Drawing.Point(49, 153);
            this.confirmNewSerialNumberLabel.Name = "confirmNewSerialNumberLabel";
            this.confirmNewSerialNumberLabel.Size = new System.Drawing.Size(136, 13);
            this.confirmNewSerialNumberLabel.TabIndex = 10;
            this.confirmNewSerialNumberLabel.Text = "Confirm New Serial Number";
            // 
            // confirmNewSerialNumberTextBox
            // 
            this.confirmNewSerialNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.confirmNewSerialNumberTextBox.Location = new System.Drawing.Point(200, 148);
            this.confirmNewSerialNumberTextBox.MaxLength = 12;
            this.confirmNewSerialNumberTextBox.Name = "confirmNewSerialNumberTextBox";
            this.confirmNewSerialNumberTextBox.Size = new System.Drawing.Size(215, 21);
            this.confirmNewSerialNumberTextBox.TabIndex = 1;
            this.confirmNewSerialNumberTextBox.TextChanged += new System.EventHandler(this.confirmNewSerialNumberTextBox_TextChanged);
            // 
            // newSerialNumberLabel
            // 
            this.newSerialNumberLabel.AutoSize = true;
            this.newSerialNumberLabel.Location = new System.Drawing.Point(87, 117);
            this.newSerialNumberLabel.Name = "newSerialNumberLabel";
            this.newSerialNumberLabel.Size = new System.Drawing.Size(98, 13);
            this.newSerialNumberLabel.TabIndex = 8;
            this.newSerialNumberLabel.Text = "New Serial Number";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.changeSerialNumberLabel, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(61, 35);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(354, 57);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // changeSerialNumberLabel
            // 
            this.changeSerialNumberLabel.AutoSize = true;
            this.changeSerialNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.changeSerialNumberLabel.Location = new System.Drawing.Point(3, 0);
            this.changeSerialNumberLabel.Name = "changeSerialNumberLabel";
            this.changeSerialNumberLabel.Size = new System.Drawing.Size(338, 45);
            this.changeSerialNumberLabel.TabIndex = 2;
            this.changeSerialNumberLabel.Text = "To change the serial number, enter a valid alphanumeric sequence of between 1 and 12 characters in length. This should only be done after speaking to Raltefen Corporation.";
            // 
            // cancelActionButton
            // 
            this.cancelActionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelActionButton.Location = new System.Drawing.Point(307, 223);
            this.cancelActionButton.Name = "cancelActionButton";
            this.cancelActionButton.Size = new System.Drawing.Size(75, 30);
            this.cancelActionButton.TabIndex = 2;
            this.cancelActionButton.Text = "Cancel";
            this.cancelActionButton.UseVisualStyleBackColor = true;
            this.cancelActionButton.Click += new System.EventHandler(this.cancelActionButton_Click);
            // 
            // commitActionButton
            // 
            this.commitActionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commitActionButton.Location = new System.Drawing.Point(388, 223);
            this.commitActionButton.Name = "commitActionButton";
            this.commitActionButton.Size = new System.Drawing.Size(75, 30);
            this.commitActionButton.TabIndex = 3;
            this.commitActionButton.Text = "Confirm";
            this.commitActionButton.UseVisualStyleBackColor = true;
            this.commitActionButton.Click += new System.EventHandler(this.commitActionButton_Click);
            // 
            // newSerialNumberTextBox
            // 
            this.newSerialNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newSerialNumberTextBox.Location = new System.Drawing.Point(200, 112);
            this.newSerialNumberTextBox.MaxLength = 12;
            this.newSerialNumberTextBox.Name = "newSerialNumberTextBox";
            this.newSerialNumberTextBox.Size = new System.Drawing.Size(215, 21);
            this.newSerialNumberTextBox.TabIndex = 0;
            // 
            // ChangeSerialNumberForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 262);
            this.Controls.Add(this.downloadFormPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChangeSerialNumberForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change Serial Number";
            this.downloadFormPanel.ResumeLayout(false);
            this.downloadFormPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
