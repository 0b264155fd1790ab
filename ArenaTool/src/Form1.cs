/*
 * Builds a window of scene tabs and media tiles. It loads each user's clip records from an OleDb
 * database, uploads files to a server, and steers that server with OSC and UDP messages. The
 * constructor creates one tab per scene key and 80 hidden tiles in three groups, then selects the
 * first tab. Each tab click sets tabindex and calls loadvideo, which queries the video table for
 * the scene's record types, fills, shows or hides tiles, and selects a deck or scene on the
 * server. uploadFile and loadvideo must agree on which record type each tile group uses, and both
 * branch on config.hasdj. A background thread stores UDP replies in shared fields until
 * config.systemRun is cleared on close.
 */
using ArenaTool.commom;
using ArenaTool.oscFile;
using libBase.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
namespace ArenaTool
{
    using ArenaTool.MyControl;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// 场景列表: 0-11 数字场景, 12 为场景"1", 13-21 字母场景
        /// </summary>
        private string[] mxvh = { "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "1", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J" };
        /// <summary>
        /// Index into mxvh and tabs of the scene on screen. loadvideo, uploadFile and videoClick
        /// all branch on it, and videoClick compares it directly with 12 and 21.
        /// </summary>
        private int tabindex = 0;
        /// <summary>
        /// Built in the constructor with one entry per mxvh key, in the same order, so a tab's
        /// position is also its scene's position.
        /// </summary>
        private TabSelect[] tabs;
        /// <summary>
        /// vcontrol1 holds 32 tiles, vcontrol2 holds 32 and vcontrol3 holds 16. addVideo tags them
        /// as groups 1, 2 and 3, and uploadFile uses that group to pick the record type.
        /// </summary>
        private VideoControl[] vcontrol1 = new VideoControl[32];
        private VideoControl[] vcontrol2 = new VideoControl[32];
        private VideoControl[] vcontrol3 = new VideoControl[16];
        /// <summary>
        /// Read from the kg1, kg2 and kg3 columns in jiazai. When scene "1" loads, each toggle sets
        /// layer 7, 8 or 9 bypassed: on sends 0, off sends 1.
        /// </summary>
        private bool _kaiguan1;
        private bool _kaiguan2;
        private bool _kaiguan3;
        /// <summary>
        /// 为 false 时滑块的 ValueChanged 不发送
        /// </summary>
        private bool fasongsj = true;
        /// <summary>
        /// Set by videoClick to the clicked tile's title and to its Xvhao minus one.
        /// </summary>
        private string selecttitle = "";
        private int selectindex;
        /// <summary>
        /// Written on the receive thread, hence volatile. It is set only after returnid and freerl
        /// are stored, so a reader that sees true also sees those two values.
        /// </summary>
        private volatile bool hasreturn;
        /// <summary>
        /// Fields of a reply that starts with "returnid": the text before the first '|', and the
        /// second field (empty when there is none).
        /// </summary>
        private string returnid = "";
        private string freerl = "";
        /// <summary>
        /// Whole text of the latest reply that does not start with "returnid". Each new reply
        /// replaces the previous one.
        /// </summary>
        private string sReturn = "";
        private bool serveropen;
        private bool serverConnect;
        /// <summary>
        /// 发送命令并接收服务端回复的UDP套接字
        /// </summary>
        private UdpClient musicClient = new UdpClient(0);
        /// <summary>
        /// ip.txt beside the executable. jiazai overwrites it with the connected address, and the
        /// constructor puts its first line back into iptextBox.
        /// </summary>
        private static readonly string ipFile = Path.Combine(Application.StartupPath, "ip.txt");

        public Form1()
        {
            InitializeComponent();
            // Bianhao stores each tab's array index, so the click handler can set tabindex without
            // searching.
            this.tabs = new TabSelect[this.mxvh.Length];
            for (int i = 0; i < this.mxvh.Length; i++)
            {
                this.tabs[i] = new TabSelect();
                this.tabs[i].Title = this.mxvh[i];
                this.tabs[i].Bianhao = i;
                // Every tab shares one handler, which tells the tabs apart by sender.
                this.tabs[i].TabClick += new TabSelect.TabClickHandle(this.tabSelect_TabClick);
                this.flowLayoutPanel1.Controls.Add(this.tabs[i]);
            }
            // All 80 tiles go into flowLayoutPanel2 in group order, vcontrol1 then vcontrol2 then
            // vcontrol3. They start hidden until loadvideo shows the ones a scene uses.
            for (int i = 0; i < this.vcontrol1.Length; i++)
            {
                this.vcontrol1[i] = addVideo(1);
            }
            for (int i = 0; i < this.vcontrol2.Length; i++)
            {
                this.vcontrol2[i] = addVideo(2);
            }
            for (int i = 0; i < this.vcontrol3.Length; i++)
            {
                this.vcontrol3[i] = addVideo(3);
            }
            // Only the first line of ip.txt is used. A missing or empty file leaves iptextBox as
            // designed.
            if (File.Exists(ipFile))
            {
                List<string> lines = commom.commom.Readtxt(ipFile);
                if (lines.Count > 0)
                {
                    this.iptextBox.Text = lines[0];
                }
            }
            // Receive blocks at most 500 ms before throwing a SocketException. This lets
            // receiveMusic recheck config.systemRun and end soon after the window closes.
            this.musicClient.Client.ReceiveTimeout = 500;
            Thread receiveThread = new Thread(new ThreadStart(this.receiveMusic));
            // Background thread, so it does not keep the process alive on its own.
            receiveThread.IsBackground = true;
            receiveThread.Start();
            // Selects and loads the first scene, "2", the same way a click would, while the form
            // is still being constructed.
            tabSelect_TabClick(this.tabs[0], new EventArgs());
            this.Mainpanel.BringToFront();
        }

        /// <summary>
        /// 创建一个隐藏的视频块, 放入 flowLayoutPanel2; group 为 1-3 (vcontrol1-3)
        /// </summary>
        private VideoControl addVideo(int group)
        {
            // Each tile is created hidden. loadvideo decides later which tiles a scene shows.
            VideoControl tile = new VideoControl();
            tile.Visible = false;
            // The delegates capture this tile and its group, so each tile reports itself to
            // videoClick and uploadVideo without a lookup.
            tile.videoClick += delegate { this.videoClick(tile); };
            tile.uploadClick += delegate { this.uploadVideo(tile, group); };
            this.flowLayoutPanel2.Controls.Add(tile);
            return tile;
        }

        private void tabSelect_TabClick(object sender, EventArgs e)
        {
            // sender must be a TabSelect; any other sender throws InvalidCastException.
            TabSelect tab = (TabSelect)sender;
            this.tabindex = tab.Bianhao;
            foreach (TabSelect t in this.tabs)
            {
                // Only the clicked tab ends up marked selected.
                t.Bselect = t == tab;
            }
            // For scene "1", loadvideo may bring panel9 forward instead.
            this.flowLayoutPanel2.BringToFront();
            // If radioButton4 is already checked, the new scene loads here at sub-scene 1.
            // Otherwise this only checks radioButton4 and does not call loadvideo itself.
            if (this.radioButton4.Checked)
            {
                loadvideo(1);
            }
            else
            {
                this.radioButton4.Checked = true;
            }
        }

