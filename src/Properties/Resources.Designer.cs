namespace KnowledgeContest.Properties
{
    /// <summary>The program's strings and images (Properties/Resources.resx).</summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("KnowledgeContest.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string Version
        {
            get { return ResourceManager.GetString("Version"); }
        }

        internal static global::System.Drawing.Bitmap nophoto
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("nophoto"); }
        }

        internal static global::System.Drawing.Bitmap onebit_09
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("onebit_09"); }
        }

        internal static global::System.Drawing.Bitmap zhuce
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("zhuce"); }
        }

        internal static global::System.Drawing.Bitmap 广告1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("广告1"); }
        }
    }
}
