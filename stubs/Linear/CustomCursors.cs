// Stand-in for the Linear.Utils helper library: the plot cursors. The art is missing, so every
// cursor is the blank placeholder blank.cur. Not the real library.
using System.Windows.Forms;

namespace Linear.Utils
{
    public enum CustomCursors
    {
        ZOOMIN,
        ZOOMOUT,
        PAN_OPEN,
        PAN_CLOSED
    }

    public static class CustomCursorsExtension
    {
        /// <summary>
        /// Returns a new cursor on every call; the caller owns it and must dispose it.
        /// </summary>
        public static Cursor Load(this CustomCursors cursor)
        {
            using (var stream = typeof(CustomCursorsExtension).Assembly.GetManifestResourceStream("Linear.Utils.blank.cur"))
            {
                return new Cursor(stream);
            }
        }
    }
}
