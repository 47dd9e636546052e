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
            IConverter converter = null;

            switch (rssType)
            {
                case RssType.QQ:
                    QQConverter qqConverter = new QQConverter();
                    converter = qqConverter;
                    return qqConverter;
                case RssType.Sina:
                    SinaConverter sinaConverter = new SinaConverter();
                    converter = sinaConverter;
                    return sinaConverter;
                case RssType.EZsocio:
                    converter = null;
                    return null;
                default:
                    return converter;
            }
        }
    }
}
