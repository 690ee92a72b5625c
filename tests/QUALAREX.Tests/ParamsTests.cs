/*
 * Checks that each settings type turns into text or board bytes and back without loss, that blank
 * option fields fall back to the defaults passed in, that a log duration becomes a sample count,
 * that color schemes pick their colors, and that file names count up past files already on disk.
 * Most checks are round trips: build, ToString, FromString, compare.
 */
using System.IO;
using Xunit;

namespace QUALAREX.Tests
{
    public class ParamsTests
    {
        [Fact]
        public void OptionsTakeTheDevicesDefaultsForBlankFields()
        {
            // The second field is blank, so NumSampsDisplayed takes the 500 passed in, and the
            // blank last field takes the true passed in for IsMaxRate.
            var options = OptionsParams.FromString("64,,Volts,100,", 500, true);
            Assert.Equal(500, options.NumSampsDisplayed);
            Assert.True(options.IsMaxRate);

            options = OptionsParams.FromString(new OptionsParams(10, 200, DisplayUnits.PPM, 50, false).ToString(), 500, true);
            Assert.Equal("10,200,PPM,50,False", options.ToString());
        }

        [Fact]
        public void ChannelSettingsRoundTrip()
        {
            // A leading field and two channel groups, including a negative last value, must come
            // back unchanged.
            var text = "2;True,False,True,True,100,1,False,0;False,True,False,True,250,4,True,-17";
            Assert.Equal(text, ChannelParamsArray.FromString(text).ToString());
        }

        [Fact]
        public void SequenceSettingsPackIntoTheBytesTheBoardTakes()
        {
            var config = new int[16];
            var format = new int[16];
            var gain = new bool[16];
            config[0] = 3;
            format[0] = 1;
            gain[0] = true;
            var qualarex = new QUALAREXSequenceParams(2, config, format, gain);
            Assert.Equal(new byte[] { 0x9B, 0x80 }, qualarex.ToBytes());
            Assert.Equal(qualarex.ToString(), QUALAREXSequenceParams.FromString(qualarex.ToString()).ToString());
            // Settings unpacked from fewer than 16 bytes still write all 16 slots.
            Assert.Equal(new byte[] { 0x9B }, QUALAREXSequenceParams.FromString(new QUALAREXSequenceParams(new byte[] { 0x1B }).ToString()).ToBytes());

            var channels = new int[16];
            var spans = new int[16];
            channels[1] = 3;
            spans[1] = 5;
            var sequence2335 = new OBDEREN2335SequenceParams(2, channels, spans);
            Assert.Equal(new byte[] { 0x80, 0x9D }, sequence2335.ToBytes());
            // Reading the bytes back must recover channel 3 in slot 1 and give the same text.
            Assert.Equal(3, new OBDEREN2335SequenceParams(sequence2335.ToBytes()).Channels[1]);
            Assert.Equal(sequence2335.ToString(), new OBDEREN2335SequenceParams(sequence2335.ToBytes()).ToString());

            var bytes2348 = new byte[] { 0x12, 0x34, 0x56 };
            // Three bytes must pass unchanged through both the byte constructor and the text round
            // trip.
            Assert.Equal(bytes2348, new OBDEREN2348SequenceParams(bytes2348).ToBytes());
            var spans2348 = OBDEREN2348SequenceParams.FromString(new OBDEREN2348SequenceParams(bytes2348).ToString());
            Assert.Equal(bytes2348, spans2348.ToBytes());

            Assert.Equal(new byte[] { 0xB3, 0x70 }, new OBDEREN2500Params(true, true, 1, 7, 200).ToBytes(true));
        }

        [Fact]
        public void LogDurationBecomesAPointCount()
        {
            // With IsTime set, the 0, 1, 30 duration and the 250 period give 360 samples, as 90 s
            // at 250 ms each would; clearing IsTime returns the plain count of 7.
            var log = DataLogParams.FromString(new DataLogParams(false, 250, true, 7, 0, 1, 30).ToString());
            Assert.Equal(360, log.NumSamples);
            log.IsTime = false;
            Assert.Equal(7, log.NumSamples);
        }

        [Fact]
        public void ColorSchemesChooseTheirColors()
        {
            // In Light the current plot color is the light one; switching to Custom picks the
            // third triple, and ToString writes the scheme name first.
            var colors = ColorSchemeParams.FromString("Light,1:2:3,4:5:6,7:8:9,10:11:12");
            Assert.Equal(colors.LightPlotColor, colors.CurrentPlotColor);
            colors.Scheme = ColorSchemeParams.ColorScheme.Custom;
            Assert.Equal(System.Drawing.Color.FromArgb(7, 8, 9), colors.CurrentPlotColor);
            Assert.Equal("Custom,1:2:3,4:5:6,7:8:9,10:11:12", colors.ToString());
        }

        [Fact]
        public void FileNamesCountUpPastExistingFiles()
        {
            // A fresh random directory keeps other files from affecting the checks.
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var name = Path.Combine(dir, "X_Data_09.txt");
            // A name not yet on disk comes back unchanged; once it exists, the trailing 09 counts
            // up to 10, and a name with no number gets a 1 appended.
            Assert.Equal(name, NiceFileDialogs.IncrementFile(name));
            File.WriteAllText(name, "");
            Assert.Equal(Path.Combine(dir, "X_Data_10.txt"), NiceFileDialogs.IncrementFile(name));
            File.WriteAllText(Path.Combine(dir, "plain.txt"), "");
            Assert.Equal(Path.Combine(dir, "plain1.txt"), NiceFileDialogs.IncrementFile(Path.Combine(dir, "plain.txt")));
            // A date-time stamp is a number past int's range.
            File.WriteAllText(Path.Combine(dir, "X_20261214215500.txt"), "");
            // Incrementing the 14-digit number adds one to its last digit without overflowing.
            Assert.Equal(Path.Combine(dir, "X_20261214215501.txt"), NiceFileDialogs.IncrementFile(Path.Combine(dir, "X_20261214215500.txt")));
        }
    }
}
