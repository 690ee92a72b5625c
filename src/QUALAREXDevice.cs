/*
 * Drives a multi-channel ADC board through an Ftdi connection. The constructor takes the bit width
 * from the ID string. Config sends a channel configuration and builds per-group read commands.
 * Read sends those commands and decodes the hex replies into signed or masked counts.
 * GetValueInUnits turns counts into ppm or volts. Config must succeed before Read, NumChannels or
 * any config-based lookup, since config and every group buffer are set only there.
 */
using LibUFT;
using Linear.Utils;
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace QUALAREX
{
	internal class QUALAREXDevice : ILTCDevice, IDisposable
	{
		protected Ftdi device;

		public const int MaxConfig = 16;
		public const int MaxGroupSize = 8;

		protected QUALAREXSequenceParams config;
		protected int group1Size = 1;
		protected int group2Size;
		protected byte[] group1ReadBytes;
		protected byte[] group2ReadBytes;

		protected byte[] group1Hex;
		protected byte[] group2Hex;

		protected byte[] group1Data;
		protected byte[] group2Data;

		protected readonly int nBits;
		protected readonly int numCounts;
		protected readonly double countAsPPM;

		protected readonly Form parentWindow;
		protected readonly string obderenNumber;

		bool disposed;

		public QUALAREXDevice(Ftdi device, string obderenNumber, Form parentWindow)
		{
			this.parentWindow = parentWindow;
			this.device = device;
			this.obderenNumber = obderenNumber;
			// The ID must contain a '-' and the text after the first '-' must parse as an integer,
			// or construction fails.
			var chunks = obderenNumber.Split('-');
			if (chunks.Length < 2)
				throw new HardwareException("Invalid ID string");
			if (!Int32.TryParse(chunks[1], out nBits))
				throw new HardwareException("Invalid ID string");
			// Example: ID "QUALAREX-16" gives nBits 16, numCounts 65536 and one count of about
			// 15.26 ppm.
			numCounts = 1 << nBits;
			countAsPPM = 1e6 / numCounts;

			device.SetEvent(10);
		}

		public string SequenceDialogTitle => "Sequence Config";

		public double DefaultReferenceVolts => 4.096;

		public void ReadBegin()
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		~QUALAREXDevice()
		{
			Dispose(false);
		}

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

		public virtual bool CheckSameDevice()
		{
			return DeviceCommon.checkSameDevice(device, obderenNumber);
		}

		public int Bits => nBits;

		public string OBDERENNumber => obderenNumber;

		public int NumChannels => config.NumSequences;

		public int MaxChannels => MaxConfig;

		public int DefaultNumSamples => 1000;

		public bool DefaultIsMaxSampleRate => true;

		public bool Config(bool fromFile)
		{
			var oldCfg = config;
			if (fromFile)
				config = QUALAREXConfigDialog.ReadSettings();
			else
				config = QUALAREXConfigDialog.Pop(parentWindow);
			// A null result restores the previous configuration and reports failure without
			// touching the device.
			if (config == null)
			{
				config = oldCfg;
				return false;
			}
			// The fixed command strings, the 150 ms pause and the Flush all come before the
			// configuration bytes are sent.
			device.SendString("MXsS40S80p");
			Thread.Sleep(150);
			device.Flush();
			device.SendString("MSxX");
			byte[] cfgBytes = config.ToBytes();

			device.SendTPPBytesSPI(cfgBytes);

			// Channels are split into two groups of at most MaxGroupSize. Example: 11 sequences
			// give group1Size 8 and group2Size 3.
			group1Size = Math.Min(MaxGroupSize, config.NumSequences);
			var tmpb = new StringBuilder();
			// Each channel adds the six-character "xRRRRX" command and a 'Z' ends the group. The
			// reply buffer takes 8 hex bytes per channel plus one, decoded into 4 bytes per
			// channel. Example: 3 channels give 19 command bytes, a 25-byte hex buffer and 12 data
			// bytes.
			for (var i = 0; i < group1Size; i++)
				tmpb.Append("xRRRRX");
			tmpb.Append('Z');
			group1ReadBytes = Encoding.ASCII.GetBytes(tmpb.ToString());
			group1Hex = new byte[8 * group1Size + 1];
			group1Data = new byte[4 * group1Size];

			group2Size = config.NumSequences - group1Size;
			// When group2Size is zero, group2 buffers from an earlier Config stay allocated, but
			// Read skips them because it checks group2Size.
			if (group2Size != 0)
			{
				tmpb = new StringBuilder();
				for (var i = 0; i < group2Size; i++)
					tmpb.Append("xRRRRX");
				tmpb.Append('Z');
				group2ReadBytes = Encoding.ASCII.GetBytes(tmpb.ToString());
				group2Hex = new byte[8 * group2Size + 1];
				group2Data = new byte[4 * group2Size];
			}
			return true;
		}


		public string GetConfigStr(int index)
		{
			return QUALAREXConfigDialog.Config[config.Config[index]];
		}

		public string GetFullConfigStr(int index)
		{
			var configStr = QUALAREXConfigDialog.Config[config.Config[index]];
			var format = config.Format[index] == 0 ? "Uni Pseudo-Diff -In GND" :
						 config.Format[index] == 1 ? "Bip Pseudo-Diff -In Vref/2" :
						 config.Format[index] == 2 ? "Straight Binary Full-Diff" : "2's Complement Full-Diff";
			var gain = config.Gain[index] ? "On" : "Off";
			return $"{configStr}, {format}, Gain Compression {gain}";
		}

		/// <summary>
		/// One static scratch array is reused by every makeInt call across all instances.
		/// </summary>
		static byte[] bytesSwap = new byte[4];

		/// <summary>
		/// Builds an int from four bytes stored most significant first. Example: 12 34 56 78 gives
		/// 0x12345678 on a little-endian host.
		/// </summary>
		static int makeInt(byte[] data, int index)
		{
			bytesSwap[3] = data[index + 0]; // MSB
			bytesSwap[2] = data[index + 1];
			bytesSwap[1] = data[index + 2];
			bytesSwap[0] = data[index + 3]; // LSB
			return BitConverter.ToInt32(bytesSwap, 0);
		}

		public virtual void Read(int[] data, bool start)
		{
			// The caller's array must have exactly one slot per configured channel.
			if (data.Length != group1Size + group2Size)
				throw new ArgumentException("Number of data points does not match number of configuration channels");

			var group2RecieveCount = 0;

			device.Write(group1ReadBytes);
			int group1RecieveCount = device.Read(group1Hex);
			if (group2Size > 0)
			{
				device.Write(group2ReadBytes);
				group2RecieveCount = device.Read(group2Hex);
			}

			// Both groups are read before either length is checked, so a short first reply is
			// reported only after the second exchange.
			if (group1RecieveCount != group1Hex.Length)
				throw new HardwareException($"Expected to read {group1Hex.Length} bytes, got {group1RecieveCount} bytes");
			if (group2Size > 0 && group2RecieveCount != group2Hex.Length)
				throw new HardwareException($"Expected to read {group1Hex.Length + group2Hex.Length} bytes, got {group1RecieveCount + group2RecieveCount} bytes");

			// The arithmetic right shift keeps sign extension; when the signmask bit is clear the
			// value is masked to nBits bits. Example: nBits 16, raw 0xFFFF0000 shifts to -1, bit
			// 0x200 is clear, so the result is 65535.
			var shift = 32 - nBits;
			var signmask = nBits == 16 ? 0x200 : 0x80;
			Linear.Utils.Bits.HexBytesToBytes(group1Hex, group1Data, group1Data.Length, 0, 0);
			int curVal = 0;
			for (var i = 0; i < group1Size; i++)
			{
				int tmp = makeInt(group1Data, i * 4);
				bool signed = (tmp & signmask) != 0;
				tmp >>= shift;
				if (!signed)
					tmp &= numCounts - 1;
				data[curVal++] = tmp;
			}
			if (group2Size > 0)
			{
				Linear.Utils.Bits.HexBytesToBytes(group2Hex, group2Data, group2Data.Length, 0, 0);
				for (var i = 0; i < group2Size; i++)
				{
					var tmp = makeInt(group2Data, i * 4);
					bool signed = (tmp & signmask) != 0;
					tmp >>= shift;
					if (!signed)
						tmp &= numCounts - 1;
					data[curVal++] = tmp;
				}
			}
		}

		public string GetLogHeader(double refVolts, int nSamples)
		{
			return config.GetLogHeader(refVolts, nSamples, this);
		}

		public double GetValueInUnits(int channel, DisplayUnits units, double referenceVoltage, double dataPoint)
		{
			if (units == DisplayUnits.Counts)
				return dataPoint;
			if (units == DisplayUnits.PPM)
				return dataPoint * countAsPPM;

			// Example: 4.096 V reference at 16 bits gives an lsb of 62.5 µV. Gain compression
			// scales by 0.8 in formats 1 and above but not in format 0.
			double lsb = referenceVoltage / numCounts;
			double gRatio = 1;
			if (config.Gain[channel])
				gRatio = 0.8;
			if (config.Format[channel] == 0)
				return lsb * dataPoint;
			if (config.Format[channel] == 1)
				return (lsb * gRatio * dataPoint) + (0.5 * referenceVoltage);
			// Format 2 removes half scale and then uses the same scaling as format 3. Example: 16
			// bits, count 49152, gain off, reference 4.096 V gives 16384 × 2 × 62.5 µV = 2.048 V.
			if (config.Format[channel] == 2)
				dataPoint -= numCounts / 2;
			return (2 * lsb * gRatio * dataPoint);
		}

		public OBDERENDeviceType Type => OBDERENDeviceType.QUALAREX;
	}
}
