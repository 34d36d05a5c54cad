namespace ModuleInterface
{
    /// <summary>
    /// 打开素材文件类型
    /// </summary>
    public interface IOpenMaterialType
    {
        /// <summary>
        /// 素材过滤
        /// </summary>
        string Filter { get; }

        /// <summary>
        /// 素材过滤器名
        /// </summary>
        string FilterName { get; }

        /// <summary>
        /// 素材过滤器扩展
        /// </summary>
        string FilterExtension { get; }

        /// <summary>
        /// 打开素材
        /// </summary>
        /// <param name="materialPath"></param>
        /// <returns></returns>
        bool OpenMaterial(string materialPath);
    }
}
