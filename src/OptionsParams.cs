/*
 * Holds five sampling and display settings and turns them into, and back from, one comma-separated
 * string whose field order ToString and FromString share.
 */
namespace QUALAREX
{
    public class OptionsParams
    {
        public int NumSampsRms;
        public int NumSampsDisplayed;
        public DisplayUnits Units;
        public int SamplePeriod;
        public bool IsMaxRate;

        public OptionsParams(int numSampsRms, int numSampsDisplayed, DisplayUnits units, int samplePeriod, bool isMaxRate)
        {
            this.NumSampsRms = numSampsRms;
            this.NumSampsDisplayed = numSampsDisplayed;
            this.Units = units;
            this.SamplePeriod = samplePeriod;
            this.IsMaxRate = isMaxRate;
        }

        /// <summary>
        /// Writes the fields in the order FromString reads them back. Units is written as its enum
        /// name, which Enum.Parse accepts.
        /// </summary>
        public override string ToString()
        {
            return $"{NumSampsRms},{NumSampsDisplayed},{Units},{SamplePeriod},{IsMaxRate}";
        }

        public static OptionsParams FromString(string paramStr, int defaultNumSamples, bool defaultIsMaxRate)
        {
            string[] strItems = paramStr.Split(',');
            int numSampsRms = int.Parse(strItems[0]);
            int numSampsDisplayed;
            // Only this field and the fifth fall back to the caller's defaults when unparsable.
            // The other three throw on bad text, and a string with fewer than five items throws
            // IndexOutOfRangeException.
            if (!int.TryParse(strItems[1], out numSampsDisplayed))
            {
                numSampsDisplayed = defaultNumSamples;
            }
            // This overload is case-sensitive and also accepts a numeric string.
            DisplayUnits units = (DisplayUnits)System.Enum.Parse(typeof(DisplayUnits), strItems[2]);
            int samplePeriod = int.Parse(strItems[3]);
            bool isMaxRate;
            if (!bool.TryParse(strItems[4], out isMaxRate))
            {
                isMaxRate = defaultIsMaxRate;
            }

            return new OptionsParams(numSampsRms, numSampsDisplayed, units, samplePeriod, isMaxRate);
        }
    }
}
