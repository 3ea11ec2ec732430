namespace _7Customizer.Properties
{
    /// <summary>
    /// The images shown on the tabs, read from Resources.resx.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("_7Customizer.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap langs
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("langs", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap WindowsUpdate64
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("WindowsUpdate64", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Driverinstallation64
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Driverinstallation64", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap themes
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("themes", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap wallpaper1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("wallpaper1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Filetype_ISO_icon1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Filetype_ISO_icon1", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap advancedsettings
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("advancedsettings", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap apply
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("apply", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap checklist
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("checklist", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap componentRemoval
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("componentRemoval", resourceCulture))); }
        }
    }
}
