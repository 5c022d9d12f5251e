// Stand-in for the Wireless library: the transceiver is a device, so each call only prints what it was told.
using System;

namespace Wireless
{
    public enum LEDState
    {
        On,
        Off
    }

    public static class Transceiver
    {
        #region Methods
        public static void Open()
        {
            Console.WriteLine("Open");
        }
        public static void SetLED(LEDState state)
        {
            Console.WriteLine("LED " + state);
        }
        public static void Close()
        {
            Console.WriteLine("Close");
        }
        #endregion Methods
    }
}
