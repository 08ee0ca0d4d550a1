/*
 * Loads the embedded art and sound by bare resource file name from the executing assembly; the
 * bitmap and icon properties wrap stream and add the .png or .ico extension.
 */
using System.Drawing;
using System.IO;
using System.Reflection;

namespace colorclassic.Properties
{
    /// <summary>
    /// The program's art and sound, embedded from src/Resources (blank placeholders and a silent
    /// WAV).
    /// </summary>
    internal static class Resources
    {
        private static Stream stream(string name)
        {
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
        }

        private static Bitmap bitmap(string name)
        {
            return new Bitmap(stream(name + ".png"));
        }

        /// <summary>
        /// Every access builds a new object on a new stream, so callers own what they get and
        /// repeated reads never share an instance.
        /// </summary>
        internal static Icon iconmulti { get { return new Icon(stream("iconmulti.ico")); } }
        internal static Bitmap darklight { get { return bitmap("darklight"); } }
        internal static Bitmap number1 { get { return bitmap("number1"); } }
        internal static Bitmap number2 { get { return bitmap("number2"); } }
        internal static Bitmap number3 { get { return bitmap("number3"); } }
        internal static Bitmap en { get { return bitmap("en"); } }
        internal static Bitmap rightarrow { get { return bitmap("rightarrow"); } }
        internal static Bitmap help { get { return bitmap("help"); } }
        internal static Bitmap helpdark { get { return bitmap("helpdark"); } }
        /// <summary>
        /// Returns the raw stream, which the caller reads and disposes.
        /// </summary>
        internal static Stream actiontick { get { return stream("actiontick.wav"); } }
    }
}
