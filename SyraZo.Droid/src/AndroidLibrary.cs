/*
 * Implements the shared-code native library interface on Android and registers it with
 * Xamarin.Forms DependencyService so shared code can resolve it. Init or InitForService loads the
 * configuration, initializes the SyraZo singleton, installs the application API and binds
 * GattClientService. The nested ServiceConnection stores the bound service in
 * ServiceWrapper.Instance, unbinds at once and raises OnInitCompleted. Privacy settings and
 * live-check results then go through that stored service, so those members depend on
 * initialization having completed. Service-side destroy and live-check events are re-raised as
 * this object's own events, and privacy-setting results arrive later through a callback that
 * raises OnPrivacySettingCompleted.
 */
using System;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Com.Dordario.Syrazo.Application;
using Com.Dordario.Syrazo.Ble.Client;
using Com.Dordario.Syrazo.Util;
using PrivacySetting = SyraZo.Native.PrivacySetting;

[assembly: Xamarin.Forms.Dependency(typeof(SyraZo.Droid.AndroidLibrary))]
namespace SyraZo.Droid
{
    using SyraZo = Com.Dordario.Syrazo.Application.SyraZo;
    /// <summary>
    /// Android 側のライブラリ本体
    /// </summary>
    public class AndroidLibrary : Native.ILibrary
    {
        /// <summary>
        /// Android 側ロガー
        /// </summary>
        private readonly AndroidLog mLog = new AndroidLog();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AndroidLibrary()
        {
            // Subscribes to the shared wrapper's events and re-raises them with this object as
            // sender; each event starts with an empty delegate, so raising one with no subscribers
            // does nothing instead of throwing a NullReferenceException.
            var serviceWrapper = ServiceWrapper.Instance;
            serviceWrapper.OnServiceDestroyEvent += delegate {
                OnServiceDestroyed(this, new EventArgs());
            };
            serviceWrapper.OnLiveCheckRequestEvent += delegate {
                OnLiveCheckRequest(this, new EventArgs());
            };
        }

        /// <summary>
        /// アプリのバージョン名
        /// </summary>
        public string AppVersionName => SyraZoUtil.GetApplicationVersionName(global::Xamarin.Forms.Forms.Context!);

        /// <summary>
        /// 初期化完了通知を得るため
        /// </summary>
        public event EventHandler OnInitCompleted = delegate { };

        /// <summary>
        /// サービス終了通知を得るため
        /// </summary>
        public event EventHandler OnServiceDestroyed = delegate { };

        /// <summary>
        /// 生存確認リクエスト通知を得るため
        /// </summary>
        public event EventHandler OnLiveCheckRequest = delegate { };

        /// <summary>
        /// プライバシー設定処理完了を得る
        /// </summary>
        public event EventHandler<Native.OnPrivacySettingCompletedEventArgs> OnPrivacySettingCompleted = delegate { };

        /// <summary>
        /// 初期化処理
        /// </summary>
        public void Init()
        {
            // Delegates to the Context overload using the Xamarin.Forms global context, which the
            // null-forgiving operator assumes is already set.
            Init(global::Xamarin.Forms.Forms.Context!);
        }

