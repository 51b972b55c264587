namespace ZenviZa
{
    partial class USBModeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USBModeForm));
            this.formPanel = new System.Windows.Forms.Panel();
            this.usbModeLabel = new System.Windows.Forms.Label();
            this.usbSerialRadioButton = new System.Windows.Forms.RadioButton();
            this.usbHIDRadioButton = new System.Windows.Forms.RadioButton();
            this.cancelActionButton = new System.Windows.Forms.Button();
            this.commitActionButton = new System.Windows.Forms.Button();
            this.formPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // formPanel
            // 
            this.formPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.formPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.formPanel.Controls.Add(this.usbModeLabel);
            this.formPanel.Controls.Add(this.usbSerialRadioButton);
            this.formPanel.Controls.Add(this.usbHIDRadioButton);
            this.formPanel.Controls.Add(this.cancelActionButton);
            this.formPanel.Controls.Add(this.commitActionButton);
            this.formPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formPanel.Location = new System.Drawing.Point(0, 0);
            this.formPanel.Name = "formPanel";
            this.formPanel.Size = new System.Drawing.Size(475, 200);
            this.formPanel.TabIndex = 0;
            // 
            // usbModeLabel
            // 
            this.usbModeLabel.AutoSize = true;
            this.usbModeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usbModeLabel.Location = new System.Drawing.Point(67, 54);
            this.usbModeLabel.Name = "usbModeLabel";
            this.usbModeLabel.Size = new System.Drawing.Size(250, 15);
            this.usbModeLabel.TabIndex = 1;
            this.usbModeLabel.Text = "Select the mode of the USB interface.";
            // 
            // usbSerialRadioButton
            // 
            this.usbSerialRadioButton.AutoSize = true;
            this.usbSerialRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usbSerialRadioButton.Location = new System.Drawing.Point(70, 90);
            this.usbSerialRadioButton.Name = "usbSerialRadioButton";
            this.usbSerialRadioButton.Size = new System.Drawing.Size(90, 19);
            this.usbSerialRadioButton.TabIndex = 2;
            this.usbSerialRadioButton.Text = "USB Serial";
            this.usbSerialRadioButton.UseVisualStyleBackColor = true;
            this.usbSerialRadioButton.CheckedChanged += new System.EventHandler(this.usbModeRadioButton_CheckedChanged);
            // 
            // usbHIDRadioButton
            // 
            this.usbHIDRadioButton.AutoSize = true;
            this.usbHIDRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usbHIDRadioButton.Location = new System.Drawing.Point(70, 120);
            this.usbHIDRadioButton.Name = "usbHIDRadioButton";
            this.usbHIDRadioButton.Size = new System.Drawing.Size(80, 19);
            this.usbHIDRadioButton.TabIndex = 3;
            this.usbHIDRadioButton.Text = "USB HID";
            this.usbHIDRadioButton.UseVisualStyleBackColor = true;
            this.usbHIDRadioButton.CheckedChanged += new System.EventHandler(this.usbModeRadioButton_CheckedChanged);
            // 
            // cancelActionButton
            // 
            this.cancelActionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelActionButton.Location = new System.Drawing.Point(307, 161);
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
            this.commitActionButton.Location = new System.Drawing.Point(388, 161);
            this.commitActionButton.Name = "commitActionButton";
            this.commitActionButton.Size = new System.Drawing.Size(75, 30);
            this.commitActionButton.TabIndex = 21;
            this.commitActionButton.Text = "Confirm";
            this.commitActionButton.UseVisualStyleBackColor = true;
            this.commitActionButton.Click += new System.EventHandler(this.commitActionButton_Click);
            // 
            // USBModeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 200);
            this.Controls.Add(this.formPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "USBModeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "USB Mode";
            this.formPanel.ResumeLayout(false);
            this.formPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel formPanel;
        private System.Windows.Forms.Label usbModeLabel;
        private System.Windows.Forms.RadioButton usbSerialRadioButton;
        private System.Windows.Forms.RadioButton usbHIDRadioButton;
        private System.Windows.Forms.Button cancelActionButton;
        private System.Windows.Forms.Button commitActionButton;
    }
}
