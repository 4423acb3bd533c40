namespace EVVIZO.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("EVVIZO.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap _2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_2"))); }
        }

        internal static System.Drawing.Bitmap of
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("of"))); }
        }
    }
}
