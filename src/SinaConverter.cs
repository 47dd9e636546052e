/*
 * Rewrites a Sina blog page address into the matching Sina feed address.
 */
using System;

namespace RenneDor.Ezsocio.RssModule
{
    /// <summary>
    /// 新浪博客与中间件地址转换类
    /// </summary>
    public class SinaConverter: IConverter
    {
        #region IConverter 成员

        /// <summary>
        /// 地址转换类
        /// </summary>
        /// <param name="address">用户输入的地址</param>
        /// <returns>转换后地址</returns>
        public string ConvertAddress(string address)
        {
            string homeAddress = "http://blog.sina.com.cn/rss/";
            string userName = address.Replace("http://blog.sina.com.cn/", "");
            return homeAddress + userName + ".Xml";
        }

        #endregion
    }
}
