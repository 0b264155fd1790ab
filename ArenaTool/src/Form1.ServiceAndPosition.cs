/*
 * Handles the main form's server controls and video layer transform fields: connecting to a
 * server, restarting or stopping a service on it, setting an audio input gain, and setting scale
 * and position for layers 6 to 9 and width for layer 6 through OSC float messages. The current
 * server is held in config.serverIp, and the OSC sends written out here create a client on first
 * use, keyed by the IP without dots plus the port, and record that key in config.cshosc so the
 * client is created once. Requests go to the server through sendMsgMusic, and the buttons then
 * poll hasreturn, returnid or sReturn, which this code only clears and reads, calling Delays
 * between polls. Sliders and text boxes mirror each other: slider handlers update the text and
 * send, while the press methods, run by Enter, clamp the typed text, move the slider with fasongsj
 * cleared, and send. savezhi collects every value into one message and saves them per login name
 * in the param table.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;

using System.Drawing.Drawing2D;
using System.Management;
using System.Security.Cryptography;
using ArenaTool.commom;
using ArenaTool.oscFile;



namespace ArenaTool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Doubles every single quote so the text can sit inside a single-quoted SQL literal built
        /// by concatenation, e.g. it's becomes it''s; null gives an empty string instead of
        /// throwing. Only the login name goes through it here, since the other values placed in the
        /// same statements are slider integers or parsed decimals.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void wTrackBar2_MouseUp(object sender, MouseEventArgs e)
        {
            // Spaces are removed before comparing, so an address made only of spaces counts as no
            // server; the database save below runs either way.
            if (config.serverIp.Replace(" ", "") != "")
            {
                string oscclientID = config.serverIp.Replace(".", "") + "13380";
                
                if (!config.cshosc.Contains(oscclientID))
                {
                    // The key is added to config.cshosc straight after CreateClient, so the
                    // Contains check above skips creation on every later release.
                    ArenaTool.oscFile.OSCManage.OnInstance().CreateClient(oscclientID, IPAddress.Parse(config.serverIp), 13380);
                    config.cshosc.Add(oscclientID);
                }
            }

            // Upsert by login name: a count above zero means the row exists and is updated,
            // otherwise a row holding only gain and loginname is inserted. The gain is stored
            // unscaled, e.g. 75, not the 0.75 sent over OSC.
            if (OleDbHelper.getCount("select count(*) from param where loginname='" + EscapeSqlValue(config.loginname) + "'") > 0)
            {
                OleDbHelper.excuteSql("update param set gain=" + this.wTrackBar2.Value + " where loginname='" + EscapeSqlValue(config.loginname) + "'");
            }
            else
            {
                OleDbHelper.excuteSql("insert into param(gain,loginname)values(" + wTrackBar2.Value + ",'" + EscapeSqlValue(config.loginname) + "')");
            }
        }
        //调整音量
        private void wTrackBar2_ValueChanged(object sender, EventArgs e)
        {
            // Runs on every change, so dragging sends one OSC message per step. label9 holds the
            // raw integer, and the value sent is that text divided by 100, e.g. 75 becomes 0.75f.
            label9.Text = wTrackBar2.Value.ToString();
            if (config.serverIp.Replace(" ", "") != "")
            {
                // This key uses config.arenaOSCport, so it is a separate entry in config.cshosc
                // from the 13380 client made on mouse-up unless the two ports are equal.
                string oscclientID = config.serverIp.Replace(".", "") + config.arenaOSCport.ToString();
                if (!config.cshosc.Contains(oscclientID))
                {
                    ArenaTool.oscFile.OSCManage.OnInstance().CreateClient(oscclientID, IPAddress.Parse(config.serverIp), config.arenaOSCport);
                    config.cshosc.Add(oscclientID);
                }
                float value = float.Parse(label9.Text) / 100;
                ArenaTool.oscFile.OSCManage.OnInstance().OSCSendMessage<float>(oscclientID, "/audiodevicemanager/params/fftinputgain", value);

            }
        }
        /// <summary>
        /// Paints the caption "连接并保存" centred in a 100×38 box that starts two pixels down, in light
        /// grey; the font, brush and format are made for each paint and disposed right after
        /// drawing.
        /// </summary>
        private void pictureBox11_Paint(object sender, PaintEventArgs e)
        {
            StringFormat contentFormat = new StringFormat();
            contentFormat.LineAlignment = StringAlignment.Center;
            contentFormat.Alignment = StringAlignment.Center;
            RectangleF titleRect = new System.Drawing.Rectangle(new Point(0, 2), new Size(100, 38));
            Font titleFont = new System.Drawing.Font("微软雅黑", 10);
            SolidBrush titleBrush = new SolidBrush(Color.FromArgb(192, 192, 192));
            e.Graphics.DrawString("连接并保存", titleFont, titleBrush, titleRect, contentFormat);
            titleBrush.Dispose();
            titleFont.Dispose();
            contentFormat.Dispose();
        }
        //连接或者重新连接按钮
        private void pictureBox11_Click(object sender, EventArgs e)
        {
            // IP text that IPAddress.TryParse rejects shows an error and changes nothing.
            // Otherwise all three service buttons stay disabled for the whole round trip and are
            // re-enabled at the end whatever the outcome, so they cannot be clicked while a
            // request is pending.
            IPAddress address = null;
            if (IPAddress.TryParse(iptextBox.Text, out address))
            {
                // The previous address is kept so it can be restored if the server answers with an
                // empty id.
                string oldIp = config.serverIp;
                pictureBox11.Enabled = false;
                pictureBox12.Enabled = false;
                pictureBox13.Enabled = false;
                int i = 0;
                // hasreturn and returnid are cleared before the request so only a reply arriving
                // after it can end the wait below.
                hasreturn = false;
                returnid = "";
                //先设置当前要连接的服务地址
                config.serverIp = iptextBox.Text;
                // The request text is "getid" followed directly by this machine's address, with no
                // separator.
                string getlocalip = new commom.commom().getIPAddress();

                //先请求服务端的返回ID
                sendMsgMusic("getid" + getlocalip);
                
                // Polls instead of blocking: each pass calls Delays(100), and the loop ends when
                // hasreturn turns true, when config.systemRun turns false, or after 101 passes,
                // since i counts 0 to 100 before i > 100 breaks it. If systemRun is already false,
                // no wait happens and the failure branch follows.
                while (config.systemRun == true)
                {
                    if (hasreturn == true || i > 100)
                    {
                        break;
                    }
                    i++;
                    Delays(100);
                }
                // No reply clears config.serverIp to "", which the other handlers read as not
                // connected, so a failed attempt also drops any earlier connection.
                if (!hasreturn)
                {
                    config.serverIp = "";
                    MessageBox.Show("服务器地址或者网络错误,连接失败!");
                }
                else
                {
                    // A reply with an empty id counts as refused; in that case the old address is
                    // restored rather than cleared.
                    if (returnid != "")
                    {
                        config.serverIp = iptextBox.Text;
                        serverConnect = true;
                        //可用容量
                        this.label10.Text = this.label10.Text.Split(',')[0] + ",服务器剩余可用容量:" + freerl + "G";
                        // jiazai gets the address just confirmed and runs before the success
                        // message box appears.
                        jiazai(iptextBox.Text);
                        MessageBox.Show("服务器连接成功!");


                    }
                    else
                    {
                        config.serverIp = oldIp;
                        MessageBox.Show("服务器连接失败!");
                    }
                }
                pictureBox11.Enabled = true;
                pictureBox12.Enabled = true;
                pictureBox13.Enabled = true;
            }
            else
            {
                MessageBox.Show("IP地址格式错误!");
            }
        }
        //重启服务按钮
        private void pictureBox12_Click(object sender, EventArgs e)
        {
            // Needs an address, checked by exact comparison with "" rather than by stripping
            // spaces. Only the restart and stop buttons are disabled while waiting.
            if (config.serverIp != "")
            {
                pictureBox12.Enabled = false;
                pictureBox13.Enabled = false;
                // sReturn is cleared first so an earlier reply cannot be taken as the answer to
                // this request.
                sReturn = "";
                sendMsgMusic("openarena");
                int i = 0;
                // Same polling as the connect button but with a shorter bound of at most 31 passes
                // of Delays(100).
                while (config.systemRun == true)
                {
                    if (sReturn != "" || i > 30)
                    {
                        break;
                    }
                    i++;
                    Delays(100);
                }
                // No reply and any reply other than exactly "openarenaSuccess" show the same
                // failure message; only that exact text sets serveropen and switches panel6 to the
                // running background.
                if (sReturn == "")
                {
                    MessageBox.Show("服务器连接失败!");
                }
                else
                {
                    if (sReturn == "openarenaSuccess")
                    {
                        serveropen = true;
                        panel6.BackgroundImage = Properties.Resources.fuwubjkq;
                        MessageBox.Show("服务器重启成功!");
                    }
                    else
                    {
                        MessageBox.Show("服务器连接失败!");
                    }
                }
                pictureBox12.Enabled = true;
                pictureBox13.Enabled = true;
            }
            else
            {
                MessageBox.Show("服务器未连接!");
            }
        }
        //关闭服务按钮
        private void pictureBox13_Click(object sender, EventArgs e)
        {
            // Mirrors the restart button with "closearena", the same cleared sReturn and the same
            // 31-pass bound.
            if (config.serverIp != "")
            {
                pictureBox12.Enabled = false;
                pictureBox13.Enabled = false;
                sReturn = "";
                sendMsgMusic("closearena");
                int i = 0;
                while (config.systemRun == true)
                {
                    if (sReturn != "" || i > 30)
                    {
                        break;
                    }
                    i++;
                    Delays(100);
                }
                if (sReturn == "")
                {
                    MessageBox.Show("服务器连接失败!");
                }
                else
                {
                    // Only the exact reply "closearenaSuccess" sets serveropen to false and
                    // switches panel6 to the stopped background; any other reply leaves both
                    // unchanged.
                    if (sReturn == "closearenaSuccess")
                    {
                        serveropen = false;
                        panel6.BackgroundImage = Properties.Resources.fuwubjgb;
                        MessageBox.Show("服务器关闭成功!");
                    }
                    else
                    {
                        MessageBox.Show("服务器连接失败!");
                    }
                }
                pictureBox12.Enabled = true;
                pictureBox13.Enabled = true;
            }
            else
            {
                MessageBox.Show("服务器未连接!");
            }
        }

        /// <summary>
        /// Same layout, colour and disposal as the connect caption, with the text "服务重启".
        /// </summary>
        private void pictureBox12_Paint(object sender, PaintEventArgs e)
        {
            StringFormat contentFormat = new StringFormat();
            contentFormat.LineAlignment = StringAlignment.Center;
            contentFormat.Alignment = StringAlignment.Center;
            RectangleF titleRect = new System.Drawing.Rectangle(new Point(0, 2), new Size(100, 38));
            Font titleFont = new System.Drawing.Font("微软雅黑", 10);
            SolidBrush titleBrush = new SolidBrush(Color.FromArgb(192, 192, 192));
            e.Graphics.DrawString("服务重启", titleFont, titleBrush, titleRect, contentFormat);
            titleBrush.Dispose();
            titleFont.Dispose();
            contentFormat.Dispose();
        }

        /// <summary>
        /// Same layout, colour and disposal as the connect caption, with the text "服务关闭".
        /// </summary>
        private void pictureBox13_Paint(object sender, PaintEventArgs e)
        {
            StringFormat contentFormat = new StringFormat();
            contentFormat.LineAlignment = StringAlignment.Center;
            contentFormat.Alignment = StringAlignment.Center;
            RectangleF titleRect = new System.Drawing.Rectangle(new Point(0, 2), new Size(100, 38));
            Font titleFont = new System.Drawing.Font("微软雅黑", 10);
            SolidBrush titleBrush = new SolidBrush(Color.FromArgb(192, 192, 192));
            e.Graphics.DrawString("服务关闭", titleFont, titleBrush, titleRect, contentFormat);
            titleBrush.Dispose();
            titleFont.Dispose();
            contentFormat.Dispose();
        }

        private void Mainpanel_Paint(object sender, PaintEventArgs e)
        {
   

            // Draws a one-pixel dark grey border. Width − 1 and Height − 1 are used because a GDI+
            // rectangle outline covers width + 1 pixels, so the full size would push the right and
            // bottom edges outside the panel.
            Pen pencolor = new Pen(Color.FromArgb(64, 64, 64), 1);
            e.Graphics.DrawRectangle(pencolor, 0, 0, Mainpanel.Width - 1, Mainpanel.Height - 1);
            pencolor.Dispose();

        }

        /// <summary>
        /// Layer 6 scale slider. It only acts while fasongsj is true; the press methods clear that
        /// flag while they set the slider themselves, so if setting Value raises this event, this
        /// handler neither rewrites their text nor sends a second message.
        /// </summary>
        private void wTrackBar3_ValueChanged(object sender, EventArgs e)
        {
            if (fasongsj)
            {
                // Slider integer divided by 100 is the displayed value, and the value sent is a
                // tenth of that: slider 50 shows "0.5000" in label13 and textBox3 and sends 0.05f.
                // textBox3 is updated too because savezhi reads the scale from it.
                decimal decims = (decimal)wTrackBar3.Value / 100;
                label13.Text = decims.ToString("#0.0000");
                decimal realvalue = 0.1m * decims;
                textBox3.Text = decims.ToString("#0.0000");
                if (config.serverIp.Replace(" ", "") != "")
                {
                    string oscclientID = config.serverIp.Replace(".", "") + config.arenaOSCport.ToString();
                    if (!config.cshosc.Contains(oscclientID))
                    {
                        ArenaTool.oscFile.OSCManage.OnInstance().CreateClient(oscclientID, IPAddress.Parse(config.serverIp), config.arenaOSCport);
                        config.cshosc.Add(oscclientID);
                    }
                    float value = (float)realvalue;
                    ArenaTool.oscFile.OSCManage.OnInstance().OSCSendMessage<float>(oscclientID, "/composition/layers/6/video/effects/transform/scale", value);

                }
            }
        }

        /// <summary>
        /// Same flow for the layer 6 horizontal position. The mapping 0.2·d + 0.4 turns a displayed
        /// 0 into 0.4 and a displayed 1 into 0.6; slider 50 shows 0.5000 and sends 0.5f. textBox5
        /// holds the value savezhi stores.
        /// </summary>
        private void wTrackBar4_ValueChanged(object sender, EventArgs e)
        {
            if (fasongsj)
            {
                decimal decims = (decimal)wTrackBar4.Value / 100;
                label15.Text = decims.ToString("#0.0000");
                decimal realvalue = 0.2m * decims + 0.4m;
                textBox5.Text = decims.ToString("#0.0000");
                if (config.serverIp.Replace(" ", "") != "")
                {
                    string oscclientID = config.serverIp.Replace(".", "") + config.arenaOSCport.ToString();
                    if (!config.cshosc.Contains(oscclientID))
                    {
                        ArenaTool.oscFile.OSCManage.OnInstance().CreateClient(oscclientID, IPAddress.Parse(config.serverIp), config.arenaOSCport);
                        config.cshosc.Add(oscclientID);
                    }

                    float value = (float)realvalue;
                    ArenaTool.oscFile.OSCManage.OnInstance().OSCSendMessage<float>(oscclientID, "/composition/layers/6/video/effects/transform/positionx", value);

                }
            }
        }

        /// <summary>
        /// Layer 6 vertical position with the same 0.4 to 0.6 mapping as the horizontal slider;
        /// slider 25 shows 0.2500 and sends 0.45f.
        /// </summary>
        private void wTrackBar5_ValueChanged(object sender, EventArgs e)
        {
            if (fasongsj)
            {
                decimal decims = (decimal)wTrackBar5.Value / 100;
                label17.Text = decims.ToString("#0.0000");
                decimal realvalue = 0.2m * decims + 0.4m;
                textBox6.Text = decims.ToString("#0.0000");
                if (config.serverIp.Replace(" ", "") != "")
                {
                    string oscclientID = config.serverIp.Replace(".", "") + config.arenaOSCport.ToString();
                    if (!config.cshosc.Contains(oscclientID))
                    {
                        ArenaTool.oscFile.OSCManage.OnInstance().CreateClient(oscclientID, IPAddress.Parse(config.serverIp), config.arenaOSCport);
                        config.cshosc.Add(oscclientID);
                    }

                    float value = (float)realvalue;
                    ArenaTool.oscFile.OSCManage.OnInstance().OSCSendMessage<float>(oscclientID, "/composition/layers/6/video/effects/transform/positiony", value);

                }
            }
        }

        private void wTrackBar3_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void wTrackBar4_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void wTrackBar5_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Sends all four groups of transform values to the server in one message and saves them
        /// for the current login; with no server address it only shows a message. Each
        /// decimal.Parse below throws on text it cannot read, and that happens before anything is
        /// sent or saved.
        /// </summary>
        private void savezhi()
        {
            if (config.serverIp.Replace(" ", "") != "")
            {
                //每个矩阵缩放
                decimal xsx1 = decimal.Parse(this.textBox3.Text);
                // The value sent is one tenth of each scale box, as in the sliders, e.g. 0.5 gives
                // 0.05. These are the boxes press1, press12, press13 and press14 read, which send
                // to layers 6, 7, 8 and 9.
                decimal realvalue1 = 0.1m * xsx1;
                decimal xsx2 = decimal.Parse(this.textBox13.Text);
                decimal realvalue2 = 0.1m * xsx2;
                decimal xsx3 = decimal.Parse(this.textBox18.Text);
                decimal realvalue3 = 0.1m * xsx3;
                decimal xsx4 = decimal.Parse(this.textBox23.Text);
                decimal realvalue4 = 0.1m * xsx4;
                //每个矩阵水平位置
                decimal spwz1 = decimal.Parse(this.textBox5.Text);
                // Position boxes map as 0.2·x + 0.4, e.g. 0.25 gives 0.45. Boxes 5, 12, 17 and 22
                // are the horizontal ones for layers 6 to 9, matching press2, press22, press23 and
                // press24.
                decimal realvalue5 = 0.2m * spwz1 + 0.4m;
                decimal spwz2 = decimal.Parse(this.textBox12.Text);
                decimal realvalue6 = 0.2m * spwz2 + 0.4m;
                decimal spwz3 = decimal.Parse(this.textBox17.Text);
                decimal realvalue7 = 0.2m * spwz3 + 0.4m;
                decimal spwz4 = decimal.Parse(this.textBox22.Text);
                decimal realvalue8 = 0.2m * spwz4 + 0.4m;
                //每个矩阵垂直位置
                decimal czwz1 = decimal.Parse(this.textBox6.Text);
                // Boxes 6, 11, 16 and 21 are the vertical positions for layers 6 to 9, read by
                // press3, press32, press33 and press34, with the same mapping.
                decimal realvalue9 = 0.2m * czwz1 + 0.4m;
                decimal czwz2 = decimal.Parse(this.textBox11.Text);
                decimal realvalue10 = 0.2m * czwz2 + 0.4m;
                decimal czwz3 = decimal.Parse(this.textBox16.Text);
                decimal realvalue11 = 0.2m * czwz3 + 0.4m;
                decimal czwz4 = decimal.Parse(this.textBox21.Text);
                decimal realvalue12 = 0.2m * czwz4 + 0.4m;

                //矩阵宽度
                int kd1 = this.wTrackBar6.Value;
                // Widths and heights come straight from slider integers divided by 1000, e.g. 150
                // becomes 0.15, the same scaling press4 uses when it sends the layer 6 width.
                decimal rkd1 = (decimal)kd1 / 1000;
                int kd2 = this.wTrackBar19.Value;
                decimal rkd2 = (decimal)kd2 / 1000;
                int kd3 = this.wTrackBar24.Value;
                decimal rkd3 = (decimal)kd3 / 1000;
                int kd4 = this.wTrackBar29.Value;
                decimal rkd4 = (decimal)kd4 / 1000;
                //矩阵高度
                int gd1 = this.wTrackBar7.Value;
                decimal rgd1 = (decimal)gd1 / 1000;
                int gd2 = this.wTrackBar18.Value;
                decimal rgd2 = (decimal)gd2 / 1000;
                int gd3 = this.wTrackBar23.Value;
                decimal rgd3 = (decimal)gd3 / 1000;
                int gd4 = this.wTrackBar28.Value;
                decimal rgd4 = (decimal)gd4 / 1000;

                
                
                // The three switch states are sent and stored as 1 for true and 0 for false.
                int dk1 = 0;
                int dk2 = 0;
                int dk3 = 0;
                if (_kaiguan1 == true)
                {
                    dk1 = 1;
                }
                if (_kaiguan2 == true)
                {
                    dk2 = 1;
                }
                if (_kaiguan3 == true)
                {
                    dk3 = 1;
                }

                // "savevalue" followed by 23 fields joined by "|": for each of the four groups in
                // turn scale, horizontal, vertical, width and height, then the three switch flags,
                // e.g. "savevalue0.05|0.5|0.45|0.15|...". The converted values are sent, formatted
                // by decimal.ToString in the current culture.
                sendMsgMusic("savevalue"+realvalue1.ToString()+"|"+realvalue5.ToString()+"|"+realvalue9.ToString()+"|"+rkd1.ToString()+"|"+rgd1.ToString()+"|"+realvalue2.ToString()+"|"+realvalue6.ToString()+"|"+realvalue10.ToString()+"|"+rkd2.ToString()+"|"+rgd2.ToString()+"|"+realvalue3.ToString()+"|"+realvalue7.ToString()+"|"+realvalue11.ToString()+"|"+rkd3.ToString()+"|"+rgd3.ToString()+"|"+realvalue4.ToString()+"|"+realvalue8.ToString()+"|"+realvalue12.ToString()+"|"+rkd4.ToString()+"|"+rgd4.ToString()+"|"+dk1.ToString()+"|"+dk2.ToString()+"|"+dk3.ToString());

                //参数保存
                if (OleDbHelperxy.getCount("select count(*) from param where loginname='" + EscapeSqlValue(config.loginname) + "'") > 0)
                {
                    // Unlike the message, the database keeps the raw box values and slider
                    // integers, so anything reading them back must apply the conversions again.
                    // Upsert by login name goes through OleDbHelperxy, a separate helper from the
                    // OleDbHelper used for the gain.
                    OleDbHelperxy.excuteSql("update param set scalez='" + xsx1.ToString() + "',scalez2='" + xsx2.ToString() + "',scalez3='" + xsx3.ToString() + "',scalez4='" + xsx4.ToString() + "',positionx='" + spwz1.ToString() + "',positionx2='" + spwz2.ToString() + "',positionx3='" + spwz3.ToString() + "',positionx4='" + spwz4.ToString() + "',positiony='" + czwz1.ToString() + "',positiony2='" + czwz2.ToString() + "',positiony3='" + czwz3.ToString() + "',positiony4='" + czwz4.ToString() + "',scalew='" + kd1.ToString() + "',scalew2='" + kd2.ToString() + "',scalew3='" + kd3.ToString() + "',scalew4='" + kd4.ToString() + "',scaleh='" + gd1.ToString() + "',scaleh2='" + gd2.ToString() + "',scaleh3='" + gd3.ToString() + "',scaleh4='" + gd4.ToString() + "',kg1=" + dk1 + ",kg2=" + dk2 + ",kg3=" + dk3 + " where loginname='" + EscapeSqlValue(config.loginname) + "'");
                }
                else
                {
                    OleDbHelperxy.excuteSql("insert into param(scalez,scalez2,scalez3,scalez4,positionx,positionx2,positionx3,positionx4,positiony,positiony2,positiony3,positiony4,scalew,scalew2,scalew3,scalew4,scaleh,scaleh2,scaleh3,scaleh4,loginname,kg1,kg2,kg3)values('" + xsx1.ToString() + "','" + xsx2.ToString() + "','" + xsx3.ToString() + "','" + xsx4.ToString() + "','" + spwz1.ToString() + "','" + spwz2.ToString() + "','" + spwz3.ToString() + "','" + spwz4.ToString() + "','" + czwz1.ToString() + "','" + czwz2.ToString() + "','" + czwz3.ToString() + "','" + czwz4.ToString() + "','" + kd1.ToString() + "','" + kd2.ToString() + "','" + kd3.ToString() + "','" + kd4.ToString() + "','" + gd1.ToString() + "','" + gd2.ToString() + "','" + gd3.ToString() + "','" + gd4.ToString() + "','" + EscapeSqlValue(config.loginname) + "'," + dk1 + "," + dk2 + "," + dk3 + ")");
                }
                MessageBox.Show("保存成功!");
            }
            else
            {
                MessageBox.Show("服务端未连接!");
            }
        }
        /// <summary>
        /// Returns false for any text decimal.Parse rejects, including empty text and null, because
        /// every exception is caught.
        /// </summary>
        private Boolean Isfloat(string value)
        {
            try
            {
                decimal.Parse(value);
                //实际上已经转换成数字了，调用转换前的函数验证是否为数字就可以
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 判断是否为整数
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private Boolean IsInt(string value)
        {
            // Any exception counts as not an integer, so a decimal such as "1.5", empty text and a
            // number beyond the int range such as "3000000000" all give false.
            try
            {
                int.Parse(value);
                //实际上已经转换成数字了，调用转换前的函数验证是否为数字就可以
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter acts: Keys.Enter converts to the carriage-return character that KeyPress
            // reports for that key, and other keys reach the text box unchanged.
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                press1();
            }
        }

        private void textBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                // Enter in this box applies the layer 6 horizontal position.
                press2();
            }
        }

        private void textBox6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                // Enter in this box applies the layer 6 vertical position.
                press3();
            }
        }
        /// <summary>
        /// Applies a typed layer 6 scale: clamps it, moves wTrackBar3 to match without a send from
        /// the slider, sends the converted value itself and moves focus to the next field.
        /// </summary>
        private void press1()
        {
            string tel = textBox3.Text;
            // Input that decimal.Parse rejects, including empty text, is ignored. Nothing is
            // clamped, sent or focused in that case. Values below 0 are raised to 0 and values
            // above 1 are lowered to 1 before use.
            if (Isfloat(tel) == true)
            {
                decimal points = decimal.Parse(tel);
                if (points < 0)
                {
                    textBox3.Text = "0";
                    tel = "0";
                    points = 0;
                }
                if (points > 1)
                {
                    textBox3.Text = "1";
                    tel = "1";
                    points = 1;
                }
                // Uses the clamped text, so the slider gets 0 to 100, and the cast truncates:
                // "0.255" puts the slider at 25, while the value sent below is 0.1 × 0.255 =
                // 0.0255, finer than the slider can show.
                decimal decims = decimal.Parse(tel) * 100;

                // fasongsj stays false while the slider moves so wTrackBar3_ValueChanged neither
                // reformats textBox3 nor sends its own message; it is set back to true at the end.
                fasongsj = false;
                wTrackBar3.Value = (int)decims;

                decimal realvalue = 0.1m * points;


                // Same lazy client set-up as the slider handlers; with no server address the
                // slider still moves but nothing is sent.
                if (config.serverIp.Replace(" ", "") != "")
                {
                    string oscclientID = config.serverIp.Replace(".", "") + config.arenaOSCport.ToString();
                    if (!config.cshosc.Contains(oscclientID))
                    {
                        ArenaTool.oscFile.OSCManage.OnInstance().CreateClient(oscclientID, IPAddress.Parse(config.serverIp), config.arenaOSCport);
                        config.cshosc.Add(oscclientID);
                    }
                    float value = (float)realvalue;
                    ArenaTool.oscFile.OSCManage.OnInstance().OSCSendMessage<float>(oscclientID, "/composition/layers/6/video/effects/transform/scale", value);

                }
                // Focus moves on to the horizontal position box, so pressing Enter steps through
                // textBox3, textBox5, textBox6 and textBox7 in order.
                textBox5.Focus();
                fasongsj = true;
            }
        }
        /// <summary>
        /// Layer 7 counterpart of press1: textBox13 drives wTrackBar22, and focus then moves to
        /// textBox12, the layer 7 horizontal box.
        /// </summary>
        private void press12()
        {
            string tel = textBox13.Text;
            if (Isfloat(tel) == true)
            {
                decimal points = decimal.Parse(tel);
                if (points < 0)
                {
                    textBox13.Text = "0";
                    tel = "0";
                    points = 0;
                }
                if (points > 1)
                {
                    textBox13.Text = "1";
                    tel = "1";
                    points = 1;
                }
                decimal decims = decimal.Parse(tel) * 100;

                fasongsj = false;
                wTrackBar22.Value = (int)decims;

                decimal realvalue = 0.1m * points;


                // The layer 7 to 9 methods hand the OSC address and value to sendoscToServer
                // instead of building the client inline.
                sendoscToServer("/composition/layers/7/video/effects/transform/scale", (float)realvalue);
                textBox12.Focus();
                fasongsj = true;
            }
        }
        /// <summary>
        /// Layer 8 counterpart of press1: textBox18 drives wTrackBar27, and focus then moves to
        /// textBox17.
        /// </summary>
        private void press13()
        {
            string tel = textBox18.Text;
            if (Isfloat(tel) == true)
            {
                decimal points = decimal.Parse(tel);
                if (points < 0)
                {
                    textBox18.Text = "0";
                    tel = "0";
                    points = 0;
                }
                if (points > 1)
                {
                    textBox18.Text = "1";
                    tel = "1";
                    points = 1;
                }
                decimal decims = decimal.Parse(tel) * 100;

                fasongsj = false;
                wTrackBar27.Value = (int)decims;

                decimal realvalue = 0.1m * points;


                sendoscToServer("/composition/layers/8/video/effects/transform/scale", (float)realvalue);
                textBox17.Focus();
                fasongsj = true;
            }
        }
        /// <summary>
        /// Layer 9 counterpart of press1: textBox23 drives wTrackBar32, and focus then moves to
        /// textBox22.
        /// </summary>
        private void press14()
        {
            string tel = textBox23.Text;
            if (Isfloat(tel) == true)
            {
                decimal points = decimal.Parse(tel);
                if (points < 0)
                {
                    textBox23.Text = "0";
                    tel = "0";
                    points = 0;
                }
                if (points > 1)
                {
                    textBox23.Text = "1";
                    tel = "1";
                    points = 1;
                }
                decimal decims = decimal.Parse(tel) * 100;

                fasongsj = false;
                wTrackBar32.Value = (int)decims;
                decimal realvalue = 0.1m * points;
                sendoscToServer("/composition/layers/9/video/effects/transform/scale", (float)realvalue);
                textBox22.Focus();
                fasongsj = true;
            }
        }
        /// <summary>
        /// Applies a typed layer 6 horizontal position with the same clamp to 0 to 1. The slider
        /// value comes from the clamped number rather than the text, and the value sent is 0.2·x +
        /// 0.4, e.g. 0.3 puts the slider at 30 and sends 0.46f. Focus then moves to textBox6.
        /// </summary>
        private void press2()
        {
            string tel = textBox5.Text;
            if (Isfloat(tel) == true)
            {
                decimal points = decimal.Parse(tel);
                if (points < 0)
                {
                    textBox5.Text = "0";
                    tel = "0";
                    points = 0;
                }
                if (points > 1)
                {
                    textBox5.Text = "1";
                    tel = "1";
                    points = 1;
                }
                fasongsj = false;
                decimal decims = points * 100;
                wTrackBar4.Value = (int)decims;
                decimal realvalue = 0.2m * points + 0.4m;


                if (config.serverIp.Replace(" ", "") != "")
                {
                    string oscclientID = config.serverIp.Replace(".", "") + config.arenaOSCport.ToString();
                    if (!config.cshosc.Contains(oscclientID))
                    {
                        ArenaTool.oscFile.OSCManage.OnInstance().CreateClient(oscclientID, IPAddress.Parse(config.serverIp), config.arenaOSCport);
                        config.cshosc.Add(oscclientID);
                    }

                    float value = (float)realvalue;
                    ArenaTool.oscFile.OSCManage.OnInstance().OSCSendMessage<float>(oscclientID, "/composition/layers/6/video/effects/transform/positionx", value);

                }
                textBox6.Focus();
                fasongsj = true;
            }
        }
        /// <summary>
        /// Layer 7 counterpart of press2: textBox12 drives wTrackBar21, and focus then moves to
        /// textBox11.
        /// </summary>
        private void press22()
        {
            string tel = textBox12.Text;
            if (Isfloat(tel) == true)
            {
                decimal points = decimal.Parse(tel);
                if (points < 0)
                {
                    textBox12.Text = "0";
                    tel = "0";
                    points = 0;
                }
                if (points > 1)
                {
                    textBox12.Text = "1";
                    tel = "1";
                    points = 1;
                }
                fasongsj = false;
                decimal decims = points * 100;
                wTrackBar21.Value = (int)decims;
                decimal realvalue = 0.2m * points + 0.4m;


                sendoscToServer("/composition/layers/7/video/effects/transform/positionx", (float)realvalue);
                textBox11.Focus();
                fasongsj = true;
            }
        }
        /// <summary>
        /// Layer 8 counterpart of press2: textBox17 drives wTrackBar26, and focus then moves to
        /// textBox16.
        /// </summary>
        private void press23()
        {
            string tel = textBox17.Text;
            if (Isfloat(tel) == true)
            {
                decimal points = decimal.Parse(tel);
                if (points < 0)
                {
                    textBox17.Text = "0";
                    tel = "0";
                    points = 0;
                }
                if (points > 1)
                {
                    textBox17.Text = "1";
                    tel = "1";
                    points = 1;
                }
                fasongsj = false;
                decimal decims = points * 100;
                wTrackBar26.Value = (int)decims;
                decimal realvalue = 0.2m * points + 0.4m;


                sendoscToServer("/composition/layers/8/video/effects/transform/positionx", (float)realvalue);
                textBox16.Focus();
                fasongsj = true;
            }
        }
        /// <summary>
        /// Layer 9 counterpart of press2: textBox22 drives wTrackBar31, and focus then moves to
        /// textBox21.
        /// </summary>
        private void press24()
        {
            string tel = textBox22.Text;
            if (Isfloat(tel) == true)
            {
                decimal points = decimal.Parse(tel);
                if (points < 0)
                {
                    textBox22.Text = "0";
                    tel = "0";
                    points = 0;
                }
                if (points > 1)
                {
                    textBox22.Text = "1";
                    tel = "1";
                    points = 1;
                }
                fasongsj = false;
                decimal decims = points * 100;
                wTrackBar31.Value = (int)decims;
                decimal realvalue = 0.2m * points + 0.4m;

                sendoscToServer("/composition/layers/9/video/effects/transform/positionx", (float)realvalue);
                textBox21.Focus();
                fasongsj = true;
            }
        }
        /// <summary>
        /// Layer 6 vertical position with the same clamp and mapping as press2; textBox6 drives
        /// wTrackBar5, and focus moves on to textBox7, the width box that press4 reads.
        /// </summary>
        private void press3()
        {
            string tel = textBox6.Text;
            if (Isfloat(tel) == true)
            {
                decimal points = decimal.Parse(tel);
                if (points < 0)
                {
                    textBox6.Text = "0";
                    tel = "0";
                    points = 0;
                }
                if (points > 1)
                {
                    textBox6.Text = "1";
                    tel = "1";
                    points = 1;
                }
                fasongsj = false;
                decimal decims = points * 100;
                wTrackBar5.Value = (int)decims;
                decimal realvalue = 0.2m * points + 0.4m;


                if (config.serverIp.Replace(" ", "") != "")
                {
                    string oscclientID = config.serverIp.Replace(".", "") + config.arenaOSCport.ToString();
                    if (!config.cshosc.Contains(oscclientID))
                    {
                        ArenaTool.oscFile.OSCManage.OnInstance().CreateClient(oscclientID, IPAddress.Parse(config.serverIp), config.arenaOSCport);
                        config.cshosc.Add(oscclientID);
                    }

                    float value = (float)realvalue;
                    ArenaTool.oscFile.OSCManage.OnInstance().OSCSendMessage<float>(oscclientID, "/composition/layers/6/video/effects/transform/positiony", value);

                }
                textBox7.Focus();
                fasongsj = true;
            }
        }
        /// <summary>
        /// Layer 7 counterpart of press3: textBox11 drives wTrackBar20, and focus then moves to
        /// textBox10.
        /// </summary>
        private void press32()
        {
            string tel = textBox11.Text;
            if (Isfloat(tel) == true)
            {
                decimal points = decimal.Parse(tel);
                if (points < 0)
                {
                    textBox11.Text = "0";
                    tel = "0";
                    points = 0;
                }
                if (points > 1)
                {
                    textBox11.Text = "1";
                    tel = "1";
                    points = 1;
                }
                fasongsj = false;
                decimal decims = points * 100;
                wTrackBar20.Value = (int)decims;
                decimal realvalue = 0.2m * points + 0.4m;


                sendoscToServer("/composition/layers/7/video/effects/transform/positiony", (float)realvalue);
                textBox10.Focus();
                fasongsj = true;
            }
        }
        /// <summary>
        /// Layer 8 counterpart of press3: textBox16 drives wTrackBar25, and focus then moves to
        /// textBox15.
        /// </summary>
        private void press33()
        {
            string tel = textBox16.Text;
            if (Isfloat(tel) == true)
            {
                decimal points = decimal.Parse(tel);
                if (points < 0)
                {
                    textBox16.Text = "0";
                    tel = "0";
                    points = 0;
                }
                if (points > 1)
                {
                    textBox16.Text = "1";
                    tel = "1";
                    points = 1;
                }
                fasongsj = false;
                decimal decims = points * 100;
                wTrackBar25.Value = (int)decims;
                decimal realvalue = 0.2m * points + 0.4m;


                sendoscToServer("/composition/layers/8/video/effects/transform/positiony", (float)realvalue);
                textBox15.Focus();
                fasongsj = true;
            }
        }
        /// <summary>
        /// Layer 9 counterpart of press3: textBox21 drives wTrackBar30, and focus then moves to
        /// textBox20.
        /// </summary>
        private void press34()
        {
            string tel = textBox21.Text;
            if (Isfloat(tel) == true)
            {
                decimal points = decimal.Parse(tel);
                if (points < 0)
                {
                    textBox21.Text = "0";
                    tel = "0";
                    points = 0;
                }
                if (points > 1)
                {
                    textBox21.Text = "1";
                    tel = "1";
                    points = 1;
                }
                fasongsj = false;
                decimal decims = points * 100;
                wTrackBar30.Value = (int)decims;
                decimal realvalue = 0.2m * points + 0.4m;

                sendoscToServer("/composition/layers/9/video/effects/transform/positiony", (float)realvalue);
                textBox20.Focus();
                fasongsj = true;
            }
        }
        /// <summary>
        /// Applies the layer 6 width typed as a whole number; text that int.Parse rejects,
        /// including "1.5", is ignored. The value is clamped to 0 to 200, put on wTrackBar6
        /// unchanged and sent divided by 1000, so 150 sends 0.15f and anything above 200 sends
        /// 0.2f. Focus then moves to textBox8.
        /// </summary>
        private void press4()
        {
            string tel = textBox7.Text;
            if (IsInt(tel) == true)
            {
                int points = int.Parse(tel);
                if (points < 0)
                {
                    textBox7.Text = "0";
                    points = 0;
                }
                if (points > 200)
                {
                    textBox7.Text = "200";
                    points = 200;
                }
                fasongsj = false;
                wTrackBar6.Value = points;
                // This division is done in float, while savezhi derives the same width as a
                // decimal from wTrackBar6.
                float value = (float)points / 1000;
                if (config.serverIp.Replace(" ", "") != "")
                {
                    string oscclientID = config.serverIp.Replace(".", "") + config.arenaOSCport.ToString();
                    if (!config.cshosc.Contains(oscclientID))
                    {
                        ArenaTool.oscFile.OSCManage.OnInstance().CreateClient(oscclientID, IPAddress.Parse(config.serverIp), config.arenaOSCport);
                        config.cshosc.Add(oscclientID);
                    }
                    ArenaTool.oscFile.OSCManage.OnInstance().OSCSendMessage<float>(oscclientID, "/composition/layers/6/video/effects/transform/scalew", value);

                }
                textBox8.Focus();
                fasongsj = true;
            }
        }
    }
}
