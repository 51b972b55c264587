namespace ZenviZa
{
    partial class DownloadForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadForm));
            this.formPanel = new System.Windows.Forms.Panel();
            this.genericBrowseLabel = new System.Windows.Forms.Label();
            this.filepathTextBox = new System.Windows.Forms.TextBox();
            this.browseFolderButton = new System.Windows.Forms.Button();
            this.cancelDownloadActionButton = new System.Windows.Forms.Button();
            this.commitDownloadActionButton = new System.Windows.Forms.Button();
            this.formPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // formPanel
            // 
            this.formPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.formPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.formPanel.Controls.Add(this.genericBrowseLabel);
            this.formPanel.Controls.Add(this.filepathTextBox);
            this.formPanel.Controls.Add(this.browseFolderButton);
            this.formPanel.Controls.Add(this.cancelDownloadActionButton);
            this.formPanel.Controls.Add(this.commitDownloadActionButton);
            this.formPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formPanel.Location = new System.Drawing.Point(0, 0);
            this.formPanel.Name = "formPanel";
            this.formPanel.Size = new System.Drawing.Size(475, 200);
            this.formPanel.TabIndex = 0;
            // 
            // genericBrowseLabel
            // 
            this.genericBrowseLabel.AutoSize = true;
            this.genericBrowseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genericBrowseLabel.Location = new System.Drawing.Point(67, 54);
            this.genericBrowseLabel.Name = "genericBrowseLabel";
            this.genericBrowseLabel.Size = new System.Drawing.Size(278, 15);
            this.genericBrowseLabel.TabIndex = 1;
            this.genericBrowseLabel.Text = "Click \"browse\" to select a file to send to the printer.";
            // 
            // filepathTextBox
            // 
            this.filepathTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filepathTextBox.ReadOnly = true;
            this.filepathTextBox.Location = new System.Drawing.Point(70, 100);
            this.filepathTextBox.Name = "filepathTextBox";
            this.filepathTextBox.Size = new System.Drawing.Size(264, 21);
            this.filepathTextBox.TabIndex = 2;
            // 
            // browseFolderButton
            // 
            this.browseFolderButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseFolderButton.Location = new System.Drawing.Point(340, 98);
            this.browseFolderButton.Name = "browseFolderButton";
            this.browseFolderButton.Size = new System.Drawing.Size(75, 25);
            this.browseFolderButton.TabIndex = 3;
            this.browseFolderButton.Text = "Browse";
            this.browseFolderButton.UseVisualStyleBackColor = true;
            this.browseFolderButton.Click += new System.EventHandler(this.browseFolderButton_Click);
            // 
            // cancelDownloadActionButton
            // 
            this.cancelDownloadActionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelDownloadActionButton.Location = new System.Drawing.Point(307, 161);
            this.cancelDownloadActionButton.Name = "cancelDownloadActionButton";
            this.cancelDownloadActionButton.Size = new System.Drawing.Size(75, 30);
            this.cancelDownloadActionButton.TabIndex = 20;
            this.cancelDownloadActionButton.Text = "Cancel";
            this.cancelDownloadActionButton.UseVisualStyleBackColor = true;
            this.cancelDownloadActionButton.Click += new System.EventHandler(this.cancelDownloadActionButton_Click);
            // 
            // commitDownloadActionButton
            // 
            this.commitDownloadActionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commitDownloadActionButton.Location = new System.Drawing.Point(388, 161);
            this.commitDownloadActionButton.Name = "commitDownloadActionButton";
            this.commitDownloadActionButton.Size = new System.Drawing.Size(75, 30);
            this.commitDownloadActionButton.TabIndex = 21;
            this.commitDownloadActionButton.Text = "Send";
            this.commitDownloadActionButton.UseVisualStyleBackColor = true;
            this.commitDownloadActionButton.Click += new System.EventHandler(this.commitDownloadActionButton_Click);
            // 
            // DownloadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 200);
            this.Controls.Add(this.formPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DownloadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Download Files";
            this.formPanel.ResumeLayout(false);
            this.formPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel formPanel;
        private System.Windows.Forms.Label genericBrowseLabel;
        private System.Windows.Forms.TextBox filepathTextBox;
        private System.Windows.Forms.Button browseFolderButton;
        private System.Windows.Forms.Button cancelDownloadActionButton;
        private System.Windows.Forms.Button commitDownloadActionButton;
    }
}
