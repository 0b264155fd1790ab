using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace ArenaTool.oscFile
{
    /// <summary>
    /// OSC 1.0 客户端管理: 每个键一个UDP目标, 每条消息一个数据报
    /// </summary>
    public class OSCManage
    {
        private static readonly OSCManage instance = new OSCManage();
        private readonly Dictionary<string, IPEndPoint> clients = new Dictionary<string, IPEndPoint>();
        private readonly UdpClient udp = new UdpClient();

        public static OSCManage OnInstance()
        {
            return instance;
        }

        public void CreateClient(string key, IPAddress ip, int port)
        {
            lock (clients)
            {
                clients[key] = new IPEndPoint(ip, port);
            }
        }

        /// <summary>
        /// value must be a float at run time. It is written big-endian after the type tag ",f", as
        /// OSC requires.
        /// </summary>
        public void OSCSendMessage<T>(string key, string address, T value)
        {
            if (!(value is float))
            {
                throw new NotSupportedException("OSC argument type " + typeof(T).Name);
            }
            List<byte> packet = new List<byte>();
            AddString(packet, address);
            AddString(packet, ",f");
            byte[] bytes = BitConverter.GetBytes((float)(object)value);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            packet.AddRange(bytes);
            IPEndPoint target;
            lock (clients)
            {
                // An unknown key throws KeyNotFoundException, so CreateClient must run first for
                // that key.
                target = clients[key];
            }
            udp.Send(packet.ToArray(), packet.Count, target);
        }

        /// <summary>
        /// OSC字符串: 以0结尾, 补0到4字节边界
        /// </summary>
        private static void AddString(List<byte> packet, string text)
        {
            packet.AddRange(Encoding.ASCII.GetBytes(text));
            // Pad is 1 to 4 zero bytes, so the string always ends in a null. "/a" gets 2 for 4
            // bytes, and "/abc" gets 4 for 8.
            int pad = 4 - text.Length % 4;
            packet.AddRange(new byte[pad]);
        }
    }
}
