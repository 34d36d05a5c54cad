using GlobalPublic;
using System.Collections.Generic;
using System.Drawing;

namespace ModuleInterface
{
    /// <summary>
    /// 画面切换效果插件
    /// </summary>
    public interface IChangeSenceEffectsPlugin
    {
        /// <summary>
        /// 菜单排序
        /// </summary>
        int ZIndex { get; }
        /// <summary>
        /// Builds the effect's materials for the given scene; the scene is passed in so the result
        /// can depend on its content.
        /// </summary>
        List<EMaterial> ChangeSenceEffectsMaterials(ESence eSence);
        /// <summary>
        /// 特效名称
        /// </summary>
        string Text { get; }

        /// <summary>
        /// 特效图标
        /// </summary>
        Image Icon { get; }
    }
}
