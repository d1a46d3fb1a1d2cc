namespace ZalreVex.Properties
{
    /// <summary>
    /// Strongly-typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("ZalreVex.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap icon_1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_1"); }
        }

        internal static System.Drawing.Bitmap icon_2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_2"); }
        }

        internal static System.Drawing.Bitmap icon_3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_3"); }
        }

        internal static System.Drawing.Bitmap icon_4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_4"); }
        }

        internal static System.Drawing.Bitmap icon_5
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_5"); }
        }

        internal static System.Drawing.Bitmap icon_1_2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_1_2"); }
        }

        internal static System.Drawing.Bitmap icon_2_2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_2_2"); }
        }

        internal static System.Drawing.Bitmap icon_3_2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_3_2"); }
        }

        internal static System.Drawing.Bitmap icon_4_2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_4_2"); }
        }

        internal static System.Drawing.Bitmap icon_5_2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_5_2"); }
        }

        internal static System.Drawing.Bitmap icon_plus
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_plus"); }
        }

        internal static System.Drawing.Bitmap _11_02
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_11_02"); }
        }
    }
}
