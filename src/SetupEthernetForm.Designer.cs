namespace ZenviZa
{
    partial class SetupEthernetForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupEthernetForm));
            this.formPanel = new System.Windows.Forms.Panel();
            this.ethernetEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.enableDHCPCheckBox = new System.Windows.Forms.CheckBox();
            this.ipAddressLabel = new System.Windows.Forms.Label();
            this.ipAddressTextBox = new System.Windows.Forms.TextBox();
            this.subnetMaskLabel = new System.Windows.Forms.Label();
            this.subnetMaskTextBox = new System.Windows.Forms.TextBox();
            this.gatewayLabel = new System.Windows.Forms.Label();
            this.gatewayTextBox = new System.Windows.Forms.TextBox();
            this.portLabel = new System.Windows.Forms.Label();
            this.portTextBox = new System.Windows.Forms.TextBox();
            this.cancelActionButton = new System.Windows.Forms.Button();
            this.commitActionButton = new System.Windows.Forms.Button();
            this.formPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // formPanel
            // 
            this.formPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.formPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.formPanel.Controls.Add(this.ethernetEnabledCheckBox);
            this.formPanel.Controls.Add(this.enableDHCPCheckBox);
            this.formPanel.Controls.Add(this.ipAddressLabel);
            this.formPanel.Controls.Add(this.ipAddressTextBox);
            this.formPanel.Controls.Add(this.subnetMaskLabel);
            this.formPanel.Controls.Add(this.subnetMaskTextBox);
            this.formPanel.Controls.Add(this.gatewayLabel);
            this.formPanel.Controls.Add(this.gatewayTextBox);
            this.formPanel.Controls.Add(this.portLabel);
            this.formPanel.Controls.Add(this.portTextBox);
            this.formPanel.Controls.Add(this.cancelActionButton);
            this.formPanel.Controls.Add(this.commitActionButton);
            this.formPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formPanel.Location = new System.Drawing.Point(0, 0);
            this.formPanel.Name = "formPanel";
            this.formPanel.Size = new System.Drawing.Size(475, 330);
            this.formPanel.TabIndex = 0;
            // 
            // ethernetEnabledCheckBox
            // 
            this.ethernetEnabledCheckBox.AutoSize = true;
            this.ethernetEnabledCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ethernetEnabledCheckBox.Checked = true;
            this.ethernetEnabledCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ethernetEnabledCheckBox.Location = new System.Drawing.Point(70, 30);
            this.ethernetEnabledCheckBox.Name = "ethernetEnabledCheckBox";
            this.ethernetEnabledCheckBox.Size = new System.Drawing.Size(120, 19);
            this.ethernetEnabledCheckBox.TabIndex = 1;
            this.ethernetEnabledCheckBox.Text = "Enable Ethernet";
            this.ethernetEnabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // enableDHCPCheckBox
            // 
            this.enableDHCPCheckBox.AutoSize = true;
            this.enableDHCPCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enableDHCPCheckBox.Location = new System.Drawing.Point(70, 60);
            this.enableDHCPCheckBox.Name = "enableDHCPCheckBox";
            this.enableDHCPCheckBox.Size = new System.Drawing.Size(100, 19);
            this.enableDHCPCheckBox.TabIndex = 2;
            this.enableDHCPCheckBox.Text = "Enable DHCP";
            this.enableDHCPCheckBox.UseVisualStyleBackColor = true;
            // 
            // ipAddressLabel
            // 
            this.ipAddressLabel.AutoSize = true;
            this.ipAddressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ipAddressLabel.Location = new System.Drawing.Point(67, 103);
            this.ipAddressLabel.Name = "ipAddressLabel";
            this.ipAddressLabel.Size = new System.Drawing.Size(110, 15);
            this.ipAddressLabel.TabIndex = 3;
            this.ipAddressLabel.Text = "Static IP Address";
            // 
            // ipAddressTextBox
            // 
            this.ipAddressTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ipAddressTextBox.MaxLength = 15;
            this.ipAddressTextBox.Location = new System.Drawing.Point(200, 100);
            this.ipAddressTextBox.Name = "ipAddressTextBox";
            this.ipAddressTextBox.Size = new System.Drawing.Size(150, 21);
            this.ipAddressTextBox.TabIndex = 4;
            this.ipAddressTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // subnetMaskLabel
            // 
            this.subnetMaskLabel.AutoSize = true;
            this.subnetMaskLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subnetMaskLabel.Location = new System.Drawing.Point(67, 143);
            this.subnetMaskLabel.Name = "subnetMaskLabel";
            this.subnetMaskLabel.Size = new System.Drawing.Size(110, 15);
            this.subnetMaskLabel.TabIndex = 5;
            this.subnetMaskLabel.Text = "Subnet Mask";
            // 
            // subnetMaskTextBox
            // 
            this.subnetMaskTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subnetMaskTextBox.MaxLength = 15;
            this.subnetMaskTextBox.Location = new System.Drawing.Point(200, 140);
            this.subnetMaskTextBox.Name = "subnetMaskTextBox";
            this.subnetMaskTextBox.Size = new System.Drawing.Size(150, 21);
            this.subnetMaskTextBox.TabIndex = 6;
            this.subnetMaskTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // gatewayLabel
            // 
            this.gatewayLabel.AutoSize = true;
            this.gatewayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gatewayLabel.Location = new System.Drawing.Point(67, 183);
            this.gatewayLabel.Name = "gatewayLabel";
            this.gatewayLabel.Size = new System.Drawing.Size(110, 15);
            this.gatewayLabel.TabIndex = 7;
            this.gatewayLabel.Text = "Gateway";
            // 
            // gatewayTextBox
            // 
            this.gatewayTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gatewayTextBox.MaxLength = 15;
            this.gatewayTextBox.Location = new System.Drawing.Point(200, 180);
            this.gatewayTextBox.Name = "gatewayTextBox";
            this.gatewayTextBox.Size = new System.Drawing.Size(150, 21);
            this.gatewayTextBox.TabIndex = 8;
            this.gatewayTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ipTextBox_KeyPress);
            // 
            // portLabel
            // 
            this.portLabel.AutoSize = true;
            this.portLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.portLabel.Location = new System.Drawing.Point(67, 223);
            this.portLabel.Name = "portLabel";
            this.portLabel.Size = new System.Drawing.Size(110, 15);
            this.portLabel.TabIndex = 9;
            this.portLabel.Text = "Port";
            // 
            // portTextBox
            // 
            this.portTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.portTextBox.MaxLength = 5;
            this.portTextBox.Location = new System.Drawing.Point(200, 220);
            this.portTextBox.Name = "portTextBox";
            this.portTextBox.Size = new System.Drawing.Size(69, 21);
            this.portTextBox.TabIndex = 10;
            this.portTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericOnly_KeyPress);
            // 
            // cancelActionButton
            // 
            this.cancelActionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelActionButton.Location = new System.Drawing.Point(307, 291);
            this.cancelActionButton.Name = "cancelActionButton";
            this.cancelActionButton.Size = new System.Drawing.Size(75, 30);
            this.cancelActionButton.TabIndex = 20;
            this.cancelActionButton.Text = "Cancel";
            this.cancelActionButton.UseVisualStyleBackColor = true;
            this.cancelActionButton.Click += new System.EventHandler(this.cancelActionButton_Click);
            // 
            // commitActionButton
            // 
            this.commitActionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commitActionButton.Location = new System.Drawing.Point(388, 291);
            this.commitActionButton.Name = "commitActionButton";
            this.commitActionButton.Size = new System.Drawing.Size(75, 30);
            this.commitActionButton.TabIndex = 21;
            this.commitActionButton.Text = "Confirm";
            this.commitActionButton.UseVisualStyleBackColor = true;
            this.commitActionButton.Click += new System.EventHandler(this.commitActionButton_Click);
            // 
            // SetupEthernetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 330);
            this.Controls.Add(this.formPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SetupEthernetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setup Ethernet";
            this.formPanel.ResumeLayout(false);
            this.formPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel formPanel;
        private System.Windows.Forms.CheckBox ethernetEnabledCheckBox;
        private System.Windows.Forms.CheckBox enableDHCPCheckBox;
        private System.Windows.Forms.Label ipAddressLabel;
        private System.Windows.Forms.TextBox ipAddressTextBox;
        private System.Windows.Forms.Label subnetMaskLabel;
        private System.Windows.Forms.TextBox subnetMaskTextBox;
        private System.Windows.Forms.Label gatewayLabel;
        private System.Windows.Forms.TextBox gatewayTextBox;
        private System.Windows.Forms.Label portLabel;
        private System.Windows.Forms.TextBox portTextBox;
        private System.Windows.Forms.Button cancelActionButton;
        private System.Windows.Forms.Button commitActionButton;
    }
}
