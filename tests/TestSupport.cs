using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenviZa.Tests
{
    /// <summary>
    /// Drives the program's forms as a user does: sets their controls, clicks their buttons and
    /// answers their modal dialogs, pumping the form's messages while it waits.
    /// </summary>
    static class UI
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        /// <summary> Calls a method, and fails if a modal window it opened was answered wrongly. </summary>
        public static object Call(object target, string name, params object[] args)
        {
            object result = target.GetType().GetMethod(name, Any).Invoke(target, args);
            Exception failure = answerFailure;
            answerFailure = null;
            if (failure != null) throw failure;
            return result;
        }

        /// <summary> What went wrong while a modal window was answered, for the click that opened it. </summary>
        static Exception answerFailure;

        public static void Click(Form form, string button)
        {
            Call(Get<Button>(form, button), "PerformClick");
        }

        public static void ClickLink(Form form, string linkLabel)
        {
            LinkLabel link = Get<LinkLabel>(form, linkLabel);
            Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
        }

        public static void Type(Form form, string textBox, string text)
        {
            Get<Control>(form, textBox).Text = text;
        }

        /// <summary> Types a key into a control, as its KeyPress handlers see it. </summary>
        public static bool Press(Form form, string control, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Call(Get<Control>(form, control), "OnKeyPress", e);
            return e.Handled;
        }

        public static void WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out waiting");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary> Pumps the form's messages for a while, so late posts arrive. </summary>
        public static void Settle(int milliseconds = 300)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers the next modal window of type T, once it is shown, with the given action; the
        /// click that opens it comes after this call.
        /// </summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                T window = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !before.Contains(f));
                if (window != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    try
                    {
                        answer(window);
                    }
                    catch (Exception e)
                    {
                        answerFailure = e;
                        window.Close();
                    }
                }
            };
            timer.Start();
        }

        public static string Messages(JALNEMEXConfigurationForm form)
        {
            return Get<RichTextBox>(form, "messagesRichTextBox").Text;
        }

        /// <summary> Chooses a file in the open file dialog that the next click shows. </summary>
        public static void ChooseFile(string path)
        {
            Answer<Form>(dialog =>
            {
                Control[] controls = AllControls(dialog).ToArray();
                Label label = controls.OfType<Label>().First(l => l.Text == "File name:");
                controls.Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = path;
                controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        public static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c)) yield return child;
            }
        }
    }

    /// <summary>
    /// Plays the printer on 127.0.0.1: accepts the program's connection, records what it
    /// receives and sends replies.
    /// </summary>
    class Printer : IDisposable
    {
        readonly TcpListener listener;
        TcpClient client;
        readonly MemoryStream received = new MemoryStream();
        public int Port;

        public Printer()
        {
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Accept()
        {
            client = listener.AcceptTcpClient();
            Thread reader = new Thread(() =>
            {
                byte[] buffer = new byte[4096];
                int count;
                try
                {
                    while ((count = client.GetStream().Read(buffer, 0, buffer.Length)) > 0)
                        lock (received) received.Write(buffer, 0, count);
                }
                catch (Exception) { }
            });
            reader.IsBackground = true;
            reader.Start();
        }

        public byte[] Bytes
        {
            get { lock (received) return received.ToArray(); }
        }

        public string Text
        {
            get { return Encoding.ASCII.GetString(Bytes); }
        }

        /// <summary> Waits, pumping the form, until the printer has received the given text. </summary>
        public void WaitFor(string text)
        {
            UI.WaitFor(() => Text.Contains(text));
        }

        public void Send(string text)
        {
            Send(Encoding.ASCII.GetBytes(text));
        }

        public void Send(byte[] data)
        {
            client.GetStream().Write(data, 0, data.Length);
        }

        public void Dispose()
        {
            if (client != null) client.Close();
            listener.Stop();
        }
    }

    /// <summary>
    /// The main form as Main builds it, shown, and left behind with no device connected.
    /// </summary>
    class Session : IDisposable
    {
        public JALNEMEXConfigurationForm Form;
        public Printer Printer;

        public Session()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            JALNEMEXConfigurationForm.deviceIsConnected = false;
            Form = new JALNEMEXConfigurationForm();
            Form.Show();
        }

        /// <summary> Connects over Ethernet to a printer played by the test. </summary>
        public static Session Connected()
        {
            Session session = new Session();
            session.Printer = new Printer();
            session.ChooseInterface("Ethernet");
            UI.Type(session.Form, "deviceSelectionComboBox", "127.0.0.1");
            UI.Type(session.Form, "portTextBox", session.Printer.Port.ToString());
            UI.Click(session.Form, "connectDeviceButton");
            session.WaitForStatus("Connected");
            session.Printer.Accept();
            return session;
        }

        public void ChooseInterface(string name)
        {
            UI.Get<ComboBox>(Form, "interfaceSelectionComboBox").SelectedItem = name;
        }

        public string Status
        {
            get { return UI.Get<TextBox>(Form, "statusTextBox").Text; }
        }

        public void WaitForStatus(string status)
        {
            UI.WaitFor(() => Status == status);
        }

        public void WaitForMessage(string text)
        {
            UI.WaitFor(() => UI.Messages(Form).Contains(text));
        }

        public void Dispose()
        {
            Device device = UI.Get<Device>(Form, "connectedDevice");
            if (device != null) device.closeConnection();
            if (Printer != null) Printer.Dispose();
            UI.Settle();
            JALNEMEXConfigurationForm.deviceIsConnected = false;
            Form.Dispose();
        }
    }
}
