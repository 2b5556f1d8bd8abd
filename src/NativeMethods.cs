namespace WindowsFormsApplication1
{
    /// <summary>
    /// Helper class containing Gdi32 API functions
    /// </summary>
public    partial class NativeMethods
    {
        /// <summary>
        /// Holds only a constructor here. The renderers call the region functions statically
        /// through the class name.
        /// </summary>
        public NativeMethods()
        { }
    }
}
