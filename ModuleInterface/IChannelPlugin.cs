namespace ModuleInterface
{
    /// <summary>
    /// 输出通道
    /// </summary>
    public interface IChannelPlugin
    {
        /// <summary>
        /// 通道数量
        /// </summary>
        int ChannelNum { get; }
    }
}
