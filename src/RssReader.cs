/*
 * Downloads an RSS feed from a stored address and turns each channel item into an RssInfo. The
 * constructor and the RssAddress property both reject null. GetRssInfo checks the address, loads
 * the whole document and maps each item's fields, stripping span tags from the description and
 * parsing pubDate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.IO;

namespace RenneDor.Ezsocio.RssModule
{
    /// <summary>
    /// RSS读取器
    /// </summary>
    public class RssReader
    {
        /// <summary>
        /// 前地址
        /// </summary>
        private string rssAddress;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="rssAddress">rss地址</param>
        public RssReader(string rssAddress)
        {
            // Only null is refused here; empty or malformed text is accepted and is rejected later
            // by GetRssInfo.
            if (rssAddress == null)
            {
                throw new Exception("rss地址为null!");
            }
            this.rssAddress = rssAddress;
        }


        /// <summary>
        /// 默认构造函数
        /// </summary>
        public RssReader()
        {
        }

        /// <summary>
        /// 前rss地址
        /// </summary>
        public string RssAddress
        {
            get
            {
                return this.rssAddress;
            }
            set
            {
                if (value == null)
                {
                    throw new Exception("rss地址为null!");
                }
                this.rssAddress = value;
            }
        }


        /// <summary>
        /// 远程获得rss资料
        /// </summary>
        /// <returns></returns>
        public List<RssInfo> GetRssInfo()
        {
            //根据地址载入文档
            XmlReaderSettings settings = new XmlReaderSettings()
            {
                DtdProcessing = DtdProcessing.Ignore,
                XmlResolver = null
            };
            Uri feedUri;
            // TryCreate returns false for null, so a reader built with the default constructor and
            // never given an address fails here; relative paths and schemes such as ftp are
            // refused too.
            if (!Uri.TryCreate(this.rssAddress, UriKind.Absolute, out feedUri)
                || (feedUri.Scheme != Uri.UriSchemeHttp && feedUri.Scheme != Uri.UriSchemeHttps))
            {
                throw new Exception("rss地址必须为http或https地址!");
            }
            XDocument xDocument;
            // The reader fetches the URL itself, skips any DTD and, with no resolver, loads no
            // external resources; it is disposed once the document is in memory.
            using (XmlReader reader = XmlReader.Create(feedUri.AbsoluteUri, settings))
            {
                xDocument = XDocument.Load(reader);
            }

            //读取资料
            var data = from content in xDocument.Root.Elements("channel").Elements("item") select content;
            // Only item elements under channel elements directly below the root are read, so a
            // document with another layout gives an empty list; items keep document order.
            List<RssInfo> list = new List<RssInfo>();
            RssInfo rssInfo;
            //将资料存放入集合中
            foreach (var item in data)
            {
                // Missing child elements come back as "", so FiltSpan never gets null; a pubDate
                // that DateTime.Parse cannot read throws and ends the whole call.
                rssInfo = new RssInfo()
                {
                    Title = GetElementValue(item, "title"),
                    Description = TagFilter.FiltSpan(GetElementValue(item, "description")),
                    Link = GetElementValue(item, "link"),
                    PubDate = ConvertDatetime(GetElementValue(item, "pubDate"))
                };
                list.Add(rssInfo);
            }
            return list;
        }

        /// <summary>
        /// 转换日期，解析机制无法解析GMT+8，通过该方法，将其换成+08:00后，解析机制才能正确解析字符串为时间对象；没有日期时返回DateTime.MinValue
        /// </summary>
        /// <param name="date">原始时间字符串</param>
        /// <returns>时间对象</returns>
        private DateTime ConvertDatetime(string date)
        {
            if (string.IsNullOrWhiteSpace(date))
            {
                return DateTime.MinValue;
            }
            // Replace is case-sensitive, so only these three literal forms change, e.g. "10:00:00
            // GMT+8" becomes "10:00:00 +08:00", which Parse then converts to local time.
            string converDate = date.Replace("GMT+8", "+08:00");
            converDate = converDate.Replace("GMT 8", "+08:00");
            converDate = converDate.Replace("GMT-8", "-08:00");

            //进行转换
            return DateTime.Parse(converDate);
        }


        /// <summary>
        /// 根据子节点名称获取对应节点的值，如果节点不存在，则返回“”
        /// </summary>
        /// <param name="parent">父节点</param>
        /// <param name="elementName">子节点名称</param>
        /// <returns>节点对应的值</returns>
        private string GetElementValue(XElement parent, string elementName)
        {
            // Only the first child with that name is used, and Value joins the text of all its
            // descendants.
            if (parent.Element(elementName) != null)
            {
                return parent.Element(elementName).Value;
            }
            else
            {
                return "";
            }
        }
    }
}
