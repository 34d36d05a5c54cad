namespace ModuleInterface
{
    /// <summary>
    /// 工程画面生成器
    /// </summary>
    public interface IProjectSenceGeneratePlugin
    {
    }
}
