namespace BRITETO.Printer.PrinterConfigure.Properties
{
    /// <summary>
    /// 強類型資源類，用於查找圖片資源（Properties/Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("BRITETO.Printer.PrinterConfigure.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap Download
        {
            get
            {
                object obj = ResourceManager.GetObject("Download", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
