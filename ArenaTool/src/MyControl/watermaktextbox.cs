/*
 * A TextBox that overlays placeholder text, WaterText in WaterColor, while it is empty and
 * unfocused. After normal message handling it catches WM_PAINT and draws the placeholder straight
 * onto the client area, so the placeholder is never part of Text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ArenaTool.MyControl
{
    public class watermaktextbox : TextBox
    {
        private IContainer components;
        private string _waterText = string.Empty;
        private Color _waterColor = Color.DarkGray;

        public watermaktextbox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers the box with the given container so it is disposed along with it.
        /// </summary>
        public watermaktextbox(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Changing WaterText or WaterColor does not repaint; the change appears at the next paint.
        /// </summary>
        [Description("水印文字"), Category("WELRIVEX")]
        public string WaterText
        {
            get { return _waterText; }
            set { _waterText = value; }
        }

        [Description("水印颜色"), Category("WELRIVEX")]
        public Color WaterColor
        {
            get { return _waterColor; }
            set { _waterColor = value; }
        }

        protected override void WndProc(ref Message m)
        {
            // Base handling runs first so the watermark is drawn over the control's own painting
            // instead of being painted over.
            base.WndProc(ref m);
            if (m.Msg == 0xf)
            {
                WmPaintWater(ref m);
            }
        }

        private void WmPaintWater(ref Message m)
        {
            using (Graphics g = Graphics.FromHwnd(Handle))
            {
                // Text that doesn't fit is cut with an ellipsis and centred vertically.
                if (string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(WaterText) && !Focused)
                {
                    TextFormatFlags textFormatFlags = TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter;
                    TextRenderer.DrawText(g, WaterText, this.Font, this.ClientRectangle, WaterColor, textFormatFlags);
                } 
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
