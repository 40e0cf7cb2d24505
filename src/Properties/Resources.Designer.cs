namespace PDF_to_Image_Converter.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("PDF_to_Image_Converter.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap Check
        {
            get { return (Bitmap)ResourceManager.GetObject("Check", Culture); }
        }

        internal static Bitmap CheckSelected
        {
            get { return (Bitmap)ResourceManager.GetObject("CheckSelected", Culture); }
        }

        internal static Bitmap Lock
        {
            get { return (Bitmap)ResourceManager.GetObject("Lock", Culture); }
        }

        internal static Bitmap LockSelected
        {
            get { return (Bitmap)ResourceManager.GetObject("LockSelected", Culture); }
        }

        internal static Bitmap Blank
        {
            get { return (Bitmap)ResourceManager.GetObject("Blank", Culture); }
        }

        internal static Bitmap BlankSelected
        {
            get { return (Bitmap)ResourceManager.GetObject("BlankSelected", Culture); }
        }

        internal static Bitmap Watermark
        {
            get { return (Bitmap)ResourceManager.GetObject("Watermark", Culture); }
        }
    }
}
