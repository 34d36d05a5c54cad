/*
 * Contract for exporting to a path, with progress and open flags.
 */
namespace ModuleInterface
{
    /// <summary>
    /// MACF解析器
    /// </summary>
    public interface IMACFGeneratePlugin
    {
        void ExportMACF(string exportPath, bool isShowProgress, bool isOpen);
    }
}
