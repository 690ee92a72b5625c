/*
 * Simulates a single-channel OBDEREN2380 device. The same-device check and Config always succeed,
 * and each read returns one random value.
 */
using System;
using System.Windows.Forms;

namespace QUALAREX
{
    class OBDEREN2380NoDevice : OBDEREN2380Device
    {
        Random r = new Random();

        public OBDEREN2380NoDevice(string obderenNumber, Form parentWindow)
            :base(null, obderenNumber, parentWindow)
        {
        }

        public override bool CheckSameDevice()
        {
            return true;
        }

        public override void Read(int[] data, bool start)
        {
            if (data.Length != 1)
            {
                throw new ArgumentException("Gotta have 1 channel");
            }

            // 2 << 23 is 16777216, so the values fall in 0..16777215.
            data[0] = r.Next(2 << 23);

        }

        public override bool Config(bool fromFile)
        {
            return true;
        }
    }
}
