using System.Collections.Generic;
using System.Windows.Forms;

namespace ModuleInterface
{
    /// <summary>
    /// 菜单项插件
    /// </summary>
    public interface IMenuPlugin
    {
        /// <summary>
        /// 菜单排序
        /// </summary>
        int ZIndex { get; }

        /// <summary>
        /// 菜单名称
        /// </summary>
        string MenuName { get; }

        /// <summary>
        /// 菜单显示全称
        /// </summary>
        string MenuText { get; }

        /// <summary>
        /// A value of Keys.None gives the item no shortcut.
        /// </summary>
        Keys MenuShortcutKeys { get; }

        /// <summary>
        /// 父菜单键名
        /// </summary>
        string MenuParentName { get; }

        /// <summary>
        /// Extra strip items this menu supplies on top of its own entry.
        /// </summary>
        List<ToolStripItem> ToolStripItems { get; }
        /// <summary>
        /// When true, a separator is drawn alongside this item.
        /// </summary>
        bool IsShowSeparator { get; }

        /// <summary>
        /// 子项目
        /// </summary>
        List<IMenuPlugin> MenuSubitem { get; }

        /// <summary>
        /// 菜单被点击
        /// </summary>
        void MenuClick(object sender);

        /// <summary>
        /// 菜单显示
        /// </summary>
        bool MenuVisible { get; }

        /// <summary>
        /// 菜单可用性
        /// </summary>
        bool MenuEnable { get; }

        /// <summary>
        /// Tag
        /// </summary>
        object MenuTag { get; set; }
    }
}
