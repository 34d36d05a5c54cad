using GlobalPublic;
using System;

namespace ModuleInterface
{
    /// <summary>
    /// 画布接口
    /// </summary>
    public interface ICanvasPlugin
    {
        /// <summary>
        /// 创建排操作
        /// </summary>
        event Action<ETweenFrame> TweenFrameCreated;

        /// <summary>
        /// 图片缩放
        /// </summary>
        /// <param name="scaled"></param>
        void Zoom(float scaled);
        /// <summary>
        /// Unlike Zoom, this takes the target scale itself rather than a change to apply.
        /// </summary>
        void ZoomTo(float scaled);

        /// <summary>
        /// 画布刷新
        /// </summary>
        void RefreshCanvas();
        /// <summary>
        /// Redraws a single material instead of the whole canvas.
        /// </summary>
        void RefreshMaterial(EMaterial eMaterial);
    }
}
