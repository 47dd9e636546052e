/*
 * Holds one parsed feed item and turns it into a Blog entity for a given user.
 */
using System;
using RenneDor.Ezsocio.DataEntities;

namespace RenneDor.Ezsocio.RssModule
{
    /// <summary>
    /// 博客信息
    /// </summary>
    public class RssInfo
    {
        /// <summary>
        /// 博客标题
        /// </summary>
        public string Title { get; set; }


        /// <summary>
        /// 博客正文
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 博客原始链接
        /// </summary>
        public string Link { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime PubDate { get; set; }


        /// <summary>
        /// 将RssInfo对象转换成Blog对象
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <returns></returns>
        public Blog ConvertToBlog(int userId)
        {
            // Title, description, link and publish date are copied as they are; ReadCount starts
            // at 0, UpdateDate is the local time of conversion rather than of publication, and
            // BlogType is always 1.
            return new Blog()
            {
                UserId = userId,
                Title = this.Title,
                Content=this.Description,
                SourceLink=this.Link,
                PublishDate=this.PubDate,
                ReadCount=0,
                UpdateDate=DateTime.Now,
                BlogType=1
            };
        }
    }
}
