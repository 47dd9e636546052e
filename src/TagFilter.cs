/*
 * Strips span tags from HTML text but keeps the text they enclose.
 */
using System;
using System.Text.RegularExpressions;

namespace RenneDor.Ezsocio.RssModule
{
    public static class TagFilter
    {
        /// <summary>
        /// 过滤字符串里面的span标签
        /// </summary>
        /// <param name="inputString">原始字符串</param>
        /// <returns>过滤后的字符串</returns>
        public static string FiltSpan(string inputString)
        {
            // This matches opening tags with attributes and closing tags with inner spaces, in any
            // case, e.g. "<SPAN class=x>" and "< / span >".
            Regex regex = new Regex(@"<span[^>]*>|<[\s]*/span[\s]*>|<[\s]*span[\s]*>", RegexOptions.IgnoreCase);
            return regex.Replace(inputString, "");
        }

    }
}
