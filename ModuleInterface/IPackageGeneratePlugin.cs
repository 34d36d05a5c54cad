/*
 * Export contract with the same shape as MACF: path, progress flag, open flag.
 */
namespace ModuleInterface
{
    /// <summary>
    /// 素材包生成器
    /// </summary>
    public interface IPackageGeneratePlugin
    {
        void ExportPackage(string exportPath, bool isShowProgress, bool isOpen);
    }
}
