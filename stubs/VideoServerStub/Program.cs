// Stand-in for the video server that ArenaTool controls: the VJ program's OSC input
// (UDP 7000, 7001, 13380) and the server's control service (UDP and TCP on musicport).
// It is NOT the real server: it only prints what it receives, answers the control
// commands as the protocol describes, and stores uploads and saved values in a folder.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace VideoServerStub
{
    /// <summary>
    /// Listens on loopback by default (or the --bind address) for UDP commands and TCP uploads on
    /// one port, 8000 unless --port is given, and for OSC datagrams on UDP 7000, 7001 and 13380,
    /// each socket served by its own background thread while Main sleeps forever. getid, openarena
    /// and closearena get a UDP reply to the sender, savevalue overwrites savevalue.txt in the data
    /// folder, and any other text, closexunhuan included, is only logged. An upload is one header
    /// line, upload|type|title|name|length, then exactly length bytes, stored under the bare file
    /// name and answered with uploadSuccess; a partial file is deleted on failure. OSC packets are
    /// decoded only for the log, covering i, f and s arguments, and Log serializes console writes
    /// across the threads.
    /// </summary>
    internal static class Program
    {
        private static readonly object LogLock = new object();
        private static readonly int[] OscPorts = { 7000, 7001, 13380 };
        private static string dataDir;

        private static int Main(string[] args)
        {
            Console.SetOut(new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false)) { AutoFlush = true });
            int port = 8000;
            IPAddress bind = IPAddress.Loopback;
            dataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i], CultureInfo.InvariantCulture);
                    else if (args[i] == "--dir" && i + 1 < args.Length) dataDir = args[++i];
                    else if (args[i] == "--bind" && i + 1 < args.Length) bind = IPAddress.Parse(args[++i]);
                    else throw new ArgumentException("unknown option " + args[i]
                        + "\nusage: VideoServerStub.exe [--port N] [--dir PATH] [--bind ADDR]");
                }
                dataDir = Path.GetFullPath(dataDir);
                Directory.CreateDirectory(dataDir);
                UdpClient music = OpenUdp(bind, port);
                var listener = new TcpListener(bind, port);
                listener.Start();
                StartThread(() => ReceiveLoop(music, (d, from) => HandleCommand(music, port, d, from)));
                StartThread(() => UploadLoop(listener));
                foreach (int p in OscPorts)
                {
                    UdpClient osc = OpenUdp(bind, p);
                    StartThread(() => ReceiveLoop(osc, (d, from) => Log("OSC " + p + " from " + from + ": " + DecodeOsc(d))));
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("VideoServerStub: " + e.Message);
                return 1;
            }
            Log("VideoServerStub (stand-in, not the real video server) on " + bind + ": commands UDP " + port
                + ", uploads TCP " + port + ", OSC UDP " + string.Join(", ", OscPorts) + "; storage " + dataDir);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static UdpClient OpenUdp(IPAddress bind, int port)
        {
            var udp = new UdpClient(bind.AddressFamily);
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false); // Mono would share the port
            udp.Client.Bind(new IPEndPoint(bind, port));
            return udp;
        }

        private static void StartThread(ThreadStart body)
        {
            new Thread(body) { IsBackground = true }.Start();
        }

        private static void Log(string text)
        {
            lock (LogLock)
            {
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + text);
            }
        }

        private static void ReceiveLoop(UdpClient udp, Action<byte[], IPEndPoint> handle)
        {
            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                try
                {
                    handle(udp.Receive(ref from), from);
                }
                catch (Exception e) when (!(e is ThreadAbortException))
                {
                    Log("UDP " + ((IPEndPoint)udp.Client.LocalEndPoint).Port + ": " + e.Message); // e.g. Windows reports an unreachable reply
                }
            }
        }

        private static void HandleCommand(UdpClient udp, int port, byte[] data, IPEndPoint from)
        {
            string text = Encoding.UTF8.GetString(data).TrimEnd('\0', '\r', '\n');
            string head = "UDP " + port + " from " + from + ": ";
            string reply = null;
            if (text.StartsWith("getid", StringComparison.Ordinal))
            {
                reply = "returnid" + Environment.MachineName + "|" + FreeGb(dataDir).ToString(CultureInfo.InvariantCulture);
                Log(head + "getid (client ip " + text.Substring(5) + ") -> " + reply);
            }
            else if (text == "openarena" || text == "closearena")
            {
                reply = text + "Success";
                Log(head + text + ": the real service would " + (text == "openarena" ? "start" : "close")
                    + " the VJ program here (stand-in: nothing done) -> " + reply);
            }
            else if (text.StartsWith("savevalue", StringComparison.Ordinal))
            {
                string fields = text.Substring(9);
                int count = fields.Split('|').Length;
                string file = Path.Combine(dataDir, "savevalue.txt");
                File.WriteAllText(file, fields + Environment.NewLine, new UTF8Encoding(false));
                Log(head + "savevalue " + count + " fields" + (count == 23 ? "" : " (expected 23)") + " -> " + file + ": " + fields);
            }
            else
            {
                Log(head + (text == "closexunhuan" ? "closexunhuan (no reply)" : "unknown command, no reply: " + text));
            }
            if (reply != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                udp.Send(bytes, bytes.Length, from);
            }
        }

        // Free space of the drive holding the folder: the DriveInfo whose root is the longest prefix of its path.
        private static long FreeGb(string folder)
        {
            char sep = Path.DirectorySeparatorChar;
            StringComparison cmp = sep == '\\' ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            string path = folder.TrimEnd(sep) + sep;
            DriveInfo best = null;
            int bestLength = -1;
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                string root = drive.RootDirectory.FullName.TrimEnd(sep) + sep;
                if (root.Length > bestLength && path.StartsWith(root, cmp))
                {
                    best = drive;
                    bestLength = root.Length;
                }
            }
            return best == null ? 0 : best.AvailableFreeSpace / (1024L * 1024 * 1024);
        }

        private static void UploadLoop(TcpListener listener)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                StartThread(() => HandleUpload(client)); // one thread per upload; UDP keeps working
            }
        }

        private static void HandleUpload(TcpClient client)
        {
            string peer = "?", partial = null;
            try
            {
                using (client)
                {
                    peer = client.Client.RemoteEndPoint.ToString();
                    NetworkStream stream = client.GetStream();
                    var line = new MemoryStream();
                    int b;
                    while ((b = stream.ReadByte()) != -1 && b != '\n' && line.Length < 65536) line.WriteByte((byte)b);
                    string header = Encoding.UTF8.GetString(line.ToArray()).TrimEnd('\r');
                    string[] parts = header.Split('|');
                    long length;
                    if (b != '\n' || parts.Length != 5 || parts[0] != "upload"
                        || !long.TryParse(parts[4], NumberStyles.None, CultureInfo.InvariantCulture, out length))
                        throw new FormatException("bad header: " + header);
                    string name = Path.GetFileName(parts[3].Replace('\\', '/')); // also drops Windows folders
                    string stored = Path.Combine(dataDir, name.Length == 0 || name == "." || name == ".." ? "upload.bin" : name);
                    partial = stored;
                    using (FileStream file = File.Create(stored))
                    {
                        var buffer = new byte[81920];
                        for (long left = length; left > 0; )
                        {
                            int n = stream.Read(buffer, 0, (int)Math.Min(buffer.Length, left));
                            if (n <= 0) throw new IOException("connection ended after " + (length - left) + " of " + length + " bytes");
                            file.Write(buffer, 0, n);
                            left -= n;
                        }
                    }
                    partial = null;
                    byte[] ok = Encoding.UTF8.GetBytes("uploadSuccess\n");
                    stream.Write(ok, 0, ok.Length);
                    Log("TCP upload from " + peer + ": type " + parts[1] + ", title " + parts[2] + ", name " + parts[3]
                        + ", " + length + " bytes -> " + stored + " -> uploadSuccess");
                }
            }
            catch (Exception e)
            {
                if (partial != null) File.Delete(partial);
                Log("TCP upload from " + peer + " failed" + (partial != null ? " (partial file removed)" : "") + ": " + e.Message);
            }
        }

        private static string DecodeOsc(byte[] d)
        {
            int pos = 0;
            string address = ReadOscString(d, ref pos);
            if (address == null) return "not OSC (" + d.Length + " bytes)";
            if (address == "#bundle") return "#bundle (" + d.Length + " bytes, not decoded)";
            string tags = ReadOscString(d, ref pos);
            if (tags == null || !tags.StartsWith(",", StringComparison.Ordinal)) return address + " (no type tags)";
            var text = new StringBuilder(address + " " + tags);
            foreach (char tag in tags.Substring(1))
            {
                if ((tag == 'f' || tag == 'i') && pos + 4 <= d.Length)
                {
                    int raw = (d[pos] << 24) | (d[pos + 1] << 16) | (d[pos + 2] << 8) | d[pos + 3];
                    pos += 4;
                    text.Append(' ').Append(tag == 'i' ? raw.ToString(CultureInfo.InvariantCulture)
                        : BitConverter.ToSingle(BitConverter.GetBytes(raw), 0).ToString("R", CultureInfo.InvariantCulture));
                }
                else if (tag == 's' && ReadOscString(d, ref pos) is string s)
                {
                    text.Append(" \"").Append(s).Append('"');
                }
                else
                {
                    text.Append(" [stopped at tag '" + tag + "', " + (d.Length - pos) + " bytes left]");
                    break;
                }
            }
            return text.ToString();
        }

        // Reads a zero-terminated string padded to a multiple of 4 bytes; null if malformed.
        private static string ReadOscString(byte[] d, ref int pos)
        {
            int end = Array.IndexOf(d, (byte)0, pos);
            if (end < 0) return null;
            string s = Encoding.UTF8.GetString(d, pos, end - pos);
            pos = Math.Min(d.Length, (end + 4) & ~3);
            return s;
        }
    }
}
