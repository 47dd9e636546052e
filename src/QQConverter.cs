/*
 * Builds a QQ space feed URL by appending the input unchanged as the uin query value.
 */
namespace RenneDor.Ezsocio.RssModule
{
    /// <summary>
    /// QQ空间与中间件地址转换类
    /// </summary>
    public class QQConverter:IConverter
    {
        #region IConverter 成员

        /// <summary>
        /// 地址转换类
        /// </summary>
        /// <param name="address">用户输入的地址</param>
        /// <returns>转换后地址</returns>
        public string ConvertAddress(string address)
        {
            // The shown caller passes only digit strings, so "12345" ends the URL with uin=12345.
            return "http://feeds.qzone.qq.com/cgi-bin/cgi_rss_out?uin=" + address;
        }

        #endregion
    }
}
