/*
 * Exercises RssReader against a feed served from a local HttpListener and checks its argument
 * guards. The feed test serves one response on a background task, reads it synchronously with
 * GetRssInfo, then awaits the server task so any server-side exception surfaces before the
 * assertions. The guard tests show that a null address throws both in the constructor and in the
 * RssAddress setter. They also show that non-http schemes and relative addresses throw when
 * GetRssInfo is called.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace RenneDor.Ezsocio.RssModule.Tests
{
    /// <summary>
    /// RSS读取器测试
    /// </summary>
    public class RssReaderTests
    {
        /// <summary>
        /// 测试用RSS文档：三项，第二项没有链接，第三项没有日期
        /// </summary>
        private const string Feed = "<rss version=\"2.0\"><channel>"
            + "<item><title>一</title><description>&lt;span style=\"a\"&gt;甲&lt;/span&gt;</description>"
            + "<link>http://127.0.0.1/1</link><pubDate>Fri, 01 Jan 2010 12:00:00 GMT+8</pubDate></item>"
            + "<item><title>二</title><description>乙</description>"
            + "<pubDate>Sat, 02 Jan 2010 08:30:00 GMT</pubDate></item>"
            + "<item><title>三</title><description>丙</description></item>"
            + "</channel></rss>";

        /// <summary>
        /// 从本机HttpListener读取三项
        /// </summary>
        [Fact]
        public async Task GetRssInfo_ReadsItemsOfServedFeed()
        {
            // A TcpListener on port 0 lets the OS pick a free loopback port. It is stopped at once
            // so HttpListener can bind the same port number.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                Task serving = Task.Run(() =>
                {
                    // GetContext blocks for a single request, so only the first request the reader
                    // makes gets an answer.
                    HttpListenerContext context = listener.GetContext();
                    byte[] body = Encoding.UTF8.GetBytes(Feed);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });

                List<RssInfo> items = new RssReader("http://127.0.0.1:" + port + "/feed.xml").GetRssInfo();

                await serving;
                Assert.Equal(3, items.Count);
                Assert.Equal("一", items[0].Title);
                // The escaped span markup in the first description is removed, leaving only its
                // text.
                Assert.Equal("甲", items[0].Description);
                Assert.Equal("http://127.0.0.1/1", items[0].Link);
                // The GMT+8 offset is honored, so 12:00 at +8 becomes 04:00 UTC.
                Assert.Equal(new DateTime(2010, 1, 1, 4, 0, 0), items[0].PubDate.ToUniversalTime());
                Assert.Equal("二", items[1].Title);
                // A missing link yields an empty string, while a missing pubDate, as in the third
                // item, yields DateTime.MinValue.
                Assert.Equal("", items[1].Link);
                Assert.Equal(new DateTime(2010, 1, 2, 8, 30, 0), items[1].PubDate.ToUniversalTime());
                Assert.Equal(DateTime.MinValue, items[2].PubDate);
            }
        }

        /// <summary>
        /// 地址为null时抛出异常
        /// </summary>
        [Fact]
        public void NullAddress_Throws()
        {
            Assert.Throws<Exception>(() => new RssReader(null));
            Assert.Throws<Exception>(() => new RssReader().RssAddress = null);
        }

        /// <summary>
        /// 非http或https地址时抛出异常
        /// </summary>
        [Fact]
        public void GetRssInfo_RejectsNonHttpAddress()
        {
            Assert.Throws<Exception>(() => new RssReader("ftp://127.0.0.1/feed.xml").GetRssInfo());
            Assert.Throws<Exception>(() => new RssReader("feed.xml").GetRssInfo());
        }
    }
}
