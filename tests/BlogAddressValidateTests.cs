/*
 * Pins how BlogAddressValidate.ValidateAddress rewrites addresses and checks that the factory
 * returns null for RssType.EZsocio. The cases cover three paths: a digit string becomes a fixed
 * feed URL with the number as uin, a blog home address is lowercased and turned into an rss path,
 * and an address already in rss form or on another host comes back unchanged.
 */
using RenneDor.Ezsocio.BusinessObjects.Enumeration;
using Xunit;

namespace RenneDor.Ezsocio.RssModule.Tests
{
    /// <summary>
    /// 博客地址验证测试
    /// </summary>
    public class BlogAddressValidateTests
    {
        /// <summary>
        /// QQ号转换成QQ空间RSS地址
        /// </summary>
        [Fact]
        public void ValidateAddress_TurnsQQNumberIntoQzoneFeed()
        {
            Assert.Equal("http://feeds.qzone.qq.com/cgi-bin/cgi_rss_out?uin=123456",
                BlogAddressValidate.ValidateAddress("123456"));
        }

        /// <summary>
        /// 大写的新浪博客地址转换成小写的新浪RSS地址
        /// </summary>
        [Fact]
        public void ValidateAddress_TurnsSinaBlogIntoLowerCaseSinaRss()
        {
            // The host and path are lowercased, but the expected ".Xml" shows that the appended
            // suffix keeps its own case.
            Assert.Equal("http://blog.sina.com.cn/rss/someone.Xml",
                BlogAddressValidate.ValidateAddress("HTTP://Blog.Sina.com.cn/SomeOne"));
        }

        /// <summary>
        /// 新浪RSS地址与其他地址原样返回
        /// </summary>
        [Theory]
        [InlineData("http://blog.sina.com.cn/rss/SomeOne.xml")]
        [InlineData("http://Example.com/Feed.xml")]
        public void ValidateAddress_ReturnsOtherAddressesUnchanged(string address)
        {
            Assert.Equal(address, BlogAddressValidate.ValidateAddress(address));
        }

        /// <summary>
        /// 本站类型没有转换器
        /// </summary>
        [Fact]
        public void CreateConverter_GivesNoConverterForEZsocio()
        {
            Assert.Null(ConverterFactory.CreateConverter(RssType.EZsocio));
        }
    }
}
