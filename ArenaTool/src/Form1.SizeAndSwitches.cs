/*
 * Turns the size, position, scale, on/off and gain controls for video layers 6 to 9 into OSC float
 * messages, and draws the labels on two picture-box buttons. Track bar ValueChanged handlers
 * convert the bar value, mirror it into a text box and send it. Pressing Enter in a text box calls
 * a press method that clamps the typed number, moves the matching bar, sends once and moves focus
 * on. The shared fasongsj flag gates the bar handlers, so press methods clear it while setting a
 * bar's Value and set it again afterwards. OSC clients are created lazily per key and recorded in
 * config.cshosc so each is created once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics.CodeAnalysis;
using ArenaTool.commom;

namespace ArenaTool
{
    public partial class Form1 : Form
    {
        private void pictureBox15_Paint(object sender, PaintEventArgs e)
    {
      var stringFormat = new StringFormat();
      stringFormat.LineAlignment = StringAlignment.Center;
      stringFormat.Alignment = StringAlignment.Center;
      // The integer Rectangle converts implicitly to RectangleF. The text box starts 2 pixels down
      // and is 86 by 38, and the label is centred both ways inside it.
      RectangleF rectangleF1 = new Rectangle(new Point(0, 2), new Size(86, 38));
      var font = new Font("微软雅黑", 10f);
      var brush = new SolidBrush(Color.FromArgb(192, 192, 192));
      e.Graphics.DrawString(("全部保存"), font, brush, rectangleF1, stringFormat);
      // Brush, font and format are created and released on every repaint, so nothing is kept
      // between paints.
      brush.Dispose();
      font.Dispose();
      stringFormat.Dispose();
    }

    //保存
    private void pictureBox15_Click(object sender, EventArgs e)//保存
    {
      // This handler adds no checks of its own; the whole save happens in savezhi.
      savezhi();//保存全部参数值
    }

    private void pictureBox16_Click(object sender, EventArgs e)
    {
      // A blank or spaces-only serverIp counts as no server. In that case nothing is sent, nothing
      // is written to the param table, and only the message box appears.
      if (ArenaTool.commom.config.serverIp.Replace(" ", "") != "")
      {
        // The key is the IP with its dots removed plus the fixed gain port, so a.b.c.d becomes
        // "abcd13380". It differs from the arenaOSCport keys used everywhere else.
        string key11 = ArenaTool.commom.config.serverIp.Replace(".", "") + "13380";
        // cshosc records every key already passed to CreateClient, so repeated clicks reuse one
        // client instead of creating another.
        if (ArenaTool.commom.config.cshosc.Contains(key11) == false)
        {
          ArenaTool.oscFile.OSCManage.OnInstance().CreateClient(key11, IPAddress.Parse(ArenaTool.commom.config.serverIp), 13380);
          ArenaTool.commom.config.cshosc.Add(key11);
        }
        // The bar is sent in hundredths, e.g. 75 goes out as 0.75.
        float value_send = (float)wTrackBar2.Value / 100;
        //发送OSC消息
        ArenaTool.oscFile.OSCManage.OnInstance().OSCSendMessage<float>(key11, "/soundcontrol", value_send);
        // The same escaped login name is placed in both the count query and the write that
        // follows.
        string loginname = EscapeSqlValue(ArenaTool.commom.config.loginname);
        // This is an update-or-insert: an existing row for this login gets its gain updated,
        // otherwise a new row is inserted. In both cases the raw bar value is stored, not the
        // divided one.
        if (ArenaTool.commom.OleDbHelper.getCount("select count(*) from param where loginname='" + loginname + "'") > 0)
        {
          ArenaTool.commom.OleDbHelper.excuteSql("update param set gain=" + wTrackBar2.Value + " where loginname='" + loginname + "'");
        }
        else
        {
          ArenaTool.commom.OleDbHelper.excuteSql("insert into param(gain,loginname)values(" + wTrackBar2.Value + ",'" + loginname + "')");
        }
        MessageBox.Show("保存成功!");
      }
      else
      {
        MessageBox.Show("服务端未连接!");
      }
    }

    private void pictureBox16_Paint(object sender, PaintEventArgs e)
    {
      var stringFormat = new StringFormat();
      stringFormat.LineAlignment = StringAlignment.Center;
      stringFormat.Alignment = StringAlignment.Center;
      // This is the same centred label layout as pictureBox15_Paint, but the box is 100 wide.
      RectangleF rectangleF1 = new Rectangle(new Point(0, 2), new Size(100, 38));
      var font = new Font("微软雅黑", 10f);
      var brush = new SolidBrush(Color.FromArgb(192, 192, 192));
      e.Graphics.DrawString(("保  存"), font, brush, rectangleF1, stringFormat);
      brush.Dispose();
      font.Dispose();
      stringFormat.Dispose();
    }

    private void wTrackBar6_ValueChanged(object sender, EventArgs e)
    {
      // fasongsj is false while a press method sets this bar in code. Skipping here avoids a
      // second message and avoids overwriting the text box the user just typed in.
      if (this.fasongsj == true)
      {
        int scalew = this.wTrackBar6.Value;
        // The bar is in thousandths, e.g. 150 sends 0.15. The text box shows the raw integer.
        float value_send = (float)scalew/1000;
        this.textBox7.Text = scalew.ToString();
        if (ArenaTool.commom.config.serverIp.Replace(" ", "") != "")
        {
          // This builds the same key and creates the client the same way sendoscToServer does,
          // inlined here for layer 6.
          string key11 = ArenaTool.commom.config.serverIp.Replace(".", "") + ArenaTool.commom.config.arenaOSCport.ToString();
          if (ArenaTool.commom.config.cshosc.Contains(key11) == false)
          {
            ArenaTool.oscFile.OSCManage.OnInstance().CreateClient(key11, IPAddress.Parse(ArenaTool.commom.config.serverIp), ArenaTool.commom.config.arenaOSCport);
            ArenaTool.commom.config.cshosc.Add(key11);
          }
          //发送OSC消息
          ArenaTool.oscFile.OSCManage.OnInstance().OSCSendMessage<float>(key11, "/composition/layers/6/video/effects/transform/scalew", value_send);
        }
      }
    }

    private void wTrackBar7_ValueChanged(object sender, EventArgs e)
    {
      if (this.fasongsj == true)
      {
        int scaleh = this.wTrackBar7.Value;
        // This is the height counterpart of wTrackBar6: 120 sends 0.12 to layer 6 scaleh.
        float value_send = (float)scaleh/1000;
        this.textBox8.Text = scaleh.ToString();
        if (ArenaTool.commom.config.serverIp.Replace(" ", "") != "")
        {
          string key11 = ArenaTool.commom.config.serverIp.Replace(".", "") + ArenaTool.commom.config.arenaOSCport.ToString();
          if (ArenaTool.commom.config.cshosc.Contains(key11) == false)
          {
            ArenaTool.oscFile.OSCManage.OnInstance().CreateClient(key11, IPAddress.Parse(ArenaTool.commom.config.serverIp), ArenaTool.commom.config.arenaOSCport);
            ArenaTool.commom.config.cshosc.Add(key11);
          }
          //发送OSC消息
          ArenaTool.oscFile.OSCManage.OnInstance().OSCSendMessage<float>(key11, "/composition/layers/6/video/effects/transform/scaleh", value_send);
        }
      }
    }

    private void textBox7_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      // Convert.ToChar(Keys.Return) is character 13, the Enter key. Every other key passes through
      // unchanged.
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press4();
      }
    }
    private void textBox8_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press5();
      }
    }
    private void press5() //发送六通道的高度数值
    {
      string scaleh = textBox8.Text;
      // Nothing happens unless IsInt accepts the text. On rejection the box keeps its text and the
      // bar does not move.
      if (IsInt(scaleh) == true)
      {
        int scaleh2 = int.Parse(scaleh);
        // Out-of-range input is clamped and the box is rewritten, e.g. typing 250 shows "200" and
        // uses 200.
        if (scaleh2 < 0)
        {
          textBox8.Text = "0";
          scaleh2 = 0;
        }
        if (scaleh2 > 200)
        {
          textBox8.Text = "200";
          scaleh2 = 200;
        }
        // Clearing the flag before assigning Value keeps wTrackBar7_ValueChanged from sending too.
        // The single message is sent below instead.
        fasongsj = false;
        this.wTrackBar7.Value = scaleh2;
        //发送消息到雅娜色  scaleh   
        float value_send = (float)scaleh2/1000;
        if (ArenaTool.commom.config.serverIp.Replace(" ", "") != "")
        {
          string key11 = ArenaTool.commom.config.serverIp.Replace(".", "") + ArenaTool.commom.config.arenaOSCport.ToString();
          if (ArenaTool.commom.config.cshosc.Contains(key11) == false)
          {
            ArenaTool.oscFile.OSCManage.OnInstance().CreateClient(key11, IPAddress.Parse(ArenaTool.commom.config.serverIp), ArenaTool.commom.config.arenaOSCport);
            ArenaTool.commom.config.cshosc.Add(key11);
          }
          //发送OSC消息
          ArenaTool.oscFile.OSCManage.OnInstance().OSCSendMessage<float>(key11, "/composition/layers/6/video/effects/transform/scaleh", value_send);
        }
        // Focus leaves the box so the next Enter does not fire here again. The flag is restored
        // only after the bar has been set.
        textBox3.Focus();
        fasongsj = true;
      }
    }

    private void textBox9_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press52();
      }
    }
    private void textBox14_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press53();
      }
    }
    private void textBox19_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press54();
      }
    }
    /// <summary>
    /// Sets layer 7 height (scaleh) and moves wTrackBar18.
    /// </summary>
    private void press52() //发送七通道的高度数值
    {
      // This follows the same clamp, set-bar, send-once pattern as press5, but goes through
      // sendoscToServer.
      string scaleh = textBox9.Text;
      if (IsInt(scaleh) == true)
      {
        int scaleh2 = int.Parse(scaleh);
        if (scaleh2 < 0)
        {
          textBox9.Text = "0";
          scaleh2 = 0;
        }
        if (scaleh2 > 200)
        {
          textBox9.Text = "200";
          scaleh2 = 200;
        }
        // With the flag cleared, wTrackBar18_ValueChanged neither sends nor rewrites textBox9 when
        // Value changes.
        fasongsj = false;
        this.wTrackBar18.Value = scaleh2;
        //发送消息到雅娜色  scaleh    
        float value_send = (float)scaleh2/1000;
        sendoscToServer("/composition/layers/7/video/effects/transform/scaleh", value_send);
        // textBox13 is the box that wTrackBar22 fills, so after entering a height the user lands
        // on the scale value.
        textBox13.Focus();
        fasongsj = true;
      }
    }
    private void press53() //发送八通道的高度数值
    {
      // This is the layer 8 height entry: the 0 to 200 clamp, then wTrackBar23, then thousandths
      // sent to layer 8 scaleh.
      string scaleh = textBox14.Text;
      if (IsInt(scaleh) == true)
      {
        int scaleh2 = int.Parse(scaleh);
        if (scaleh2 < 0)
        {
          textBox14.Text = "0";
          scaleh2 = 0;
        }
        if (scaleh2 > 200)
        {
          textBox14.Text = "200";
          scaleh2 = 200;
        }
        fasongsj = false;
        this.wTrackBar23.Value = scaleh2;
        //发送消息到雅娜色  scaleh    
        float value_send = (float)scaleh2/1000;
        sendoscToServer("/composition/layers/8/video/effects/transform/scaleh", value_send);
        // textBox18 is the box that wTrackBar27 fills with the layer 8 scale.
        textBox18.Focus();
        fasongsj = true;
      }
    }
    private void press54() //发送9通道的高度数值
    {
      // This is the layer 9 height entry, driving wTrackBar28 and layer 9 scaleh.
      string scaleh = textBox19.Text;
      if (IsInt(scaleh) == true)
      {
        int scaleh2 = int.Parse(scaleh);
        if (scaleh2 < 0)
        {
          textBox19.Text = "0";
          scaleh2 = 0;
        }
        if (scaleh2 > 200)
        {
          textBox19.Text = "200";
          scaleh2 = 200;
        }
        fasongsj = false;
        this.wTrackBar28.Value = scaleh2;
        //发送消息到雅娜色  scaleh    
        float value_send = (float)scaleh2/1000;
        sendoscToServer("/composition/layers/9/video/effects/transform/scaleh", value_send);
        // textBox23 is the box that wTrackBar32 fills with the layer 9 scale.
        textBox23.Focus();
        fasongsj = true;
      }
    }
    private void button1_Click(object sender, EventArgs e)
    {
        this.Mainpanel.BringToFront();
    }

    private void radioButton4_CheckedChanged(object sender, EventArgs e)//视频
    {
      // CheckedChanged also fires on the button that loses its check, so loadvideo runs only for
      // the newly checked one. radioButton4 through radioButton11 map to 1 through 8.
      if (this.radioButton4.Checked == true)
      {
        loadvideo(1);
      }
    }

    private void radioButton5_CheckedChanged(object sender, EventArgs e)
    {
      if (this.radioButton5.Checked == true)
      {
        loadvideo(2);
      }
    }

    private void radioButton6_CheckedChanged(object sender, EventArgs e)
    {
      if (this.radioButton6.Checked == true)
      {
        loadvideo(3);
      }
    }

    private void radioButton7_CheckedChanged(object sender, EventArgs e)
    {
      if (this.radioButton7.Checked == true)
      {
        loadvideo(4);
      }
    }

    private void radioButton8_CheckedChanged(object sender, EventArgs e)
    {
      if (this.radioButton8.Checked == true)
      {
        loadvideo(5);
      }
    }

    private void radioButton9_CheckedChanged(object sender, EventArgs e)
    {
      if (this.radioButton9.Checked == true)
      {
        loadvideo(6);
      }
    }

    private void radioButton10_CheckedChanged(object sender, EventArgs e)
    {
      if (this.radioButton10.Checked == true)
      {
        loadvideo(7);
      }
    }

    private void radioButton11_CheckedChanged(object sender, EventArgs e)
    {
      if (this.radioButton11.Checked == true)
      {
        loadvideo(8);
      }
    }

    //公共方法发送消息到 大雅娜色
    private void sendoscToServer(string dizhi, float zhi)
    {
      // The message is dropped with no notice when serverIp is blank. dizhi is the OSC address
      // path and zhi the float payload.
      if (ArenaTool.commom.config.serverIp.Replace(" ", "") != "")
      {
        // The key is the IP without dots plus arenaOSCport. Every handler that targets the same
        // server and port shares one client through cshosc.
        string key11 = ArenaTool.commom.config.serverIp.Replace(".", "") + ArenaTool.commom.config.arenaOSCport.ToString();
        if (ArenaTool.commom.config.cshosc.Contains(key11) == false)
        {
          ArenaTool.oscFile.OSCManage.OnInstance().CreateClient(key11, IPAddress.Parse(ArenaTool.commom.config.serverIp), ArenaTool.commom.config.arenaOSCport);
          ArenaTool.commom.config.cshosc.Add(key11);
        }
        //发送OSC消息
        ArenaTool.oscFile.OSCManage.OnInstance().OSCSendMessage<float>(key11, dizhi, zhi);
      }
    }

    private void selectBtn_Click(object sender, EventArgs e)//视频开关
    {
      // _kaiguan1 holds the current state, and a click flips it. Turning off shows the guan image
      // and sends bypassed 1; turning on shows kai and sends 0, so true means the layer is not
      // bypassed.
      if (_kaiguan1)
      {
        selectBtn.Image = global::ArenaTool.Properties.Resources.guan;
        _kaiguan1 = false;
        // The int literal widens to float to match sendoscToServer's parameter.
        sendoscToServer("/composition/layers/7/bypassed",1);
      }
      else
      {
        selectBtn.Image = global::ArenaTool.Properties.Resources.kai;
        _kaiguan1 = true;
        sendoscToServer("/composition/layers/7/bypassed",0);
      }
    }

    private void pictureBox17_Click(object sender, EventArgs e)
    {
      // This is the same toggle as selectBtn_Click, with _kaiguan2 driving layer 8's bypassed
      // flag.
      if (_kaiguan2)
      {
        pictureBox17.Image = global::ArenaTool.Properties.Resources.guan;
        _kaiguan2 = false;
        sendoscToServer("/composition/layers/8/bypassed", 1);
      }
      else
      {
        pictureBox17.Image = global::ArenaTool.Properties.Resources.kai;
        _kaiguan2 = true;
        sendoscToServer("/composition/layers/8/bypassed", 0);
      }
    }

    private void pictureBox18_Click(object sender, EventArgs e)
    {
      // This is the same toggle with _kaiguan3 for layer 9.
      if (_kaiguan3)
      {
        pictureBox18.Image = global::ArenaTool.Properties.Resources.guan;
        _kaiguan3 = false;
        sendoscToServer("/composition/layers/9/bypassed", 1);
      }
      else
      {
        pictureBox18.Image = global::ArenaTool.Properties.Resources.kai;
        _kaiguan3 = true;
        sendoscToServer("/composition/layers/9/bypassed", 0);
      }
    }

    private void wTrackBar22_ValueChanged(object sender, EventArgs e)
    {
      if (this.fasongsj == true)
      {
        // The bar is read in hundredths and shown with four decimals, then scaled by 0.1 for
        // sending. For example, 50 shows "0.5000" and sends 0.05.
        decimal value_catch = (decimal)wTrackBar22.Value/100;
        textBox13.Text = value_catch.ToString("#0.0000");  //保留4位小数
        decimal value_send = 0.1m * value_catch;

        sendoscToServer("/composition/layers/7/video/effects/transform/scale", (float)value_send);
      }
    }

    private void wTrackBar21_ValueChanged(object sender, EventArgs e)
    {
      if (this.fasongsj == true)
      {
        decimal value_catch2 = (decimal)wTrackBar21.Value/100;
        // This maps v to 0.2·v + 0.4. A bar value of 0 sends 0.4, 50 sends 0.5 and 100 sends 0.6.
        decimal value_send = 0.2m * value_catch2 + 0.4m; //发送的值
        // The box shows the unmapped hundredths value, not the value that was sent.
        textBox12.Text = value_catch2.ToString("#0.0000");  //保留4位小数  
        //发送消息到雅娜色
        sendoscToServer("/composition/layers/7/video/effects/transform/positionx", (float)value_send);
      }
    }

    private void wTrackBar20_ValueChanged(object sender, EventArgs e)
    {
      if (this.fasongsj == true)
      {
        decimal value_catch2 = (decimal)wTrackBar20.Value/100;
        // This is the same 0.2·v + 0.4 mapping as positionx, applied to layer 7 positiony.
        decimal value_send = 0.2m * value_catch2 + 0.4m; //发送的值
        textBox11.Text = value_catch2.ToString("#0.0000");  //保留4位小数
        //发送消息到雅娜色
        sendoscToServer("/composition/layers/7/video/effects/transform/positiony", (float)value_send);
      }
    }

    private void wTrackBar19_ValueChanged(object sender, EventArgs e)
    {
      if (this.fasongsj == true)
      {
        int scale = this.wTrackBar19.Value;
        // This is layer 7 width in thousandths, e.g. 200 sends 0.2.
        float value_send = (float)scale/1000;
        this.textBox10.Text = scale.ToString();
        //发送消息到雅娜色  scalew   
        sendoscToServer("/composition/layers/7/video/effects/transform/scalew", value_send);
      }
    }

    private void wTrackBar18_ValueChanged(object sender, EventArgs e)
    {
      if (this.fasongsj == true)
      {
        int scale = this.wTrackBar18.Value;
        // This is layer 7 height in thousandths. press52 moves this bar with the flag cleared so
        // it stays silent then.
        float value_send = (float)scale/1000;
        this.textBox9.Text = scale.ToString();
        //发送消息到雅娜色  scaleh    
        sendoscToServer("/composition/layers/7/video/effects/transform/scaleh", value_send);
      }
    }

    private void wTrackBar27_ValueChanged(object sender, EventArgs e)
    {
      if (this.fasongsj == true)
      {
        // This is the same 0.1 scaling as wTrackBar22, for layer 8.
        decimal value_catch = (decimal)wTrackBar27.Value/100;
        textBox18.Text = value_catch.ToString("#0.0000");  //保留4位小数
        decimal value_send = 0.1m * value_catch;

        sendoscToServer("/composition/layers/8/video/effects/transform/scale", (float)value_send);
      }
    }

    private void wTrackBar32_ValueChanged(object sender, EventArgs e)
    {
      if (this.fasongsj == true)
      {
        // This is the same 0.1 scaling as wTrackBar22, for layer 9.
        decimal value_catch = (decimal)wTrackBar32.Value/100;
        textBox23.Text = value_catch.ToString("#0.0000");  //保留4位小数
        decimal value_send = 0.1m * value_catch;

        sendoscToServer("/composition/layers/9/video/effects/transform/scale", (float)value_send);
      }
    }

    private void wTrackBar26_ValueChanged(object sender, EventArgs e)
    {
      if (this.fasongsj == true)
      {
        // This is layer 8 positionx using the 0.2·v + 0.4 mapping.
        decimal value_catch2 = (decimal)wTrackBar26.Value/100;
        decimal value_send = 0.2m * value_catch2 + 0.4m; //发送的值
        textBox17.Text = value_catch2.ToString("#0.0000");  //保留4位小数  
        //发送消息到雅娜色
        sendoscToServer("/composition/layers/8/video/effects/transform/positionx", (float)value_send);
      }
    }

    private void wTrackBar31_ValueChanged(object sender, EventArgs e)
    {
      if (this.fasongsj == true)
      {
        // This is layer 9 positionx using the 0.2·v + 0.4 mapping.
        decimal value_catch2 = (decimal)wTrackBar31.Value/100;
        decimal value_send = 0.2m * value_catch2 + 0.4m; //发送的值
        textBox22.Text = value_catch2.ToString("#0.0000");  //保留4位小数  
        //发送消息到雅娜色
        sendoscToServer("/composition/layers/9/video/effects/transform/positionx", (float)value_send);
      }
    }

    private void wTrackBar25_ValueChanged(object sender, EventArgs e)
    {
      if (this.fasongsj == true)
      {
        // This is layer 8 positiony using the 0.2·v + 0.4 mapping.
        decimal value_catch2 = (decimal)wTrackBar25.Value/100;
        decimal value_send = 0.2m * value_catch2 + 0.4m; //发送的值
        textBox16.Text = value_catch2.ToString("#0.0000");  //保留4位小数
        //发送消息到雅娜色
        sendoscToServer("/composition/layers/8/video/effects/transform/positiony", (float)value_send);
      }
    }

    private void wTrackBar30_ValueChanged(object sender, EventArgs e)
    {
      if (this.fasongsj == true)
      {
        // This is layer 9 positiony using the 0.2·v + 0.4 mapping.
        decimal value_catch2 = (decimal)wTrackBar30.Value/100;
        decimal value_send = 0.2m * value_catch2 + 0.4m; //发送的值
        textBox21.Text = value_catch2.ToString("#0.0000");  //保留4位小数
        //发送消息到雅娜色
        sendoscToServer("/composition/layers/9/video/effects/transform/positiony", (float)value_send);
      }
    }

    private void wTrackBar24_ValueChanged(object sender, EventArgs e)
    {
      if (this.fasongsj == true)
      {
        // This is layer 8 width in thousandths, moved in code by press43.
        int scale = this.wTrackBar24.Value;
        float value_send = (float)scale/1000;
        this.textBox15.Text = scale.ToString();
        //发送消息到雅娜色  scalew   
        sendoscToServer("/composition/layers/8/video/effects/transform/scalew", value_send);
      }
    }

    private void wTrackBar29_ValueChanged(object sender, EventArgs e)
    {
      if (this.fasongsj == true)
      {
        // This is layer 9 width in thousandths, moved in code by press44.
        int scale = this.wTrackBar29.Value;
        float value_send = (float)scale/1000;
        this.textBox20.Text = scale.ToString();
        //发送消息到雅娜色  scalew   
        sendoscToServer("/composition/layers/9/video/effects/transform/scalew", value_send);
      }
    }

    private void wTrackBar23_ValueChanged(object sender, EventArgs e)
    {
      if (this.fasongsj == true)
      {
        // This is layer 8 height in thousandths, moved in code by press53.
        int scale = this.wTrackBar23.Value;
        float value_send = (float)scale/1000;
        this.textBox14.Text = scale.ToString();
        //发送消息到雅娜色  scaleh    
        sendoscToServer("/composition/layers/8/video/effects/transform/scaleh", value_send);
      }
    }

    private void wTrackBar28_ValueChanged(object sender, EventArgs e)
    {
      if (this.fasongsj == true)
      {
        // This is layer 9 height in thousandths, moved in code by press54.
        int scale = this.wTrackBar28.Value;
        float value_send = (float)scale/1000;
        this.textBox19.Text = scale.ToString();
        //发送消息到雅娜色  scaleh    
        sendoscToServer("/composition/layers/9/video/effects/transform/scaleh", value_send);
      }
    }

    /// <summary>
    /// Enter in the layer 7, 8 and 9 scale boxes routes to press12, press13 and press14.
    /// </summary>
    private void textBox13_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press12();
      }
    }
    private void textBox18_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press13();
      }
    }
    private void textBox23_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press14();
      }
    }

    /// <summary>
    /// Enter in the positionx boxes for layers 7 to 9 routes to press22 through press24.
    /// </summary>
    private void textBox12_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press22();
      }
    }
    private void textBox17_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press23();
      }
    }
    private void textBox22_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press24();
      }
    }

    /// <summary>
    /// Enter in the positiony boxes for layers 7 to 9 routes to press32 through press34.
    /// </summary>
    private void textBox11_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press32();
      }
    }
    private void textBox16_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press33();
      }
    }
    private void textBox21_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press34();
      }
    }

    /// <summary>
    /// Enter in the width boxes for layers 7 to 9 routes to press42 through press44 below.
    /// </summary>
    private void textBox10_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press42();
      }
    }
    private void textBox15_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press43();
      }
    }
    private void textBox20_KeyPress(object sender, KeyPressEventArgs e)  //按回车
    {
      if (e.KeyChar == Convert.ToChar(Keys.Return))
      {
        press44();
      }
    }

    /// <summary>
    /// This is the width counterpart of press52: clamp to 0 to 200, set wTrackBar19 silently, then
    /// send thousandths to layer 7 scalew.
    /// </summary>
    private void press42() //发送七通道的宽度数值
    {
      string scalew = textBox10.Text;
      if (IsInt(scalew) == true)
      {
        int scalew2 = int.Parse(scalew);
        if (scalew2 < 0)
        {
          textBox10.Text = "0";
          scalew2 = 0;
        }
        if (scalew2 > 200)
        {
          textBox10.Text = "200";
          scalew2 = 200;
        }
        fasongsj = false;
        this.wTrackBar19.Value = scalew2;
        //发送消息到雅娜色  scalew    
        float value_send = (float)scalew2/1000;
        sendoscToServer("/composition/layers/7/video/effects/transform/scalew", value_send);
        // Focus moves to the height box, whose Enter runs press52 and then moves on to scale. The
        // chain goes width, height, scale.
        textBox9.Focus();
        fasongsj = true;
      }
    }
    /// <summary>
    /// This is the layer 8 width entry, driving wTrackBar24. Focus then moves to textBox14, the
    /// layer 8 height box.
    /// </summary>
    private void press43() //发送八通道的宽度数值
    {
      string scalew = textBox15.Text;
      if (IsInt(scalew) == true)
      {
        int scalew2 = int.Parse(scalew);
        if (scalew2 < 0)
        {
          textBox15.Text = "0";
          scalew2 = 0;
        }
        if (scalew2 > 200)
        {
          textBox15.Text = "200";
          scalew2 = 200;
        }
        fasongsj = false;
        this.wTrackBar24.Value = scalew2;
        //发送消息到雅娜色  scalew    
        float value_send = (float)scalew2/1000;
        sendoscToServer("/composition/layers/8/video/effects/transform/scalew", value_send);
        textBox14.Focus();
        fasongsj = true;
      }
    }
    /// <summary>
    /// This is the layer 9 width entry, driving wTrackBar29. Focus then moves to textBox19, the
    /// layer 9 height box.
    /// </summary>
    private void press44() //发送9通道的宽度数值
    {
      string scalew = textBox20.Text;
      if (IsInt(scalew) == true)
      {
        int scalew2 = int.Parse(scalew);
        if (scalew2 < 0)
        {
          textBox20.Text = "0";
          scalew2 = 0;
        }
        if (scalew2 > 200)
        {
          textBox20.Text = "200";
          scalew2 = 200;
        }
        fasongsj = false;
        this.wTrackBar29.Value = scalew2;
        //发送消息到雅娜色  scalew    
        float value_send = (float)scalew2/1000;
        sendoscToServer("/composition/layers/9/video/effects/transform/scalew", value_send);
        textBox19.Focus();
        fasongsj = true;
      }
    }

    protected override void Dispose(bool disposing)
    {
      // components is released only on an explicit dispose call, not from a finalizer path. The
      // base Form cleanup runs in both cases.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
