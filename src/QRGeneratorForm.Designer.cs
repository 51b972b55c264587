namespace ZenviZa
{
    partial class QRGeneratorForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRGeneratorForm));
            this.formPanel = new System.Windows.Forms.Panel();
            this.qrTextLabel = new System.Windows.Forms.Label();
            this.qrTextBox = new System.Windows.Forms.TextBox();
            this.cancelActionButton = new System.Windows.Forms.Button();
            this.commitActionButton = new System.Windows.Forms.Button();
            this.formPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // formPanel
            // 
            this.formPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.formPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.formPanel.Controls.Add(this.qrTextLabel);
            this.formPanel.Controls.Add(this.qrTextBox);
            this.formPanel.Controls.Add(this.cancelActionButton);
            this.formPanel.Controls.Add(this.commitActionButton);
            this.formPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formPanel.Location = new System.Drawing.Point(0, 0);
            this.formPanel.Name = "formPanel";
            this.formPanel.Size = new System.Drawing.Size(475, 200);
            this.formPanel.TabIndex = 0;
            // 
            // qrTextLabel
            // 
            this.qrTextLabel.AutoSize = true;
            this.qrTextLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qrTextLabel.Location = new System.Drawing.Point(67, 54);
            this.qrTextLabel.Name = "qrTextLabel";
            this.qrTextLabel.Size = new System.Drawing.Size(250, 15);
            this.qrTextLabel.TabIndex = 1;
            this.qrTextLabel.Text = "Enter the text to print as a QR barcode.";
            // 
            // qrTextBox
            // 
            this.qrTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qrTextBox.Location = new System.Drawing.Point(70, 100);
            this.qrTextBox.Name = "qrTextBox";
            this.qrTextBox.Size = new System.Drawing.Size(345, 21);
            this.qrTextBox.TabIndex = 2;
            this.qrTextBox.TextChanged += new System.EventHandler(this.qrTextBox_TextChanged);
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
            this.commitActionButton.Text = "Print";
            this.commitActionButton.UseVisualStyleBackColor = true;
            this.commitActionButton.Click += new System.EventHandler(this.commitActionButton_Click);
            // 
            // QRGeneratorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 200);
            this.Controls.Add(this.formPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "QRGeneratorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "QR Barcode";
            this.formPanel.ResumeLayout(false);
            this.formPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel formPanel;
        private System.Windows.Forms.Label qrTextLabel;
        private System.Windows.Forms.TextBox qrTextBox;
        private System.Windows.Forms.Button cancelActionButton;
        private System.Windows.Forms.Button commitActionButton;
    }
}
