/*
 * Contract for plugins that place their own UI into a DockPanel and expose an enabled flag.
 */
using WeifenLuo.WinFormsUI.Docking;

namespace ModuleInterface
{
    /// <summary>
    /// 界面停靠接口
    /// </summary>
    public interface IDockContentPlugin
    {
        void ShowDockContentUI(DockPanel dockPanel);
        void ShowDockContentUI(DockPanel dockPanel, DockState dockState);
        bool Enabled { get; set; }
    }
}
