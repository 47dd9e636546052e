/*
 * Maps an RssType value to a new converter instance on each call, and returns null for any type
 * without a converter.
 */
using RenneDor.Ezsocio.BusinessObjects.Enumeration;

namespace RenneDor.Ezsocio.RssModule
{
    /// <summary>
    /// 转换器生产工厂
    /// </summary>
    public static class ConverterFactory
    {
        /// <summary>
        /// 按照枚举类型创建相应转换器
        /// </summary>
        /// <param name="rssType">枚举类型</param>
        /// <returns>相应转换器</returns>
        public static IConverter CreateConverter(RssType rssType)
        {
            switch (rssType)
            {
                case RssType.QQ:
                    return new QQConverter();
                case RssType.Sina:
                    return new SinaConverter();
                // EZsocio and any unlisted value give null; the shown caller asks only for QQ and
                // Sina, so it never gets null back.
                case RssType.EZsocio:
                    return null;
                default:
                    return null;
            }
        }
    }
}
