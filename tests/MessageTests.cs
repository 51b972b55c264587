/*
 * Checks how the configuration window shows what the printer sends and how it sends typed text.
 * Received control bytes are expected as "(0x..)" text, and replies beginning with "*MX" are
 * either dropped or cut down to the value after "VALUE>". Typed text goes out as ASCII or as hex,
 * and switching the radio buttons converts the text box between the two forms. The help and
 * version links open modal windows, so UI.Answer is armed before each click to read the window and
 * close it.
 */
using System.Windows.Forms;
using Xunit;

namespace ZenviZa.Tests
{
    public class MessageTests
    {
        [Fact]
        public void WhatThePrinterSendsIsShownWithControlBytesAndParameterRepliesFiltered()
        {
            using (Session session = Session.Connected())
            {
                session.Printer.Send("READY\x06\x1B\r\n");
                // The bytes 0x06 and 0x1B show as "(0x6)(0x1B)": uppercase hex with no leading
                // zero.
                session.WaitForMessage("READY(0x6)(0x1B)");

                session.Printer.Send("*MXW - Config Saved\r\n");
                // A line that should show nothing gives the test nothing to wait for, so the form
                // is pumped for a while so the line has arrived before the checks at the end.
                UI.Settle();
                session.Printer.Send("*MXSWIFI Port                     , TYPE: LONG    , LIMITS: 0          to 65535      VALUE>1235\r\n");
                // Only the value after "VALUE>" may appear; the descriptive text before it is
                // checked as absent below.
                session.WaitForMessage("1235");
                session.Printer.Send("*MXS -  Bad Param Set VALUE>77\r\n");
                session.WaitForMessage("77");
                session.Printer.Send("*MXS -  Param Index Not Found\r\n");
                UI.Settle();

                string messages = UI.Messages(session.Form);
                Assert.DoesNotContain("Config Saved", messages);
                Assert.DoesNotContain("TYPE: LONG", messages);
                Assert.DoesNotContain("Index Not Found", messages);

                UI.Click(session.Form, "clearTextInMessageBoxButton");
                Assert.Equal("", UI.Messages(session.Form));
            }
        }

        [Fact]
        public void TypedTextIsSentBySendOrEnterInAsciiOrHex()
        {
            using (Session session = Session.Connected())
            {
                TextBox box = UI.Get<TextBox>(session.Form, "sendMessageTextBox");
                UI.Type(session.Form, "sendMessageTextBox", "HI");
                UI.Click(session.Form, "sendTextButton");
                session.Printer.WaitFor("HI");
                Assert.Contains("Sending text (ASCII): HI", UI.Messages(session.Form));
                // A successful send empties the text box.
                Assert.Equal("", box.Text);

                UI.Type(session.Form, "sendMessageTextBox", "A\n");
                UI.Get<RadioButton>(session.Form, "hexRadioButton").Checked = true;
                // Switching to hex converts the existing text: "A\n" becomes "41 0A ", two
                // uppercase digits and one space per byte.
                Assert.Equal("41 0A ", box.Text);
                // Enter sends just as the button does; the printer's received text keeps growing,
                // so the wait looks for "HIA\n".
                UI.Press(session.Form, "sendMessageTextBox", '\r');
                session.Printer.WaitFor("HIA\n");
                Assert.Contains("Sending text (Hex): 41 0A ", UI.Messages(session.Form));

                UI.Type(session.Form, "sendMessageTextBox", "42 43");
                UI.Click(session.Form, "sendTextButton");
                session.Printer.WaitFor("HIA\nBC");
                // The log line shows the hex exactly as typed and must occur only once.
                Assert.Single(UI.Messages(session.Form).Split('\n'), "Sending text (Hex): 42 43");

                UI.Type(session.Form, "sendMessageTextBox", "42 43 ");
                UI.Get<RadioButton>(session.Form, "asciiRadioButton").Checked = true;
                // Switching back decodes "42 43 " to the characters "BC".
                Assert.Equal("BC", box.Text);

                // Hex digits typed without spaces are read two at a time.
                UI.Get<RadioButton>(session.Form, "hexRadioButton").Checked = true;
                UI.Type(session.Form, "sendMessageTextBox", "4243");
                UI.Get<RadioButton>(session.Form, "asciiRadioButton").Checked = true;
                Assert.Equal("BC", box.Text);
            }
        }

        [Fact]
        public void HelpOpensTheUserGuidePage()
        {
            // Mono's WebBrowser has no engine to render the page, so the test checks the window
            // and the page shipped beside the program.
            using (Session session = new Session())
            {
                string title = null;
                // ClickLink blocks until the modal window closes, so the answer must be armed
                // first and then read the title and close the window.
                UI.Answer<HelpWindow>(help =>
                {
                    title = help.Text;
                    help.Close();
                });
                UI.ClickLink(session.Form, "helpLinkLabel");
                Assert.Equal("JALNEMEX Configuration - Help", title);
                // The relative path works because Session sets the current directory to the
                // program's base directory.
                string page = System.IO.File.ReadAllText("Resources/Documentation/485JALNEMEXConfigurationApp_UserGuide_AppVersion.htm");
                Assert.Contains("Connect", page);
            }
        }

        [Fact]
        public void VersionShowsTheApplicationVersion()
        {
            using (Session session = new Session())
            {
                string shown = null;
                UI.Answer<Form>(box =>
                {
                    // The message box's text is read by reflection from its field named
                    // msgbox_text.
                    shown = UI.Get<string>(box, "msgbox_text");
                    box.Close();
                });
                UI.ClickLink(session.Form, "versionLinkLabel");
                // The expected text ends with a newline after the version.
                Assert.Equal("Application Version: " + Application.ProductVersion + "\n", shown);
            }
        }
    }
}
