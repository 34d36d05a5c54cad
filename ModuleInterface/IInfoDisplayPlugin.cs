namespace ModuleInterface
{
    /// <summary>
    /// 程序状态显示插件
    /// </summary>
    public interface IInfoDisplayPlugin
    {
        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="msg"></param>
        void ShowMessage(string msg);

        /// <summary>
        /// 显示警告
        /// </summary>
        /// <param name="warn"></param>
        void ShowWarning(string warn);

        /// <summary>
        /// 显示错误
        /// </summary>
        /// <param name="err"></param>
        void ShowError(string err);
    }
}
