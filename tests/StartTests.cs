/*
 * Checks the main window before any device is connected: the action and configuration groups, the
 * disconnect button and jalnemexS1Button are disabled, and the device label reads "None".
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenviZa.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithActionsAndConfigurationDisabled()
        {
            using (Session session = new Session())
            {
                Form form = session.Form;
                // Controls holds only direct children, so controls nested inside them are not
                // checked.
                Assert.All(UI.Get<GroupBox>(form, "actionsGroupBox").Controls.Cast<Control>(), c => Assert.False(c.Enabled));
                Assert.All(UI.Get<GroupBox>(form, "configurationGroupBox").Controls.Cast<Control>(), c => Assert.False(c.Enabled));
                Assert.False(UI.Get<Button>(form, "disconnectButton").Enabled);
                Assert.False(UI.Get<Button>(form, "jalnemexS1Button").Enabled);
                Assert.Equal("None", UI.Get<Label>(form, "connectedDeviceLabel").Text);
            }
        }
    }
}
