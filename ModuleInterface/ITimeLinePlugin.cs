using GlobalPublic;
using System;

namespace ModuleInterface
{
    /// <summary>
    /// 时间轴插件
    /// </summary>
    public interface ITimeLinePlugin
    {
        /// <summary>
        /// 帧改变
        /// </summary>
        event Action<int> FrameSelectedIndexChanged;

        /// <summary>
        /// 素材索引改变
        /// </summary>
        event Action<EMaterial> MaterialIndexChanged;

        /// <summary>
        /// 素材创建
        /// </summary>
        event Action<EMaterial> MaterialCreated;

        /// <summary>
        /// 素材改变
        /// </summary>
        event Action<EMaterial> MaterialChanged;

        /// <summary>
        /// 素材删除
        /// </summary>
        event Action<EMaterial> MaterialDeleted;

        /// <summary>
        /// 素材选择
        /// </summary>
        event Action<EMaterial> MaterialSelected;

        /// <summary>
        /// 关键帧创建
        /// </summary>
        event Action<EKeyFrame> KeyFrameCreated;

        /// <summary>
        /// 关键帧改变
        /// </summary>
        event Action<EKeyFrame> KeyFrameChanged;

        /// <summary>
        /// 关键帧删除
        /// </summary>
        event Action<EKeyFrame> KeyFrameDeleted;

        /// <summary>
        /// 关键帧选择
        /// </summary>
        event Action<EKeyFrame> KeyFrameSelected;

        /// <summary>
        /// 补间帧删除
        /// </summary>
        event Action<ETweenFrame> TweenFrameDeleted;

        /// <summary>
        /// 当前素材索引
        /// </summary>
        int CurrentMaterialIndex { get; set; }

        /// <summary>
        /// 当前素材
        /// </summary>
        EMaterial CurrentMaterial { get; set; }

        /// <summary>
        /// 素材创建
        /// </summary>
        /// <param name="eMaterial"></param>
        void CreateMaterial(EMaterial eMaterial);

        /// <summary>
        /// 素材删除
        /// </summary>
        /// <param name="eMaterial"></param>
        void DeleteMaterial(EMaterial eMaterial);

        /// <summary>
        /// 素材选择
        /// </summary>
        /// <param name="eMaterial"></param>
        void SelectMaterial(EMaterial eMaterial);

        /// <summary>
        /// 素材刷新
        /// </summary>
        /// <param name="eMaterial"></param>
        void RefreshMaterial(EMaterial eMaterial);

        /// <summary>
        /// 移动素材位置
        /// </summary>
        /// <param name="fromIndex"></param>
        /// <param name="toIndex"></param>
        void MoveMaterial(int fromIndex, int toIndex);

        /// <summary>
        /// 当前帧索引
        /// </summary>
        int CurrentFrameIndex { get; set; }

        /// <summary>
        /// Tween frames are created and deleted by object; only deletion has a matching event here,
        /// and canvas creation is reported by ICanvasPlugin.TweenFrameCreated.
        /// </summary>
        void CreateTweenFrame(ETweenFrame eTweenFrame);
        /// <summary>
        /// Removing a tween frame should raise TweenFrameDeleted so other panels can drop it.
        /// </summary>
        void DeleteTweenFrame(ETweenFrame eTweenFrame);
    }
}
