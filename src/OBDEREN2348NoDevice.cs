/*
 * Simulates an OBDEREN2348 reader by passing null as the first base argument with the fixed
 * subtype "OBDEREN2344-16". Reads fill every channel with random counts, and configuration comes
 * from saved settings or a dialog, keeping the previous configuration when neither yields one.
 */
using System;
using System.Windows.Forms;

namespace QUALAREX
{
    public class OBDEREN2348NoDevice : OBDEREN2348Device
    {
        Random r = new Random();

        public OBDEREN2348NoDevice(Form parentWindow) 
            : base(null, "OBDEREN2344-16", parentWindow)
        {
        }

        public override bool CheckSameDevice()
        {
            return true;
        }

        public override void Read(int[] data, bool start)
        {
            if (data.Length != NumChannels)
            {
                throw new ArgumentException("Number of data points does not match number of configuration channels");
            }
            
            for (int idx = 0; idx < data.Length; ++idx)
            {
                // r.Next(numCounts / 2) returns 0 to numCounts/2 - 1, so if numCounts were 65536
                // the values would span 0..32767.
                data[idx] = r.Next(numCounts / 2);
            }
        }

        public override bool Config(bool fromFile)
        {
            // Saved so a null result from the file or the dialog restores the prior configuration
            // instead of leaving config null.
            var oldConfig = this.config;

            if (fromFile)
            {
                config = OBDEREN2348ConfigDialog.ReadSettings();
            }
            else
            {
                config = OBDEREN2348ConfigDialog.Pop(parentWindow, subType);
            }

            if (config == null)
            {
                config = oldConfig;
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
