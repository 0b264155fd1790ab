using System.Windows.Forms;
namespace libBase.Controls
{
    /// <summary>
    /// 双缓冲面板,绘制背景图时不闪烁
    /// </summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
        }
    }
}
