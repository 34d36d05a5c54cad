namespace ModuleInterface
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public interface IMainPlugin
    {
        /// <summary>
        /// 创建项目
        /// </summary>
        void CreateProject();

        /// <summary>
        /// 打开项目
        /// </summary>
        void OpenProject();

        /// <summary>
        /// 保存项目
        /// </summary>
        void SaveProject();

        /// <summary>
        /// 项目另存为
        /// </summary>
        void SaveAsProject();

        /// <summary>
        /// 重新加载
        /// </summary>
        void Reload();

        /// <summary>
        /// 编辑菜单刷新
        /// </summary>
        void RefreshEditMenu();

        /// <summary>
        /// 程序退出
        /// </summary>
        void Exit();
    }
}
