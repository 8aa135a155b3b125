using System.Drawing;

namespace TachoClient.Properties
{
    /// <summary>
    /// The status light images, embedded in the assembly from Properties/*.png.
    /// </summary>
    internal static class Resources
    {
        internal static Image GreenLight => Load("GreenLight");
        internal static Image YellowLight => Load("YellowLight");
        internal static Image RedLight => Load("RedLight");

        private static Image Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("TachoClient.Properties." + name + ".png"));
        }
    }
}
