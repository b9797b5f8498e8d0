using System.Drawing;

namespace Production.Properties
{
    /// <summary>
    /// The module's images, embedded in the assembly. refresh_2_32_black is a blank placeholder.
    /// </summary>
    public class Resources
    {
        public static Bitmap refresh_2_32_black
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Production.Properties.refresh_2_32_black.png")); }
        }
    }
}
