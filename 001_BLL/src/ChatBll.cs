/*
 * Forwards each chat call unchanged to one shared ChatService and returns its result.
 */
using DAL;
using Models;
using System.Collections.Generic;

namespace BLL
{
    public static class ChatBll
    {
        public static int AddChat(Chat chat)
        {
            return dao.AddChat(chat);
        }
        /// <summary>
        /// Initialized before any member runs, so declaring it after AddChat is fine.
        /// </summary>
        private static ChatService dao = new ChatService();
        public static List<Chat> getallChat(int currpage)
        {
            return dao.getallChat(currpage);
        }
        public static int getallChatCount()
        {
            return dao.getallChatCount();
        }
        public static int getallChatInfoCount()
        {
            return dao.getallChatInfoCount();
        }
    }
}
