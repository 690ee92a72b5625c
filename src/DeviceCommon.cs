/*
 * Checks whether an open FTDI connection reaches the expected device by sending an identification
 * query and comparing the first comma-separated field of the reply; any exception counts as a
 * mismatch.
 */
using System;

using LibUFT;

namespace QUALAREX
{
    public class DeviceCommon
    {
        public static bool checkSameDevice(Ftdi device, string obderenNumber)
        {
            try
            {
                device.Flush();
                device.SendString("I"); //query ident (returns device address in this instance)
                string ident = device.ReceiveString(50);
                device.Flush();

                return (ident.Split(',')[0] == obderenNumber);
            }
            catch(Exception)
            {
                return false;
            }
        }
    }
}
