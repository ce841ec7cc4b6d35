/*
 * Reads and writes replies to messages. Each reply links to its message by cid and to the manager
 * who wrote it by mid.
 */
using Models;
using System;
using System.Collections.Generic;

namespace DAL
{
    /// 回复的数据访问
    public class RestoreService
    {
        /// The replies to message cid, in the order they were written.
        public List<Restore> getOneAllRestore(int cid)
        {
            // The join fills in the manager's name, so a reply whose mid has no manager row is
            // left out; Chat gets only its Cid.
            return SqlHelper.GetList(reader => new Restore
            {
                Rid = Convert.ToInt32(reader["rid"]),
                Rcontext = reader["rcontext"] as string,
                Manager = new Manager { Mid = Convert.ToInt32(reader["mid"]), Musername = reader["musername"] as string },
                Chat = new Chat { Cid = Convert.ToInt32(reader["cid"]) }
            }, "select r.rid, r.rcontext, r.cid, m.mid, m.musername from restore r join manager m on m.mid = r.mid where r.cid = @p0 order by r.rid", cid);
        }

        public int AddOneRestore(Restore restore)
        {
            // Manager and Chat must both be set, and only their Mid and Cid are stored.
            return SqlHelper.ExecuteNonQuery("insert into restore (rcontext, mid, cid) values (@p0, @p1, @p2)", restore.Rcontext, restore.Manager.Mid, restore.Chat.Cid);
        }
    }
}
