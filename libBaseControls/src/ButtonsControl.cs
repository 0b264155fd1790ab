/*
 * Paints a strip of equal-sized buttons, either stacked or side by side, and turns mouse input
 * into hover, selection and click events. Each paint lays out the visible items of Items into
 * equal slots with SetRect and has each item draw itself into an off-screen bitmap, which is then
 * copied to the screen. The mouse handlers hit-test against the rectangles from that last layout,
 * update the item flags and invalidate, so the next paint shows the new state. A modal
 * UITypeEditor opens an editor form on the control's item list at design time.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing.Drawing2D;
namespace libBase.Controls
{
    #region 工具栏控件
    [DefaultProperty("Object")]
    public class ButtonsControl : UserControl
    {
        #region 属性
        ButtonItemCollection btns = new ButtonItemCollection();
        /// <summary>
        /// Content tells the designer to serialize the items inside the list rather than the
        /// property itself; since there is no setter, the list changes only through its own
        /// members.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]

        public ButtonItemCollection Items
        {
            get { return btns; }
        }

        /// <summary>
        /// Chooses the layout in OnPaint; any value other than Horizontal or Vertical leaves only
        /// the empty bitmap to be drawn.
        /// </summary>
        private ButtonViewOption viewOption;

        public ButtonViewOption ViewOption
        {
            get { return viewOption; }
            set { viewOption = value; }
        }

        #endregion
        #region 事件
        /// <summary>
        /// Raised on a click over an item; sender is the ButtonItem, not this control, and the args
        /// are the MouseEventArgs.
        /// </summary>
        public event EventHandler ButtonClick;
        #endregion
        public ButtonsControl()
        {
            // ResizeRedraw repaints on any size change; with AllPaintingInWmPaint the background
            // erase is skipped, which OnPaint covers by filling the whole area.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Refresh paints at once, so item rects match the new size before the next mouse
            // event.
            this.Refresh();
        }
        /// <summary>
        /// 垂直绘制
        /// </summary>
        protected virtual void OnVerticalDraw(Graphics g)
        {
            // Integer division over the visible items: Height 101 with 4 gives 100 / 4 = 25, and
            // any remainder is left unused. The inner Max(1, …) keeps an empty list from dividing
            // by zero, the outer one keeps a slot at least 1 pixel for the button's bitmap.
            float h = Math.Max(1, (this.Height-1) / Math.Max(1, btns.FindAll(b => b.Visible).Count));
            // ActiveCaption is a system colour name, so the strip follows the system theme.
            SolidBrush backBrush = new SolidBrush(Color.FromName("ActiveCaption"));
            g.FillRectangle(backBrush, new Rectangle(0, 0, this.Width, this.Height));
            backBrush.Dispose();
            g.DrawRectangle(Pens.White, 
                new Rectangle(0, 0, this.Width-1, this.Height-1));
            int vBtnCount = 0;
            for (int i = 0; i < btns.Count; i++)
            {
                if (btns[i].Visible)
                {
                    // Slots start at y=0 and span the inner width; with h=25 the items sit at y=0,
                    // 25, 50 and 75. Hidden items are skipped and keep their old Rect.
                    btns[i].SetRect(1, (vBtnCount) * h, this.Width - 2, h);
                    btns[i].Display(g);
                    vBtnCount++;
                }
            }
        }

        /// <summary>
        /// 水平绘制
        /// </summary>
        protected virtual void OnHorizontalDraw(Graphics g)
        {
            // Same rule as the vertical layout, applied to Width.
            float h = Math.Max(1, (this.Width-1) / Math.Max(1, btns.FindAll(b => b.Visible).Count));
            SolidBrush backBrush = new SolidBrush(Color.FromName("ActiveCaption"));
            g.FillRectangle(backBrush, new Rectangle(0, 0, this.Width, this.Height));
            backBrush.Dispose();
            g.DrawRectangle(Pens.White,
                new Rectangle(0, 0, this.Width-1, this.Height -1));
            int vBtnCount = 0;
            for (int i = 0; i < btns.Count; i++)
            {
                if (btns[i].Visible)
                {
                    // With Width 101 and 4 visible items, h=25 and the slots start at x=1, 26, 51
                    // and 76, each Height-2 tall at y=1.
                    btns[i].SetRect((vBtnCount) * h+1, 1, h, this.Height - 2);
                    btns[i].Display(g);
                    vBtnCount++;
                }
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Everything is drawn into a control-sized bitmap first, so the screen receives one
            // complete image per paint.
            using (Bitmap bmp = new Bitmap(this.Width, this.Height))
            {
                Graphics g = Graphics.FromImage(bmp);
                switch (this.ViewOption)
                {
                    case ButtonViewOption.Horizontal:
                        OnHorizontalDraw(g);
                        break;
                    case ButtonViewOption.Vertical:
                        OnVerticalDraw(g);
                        break;
                }
                e.Graphics.DrawImage(bmp, new Rectangle(0, 0, this.Width, this.Height));
                g.Dispose();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Clears every hover flag before setting one, so moving from an item into empty space
            // also removes its highlight.
            btns.InitMouseMove();
            ButtonItem bi = btns.IndexOf(e.Location);
            if (bi != null)
            {
                bi.IsMouseMove = true;
            }
            // Invalidates on every move, even when the hovered item did not change.
            this.Invalidate();
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Selection stays after the button is released; a press outside every item clears it.
            btns.InitSelected();
            ButtonItem bi = btns.IndexOf(e.Location);
            if (bi != null)
            {
                bi.Selected = true;
            }
            this.Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ButtonItem bi = btns.IndexOf(e.Location);
            // The lookup uses the rects from the last paint; no event is raised when the click
            // lands outside all items or nobody has subscribed.
            if (bi != null && ButtonClick != null)
            {
                ButtonClick(bi, e);
            }
            this.Invalidate();
        }
    }




    public class PropertyEditor : UITypeEditor
    {
       
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Modal makes the property grid show an ellipsis button that calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// 负责呈现页面控件
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The edited object must be a ButtonsControl; any other instance makes this cast
            // throw.
            ButtonsControl control = (ButtonsControl)context.Instance;
            // The form receives the control's own Items list, not a copy.
            frmMyObjectEditor form = new frmMyObjectEditor(control.Items);
            
            form.ShowDialog();
            form.Dispose();
          
            MessageBox.Show(Convert.ToString(value));
            // After the dialog closes, the incoming value is written back through the property
            // descriptor, and the control itself is returned as the edited value.
            context.PropertyDescriptor.SetValue(context.Instance, value);
            return control;
        }



    }

    #endregion
}
