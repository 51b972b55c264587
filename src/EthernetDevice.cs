using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ZenviZa
{
    /// <summary>
    /// A printer reached over TCP, on its Ethernet or Wifi interface.
    /// </summary>
    class EthernetDevice : Device
    {
        private string address;
        private string port;
        private TcpClient client;
        private NetworkStream stream;

        public EthernetDevice(string address, string port)
        {
            this.address = address;
            this.port = port;
        }

        /// <summary>
        /// Opens the connection on its own thread so the caller, usually the UI, is not held.
        /// </summary>
        public override void connectAndRead()
        {
            Thread connectionThread = new Thread(connect);
            connectionThread.IsBackground = true;
            connectionThread.Start();
        }

        /// <summary>
        /// Opens the TCP connection and starts the readThread.
        /// </summary>
        private void connect()
        {
            try
            {
                client = new TcpClient();
                client.Connect(address, Int32.Parse(port));
                stream = client.GetStream();
            }
            catch (Exception e)
            {
                configForm.threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Could not connect to " + getName()));
                Console.WriteLine("Exception caught in ethernet device - connect()");
                mostRecentException = e;
                closeConnection();
                return;
            }

            startReading();
        }

        /// <summary>
        /// A blocking read of what has arrived; empty once the printer closes the link.
        /// </summary>
        protected override byte[] read()
        {
            try
            {
                byte[] readBuffer = new byte[client.ReceiveBufferSize];
                int numRead = stream.Read(readBuffer, 0, readBuffer.Length);
                if (numRead > 0)
                {
                    byte[] data = new byte[numRead];
                    Array.Copy(readBuffer, data, numRead);
                    return data;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception caught in ethernet device - read()");
                mostRecentException = e;
            }
            // The printer closed the link, or closeConnection closed it under a blocked Read.
            closeConnection();
            return new byte[0];
        }

        public override bool send(byte[] toSend)
        {
            try
            {
                stream.Write(toSend, 0, toSend.Length);
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception caught in ethernet device - send()");
                mostRecentException = e;
                return false;
            }
            return true;
        }

        public override bool isConnected()
        {
            return client != null && client.Connected;
        }

        public override void closeConnection()
        {
            keepReading = false;
            if (client != null)
            {
                client.Close();
            }
        }

        public override string getName()
        {
            return address + ":" + port;
        }
    }
}
