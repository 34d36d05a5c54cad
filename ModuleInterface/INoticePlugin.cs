namespace ModuleInterface
{
    /// <summary>
    /// 通知插件
    /// </summary>
    public interface INoticePlugin
    {
        /// <summary>
        /// 主窗体加载完成通知
        /// </summary>
        void Loaded();
        /// <summary>
        /// Separate from Loaded, which is the notice sent once the main form has finished loading.
        /// </summary>
        void Initialize();

        /// <summary>
        /// 注册事件
        /// </summary>
        void RegisterEvents();
        /// <summary>
        /// Lets a module raise its own events once registration has been done.
        /// </summary>
        void TriggerModuleEvent();

        /// <summary>
        /// 在主窗体关闭事件中
        /// </summary>
        /// <param name="e"></param>
        void MainClosing(System.Windows.Forms.FormClosingEventArgs e);
    }
}
