/*
 * Holds an administrator's id, user name and password as plain get/set properties with no
 * validation. Restore refers to one through its Manager property.
 */
namespace Models
{
    /// <summary>
    /// 管理员类
    /// </summary>
    public class Manager
    {
        /// <summary>
        /// Mid starts at 0, and both strings start at null.
        /// </summary>
        public Manager()
        {
        }

        /// 管理员ID
        private int mid;

        public int Mid
        {
            get { return mid; }
            set { mid = value; }
        }

        /// 管理员用户名
        private string musername;

        public string Musername
        {
            get { return musername; }
            set { musername = value; }
        }

        /// 管理员密码
        private string mpassword;

        public string Mpassword
        {
            get { return mpassword; }
            set { mpassword = value; }
        }
	
    }
}
