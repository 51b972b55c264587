// Stand-in for the JALNEMEX ticket printer, a device this machine lacks. It listens on 127.0.0.1
// on the ports it is given (default 9100 for Ethernet and 1235 for Wifi), prints each command or
// data block it receives and answers the few commands that the configuration program reads back.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

class PrinterStandIn
{
    static readonly object printerLock = new object();
    static readonly Dictionary<string, string> parameters = new Dictionary<string, string>();
    static readonly List<string> downloads = new List<string>();
    static int ticketsPrinted = 0;

    static void Main(string[] args)
    {
        if (args.Length == 0) args = new[] { "9100", "1235" };
        foreach (string port in args)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(port));
            listener.Start();
            Console.WriteLine("Printer stand-in listening on 127.0.0.1:" + port);
            new Thread(() => { while (true) { TcpClient client = listener.AcceptTcpClient(); new Thread(() => serve(client, port)).Start(); } }).Start();
        }
    }

    static void serve(TcpClient client, string port)
    {
        Connection connection = new Connection(client.GetStream(), "[" + port + "] ");
        Console.WriteLine(connection.tag + "connected");
        byte[] buffer = new byte[4096];
        try
        {
            int count;
            while (!connection.closed && (count = connection.stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < count; i++) connection.received.Add(buffer[i]);
                lock (printerLock) connection.process();
            }
        }
        catch (Exception e) { Console.WriteLine(connection.tag + e.Message); }
        client.Close();
        Console.WriteLine(connection.tag + "disconnected");
    }

    class Connection
    {
        public NetworkStream stream;
        public string tag;
        public bool closed = false;
        public List<byte> received = new List<byte>();
        int pendingBytes = 0;
        string pendingKind = "";
        string logoID = "";

        public Connection(NetworkStream stream, string tag) { this.stream = stream; this.tag = tag; }

        void reply(string text)
        {
            Console.WriteLine(tag + "replies: " + text);
            byte[] data = Encoding.ASCII.GetBytes(text + "\r\n");
            stream.Write(data, 0, data.Length);
        }

        /// <summary> Consumes every whole command, text run or data block in the buffer. </summary>
        public void process()
        {
            while (received.Count > 0 && !closed)
            {
                if (pendingBytes > 0)
                {
                    int take = Math.Min(pendingBytes, received.Count);
                    received.RemoveRange(0, take);
                    pendingBytes -= take;
                    if (pendingBytes == 0) Console.WriteLine(tag + pendingKind + " data received");
                    continue;
                }
                if (received[0] == 0x1B)
                {
                    received.RemoveAt(0);
                    Console.WriteLine(tag + "ESC");
                    continue;
                }
                if (received[0] != '<')
                {
                    int end = received.FindIndex(b => b == '<' || b == 0x1B);
                    if (end < 0) end = received.Count;
                    Console.WriteLine(tag + "text: " + Encoding.ASCII.GetString(received.GetRange(0, end).ToArray()));
                    received.RemoveRange(0, end);
                    continue;
                }
                int close = received.IndexOf((byte)'>');
                if (close < 0) return;
                string command = Encoding.ASCII.GetString(received.GetRange(1, close - 1).ToArray());
                received.RemoveRange(0, close + 1);
                Console.WriteLine(tag + "<" + command.Replace('\x02', '>') + ">");
                handle(command);
            }
        }

        void handle(string command)
        {
            Match block = Regex.Match(command, @"^(ttf|G)(\d+)$");
            if (block.Success)
            {
                pendingBytes = int.Parse(block.Groups[2].Value);
                pendingKind = (block.Groups[1].Value == "ttf" ? "font" : "graphic") + " of " + pendingBytes + " bytes" + (logoID != "" ? ", Logo ID " + logoID : "");
                downloads.Add(pendingKind);
                logoID = "";
                if (pendingBytes == 0) Console.WriteLine(tag + pendingKind + " data received");
            }
            else if (command.StartsWith("ID")) logoID = command.Substring(2);
            else if (command == "SN") reply(parameters.TryGetValue("COMMON Serial Number", out string serial) ? serial : "RS000001");
            else if (command == "S1") reply("STATUS: READY, PAPER OK, " + ticketsPrinted + " TICKETS PRINTED");
            else if (command == "S2") reply("JALNEMEX STAND-IN FIRMWARE 1.0");
            else if (command == "INV2") reply(downloads.Count + " DOWNLOADS" + (downloads.Count > 0 ? ": " + string.Join("; ", downloads) : ""));
            else if (command == "DF1") downloads.Clear();
            else if (command == "p") Console.WriteLine(tag + "ticket printed, " + ++ticketsPrinted + " in all");
            else if (command == "**MXW") reply("*MXW - Config Saved");
            else if (command == "**MXZ")
            {
                reply("*MXZ - Resetting the printer");
                closed = true;
            }
            else if (command.StartsWith("**MXS") || command.StartsWith("**MXF"))
            {
                int comma = command.IndexOf(',');
                int value = command.IndexOf('\x02');
                if (comma > 5 && value > comma)
                {
                    parameters[command.Substring(5, comma - 5).Trim()] = command.Substring(value + 1);
                }
            }
        }
    }
}
