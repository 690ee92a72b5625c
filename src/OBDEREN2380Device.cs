/*
 * Drives a single-channel 24-bit converter behind an FPGA that averages samples on the board.
 * Config puts the board into normal mode. Each Read then sends one "xX" pair per requested
 * average, in batches, and asks for the result. It checks the echoed average count against the
 * saved setting and sign-extends the 24-bit code for bipolar parts. The averaging count, batch
 * size and pause come from application settings, so changing them affects the next Read without
 * rebuilding the device.
 */
using LibUFT;
using Linear;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace QUALAREX
{
    class OBDEREN2380Device : ILTCDevice, IDisposable
    {
        Ftdi device;
        private readonly int nBits;
        private readonly int numCounts;
        private readonly double countAsPPM;
        /// <summary>
        /// Set once in the constructor. It is false only when the part number is exactly
        /// "OBDEREN2368-24", so any other string is treated as bipolar.
        /// </summary>
        private readonly bool isBipolar;
        private readonly Form parentWindow;
        private readonly String obderenNumber;
        private bool disposed;

        #region ILTCDevice
        public double DefaultReferenceVolts { get { return 5.0; } }
        public OBDEREN2380Device(Ftdi device, String obderenNumber, Form parentWindow)
        {
            this.parentWindow = parentWindow;
            this.device = device;
            this.obderenNumber = obderenNumber;
            // With 24 bits, numCounts is 16777216, so one count is about 0.0596 PPM.
            nBits = 24;
            numCounts = 1 << nBits;
            countAsPPM = 1000000.0 / numCounts;

            if (obderenNumber == "OBDEREN2368-24")
                isBipolar = false;
            else
                isBipolar = true;

            // Only this call guards against a null device. Read and Config use device without such
            // a check.
            if (device != null) // HACK for testing
                device.SetEvent(0x0A); // CNVST is active on Falling CLKOUT, not Rising CLKIN (default)
        }
        public String SequenceDialogTitle { get { return null; } }

        public void ReadBegin()
        { }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~OBDEREN2380Device()
        {
            Dispose(false);
        }

        /// <summary>
        /// Repeat calls return at once. From the finalizer (disposing false) only the flag is set,
        /// and the Ftdi object is left alone.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed) return;

            if (disposing)
            {
                if (device != null)
                {
                    device.Dispose();
                    device = null;
                }
            }

            disposed = true;
        }

        public OBDERENDeviceType Type { get { return OBDERENDeviceType.OBDEREN2380; } }
        public int Bits { get { return nBits; } }

        public string OBDERENNumber { get { return obderenNumber; } }

        public int NumChannels { get { return 1; } }

        public int MaxChannels { get { return 1; } }

        public int DefaultNumSamples { get { return 1000; } }
        public bool DefaultIsMaxSampleRate { get { return true; } }

        public virtual bool CheckSameDevice()
        {
            return DeviceCommon.checkSameDevice(device, this.obderenNumber);
        }

        private byte[] hex = new byte[11]; // 1 Pad Nibble + 8 Hex data nibbles + \n
        private byte[] bytes = new byte[5]; // 40 bit integer

        /// <summary>
        /// When isStart is true, a HardwareException from the first attempt triggers exactly one
        /// more attempt, and a second failure reaches the caller. Non-start reads are not retried.
        /// </summary>
        public virtual void Read(int[] data, bool isStart)
        {
            // The first cycle puts the FPGA into number of averages mode. This just takes a while to
            // setup? Basically, it returns some garbage data.. To get around this,
            // we do a bonus cycle to intialize it..
            if (isStart)
            {
                try
                {
                    Read(data);
                }
                catch (HardwareException)
                {
                    Read(data);
                }
            }
            else
            {
                Read(data);
            }
        }
        private void Read(int[] data)
        {
            int sendBufferSize = Properties.Settings.Default.OBDEREN2380SendBufferSize;
            int sleepMs = Properties.Settings.Default.OBDEREN2380Sleep_ms;
            StringBuilder sb = new StringBuilder();

            // Repeatedly tell the FPGA to do the average, so we don't
            // create huge buffers/transfers (2^24 = 16 million) for large averages
            int remainingAverages = Properties.Settings.Default.OBDEREN2380NumAverages;
            // Example: 100 averages with a buffer size of 40 sends batches of 40, 40 and 20 pairs
            // with two pauses, because no pause follows the last batch. A setting of zero or less
            // sends no pairs.
            while (remainingAverages > 0)
            {
                sb.Clear();
                int sendCount = Math.Min(sendBufferSize, remainingAverages);
                for (int i = 0; i < sendCount; i++)
                {
                    sb.Append("xX");
                }
                device.SendString(sb.ToString());

                remainingAverages -= sendCount;

                if (remainingAverages != 0)
                {
                    System.Threading.Thread.Sleep(sleepMs);
                }
            }
            device.SendString("xRRRRRZ");

            int numRead = device.Read(hex);
            if (numRead != hex.Length)
            {
                throw new HardwareException(string.Format("Expected to read {0} bytes, got {1} bytes", hex.Length, numRead));
            }
            //Convert the hex characters into 5 bytes (40-bits)
            Linear.Utils.Bits.HexBytesToBytes(hex, bytes, bytes.Length, 0, 0);

            // assemble 16-bit count
            int count = bytes[4];
            // bytes[3] is the high byte and bytes[4] the low byte, so the reported count spans 0
            // to 65535, which becomes 1 to 65536 after the increment.
            count += bytes[3] << 8;
            // The FPGA reports the count minus one, because we want to be able to support
            // average counts from 1-65536
            count++;

            // This mismatch exception is the one the isStart path of the public Read catches for
            // its single retry.
            if (count != Properties.Settings.Default.OBDEREN2380NumAverages)
            {
                throw new HardwareException(string.Format("Expected count of {0}, got {1}", Properties.Settings.Default.OBDEREN2380NumAverages, count));
            }

            // bytes[0] to bytes[2] hold the 24-bit result, most significant byte first.
            int dataInt = bytes[2];
            dataInt += bytes[1] << 8;
            dataInt += bytes[0] << 16;
            if (isBipolar)
            {
                //Do the bipolar sign extension
                dataInt <<= (32 - nBits);
                // Shifting left by 8 and back with an arithmetic shift copies bit 23 into the top
                // byte. For example, 0xFFFFFF becomes -1 and 0x800000 becomes -8388608. Unipolar
                // parts keep 0 to 16777215.
                dataInt >>= (32 - nBits);
            }

            data[0] = dataInt;
        }

        /// <summary>
        /// fromFile is ignored, and the method always returns true.
        /// </summary>
        public virtual bool Config(bool fromFile)
        {
            // We don't have any configuration, just put it into normal mode (The extra xRRR sends
            // bits to reset the number of averages mode)
            device.SendString("xRRR");
            device.Flush();
            return true;
        }
        public String GetLogHeader(double refVolts, int nSamples)
        {
            StringBuilder b = new StringBuilder();
            b.AppendLine("Version = 140805");
            b.AppendLine("Collect Start Date = " + DateTime.Now.ToString("G"));
            b.AppendLine("Device = " + this.OBDERENNumber);
            b.AppendLine("Reference Voltage = " + refVolts.ToString("0.####"));
            b.AppendLine("Number of Samples = " + nSamples);
            // Only channel 0 exists, so the last header line describes the averaging.
            b.AppendLine(GetFullConfigStr(0));

            return b.ToString();
        }

        public double GetValueInUnits(int channel, DisplayUnits units, double referenceVoltage, double dataPoint)
        {
            if (units == DisplayUnits.Counts)
            {
                return dataPoint;
            }
            if (units == DisplayUnits.PPM)
            {
                return dataPoint * countAsPPM;
            }
            // Any unit other than Counts or PPM takes this voltage path. Example with a 5.0 V
            // reference and dataPoint 4194304: unipolar gives 1.25 V, bipolar 2.5 V, and bipolar
            // with gain compression 2.25 V.
            double fullScale = referenceVoltage / numCounts;
            if (isBipolar)
            {
                if (Properties.Settings.Default.OBDEREN2380GainCompression)
                    return dataPoint * 2 * 0.900 * fullScale;
                else
                    return dataPoint * 2 * fullScale;
            }
            else
            {
                return dataPoint * fullScale;
            }
        }

        public string GetConfigStr(int channel)
        {
            return GetFullConfigStr(channel);
        }

        public string GetFullConfigStr(int channel)
        {
            // Any nonzero setting is printed as its number followed by " point average. ".
            if (Properties.Settings.Default.OBDEREN2380NumAverages == 0)
                return "No averaging";

            return Properties.Settings.Default.OBDEREN2380NumAverages.ToString() + " point average. ";
        }
        #endregion
    }
}
