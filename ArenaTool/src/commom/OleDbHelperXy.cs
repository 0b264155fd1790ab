/*
 * Gives the program static access to a password-protected Jet .mdb database in the startup
 * folder's DataBase directory, along with small file, network and text helpers. The static query
 * methods share one connection and one command. Each takes SequenceLock, calls openConnection,
 * sets the command text and parameters, runs the command, and calls closeConnection in finally, so
 * the database is opened and closed on every call. GetTableNameList and GetTableFieldNameList
 * instead open their own connection to DataBase.mdb. The commom class writes and reads text files,
 * finds the local IPv4 address, encrypts or decrypts files on a new thread and totals file or
 * folder sizes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.IO;

namespace ArenaTool.commom
{
    public class OleDbHelperxy
    {
        /// <summary>
        /// Shared by the static query methods, which hold SequenceLock while using it so that
        /// concurrent callers cannot overwrite each other's command text and parameters.
        /// </summary>
        protected static OleDbConnection conn = new OleDbConnection();
        protected static OleDbCommand comm = new OleDbCommand();
        /// <summary>
        /// Serializes the static methods; GetTableFieldNameList takes it too even though it uses
        /// its own connection.
        /// </summary>
        private static readonly object SequenceLock = new object();
        private static  void openConnection()
        {
            if (conn.State == ConnectionState.Closed)
            {
                // The connection string and the command's connection are assigned again each time
                // the connection is found closed, matching closeConnection, which closes and
                // disposes both objects after every call.
                conn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:database password=your-db-password;Data Source=" + System.Windows.Forms.Application.StartupPath + "\\DataBase\\DataBasexy.mdb";
                comm.Connection = conn;
                // An open failure is rethrown as a plain Exception that keeps only the message,
                // the same pattern the query methods use.
                try { conn.Open(); }
                catch (Exception ex) { throw new Exception(ex.Message); }
            }
        }
        /// <summary>
        /// 获取表名列表
        /// </summary>
        public System.Collections.Generic.List<string> GetTableNameList()
        {
            List<string> list = new List<string>();//声明一个声明列表对象
            // Reads DataBase.mdb, not the DataBasexy.mdb used by the shared connection, and takes
            // no lock because it touches no shared object.
            OleDbConnection conn1 = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:database password=your-db-password;Data Source=" + System.Windows.Forms.Application.StartupPath + "\\DataBase\\DataBase.mdb");//声明一个OLE Provider 数据库连接类对象
            try
            {
                if (conn1.State == ConnectionState.Closed)
                {
                    conn1.Open();
                }//如果数据库连接类对象未打开，则打开数据连接
                // The Tables schema has one row per table, with the name in column 2 and the type
                // in column 3; keeping only TABLE rows leaves out system tables and views.
                DataTable dt = conn1.GetSchema("Tables");//获取表名信息

                foreach (DataRow row in dt.Rows)
                {
                    //是否是用户表
                    if (row[3].ToString() == "TABLE")
                    {

                        list.Add(row[2].ToString());//添加到表名列表对象
                    }
                }
                return list;//返回表名列表
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                if (conn1.State == ConnectionState.Open)
                {
                    conn1.Close();
                }
                conn1.Dispose();
            }

        }
        /// <summary>
        /// 获取指定表名的字段名列表
        /// </summary>
        /// <param name="TableName">表名</param>
        public static List<string> GetTableFieldNameList(string TableName)
        {
            lock (SequenceLock) // lock 语句
            {
                List<string> list = new List<string>();//定义一个字段名列表对象
                OleDbConnection conn1 = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:database password=your-db-password;Data Source=" + System.Windows.Forms.Application.StartupPath + "\\DataBase\\DataBase.mdb");//声明一个OLE Provider 数据库连接类对象
                try
                {
                    if (conn1.State == ConnectionState.Closed)
                    {
                        conn1.Open();
                    }//如果数据库连接类对象未打开，则打开数据连接
                    using (OleDbCommand comm1 = new OleDbCommand())
                    {
                        // TOP 1 keeps the read small, since only column metadata is needed;
                        // FieldCount and GetName work even when the table has no rows. The
                        // brackets let names containing spaces work.
                        comm1.CommandText = "SELECT TOP 1 * FROM [" + TableName + "]";//声明查询语句
                        comm1.Connection = conn1;//连接对象赋值
                        OleDbDataReader dr = comm1.ExecuteReader();//数据读取对象赋值
                        for (int i = 0; i < dr.FieldCount; i++)
                        {
                            list.Add(dr.GetName(i));//将字段名添加到字段名列表
                        }
                    }
                    return list;//返回字段名列表
                }
                catch (Exception e)
                {
                    throw e;
                }
                finally
                {
                    if (conn1.State == ConnectionState.Open)
                    {
                        conn1.Close();
                    }
                    conn1.Dispose();
                }
            }
        }
        public static DataTable getTable(string sqlstr, params OleDbParameter[] parameters)
        {
            lock (SequenceLock) // lock 语句
            {
                DataTable dt = new DataTable();//初始化数据表

                OleDbDataAdapter da = new OleDbDataAdapter();//初始化DataAdapter类数据库连接读取对象
                try
                {
                    openConnection();//打开数据库连接
                    comm.CommandType = CommandType.Text;//cmd的命令类型为文本格式
                    comm.CommandText = sqlstr;//数据库查询语句
                    // Cleared first because the shared command may still hold the previous call's
                    // parameters; OleDb binds them by position, so their order must match the ?
                    // placeholders in sqlstr.
                    comm.Parameters.Clear();
                    comm.Parameters.AddRange(parameters);
                    da.SelectCommand = comm;
                    da.Fill(dt);//数据读取到数据表中
                }
                catch (System.Exception ex) { throw new Exception(ex.Message); }//抛出异常
                finally
                {
                    closeConnection();
                }//关闭数据库连接
                return dt;//返回数据表
            }
        }
        public static DataTable getTable1(string sqlstr)
        {
            lock (SequenceLock) // lock 语句
            {
                DataTable dt = new DataTable();//初始化数据表
                try
                {
                    openConnection();//打开数据库连接

                    // Builds its own adapter on the shared connection instead of using the shared
                    // command, and has no catch, so the original exception reaches the caller
                    // unchanged.
                    OleDbDataAdapter da = new OleDbDataAdapter(sqlstr, conn);

                    da.Fill(dt);
                }
                finally
                {
                    closeConnection();//关闭数据库连接
                }
                return dt;//返回数据表
            }
        }
        public static int getCount(string sqlstr, params OleDbParameter[] parameters)//根据查询语句获取记录条数
        {
            lock (SequenceLock) // lock 语句
            {
                int mycount = 0;
                try
                {
                    openConnection();

                    comm.CommandType = CommandType.Text;

                    comm.CommandText = sqlstr;
                    comm.Parameters.Clear();
                    comm.Parameters.AddRange(parameters);

                    // The scalar must be a boxed int, as a Jet COUNT returns; a null result or any
                    // other type throws, and the catch turns that into a plain Exception carrying
                    // only the message.
                    mycount = (int)comm.ExecuteScalar();//返回结果
                }
                catch (Exception ex) { throw new Exception(ex.Message); }
                finally { closeConnection(); }
                return mycount;
            }
        }
        public static object getsingle(string sqlstr)
        {
            lock (SequenceLock) // lock 语句
            {
                object myobj;
                try
                {
                    openConnection();
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = sqlstr;
                    // Returns the first column of the first row, null when there are no rows, or
                    // DBNull when that value is empty; this method sets no parameters.
                    myobj = comm.ExecuteScalar();
                }
                catch (Exception ex) { throw new Exception(ex.Message); }
                finally { closeConnection(); }
                return myobj;
            }
        }
        private static void closeConnection()
        {
            // Does nothing when the connection is already closed; otherwise it releases both
            // shared objects, and openConnection sets them up again on the next call.
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();//关闭数据库连接
                conn.Dispose();
                comm.Dispose();//cmd对象释放资源
            }
        }
        public static int excuteSql(string sqlstr, params OleDbParameter[] parameters)//无返回值的执行语句 update ,insert ,detele
        {
            lock (SequenceLock) // lock 语句
            {
                int result = 0;//影响记录数
                try
                {
                    openConnection();//打开连接
                    comm.CommandType = CommandType.Text;//命令类型
                    comm.CommandText = sqlstr;//命令文本
                    comm.Parameters.Clear();
                    comm.Parameters.AddRange(parameters);
                    // For statements other than UPDATE, INSERT and DELETE, ExecuteNonQuery returns
                    // -1.
                    result = comm.ExecuteNonQuery();//执行sql语句 返回受影响行数
                }
                catch (Exception ex) { throw new Exception(ex.Message); }
                finally
                {
                    closeConnection();//关闭数据库连接
                }
                return result;//返回所受影响记录数
            }
        }
    }

    /// <summary>
    /// 与 OleDbHelperxy 相同, 程序按此名调用
    /// </summary>
    public class OleDbHelper : OleDbHelperxy { }

    public class commom
    {
        public static void Write(string path, string text)
        {
            // The false argument overwrites any existing file; the text is written in the system's
            // default ANSI code page, the encoding Readtxt reads back.
            StreamWriter sw = new StreamWriter(path, false,System.Text.Encoding.Default);
            sw.Write(text);
            sw.Close();
        }
        public static List<string> Readtxt(string path)
        {
            List<string> list=new List<string>();
            StreamReader r = new StreamReader(path, System.Text.Encoding.Default);
            string line;
            while ((line = r.ReadLine()) != null)
            {
                list.Add(line);
            }
            r.Close();
            return list;
        }
        public string getIPAddress()
        {
            try
            {
                // Takes the first InterNetwork entry resolved for the local host name, so IPv6
                // entries are skipped and the order of the returned list decides which adapter's
                // address is used.
                System.Net.IPHostEntry ipv = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
                for (int i = 0; i < ipv.AddressList.Length; ++i)
                {
                    if (ipv.AddressList[i].AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        return ipv.AddressList[i].ToString();
                }
                // Returns an empty string when the host has no IPv4 address or the lookup fails.
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Key passed to FileEncrypt by both jiamiFile and jiemiFile.
        /// </summary>
        string password = "your-file-password";
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="filePath"></param>
        private void jiamiFile(string filePath)
        {
            // The work runs on a new foreground thread, so this method returns at once and the
            // caller gets no signal when it finishes; any exception from EncryptFile is swallowed.
            // The thread argument obj is unused because the lambda captures filePath.
            System.Threading.Thread zxthread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(obj =>
            {
                try
                {
                    ArenaTool.Utils.FileEncrypt.EncryptFile(filePath, password);
                }
                catch (Exception)
                {
                }
            }));
            zxthread.Start();
        }
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="filePath"></param>
        private void jiemiFile(string filePath)
        {
            // Mirrors jiamiFile with DecryptFile and the same key, and it also fails silently.
            System.Threading.Thread zxthread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(obj =>
            {
                try
                {
                    ArenaTool.Utils.FileEncrypt.DecryptFile(filePath, password);
                }
                catch (Exception)
                {
                }
            }));
            zxthread.Start();
        }
        public static List<string> Read(string path)
        {
            List<string> list = new List<string>();
            // Unlike Readtxt, this decodes UTF-8; ReadLine strips line endings, and an empty file
            // yields an empty list.
            StreamReader r = new StreamReader(path, System.Text.Encoding.GetEncoding("utf-8"));
            string line;
            while ((line = r.ReadLine()) != null)
            {
                list.Add(line);
            }
            r.Close();
            return list;
        }
        public static bool IsInteger(string s)
        {
            // Digits only, with no sign: "42" gives true, "-3" and "1.5" give false, and the empty
            // string gives true because * allows zero digits. Since $ also matches before a final
            // newline, "12\n" gives true as well.
            string pattern = @"^\d*$";  //整数   
            return System.Text.RegularExpressions.Regex.IsMatch(s, pattern);
        }
        public static long FileSize(string filePath)
        {
            long temp = 0;
            // Any path that is not an existing file is treated as a directory and summed
            // recursively. For example, files of 10 and 20 bytes plus a subfolder holding a 5-byte
            // file give 35. An empty folder gives 0, and a path that does not exist makes
            // GetFileSystemEntries throw.
            if (File.Exists(filePath) == false)
            {
                string[] str1 = Directory.GetFileSystemEntries(filePath);
                foreach (string s1 in str1)
                {
                    temp += FileSize(s1);
                }
            }
            else
            {
                FileInfo fileInfo1 = new FileInfo(filePath);
                return fileInfo1.Length;
            }
            return temp;
        }
    }
}
