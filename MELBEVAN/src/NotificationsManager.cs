/*
 * Maps a notification type to a fixed id and sound flag, then hands the message to the platform
 * INotificationsManager resolved through DependencyService, always as big text.
 */
using SyraZo;
using Xamarin.Forms;

namespace MELBEVAN
{
    public class NotificationsManager
    {
        public enum NotifyType
        {
            MissionStump = 1,
            TimezoneChanged = 2
        };

        /// <summary>
        /// MissionStump uses id 1000 with sound, TimezoneChanged uses id 1001 without sound, and
        /// any other value uses id 1999 without sound.
        /// </summary>
        public static void NotifyMessage(string aText, NotifyType aType)
        {
            bool play_sound = false;
            int id = 1000 + 999;
            if (aType == NotifyType.MissionStump)
            {
                id = 1000;
                play_sound = true;
            }
            else if (aType == NotifyType.TimezoneChanged)
            {
                id = 1000 + 1;
                play_sound = false;
            }

            var is_long_text = true;
            Notify(id, aText, is_long_text, play_sound);
        }

        private static void Notify(int id, string text, bool isBigText, bool isPlaySound)
        {
            DependencyService.Get<INotificationsManager>().Notify(id, text, isBigText, isPlaySound);
        }
    }
}
