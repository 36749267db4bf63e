namespace GALTENIX.AECls.Properties
{
    /// <summary>
    /// The library's image resources. The picture NowMaking is missing: a blank
    /// placeholder stands in for it.
    /// </summary>
    internal class Resource
    {
        /// <summary>「作成中」画像 (blank placeholder, 16x16, transparent).</summary>
        internal static System.Drawing.Bitmap NowMaking
        {
            get { return new System.Drawing.Bitmap(16, 16); }
        }
    }
}
