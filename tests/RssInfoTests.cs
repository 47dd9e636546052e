/*
 * Checks that RssInfo.ConvertToBlog copies Title, Description, Link and PubDate into Blog.Title,
 * Content, SourceLink and PublishDate, and stores the user ID it is given.
 */
using System;
using RenneDor.Ezsocio.DataEntities;
using Xunit;

namespace RenneDor.Ezsocio.RssModule.Tests
{
    /// <summary>
    /// RssInfo转换测试
    /// </summary>
    public class RssInfoTests
    {
        /// <summary>
        /// 转换成博客时带上各项与用户ID
        /// </summary>
        [Fact]
        public void ConvertToBlog_CarriesItemAndUserId()
        {
            DateTime pubDate = new DateTime(2010, 1, 1, 12, 0, 0);
            RssInfo rssInfo = new RssInfo() { Title = "标题", Description = "正文", Link = "http://127.0.0.1/1", PubDate = pubDate };

            Blog blog = rssInfo.ConvertToBlog(7);

            Assert.Equal(7, blog.UserId);
            Assert.Equal("标题", blog.Title);
            Assert.Equal("正文", blog.Content);
            Assert.Equal("http://127.0.0.1/1", blog.SourceLink);
            Assert.Equal(pubDate, blog.PublishDate);
            // Fields not taken from the item get fixed values: ReadCount starts at 0 and BlogType
            // is set to 1.
            Assert.Equal(0, blog.ReadCount);
            Assert.Equal(1, blog.BlogType);
        }
    }
}
