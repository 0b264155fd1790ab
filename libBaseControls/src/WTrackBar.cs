using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace libBase.Controls
{
    /// <summary>
    /// 水平滑块:背景线、已走过的线和滑块都可以用图片绘制,没有图片时画灰色
    /// </summary>
    public class WTrackBar : Control, ISupportInitialize
    {
        /// <summary>
        /// 绘制方式
        /// </summary>
        public enum DrawTrackMode { Image }

        private int minimum;
        private int maximum = 100;
        private int value;
        private bool initializing;
        private bool pressed;
        private bool hover;
        private Color colorDrawBackgroundText = Color.Gray;
        private Color fontDrawBackgroundText = Color.Gray;
        private Image imageBackLine;
        private Image imageSurfaceLine;
        private Image imageSliderNormal;
        private Image imageSliderOver;
        private Image imageSliderDown;
        private bool isDrawBackgroundText;
        private bool vewSliderValueFont;
        private int trackLineWidth = 4;
        private Size trackSliderSize = new Size(10, 10);
        private DrawTrackMode trackStyle = DrawTrackMode.Image;

        public event EventHandler ValueChanged;

        public WTrackBar()
        {
            // 双缓冲,支持透明背景
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public int Minimum
        {
            get { return this.minimum; }
            set
            {
                this.minimum = value;
                this.maximum = Math.Max(this.maximum, value);
                this.Value = this.value;
                this.Invalidate();
            }
        }
        public int Maximum
        {
            get { return this.maximum; }
            set
            {
                this.maximum = value;
                this.minimum = Math.Min(this.minimum, value);
                this.Value = this.value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 当前值,限制在 [Minimum, Maximum] 内;初始化期间(BeginInit..EndInit)暂不限制
        /// </summary>
        public int Value
        {
            get { return this.value; }
            set
            {
                int v = this.initializing ? value : Math.Max(this.minimum, Math.Min(this.maximum, value));
                if (v == this.value)
                {
                    return;
                }
                this.value = v;
                this.Invalidate();
                if (!this.initializing && this.ValueChanged != null)
                {
                    this.ValueChanged(this, EventArgs.Empty);
                }
            }
        }
        public Color ColorDrawBackgroundText { get { return this.colorDrawBackgroundText; } set { this.colorDrawBackgroundText = value; this.Invalidate(); } }
        /// <summary>
        /// 滑块旁数值的颜色
        /// </summary>
        public Color FontDrawBackgroundText { get { return this.fontDrawBackgroundText; } set { this.fontDrawBackgroundText = value; this.Invalidate(); } }
        public Image ImageBackLine { get { return this.imageBackLine; } set { this.imageBackLine = value; this.Invalidate(); } }
        public Image ImageSurfaceLine { get { return this.imageSurfaceLine; } set { this.imageSurfaceLine = value; this.Invalidate(); } }
        public Image ImageSliderNormal { get { return this.imageSliderNormal; } set { this.imageSliderNormal = value; this.Invalidate(); } }
        public Image ImageSliderOver { get { return this.imageSliderOver; } set { this.imageSliderOver = value; this.Invalidate(); } }
        public Image ImageSliderDown { get { return this.imageSliderDown; } set { this.imageSliderDown = value; this.Invalidate(); } }
        public bool IsDrawBackgroundText { get { return this.isDrawBackgroundText; } set { this.isDrawBackgroundText = value; this.Invalidate(); } }
        public bool VewSliderValueFont { get { return this.vewSliderValueFont; } set { this.vewSliderValueFont = value; this.Invalidate(); } }
        public int TrackLineWidth { get { return this.trackLineWidth; } set { this.trackLineWidth = Math.Max(1, value); this.Invalidate(); } }
        public Size TrackSliderSize { get { return this.trackSliderSize; } set { this.trackSliderSize = value; this.Invalidate(); } }
        public DrawTrackMode TrackStyle { get { return this.trackStyle; } set { this.trackStyle = value; this.Invalidate(); } }

        public void BeginInit()
        {
            this.initializing = true;
        }
        public void EndInit()
        {
            this.initializing = false;
            this.Value = this.value;
            this.Invalidate();
        }

        /// <summary>
        /// 滑块中心可走的范围:左右各留半个滑块宽
        /// </summary>
        private int TrackLeft { get { return this.trackSliderSize.Width / 2; } }
        private int TrackLength { get { return Math.Max(1, this.Width - this.trackSliderSize.Width); } }

        private Rectangle SliderRect()
        {
            int range = Math.Max(1, this.maximum - this.minimum);
            int x = this.TrackLeft + (int)((long)(this.value - this.minimum) * this.TrackLength / range);
            return new Rectangle(x - this.trackSliderSize.Width / 2, (this.Height - this.trackSliderSize.Height) / 2,
                this.trackSliderSize.Width, this.trackSliderSize.Height);
        }

        private void SetValueFromX(int x)
        {
            double ratio = (double)(x - this.TrackLeft) / this.TrackLength;
            this.Value = this.minimum + (int)Math.Round(ratio * (this.maximum - this.minimum));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                this.pressed = true;
                this.SetValueFromX(e.X);
                this.Invalidate();
            }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.pressed)
            {
                this.SetValueFromX(e.X);
            }
            bool over = this.SliderRect().Contains(e.Location);
            if (over != this.hover)
            {
                this.hover = over;
                this.Invalidate();
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.pressed = false;
            this.Invalidate();
            base.OnMouseUp(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.hover = false;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            string text = this.value.ToString();
            if (this.isDrawBackgroundText)
            {
                TextRenderer.DrawText(g, text, this.Font, this.ClientRectangle, this.colorDrawBackgroundText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            Rectangle slider = this.SliderRect();
            int centre = slider.X + slider.Width / 2;
            Rectangle back = new Rectangle(this.TrackLeft, (this.Height - this.trackLineWidth) / 2, this.TrackLength, this.trackLineWidth);
            DrawPart(g, this.imageBackLine, back, Color.LightGray);
            DrawPart(g, this.imageSurfaceLine, new Rectangle(back.X, back.Y, centre - back.X, back.Height), Color.Gray);
            Image sliderImage = this.pressed ? this.imageSliderDown : (this.hover ? this.imageSliderOver : this.imageSliderNormal);
            DrawPart(g, sliderImage, slider, this.pressed ? Color.DimGray : (this.hover ? Color.Gray : Color.DarkGray));
            if (this.vewSliderValueFont)
            {
                // 数值画在滑块右边,右边放不下就画在左边
                Size size = TextRenderer.MeasureText(g, text, this.Font);
                int x = slider.Right + size.Width <= this.Width ? slider.Right : slider.X - size.Width;
                TextRenderer.DrawText(g, text, this.Font, new Point(x, (this.Height - size.Height) / 2), this.fontDrawBackgroundText);
            }
        }

        /// <summary>
        /// 有图片画图片,否则用灰色填充
        /// </summary>
        private static void DrawPart(Graphics g, Image image, Rectangle r, Color grey)
        {
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            if (image != null)
            {
                g.DrawImage(image, r);
            }
            else
            {
                using (SolidBrush b = new SolidBrush(grey)) g.FillRectangle(b, r);
            }
        }
    }
}
