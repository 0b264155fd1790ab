using System.Collections.Generic;
using System.Configuration;

namespace ArenaTool.commom
{
    /// <summary>
    /// 全局配置: App.config 的 appSettings 与运行时状态
    /// </summary>
    public static class config
    {
        /// <summary>
        /// 当前连接的服务器地址, "" 表示未连接
        /// </summary>
        public static string serverIp = "";
        public static string loginname = ConfigurationManager.AppSettings["loginname"];
        public static bool hasdj = bool.Parse(ConfigurationManager.AppSettings["hasdj"]);
        public static int arenaOSCport = int.Parse(ConfigurationManager.AppSettings["arenaOSCport"]);
        public static int arenaOSCport1 = int.Parse(ConfigurationManager.AppSettings["arenaOSCport1"]);
        /// <summary>
        /// 服务端命令端口(UDP)与上传端口(TCP)
        /// </summary>
        public static int musicport = int.Parse(ConfigurationManager.AppSettings["musicport"]);
        /// <summary>
        /// 已创建的OSC客户端键
        /// </summary>
        public static List<string> cshosc = new List<string>();
        /// <summary>
        /// 窗口关闭前为 true
        /// </summary>
        public static bool systemRun = true;
    }
}
