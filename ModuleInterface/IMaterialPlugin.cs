using GlobalPublic;
using System;
using System.Collections.Generic;

namespace ModuleInterface
{
    /// <summary>
    /// 素材管理插件
    /// </summary>
    public interface IMaterialPlugin
    {
        /// <summary>
        /// 素材被点击
        /// </summary>
        event Action<EMaterial> MaterialSelected;

        /// <summary>
        /// 添加素材
        /// </summary>
        void AddMaterial(string materialPath);

        /// <summary>
        /// 删除选中素材
        /// </summary>
        void DeleteSelectMaterial();

        /// <summary>
        /// 清空素材
        /// </summary>
        void ClearMaterial();

        /// <summary>
        /// 选择素材
        /// </summary>
        void SelectMaterial(EMaterial eMaterial);

        /// <summary>
        /// 选择素材文件
        /// </summary>
        /// <returns></returns>
        List<string> SelectMaterialFiles(bool multiselect);
    }
}
