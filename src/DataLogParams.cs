/*
 * Holds data-logging settings and turns them into a sample count: either a fixed number of points
 * or a duration divided by the sample period. ToString and FromString save and restore the
 * settings as one line of seven comma-separated fields.
 */
using System;

namespace QUALAREX
{
    public class DataLogParams
    {
        public DataLogParams(bool isMaxRate, int periodMs, bool isTime, int numPoints, int hours, int mins, int secs)
        {
            IsMaxRate = isMaxRate;
            PeriodMs = periodMs;
            IsTime = isTime;
            Points = numPoints;
            Hours = hours;
            Minutes = mins;
            Seconds = secs;
        }

        public bool IsMaxRate { get; set; }
        public bool IsTime { get; set; }
        public int PeriodMs { get; set; }
        public int Hours { get; set; }
        public int Minutes { get; set; }
        public int Seconds { get; set; }
        public int Points { get; set; }
        /// <summary>
        /// When IsTime is true the stored Points value is ignored, and the count comes from the
        /// duration instead.
        /// </summary>
        public int NumSamples 
        { 
            get 
            {
                if (IsTime)
                {
                    return TimeToPoints(Seconds, Minutes, Hours, PeriodMs);
                }
                else
                {
                    return Points;
                }
            }
        }

        public static int TimeToPoints(int seconds, int minutes, int hours, int periodMs)
        {
            // Example: 1 h 2 min 3 s gives 3 + 60 * (2 + 60 * 1) = 3723 seconds.
            int timeSec = seconds + (60 * (minutes + 60 * hours));
            // With a 500 ms period this gives 1000 * 3723 / 500 = 7446 points. A zero or negative
            // period is treated as 1 ms, and the cast drops any fraction.
            return (int)(1000.0 * timeSec / Math.Max(1, periodMs));
        }

        public override string ToString()
        {
            // The field order must match the indices FromString reads. Points and the time fields
            // are all written whichever mode is active.
            return String.Format("{0},{1},{2},{3},{4},{5},{6}",
                IsMaxRate,
                PeriodMs,
                IsTime,
                Points,
                Hours,
                Minutes,
                Seconds);
        }

        public static DataLogParams FromString(string paramStr)
        {
            // Fewer than seven fields throws IndexOutOfRangeException, a malformed value throws
            // FormatException, and extra fields are ignored.
            var strs = paramStr.Split(',');
            bool isMaxRate = Boolean.Parse(strs[0]);
            int periodMs = int.Parse(strs[1]);
            bool isTime = Boolean.Parse(strs[2]);
            int numPoints = int.Parse(strs[3]);
            int hours = int.Parse(strs[4]);
            int minutes = int.Parse(strs[5]);
            int seconds = int.Parse(strs[6]);

            return new DataLogParams(isMaxRate, periodMs, isTime, numPoints, hours, minutes, seconds);
        }
    }
}
