/*
 * Turns a user-entered blog source into a feed address: digits become a QQ feed URL, a Sina blog
 * page becomes its Sina feed URL, and anything else is returned unchanged.
 */
using System;
using RenneDor.Ezsocio.BusinessObjects.Enumeration;
using System.Text.RegularExpressions;

namespace RenneDor.Ezsocio.RssModule
{
    /// <summary>
    /// 博客地址验证
    /// </summary>
    public static class BlogAddressValidate
    {
        /// <summary>
        /// 利用正则表达式判断是有效地址的方法
        /// </summary>
        /// <param name="blogSource">博客地址</param>
        /// <returns>有效地址或者""</returns>
        public static string ValidateAddress(string blogSource)
        {
            //全部转化成小写
            string validateAddress = blogSource.ToLower();
            // This matches strings of digits that contain at least one nonzero digit, so "12345"
            // matches while "000" and "" do not.
            bool isQQNumber = Regex.IsMatch(validateAddress, @"^[0-9]*[1-9][0-9]*$");//QQ
            bool isSinaBlog = Regex.IsMatch(validateAddress, @"^(http://blog.sina.com.cn/)");//新浪博客
            // Addresses already under the rss path are left out of conversion below, so they are
            // returned as given.
            bool isSinaRss = Regex.IsMatch(validateAddress, @"^http://blog.sina.com.cn/rss/");//新浪中间件地址
            if (isQQNumber)
            {
                return ConverterFactory.CreateConverter(RssType.QQ).ConvertAddress(validateAddress);
            }
            else if (isSinaBlog && !isSinaRss)
            {
                return ConverterFactory.CreateConverter(RssType.Sina).ConvertAddress(validateAddress);
            }
            else
            {
               // Converted results are lowercase, but this branch keeps the caller's original
               // casing.
               return blogSource;
            }

        }
    }
}
