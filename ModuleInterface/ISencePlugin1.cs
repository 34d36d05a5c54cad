using System;
using GlobalPublic;
using WeifenLuo.WinFormsUI.Docking;
namespace ModuleInterface
{
    /// <summary>
    /// 画面切换插件
    /// </summary>
    public interface ISencePlugin1
    {
        /// <summary>
        /// 画面创建事件
        /// </summary>
        event EventHandler SenceCreated;
        /// <summary>
        /// 画面改变事件
        /// </summary>
        event EventHandler SenceChanged;
        /// <summary>
        /// 画面删除事件
        /// </summary>
        event EventHandler SenceDeleted;
        /// <summary>
        /// 画面选择事件
        /// </summary>
        event EventHandler SenceSelected;

        /// <summary>
        /// 画面导入
        /// </summary>
        /// <param name="eSence"></param>
        /// <returns></returns>
        ESence ImportSence(ESence eSence);

        /// <summary>
        /// 画面创建
        /// </summary>
        /// <returns></returns>
        ESence CreateSence();

        /// <summary>
        /// 删除画面
        /// </summary>
        /// <param name="index"></param>
        void DeleteSence(int index);
        /// <summary>
        /// Deletes by reference instead of by position; both overloads must remove the same scene.
        /// </summary>
        void DeleteSence(ESence eSence);

        /// <summary>
        /// 选择画面
        /// </summary>
        void SelectSence(int index);
        /// <summary>
        /// Selects by reference; should behave the same as selecting that scene's index.
        /// </summary>
        void SelectSence(ESence eSence);

        /// <summary>
        /// 清空画面
        /// </summary>
        void CleanSence();

        /// <summary>
        /// 移动画面位置
        /// </summary>
        /// <param name="fromIndex"></param>
        /// <param name="toIndex"></param>
        void MoveSence(int fromIndex, int toIndex);

        /// <summary>
        /// 画面加载
        /// </summary>
        void LoadSence();
        /// <summary>
        /// Loads scenes from a given project rather than the current one.
        /// </summary>
        void LoadSence(EProject eProject);

        /// <summary>
        /// 画面刷新
        /// </summary>
        void RefreshSence();
        /// <summary>
        /// Refreshes one scene; the overload without arguments refreshes all.
        /// </summary>
        void RefreshSence(ESence eSence);
    }
}
