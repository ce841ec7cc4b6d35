/*
 * Stores and pages guestbook messages in the chat table through SqlHelper. Pages are numbered from
 * 1, hold PageSize rows each and run newest first (highest cid first). The page count is derived
 * from the message count.
 */
using Models;
using System;
using System.Collections.Generic;

namespace DAL
{
    /// 留言的数据访问
    public class ChatService
    {
        /// 每页留言数
        public const int PageSize = 5;

        public int AddChat(Chat chat)
        {
            // Returns the number of rows affected, which is 1 for a successful insert; the values
            // bind to @p0 to @p7 in column order.
            return SqlHelper.ExecuteNonQuery("insert into chat (cnickname, ctype, cmail, cmaster, coicq, chat, cimage, ctime) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                chat.Cnickname, chat.Ctype, chat.Cmail, chat.Cmaster, chat.Coicq, chat.Chat1, chat.Cimage, chat.CTime);
        }

        /// Page currpage (1 the first), newest first.
        public List<Chat> getallChat(int currpage)
        {
            // Page 2 runs limit 5 offset 5, which gives the sixth to tenth newest messages; NULL
            // text columns come back as null through as.
            return SqlHelper.GetList(reader => new Chat
            {
                Cid = Convert.ToInt32(reader["cid"]),
                Cnickname = reader["cnickname"] as string,
                Ctype = Convert.ToInt32(reader["ctype"]),
                Cmail = reader["cmail"] as string,
                Cmaster = reader["cmaster"] as string,
                Coicq = reader["coicq"] as string,
                Chat1 = reader["chat"] as string,
                Cimage = reader["cimage"] as string,
                CTime = reader["ctime"] as string
            }, "select * from chat order by cid desc limit @p0 offset @p1", PageSize, (currpage - 1) * PageSize);
        }

        /// The number of pages.
        public int getallChatCount()
        {
            // This is ceiling division: 6 messages give (6 + 4) / 5 = 2 pages, 5 messages give 1
            // page, and none give 0.
            return (getallChatInfoCount() + PageSize - 1) / PageSize;
        }

        /// The number of messages.
        public int getallChatInfoCount()
        {
            return Convert.ToInt32(SqlHelper.ExecuteScalar("select count(*) from chat"));
        }
    }
}
