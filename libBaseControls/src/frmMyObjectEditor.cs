using System;
using System.Drawing;
using System.Windows.Forms;
namespace libBase.Controls
{
    /// <summary>
    /// 按钮标题编辑窗体:左边列出按钮,右边文本框改选中按钮的标题;确定才写回按钮
    /// </summary>
    public class frmMyObjectEditor : Form
    {
        private ButtonItemCollection items;
        private string[] captions;
        private ListBox listBox;
        private TextBox textBox;

        public frmMyObjectEditor(ButtonItemCollection items)
        {
            this.items = items;
            this.captions = new string[items.Count];
            for (int i = 0; i < items.Count; i++)
            {
                this.captions[i] = items[i].Caption ?? "";
            }

            this.listBox = new ListBox();
            this.listBox.SetBounds(10, 10, 150, 200);
            this.listBox.Items.AddRange(this.captions);
            this.listBox.SelectedIndexChanged += new EventHandler(this.listBox_SelectedIndexChanged);

            Label label = new Label();
            label.Text = "标题:";
            label.SetBounds(170, 12, 200, 18);
            this.textBox = new TextBox();
            this.textBox.SetBounds(170, 34, 200, 24);
            this.textBox.Enabled = false;
            this.textBox.TextChanged += new EventHandler(this.textBox_TextChanged);

            Button ok = new Button();
            ok.Text = "确定";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(210, 182, 75, 28);
            ok.Click += new EventHandler(this.ok_Click);
            Button cancel = new Button();
            cancel.Text = "取消";
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(295, 182, 75, 28);

            this.Text = "编辑按钮";
            this.ClientSize = new Size(380, 220);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.Controls.AddRange(new Control[] { this.listBox, label, this.textBox, ok, cancel });
            if (this.captions.Length > 0)
            {
                this.listBox.SelectedIndex = 0;
            }
        }

        private void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = this.listBox.SelectedIndex;
            this.textBox.Enabled = i >= 0;
            string text = i >= 0 ? this.captions[i] : "";
            // 文字相同时不重设,免得打字时光标跳回开头
            if (this.textBox.Text != text)
            {
                this.textBox.Text = text;
            }
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            int i = this.listBox.SelectedIndex;
            if (i >= 0 && this.captions[i] != this.textBox.Text)
            {
                this.captions[i] = this.textBox.Text;
                this.listBox.Items[i] = this.textBox.Text;
            }
        }

        /// <summary>
        /// 确定:把编辑后的标题写回按钮
        /// </summary>
        private void ok_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.captions.Length && i < this.items.Count; i++)
            {
                this.items[i].Caption = this.captions[i];
            }
        }
    }
}
