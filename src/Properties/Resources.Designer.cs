using System.Drawing;
using System.Resources;

namespace CCCD.Properties
{
    /// <summary>
    /// Typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        static ResourceManager m_resourceManager = new ResourceManager("CCCD.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap save_32
        {
            get { return (Bitmap)m_resourceManager.GetObject("save_32"); }
        }
    }
}
