using System.Drawing;

namespace CYVAREX.Properties
{
    /// <summary>
    /// The project's images that the recording list's buttons ask for; the art is missing, so each is a
    /// blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap btnPrint_BackgroundImage { get { return new Bitmap(24, 24); } }

        internal static Bitmap btnSave_BackgroundImage { get { return new Bitmap(24, 24); } }

        internal static Bitmap btnDelete_BackgroundImage { get { return new Bitmap(24, 24); } }
    }
}