        /// <summary>
        /// 选中的子场景 1-8 (radioButton4-11)
        /// </summary>
        private int selectedSubScene()
        {
            // The position in this array plus one is the sub-scene number, so radioButton7 gives
            // 4.
            RadioButton[] buttons = { radioButton4, radioButton5, radioButton6, radioButton7, radioButton8, radioButton9, radioButton10, radioButton11 };
            for (int i = 0; i < buttons.Length; i++)
            {
                if (buttons[i].Checked)
                {
                    return i + 1;
                }
            }
            // When no button is checked, the method falls back to sub-scene 1.
            return 1;
        }

        /// <summary>
        /// 发送命令到服务端 serverIp:musicport
        /// </summary>
        private void sendMsgMusic(string msg)
        {
            // Sent as UTF-8 on the same socket receiveMusic reads, so the server's reply arrives
            // there. IPAddress.Parse throws a FormatException on an empty or malformed
            // config.serverIp. The calls in loadvideo are reached only after a blank-address
            // check.
            byte[] data = Encoding.UTF8.GetBytes(msg);
            this.musicClient.Send(data, data.Length, new IPEndPoint(IPAddress.Parse(commom.config.serverIp), commom.config.musicport));
        }

        /// <summary>
        /// 接收服务端回复, 直到窗口关闭
        /// </summary>
        private void receiveMusic()
        {
            // Runs on the background thread until Form1_FormClosed clears config.systemRun.
            while (commom.config.systemRun)
            {
                // A receive timeout throws SocketException, which is ignored so the loop returns
                // to the systemRun check. Other exception types are not caught in this loop.
                try
                {
                    IPEndPoint remote = null;
                    // The sender endpoint filled into remote is not used. The text alone decides
                    // where the datagram is stored.
                    string text = Encoding.UTF8.GetString(this.musicClient.Receive(ref remote));
                    if (text.StartsWith("returnid"))
                    {
                        // Strips the eight-character "returnid" prefix and splits on '|'.
                        // "returnid42|abc" sets returnid to "42" and freerl to "abc"; "returnid42"
                        // leaves freerl empty.
                        string[] parts = text.Substring(8).Split('|');
                        this.returnid = parts[0];
                        this.freerl = parts.Length > 1 ? parts[1] : "";
                        // Set after the two fields above so a reader never sees the flag before
                        // the values.
                        this.hasreturn = true;
                    }
                    else
                    {
                        this.sReturn = text;
                    }
                }
                catch (SocketException)
                {
                }
            }
        }

        /// <summary>
        /// 等待 ms 毫秒, 期间处理界面消息
        /// </summary>
        private void Delays(int ms)
        {
            // Loops on the wall clock with 1 ms sleeps. Application.DoEvents runs pending window
            // messages, so other handlers, such as another tab click, can run inside this wait.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// 连接成功后: 保存IP, 读回本用户的参数, 重新加载当前场景
        /// </summary>
        private void jiazai(string ip)
        {
            // The address is saved before the database read, so it is kept even when no param row
            // exists.
            commom.commom.Write(ipFile, ip);
            // The ? marker is bound to the login name.
            DataTable table = OleDbHelper.getTable("select * from param where loginname=?", new OleDbParameter("loginname", commom.config.loginname));
            // With no row for config.loginname, every control keeps its value and only the scene
            // reload at the end runs.
            if (table.Rows.Count > 0)
            {
                DataRow dr = table.Rows[0];
                if (dr["gain"].ToString() != "")
                {
                    // An empty gain leaves the slider alone; a non-numeric one makes int.Parse
                    // throw.
                    this.wTrackBar2.Value = int.Parse(dr["gain"].ToString());
                }
                // 顺序: 缩放, 水平位置, 垂直位置, 宽度, 高度; 每项四组 (6-9层)
                string[] columns = { "scalez", "positionx", "positiony", "scalew", "scaleh" };
                TextBox[] boxes = { textBox3, textBox13, textBox18, textBox23, textBox5, textBox12, textBox17, textBox22, textBox6, textBox11, textBox16, textBox21, textBox7, textBox10, textBox15, textBox20, textBox8, textBox9, textBox14, textBox19 };
                WTrackBar[] bars = { wTrackBar3, wTrackBar22, wTrackBar27, wTrackBar32, wTrackBar4, wTrackBar21, wTrackBar26, wTrackBar31, wTrackBar5, wTrackBar20, wTrackBar25, wTrackBar30, wTrackBar6, wTrackBar19, wTrackBar24, wTrackBar29, wTrackBar7, wTrackBar18, wTrackBar23, wTrackBar28 };
                // Cleared while stored values are pushed into the sliders and restored after the
                // loop and labels, so loading does not send them.
                fasongsj = false;
                for (int i = 0; i < boxes.Length; i++)
                {
                    // The column name is columns[i / 4] plus a suffix from i % 4: 0 adds nothing,
                    // and 1 to 3 add "2" to "4". For i = 5 this reads "positionx2" into textBox12
                    // and wTrackBar21; for i = 0 it reads "scalez".
                    string value = dr[columns[i / 4] + (i % 4 == 0 ? "" : (i % 4 + 1).ToString())].ToString();
                    if (value != "")
                    {
                        boxes[i].Text = value;
                        // The first 12 entries (scalez, positionx, positiony) are decimals kept on
                        // the bars as hundredths, so "0.75" becomes 75. The last 8 (scalew,
                        // scaleh) are whole numbers. An empty column leaves both box and bar
                        // unchanged.
                        bars[i].Value = i < 12 ? (int)(decimal.Parse(value) * 100) : int.Parse(value);
                    }
                }
                // The three labels copy the first box of scalez, positionx and positiony.
                this.label13.Text = this.textBox3.Text;
                this.label15.Text = this.textBox5.Text;
                this.label17.Text = this.textBox6.Text;
                fasongsj = true;
                // Only the exact text "1" turns a toggle on. Anything else, empty included, turns
                // it off.
                this._kaiguan1 = dr["kg1"].ToString() == "1";
                this._kaiguan2 = dr["kg2"].ToString() == "1";
                this._kaiguan3 = dr["kg3"].ToString() == "1";
                // Only the toggle images change here. loadvideo sends the matching layer bypass
                // messages when scene "1" loads.
                this.selectBtn.Image = this._kaiguan1 ? global::ArenaTool.Properties.Resources.kai : global::ArenaTool.Properties.Resources.guan;
                this.pictureBox17.Image = this._kaiguan2 ? global::ArenaTool.Properties.Resources.kai : global::ArenaTool.Properties.Resources.guan;
                this.pictureBox18.Image = this._kaiguan3 ? global::ArenaTool.Properties.Resources.kai : global::ArenaTool.Properties.Resources.guan;
            }
            // Reloads the current scene at the checked sub-scene, whether or not a param row was
            // found.
            loadvideo(selectedSubScene());
        }

        /// <summary>
        /// 上传按钮: 选择图片或视频, 上传到服务端
        /// </summary>
        private void uploadVideo(VideoControl tile, int group)
        {
            // Spaces are removed before the check, so an address made only of spaces counts as not
            // connected.
            if (commom.config.serverIp.Replace(" ", "") == "")
            {
                MessageBox.Show("服务端未连接!");
                return;
            }
            OpenFileDialog dialog = new OpenFileDialog();
            // The second filter entry admits any file. uploadFile treats every extension outside
            // its picture list as a non-picture.
            dialog.Filter = "图片或视频|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.mp4;*.avi;*.mov;*.wmv;*.mpg|所有文件|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Cancelling the dialog uploads nothing.
                uploadFile(tile, group, dialog.FileName);
            }
        }

