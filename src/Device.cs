using System;

namespace ZenviZa
{



   /// <summary> 
   /// Generic asynchronous class of devices.  
   /// </summary>
   public abstract class Device
   {

      /// <summary>
      /// Static, so every device instance shares one form reference.
      /// </summary>
      public static JALNEMEXConfigurationForm configForm;


      /// <summary>
      /// Holds the last error until consumeMostRecentException takes it.
      /// </summary>
      protected System.Exception mostRecentException = null;

      protected bool keepReading = false;

      protected System.Threading.Thread readThread = null;

      /// <summary> Read from an async serial port buffer. </summary>
      /// <returns>	array of serial data bytes </returns>
      protected abstract byte[] read();

      /// <summary> Send data to the printer via serial port. </summary>
      public abstract bool send(byte[] toSend);

      /// <summary> Connect to serial port </summary>
      public abstract void connectAndRead();

            /// <summary> Check whether the device is connected. </summary>
      ///<returns> whether device is connected </returns>
      public abstract bool isConnected();


      /// <summary> Disconnets serial port and stops reading on serial buffer. </summary>
      public abstract void closeConnection();


      /// <summary> Get name of device. </summary>
      ///<returns> (string) device name </returns>
      public abstract string getName();

      


      /// <summary>
      /// Marks the device connected, once its link is really open, and starts a background
      /// thread that hands each chunk read() returns to the form until keepReading is cleared.
      /// </summary>
      protected void startReading()
      {
         JALNEMEXConfigurationForm.deviceIsConnected = true;
         keepReading = true;
         readThread = new System.Threading.Thread(() =>
         {
            while (keepReading)
            {
               byte[] receivedData = read();
               if (receivedData.Length > 0)
               {
                  configForm.threadSafePostMessageFromDevice(receivedData);
               }
            }
         });
         readThread.IsBackground = true;
         readThread.Start();
      }


      /// <summary> Gets and resets mostRecentException. </summary>
      /// <returns> the mostRecentException </returns>
      public Exception consumeMostRecentException()
      {
         // Reading then clearing means each stored exception is returned once; later calls return
         // null until a new one is stored.
         Exception temp = mostRecentException;
         mostRecentException = null;
         return temp;
      }


   }
}
