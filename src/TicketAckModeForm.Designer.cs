namespace ZenviZa
{
    partial class TicketAckModeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TicketAckModeForm));
            this.formPanel = new System.Windows.Forms.Panel();
            this.acknowledgeTicketCheckBox = new System.Windows.Forms.CheckBox();
            this.cancelActionButton = new System.Windows.Forms.Button();
            this.commitActionButton = new System.Windows.Forms.Button();
            this.formPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // formPanel
            // 
            this.formPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.formPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.formPanel.Controls.Add(this.acknowledgeTicketCheckBox);
            this.formPanel.Controls.Add(this.cancelActionButton);
            this.formPanel.Controls.Add(this.commitActionButton);
            this.formPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formPanel.Location = new System.Drawing.Point(0, 0);
            this.formPanel.Name = "formPanel";
            this.formPanel.Size = new System.Drawing.Size(475, 200);
            this.formPanel.TabIndex = 0;
            // 
            // acknowledgeTicketCheckBox
            // 
            this.acknowledgeTicketCheckBox.AutoSize = true;
            this.acknowledgeTicketCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acknowledgeTicketCheckBox.Location = new System.Drawing.Point(70, 80);
            this.acknowledgeTicketCheckBox.Name = "acknowledgeTicketCheckBox";
            this.acknowledgeTicketCheckBox.Size = new System.Drawing.Size(170, 19);
            this.acknowledgeTicketCheckBox.TabIndex = 1;
            this.acknowledgeTicketCheckBox.Text = "Acknowledge each ticket";
            this.acknowledgeTicketCheckBox.UseVisualStyleBackColor = true;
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
            // TicketAckModeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 200);
            this.Controls.Add(this.formPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TicketAckModeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ticket Ack Mode";
            this.formPanel.ResumeLayout(false);
            this.formPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel formPanel;
        private System.Windows.Forms.CheckBox acknowledgeTicketCheckBox;
        private System.Windows.Forms.Button cancelActionButton;
        private System.Windows.Forms.Button commitActionButton;
    }
}
