namespace RenneDor.Ezsocio.BusinessObjects.Enumeration
{
    /// <summary>
    /// 博客来源类型
    /// </summary>
    public enum RssType
    {
        /// <summary>
        /// QQ空间
        /// </summary>
        QQ,

        /// <summary>
        /// 新浪博客
        /// </summary>
        Sina,

        /// <summary>
        /// 本站博客
        /// </summary>
        EZsocio
    }
}
