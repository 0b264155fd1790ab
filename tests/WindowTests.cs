/*
 * Drives Form1 through reflection: Get reads private fields by name, Call, Click and Enter invoke
 * private handlers, and a timer closes each message box and records its text in messages.
 * StartPeers binds a command peer on a free loopback port that logs every datagram in commands and
 * answers those starting with a key in answers, an OSC catcher on another free port, and a second
 * catcher on UDP 13380. OpenWindow points config at these ports, resets the canned replies, builds
 * and shows a new Form1 and discards the OSC it sends while opening; CloseWindow disposes it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ArenaTool.commom;
using ArenaTool.MyControl;
using libBase.Controls;
using NUnit.Framework;

namespace ArenaTool.Tests
{
    /// <summary>
    /// The main window's jobs, driven through Form1's own handlers. A loopback peer plays the
    /// server's command port (musicport) and two loopback sockets catch the OSC messages.
    /// </summary>
    [TestFixture]
    public class WindowTests
    {
        /// <summary>
        /// The file where the window keeps the server address after a successful connect; tests
        /// read it with Readtxt.
        /// </summary>
        private static readonly string IpFile = Path.Combine(Application.StartupPath, "ip.txt");
        private UdpClient server;
        private UdpClient osc;
        /// <summary>
        /// Bound to the fixed port 13380, where the /soundcontrol message is expected; fixture
        /// setup fails if that port is already in use.
        /// </summary>
        private UdpClient sound;
        /// <summary>
        /// commands and answers are both guarded by lock(commands), because the peer thread reads
        /// them while tests change them.
        /// </summary>
        private readonly List<string> commands = new List<string>();
        private readonly Dictionary<string, string> answers = new Dictionary<string, string>();
        /// <summary>
        /// Filled by the Windows Forms timer on the UI thread, so it needs no lock.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        private System.Windows.Forms.Timer closer;
        private Form1 form;

        [TestFixtureSetUp]
        public void StartPeers()
        {
            // Port 0 lets the system choose a free port; OpenWindow reads it back from
            // LocalEndPoint.
            server = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            osc = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            sound = new UdpClient(new IPEndPoint(IPAddress.Loopback, 13380));
            // The one-second timeouts make Receive throw SocketException, which the Receive helper
            // turns into null, so NextOsc gives null when nothing arrives. The server socket has
            // no timeout and its thread simply blocks between datagrams.
            osc.Client.ReceiveTimeout = sound.Client.ReceiveTimeout = 1000;
            Thread peer = new Thread(delegate()
            {
                IPEndPoint from = null;
                byte[] data;
                while ((data = Receive(server, ref from)) != null)
                {
                    string text = Encoding.UTF8.GetString(data);
                    lock (commands)
                    {
                        commands.Add(text);
                        // Every key that matches gets its reply sent, so a command matching two
                        // keys would be answered twice.
                        foreach (KeyValuePair<string, string> answer in answers)
                        {
                            if (text.StartsWith(answer.Key))
                            {
                                byte[] reply = Encoding.UTF8.GetBytes(answer.Value);
                                server.Send(reply, reply.Length, from);
                            }
                        }
                    }
                }
            });
            // A background thread, so the blocked peer does not keep the test process alive.
            peer.IsBackground = true;
            peer.Start();
        }

        [TestFixtureTearDown]
        public void StopPeers()
        {
            server.Close();
            osc.Close();
            sound.Close();
        }

        [SetUp]
        public void OpenWindow()
        {
            // Each test starts without the DataBasexy.mdb database and without a saved IP.
            File.Delete(Path.Combine(Application.StartupPath, "DataBase", "DataBasexy.mdb"));
            File.Delete(IpFile);
            // An empty serverIp is the not-connected state; musicport becomes the peer's port, and
            // both OSC ports point at the osc catcher.
            config.serverIp = "";
            config.hasdj = true;
            config.systemRun = true;
            config.musicport = ((IPEndPoint)server.Client.LocalEndPoint).Port;
            config.arenaOSCport = config.arenaOSCport1 = ((IPEndPoint)osc.Client.LocalEndPoint).Port;
            lock (commands)
            {
                commands.Clear();
                answers.Clear();
                // The capacity part of the reply, 42, reappears as 42G in the connect test.
                answers["getid"] = "returnidSTAND|42";
                answers["openarena"] = "openarenaSuccess";
                answers["closearena"] = "closearenaSuccess";
            }
            messages.Clear();
            // Closes every message box as soon as it shows, keeping its text.
            closer = new System.Windows.Forms.Timer();
            closer.Interval = 50;
            closer.Tick += delegate
            {
                // A copy is enumerated because closing a form changes Application.OpenForms.
                foreach (Form box in ToArray(Application.OpenForms))
                {
                    // Message boxes are told apart by their private msgbox_text field; forms
                    // without it stay open.
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(box));
                        box.Close();
                    }
                }
            };
            closer.Start();
            form = new Form1();
            form.Show();
            // DoEvents lets the shown form process its pending messages, and Drain drops the OSC
            // sent while opening so NextOsc sees only what the test causes.
            Application.DoEvents();
            Drain(osc);
        }

        [TearDown]
        public void CloseWindow()
        {
            closer.Dispose();
            form.Close();
            form.Dispose();
            config.systemRun = true;
        }

        private static Form[] ToArray(FormCollection forms)
        {
            Form[] all = new Form[forms.Count];
            ((System.Collections.ICollection)forms).CopyTo(all, 0);
            return all;
        }

        private T Get<T>(string name)
        {
            // A wrong field name gives a NullReferenceException here, because GetField returns
            // null.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private object Call(string name, params object[] args)
        {
            return typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        private void Click(string handler)
        {
            // The form is passed as sender, with empty event arguments.
            Call(handler, form, EventArgs.Empty);
        }

        private void Enter(string textBox, string text)
        {
            Get<TextBox>(textBox).Text = text;
            // Relies on each text box having a handler named after it plus _KeyPress; Enter is
            // delivered as the key character.
            Call(textBox + "_KeyPress", form, new KeyPressEventArgs((char)Keys.Enter));
        }

        private static byte[] Receive(UdpClient socket, ref IPEndPoint from)
        {
            try
            {
                return socket.Receive(ref from);
            }
            catch (SocketException)
            {
                return null;
            }
        }

        private static void Drain(UdpClient socket)
        {
            IPEndPoint from = null;
            // Reads only datagrams that have already arrived and never waits for more.
            while (socket.Available > 0)
            {
                socket.Receive(ref from);
            }
        }

        /// <summary>
        /// The next OSC message as "address value", or null when none comes within a second.
        /// </summary>
        private static string NextOsc(UdpClient socket)
        {
            IPEndPoint from = null;
            byte[] data = Receive(socket, ref from);
            if (data == null)
            {
                return null;
            }
            // Example: for "/scene", end = 6 and tags = (6 / 4 + 1) * 4 = 8, the padded start of
            // the type tags; ",f" is required, and the float starts 4 bytes later. Its big-endian
            // bytes are reversed for BitConverter on a little-endian machine.
            int end = Array.IndexOf(data, (byte)0);
            string address = Encoding.ASCII.GetString(data, 0, end);
            int tags = (end / 4 + 1) * 4;
            Assert.AreEqual(",f", Encoding.ASCII.GetString(data, tags, 2));
            byte[] value = new byte[4];
            Array.Copy(data, tags + 4, value, 0, 4);
            Array.Reverse(value);
            return address + " " + BitConverter.ToSingle(value, 0).ToString(CultureInfo.InvariantCulture);
        }

        private void ClickTab(int index)
        {
            // The clicked TabSelect itself is the sender the tab handler receives.
            Call("tabSelect_TabClick", Get<TabSelect[]>("tabs")[index], EventArgs.Empty);
        }

        private VideoControl Tile(string group, int index)
        {
            return Get<VideoControl[]>(group)[index];
        }

        [Test]
        public void WindowOpensWithTabsTilesSettingsAndSavedIp()
        {
            // The window from OpenWindow is replaced so that the new one reads the ip.txt written
            // just before.
            form.Dispose();
            commom.commom.Write(IpFile, "127.0.0.1");
            form = new Form1();
            form.Show();
            Assert.AreEqual("127.0.0.1", Get<Control>("iptextBox").Text);
            TabSelect[] tabs = Get<TabSelect[]>("tabs");
            Assert.AreEqual(23, Get<Control>("flowLayoutPanel1").Controls.Count);
            Assert.AreEqual("J", tabs[22].Title);
            Assert.IsTrue(tabs[0].Bselect);
            Assert.AreEqual(80, Get<Control>("flowLayoutPanel2").Controls.Count);
            Assert.IsTrue(Tile("vcontrol1", 0).Visible);
            Assert.AreEqual("2-01", Tile("vcontrol1", 0).Title);
            // Child index 0 in panel2 is the frontmost control, here the settings panel.
            Assert.AreEqual(0, Get<Control>("panel2").Controls.GetChildIndex(Get<Control>("Mainpanel")));
        }

        [Test]
        public void ConnectShowsCapacityAndSavesIp()
        {
            Get<Control>("iptextBox").Text = "127.0.0.1";
            Click("pictureBox11_Click");
            Assert.Contains("服务器连接成功!", messages);
            // 42 comes from the canned getid reply returnidSTAND|42.
            StringAssert.EndsWith(",服务器剩余可用容量:42G", Get<Control>("label10").Text);
            Assert.AreEqual("127.0.0.1", config.serverIp);
            StringAssert.StartsWith("getid", commands[0]);
            Assert.AreEqual("127.0.0.1", commom.commom.Readtxt(IpFile)[0]);
        }

        [Test]
        public void ConnectFailsOnBadIpTextOrNoReply()
        {
            // Text that is not an IP is rejected first; removing the getid answer then makes the
            // second try time out, so serverIp stays empty and no ip.txt is written.
            Get<Control>("iptextBox").Text = "服务器";
            Click("pictureBox11_Click");
            lock (commands)
            {
                answers.Remove("getid");
            }
            Get<Control>("iptextBox").Text = "127.0.0.1";
            Click("pictureBox11_Click");
            CollectionAssert.AreEqual(new[] { "IP地址格式错误!", "服务器地址或者网络错误,连接失败!" }, messages);
            Assert.AreEqual("", config.serverIp);
            Assert.IsFalse(File.Exists(IpFile));
        }

        [Test]
        public void RestartAndStopServiceFollowTheServerReply()
        {
            config.serverIp = "127.0.0.1";
            Click("pictureBox12_Click");
            // openarenaSuccess sets serveropen, and closearenaSuccess clears it again.
            Assert.IsTrue(Get<bool>("serveropen"));
            Click("pictureBox13_Click");
            Assert.IsFalse(Get<bool>("serveropen"));
            CollectionAssert.AreEqual(new[] { "服务器重启成功!", "服务器关闭成功!" }, messages);
            CollectionAssert.AreEqual(new[] { "openarena", "closearena" }, commands);
        }

        [Test]
        public void RestartFailsWithoutConnectionOrReply()
        {
            // Without a serverIp nothing is sent; with one but no reply the restart fails and
            // serveropen stays false.
            Click("pictureBox12_Click");
            lock (commands)
            {
                answers.Remove("openarena");
            }
            config.serverIp = "127.0.0.1";
            Click("pictureBox12_Click");
            CollectionAssert.AreEqual(new[] { "服务器未连接!", "服务器连接失败!" }, messages);
            Assert.IsFalse(Get<bool>("serveropen"));
        }

        [Test]
        public void GainIsSentAndSaved()
        {
            config.serverIp = "127.0.0.1";
            // Setting the bar to 75 sends gain 0.75 at once; pictureBox16 then sends /soundcontrol
            // to port 13380 and stores 75 in param.
            Get<WTrackBar>("wTrackBar2").Value = 75;
            Assert.AreEqual("/audiodevicemanager/params/fftinputgain 0.75", NextOsc(osc));
            Click("pictureBox16_Click");
            Assert.AreEqual("/soundcontrol 0.75", NextOsc(sound));
            Assert.AreEqual("75", OleDbHelper.getsingle("select gain from param where loginname='admin'").ToString());
        }

        [Test]
        public void LayerSlidersAndTypedValuesSendTransforms()
        {
            config.serverIp = "127.0.0.1";
            Get<WTrackBar>("wTrackBar21").Value = 100;
            Assert.AreEqual("/composition/layers/7/video/effects/transform/positionx 0.6", NextOsc(osc));
            Assert.AreEqual("1.0000", Get<Control>("textBox12").Text);
            // Entering 2 clamps to 1, which moves wTrackBar3 to 100; entering -5 on textBox20
            // clamps to 0.
            Enter("textBox3", "2");
            Assert.AreEqual("/composition/layers/6/video/effects/transform/scale 0.1", NextOsc(osc));
            Assert.AreEqual("1", Get<Control>("textBox3").Text);
            Assert.AreEqual(100, Get<WTrackBar>("wTrackBar3").Value);
            Enter("textBox20", "-5");
            Assert.AreEqual("/composition/layers/9/video/effects/transform/scalew 0", NextOsc(osc));
            Assert.AreEqual(0, Get<WTrackBar>("wTrackBar29").Value);
            // These three entries must send nothing, and wTrackBar4 must keep 50.
            Enter("textBox5", "abc");
            Enter("textBox13", "1e-3");
            Enter("textBox9", "1.5");
            Assert.IsNull(NextOsc(osc));
            Assert.AreEqual(50, Get<WTrackBar>("wTrackBar4").Value);
        }

        [Test]
        public void SaveAllSendsValuesAndStoresTheRowThatConnectLoadsBack()
        {
            // Without a server the save reports not connected and sends nothing, so the savevalue
            // line is commands[0].
            Click("pictureBox15_Click");
            config.serverIp = "127.0.0.1";
            Enter("textBox5", "0.25");
            Click("pictureBox17_Click");
            Click("pictureBox15_Click");
            CollectionAssert.AreEqual(new[] { "服务端未连接!", "保存成功!" }, messages);
            Assert.AreEqual("savevalue0.10000|0.450|0.50000|0.1|0.1|0.10000|0.50000|0.50000|0.1|0.1|0.10000|0.50000|0.50000|0.1|0.1|0.10000|0.50000|0.50000|0.1|0.1|0|1|0", commands[0]);
            // The bars are changed and saved again and gain is set to 30 in the table, so the
            // values after jiazai show what it loads from the stored row.
            Get<WTrackBar>("wTrackBar4").Value = 0;
            Get<WTrackBar>("wTrackBar2").Value = 10;
            Click("pictureBox17_Click");
            OleDbHelper.excuteSql("update param set gain='30' where loginname='admin'");
            Call("jiazai", "127.0.0.1");
            Assert.AreEqual("0.25", Get<Control>("textBox5").Text);
            Assert.AreEqual(25, Get<WTrackBar>("wTrackBar4").Value);
            Assert.AreEqual(30, Get<WTrackBar>("wTrackBar2").Value);
            Assert.AreEqual(100, Get<WTrackBar>("wTrackBar19").Value);
            Assert.IsTrue(Get<bool>("_kaiguan2"));
            Assert.AreEqual("127.0.0.1", commom.commom.Readtxt(IpFile)[0]);
        }

        [Test]
        public void LayerSwitchesToggleBypass()
        {
            config.serverIp = "127.0.0.1";
            // The two selectBtn clicks send layer 7 bypassed 0 and then 1; pictureBox18 sends
            // layer 9 bypassed 0 and sets _kaiguan3.
            Click("selectBtn_Click");
            Click("selectBtn_Click");
            Click("pictureBox18_Click");
            Assert.AreEqual("/composition/layers/7/bypassed 0", NextOsc(osc));
            Assert.AreEqual("/composition/layers/7/bypassed 1", NextOsc(osc));
            Assert.AreEqual("/composition/layers/9/bypassed 0", NextOsc(osc));
            Assert.IsTrue(Get<bool>("_kaiguan3"));
        }

        [Test]
        public void NumberedScenesWithDecksLoadRowsAndPlaceholders()
        {
            config.serverIp = "127.0.0.1";
            // A stored row for tile 4-03 with xvhao 5 and opacity 60; other tiles of the scene get
            // placeholder values such as xvhao 1.
            OleDbHelper.excuteSql("insert into video(title,xvhao,opacity,picpath,type,loginname)values('4-03',5,60,'','4','admin')");
            ClickTab(2);
            Assert.AreEqual(5, Tile("vcontrol1", 2).Xvhao);
            Assert.AreEqual(60, Tile("vcontrol1", 2).Opacity);
            Assert.AreEqual(1, Tile("vcontrol1", 0).Xvhao);
            Assert.AreEqual("4-09", Tile("vcontrol3", 0).Title);
            Assert.IsFalse(Tile("vcontrol1", 8).Visible);
            Assert.IsFalse(Get<Control>("panel15").Visible);
            Assert.AreEqual("/composition/layers/1/clips/5/video/opacity 0.6", NextOsc(osc));
            Assert.AreEqual("/composition/decks/87/select 1", NextOsc(osc));
            Assert.AreEqual("/composition/columns/1/connect 1", NextOsc(osc));
            // Opening a numbered scene also sends closexunhuan to the command peer first.
            Assert.AreEqual("closexunhuan", commands[0]);
            ClickTab(12);
            Assert.AreEqual("/composition/layers/7/bypassed 1", NextOsc(osc));
            Assert.AreEqual("1-21", Tile("vcontrol3", 4).Title);
            Assert.IsTrue(Tile("vcontrol1", 15).Visible);
            Assert.AreEqual(0, Get<Control>("panel2").Controls.GetChildIndex(Get<Control>("panel9")));
        }

        [Test]
        public void LetteredScenesWithDecksUseSubScenes()
        {
            config.serverIp = "127.0.0.1";
            ClickTab(15);
            // OSC from opening the tab is dropped so that only the sub-scene selection is checked.
            Drain(osc);
            Get<RadioButton>("radioButton6").Checked = true;
            Assert.IsTrue(Get<Control>("panel15").Visible);
            Assert.AreEqual("C8", Get<Control>("radioButton11").Text);
            Assert.AreEqual("C301", Tile("vcontrol1", 0).Title);
            Assert.AreEqual("C316", Tile("vcontrol3", 7).Title);
            Assert.AreEqual(16, Tile("vcontrol3", 7).Xvhao);
            Assert.AreEqual("/composition/decks/123/select 1", NextOsc(osc));
        }

        [Test]
        public void ScenesWithoutDecksFillTheirGroups()
        {
            // With hasdj false, scenes fill their tile groups without deck selection and the scene
            // is chosen with /scene instead.
            config.hasdj = false;
            config.serverIp = "127.0.0.1";
            ClickTab(1);
            Assert.AreEqual("3-09", Tile("vcontrol3", 0).Title);
            Assert.AreEqual(9, Tile("vcontrol3", 0).Xvhao);
            Assert.IsFalse(Tile("vcontrol2", 0).Visible);
            Assert.IsFalse(Tile("vcontrol1", 8).Visible);
            Assert.AreEqual("背", Get<Control>("label64").Text);
            Assert.AreEqual("/scene 2", NextOsc(osc));
            ClickTab(12);
            Assert.AreEqual("1-17", Tile("vcontrol3", 0).Title);
            Assert.IsTrue(Tile("vcontrol1", 15).Visible);
            ClickTab(13);
            Assert.AreEqual("AA01", Tile("vcontrol1", 0).Title);
            Assert.AreEqual("A32", Tile("vcontrol2", 31).Title);
            Assert.AreEqual("AB16", Tile("vcontrol3", 15).Title);
            Assert.AreEqual("特", Get<Control>("label64").Text);
        }

        [Test]
        public void TileClickConnectsItsClip()
        {
            config.serverIp = "127.0.0.1";
            ClickTab(12);
            Drain(osc);
            VideoControl tile = Tile("vcontrol3", 3);
            // The tile's own private panel1_Click is invoked, as a click on the tile would do; the
            // window then records selectindex 19.
            typeof(VideoControl).GetMethod("panel1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tile, new object[] { tile, EventArgs.Empty });
            Assert.AreEqual("/composition/layers/2/clips/4/connect 1", NextOsc(osc));
            Assert.AreEqual(19, Get<int>("selectindex"));
            ClickTab(0);
            Drain(osc);
            Call("videoClick", Tile("vcontrol3", 1));
            Assert.AreEqual("/composition/layers/5/clips/2/connect 1", NextOsc(osc));
            ClickTab(8);
            Drain(osc);
            Call("videoClick", Tile("vcontrol1", 2));
            Assert.AreEqual("/composition/layers/4/clips/3/connect 1", NextOsc(osc));
        }

        [Test]
        public void TileUploadSendsFileAndStoresRow()
        {
            VideoControl tile = Tile("vcontrol3", 0);
            // Without a server, uploading only shows the not-connected message.
            Call("uploadVideo", tile, 3);
            CollectionAssert.AreEqual(new[] { "服务端未连接!" }, messages);
            config.serverIp = "127.0.0.1";
            ClickTab(15);
            string path = Path.Combine(Application.StartupPath, "clip.png");
            using (System.Drawing.Bitmap picture = new System.Drawing.Bitmap(4, 4))
            {
                picture.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            byte[] data = File.ReadAllBytes(path);
            // TCP and UDP ports are separate, so this listener can share musicport with the UDP
            // peer.
            TcpListener listener = new TcpListener(IPAddress.Loopback, config.musicport);
            listener.Start();
            string header = null;
            byte[] received = new byte[data.Length];
            Thread peer = new Thread(delegate()
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    StringBuilder line = new StringBuilder();
                    // The peer reads the header up to the newline, then exactly data.Length bytes,
                    // and answers with the 14 bytes of uploadSuccess plus newline.
                    for (int b; (b = stream.ReadByte()) != '\n'; )
                    {
                        line.Append((char)b);
                    }
                    header = line.ToString();
                    for (int read = 0; read < received.Length; )
                    {
                        read += stream.Read(received, read, received.Length - read);
                    }
                    stream.Write(Encoding.UTF8.GetBytes("uploadSuccess\n"), 0, 14);
                }
            });
            peer.Start();
            Call("uploadFile", tile, 3, path);
            peer.Join();
            listener.Stop();
            // Header format: upload|type|title|file name|byte count, here type C1 and title C109.
            Assert.AreEqual("upload|C1|C109|clip.png|" + data.Length, header);
            CollectionAssert.AreEqual(data, received);
            Assert.AreEqual(100, tile.Progress);
            Assert.AreEqual(path, tile.Picpath);
            Assert.AreEqual(1, OleDbHelper.getCount("select count(*) from video where title='C109' and type='C1' and xvhao=9 and opacity=100"));
            // Leaving scene 15 and opening it again reloads the tiles from the database, so the
            // picture path must have been stored.
            ClickTab(0);
            ClickTab(15);
            Assert.AreEqual(path, Tile("vcontrol3", 0).Picpath);
        }

        [Test]
        public void SettingsButtonShowsSettingsAgain()
        {
            // Tab 3 brings flowLayoutPanel2 to the front, and button1 brings Mainpanel back.
            ClickTab(3);
            Assert.AreEqual(0, Get<Control>("panel2").Controls.GetChildIndex(Get<Control>("flowLayoutPanel2")));
            Click("button1_Click");
            Assert.AreEqual(0, Get<Control>("panel2").Controls.GetChildIndex(Get<Control>("Mainpanel")));
        }
    }
}
