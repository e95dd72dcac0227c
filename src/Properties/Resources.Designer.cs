namespace MdlPolizasReportes.Properties
{
    /// <summary>
    /// Los recursos del módulo (Properties/Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("MdlPolizasReportes.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap findhs
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("findhs"); }
        }
    }
}
