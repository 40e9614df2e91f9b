/*
 * Exposes the platform's find-me sound player as a singleton. Settings and lists are read and
 * written straight through the IFindMeManager obtained from DependencyService, and its
 * state-update event is relayed with this manager as sender. The music list is edited by reading
 * it, changing it and assigning it back through the property setter.
 */
using System.Collections.Generic;
using SyraZo.Native;
using Xamarin.Forms;

namespace SyraZo
{
    public class FindMeManager
    {
        public static FindMeManager Instance { get; } = new FindMeManager();

        private readonly IFindMeManager mFindMeManager;

        public FindMeInfo FindMeInfo
        {
            get { return mFindMeManager.FindMeInfo; }
            set { mFindMeManager.FindMeInfo = value; }
        }

        public List<FindMeInfo> PresetFindMeInfoList
        {
            get { return mFindMeManager.PresetFindMeInfoList; }
        }
        public List<FindMeInfo> MusicFindMeInfoList
        {
            get { return mFindMeManager.MusicFindMeInfoList; }
            private set { mFindMeManager.MusicFindMeInfoList = value; }
        }
        public double FindMeVolume
        {
            get { return mFindMeManager.FindMeVolume; }
            set { mFindMeManager.FindMeVolume = value; }
        }

        /// <summary>
        /// Starts with an empty handler so the relay set up in the constructor can call it without
        /// a null check.
        /// </summary>
        private System.EventHandler<FindMeStateUpdateEventArgs> OnFindMeStateUpdated = (e, t) =>
        {
        };

        private FindMeManager()
        {
            mFindMeManager = Xamarin.Forms.DependencyService.Get<IFindMeManager>();
            mFindMeManager.OnFindMeStateUpdated += (sender, args) =>
            {
                OnFindMeStateUpdated(this, args);
            };
        }

        /// <summary>
        /// Does nothing for a URL already in the list (exact string match), or for one for which
        /// the platform returns no info.
        /// </summary>
        public void AddMusicFindMeInfo(string url)
        {
            List<FindMeInfo> list = MusicFindMeInfoList;
            foreach (FindMeInfo findMeInfo in list)
            {
                if (findMeInfo.URL.Equals(url))
                {
                    return;
                }
            }
            FindMeInfo info = mFindMeManager.GetFindMeInfo(url);
            if (info != null)
            {
                list.Add(info);
                MusicFindMeInfoList = list;
            }
        }

        public void RemoveMusicFindMeInfo(string url)
        {
            List<FindMeInfo> list = MusicFindMeInfoList;
            bool isRemove = false;
            // Removes only the first match and breaks at once, since changing a list while
            // enumerating it makes the next step of the foreach throw.
            foreach (FindMeInfo findMeInfo in list)
            {
                if (findMeInfo.URL.Equals(url))
                {
                    list.Remove(findMeInfo);
                    isRemove = true;
                    break;
                }
            }
            // The list is written back through the setter only if an entry was removed.
            if (isRemove)
            {
                MusicFindMeInfoList = list;
            }
        }

        public void Play(string url)
        {
            mFindMeManager.Play(url);
        }

        public void Stop()
        {
            mFindMeManager.Stop();
        }
    }
}
