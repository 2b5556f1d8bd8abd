using System.Drawing;
using System.Reflection;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Reads the images embedded in this assembly, named after the root namespace.
    /// </summary>
    public static class AssemblyHelper
    {
        public static Image GetImage(string name)
        {
            Assembly assembly = typeof(AssemblyHelper).Assembly;
            return Image.FromStream(assembly.GetManifestResourceStream(typeof(AssemblyHelper).Namespace + "." + name));
        }
    }
}
