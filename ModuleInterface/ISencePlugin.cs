using GlobalPublic;
using System;

namespace ModuleInterface
{
    /// <summary>
    /// 轮播插件
    /// </summary>
    public interface ISencePlugin
    {
        /// <summary>
        /// 画面创建事件
        /// </summary>
        event Action<ESence> SenceCreated;

        /// <summary>
        /// 画面插入事件
        /// </summary>
        event Action<int, ESence> SenceInserted;

        /// <summary>
        /// 画面删除事件
        /// </summary>
        event Action<ESence> SenceDeleted;

        /// <summary>
        /// 画面改变事件
        /// </summary>
        event Action<ESence> SenceChanged;

        /// <summary>
        /// 画面选择事件
        /// </summary>
        event Action<ESence> SenceSelected;

        /// <summary>
        /// 导入画面
        /// </summary>
        void ImportSence();

        /// <summary>
        /// 当前画面索引
        /// </summary>
        int CurrentSenceIndex { get; set; }

        /// <summary>
        /// 当前画面
        /// </summary>
        ESence CurrentSence { get; set; }

        /// <summary>
        /// 创建画面
        /// </summary>
        void CreateSence(string senceImagePath);

        /// <summary>
        /// 创建画面
        /// </summary>
        void CreateSence(ESence sence);

        /// <summary>
        /// 设置当前画面
        /// </summary>
        void SetCurrentSence(ESence sence);

        /// <summary>
        /// 删除画面
        /// </summary>
        void DeleteSelectedSence();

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
        /// 刷新画面缩略图
        /// </summary>
        void RefreshSenceThumbnail(ESence sence);
    }
}
