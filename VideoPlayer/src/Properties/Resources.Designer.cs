namespace VideoPlayer.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("VideoPlayer.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap _64 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_64"); } }
        internal static System.Drawing.Bitmap back { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("back"); } }
        internal static System.Drawing.Bitmap down1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("down1"); } }
        internal static System.Drawing.Bitmap downloaded { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("downloaded"); } }
        internal static System.Drawing.Bitmap forward { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("forward"); } }
        internal static System.Drawing.Bitmap go { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("go"); } }
        internal static System.Drawing.Bitmap refresh { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("refresh"); } }
        internal static System.Drawing.Bitmap stop { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("stop"); } }
    }
}
