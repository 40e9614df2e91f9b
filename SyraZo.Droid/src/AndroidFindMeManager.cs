/*
 * Manages the phone-finder sound. The selected sound is kept in preferences as a URL, presets come
 * from PhoneFinderSoundPlayer, and the user's music list comes from DBHelper. Play and Stop drive
 * a single player and raise OnFindMeStateUpdated with InternalTrigger false. Changes reported by
 * the native FindMeHandler raise the same event on the main thread with InternalTrigger true.
 * Saving the music list can reset the selection to the default sound.
 */
using System;
using System.Collections.Generic;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Phonefinder;
using Com.Dordario.Syrazo.Util;
using SyraZo.Native;
using Java.Lang;
using Xamarin.Forms;
using Math = System.Math;

[assembly: Xamarin.Forms.Dependency(typeof(SyraZo.Droid.AndroidFindMeManager))]
namespace SyraZo.Droid
{
    using SyraZo = Com.Dordario.Syrazo.Application.SyraZo;
    public class AndroidFindMeManager : IFindMeManager
    {
        private readonly ServiceWrapper mServiceWrapper = ServiceWrapper.Instance;

        /// <summary>
        /// Holds at most one player, because Play calls Stop before creating a new one.
        /// </summary>
        private PhoneFinderSoundPlayer mPlayingPlayer;

        private string DefaultSoundUrl => SyraZo.Instance.FindMeHandler.DefaultSoundFileName;

        public FindMeInfo FindMeInfo
        {
            // A stored URL is dropped when it is not a valid music URI, or when no name can be
            // found for it. In either case the default sound is used instead. The type is Music
            // when the URL is a URI and Preset otherwise.
            get
            {
                var service = mServiceWrapper.Service;
                var url = SyraZoPrefs.GetPhoneFinderSoundName(mServiceWrapper.Service);
                if (!PhoneFinderSoundPlayer.IsValidMusicUri(service, url))
                {
                    url = null;
                }
                var name = url == null ? null : PhoneFinderSoundPlayer.GetSoundName(service, url, true);
                if (name == null)
                {
                    url = this.DefaultSoundUrl;
                    name = PhoneFinderSoundPlayer.GetSoundName(service, url, true);
                }

                return new FindMeInfo
                {
                    SoundType = SyraZoUtil.IsUri(url) ? FindMeSoundType.Music : FindMeSoundType.Preset,
                    Name = name,
                    URL = url
                };
            }
            // Only the URL is saved. The name and type are worked out again on each read.
            set
            {
                SyraZoPrefs.SetPhoneFinderSoundName(mServiceWrapper.Service, value.URL);
            }
        }

        public List<FindMeInfo> PresetFindMeInfoList
        {
            get
            {
                var service = mServiceWrapper.Service;
                var findMeInfoList = new List<FindMeInfo>();
                foreach (var url in PhoneFinderSoundPlayer.GetSoundList())
                {
                    var findMeInfo = new FindMeInfo
                    {
                        SoundType = FindMeSoundType.Preset,
                        Name = PhoneFinderSoundPlayer.GetSoundName(service, url, false),
                        URL = url
                    };
                    findMeInfoList.Add(findMeInfo);
                }
                return findMeInfoList;
            }
        }