        /// <summary>
        /// 发送文件(进度显示在视频块上), 成功后保存 video 表中该块的记录
        /// </summary>
        private void uploadFile(VideoControl tile, int group, string path)
        {
            // The scene key of the visible tab. Together with the tile's group it decides the
            // record type.
            string key = this.mxvh[this.tabindex];
            string type;
            // 与 loadvideo 读取该组时的 type 相同
            if (commom.config.hasdj)
            {
                // In the hasdj layout, a numeric key is the type itself, e.g. "5". A letter key
                // gets the checked sub-scene appended, so "C" with sub-scene 3 gives "C3". The
                // tile group plays no part here.
                type = commom.commom.IsInteger(key) ? key : key + selectedSubScene();
            }
            else if (commom.commom.IsInteger(key))
            {
                // Without hasdj, numeric scene "5" stores group 3 tiles under "B5" and the other
                // groups under "5".
                type = group == 3 ? "B" + key : key;
            }
            else
            {
                // Letter scene "C" uses "CA" for group 1, "C" for group 2 and "CB" for group 3.
                type = group == 1 ? key + "A" : (group == 2 ? key : key + "B");
            }
            // The whole file is read into memory first. File.ReadAllBytes runs before the try, so
            // its exceptions go to the caller rather than to the failure message below.
            byte[] data = File.ReadAllBytes(path);
            string reply = null;
            try
            {
                // A new TCP connection to the same host and port number used for the UDP commands.
                // The using block closes it once the reply line is read.
                using (TcpClient client = new TcpClient(commom.config.serverIp, commom.config.musicport))
                {
                    NetworkStream stream = client.GetStream();
                    // The header is one newline-terminated line of '|'-joined fields: type, tile
                    // title, file name and byte count. An example is
                    // "upload|C3|C301|clip.mp4|1048576\n".
                    byte[] header = Encoding.UTF8.GetBytes("upload|" + type + "|" + tile.Title + "|" + Path.GetFileName(path) + "|" + data.Length + "\n");
                    stream.Write(header, 0, header.Length);
                    for (int sent = 0; sent < data.Length; )
                    {
                        // Sends in chunks of 0x10000 (65,536) bytes. An empty file skips the loop,
                        // so the percentage division below never divides by zero.
                        int count = Math.Min(0x10000, data.Length - sent);
                        stream.Write(data, sent, count);
                        sent += count;
                        // The percentage is computed in long so sent * 100 cannot overflow on
                        // large files, then held between 1 and 99 until the server confirms. A
                        // 100,000-byte file shows 65 after the first chunk and 99 after the
                        // second.
                        tile.Progress = Math.Max(1, Math.Min(99, (int)(sent * 100L / data.Length)));
                        // Keeps the window responsive during the transfer. This also lets other
                        // handlers run before the upload ends.
                        Application.DoEvents();
                    }
                    // Waits for one reply line; a connection closed by the server yields null.
                    reply = new StreamReader(stream, Encoding.UTF8).ReadLine();
                }
            }
            catch (SocketException)
            {
            }
            catch (IOException)
            {
            }
            // A null reply, a caught socket or I/O error, and any other reply text all end here.
            // The tile keeps its partial progress value and the database is not touched.
            if (reply != "uploadSuccess")
            {
                MessageBox.Show("服务器连接失败!");
                return;
            }
            // 100 is shown only after "uploadSuccess" arrives, before the database is updated.
            tile.Progress = 100;
            string extension = Path.GetExtension(path).ToLowerInvariant();
            // The extension check ignores case. Only these five extensions count as pictures; any
            // other file is recorded without a picture path.
            bool picture = extension == ".jpg" || extension == ".jpeg" || extension == ".png" || extension == ".bmp" || extension == ".gif";
            // These three parameters identify one tile record. They are passed in this order to
            // both the count and the write below.
            OleDbParameter[] row = { new OleDbParameter("title", tile.Title), new OleDbParameter("type", type), new OleDbParameter("loginname", commom.config.loginname) };
            // A new record gets the tile's Xvhao, opacity 100, and a picture path only for
            // pictures. An existing record changes only when the file is a picture, and then only
            // in picpath.
            if (OleDbHelper.getCount("select count(*) from video where title=? and type=? and loginname=?", row) == 0)
            {
                // OleDb binds ? by position, so the parameters follow the column list: xvhao,
                // picpath, title, type, loginname.
                OleDbHelper.excuteSql("insert into video(xvhao,opacity,picpath,title,type,loginname)values(?,100,?,?,?,?)",
                    new OleDbParameter("xvhao", tile.Xvhao), new OleDbParameter("picpath", picture ? path : ""), row[0], row[1], row[2]);
            }
            else if (picture)
            {
                OleDbHelper.excuteSql("update video set picpath=? where title=? and type=? and loginname=?", new OleDbParameter("picpath", path), row[0], row[1], row[2]);
            }
            if (picture)
            {
                // A non-picture upload leaves the tile's current picture as it was.
                tile.Picpath = path;
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops receiveMusic's loop. The thread exits after its current receive returns or
            // times out.
            commom.config.systemRun = false;
        }

        /// <summary>
        /// Fills the tiles for the scene at tabindex. bmxvhao is the sub-scene 1 to 8 and is read
        /// only by the hasdj letter-scene branch. Each tile looks up its title in the query result.
        /// A matching row supplies Xvhao, Title, Opacity and Picpath; with no match, the tile gets
        /// opacity 100, its default number and no picture. Every filled tile is shown with progress
        /// reset to 0.
        /// </summary>
        private void loadvideo(int bmxvhao)
        {
            if (commom.config.hasdj)
            {
                if (commom.commom.IsInteger(mxvh[tabindex]))
                {
                    // panel15 holds the sub-scene radio buttons, which numeric scenes do not use.
                    this.panel15.Visible = false;
                    // Tiles filled per numeric scene: 32 for "1", 16 for "2" to "10", and 8 for
                    // "11" to "13".
                    int num = 8;
                    string mxst1 = this.mxvh[this.tabindex];
                    int mxss = int.Parse(mxst1);
                    if (mxst1 == "1")
                    {
                        num = 32;
                        this.panel9.BringToFront();
                    }
                    else
                    {
                        this.flowLayoutPanel2.BringToFront();
                        if (mxss > 1 && mxss < 11)
                        {
                            num = 16;
                        }
                    }
                    DataTable table;
                    if (mxst1 == "1")
                    {
                        if (this._kaiguan1)
                        {
                            // Each toggle sets its layer's bypassed value: on sends 0, off sends
                            // 1.
                            sendoscToServer("/composition/layers/7/bypassed", 0f);
                        }
                        else
                        {
                            sendoscToServer("/composition/layers/7/bypassed", 1f);
                        }
                        if (this._kaiguan2)
                        {
                            sendoscToServer("/composition/layers/8/bypassed", 0f);
                        }
                        else
                        {
                            sendoscToServer("/composition/layers/8/bypassed", 1f);
                        }
                        if (this._kaiguan3)
                        {
                            sendoscToServer("/composition/layers/9/bypassed", 0f);
                        }
                        else
                        {
                            sendoscToServer("/composition/layers/9/bypassed", 1f);
                        }
                    }
                    else if (mxss > 1 && mxss < 11)
                    {
                        // Scenes "2" to "10" use vcontrol1[0..7] and vcontrol3[0..7], so the
                        // second half of each group is hidden here.
                        for (int i = 8; i < 16; i++)
                        {
                            this.vcontrol1[i].Visible = false;
                            this.vcontrol3[i].Visible = false;
                        }
                    }
                    else
                    {
                        // Scenes "11" to "13" use only vcontrol1[0..7], so all of vcontrol3 is
                        // hidden.
                        for (int j = 8; j < 16; j++)
                        {
                            this.vcontrol1[j].Visible = false;
                        }
                        for (int k = 0; k < this.vcontrol3.Length; k++)
                        {
                            this.vcontrol3[k].Visible = false;
                        }
                    }
                    // One query fetches every record for this scene key and login, and each tile
                    // then finds its own title with DataTable.Select. Both values pass through
                    // EscapeSqlValue before being placed inside the quoted literals.
                    table = OleDbHelper.getTable("select * from video where type='" + EscapeSqlValue(mxst1) + "' and loginname='" + EscapeSqlValue(commom.config.loginname) + "'");
                    // Only slots below num are filled; the loop runs all 32 but does nothing for
                    // the rest.
                    for (int indexss = 0; indexss < 32; indexss++)
                    {
                        if (indexss < num)
                        {
                            if (mxst1 == "1")
                            {
                                // Scene "1": slots 0 to 15 fill vcontrol1, and slots 16 to 31 fill
                                // vcontrol3[0..15], with titles "1-01" to "1-32".
                                if (indexss < 16)
                                {
                                    // A title is the key, a dash and the two-digit slot number
                                    // plus one, so slot 6 is "1-07".
                                    string title = this.mxvh[this.tabindex] + "-" + (indexss + 1).ToString("d2");
                                    DataRow[] rows = table.Select("title='" + title + "'");
                                    if (rows.Length != 0)
                                    {
                                        // If several rows share a title, only the first is used.
                                        DataRow dr = rows[0];
                                        title = dr["title"].ToString();
                                        // int.Parse throws if the stored xvhao or opacity is empty
                                        // or non-numeric.
                                        this.vcontrol1[indexss].Xvhao = int.Parse(dr["xvhao"].ToString());
                                        this.vcontrol1[indexss].Title = title;
                                        this.vcontrol1[indexss].Progress = 0;
                                        this.vcontrol1[indexss].Visible = true;
                                        this.vcontrol1[indexss].Opacity = int.Parse(dr["opacity"].ToString());
                                        this.vcontrol1[indexss].Picpath = dr["picpath"].ToString();
                                    }
                                    else
                                    {
                                        this.vcontrol1[indexss].Opacity = 100;
                                        this.vcontrol1[indexss].Xvhao = indexss + 1;
                                        this.vcontrol1[indexss].Title = title;
                                        this.vcontrol1[indexss].Progress = 0;
                                        this.vcontrol1[indexss].Picpath = "";
                                        this.vcontrol1[indexss].Visible = true;
                                    }
                                }
                                else
                                {
                                    // Slot 16 maps to vcontrol3[0], and slot 31 maps to
                                    // vcontrol3[15].
                                    int ss = indexss - 16;
                                    string title = this.mxvh[this.tabindex] + "-" + (indexss + 1).ToString("d2");
                                    DataRow[] rows = table.Select("title='" + title + "'");
                                    if (rows.Length != 0)
                                    {
                                        DataRow row = rows[0];
                                        title = row["title"].ToString();
                                        this.vcontrol3[ss].Xvhao = int.Parse(row["xvhao"].ToString());
                                        this.vcontrol3[ss].Title = title;
                                        this.vcontrol3[ss].Progress = 0;
                                        this.vcontrol3[ss].Visible = true;
                                        this.vcontrol3[ss].Opacity = int.Parse(row["opacity"].ToString());
                                        this.vcontrol3[ss].Picpath = row["picpath"].ToString();
                                    }
                                    else
                                    {
                                        this.vcontrol3[ss].Opacity = 100;
                                        this.vcontrol3[ss].Xvhao = indexss + 1;
                                        this.vcontrol3[ss].Title = title;
                                        this.vcontrol3[ss].Progress = 0;
                                        this.vcontrol3[ss].Picpath = "";
                                        this.vcontrol3[ss].Visible = true;
                                    }
                                }
                            }
                            else if (mxss > 1 && mxss < 11)
                            {
                                // Scenes "2" to "10": slots 0 to 7 fill vcontrol1, and slots 8 to
                                // 15 fill vcontrol3[0..7], so "5-09" lands in vcontrol3[0].
                                if (indexss < 8)
                                {
                                    string title = this.mxvh[this.tabindex] + "-" + (indexss + 1).ToString("d2");
                                    DataRow[] rows = table.Select("title='" + title + "'");
                                    if ( rows.Length != 0)
                                    {
                                        DataRow dr =  rows[0];
                                        title = dr["title"].ToString();
                                        this.vcontrol1[indexss].Xvhao = int.Parse(dr["xvhao"].ToString());
                                        this.vcontrol1[indexss].Title = title;
                                        this.vcontrol1[indexss].Progress = 0;
                                        this.vcontrol1[indexss].Visible = true;
                                        this.vcontrol1[indexss].Opacity = int.Parse(dr["opacity"].ToString());
                                        this.vcontrol1[indexss].Picpath = dr["picpath"].ToString();
                                    }
                                    else
                                    {
                                        this.vcontrol1[indexss].Opacity = 100;
                                        this.vcontrol1[indexss].Xvhao = indexss + 1;
                                        this.vcontrol1[indexss].Title = title;
                                        this.vcontrol1[indexss].Progress = 0;
                                        this.vcontrol1[indexss].Picpath = "";
                                        this.vcontrol1[indexss].Visible = true;
                                    }
                                }
                                else
                                {
                                    int ss = indexss - 8;
                                    string title = this.mxvh[this.tabindex] + "-" + (indexss + 1).ToString("d2");
                                    DataRow[] rows = table.Select("title='" + title + "'");
                                    if (rows.Length != 0)
                                    {
                                        DataRow row = rows[0];
                                        title = row["title"].ToString();
                                        this.vcontrol3[ss].Xvhao = int.Parse(row["xvhao"].ToString());
                                        this.vcontrol3[ss].Title = title;
                                        this.vcontrol3[ss].Progress = 0;
                                        this.vcontrol3[ss].Visible = true;
                                        this.vcontrol3[ss].Opacity = int.Parse(row["opacity"].ToString());
                                        this.vcontrol3[ss].Picpath = row["picpath"].ToString();
                                    }
                                    else
                                    {
                                        this.vcontrol3[ss].Opacity = 100;
                                        this.vcontrol3[ss].Xvhao = indexss + 1;
                                        this.vcontrol3[ss].Title = title;
                                        this.vcontrol3[ss].Progress = 0;
                                        this.vcontrol3[ss].Picpath = "";
                                        this.vcontrol3[ss].Visible = true;
                                    }
                                }

                            }
                            else
                            {
                                // Scenes "11" to "13" reach here only for slots 0 to 7, all in
                                // vcontrol1.
                                string title = this.mxvh[this.tabindex] + "-" + (indexss + 1).ToString("d2");
                                DataRow[] rows = table.Select("title='" + title + "'");
                                if (rows.Length != 0)
                                {
                                    DataRow dr = rows[0];
                                    title = dr["title"].ToString();
                                    this.vcontrol1[indexss].Xvhao = int.Parse(dr["xvhao"].ToString());
                                    this.vcontrol1[indexss].Title = title;
                                    this.vcontrol1[indexss].Progress = 0;
                                    this.vcontrol1[indexss].Visible = true;
                                    this.vcontrol1[indexss].Opacity = int.Parse(dr["opacity"].ToString());
                                    this.vcontrol1[indexss].Picpath = dr["picpath"].ToString();
                                }
                                else
                                {
                                    this.vcontrol1[indexss].Opacity = 100;
                                    this.vcontrol1[indexss].Xvhao = indexss + 1;
                                    this.vcontrol1[indexss].Title = title;
                                    this.vcontrol1[indexss].Progress = 0;
                                    this.vcontrol1[indexss].Picpath = "";
                                    this.vcontrol1[indexss].Visible = true;
                                }
                            }
                        }
                    }
                    // With a blank server address no OSC or UDP message is sent, but the tiles are
                    // still filled.
                    if (commom.config.serverIp.Replace(" ", "") != "")
                    {
                        // OSC clients are keyed by the address with its dots removed, followed by
                        // the port. Each key is created once and recorded in config.cshosc.
                        string ipqzm = commom.config.serverIp.Replace(".", "") + commom.config.arenaOSCport;
                        if (!commom.config.cshosc.Contains(ipqzm))
                        {
                            OSCManage.OnInstance().CreateClient(ipqzm, IPAddress.Parse(commom.config.serverIp), commom.config.arenaOSCport);
                            commom.config.cshosc.Add(ipqzm);
                        }
                        // The deck number is tabindex plus 85: scene "2" (tab 0) selects deck 85,
                        // scene "13" (tab 11) deck 96, and scene "1" (tab 12) deck 97.
                        int newdeckindex = tabindex + 85;
                        // closexunhuan goes to the server's UDP port before the deck changes.
                        sendMsgMusic("closexunhuan");
                        OSCManage.OnInstance().OSCSendMessage<float>(ipqzm, "/composition/decks/" + newdeckindex + "/select", 1);
                        // 50 ms pause between the deck select and the column connect; window
                        // messages are processed meanwhile.
                        Delays(50);
                        OSCManage.OnInstance().OSCSendMessage<float>(ipqzm, "/composition/columns/1/connect",1);
                    }
                }
                else
                {
                    // Letter scenes show the sub-scene radio buttons, labelled with the key, e.g.
                    // "A1" to "A8".
                    this.panel15.Visible = true;
                    string key = this.mxvh[this.tabindex];
                    this.radioButton4.Text = key + "1";
                    this.radioButton5.Text = key + "2";
                    this.radioButton6.Text = key + "3";
                    this.radioButton7.Text = key + "4";
                    this.radioButton8.Text = key + "5";
                    this.radioButton9.Text = key + "6";
                    this.radioButton10.Text = key + "7";
                    this.radioButton11.Text = key + "8";
                    // Each sub-scene uses 8 tiles of vcontrol1 and 8 of vcontrol3, so slots 8 to
                    // 15 of both groups are hidden.
                    for (int indexs = 8; indexs < 16; indexs++)
                    {
                        this.vcontrol1[indexs].Visible = false;
                        this.vcontrol3[indexs].Visible = false;
                    }
                    this.flowLayoutPanel2.BringToFront();
                    // The record type is the key plus the sub-scene, e.g. "C3". Its tiles are
                    // titled "C301" to "C316", with no dash.
                    string type = this.mxvh[this.tabindex] + bmxvhao;
                    DataTable tables = OleDbHelper.getTable("select * from video where type='" + EscapeSqlValue(type) + "' and loginname='" + EscapeSqlValue(commom.config.loginname) + "'");
                    // Slots 0 to 7 fill vcontrol1, and slots 8 to 15 fill vcontrol3[0..7].
                    for (int indext = 0; indext < 16; indext++)
                    {
                        if (indext < 8)
                        {
                            string title = type + (indext + 1).ToString("d2");
                            DataRow[] rows = tables.Select("title='" + title + "'");
                            if (rows.Length != 0)
                            {
                                DataRow dr = rows[0];
                                title = dr["title"].ToString();
                                this.vcontrol1[indext].Xvhao = int.Parse(dr["xvhao"].ToString());
                                this.vcontrol1[indext].Title = title;
                                this.vcontrol1[indext].Progress = 0;
                                this.vcontrol1[indext].Visible = true;
                                this.vcontrol1[indext].Opacity = int.Parse(dr["opacity"].ToString());
                                this.vcontrol1[indext].Picpath = dr["picpath"].ToString();
                            }
                            else
                            {
                                this.vcontrol1[indext].Opacity = 100;
                                this.vcontrol1[indext].Xvhao = indext + 1;
                                this.vcontrol1[indext].Title = title;
                                this.vcontrol1[indext].Progress = 0;
                                this.vcontrol1[indext].Picpath = "";
                                this.vcontrol1[indext].Visible = true;
                            }
                            
                        }
                        else
                        {
                            int ss =indext - 8;
                            string title = type + (indext + 1).ToString("d2");
                            DataRow[] rows = tables.Select("title='" + title + "'");
                            if (rows.Length != 0)
                            {
                                DataRow dr = rows[0];
                                title = dr["title"].ToString();
                                this.vcontrol3[ss].Xvhao = int.Parse(dr["xvhao"].ToString());
                                this.vcontrol3[ss].Title = title;
                                this.vcontrol3[ss].Progress = 0;
                                this.vcontrol3[ss].Visible = true;
                                this.vcontrol3[ss].Opacity = int.Parse(dr["opacity"].ToString());
                                this.vcontrol3[ss].Picpath = dr["picpath"].ToString();
                            }
                            else
                            {
                                this.vcontrol3[ss].Opacity = 100;
                                this.vcontrol3[ss].Xvhao = indext + 1;
                                this.vcontrol3[ss].Title = title;
                                this.vcontrol3[ss].Progress = 0;
                                this.vcontrol3[ss].Picpath = "";
                                this.vcontrol3[ss].Visible = true;
                            }
                        }
                       
                    }
                    if (commom.config.serverIp.Replace(" ", "") != "")
                    {
                        string ipqzmw = commom.config.serverIp.Replace(".", "") + commom.config.arenaOSCport;
                        if (!commom.config.cshosc.Contains(ipqzmw))
                        {
                            OSCManage.OnInstance().CreateClient(ipqzmw, IPAddress.Parse(commom.config.serverIp), commom.config.arenaOSCport);
                            commom.config.cshosc.Add(ipqzmw);
                        }
                        sendMsgMusic("closexunhuan");
                        // The deck number is tabindex * 8 + sub-scene: "A" (tab 13) with sub-scene
                        // 1 selects deck 105, and "C" (tab 15) with sub-scene 3 selects deck 123.
                        int newdeckindex = tabindex * 8+bmxvhao;
                        OSCManage.OnInstance().OSCSendMessage<float>(ipqzmw, "/composition/decks/" + newdeckindex + "/select", 1);
                        Delays(50);
                        OSCManage.OnInstance().OSCSendMessage<float>(ipqzmw, "/composition/columns/1/connect",1);
                    }
                }
            }
            else
            {
                if (commom.commom.IsInteger(this.mxvh[this.tabindex]))
                {
                    // Numeric scenes use the two side labels for "背景" and blank the other two; the
                    // letter branch writes all four.
                    this.label64.Text = "背";
                    this.label65.Text = "景";
                    this.label66.Text = "";
                    this.label67.Text = "";
                    // vcontrol1 shows 8 tiles, or 16 for scene "1". vcontrol3 always shows 8, and
                    // vcontrol2 shows none.
                    int num2 = 8;
                    string mxst2 = this.mxvh[this.tabindex];
                    // Second record type for numeric scenes: "B" plus the key, e.g. "B5".
                    string mydyd = "B" + this.mxvh[this.tabindex];
                    if (mxst2 == "1")
                    {
                        num2 = 16;
                        this.panel9.BringToFront();
                        if (this._kaiguan1)
                        {
                            sendoscToServer("/composition/layers/7/bypassed", 0f);
                        }
                        else
                        {
                            sendoscToServer("/composition/layers/7/bypassed", 1f);
                        }
                        if (this._kaiguan2)
                        {
                            sendoscToServer("/composition/layers/8/bypassed", 0f);
                        }
                        else
                        {
                            sendoscToServer("/composition/layers/8/bypassed", 1f);
                        }
                        if (this._kaiguan3)
                        {
                            sendoscToServer("/composition/layers/9/bypassed", 0f);
                        }
                        else
                        {
                            sendoscToServer("/composition/layers/9/bypassed", 1f);
                        }
                    }
                    else
                    {
                        this.flowLayoutPanel2.BringToFront();
                    }
                    DataTable table = OleDbHelper.getTable("select * from video where type='" + EscapeSqlValue(mxst2) + "' and loginname='" + EscapeSqlValue(commom.config.loginname) + "'");
                    // Slots from num2 up are hidden, so all 32 tiles of vcontrol1 end in a known
                    // state.
                    for (int indexs = 0; indexs < this.vcontrol1.Length; indexs++)
                    {
                        if (indexs < num2)
                        {
                            string title = this.mxvh[this.tabindex] + "-" + (indexs + 1).ToString("d2");
                            DataRow[] rows = table.Select("title='" + title + "'");
                            if (rows.Length != 0)
                            {
                                DataRow dr = rows[0];
                                title = dr["title"].ToString();
                                this.vcontrol1[indexs].Xvhao = int.Parse(dr["xvhao"].ToString());
                                this.vcontrol1[indexs].Title = title;
                                this.vcontrol1[indexs].Progress = 0;
                                this.vcontrol1[indexs].Visible = true;
                                this.vcontrol1[indexs].Opacity = int.Parse(dr["opacity"].ToString());
                                this.vcontrol1[indexs].Picpath = dr["picpath"].ToString();
                            }
                            else
                            {
                                this.vcontrol1[indexs].Opacity = 100;
                                this.vcontrol1[indexs].Xvhao = indexs + 1;
                                this.vcontrol1[indexs].Title = title;
                                this.vcontrol1[indexs].Progress = 0;
                                this.vcontrol1[indexs].Picpath = "";
                                this.vcontrol1[indexs].Visible = true;
                            }
                        }
                        else
                        {
                            this.vcontrol1[indexs].Visible = false;
                        }
                    }
                    // Numeric scenes in this layout show no vcontrol2 tiles.
                    for (int indexss = 0; indexss < this.vcontrol2.Length; indexss++)
                    {
                        this.vcontrol2[indexss].Visible = false;
                    }
                    DataTable table2 = OleDbHelper.getTable("select * from video where type='" + EscapeSqlValue(mydyd) + "' and loginname='" + EscapeSqlValue(commom.config.loginname) + "'");
                    for (int i = 0; i < this.vcontrol3.Length; i++)
                    {
                        if (i < 8)
                        {
                            // vcontrol3 titles continue after vcontrol1's: "5-09" to "5-16" for
                            // scene "5", and "1-17" to "1-24" for scene "1", whose vcontrol1
                            // already covers 1 to 16.
                            string title = mxst2 + "-" + (i + 9).ToString("d2");
                            if (mydyd == "B1")
                            {
                                title = mxst2 + "-" + (i + 17).ToString("d2");
                            }
                            DataRow[] rows = table2.Select("title='" + title + "'");
                            if (rows.Length != 0)
                            {
                                DataRow dr = rows[0];
                                title = dr["title"].ToString();
                                this.vcontrol3[i].Xvhao = int.Parse(dr["xvhao"].ToString());
                                this.vcontrol3[i].Title = title;
                                this.vcontrol3[i].Progress = 0;
                                this.vcontrol3[i].Visible = true;
                                this.vcontrol3[i].Opacity = int.Parse(dr["opacity"].ToString());
                                this.vcontrol3[i].Picpath = dr["picpath"].ToString();
                            }
                            else
                            {
                                this.vcontrol3[i].Opacity = 100;
                                // Default numbers follow the same offset as the titles: 17 for
                                // "B1", 9 otherwise.
                                if (mydyd == "B1")
                                {
                                    this.vcontrol3[i].Xvhao = i + 17;
                                }
                                else
                                {
                                    this.vcontrol3[i].Xvhao = i + 9;
                                }
                                this.vcontrol3[i].Title = title;
                                this.vcontrol3[i].Progress = 0;
                                this.vcontrol3[i].Picpath = "";
                                this.vcontrol3[i].Visible = true;
                            }
                        }
                        else
                        {
                            // Only vcontrol3[0..7] are used in this branch.
                            this.vcontrol3[i].Visible = false;
                        }
                    }
                }
                else
                {
                    // Letter scenes fill every tile of all three groups.
                    this.label64.Text = "特";
                    this.label65.Text = "效";
                    this.label66.Text = "背";
                    this.label67.Text = "景";
                    this.flowLayoutPanel2.BringToFront();
                    // Each letter scene has three record types: key plus "A" for vcontrol1, the
                    // key alone for vcontrol2, and key plus "B" for vcontrol3. For "C" the titles
                    // are "CA01" to "CA32", "C01" to "C32" and "CB01" to "CB16".
                    string myxt = this.mxvh[this.tabindex] + "A";
                    string myxd = this.mxvh[this.tabindex];
                    string mybd = this.mxvh[this.tabindex] + "B";
                    DataTable tablet = OleDbHelper.getTable("select * from video where type='" + EscapeSqlValue(myxt) + "' and loginname='" + EscapeSqlValue(commom.config.loginname) + "'");
                    for (int indext = 0; indext < this.vcontrol1.Length; indext++)
                    {
                        string title = myxt + (indext + 1).ToString("d2");
                        DataRow[] rows =  tablet.Select("title='" + title + "'");
                        if (rows.Length != 0)
                        {
                            DataRow dr = rows[0];
                            title = dr["title"].ToString();
                            this.vcontrol1[indext].Xvhao = int.Parse(dr["xvhao"].ToString());
                            this.vcontrol1[indext].Title = title;
                            this.vcontrol1[indext].Progress = 0;
                            this.vcontrol1[indext].Visible = true;
                            this.vcontrol1[indext].Opacity = int.Parse(dr["opacity"].ToString());
                            this.vcontrol1[indext].Picpath = dr["picpath"].ToString();
                        }
                        else
                        {
                            this.vcontrol1[indext].Opacity = 100;
                            this.vcontrol1[indext].Xvhao = indext + 1;
                            this.vcontrol1[indext].Title = title;
                            this.vcontrol1[indext].Progress = 0;
                            this.vcontrol1[indext].Picpath = "";
                            this.vcontrol1[indext].Visible = true;
                        }
                    }
                    DataTable table = OleDbHelper.getTable("select * from video where type='" + EscapeSqlValue(myxd) + "' and loginname='" + EscapeSqlValue(commom.config.loginname) + "'");
                     for (int indexss = 0; indexss < this.vcontrol2.Length; indexss++)
                    {
                        string title = myxd + (indexss + 1).ToString("d2");
                        DataRow[] rows = table.Select("title='" + title + "'");
                        if (rows.Length != 0)
                        {
                            DataRow dr = rows[0];
                            title = dr["title"].ToString();
                            this.vcontrol2[indexss].Xvhao = int.Parse(dr["xvhao"].ToString());
                            this.vcontrol2[indexss].Title = title;
                            this.vcontrol2[indexss].Progress = 0;
                            this.vcontrol2[indexss].Visible = true;
                            this.vcontrol2[indexss].Opacity = int.Parse(dr["opacity"].ToString());
                            this.vcontrol2[indexss].Picpath = dr["picpath"].ToString();
                        }
                        else
                        {
                            this.vcontrol2[indexss].Opacity = 100;
                            this.vcontrol2[indexss].Xvhao = indexss + 1;
                            this.vcontrol2[indexss].Title = title;
                            this.vcontrol2[indexss].Progress = 0;
                            this.vcontrol2[indexss].Picpath = "";
                            this.vcontrol2[indexss].Visible = true;
                        }
                    }
                    DataTable table2 = OleDbHelper.getTable("select * from video where type='" + EscapeSqlValue(mybd) + "' and loginname='" + EscapeSqlValue(commom.config.loginname) + "'");
                    for (int i = 0; i < this.vcontrol3.Length; i++)
                    {
                        string title = mybd + (i + 1).ToString("d2");
                        DataRow[] rows = table2.Select("title='" + title + "'");
                        if (rows.Length != 0)
                        {
                            DataRow dr = rows[0];
                            title = dr["title"].ToString();
                            this.vcontrol3[i].Xvhao = int.Parse(dr["xvhao"].ToString());
                            this.vcontrol3[i].Title = title;
                            this.vcontrol3[i].Progress = 0;
                            this.vcontrol3[i].Visible = true;
                            this.vcontrol3[i].Opacity = int.Parse(dr["opacity"].ToString());
                            this.vcontrol3[i].Picpath = dr["picpath"].ToString();
                        }
                        else
                        {
                            this.vcontrol3[i].Opacity = 100;
                            this.vcontrol3[i].Xvhao = i + 1;
                            this.vcontrol3[i].Title = title;
                            this.vcontrol3[i].Progress = 0;
                            this.vcontrol3[i].Picpath = "";
                            this.vcontrol3[i].Visible = true;
                        }
                    }
                }
                // Only this non-hasdj path calls selectml, so the call always takes its /scene
                // branch.
                this.selectml();
            }
        }
        /// <summary>
        /// Creates OSC clients for both config ports on the server address if missing. With hasdj
        /// it selects deck 1 and connects column 1; otherwise it sends /scene with the 1-based tab
        /// number through the second port's client. Nothing is sent when the address is blank.
        /// </summary>
        private void selectml()
        {
            if (commom.config.serverIp.Replace(" ", "") != "")
            {
                
                string ipqzm = commom.config.serverIp.Replace(".", "") + commom.config.arenaOSCport;
                if (!commom.config.cshosc.Contains(ipqzm))
                {
                    OSCManage.OnInstance().CreateClient(ipqzm, IPAddress.Parse(commom.config.serverIp), commom.config.arenaOSCport);
                    commom.config.cshosc.Add(ipqzm);
                }
                // A second client on arenaOSCport1, keyed the same way, receives the /scene
                // message.
                string ipqzmd = commom.config.serverIp.Replace(".", "") + commom.config.arenaOSCport1;
                if (!commom.config.cshosc.Contains(ipqzmd))
                {
                    OSCManage.OnInstance().CreateClient(ipqzmd, IPAddress.Parse(commom.config.serverIp), commom.config.arenaOSCport1);
                    commom.config.cshosc.Add(ipqzmd);
                }
                if (commom.config.hasdj) { 
                    OSCManage.OnInstance().OSCSendMessage<float>(ipqzm, "/composition/decks/1/select", 1f);
                     Delays(50);
                     OSCManage.OnInstance().OSCSendMessage<float>(ipqzm, "/composition/columns/1/connect", 1f);
                }
                else { 
                    // The scene number is tabindex + 1 as a float, so tab 0 ("2") sends 1.0 and
                    // tab 13 ("A") sends 14.0.
                    float sindex = tabindex + 1;
                    OSCManage.OnInstance().OSCSendMessage<float>(ipqzmd, "/scene",sindex);
                }

            }
        }

        /// <summary>
        /// cl must be a VideoControl. The title and zero-based number are stored in every layout.
        /// Only the hasdj layout sends a clip connect, and only with a non-blank server address.
        /// The layer and clip come from the number in the title and from the range tabindex falls
        /// in.
        /// </summary>
        private void videoClick(Control cl)
        {
            VideoControl tile = (VideoControl)cl;
            this.selecttitle = tile.Title;
            // Xvhao is 1-based, so selectindex is 0-based.
            this.selectindex = tile.Xvhao - 1;
            if (commom.config.hasdj)
            {
                int layer = 0;
                // Tabs 0 to 11 are the numeric scenes "2" to "13".
                if (this.tabindex < 12)
                {
                    // The clip number is read from after the scene's dash. "3-12" gives 12, and
                    // "10-03" gives 3. A title with no number after its dash throws here.
                    int number = int.Parse(this.selecttitle.Substring(this.selecttitle.IndexOf('-') + 1));
                    // Clips 1 to 8 go to layer 4 under the same number. From 9 up they go to layer
                    // 5 as number - 8, so "5-12" connects layer 5 clip 4.
                    if (number < 9)
                    {
                        layer = 4;
                        if (commom.config.serverIp.Replace(" ", "") != "")
                        {
                            // Uses the same per-address-and-port client key as loadvideo and
                            // creates the client on first use.
                            string ipa = commom.config.serverIp.Replace(".", "") + commom.config.arenaOSCport;
                            if (!commom.config.cshosc.Contains(ipa))
                            {
                                OSCManage.OnInstance().CreateClient(ipa, IPAddress.Parse(commom.config.serverIp), commom.config.arenaOSCport);
                                commom.config.cshosc.Add(ipa);
                            }
                            OSCManage.OnInstance().OSCSendMessage<float>(ipa, "/composition/layers/" + layer.ToString() + "/clips/" + number.ToString() + "/connect", 1f);
                        }
                    }
                    else
                    {
                        layer = 5;
                        if (commom.config.serverIp.Replace(" ", "") != "")
                        {
                            string ipr = commom.config.serverIp.Replace(".", "") + commom.config.arenaOSCport;
                            if (!commom.config.cshosc.Contains(ipr))
                            {
                                OSCManage.OnInstance().CreateClient(ipr, IPAddress.Parse(commom.config.serverIp), commom.config.arenaOSCport);
                                commom.config.cshosc.Add(ipr);
                            }
                            int clip = number - 8;
                            OSCManage.OnInstance().OSCSendMessage<float>(ipr, "/composition/layers/" + layer.ToString() + "/clips/" + clip.ToString() + "/connect", 1f);
                        }
                    }
                }
                else if (this.tabindex == 12)
                {
                    // Scene "1" titles look like "1-17"; Substring(2) drops the key and dash,
                    // leaving 17.
                    int number = int.Parse(this.selecttitle.Substring(2));
                    // 1 to 16 go to layer 1 unchanged; from 17 up they go to layer 2 as number -
                    // 16, so "1-20" connects layer 2 clip 4.
                    if (number < 17)
                    {
                        layer = 1;
                        if (commom.config.serverIp.Replace(" ", "") != "")
                        {
                            string ipa = commom.config.serverIp.Replace(".", "") + commom.config.arenaOSCport;
                            if (!commom.config.cshosc.Contains(ipa))
                            {
                                OSCManage.OnInstance().CreateClient(ipa, IPAddress.Parse(commom.config.serverIp), commom.config.arenaOSCport);
                                commom.config.cshosc.Add(ipa);
                            }
                            OSCManage.OnInstance().OSCSendMessage<float>(ipa, "/composition/layers/" + layer.ToString() + "/clips/" + number.ToString() + "/connect", 1f);
                        }
                    }
                    else
                    {
                        layer = 2;
                        if (commom.config.serverIp.Replace(" ", "") != "")
                        {
                            string ipr = commom.config.serverIp.Replace(".", "") + commom.config.arenaOSCport;
                            if (!commom.config.cshosc.Contains(ipr))
                            {
                                OSCManage.OnInstance().CreateClient(ipr, IPAddress.Parse(commom.config.serverIp), commom.config.arenaOSCport);
                                commom.config.cshosc.Add(ipr);
                            }
                            int clip = number - 16;
                            OSCManage.OnInstance().OSCSendMessage<float>(ipr, "/composition/layers/" + layer.ToString() + "/clips/" + clip.ToString() + "/connect", 1f);
                        }
                    }
                }
                else if (this.tabindex > 12 && this.tabindex < 22)
                {
                    // Titles built by loadvideo in this layout are the key, the sub-scene digit
                    // and two digits, e.g. "C316"; Substring(2) keeps "16".
                    int number = int.Parse(this.selecttitle.Substring(2));
                    // 1 to 8 go to layer 1; from 9 up they go to layer 2 as number - 8, so "C316"
                    // connects layer 2 clip 8. The sub-scene is not in the message; the deck
                    // chosen by loadvideo decides where it lands.
                    if (number < 9)
                    {
                        layer = 1;
                        if (commom.config.serverIp.Replace(" ", "") != "")
                        {
                            string ipa = commom.config.serverIp.Replace(".", "") + commom.config.arenaOSCport;
                            if (!commom.config.cshosc.Contains(ipa))
                            {
                                OSCManage.OnInstance().CreateClient(ipa, IPAddress.Parse(commom.config.serverIp), commom.config.arenaOSCport);
                                commom.config.cshosc.Add(ipa);
                            }
                            OSCManage.OnInstance().OSCSendMessage<float>(ipa, "/composition/layers/" + layer.ToString() + "/clips/" + number.ToString() + "/connect", 1f);
                        }
                    }
                    else
                    {
                        layer = 2;
                        if (commom.config.serverIp.Replace(" ", "") != "")
                        {
                            string ipr = commom.config.serverIp.Replace(".", "") + commom.config.arenaOSCport;
                            if (!commom.config.cshosc.Contains(ipr))
                            {
                                OSCManage.OnInstance().CreateClient(ipr, IPAddress.Parse(commom.config.serverIp), commom.config.arenaOSCport);
                                commom.config.cshosc.Add(ipr);
                            }
                            int clip = number - 8;
                            OSCManage.OnInstance().OSCSendMessage<float>(ipr, "/composition/layers/" + layer.ToString() + "/clips/" + clip.ToString() + "/connect", 1f);
                        }
                    }
                }
                else if (this.tabindex > 21)
                {
                    // Tab 22 is scene "J". Only numbers 1 to 8 send a message here, to layer 1;
                    // higher numbers send nothing.
                    int number = int.Parse(this.selecttitle.Substring(2));
                    if (number < 9)
                    {
                        layer = 1;
                        if (commom.config.serverIp.Replace(" ", "") != "")
                        {
                            string ipa = commom.config.serverIp.Replace(".", "") + commom.config.arenaOSCport;
                            if (!commom.config.cshosc.Contains(ipa))
                            {
                                OSCManage.OnInstance().CreateClient(ipa, IPAddress.Parse(commom.config.serverIp), commom.config.arenaOSCport);
                                commom.config.cshosc.Add(ipa);
                            }
                            OSCManage.OnInstance().OSCSendMessage<float>(ipa, "/composition/layers/" + layer.ToString() + "/clips/" + number.ToString() + "/connect", 1f);
                        }
                    }
                }
            }
        }
        
    }

}
