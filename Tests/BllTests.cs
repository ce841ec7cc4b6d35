/*
 * Runs the BLL classes against SQLite, giving each test a new temporary database file through
 * GUESTBOOK_DB. The tests check that a posted message reads back whole, that pages hold five
 * messages newest first, that only a matching name and password log in, and that replies come back
 * in order under their message.
 */
using BLL;
using Models;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// Each test runs on a fresh database file of its own.
    public class BllTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own file; parallel runs
        /// are off because the environment variable is shared by the whole process.
        /// </summary>
        public BllTests()
        {
            Environment.SetEnvironmentVariable("GUESTBOOK_DB", Path.GetTempFileName());
        }

        private static int Post(string nickname)
        {
            // Returns the number of rows affected; the tests rely on the nth post to a fresh file
            // getting cid n.
            return ChatBll.AddChat(new Chat { Cnickname = nickname, Ctype = 1, Cmail = "m", Cmaster = "p", Coicq = "q", Chat1 = "t", Cimage = "i", CTime = "2026" });
        }

        [Fact]
        public void PostedChatReadsBackWithEveryField()
        {
            Assert.Equal(1, Post("ann"));
            Chat c = Assert.Single(ChatBll.getallChat(1));
            Assert.Equal(new object[] { 1, "ann", 1, "m", "p", "q", "t", "i", "2026" }, new object[] { c.Cid, c.Cnickname, c.Ctype, c.Cmail, c.Cmaster, c.Coicq, c.Chat1, c.Cimage, c.CTime });
        }

        [Fact]
        public void PagesHoldFiveNewestFirst()
        {
            // An empty table gives 0 pages, 0 messages and an empty page 1.
            Assert.Equal(new[] { 0, 0 }, new[] { ChatBll.getallChatCount(), ChatBll.getallChatInfoCount() });
            Assert.Empty(ChatBll.getallChat(1));
            for (int i = 1; i <= 5; i++)
            {
                Post("n" + i);
            }
            Assert.Equal(new[] { 1, 5 }, new[] { ChatBll.getallChatCount(), ChatBll.getallChatInfoCount() });
            Post("n6");
            Assert.Equal(new[] { 2, 6 }, new[] { ChatBll.getallChatCount(), ChatBll.getallChatInfoCount() });
            // With six posts, page 1 holds n6 down to n2, page 2 holds only n1, and page 3 holds
            // nothing.
            Assert.Equal(new[] { "n6", "n5", "n4", "n3", "n2" }, ChatBll.getallChat(1).ConvertAll(c => c.Cnickname));
            Assert.Equal("n1", Assert.Single(ChatBll.getallChat(2)).Cnickname);
            Assert.Empty(ChatBll.getallChat(3));
        }

        [Fact]
        public void OnlyTheRightNameAndPasswordLogIn()
        {
            Manager admin = new Manager { Musername = "admin", Mpassword = "admin" };
            // Expects the fresh database to hold manager admin/admin with mid 1; a wrong password
            // or an empty name gives 0 from both calls.
            Assert.Equal(new[] { 1, 1 }, new[] { ManagerBll.Login(admin), ManagerBll.getMid(admin) });
            foreach (Manager wrong in new[] { new Manager { Musername = "admin", Mpassword = "x" }, new Manager { Musername = "", Mpassword = "admin" } })
            {
                Assert.Equal(new[] { 0, 0 }, new[] { ManagerBll.Login(wrong), ManagerBll.getMid(wrong) });
            }
        }

        [Fact]
        public void RepliesComeBackInOrderUnderTheirMessage()
        {
            Post("ann");
            Post("bob");
            Manager admin = new Manager { Mid = 1 };
            Assert.Equal(1, RestoreBll.AddOneRestore(new Restore { Manager = admin, Chat = new Chat { Cid = 1 }, Rcontext = "a" }));
            RestoreBll.AddOneRestore(new Restore { Manager = admin, Chat = new Chat { Cid = 1 }, Rcontext = "b" });
            List<Restore> restores = RestoreBll.getOneAllRestore(1);
            // Replies come back ordered by rid, with the manager name filled from the join;
            // message 2 has no replies.
            Assert.Equal(new[] { "1 a 1 admin 1", "2 b 1 admin 1" }, restores.ConvertAll(r => r.Rid + " " + r.Rcontext + " " + r.Manager.Mid + " " + r.Manager.Musername + " " + r.Chat.Cid));
            Assert.Empty(RestoreBll.getOneAllRestore(2));
        }
    }
}
