/*
 * A 109×130 tile for one video slot that shows a picture or a default background with a title, an
 * upload button, upload progress and an opacity track bar. Setting Picpath swaps the background
 * image and decides whether the title sits on its own tab or is drawn on the background. Progress
 * drives the progress text and the thin line painted in panel2. Moving the track bar sends the
 * opacity as an OSC message to the server from config, choosing the layer from the shape of Title
 * and the clip from Xvhao. Releasing the mouse writes the value to the video table for the current
 * login.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using libBase.Controls;
using ArenaTool.commom;
using ArenaTool.oscFile;
using System.Net;
using System.Management;
using System.Management.Instrumentation;

namespace ArenaTool.MyControl
{
    public class VideoControl : UserControl
    {
        private IContainer components;
        private Panel panel1;
        private Label label1;
        private Label label2;
        private PanelEx backpanel;
        private PictureBox pictureBox1;
        private Panel panel2;
        private WTrackBar wTrackBar1;

        public VideoControl()
        {
            InitializeComponent();
        }

        private string _title="";
        public string Title
        {
            get { return _title; }
            set
            {
                // Only panel1 is repainted here; when no picture is set, the title drawn by
                // backpanel_Paint updates at backpanel's next repaint.
                _title = value;
                panel1.Invalidate();
            }
        }

        private int _xvhao;

        public int Xvhao
        {
            get { return _xvhao; }
            set { _xvhao = value; }
        }


        private string _picpath="";

        public string Picpath
        {
            get { return _picpath; }
            set
            {
                _picpath = value;
                // The image shown so far is released once the new one is set.
                Image oldimg = backpanel.BackgroundImage;
                // An empty path shows the built-in background and hides the title tab, and
                // backpanel_Paint then draws the title instead; any other path is loaded from
                // disk.
                if (_picpath != "")
                {
                    backpanel.BackgroundImage = Image.FromFile(_picpath);
                    panel1.Visible = true;
                    panel1.Invalidate();
                }
                else
                {
                    backpanel.BackgroundImage = Properties.Resources.bgimg;
                    panel1.Visible = false;
                }
                if (oldimg != null)
                {
                    oldimg.Dispose();
                }
            }
        }

        private int _progress;

        public int Progress
        {
            get { return _progress; }
            set
            {
                _progress = value;
                // Progress 0 hides the text and 100 shows the completion message. Any other value
                // shows a fraction such as "40/100". panel2 is repainted in every case.
                if (_progress == 0)
                {
                    panel2.Invalidate();
                    label1.Visible = false;

                }
                else
                {
                    label1.Visible = true;
                    panel2.Invalidate();
                    if (_progress == 100)
                    {
                        label1.Text = "上传成功";
                    }
                    else
                    {
                        label1.Text = _progress + "/100";
                    }

                }

            }
        }

        public delegate void uploadClickHandle(object sender, EventArgs e);
        public event uploadClickHandle uploadClick;

        public delegate void videoClickHandle(object sender, EventArgs e);
        public event videoClickHandle videoClick;
        /// <summary>
        /// The title tab text is centred in a fixed 61×20 box, which matches panel1's size.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;
            Font font = new Font("微软雅黑", 9);
            SolidBrush solidBrush = new SolidBrush(Color.FromArgb(22, 22, 22));
            RectangleF rf = new Rectangle(new Point(0, 0), new Size(61, 20));
            e.Graphics.DrawString(_title, font, solidBrush, rf, sf);
            solidBrush.Dispose();
            font.Dispose();
            sf.Dispose();
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            if (videoClick != null)
            {
                this.videoClick(sender, new EventArgs());
            }
        }

        private int _opacity=100;

        public int Opacity
        {
            get { return _opacity; }
            set
            {
                _opacity = value;
                wTrackBar1.Value = _opacity;
                label2.Text = _opacity.ToString();
            }
        }

        private void backpanel_Paint(object sender, PaintEventArgs e)
        {
            if (_picpath == "")
            {
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Center;
                Font font = new Font("微软雅黑", 9);
                SolidBrush solidBrush = new SolidBrush(Color.FromArgb(192, 192, 192));
                RectangleF rf = new Rectangle(new Point(0, 0), new Size(61, 20));
                e.Graphics.DrawString(_title, font, solidBrush, rf, sf);
                solidBrush.Dispose();
                font.Dispose();
                sf.Dispose();
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (uploadClick != null)
            {
                this.uploadClick(sender, new EventArgs());
            }
        }


        /// <summary>
        /// The line length in pixels equals the progress value, so 40 draws 40 px of the 105 px
        /// strip. A value of 100 or more draws the full width, and 0 or below draws nothing.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            if (_progress > 0)
            {
                if (_progress < 100)
                {
                    Pen pen = new Pen(Color.FromArgb(180, 180, 180), 1);
                    e.Graphics.DrawRectangle(pen, 0, 2, _progress, 1);
                    pen.Dispose();
                }
                else
                {
                    Pen pen = new Pen(Color.FromArgb(180, 180, 180), 1);
                    e.Graphics.DrawRectangle(pen, 0, 2, 105, 1);
                    pen.Dispose();
                }


            }
        }

        private void wTrackBar1_ValueChanged(object sender, EventArgs e)
        {
            label2.Text = wTrackBar1.Value.ToString();

            // Nothing is sent while no server address is configured; an address made only of
            // spaces counts as empty.
            if (config.serverIp.Replace(" ","") != "") {
                // The client key is the server address with its dots removed, followed by the
                // port. config.cshosc records which keys already have a client, so each client is
                // created once, before its first send.
                string onlyindex = config.serverIp.Replace(".", "") + config.arenaOSCport.ToString();
                if (!config.cshosc.Contains(onlyindex))
                {
                    OSCManage.OnInstance().CreateClient(onlyindex, IPAddress.Parse(config.serverIp),
                        config.arenaOSCport);
                    config.cshosc.Add(onlyindex);
                }
                // The value is read back from the label text just set and scaled to 0–1, so 75
                // becomes 0.75.
                float opacityval = float.Parse(label2.Text)/100;
                // The tests run in order. A title of four characters with no hyphen goes to layer
                // 3, a title of three characters goes to layer 2 (even with a hyphen), and any
                // other title with a hyphen goes to layer 1. For example, "A-12" fails the first
                // two tests and goes to layer 1. A title that matches none of the tests sends
                // nothing.
                if (Title.Length == 4 && !Title.Contains("-"))
                {
                    OSCManage.OnInstance().OSCSendMessage(onlyindex, "/composition/layers/3/clips/" + _xvhao + "/video/opacity", opacityval);
                    return;
                }
                if (Title.Length == 3)
                {
                    OSCManage.OnInstance().OSCSendMessage(onlyindex, "/composition/layers/2/clips/" + _xvhao + "/video/opacity", opacityval);
                    return;
                }
                if (Title.Contains("-"))
                {
                    OSCManage.OnInstance().OSCSendMessage(onlyindex, "/composition/layers/1/clips/" + _xvhao + "/video/opacity", opacityval);
                    return;
                } 
            }
        }

        /// <summary>
        /// The value is saved only on mouse release, not on every change. It is saved only as an
        /// update when a row for this title and login already exists; no row is inserted.
        /// </summary>
        private void wTrackBar1_MouseUp(object sender, MouseEventArgs e)
        {
            string title = SqlText(_title);
            string loginname = SqlText(config.loginname);
            if (OleDbHelper.getCount("select count(*) from video where title='" + title + "' and loginname='" + loginname + "'") > 0)
            {
                OleDbHelper.excuteSql("update video set opacity=" + wTrackBar1.Value + " where title='" + title + "' and loginname='" + loginname + "'");
            }

        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside the single-quoted literals above;
        /// null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The track bar and its value label start hidden and disabled, while label1 starts visible
        /// with placeholder text until Progress is set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoControl));
            this.label2 = new System.Windows.Forms.Label();
            this.wTrackBar1 = new libBase.Controls.WTrackBar();
            this.backpanel = new PanelEx();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar1)).BeginInit();
            this.backpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.label2.Location = new System.Drawing.Point(79, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "100";
            this.label2.Visible = false;
            // 
            // wTrackBar1
            // 
            this.wTrackBar1.AutoSize = false;
            this.wTrackBar1.BackColor = System.Drawing.Color.Transparent;
            this.wTrackBar1.ColorDrawBackgroundText = System.Drawing.Color.FromArgb(187, 188, 188);
            this.wTrackBar1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.wTrackBar1.Enabled = false;
            this.wTrackBar1.FontDrawBackgroundText = System.Drawing.Color.Gray;
            this.wTrackBar1.ImageBackLine = ((System.Drawing.Image)(resources.GetObject("wTrackBar1.ImageBackLine")));
            this.wTrackBar1.ImageSliderDown = ((System.Drawing.Image)(resources.GetObject("wTrackBar1.ImageSliderDown")));
            this.wTrackBar1.ImageSliderNormal = ((System.Drawing.Image)(resources.GetObject("wTrackBar1.ImageSliderNormal")));
            this.wTrackBar1.ImageSliderOver = ((System.Drawing.Image)(resources.GetObject("wTrackBar1.ImageSliderOver")));
            this.wTrackBar1.ImageSurfaceLine = ((System.Drawing.Image)(resources.GetObject("wTrackBar1.ImageSurfaceLine")));
            this.wTrackBar1.IsDrawBackgroundText = false;
            this.wTrackBar1.Location = new System.Drawing.Point(2, 107);
            this.wTrackBar1.Name = "wTrackBar1";
            this.wTrackBar1.Size = new System.Drawing.Size(74, 20);
            this.wTrackBar1.TabIndex = 20;
            this.wTrackBar1.Text = "wTrackBar1";
            this.wTrackBar1.TrackLineWidth = 4;
            this.wTrackBar1.TrackSliderSize = new System.Drawing.Size(10, 10);
            this.wTrackBar1.TrackStyle = libBase.Controls.WTrackBar.DrawTrackMode.Image;
            this.wTrackBar1.VewSliderValueFont = false;
            this.wTrackBar1.Visible = false;
            this.wTrackBar1.ValueChanged += new System.EventHandler(this.wTrackBar1_ValueChanged);
            this.wTrackBar1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.wTrackBar1_MouseUp);
            // 
            // backpanel
            // 
            this.backpanel.BackColor = System.Drawing.Color.Transparent;
            this.backpanel.BackgroundImage = global::ArenaTool.Properties.Resources.bgimg;
            this.backpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.backpanel.Controls.Add(this.panel2);
            this.backpanel.Controls.Add(this.pictureBox1);
            this.backpanel.Controls.Add(this.label1);
            this.backpanel.Controls.Add(this.panel1);
            this.backpanel.Location = new System.Drawing.Point(2, 0);
            this.backpanel.Name = "backpanel";
            this.backpanel.Size = new System.Drawing.Size(105, 105);
            this.backpanel.TabIndex = 7;
            this.backpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.backpanel_Paint);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 102);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(105, 3);
            this.panel2.TabIndex = 9;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::ArenaTool.Properties.Resources.uploadimg;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(33, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.label1.Location = new System.Drawing.Point(30, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "100/100";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::ArenaTool.Properties.Resources.yuanjiaoshang;
            this.panel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(61, 20);
            this.panel1.TabIndex = 1;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // VideoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.backpanel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.wTrackBar1);
            this.Name = "VideoControl";
            this.Size = new System.Drawing.Size(109, 130);
            ((System.ComponentModel.ISupportInitialize)(this.wTrackBar1)).EndInit();
            this.backpanel.ResumeLayout(false);
            this.backpanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
