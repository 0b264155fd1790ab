using System;
namespace libBase.Controls
{
    /// <summary>
    /// 按钮排列方向
    /// </summary>
    public enum ButtonViewOption
    {
        Horizontal,
        Vertical
    }

    /// <summary>
    /// 按钮显示模块;可序列化,ButtonItem 序列化时不会出错
    /// </summary>
    [Serializable]
    public class ButtonDisplayModule
    {
    }
}
