/*
 * Posts platform notifications, by id with big-text and sound flags, or a titled fish memo.
 */
using System;

namespace MELBEVAN
{
    public interface INotificationsManager
    {
        void Notify(int id, String text, bool isBigText, bool isPlaySound);
        void SendFishMemoNotification(string title, string content);
    }
}
