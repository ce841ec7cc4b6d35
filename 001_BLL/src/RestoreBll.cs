/*
 * Forwards restore reads and inserts to one shared RestoreService; the class is not static, yet
 * holds only static members.
 */
using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
    public class RestoreBll
    {
        public static List<Restore> getOneAllRestore(int cid)
        {
            return dao.getOneAllRestore(cid);
        }
        private static RestoreService dao = new RestoreService();
        public static int AddOneRestore(Restore restore)
        {
            return dao.AddOneRestore(restore);
        }
    }
}
