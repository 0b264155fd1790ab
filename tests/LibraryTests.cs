/*
 * Tests three controls from libBase.Controls on off-screen bitmaps: ButtonsControl hover,
 * selection and click events, WTrackBar clamping, change events and drag mapping, and ButtonItem's
 * rounded fill. Small subclasses expose the protected paint and mouse handlers so the tests can
 * call them directly, without real window messages.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using libBase.Controls;
using NUnit.Framework;

namespace ArenaTool.Tests
{
    /// <summary>
    /// 控件库:按钮条、滑块、圆角按钮绘制
    /// </summary>
    [TestFixture]
    public class LibraryTests
    {
        /// <summary>
        /// 把受保护的绘制和鼠标方法开放给测试
        /// </summary>
        private class TestButtons : ButtonsControl
        {
            public void PaintOnce(Graphics g)
            {
                this.OnPaint(new PaintEventArgs(g, this.ClientRectangle));
            }
            public void Mouse(string what, int x, int y)
            {
                // Move events carry no button and the others carry the left button, with one click
                // and a wheel delta of 0.
                MouseEventArgs e = new MouseEventArgs(what == "move" ? MouseButtons.None : MouseButtons.Left, 1, x, y, 0);
                if (what == "move") this.OnMouseMove(e);
                if (what == "down") this.OnMouseDown(e);
                if (what == "click") this.OnMouseClick(e);
            }
        }

        private class TestTrackBar : WTrackBar
        {
            public void Mouse(bool down, int x)
            {
                // y is fixed at 10, the middle of the 20-pixel-high bar used below; the tests vary
                // only x.
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, 10, 0);
                if (down) this.OnMouseDown(e); else this.OnMouseMove(e);
            }
        }

        [Test]
        public void ButtonsControl_HoverSelectsAndClickRaisesItem()
        {
            TestButtons c = new TestButtons();
            // Width 301 with three items: the assertions expect x = 50, 150 and 250 to fall on the
            // first, second and third item.
            c.Size = new Size(301, 30);
            c.Items.AddItems(new string[] { "一", "二", "三" });
            using (Bitmap bmp = new Bitmap(301, 30))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The control is painted once before any mouse event is sent.
                c.PaintOnce(g);
            }
            object sender = null;
            c.ButtonClick += delegate(object s, EventArgs e) { sender = s; };

            // Hovering the first item and then the second must leave only the second marked, so
            // moving away clears the earlier hover.
            c.Mouse("move", 50, 15);
            c.Mouse("move", 150, 15);
            Assert.AreEqual(new bool[] { false, true, false }, c.Items.ConvertAll(i => i.IsMouseMove).ToArray());

            c.Mouse("down", 250, 15);
            Assert.AreEqual(new bool[] { false, false, true }, c.Items.ConvertAll(i => i.Selected).ToArray());

            c.Mouse("click", 250, 15);
            // The sender of ButtonClick is the clicked ButtonItem itself, not the control.
            Assert.AreSame(c.Items[2], sender);
        }

        [Test]
        public void WTrackBar_ValueClampsRaisesEventAndFollowsDrag()
        {
            // 宽 110,滑块宽 10:滑块中心从 x=5 走到 x=105,每像素 1
            TestTrackBar t = new TestTrackBar();
            t.Size = new Size(110, 20);
            t.TrackSliderSize = new Size(10, 10);
            int raised = 0;
            t.ValueChanged += delegate { raised++; };

            t.Value = 30;
            // Setting the same value again raises no second event, so the count stays at 1.
            t.Value = 30;
            Assert.AreEqual(1, raised);
            // Out-of-range values clamp to 0 and 100, and each clamped change counts: 30 to 0 to
            // 100 brings raised to 3.
            t.Value = -5;
            Assert.AreEqual(0, t.Value);
            t.Value = 500;
            Assert.AreEqual(100, t.Value);
            Assert.AreEqual(3, raised);

            // A press at x = 5 is the leftmost slider centre and gives 0; a drag to 55 gives (55 -
            // 5) / 1 = 50; x = 300 is past the track and clamps to 100. These are three more
            // changes, so raised reaches 6.
            t.Mouse(true, 5);
            Assert.AreEqual(0, t.Value);
            t.Mouse(false, 55);
            Assert.AreEqual(50, t.Value);
            t.Mouse(false, 300);
            Assert.AreEqual(100, t.Value);
            Assert.AreEqual(6, raised);
        }

        [Test]
        public void ButtonItem_DisplayPaintsRoundedRect()
        {
            ButtonItem item = new ButtonItem();
            item.SetRect(0, 0, 40, 40);
            using (Bitmap bmp = new Bitmap(40, 40))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // The pixel at the centre of the 40 by 40 item must be filled red, while corner
                // pixel (0, 0) stays white, which shows the corner is rounded off.
                item.Display(g, Color.Red, 10);
                Assert.AreEqual(Color.Red.ToArgb(), bmp.GetPixel(20, 20).ToArgb());
                Assert.AreEqual(Color.White.ToArgb(), bmp.GetPixel(0, 0).ToArgb());
            }
        }
    }
}