        /// <summary>
        /// Entries whose URI is no longer valid are skipped. If any were skipped, the filtered list
        /// is written back through the setter, which can also reset the selected sound.
        /// </summary>
        public List<FindMeInfo> MusicFindMeInfoList
        {
            get
            {
                var service = mServiceWrapper.Service;
                var findMeInfoList = new List<FindMeInfo>();
                bool shouldSave = false;
                foreach (var sound in SyraZo.Instance.DBHelper.MusicList)
                {
                    if(!PhoneFinderSoundPlayer.IsValidMusicUri(service, sound.FileName))
                    {
                        shouldSave = true;
                        Log.Debug("SyraZo", "Invalid data uri=" + sound.FileName);
                        continue;
                    }
                    var name = PhoneFinderSoundPlayer.GetSoundName(service, sound.FileName, true);
                    var findMeInfo = new FindMeInfo
                    {
                        SoundType = FindMeSoundType.Music,
                        Name = name,
                        URL = sound.FileName
                    };
                    findMeInfoList.Add(findMeInfo);
                }

                //when remooved external storage, remove invalid uri
                if (shouldSave)
                {
                    MusicFindMeInfoList = findMeInfoList;
                }
                
                return findMeInfoList;
            }
            // The current selection is read before the new list is saved. If the selection is a
            // music entry whose URL is not in the new list, the preference falls back to the
            // default sound URL.
            set
            {
                var findMeInfo = FindMeInfo;
                bool needDefaultSound = false;
                var list = new List<SoundListInfo>();
                foreach (var info in value)
                {
                    var sound = new SoundListInfo(info.Name, info.URL);
                    list.Add(sound);
                    needDefaultSound |= findMeInfo.URL.Equals(info.URL);
                }
                SyraZo.Instance.DBHelper.SaveMusicList(list);
                if (findMeInfo.SoundType == FindMeSoundType.Music && !needDefaultSound)
                {
                    SyraZoPrefs.SetPhoneFinderSoundName(mServiceWrapper.Service, this.DefaultSoundUrl);
                }
            }
        }
        public double FindMeVolume
        {
            // The stored integer maps to a volume as stored/2000 + 0.5. So 0 gives 0.5, 1000 gives
            // 1.0 and -1000 gives 0.0.
            get { return SyraZoPrefs.GetPhoneFinderVolume(mServiceWrapper.Service) / 1000d / 2d + 0.5d; }
            set
            {
                // This is the inverse of the getter, so 0.75 stores 500. The int cast truncates
                // toward zero.
                int volume = (int)((value - 0.5d) * 2d * 1000d);
                SyraZoPrefs.SetPhoneFinderVolume(mServiceWrapper.Service, volume);
            }
        }

		/// <summary>
		/// The event starts with an empty handler, so it can be raised without a null check.
		/// </summary>
		public event EventHandler<FindMeStateUpdateEventArgs> OnFindMeStateUpdated = (sender, e) => { }; 

		/// <summary>
		/// Each new instance adds one more listener to the shared FindMeHandler.
		/// </summary>
		public AndroidFindMeManager()
		{
			SyraZo.Instance.FindMeHandler.AddListener(new FindMeStateListener((playing) =>
			{
				// Native callbacks are moved to the UI thread before the event is raised.
				Device.BeginInvokeOnMainThread(() =>
				{
					OnFindMeStateUpdated(this, new FindMeStateUpdateEventArgs() { Start = playing, InternalTrigger = true });
				});
			}));
		}

		/// <summary>
		/// Returns null when url is null or no sound name can be found for it.
		/// </summary>
		public FindMeInfo GetFindMeInfo(string url)
		{
			var service = mServiceWrapper.Service;
			var name = url == null ? null : PhoneFinderSoundPlayer.GetSoundName(service, url, true);
			FindMeInfo result = null;
			if (name != null)
			{
				result = new FindMeInfo
				{
					SoundType = SyraZoUtil.IsUri(url) ? FindMeSoundType.Music : FindMeSoundType.Preset,
					Name = name,
					URL = url
				};
			}
			return result;
		}
		public void Play(string url)
		{
			Stop();
			var service = mServiceWrapper.Service;
			mPlayingPlayer = new PhoneFinderSoundPlayer(service, service.Assets);
			mPlayingPlayer.PlaySound(service, url, -1L);
			OnFindMeStateUpdated(this, new FindMeStateUpdateEventArgs() { Start = true, InternalTrigger = false });
        }

		/// <summary>
		/// Reset comes before Release. The stop event is raised only when a player existed, but
		/// HideFindMe is called every time.
		/// </summary>
		public void Stop()
		{
			if (mPlayingPlayer != null)
			{
				mPlayingPlayer.Reset(mServiceWrapper.Service);
				mPlayingPlayer.Release();
				mPlayingPlayer = null;
				OnFindMeStateUpdated(this, new FindMeStateUpdateEventArgs() { Start = false, InternalTrigger = false });
			}
			SyraZo.Instance.HideFindMe();
        }
        /// <summary>
        /// Adapts a C# callback to the Java listener interface, which is why it derives from
        /// Java.Lang.Object.
        /// </summary>
        private class FindMeStateListener : Java.Lang.Object, FindMeHandler.IFindMeStateListener
        {
			private readonly Action<bool> mCallback;

			public FindMeStateListener(Action<bool> callback)
			{
				mCallback = callback;
			}

			public void OnChangedFindMeState(bool playing)
			{
				mCallback(playing);
			}
		}
	}
}
