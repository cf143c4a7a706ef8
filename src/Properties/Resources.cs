using System.Drawing;

namespace sabt.Properties
{
    /// <summary>
    /// The program's images, embedded beside this file.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap body_back
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("sabt.Properties.body_back.png")); }
        }
    }
}
