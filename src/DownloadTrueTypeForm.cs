/*
 * Lets the user pick a TrueType font file and hands the parent form a three-entry command list.
 * The entries are the tag "DownloadTTF", a length header built from the file's byte count, and the
 * file path. Send stays disabled until a file is chosen. Unless automatic ID assignment is
 * checked, a typed ID from 1 to 99 is put in front of the header. setParentForm must be called
 * before Send is clicked, since the commit handler calls into parentForm.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ZenviZa
{
   public partial class DownloadTrueTypeForm : Form
   {

      private List<string> fileTypeFilters;
      private JALNEMEXConfigurationForm parentForm;

      private string fileTypeFilterString = "";
      public List<string> commandList;
      private string fileName = "";


      public void setParentForm(JALNEMEXConfigurationForm par)
      {
         parentForm = par;
      }


      public DownloadTrueTypeForm()
      {
         InitializeComponent();
         this.DoubleBuffered = true;

         // The slots are fixed by index: 0 is the command tag, 1 the header and 2 the path, which
         // the browse handler fills in.
         commandList = new List<string>();
         commandList.Add("DownloadTTF");
         commandList.Add("");
         commandList.Add("");

         commitDownloadActionButton.Enabled = false;
         logoIDLabel.Hide();
         logoIDTextBox.Hide();
      }



      public void setFileTypeFilter(string filterString)
      {
         fileTypeFilterString = filterString;
      }



      private void browseFolderButton_Click(object sender, EventArgs e)
      {
         OpenFileDialog folderBrowser = new OpenFileDialog();

         folderBrowser.InitialDirectory = "c:\\";
         folderBrowser.Filter = "TrueType files (*.ttf) | *.ttf";

         if (folderBrowser.ShowDialog() == DialogResult.OK)
         {
            fileName = folderBrowser.FileName;
            filepathTextBox.Text = folderBrowser.FileName;
            
            byte[] response = File.ReadAllBytes(folderBrowser.FileName);
            // The whole file is read only to learn its size; for a 52000-byte file this entry
            // becomes "<ttf52000>".
            commandList[1] = "<ttf" + response.Length + ">";
            commandList[2] = fileName;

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
         if (commandList.Count > 1)
         {
            // When unchecked, the typed ID is used; when checked, no ID prefix is added.
            if (!automaticallyAssignIDCheckBox.Checked)
            {
               prependIDString();
            }

            parentForm.getDataFromDialogWindow(commandList);
            this.DialogResult = DialogResult.OK;
         }
         else
         {
            this.DialogResult = DialogResult.Cancel;
         }
      }



      private void numericOnly_KeyPress(object sender, KeyPressEventArgs e)
      {
         // Only digits and control keys such as Backspace reach the box, and the designer caps it
         // at two characters.
         if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar)))
         {
            e.Handled = true;
         }
      }

      private void automaticallyAssignIDCheckBox_CheckedChanged(object sender, EventArgs e)
      {
         // Both branches reset the ID to "1", so toggling always starts from that default.
         if (automaticallyAssignIDCheckBox.Checked)
         {
            logoIDLabel.Hide();
            logoIDTextBox.Text = "1";
            logoIDTextBox.Hide();
         }
         else
         {
            logoIDLabel.Show();
            logoIDTextBox.Text = "1";
            logoIDTextBox.Show();
         }
      }

      private void prependIDString()
      {
         //Logo ID#
         if (this.logoIDTextBox.Text != "")
         {
            try
            {
               int temp = Int32.Parse(this.logoIDTextBox.Text);

               // Values outside 1..99, such as 0, add no prefix and give no message.
               if (temp > 0 && temp < 100)
               {
                  // The ID is added as typed, so "7" turns "<ttf52000>" into "<ID7><ttf52000>",
                  // while "07" keeps its zero, giving "<ID07>".
                  commandList[1] = "<ID" + this.logoIDTextBox.Text + ">" + commandList[1];
               }
            }
            catch (Exception)
            {
               // A parse failure only writes to the console, and the header is sent without an ID.
               Console.WriteLine("Error parsing string.");
            }
         }
      }
   }
}
