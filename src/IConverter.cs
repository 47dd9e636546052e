namespace RenneDor.Ezsocio.RssModule
{
    /// <summary>
    /// 转换接口
    /// </summary>
    public interface IConverter
    {
        /// <summary>
        /// 地址转换类
        /// </summary>
        /// <param name="address">用户输入的地址</param>
        /// <returns>转换后地址</returns>
        string ConvertAddress(string address);
    }
}
