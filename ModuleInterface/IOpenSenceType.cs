namespace ModuleInterface
{
    /// <summary>
    /// 打开画面文件类型
    /// </summary>
    public interface IOpenSenceType
    {
        /// <summary>
        /// 画面过滤
        /// </summary>
        string Filter { get; }

        /// <summary>
        /// 画面过滤器名
        /// </summary>
        string FilterName { get; }

        /// <summary>
        /// 画面过滤器扩展
        /// </summary>
        string FilterExtension { get; }

        /// <summary>
        /// 打开画面
        /// </summary>
        /// <param name="sencePath"></param>
        /// <returns></returns>
        bool OpenSence(string sencePath);
    }
}
