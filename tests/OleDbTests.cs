/*
 * Runs OleDbHelperxy's static helpers against a fresh database file per test: creation on first
 * use, integer results, insert, update and select round trips, positional ? parameters, concurrent
 * reads from two threads and schema listing. The extern alias arena selects OleDbParameter from
 * the reference aliased arena.
 */
extern alias arena;
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ArenaTool.commom;
using NUnit.Framework;
using OleDbParameter = arena::System.Data.OleDb.OleDbParameter;

namespace ArenaTool.Tests
{
    /// <summary>
    /// The database stand-in (stubs/OleDb) as OleDbHelperxy uses it, on the database file under
    /// Application.StartupPath\DataBase (tests/bin, where the README runs nunit-console from).
    /// Each test starts without that file.
    /// </summary>
    [TestFixture]
    public class OleDbTests
    {
        private static readonly string Folder = Path.Combine(Application.StartupPath, "DataBase");

        [SetUp]
        public void DeleteDatabases()
        {
            // File.Delete raises no error when the file is absent, so a first run passes; a
            // missing DataBase folder would still throw.
            File.Delete(Path.Combine(Folder, "DataBasexy.mdb"));
            File.Delete(Path.Combine(Folder, "DataBase.mdb"));
        }

        [Test]
        public void MissingDatabaseIsCreatedFromSchemaAndCountIsInt()
        {
            // The first query has to create the missing file, so the count on the new, empty video
            // table is 0 and the file exists afterwards.
            Assert.AreEqual(0, OleDbHelperxy.getCount("select count(*) from video"));
            Assert.IsTrue(File.Exists(Path.Combine(Folder, "DataBasexy.mdb")));
            // count(*) must come back as Int32, not as the 64-bit integer SQLite reports.
            Assert.IsInstanceOf<int>(OleDbHelperxy.getsingle("select count(*) from param"));
        }

        [Test]
        public void InsertUpdateSelectRoundTripAcrossReopenedConnections()
        {
            // Each helper call returns the number of affected rows, 1 for this single insert and
            // this single update.
            Assert.AreEqual(1, OleDbHelperxy.excuteSql("insert into param(gain,loginname)values(75,'admin')"));
            Assert.AreEqual(1, OleDbHelperxy.excuteSql("update param set gain=80 where loginname='admin'"));
            Assert.AreEqual(1, OleDbHelperxy.getCount("select count(*) from param where loginname='admin'"));
            // The value is compared through ToString, so the check holds whatever numeric type
            // gain is read back as.
            Assert.AreEqual("80", OleDbHelperxy.getsingle("select gain from param where loginname='admin'").ToString());
            OleDbHelperxy.excuteSql("insert into video(title,xvhao,opacity,picpath,type,loginname)values('clip',3,60,'a.png','C3','admin')");
            DataTable table = OleDbHelperxy.getTable("select * from video where type='C3' and loginname='admin'");
            Assert.AreEqual(1, table.Rows.Count);
            // xvhao is parsed from text, but opacity is unboxed straight to int, so opacity must
            // arrive as Int32 exactly.
            Assert.AreEqual(3, int.Parse(table.Rows[0]["xvhao"].ToString()));
            Assert.AreEqual(60, (int)table.Rows[0]["opacity"]);
            Assert.AreEqual("clip", table.Rows[0]["title"]);
        }

        [Test]
        public void ParametersBindInOrder()
        {
            // The ? placeholders bind by position, not by name; the count query lists type before
            // title to check this. The apostrophe in it's checks that values are bound, not pasted
            // into the SQL.
            Assert.AreEqual(1, OleDbHelperxy.excuteSql("insert into video(title,type,loginname)values(?,?,'admin')",
                new OleDbParameter("title", "it's"), new OleDbParameter("type", "A")));
            Assert.AreEqual(1, OleDbHelperxy.getCount("select count(*) from video where type=? and title=?",
                new OleDbParameter("type", "A"), new OleDbParameter("title", "it's")));
            Assert.AreEqual("it's", OleDbHelperxy.getTable("select * from video where type=?", new OleDbParameter("type", "A")).Rows[0]["title"]);
            // The value stored through parameters is read back by a plain literal query.
            Assert.AreEqual("it's", OleDbHelperxy.getsingle("select title from video where type='A'"));
        }

        [Test]
        public void GetTable1AndGetTableShareTheConnectionAcrossThreads()
        {
            OleDbHelperxy.excuteSql("insert into param(gain,loginname)values(75,'admin')");
            Exception failure = null;
            // Another thread calls getTable 300 times while this thread calls getTable1 300 times
            // against the same database.
            Thread other = new Thread(delegate()
            {
                try
                {
                    for (int i = 0; i < 300; i++)
                    {
                        OleDbHelperxy.getTable("select * from param");
                    }
                }
                catch (Exception ex)
                {
                    // An exception on the other thread would not fail the test by itself, so it is
                    // kept and checked after Join.
                    failure = ex;
                }
            });
            other.Start();
            for (int i = 0; i < 300; i++)
            {
                Assert.AreEqual(1, OleDbHelperxy.getTable1("select * from param").Rows.Count);
            }
            other.Join();
            Assert.IsNull(failure);
        }

        [Test]
        public void TableAndFieldNamesComeFromTheSchema()
        {
            // IsSubsetOf allows the schema to hold more tables, while the field list of video must
            // match exactly and in order.
            CollectionAssert.IsSubsetOf(new[] { "param", "video" }, new OleDbHelperxy().GetTableNameList());
            CollectionAssert.AreEqual(new[] { "title", "xvhao", "opacity", "picpath", "type", "loginname" },
                OleDbHelperxy.GetTableFieldNameList("video"));
        }
    }
}
