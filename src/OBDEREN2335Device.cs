using Linear;
using LibUFT;
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace QUALAREX
{
    /*
     * This version of the QUALAREX GUI interface handles all OBDEREN2335/2333's with the same code.
     */
    public class OBDEREN2335Device : ILTCDevice, IDisposable
    {
        /// <summary>
        /// Picked from the part number in the constructor; 2333 is the fallback for anything but
        /// "35".
        /// </summary>
        public enum SubType
        {
            OBDEREN2335, OBDEREN2333
        };
        protected Ftdi device;                               // The Ftdi device
        public const int MaxConfig = 16;
        public const int MaxGroupSize = 8;
        protected OBDEREN2335SequenceParams config;              // The sequence configuration
        /// <summary>
        /// Starts at 1 so Read has a count before the first Config; the buffers are still null
        /// until then.
        /// </summary>
        protected int group1Size = 1;                        // The number of instructions in the first group
        protected int group2Size;                            // The number of instructions in the second group
        protected byte[] group1ReadBytes;                    // The bytes that will be written to read the first group
        protected byte[] group2ReadBytes;                    // The bytes that will be written to read the second group
        protected byte[] group1Hex;                          // The buffer to hold the first group's hex output
        protected byte[] group2Hex;                          // The buffer to hold the second group's hex output
        protected byte[] group1Data;                         // The buffer to hold the converted binary data
        protected byte[] group2Data;                         // The buffer to hold the converted binary data
        protected readonly int nBits;                         // The instrument bit depth
        protected readonly int numCounts;                     // The number of quantization counts
        protected readonly double countAsPPM;                 // equivalent count in terms of PPM
        protected readonly Form parentWindow;                // Used for messages
        private SubType subType;                             // OBDEREN2335 or OBDEREN2333
        protected readonly string obderenNumber;                  // The OBDEREN number e.g. OBDEREN2378-18
        private bool disposed;                               // Used to check if this object has been disposed


        /* Endian - corrects for different bit/byte ordering */
        private static byte[] bytesSwap = new byte[4];
        /// <summary>
        /// Puts three bytes into the top 24 bits of an int, first byte most significant, on a
        /// little-endian host. The low byte is zero, so the first byte's top bit lands in bit 31
        /// and a right shift can sign-extend.
        /// </summary>
        private static int makeInt(byte[] data, int index)
        {
            bytesSwap[3] = data[index];
            bytesSwap[2] = data[index + 1];
            bytesSwap[1] = data[index + 2];
            bytesSwap[0] = 0;
            return BitConverter.ToInt32(bytesSwap, 0);
        }

        /* Constructor */
        public OBDEREN2335Device(Ftdi device, string obderenNumber, Form parentWindow)
        {
            this.parentWindow = parentWindow;
            this.device = device;
            this.obderenNumber = obderenNumber;
            // Index 13 must exist, and Substring(9, 2) needs at least 11 characters. '8' there gives
            // 18 bits, anything else 16. For 18 bits numCounts is 262144 and one count is about
            // 3.815 ppm; for 16 bits it is 65536 and about 15.26 ppm.
            nBits = (obderenNumber[13] == '8') ? 18 : 16;
            numCounts = 1 << nBits;
            countAsPPM = 1000000.0 / numCounts;
            string subNo = obderenNumber.Substring(9, 2);
            subType = subNo == "35" ? SubType.OBDEREN2335 : SubType.OBDEREN2333;
            device.SetEvent(10);
        }

        /* Returns a dialog box title string appropriate for the sequence dialog box*/
        public string SequenceDialogTitle
        {
            get { return "Sequence Config"; }
        }

        /* Returns the number of effective bits */
        public int Bits
        {
            get { return nBits; }
        }

        public string OBDERENNumber
        {
            get { return obderenNumber; }
        }

        /* Return the number of enabled sequences */
        public int NumChannels
        {
            // Valid only after Config has succeeded; config is null before that.
            get { return config.NumSequences; }
        }

        /* Returns the maximum number of possible sequences */
        public int MaxChannels
        {
            get { return MaxConfig; }
        }

        /* Returns the default number of samples to log */
        public int DefaultNumSamples
        {
            get
            {
                return 1000;
            }
        }

        /* Returns whether logging defaults to the maximum sample rate */
        public bool DefaultIsMaxSampleRate
        {
            get
            {
                return true;
            }
        }

        public double DefaultReferenceVolts
        {
            get { return 4.096; }
        }

        public void ReadBegin()
        {

        }

        /* Frees the Ftdi device cleaning up resources (unmanaged code) */
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~OBDEREN2335Device()
        {
            Dispose(false);
        }

        /// <summary>
        /// Only the disposing path releases the Ftdi device; the finalizer path just marks the
        /// object disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;

            if (disposing && device != null)
            {
                device.Dispose();
                device = null;
            }
            disposed = true;
        }

        /* Determines if the same device is still connected */
        public virtual bool CheckSameDevice()
        {
            return DeviceCommon.checkSameDevice(device, obderenNumber);
        }

        /* Shows the config sequence dialog box.  Returns false if cancelled,
         * true if data dialog box should be shown */
        public bool Config(bool fromFile)
        {
            // On cancel the previous sequence is kept, and the device and group buffers are left
            // as they were.
            OBDEREN2335SequenceParams prev = config;
            if (fromFile)
            {
                config = OBDEREN2335ConfigDialog.ReadSettings();
            }
            else
            {
                config = OBDEREN2335ConfigDialog.Pop(parentWindow, subType);
            }
            if (config == null)
            {
                config = prev;
                return false;
            }

            // The command, a 150 ms pause and Flush all run before the sequence is sent.
            device.SendString("MXsSFFS00sS40S04p");
            Thread.Sleep(150);
            device.Flush();

            // Create the SPI command to program the sequence
            device.SendString("MSxX");
            byte[] bytesToSend;
            bytesToSend = config.ToBytes();
            device.SendTPPBytesSPI(bytesToSend);

            /* Calculate group1Size, at most MaxGroupSize sequences */
            group1Size = Math.Min(MaxGroupSize, config.NumSequences);

            /* Make the group 1 instructions */
            StringBuilder sb = new StringBuilder();
            // One "xRRRX" per sequence and a closing "Z". The reply is 6 hex characters per
            // sequence plus one more byte. With 12 sequences, group 1 has 8 and expects 49 bytes
            // (24 data bytes), and group 2 has 4 and expects 25 bytes (12 data bytes).
            for (int i = 0; i < group1Size; i++)
                sb.Append("xRRRX");
            sb.Append("Z");
            group1ReadBytes = Encoding.ASCII.GetBytes(sb.ToString());

            group1Hex = new byte[6 * group1Size + 1];
            group1Data = new byte[3 * group1Size];

            /* Make the group 2 instructions */
            group2Size = config.NumSequences - group1Size;
            // Group 2 buffers are rebuilt only when there are more than MaxGroupSize sequences;
            // Read touches them only when group2Size is nonzero.
            if (group2Size != 0)
            {
                sb = new StringBuilder();
                for (int i = 0; i < group2Size; i++)
                    sb.Append("xRRRX");
                sb.Append("Z");
                group2ReadBytes = Encoding.ASCII.GetBytes(sb.ToString());

                group2Hex = new byte[6 * group2Size + 1];
                group2Data = new byte[3 * group2Size];
            }
            return true;
        }

        /* Returns the description of the ith element in the config list */
        /* This is for logging */
        public string GetConfigStr(int index)
        {
            return OBDEREN2335ConfigDialog.Config[config.Channels[index]];
        }

        /* Returns the channel and SoftSpan range of the ith element in the config list */
        public string GetFullConfigStr(int index)
        {
            // The range list runs in reverse span-code order, so code 7 is entry 0. Code 0 has no
            // range text (the dialog shows it as an empty entry), so it gives "" rather than
            // indexing past the seven entries.
            int spanIndex = 7 - config.SoftSpans[index];
            string span = (spanIndex >= 0 && spanIndex < OBDEREN2348ConfigDialog.Obderen2348ConfigStrs.Length)
                ? OBDEREN2348ConfigDialog.Obderen2348ConfigStrs[spanIndex] : "";
            return string.Format("{0}, {1}", OBDEREN2335ConfigDialog.Config[config.Channels[index]], span);
        }

        /* Reads one value per configured sequence into data */
        public virtual void Read(Int32[] data, bool start)
        {
            // The caller's array must hold exactly one slot per configured sequence.
            if(data.Length != group1Size + group2Size)
            {
                throw new System.ArgumentException("Number of data points does not match number of configuration channels");
            }
            int bytesRead2 = 0;

            // Configure the ADC to be read
            device.Write(group1ReadBytes);
            // Group 1 is written and read before group 2, so samples come back in sequence order.
            int bytesRead = device.Read(group1Hex);

            if (group2Size > 0)
            {
                device.Write(group2ReadBytes);
                bytesRead2 = device.Read(group2Hex);
            }

            // Throw an exception if the number of bytes is not as expected
            if (bytesRead != group1Hex.Length)
                throw new HardwareException(string.Format("Expected to read {0} bytes, got {1} bytes",
                    group1Hex.Length, bytesRead));

            // This message reports the combined totals of both groups.
            if (group2Size > 0 && bytesRead2 != group2Hex.Length)
                throw new HardwareException(string.Format("Expected to read {0} bytes, got {1} bytes",
                    group1Hex.Length + group2Hex.Length, bytesRead + bytesRead2));

            // Convert to binary data
            int rightShift = 32 - nBits;
            int index = 0;
            // Only 3 bytes per sequence are converted; the trailing reply byte is not.
            Linear.Utils.Bits.HexBytesToBytes(group1Hex, group1Data, group1Data.Length);
            for (int i = 0; i < group1Size; i++)
            {
                // Checks if SoftSpan2 bit is set
                bool bpo = (OBDEREN2335ConfigDialog.ReadSettings().SoftSpans[index] & (1 << 1)) > 0;

                // Make the twos complement number and then shift
                // Bytes must be read in sequence order
                int num = makeInt(group1Data, i * 3);
                // SoftSpan bit 1 set means a signed result, so the shift is arithmetic. Otherwise
                // it is logical. For 18 bits, bytes 80 00 00 give -131072 signed and 131072
                // unsigned.
                if (bpo)
                    data[index] = (num >> rightShift);
                else
                    data[index] = (Int32)(((UInt32)num) >> rightShift);
                // The index carries into group 2 so data keeps sequence order.
                ++index;
            }

            if (group2Size > 0)
            {
                Linear.Utils.Bits.HexBytesToBytes(group2Hex, group2Data, group2Data.Length);
                for (int i = 0; i < group2Size; i++)
                {
                    // Checks if SoftSpan2 bit is set
                    bool bpo = (OBDEREN2335ConfigDialog.ReadSettings().SoftSpans[index] & (1 << 1)) > 0;

                    // Make the twos complement number and then shift
                    int num = makeInt(group2Data, i * 3);                       // Bytes must be read in sequence order
                    if (bpo)
                        data[index] = (num >> rightShift);
                    else
                        data[index] = (Int32)(((UInt32)num) >> rightShift);
                    ++index;
                }
            }
        }

        /* Returns the header to be logged */
        public string GetLogHeader(double refVolts, int nSamples)
        {
            return config.GetLogHeader(refVolts, nSamples, this);
        }

        /* Converts an int data value to a double in specified units*/
        public double GetValueInUnits(int channel, DisplayUnits units, double referenceVoltage, double dataPoint)
        {

            /* Constants */
            double offset = 0.0;

            double multiplier;
            double gainError = 1.0;

            /* Conditional Constants */
            bool range = (config.SoftSpans[channel] & 1) == 0;                   // SoftSpan bit 0 clear
            bool sign = (config.SoftSpans[channel] & (1 << 1)) != 0;             // SoftSpan bit 1 set
            bool dac = (config.SoftSpans[channel] & (1 << 2)) != 0;              // SoftSpan bit 2 set

            // With SoftSpan bit 0 clear, full scale is cut by 0.9765625.
            if (range)
                gainError = 0.9765625;

            /* Execution */
            if (units == DisplayUnits.Counts)
                return dataPoint;
            else if (units == DisplayUnits.PPM)
                return dataPoint * countAsPPM;

            // Counts and PPM have already returned, so only volts reach here. There are three
            // scale factors: neither bit 1 nor bit 2 gives 1.25, both give 5.0, and either alone
            // gives 2.5. At 18 bits and 4.096 V, the 1.25 factor with bit 0 set gives 5.12 V full
            // scale, about 19.5 µV per count. With bit 0 clear it gives 5.0 V. The offset is
            // always zero.
            if (!dac && !sign)
            {
                multiplier = gainError * 1.25 * referenceVoltage / numCounts;
                return dataPoint * multiplier + offset;
            }
            else if (dac && sign)
            {
                multiplier = gainError * 5.0 * referenceVoltage / numCounts;
                return dataPoint * multiplier + offset;
            }
            else
            {
                multiplier = gainError * 1.25 * 2 * referenceVoltage / numCounts;
                return dataPoint * multiplier + offset;
            }
        }

        /// <summary>
        /// Reported for both sub-types.
        /// </summary>
        public OBDERENDeviceType Type { get => OBDERENDeviceType.OBDEREN2335; }
    }
}
