namespace CyteVex.Properties
{
    /// <summary>
    /// The forms' images. Form4's background art is missing, so veratasarimzemin4 is a placeholder
    /// PNG embedded in the assembly: blank but for the names of the transfer links it lies under.
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap veratasarimzemin4
        {
            get
            {
                return new System.Drawing.Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("CyteVex.Properties.veratasarimzemin4.png"));
            }
        }
    }
}
