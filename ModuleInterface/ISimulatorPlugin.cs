/*
 * Contract for simulating playback over a supplied list of ESence items.
 */
using GlobalPublic;
using System.Collections.Generic;

namespace ModuleInterface
{
    /// <summary>
    /// 模拟器插件
    /// </summary>
    public interface ISimulatorPlugin
    {
        void SimulateSencePlay(List<ESence> sence);
    }
}
