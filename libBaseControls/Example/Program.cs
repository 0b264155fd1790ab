using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using libBase.Controls;
namespace libBase.Controls.Example
{
    /// <summary>
    /// 示例:按钮条、滑块,以及属性表里用 PropertyEditor 编辑按钮标题
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // 属性表里 Items 的 "..." 按钮打开 frmMyObjectEditor
            TypeDescriptor.AddAttributes(typeof(ButtonItemCollection),
                new EditorAttribute(typeof(PropertyEditor), typeof(UITypeEditor)));
            // The editor is registered before any control is built, so the grid finds it when it
            // lists Items.
            Application.EnableVisualStyles();

            Form form = new Form();
            form.Text = "libBaseControls 示例";
            form.ClientSize = new Size(420, 360);

            ButtonsControl buttons = new ButtonsControl();
            buttons.ViewOption = ButtonViewOption.Horizontal;
            buttons.SetBounds(10, 10, 400, 36);
            buttons.Items.AddItems(new string[] { "场景一", "场景二", "场景三", "设置" });
            buttons.ButtonClick += delegate(object sender, EventArgs e)
            {
                // The cast holds because ButtonsControl raises ButtonClick with the ButtonItem as
                // sender.
                Console.WriteLine("ButtonClick: " + ((ButtonItem)sender).Caption);
            };

            // The settings go between BeginInit and EndInit so the control can take them as one
            // batch.
            WTrackBar trackBar = new WTrackBar();
            ((ISupportInitialize)trackBar).BeginInit();
            trackBar.AutoSize = false;
            trackBar.BackColor = Color.Transparent;
            trackBar.SetBounds(10, 56, 400, 24);
            trackBar.TrackLineWidth = 4;
            trackBar.TrackSliderSize = new Size(12, 12);
            trackBar.TrackStyle = WTrackBar.DrawTrackMode.Image;
            trackBar.VewSliderValueFont = true;
            trackBar.Value = 40;
            ((ISupportInitialize)trackBar).EndInit();
            // Subscribed after Value is set to 40, so that initial value prints nothing.
            trackBar.ValueChanged += delegate
            {
                Console.WriteLine("ValueChanged: " + trackBar.Value);
            };

            PropertyGrid grid = new PropertyGrid();
            grid.SetBounds(10, 90, 400, 260);
            grid.SelectedObject = buttons;

            form.Controls.AddRange(new Control[] { buttons, trackBar, grid });
            Application.Run(form);
        }
    }
}
