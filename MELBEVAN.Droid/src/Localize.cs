/*
 * Maps the Android default locale to a .NET CultureInfo and applies it to the current thread, and
 * is registered through the Xamarin.Forms Dependency attribute as the ILocalize implementation.
 * SetLocale and GetCurrentCultureInfo both turn a Java tag such as "en_US" into "en-US" and force
 * any Portuguese locale to "pt-BR". SetLocale falls back to GetCurrentCultureInfo when its tag is
 * rejected, and that method tries the bare language next and finally "en".
 */
using System;
using Java.Util;
using System.Threading;
using System.Globalization;
using MELBEVAN.Droid;
using MELBEVAN;
using Xamarin.Forms;

[assembly: Dependency(typeof(Localize))]
namespace MELBEVAN.Droid
{
    class Localize : ILocalize
    {
        public void SetLocale()
        {
            string androidLocale = Java.Util.Locale.Default.ToString().Replace("_", "-");

            // Any tag starting with "pt", such as "pt-PT", becomes "pt-BR".
            if (androidLocale.Substring(0, 2) == "pt")
            {
                androidLocale = "pt-BR";
            }

            System.Globalization.CultureInfo ci;

            try {
                 ci = new System.Globalization.CultureInfo(androidLocale);
            }catch
            {
                ci = GetCurrentCultureInfo();
                
            }

            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
            
			System.Console.WriteLine("SetLocale: " + ci.Name);
        }

        /// <summary>
        /// Unlike SetLocale, this takes the name as given with no fallback, so a name .NET does not
        /// recognize throws from the CultureInfo constructor.
        /// </summary>
        public void SetCurrentCultureInfo(string cultureName)
        {
            CultureInfo.CurrentCulture = new CultureInfo(cultureName);
            CultureInfo.CurrentUICulture = new CultureInfo(cultureName);
            System.Console.WriteLine("SetLocale: " + cultureName);
        }
        public System.Globalization.CultureInfo GetCurrentCultureInfo()
        {
            var androidLocale = Java.Util.Locale.Default; 
            var netLanguage = androidLocale.ToString().Replace("_", "-");  

            // 日本語ではLanguageが日本語でないものが来るが無視。日本語は.NET Frameworkのロケール識別子にLanguageと適合するものがあるので問題ない。
            var commLanguage = netLanguage.Substring(0, 2);
            if (commLanguage == "pt")
            {
                netLanguage = "pt-BR";
            }
            else if (commLanguage == "zh")
            {
                // Java renders a locale that carries a script like "zh_CN_#Hans", and the '#'
                // marks it; the tag is then rebuilt from language and script, giving "zh-Hans".
                if (netLanguage.ToString().IndexOf('#') >= 0)
                {
                    netLanguage = androidLocale.Language + "-" + androidLocale.Script;
                }
            } 

            CultureInfo ci = null;
            try
            {
                ci = new CultureInfo(netLanguage);
            }
            catch
            {
                try
                {
                    ci = new CultureInfo(androidLocale.Language); // BCP47（RFC5646）はLanguage + "-" + RegionCodeの組み合わせを定義済みだが、.NET Frameworkはそれをサポートしていない。
                }
                catch
                {
                    ci = new CultureInfo("en"); // 分からなければとりあえず"en"を返す。
                }
            }

            return ci;
        }
    }
}
