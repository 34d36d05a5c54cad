namespace ModuleInterface
{
    /// <summary>
    /// 拓展的模组加载/保存
    /// </summary>
    public interface IModuleSaveLoad
    {
        /// <summary>
        /// 存储模块信息
        /// </summary>
        void InfoSave();

        /// <summary>
        /// 加载模块信息
        /// </summary>
        void InfoLoad();
    }
}
