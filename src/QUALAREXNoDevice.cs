/*
 * Simulates a QUALAREX device. The same-device check always succeeds, and reads fill both channel
 * groups with random counts.
 */
using System;
using System.Windows.Forms;

namespace QUALAREX
{
    class QUALAREXNoDevice : QUALAREXDevice
    {
        Random r = new Random();

        public QUALAREXNoDevice(string obderenNumber, Form parentWindow)
            :base(null, obderenNumber, parentWindow)
        {
        }

        public override bool CheckSameDevice()
        {
            return true;
        }

        public override void Read(int[] data, bool start)
        {
            // The buffer must cover both groups; with group sizes 4 and 4, data needs exactly 8
            // entries.
            if (data.Length != group1Size + group2Size)
            {
                throw new ArgumentException("Number of data points does not match number of configuration channels");
            }

            for (int idx = 0; idx < data.Length; ++idx)
            {
                // Values fall in 0 to numCounts/2 - 1.
                data[idx] = r.Next(numCounts / 2);
            }

        }
    }
}
