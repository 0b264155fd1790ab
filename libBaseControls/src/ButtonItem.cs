/*
 * Models the buttons of a toolbar strip and the list that holds them. Each ButtonItem keeps a
 * caption, a Value key and hover and selection flags. It paints itself into whatever rectangle
 * SetRect last gave it and never computes its own position. ButtonItemCollection builds items from
 * captions and clears the hover or selection flag on all items so that one can then be set. It
 * also finds an item by a point or by its Value. Because hit testing reads Rect, a point lookup
 * only matches where the last layout placed the items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
namespace libBase.Controls
{
    [Serializable]
    public class ButtonItem
    {
        #region 字段
        private int id;
        private string caption = "";
        private object tag;
        private float width;
        private float height;
        private float x;
        private float y;
        /// <summary>
        /// Set by the owning control on mouse down; when true it overrides the hover colour in
        /// Display.
        /// </summary>
        private bool selected;
        private bool visible = true;
        private bool isMouseMove;
        /// <summary>
        /// Lookup key for ButtonItemCollection.IndexOf(int); it defaults to 0, so every item not
        /// given a value matches 0.
        /// </summary>
        private int value;

        private ButtonDisplayModule displayModule;
        #endregion
        #region 属性
        public bool Selected
        {
            set
            {
                selected = value;
            }
            get { return selected; }
        }
        /// <summary>
        /// Built fresh from the fields on each read, so changing the returned struct does not move
        /// the button; use SetRect instead.
        /// </summary>
        public RectangleF Rect
        {
            get { return new RectangleF(x, y, width, height); }
        }
        public string Caption
        {
            set { caption = value; }
            get { return caption; }
        }
        public bool Visible
        {
            set { visible = value; }
            get { return visible; }
        }
        /// <summary>
        /// 鼠标望上去
        /// </summary>
        public bool IsMouseMove
        {
            get { return isMouseMove; }
            set { isMouseMove = value; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// Tag,自定义关联信息
        /// </summary>
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public ButtonDisplayModule DisplayModule
        {
            get { return displayModule; }
            set { displayModule = value; }
        }
        #endregion
        #region 方法

        /// <summary>
        /// Draws a square-cornered button at Rect in layers: the caption centred on a transparent
        /// off-screen bitmap, then the background fill, then that bitmap on top and a 1-pixel
        /// border last. width and height must be at least 1 here, because a Bitmap of size 0 cannot
        /// be created.
        /// </summary>
        public void Display(Graphics g)
        {
            int margin = 0;
            // The float size is truncated: a 25.75 by 30 rect gives a 25 by 30 bitmap, which
            // DrawImage later stretches back to the full Rect.
            using (Bitmap bmp = new Bitmap((int)width, (int)height))
            {
                Graphics myG = Graphics.FromImage(bmp);
                Font font = new Font("宋体", 10);
                Pen pen = new Pen(Color.YellowGreen, 1);

                SolidBrush backBrush = new SolidBrush(Color.Yellow);
                SolidBrush brush = new SolidBrush(Color.Black);
                
                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;


                Rectangle r = new Rectangle(0, 0, (int)width - margin, (int)height);

                myG.DrawString(caption, font, brush, r, stringFormat);

                // Selection wins over hover; an item that is neither keeps the yellow brush.
                if (selected)
                {
                    backBrush.Color = Color.PaleVioletRed;
                }
                else if (IsMouseMove)
                {
                    backBrush.Color = Color.BlanchedAlmond;
                }
                // The fill must come before the bitmap or it would cover the caption, and the
                // border goes last so it stays on top.
                g.FillRectangle(backBrush, Rect);
                g.DrawImage(bmp, Rect, new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
                g.DrawRectangle(pen, Rect.X, Rect.Y, Rect.Width, Rect.Height);
                stringFormat.Dispose();
                brush.Dispose();
                backBrush.Dispose();
                pen.Dispose();
                font.Dispose();
                myG.Dispose();
            }
        }

        /// <summary>
        /// Alternative look: fills and outlines, in the same colour, the path that
        /// RenderHelper.CreateRoundPath builds from Rect and r. No caption is drawn here; text is
        /// left to DrawText.
        /// </summary>
        public void Display(Graphics g,Color color,int r)
        {
            using (SolidBrush b = new SolidBrush(color))
            {
                using (GraphicsPath path = RenderHelper.CreateRoundPath(Rect,r))
                {
                    g.FillPath(b, path);
                    using (Pen pen = new Pen(color,1))
                    {
                        g.DrawPath(pen, path);
                    }
                }
            }
        }

        /// <summary>
        /// 在指定矩形内绘制文本
        /// </summary>
        public void DrawText(Graphics g, Font font, RectangleF r, string text, Color color)
        {
            // Centres text both ways in r; NoClip lets glyphs that overflow r still be drawn
            // instead of being cut at its edge.
            SolidBrush b = new SolidBrush(color);
            StringFormat format = new StringFormat(StringFormatFlags.NoClip);
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            g.DrawString(text, font, b, r, format);
            format.Dispose();
            b.Dispose();
        }


        /// <summary>
        /// The only way to place the button; the owning control calls it during each paint, before
        /// Display.
        /// </summary>
        public void SetRect(float x, float y, float w, float h)
        {
            this.x = x;
            this.y = y;
            this.width = w;
            this.height = h;
        }
        #endregion
    }

    /// <summary>
    /// A List of ButtonItem that adds construction from captions, flag resets and lookups;
    /// duplicate captions and values are allowed.
    /// </summary>
    [Serializable]
    public class ButtonItemCollection : List<ButtonItem>
    {
        /// <summary>
        /// 根据按钮标题添加
        /// </summary>
        public void AddItems(string[] buttons)
        {
            // A null array throws; each caption becomes a new item appended in array order.
            for (int i = 0; i < buttons.Length; i++)
            {
                AddItem(buttons[i]);
            }
        }
        public ButtonItem AddItem(string c)
        {
            // Only Caption is set; Value stays 0 and Rect stays empty until the item is laid out.
            ButtonItem item = new ButtonItem();
            item.Caption = c;
            Add(item);
            return item;
        }
        /// <summary>
        /// 初始化选中状态为false
        /// </summary>
        public void InitSelected()
        {
            // Callers clear every flag first and then set one, which leaves at most one item
            // selected.
            for (int i = 0; i < this.Count; i++)
            {
                this[i].Selected = false;
            }
        }
        /// <summary>
        /// 初始化鼠标停放在上面为false
        /// </summary>
        public void InitMouseMove()
        {
            for (int i = 0; i < this.Count; i++)
            {
                this[i].IsMouseMove = false;
            }
        }
        /// <summary>
        /// 根据鼠标位置得到按钮项的引用
        /// </summary>
        /// <param name="p">鼠标位置</param>
        public ButtonItem IndexOf(Point p)
        {
            // Returns the first match in list order, hidden items included. RectangleF.Contains
            // includes the left and top edges but not the right and bottom, so with slots at x=1
            // and x=26, each 25 wide, a point at x=26 belongs to the second slot.
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Rect.Contains(p))
                {
                    return this[i];
                }
            }
            // null when no rect contains the point, for example on the border around the slots.
            return null;
        }
        /// <summary>
        /// Linear search that returns the first item whose Value equals the argument, or null.
        /// </summary>
        public ButtonItem IndexOf(int Value)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Value == Value)
                {
                    return this[i];
                }
            }
            return null;
        }
    }
}
