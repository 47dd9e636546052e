/*
 * Command-line example that normalizes an address with BlogAddressValidate, reads the feed at the
 * result with RssReader, and prints each item after ConvertToBlog stamps it with the given user
 * ID. The exit code is 2 for a wrong argument count, 1 for any exception raised while validating,
 * parsing, reading or converting, and 0 otherwise.
 */
using System;
using RenneDor.Ezsocio.DataEntities;

namespace RenneDor.Ezsocio.RssModule.Example
{
    /// <summary>
    /// 示例程序：转换用户输入的地址，读取RSS，并把每一项转换成博客
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 入口：参数为用户输入的地址和用户ID
        /// </summary>
        /// <param name="args">地址 用户ID</param>
        /// <returns>成功为0，出错为1</returns>
        public static int Main(string[] args)
        {
            // Usage errors return 2 before the try block, so they stay distinct from runtime
            // failures, which return 1.
            if (args.Length != 2)
            {
                Console.Error.WriteLine("用法: dotnet run --project example -- <地址> <用户ID>");
                return 2;
            }
            try
            {
                string address = BlogAddressValidate.ValidateAddress(args[0]);
                Console.WriteLine("RSS地址: " + address);
                // int.Parse throws on a non-numeric ID such as "abc". The catch below turns that
                // into exit code 1, after the address line has already been printed.
                int userId = int.Parse(args[1]);
                foreach (RssInfo rssInfo in new RssReader(address).GetRssInfo())
                {
                    Blog blog = rssInfo.ConvertToBlog(userId);
                    Console.WriteLine();
                    Console.WriteLine("用户ID: " + blog.UserId);
                    Console.WriteLine("标题: " + blog.Title);
                    Console.WriteLine("正文: " + blog.Content);
                    Console.WriteLine("原始链接: " + blog.SourceLink);
                    Console.WriteLine("发布时间: " + blog.PublishDate);
                }
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
