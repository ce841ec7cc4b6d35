/*
 * Passes manager login and id lookups straight to one shared ManagerService, returning its integer
 * results.
 */
using DAL;
using Models;

namespace BLL
{
    public static class ManagerBll
    {
        public static int Login(Manager manager)
        {
            return dao.Login(manager);
        }
        private static ManagerService dao = new ManagerService();
        public static int getMid(Manager manager)
        {
            return dao.getMid(manager);
        }
    }
}
