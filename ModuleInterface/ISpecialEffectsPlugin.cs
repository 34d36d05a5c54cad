/*
 * Contract for effects that turn one EKeyFrame into a key-frame list, exposing text and a menu
 * item.
 */
using GlobalPublic;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ModuleInterface
{
    /// <summary>
    /// 动态特效插件
    /// </summary>
    public interface ISpecialEffectsPlugin
    {
        List<EKeyFrame> EffectKeyFrames(EKeyFrame eKeyFrame);
        string Text { get; }
        ToolStripMenuItem SpecialEffectToolStripMenuItem { get; }
    }
}
