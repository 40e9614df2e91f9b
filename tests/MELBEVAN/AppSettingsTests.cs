using System;
using System.Reflection;
using MELBEVAN.Tests.SyraZoCore;
using SyraZo.Native;
using Xamarin.Forms;
using Xunit;

namespace MELBEVAN.Tests.App
{
    /// <summary>The answers on the first-run screens and the watch list, kept by AppSettings in the Realm stand-in.</summary>
    [Collection("SyraZo singletons")]
    public class AppSettingsTests
    {
        /// <summary>The host's air-data downloader, which the first-run defaults switch off: nothing to download here.</summary>
        public class NoAirData : DispatchProxy
        {
            protected override object Invoke(MethodInfo m, object[] a) => m.ReturnType.IsValueType && m.ReturnType != typeof(void) ? Activator.CreateInstance(m.ReturnType) : null;
        }

        [Fact]
        public void EulaPrivacyAnswersAndWatchesPersist()
        {
            SyraZoHost.Start();
            DependencyService.RegisterSingleton(DispatchProxy.Create<IAirDataManager, NoAirData>());
            var settings = AppSettings.Instance;
            settings.DeleteSettings();
            settings.SetOnce();
            Assert.False(settings.IsEulaAgreed);

            settings.IsEulaAgreed = true;
            settings.IsOptionPermitExtra = true;
            settings.SetOnce(); // a later start must not reset the answers
            Assert.True(settings.IsEulaAgreed);
            Assert.True(settings.IsOptionPermitExtra);
            Assert.False(settings.IsOptionPermitMarketing);

            settings.AddWatchInfo("watch-1");
            settings.SetIsSet24H("watch-1", true);
            settings.AddWatchInfo("watch-1"); // registering again keeps the stored settings
            Assert.True(settings.GetIsSet24H("watch-1"));
            Assert.True(settings.GetFirstTimeWalkThrough("watch-1"));

            settings.DeleteWatchInfo("watch-1");
            Assert.False(settings.GetIsSet24H("watch-1"));
            settings.DeleteSettings();
            Assert.False(settings.IsEulaAgreed);
        }
    }
}
