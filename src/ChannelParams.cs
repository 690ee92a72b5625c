namespace QUALAREX
{
    /// <summary>
    /// Per-channel display options, kept as one comma-separated line of eight fields in constructor
    /// order.
    /// </summary>
    public class ChannelParams
    {
        public ChannelParams(bool isDeviation, bool isPoints, bool showLinePlot, bool showHistPlot, int splitPosition, int binWidth, bool fixCenterBin, int centerBin)
        {
            this.IsDeviation = isDeviation;
            this.IsPoints = isPoints;
            this.ShowLinePlot = showLinePlot;
            this.ShowHistPlot = showHistPlot;
            this.SplitPosition = splitPosition;
            this.BinWidth = binWidth;
            this.FixCenterBin = fixCenterBin;
            this.CenterBin = centerBin;
        }

        public static ChannelParams WithDefaults()
        {
            return new ChannelParams(true, false, true, true, 100, 1, false, 0);
        }

        public bool IsDeviation{ get; set; }
        public bool IsPoints{ get; set; }
        public bool ShowLinePlot{ get; set; }
        public bool ShowHistPlot{ get; set; }
        public int SplitPosition{ get; set; }
        public int BinWidth{ get; set; }
        public bool FixCenterBin{ get; set; }
        public int CenterBin{ get; set; }

        public override string ToString()
        {
            // Field order here must match the indices read back in FromString. Booleans are
            // written as True/False, which bool.Parse accepts.
            return string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", this.IsDeviation, this.IsPoints, this.ShowLinePlot, this.ShowHistPlot, this.SplitPosition, this.BinWidth, this.FixCenterBin, this.CenterBin);
        }

        /// <summary>
        /// Throws if fewer than eight fields are present or any field fails to parse. Extra fields
        /// are ignored.
        /// </summary>
        public static ChannelParams FromString(string paramStr)
        {
            var args = paramStr.Split(',');
            var isDeviation = bool.Parse(args[0]);
            var isPoints = bool.Parse(args[1]);
            var showLinePlot = bool.Parse(args[2]);
            var showHistPlot = bool.Parse(args[3]);
            var splitPosition = int.Parse(args[4]);
            var binWidth = int.Parse(args[5]);
            var fixCenterBin = bool.Parse(args[6]);
            var centerBin = int.Parse(args[7]);
            return new ChannelParams(isDeviation, isPoints, showLinePlot, showHistPlot, splitPosition, binWidth, fixCenterBin, centerBin);
        }
    }

    /// <summary>
    /// All channels as one line: the count, then each channel's string after a semicolon, e.g.
    /// "2;True,False,...;...".
    /// </summary>
    public class ChannelParamsArray
    {
        public int NumChannels{ get; set; }
        public ChannelParams[] Params{ get; set; }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder(this.NumChannels.ToString());
            // Params is written in full even if its length differs from NumChannels. FromString
            // reads only NumChannels entries, so the two must agree.
            foreach (var p in this.Params) {
                sb.Append(";" + p.ToString());
            }
            return sb.ToString();
        }

        public static ChannelParamsArray FromString(string paramStr)
        {
            // Channel strings contain commas but no semicolons, so splitting on ';' keeps each
            // channel whole.
            var args = paramStr.Split(';');
            var ret = new ChannelParamsArray();
            ret.NumChannels = int.Parse(args[0]);
            ret.Params = new ChannelParams[ret.NumChannels];
            for (int i = 0; i < ret.NumChannels; i++) {
                ret.Params[i] = ChannelParams.FromString(args[i+1]);
            }
            return ret;
        }
    }
}
