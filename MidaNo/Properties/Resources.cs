using System.Drawing;

namespace MidaNo.Properties
{
    /// <summary>
    /// The window's images. Open_16x16 is a blank 16x16 placeholder for the folder-open icon.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Open_16x16
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
