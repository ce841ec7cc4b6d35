/*
 * Posts a message from the first two arguments. Given five arguments, it logs in with the third
 * and fourth and replies to the newest message with the fifth. It then prints page 1 with each
 * message's replies, followed by the page and message counts.
 */
#:project 001_BLL/BLL.csproj
using BLL;
using Models;

ChatBll.AddChat(new Chat { Cnickname = args[0], Chat1 = args[1], CTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
if (args.Length >= 5)
{
    Manager manager = new Manager { Musername = args[2], Mpassword = args[3] };
    if (ManagerBll.Login(manager) == 1)
    {
        // The reply insert stores manager.Mid, so the Mid is fetched here.
        manager.Mid = ManagerBll.getMid(manager);
        // Page 1 is newest first, so index 0 is the message posted above.
        RestoreBll.AddOneRestore(new Restore { Manager = manager, Chat = ChatBll.getallChat(1)[0], Rcontext = args[4] });
    }
    else
    {
        Console.WriteLine("Login failed for " + args[2]);
    }
}
foreach (Chat chat in ChatBll.getallChat(1))
{
    Console.WriteLine(chat.Cid + ". " + chat.Cnickname + " (" + chat.CTime + "): " + chat.Chat1);
    foreach (Restore restore in RestoreBll.getOneAllRestore(chat.Cid))
    {
        Console.WriteLine("    reply by " + restore.Manager.Musername + ": " + restore.Rcontext);
    }
}
Console.WriteLine("Pages: " + ChatBll.getallChatCount() + ", messages: " + ChatBll.getallChatInfoCount());
