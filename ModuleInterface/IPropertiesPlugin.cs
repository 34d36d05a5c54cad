using System.Windows.Forms;

namespace ModuleInterface
{
    /// <summary>
    /// 参数属性面板
    /// </summary>
    public interface IPropertiesPlugin
    {
        /// <summary>
        /// 清空参数面板
        /// </summary>
        void ClearPropertiesControl();

        /// <summary>
        /// 参数属性控件
        /// </summary>
        /// <param name="control"></param>
        void CreatePropertiesControl(Control control);
    }
}
