/*
 * A small clickable tab header that paints its own title centred and raises TabClick when clicked.
 * Bselect picks between two looks. When selected, the title is light grey with an underline.
 * Otherwise the title is darker grey. Setting Bselect repaints the control. Title and Bselect are
 * the only inputs to painting, and the paint step drops one leading zero from the title before
 * drawing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ArenaTool.MyControl
{
    public class TabSelect : UserControl
    {
        private IContainer components;

        public TabSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts empty; the paint handler reads its Length, so it expects a non-null string.
        /// </summary>
        private string _title = "";
        public string Title
        {
            get { return _title; }
            // Setting the title does not repaint on its own, so the new text appears at the next
            // repaint, for example when Bselect changes.
            set
            {
                _title = value;
            }
        }

        private int _bianhao;

        public int Bianhao
        {
            get { return _bianhao; }
            set { _bianhao = value; }
        }

        private bool _bselect;

        public bool Bselect
        {
            get { return _bselect; }
            set
            {
                _bselect = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Both branches lay the text out centred over the whole client area; only the text colour
        /// and the underline differ.
        /// </summary>
        private void TabSelect_Paint(object sender, PaintEventArgs e)
        {
            if(_bselect){
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Center;
                RectangleF rf = new Rectangle(new Point(0, 0), new Size(Width, Height));
                Font font = new Font("微软雅黑", 8);
                SolidBrush solidBrush = new SolidBrush(Color.FromArgb(190, 190, 190));
                string name = _title;
                // Only one leading zero is removed: "07" draws as "7" and "007" as "07"; an empty
                // title skips the check.
                if (name.Length > 0 && name.Substring(0, 1) == "0")
                {
                    name = name.Substring(1);
                }
                e.Graphics.DrawString(name, font, solidBrush, rf, sf);
                Pen pen = new Pen(Color.FromArgb(180, 180, 180), 1);
                // The underline starts 2 px from the left, stops 2 px before the right edge and
                // sits on the bottom pixel row.
                e.Graphics.DrawRectangle(pen, 2,Height-1, Width-4, 1);
                pen.Dispose();
                solidBrush.Dispose();
                font.Dispose();
                sf.Dispose();
            }else{
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Center;
                RectangleF rf = new Rectangle(new Point(0, 0), new Size(Width, Height));
                Font font = new Font("微软雅黑", 8);
                SolidBrush solidBrush = new SolidBrush(Color.FromArgb(100, 100, 100));
                string name = _title;
                if (name.Length > 0 && name.Substring(0, 1) == "0")
                {
                    name = name.Substring(1);
                }
                e.Graphics.DrawString(name, font, solidBrush, rf, sf);
                solidBrush.Dispose();
                font.Dispose();
                sf.Dispose();
            }
        }

        public delegate void TabClickHandle(object sender, EventArgs e);
        public event TabClickHandle TabClick;
        /// <summary>
        /// This handler is wired to the control's own Click. Subscribers therefore get this control
        /// as sender, together with a new EventArgs rather than the original one.
        /// </summary>
        private void TabSelect_Click(object sender, EventArgs e)
        {
            if (TabClick != null)
            {
                TabClick(sender, new EventArgs());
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
            this.SuspendLayout();
            // 
            // TabSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "TabSelect";
            this.Size = new System.Drawing.Size(60, 20);
            this.Click += new System.EventHandler(this.TabSelect_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TabSelect_Paint);
            this.ResumeLayout(false);
        }
    }
}
