/*
 * Links a reply text to the Chat it answers and the Manager who wrote it. Each setter stores
 * whatever it is given, including null.
 */
namespace Models
{
    /// <summary>
    /// 回复
    /// </summary>
    public class Restore
    {
        /// <summary>
        /// A new Restore has Rid 0 and a null Manager, Chat and Rcontext until they are set.
        /// </summary>
        public Restore()
        {
        }

        //回复ID
        private int rid;

        public int Rid
        {
            get { return rid; }
            set { rid = value; }
        }

        /// 管理员
        private Manager manager;

        /// <summary>
        /// C# allows a property to share its type's name, and both setters store the reference, not
        /// a copy.
        /// </summary>
        public Manager Manager
        {
            get { return manager; }
            set { manager = value; }
        }

        /// 留言原句
        private Chat chat;

        public Chat Chat
        {
            get { return chat; }
            set { chat = value; }
        }

        //回复内容
        private string rcontext;

        public string Rcontext
        {
            get { return rcontext; }
            set { rcontext = value; }
        }


    }
}
