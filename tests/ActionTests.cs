/*
 * These xUnit tests click a button on the main form of a session, answer any dialog it opens, and
 * then check the exact text or bytes the test printer received and the messages the form shows.
 * Each test creates its own session in a using block. The dialog handler is always passed to
 * UI.Answer before the click that opens the dialog. File-based tests write the same fixed bytes to
 * a temp file and expect those bytes to arrive unchanged, wrapped in command tags.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ZenviZa.Tests
{
    public class ActionTests
    {
        /// <summary>
        /// The 7 in the expected &lt;ttf7&gt; and &lt;G7&gt; tags is this array's length, so
        /// resizing the array means changing those tags too.
        /// </summary>
        static readonly byte[] fileBytes = { 0x42, 0x4D, 0x00, 0x3C, 0x3E, 0x1B, 0xFF };

        static string MakeFile(string extension)
        {
            // Each extension has one fixed name, so a later call with the same extension
            // overwrites the earlier temp file.
            string path = Path.Combine(Path.GetTempPath(), "zenviza-test" + extension);
            File.WriteAllBytes(path, fileBytes);
            return path;
        }

        static byte[] Join(string before, string after)
        {
            // This builds the expected stream: ASCII tags, then the raw file bytes, then ASCII
            // again. For example, Join("<ttf7>", "") gives 6 + 7 = 13 bytes.
            return Encoding.ASCII.GetBytes(before).Concat(fileBytes).Concat(Encoding.ASCII.GetBytes(after)).ToArray();
        }

        /// <summary>
        /// Each row pairs a button with the single tag it must send and the message the form must
        /// show. Because the whole printer text must equal the tag, nothing else may be sent.
        /// </summary>
        [Theory]
        [InlineData("formFeedButton", "<p>", "Sending Form Feed...")]
        [InlineData("inventoryReportButton", "<INV2>", "Sending Inventory Report request...")]
        [InlineData("clearDownloadsButton", "<DF1>", "Clearing download space...")]
        [InlineData("getSerialNumberButton", "<SN>", "Getting serial number...")]
        [InlineData("jalnemexS1Button", "<S1>", "Sending status request...")]
        [InlineData("jalnemexS2Button", "<S2>", "Sending PROM request...")]
        public void EachPlainActionSendsItsCommand(string button, string command, string message)
        {
            using (Session session = Session.Connected())
            {
                UI.Click(session.Form, button);
                session.Printer.WaitFor(command);
                // The wait ends once the tag has arrived, and the full comparison then shows that
                // nothing came before it.
                Assert.Equal(command, session.Printer.Text);
                Assert.Contains(message, UI.Messages(session.Form));
            }
        }

        [Fact]
        public void TestTicketSendsTheWholeTicket()
        {
            using (Session session = Session.Connected())
            {
                UI.Click(session.Form, "testTicketButton");
                session.Printer.WaitFor("*RALTEFEN*<p>");
                // Only the start of the ticket is checked exactly; the wait only requires that the
                // ticket text is followed by the print tag.
                Assert.StartsWith("<*TT><RL><F12><RC375,20>RALTEFEN", session.Printer.Text);
                Assert.Contains("Printing JALNEMEX test ticket...", UI.Messages(session.Form));
            }
        }

        /// <summary>
        /// With an automatic ID, only the size tag is sent. A typed ID of 7 adds &lt;ID7&gt; ahead
        /// of it. A typed 0 sends no ID tag, the same as an automatic ID.
        /// </summary>
        [Theory]
        [InlineData(true, "", "<ttf7>")]
        [InlineData(false, "7", "<ID7><ttf7>")]
        [InlineData(false, "0", "<ttf7>")]
        public void DownloadFontSendsTheSizeTagThenTheFont(bool automaticID, string logoID, string header)
        {
            string path = MakeFile(".ttf");
            using (Session session = Session.Connected())
            {
                UI.Answer<DownloadTrueTypeForm>(dialog =>
                {
                    UI.ChooseFile(path);
                    UI.Click(dialog, "browseFolderButton");
                    UI.Get<CheckBox>(dialog, "automaticallyAssignIDCheckBox").Checked = automaticID;
                    if (!automaticID) UI.Type(dialog, "logoIDTextBox", logoID);
                    UI.Click(dialog, "commitDownloadActionButton");
                });
                UI.Click(session.Form, "downloadFontButton");
                // The wait is by byte count, so the file bytes are compared raw rather than as
                // text; the count is the header length plus 7.
                UI.WaitFor(() => session.Printer.Bytes.Length == header.Length + fileBytes.Length);
                Assert.Equal(Join(header, ""), session.Printer.Bytes);
            }
        }

        [Fact]
        public void DownloadFilesSendsTheFileAsItIs()
        {
            string path = MakeFile(".bin");
            using (Session session = Session.Connected())
            {
                UI.Answer<DownloadForm>(dialog =>
                {
                    // Confirm must start disabled, before any file has been chosen.
                    Assert.False(UI.Get<Button>(dialog, "commitDownloadActionButton").Enabled);
                    UI.ChooseFile(path);
                    UI.Click(dialog, "browseFolderButton");
                    // The path is set up before browseFolderButton is clicked, and the path box
                    // must show it afterwards.
                    Assert.Equal(path, UI.Get<TextBox>(dialog, "filepathTextBox").Text);
                    UI.Click(dialog, "commitDownloadActionButton");
                });
                UI.Click(session.Form, "downloadFilesButton");
                UI.WaitFor(() => session.Printer.Bytes.Length == fileBytes.Length);
                // There is no header or trailer: the printer must receive exactly the file bytes.
                Assert.Equal(fileBytes, session.Printer.Bytes);
                Assert.Contains("Sending file at " + path + " to printer...", UI.Messages(session.Form));
            }
        }

        /// <summary>
        /// Print wraps the graphic as format tag, &lt;G7&gt;, data, then &lt;p&gt;. Download puts
        /// ESC (0x1B) before and after instead of sending &lt;p&gt;. A typed ID of 12 adds
        /// &lt;ID12&gt;, while a typed 100 adds no ID tag.
        /// </summary>
        [Theory]
        [InlineData("commitPrintActionButton", ".bmp", "", "<bmp><G7>", "<p>")]
        [InlineData("commitPrintActionButton", ".pcx", "", "<pcx><G7>", "<p>")]
        [InlineData("downloadButton", ".bmp", "12", "\x1B<ID12><bmp><G7>", "\x1B")]
        [InlineData("downloadButton", ".bmp", "100", "\x1B<bmp><G7>", "\x1B")]
        public void PrintGraphicsPrintsOrDownloadsTheGraphic(string button, string format, string logoID, string header, string trailer)
        {
            string path = MakeFile(format);
            using (Session session = Session.Connected())
            {
                UI.Answer<PrintGraphics>(dialog =>
                {
                    // The format is picked before browsing, and each row makes it match the temp
                    // file's extension.
                    UI.Get<ComboBox>(dialog, "specificBrowseOptionsComboBox").SelectedItem = format;
                    UI.ChooseFile(path);
                    UI.Click(dialog, "browseFolderButton");
                    if (logoID != "")
                    {
                        UI.Get<CheckBox>(dialog, "automaticallyAssignIDCheckBox").Checked = false;
                        UI.Type(dialog, "logoIDTextBox", logoID);
                    }
                    UI.Click(dialog, button);
                });
                UI.Click(session.Form, "printGraphicsButton");
                byte[] expected = Join(header, trailer);
                UI.WaitFor(() => session.Printer.Bytes.Length == expected.Length);
                Assert.Equal(expected, session.Printer.Bytes);
            }
        }

        [Fact]
        public void QRPrintsABarcodeOfTheTypedText()
        {
            using (Session session = Session.Connected())
            {
                UI.Answer<QRGeneratorForm>(dialog =>
                {
                    Button print = UI.Get<Button>(dialog, "commitActionButton");
                    // Print must stay disabled while the box is empty and become enabled once text
                    // is typed.
                    Assert.False(print.Enabled);
                    UI.Type(dialog, "qrTextBox", "HELLO 123");
                    Assert.True(print.Enabled);
                    print.PerformClick();
                });
                UI.Click(session.Form, "jalnemexQRButton");
                session.Printer.WaitFor("<p>");
                // The typed text is sent inside braces with its space kept, after a position tag
                // and the QR tag.
                Assert.Equal("<RC50,50><QR>{HELLO 123}<p>", session.Printer.Text);
                Assert.Contains("Printing QR barcode...", UI.Messages(session.Form));
            }
        }
    }
}
