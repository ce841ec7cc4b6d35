/*
 * Holds one guest message as get/set properties over private fields. Nothing is checked or
 * converted, so each value reads back exactly as it was assigned.
 */
namespace Models
{
    /// <summary>
    /// 一个留言实体
    /// </summary>
    public class Chat
    {
        ///实体id
        private int cid;

        public int Cid
        {
            get { return cid; }
            set { cid = value; }
        }

        ///昵称
        private string cnickname;

        public string Cnickname
        {
            get { return cnickname; }
            set { cnickname = value; }
        }

        ///类型（0.public，1.private）
        private int ctype;

        public int Ctype
        {
            get { return ctype; }
            set { ctype = value; }
        }

        ///电子邮件
        private string cmail;

        public string Cmail
        {
            get { return cmail; }
            set { cmail = value; }
        }

        ///管理员密码
        private string cmaster;

        public string Cmaster
        {
            get { return cmaster; }
            set { cmaster = value; }
        }

        ///OICQ
        private string coicq;

        public string Coicq
        {
            get { return coicq; }
            set { coicq = value; }
        }

        ///留言
        private string chat;

        /// <summary>
        /// Named Chat1 because C# does not allow a member to share the name of its enclosing class
        /// Chat. It still reads and writes the private field chat.
        /// </summary>
        public string Chat1
        {
            get { return chat; }
            set { chat = value; }
        }
	
        ///图片
        private string cimage;

        public string Cimage
        {
            get { return cimage; }
            set { cimage = value; }
        }
	
        ///时间
        private string cTime;

        /// <summary>
        /// The time is kept as plain text, and nothing here parses, formats or validates it.
        /// </summary>
        public string CTime
        {
            get { return cTime; }
            set { cTime = value; }
        }	
	
        /// <summary>
        /// Leaves every field at its default: Cid and Ctype are 0 and the strings are null until a
        /// caller sets them.
        /// </summary>
        public Chat()
        {
        }



    }
}
