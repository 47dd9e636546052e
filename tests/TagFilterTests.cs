/*
 * Checks that TagFilter.FiltSpan removes span tags whatever their case, attributes or inner
 * spacing, while keeping their text and other tags.
 */
using Xunit;

namespace RenneDor.Ezsocio.RssModule.Tests
{
    /// <summary>
    /// span标签过滤测试
    /// </summary>
    public class TagFilterTests
    {
        /// <summary>
        /// 去掉各种写法的span标签，保留其中文字与其他标签
        /// </summary>
        [Fact]
        public void FiltSpan_RemovesSpanTagsAndKeepsText()
        {
            Assert.Equal("<p>甲乙丙</p>",
                TagFilter.FiltSpan("<p><SPAN class=\"a\">甲</span>< span >乙< /Span >丙</p>"));
        }
    }
}
