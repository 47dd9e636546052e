using System;

namespace RenneDor.Ezsocio.DataEntities
{
    /// <summary>
    /// 博客实体
    /// </summary>
    public class Blog
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 博客标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 博客正文
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 博客原始链接
        /// </summary>
        public string SourceLink { get; set; }

        /// <summary>
        /// 发布时间
        /// </summary>
        public DateTime PublishDate { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateDate { get; set; }

        /// <summary>
        /// 阅读次数
        /// </summary>
        public int ReadCount { get; set; }

        /// <summary>
        /// 博客类型
        /// </summary>
        public int BlogType { get; set; }
    }
}
