using System.Drawing;

namespace QUALAREX
{
    /// <summary>
    /// Holds the selected colour scheme and the four custom colours, always indexed in the order
    /// axis, background, plot, print.
    /// </summary>
    public class ColorSchemeParams
    {
        private static readonly Color myDarkBlue = Color.FromArgb(0, 32, 96);
        private static readonly Color myLightGray = Color.FromArgb(192, 192, 192);

        private static readonly Color[] defaultColors = new Color[] {
            Color.Gray, Color.Black, Color.Cyan, myDarkBlue
        };

        private static readonly Color[] lightColors = new Color[] {
            Color.Black, myLightGray, myDarkBlue, myDarkBlue
        };

        public enum ColorScheme { Default, Light, Custom };
        /// <summary>
        /// Each Custom*Color setter writes into this array, so it must have four slots before the
        /// constructor runs.
        /// </summary>
        Color[] customColors = new Color[4];

        public ColorSchemeParams(ColorScheme scheme, Color customAxisColor, Color customBackgroundColor, Color customPlotColor, Color customPrintColor)
        {
            this.Scheme = scheme;
            this.CustomAxisColor = customAxisColor;
            this.CustomBackgroundColor = customBackgroundColor;
            this.CustomPlotColor = customPlotColor;
            this.CustomPrintColor = customPrintColor;
        }

        public ColorScheme Scheme { get; set; }

        /// <summary>
        /// The Default and Light arrays are shared static instances, so writing into the returned
        /// array changes those schemes for every instance.
        /// </summary>
        public Color[] CurrentColors {
            get {
                switch (this.Scheme) {
                    case ColorScheme.Default:
                        return defaultColors;
                    case ColorScheme.Light:
                        return lightColors;
                    case ColorScheme.Custom:
                        return this.customColors;
                }
                // Only an enum value outside the three named schemes reaches here, and then the
                // Current*Color getters throw.
                return null;
            }
        }

        public Color CurrentAxisColor { get{ return this.CurrentColors[0]; } }
        public Color CurrentBackgroundColor { get{ return this.CurrentColors[1]; } }
        public Color CurrentPlotColor { get{ return this.CurrentColors[2]; } }
        public Color CurrentPrintColor { get{ return this.CurrentColors[3]; } }

        public Color[] CustomColors { 
            get {
                return this.customColors;
            } 
            set {
                // Replaces the array reference without copying or checking its length; an array
                // shorter than four makes the Custom*Color accessors throw.
                this.customColors = value;
            } 
        }

        public Color CustomAxisColor {
            get {
                return this.customColors[0];
            }
            set {
                this.customColors[0] = value;
            }
        }

        public Color CustomBackgroundColor {
            get {
                return this.customColors[1];
            }
            set {
                this.customColors[1] = value;
            }
        }
        public Color CustomPlotColor {
            get {
                return this.customColors[2];
            }
            set {
                this.customColors[2] = value;
            }
        }
        public Color CustomPrintColor {
            get {
                return this.customColors[3];
            }
            set {
                this.customColors[3] = value;
            }
        }

        public Color[] DefaultColors { get{ return defaultColors; } }
        public Color DefaultAxisColor { get{ return defaultColors[0]; } }
        public Color DefaultBackgroundColor { get{ return defaultColors[1]; } }
        public Color DefaultPlotColor { get{ return defaultColors[2]; } }
        public Color DefaultPrintColor { get{ return defaultColors[3]; } }


        public Color[] LightColors { get{ return lightColors; } }
        public Color LightAxisColor { get{ return lightColors[0]; } }
        public Color LightBackgroundColor { get{ return lightColors[1]; } }
        public Color LightPlotColor { get{ return lightColors[2]; } }
        public Color LightPrintColor { get{ return lightColors[3]; } }


        private static string formatColor(Color color)
        {
            // Only R, G and B are kept, so alpha is lost and parseColor always rebuilds an opaque
            // colour.
            return string.Format("{0}:{1}:{2}", color.R, color.G, color.B);
        }

        private static Color parseColor(string rgb)
        {
            var chs = rgb.Split(':');
            // Throws if any channel is missing, not an integer or outside 0 to 255.
            return Color.FromArgb(int.Parse(chs[0]), int.Parse(chs[1]), int.Parse(chs[2]));
        }

        public override string ToString()
        {
            // The scheme is written by name and each colour as R:G:B, e.g.
            // "Light,0:32:96,192:192:192,0:0:0,255:255:255". Colours use ':' so they do not clash
            // with the ',' field separator.
            return string.Format("{0},{1},{2},{3},{4}", this.Scheme.ToString(), formatColor(this.CustomAxisColor), formatColor(this.CustomBackgroundColor), formatColor(this.CustomPlotColor), formatColor(this.CustomPrintColor));
        }

        public static ColorSchemeParams FromString(string paramStr)
        {
            var args = paramStr.Split(',');
            // Enum.Parse is case-sensitive here and throws on a name that is not a ColorScheme
            // member.
            var scheme = (ColorScheme)System.Enum.Parse(typeof(ColorScheme), args[0]);
            var axisColor = parseColor(args[1]);
            var bgColor = parseColor(args[2]);
            var plotColor = parseColor(args[3]);
            var printColor = parseColor(args[4]);
            return new ColorSchemeParams(scheme, axisColor, bgColor, plotColor, printColor);
        }
    }
}
