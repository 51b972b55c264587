using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;

namespace ZenviZa
{
    class SerialDevice : Device
    {
        private SerialPort port;
        private Stopwatch readTimer;        
        private int readIntervalMilli = 1; //millisecond delay in between each serial port read, e.g. 1 = read every 1ms

        public SerialDevice(String comPort, int baud, Parity parity, int dataBits, StopBits stopBits)
        {
            port = new SerialPort(comPort, baud, parity, dataBits, stopBits);
            // RTS/CTS flow control: the device must drive CTS, or writes may stall.
            port.Handshake = Handshake.RequestToSend;            
            readTimer = new Stopwatch();
        }
        /// <summary>
        /// Stops monitorPort loop and closes the serialport.
        /// </summary>
        public override void closeConnection()
        {
            keepReading = false;
            try
            {
                port.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception caught in serial device - closeConnection()");
				mostRecentException = e;
            }
        }
        /// <summary>
        /// Returns the port's name, e.g. "COM3"
        /// </summary>
        /// <returns> port's name </returns>
        public override String getName()
        {
            return port.PortName;
        }
        public override Boolean isConnected()
        {
            return port != null && port.IsOpen;
        }        
        /// <summary>
        /// open the port and start the readThread.
        /// </summary>
        private void connect()
        {
            try
            {
                port.Open();
            }
            catch (Exception e)
            {
                configForm.threadSafePostMessageFromDevice(Encoding.ASCII.GetBytes("Could not connect to " + getName()));
                Console.WriteLine("Exception caught in serial device - connect()");
				mostRecentException = e;
            }

            // Checked after the try so a failed Open falls through to closeConnection, which also
            // clears keepReading.
            if (port.IsOpen)
            {
                // Set only once the port is really open, before the reader thread starts.
                JALNEMEXConfigurationForm.deviceIsConnected = true;
                Console.WriteLine("Port connected!\n");
				
                readThread = new Thread(readThreadEntry);
                // Background so a Read blocked here does not keep the process alive when the
                // window closes.
                readThread.IsBackground = true;
                readThread.Start();
            }         
            else
            {
                closeConnection();
            }
        }
        /// <summary>
        /// Opens the port, starts a readThreadEntry background thread.
        /// </summary>
        public override void connectAndRead()
        {           
            // Open runs on its own thread so the caller, usually the UI, is not held while the
            // port opens.
            Thread connectionThread = new Thread(connect);
            connectionThread.Start();
        }
        private void monitorConnect()
        {
            Thread connectionThread = new Thread(connect);
            connectionThread.Start();

            while (port == null)
            {
            }
            long timeout = 5000;

            Stopwatch connectionTime = new Stopwatch();
            connectionTime.Start();

            // Spins for up to 5000 ms waiting for connect() on the other thread to open the port;
            // if it is still closed afterwards, the port is closed.
            while (!port.IsOpen && connectionTime.ElapsedMilliseconds < timeout)
            {
            }

            if (!port.IsOpen)
            {
                try
                {
                    port.Close();
                }
                catch (Exception e)
                {
                    Console.WriteLine("Exception caught in serial device - monitorConnect()");
					mostRecentException = e;
                }
            }
        }
        public override Boolean send(byte[] toSend)
        {
            try
            {
                port.Write(toSend, 0, toSend.Length);
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception caught in serial device - send()");
				mostRecentException = e;
                return false;
            }
            return true;            
        }
        private void readThreadEntry()
        {           
            byte[] receivedData = new byte[4096];
            while (port.IsOpen)//monitors from background thread to catch any data read in the background
            {
                try
                {
                    receivedData = read();
                }
                catch (Exception e)
                {
                    Console.WriteLine("error in serial device - readthreadentry() - reading port.");
					mostRecentException = e;
                }
                // If read() threw past its own handler, receivedData still holds the previous
                // chunk (or the initial 4096 zero bytes), so the 0x0 check keeps those from being
                // reposted only when they start with zero.
                if (receivedData.Count() > 0)
                {
                    // A leading 0x0 marks read()'s failure result; such chunks are dropped even if
                    // real data began with a zero byte.
                    if (receivedData[0] == 0x0)
                    {
                        Console.WriteLine("The first byte was 0x0.");
                    }
                    else
                    {
                        configForm.threadSafePostMessageFromDevice(receivedData);
                    }
                }
            }                   
        }
        /// <summary>
        /// A blocking read operation in a dedicated background thread.        
        /// </summary>
        /// <returns>A series of bytes read from the port, if any.</returns>
        protected override byte[] read()
        {
            List<byte> readBytes = new List<byte>();
            try
            {                
                if (port.IsOpen)
                {
                    byte[] readBuffer = new byte[port.ReadBufferSize];                    
                    do
                    {
                        // Read blocks until at least one byte arrives (the port has no ReadTimeout
                        // set here), so the read thread waits here rather than spinning while the
                        // line is idle.
                        int numRead = port.Read(readBuffer, 0, readBuffer.Length);                        
                        byte[] temp = new byte[numRead];
                        for (int i = 0; i < numRead; i++)
                        {
                            temp[i] = readBuffer[i];
                        }
                        readBytes.AddRange(temp);
                        delayReadInterval();
                    }
                    while (port.BytesToRead > 0);
					
                    return readBytes.ToArray();
                }

            }
            catch (Exception e)
            {
                // Any read failure, including the one thrown when closeConnection closes the port
                // under a blocked Read, closes the port, which also ends the readThreadEntry loop.
                closeConnection();
                Console.WriteLine("Exception caught in serial device - read()");
				mostRecentException = e;
            }
            
            // On failure or a closed port this returns a one-byte array holding 0x0, not an empty
            // one, so readThreadEntry sees a leading 0x0 and logs it instead of posting it to the
            // form.
            return new byte[1];
        }

        /// <summary>
        /// Uses a stopwatch and a user-specifiable interval between reads, 
        /// called in the blocking read() to allow more time for data to be
        /// received by the port.
        /// </summary>
        private void delayReadInterval()//lets incoming serial data "build up" inbetween the readinterval
        {                       
            readTimer.Start();//start a stopwatch
            while (readTimer.ElapsedMilliseconds < readIntervalMilli) { }; //delays for specified milli seconds            
            // Reset stops and zeroes the stopwatch so the next call starts timing from 0 again.
            readTimer.Reset();//kill the stopwatch
        }
        private static void DataReceivedHandler(object sender, 
                                    SerialDataReceivedEventArgs e)
        {
            SerialPort sp = (SerialPort)sender;
            string indata = sp.ReadExisting();
            Console.WriteLine("Data received");
            Console.Write(indata);
        }
        /// <summary>
        /// Finds all serial ports on the host PC, and creates SerialDevice objects for them
        /// </summary>
        public static List<SerialDevice> getPorts()
        {
            List<SerialDevice> result = new List<SerialDevice>();
            string[] ports = SerialPort.GetPortNames();            
            for (int i = 0; i < ports.Length; i++)
            {
                // Every listed port gets the same fixed settings: 115200 baud, 8 data bits, no
                // parity, one stop bit.
                result.Add(new SerialDevice(ports[i], 115200, Parity.None, 8, StopBits.One));
            }
            return result;
        }
    }    
}
