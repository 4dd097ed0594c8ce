/*
 * Reads the main logo icon from an embedded resource stream.
 */
using System.Drawing;

namespace CANLink_Jaldetia.Properties
{
    /// <summary>
    /// Reads the program's embedded resources.
    /// </summary>
    internal static class Resources
    {
        internal static Icon main_logo_icon
        {
            get
            {
                // Each get opens the stream again and returns a new Icon, which the caller owns.
                using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("CANLink_Jaldetia.Properties.main_logo_icon.ico"))
                {
                    return new Icon(stream);
                }
            }
        }
    }
}
