/*
 * Shows the user guide in an embedded web browser. On Load it navigates to a fixed HTML file in a
 * documentation folder under the executable's folder. loadHelpPageText reads an embedded resource
 * into a string instead, and findHelpWindowFile searches the current directory tree for the guide.
 * Closing the window always reports Abort as its dialog result.
 */
using System;
using System.Reflection;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZenviZa
{
   public partial class HelpWindow : Form
   {
      string urlString = "";

      private string applicationHelpFileName = "485JALNEMEXConfigurationApp_UserGuide_AppVersion.htm";

      public HelpWindow()
      {
         InitializeComponent();
      }



      private void HelpWindow_Load(object sender, System.EventArgs e)
      {
         loadHelpPageHTML();
      }


      private bool loadHelpPageText()
      {
         Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
         string[] names = thisExe.GetManifestResourceNames();

         const string htmlLocation = "ZenviZa.Resources.placeholder.html";
         string htmlString = "";

         // If no resource has this name the stream is null, and the StreamReader constructor
         // throws ArgumentNullException.
         using (System.IO.Stream stream = thisExe.GetManifestResourceStream(htmlLocation))
         using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
         {
            htmlString = reader.ReadToEnd();

         }

         if (htmlString != "")
         {

         }
         return false;
      }


      private bool loadHelpPageHTML()
      {
         // The page is looked up beside the executable, wherever the program was started from.
         String folderpath = Application.StartupPath;
         webBrowser1.Navigate(string.Format("file:///{0}/Resources/Documentation/{1}", folderpath, applicationHelpFileName));

         return false;
      }

      private void findHelpWindowFile()
      {
         // Only direct subfolders are scanned, and each level matches by substring of the full
         // path. A folder such as "OldResources" also qualifies, and when several files match, the
         // last one found is kept in urlString.
         string[] currDir = Directory.GetDirectories(Directory.GetCurrentDirectory());

         foreach (string foundDir in currDir)
         {
            if (foundDir.Contains("Resources"))
            {
               string[] subFolders = Directory.GetDirectories(foundDir);

               foreach (string subfolder in subFolders)
               {
                  if (subfolder.Contains("Documentation"))
                  {
                     string[] documentFiles = Directory.GetFiles(subfolder);

                     foreach (string foundFile in documentFiles)
                     {
                        if (foundFile.Contains(applicationHelpFileName))
                        {
                           urlString = foundFile;
                        }
                     }
                  }
               }
            }
         }
      }


      private void HelpWindow_FormClosing(object sender, FormClosingEventArgs e)
      {
         // Setting Abort on every close lets a caller of ShowDialog tell this window apart from an
         // OK or Cancel result.
         this.DialogResult = System.Windows.Forms.DialogResult.Abort;
      }
   }
}
