namespace WTM_Works.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("WTM_Works.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Logo_wtm
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Logo_wtm"); }
        }

        internal static global::System.Drawing.Bitmap menu_bg
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("menu_bg"); }
        }

        internal static global::System.Drawing.Bitmap msg_bg
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("msg_bg"); }
        }
    }
}