        /// <summary>
        /// サービス初期化処理
        /// </summary>
        public void InitForService()
        {
            InitForService(global::Xamarin.Forms.Forms.Context!);
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="context">Android Context</param>
        public void Init(Context context)
        {
            // Order matters: the configuration is loaded before SyraZo.Instance is initialized
            // with it, and the service is bound last, so OnInitCompleted can only fire after the
            // native side is set up.
            mLog.Debug("SyraZo", "Library Init() start BindService.");
            var config = SyraZoConfig.Load(context);
            SyraZo.Instance.Init(context, config);
            SyraZoApplicationApi.SetApplicationApi(SyraZoApplicationApiImpl.Instance);
            GattClientService.BindService(context, new ServiceConnection(this, context));
        }

        /// <summary>
        /// サービス初期化処理
        /// </summary>
        /// <param name="context">Android Context</param>
        public void InitForService(Context context)
        {
            // Same sequence as Init(Context) except that the singleton is initialized through
            // InitForService.
            mLog.Debug("SyraZo", "Library Init() start BindService.");
            var config = SyraZoConfig.Load(context);
            SyraZo.Instance.InitForService(context, config);
            SyraZoApplicationApi.SetApplicationApi(SyraZoApplicationApiImpl.Instance);
            GattClientService.BindService(context, new ServiceConnection(this, context));
        }

        /// <summary>
        /// サービスとの接続
        /// </summary>
        private class ServiceConnection : Java.Lang.Object, IServiceConnection
        {
            /// <summary>
            /// Android 側ライブラリ本体
            /// </summary>
            private readonly AndroidLibrary mLibrary;

            /// <summary>
            /// Android context
            /// </summary>
            private readonly Context mContext;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="library">Android 側ライブラリ本体</param>
            /// <param name="context">Android context</param>
            public ServiceConnection(AndroidLibrary library, Context context)
            {
                mLibrary = library;
                mContext = context;
            }

            /// <summary>
            /// サービスに接続したときに呼ばれる
            /// </summary>
            /// <param name="name">コンポーネント名</param>
            /// <param name="binder">バインダー</param>
            public void OnServiceConnected(ComponentName? name, IBinder? binder)
            {
                // The binding is used only to obtain the service object: it is stored when the
                // binder is a GattClientService.LocalBinder, the connection is unbound at once,
                // and OnInitCompleted is raised whether or not the binder matched, leaving Service
                // at its previous value in the latter case.
                mLibrary.mLog.Debug("SyraZo", "Library OnServiceConnected() service=" + binder);

                // バインドしたサービスを覚えておく
                if (binder is GattClientService.LocalBinder localBinder)
                {
                    ServiceWrapper.Instance.Service = localBinder.Service;
                }

                // バインドを切る
                mContext.UnbindService(this);

                // 接続できた通知
                mLibrary.OnInitCompleted(mLibrary, new EventArgs());
            }

            /// <summary>
            /// サービスから切断されたときに呼ばれる
            /// </summary>
            /// <param name="name">コンポーネント名</param>
            public void OnServiceDisconnected(ComponentName? name)
            {
            }
        }

        /// <summary>
        /// プライバシー設定
        /// </summary>
        /// <param name="privacySetting">プライバシー設定</param>
        public void SetPrivacySetting(PrivacySetting privacySetting)
        {
            // Copies the four fields one to one into the library's settings type; the outcome is
            // not returned here but reported later through OnPrivacySettingCompleted by the
            // callback.
            var settings = new Com.Dordario.Syrazo.Application.PrivacySettings.Settings
            {
                MIsAnswered = privacySetting.IsAnswered,
                MMandatory = privacySetting.Mandatory,
                MOptionGoogleAnalytics = privacySetting.OptionGoogleAnalytics,
                MOptionAdobeAnalytics = privacySetting.OptionAdobeAnalytics
            };
            // Passes ServiceWrapper.Instance.Service as it is at call time; in this code it is
            // assigned only in OnServiceConnected, so this call depends on a completed Init.
            Com.Dordario.Syrazo.Application.PrivacySettings.SetSettings(ServiceWrapper.Instance.Service,
                settings, new OnPrivacySettingResultCallback(this, privacySetting));
        }

        /// <summary>
        /// プライバシー設定取得
        /// </summary>
        public PrivacySetting PrivacySetting
        {
            get
            {
                // Reads the current settings synchronously from the stored service; the
                // null-forgiving operator means a read before initialization has stored the
                // service is not guarded here.
                var settings = Com.Dordario.Syrazo.Application.PrivacySettings.GetSettings(ServiceWrapper.Instance.Service!);
                return new PrivacySetting
                {
                    IsAnswered = settings.MIsAnswered,
                    Mandatory = settings.MMandatory,
                    OptionGoogleAnalytics = settings.MOptionGoogleAnalytics,
                    OptionAdobeAnalytics = settings.MOptionAdobeAnalytics
                };
            }
        }

        /// <summary>
        /// 生存確認リクエストの結果をサービスに返す（アプリが殺されていたら false ）
        /// </summary>
        /// <param name="alive">生存しているか否か</param>
        public void SetLiveCheckResult(bool alive)
        {
            // The null-conditional call makes this a no-op while no service has been stored.
            ServiceWrapper.Instance.Service?.NotifyOnSetLiveCheckResult(alive);
        }

        /// <summary>
        /// Keeps the requested setting so the completion event can report what was asked for
        /// together with the success flag returned by the service.
        /// </summary>
        private class OnPrivacySettingResultCallback : Java.Lang.Object, IOnResultCallback
        {
            private readonly AndroidLibrary mOuterClass;
            private readonly PrivacySetting mSetting;

            public OnPrivacySettingResultCallback(AndroidLibrary outerClass, PrivacySetting setting)
            {
                mOuterClass = outerClass;
                mSetting = setting;
            }

            public void OnResult(bool success)
            {
                Log.Debug("SyraZo", "OnPrivacySettingResultCallback success=" + success);
                // The event's sender is this callback object, not the AndroidLibrary instance.
                mOuterClass.OnPrivacySettingCompleted.Invoke(this,
                    new Native.OnPrivacySettingCompletedEventArgs { PrivacySetting = mSetting, Success = success });
            }
        }
    }
}
