using Models;
using System;

namespace DAL
{
    /// 管理员的数据访问
    public class ManagerService
    {
        /// 1 when a manager has that name and password, else 0.
        public int Login(Manager manager)
        {
            return getMid(manager) > 0 ? 1 : 0;
        }

        /// The manager's Mid, 0 when none matches.
        public int getMid(Manager manager)
        {
            return Convert.ToInt32(SqlHelper.ExecuteScalar("select mid from manager where musername = @p0 and mpassword = @p1", manager.Musername, manager.Mpassword));
        }
    }
}
