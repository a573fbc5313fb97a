// Stand-in for VXNFramework's globalization helper: our own language-code lookup.
using System.Globalization;

namespace VXNFramework.Utilities
{
    public static class VXNGlobalizationUtil
    {
        public const string LANG_JP = "ja";

        /// <summary>Two-letter ISO language code of the current UI culture, e.g. "ja" or "en".</summary>
        public static string getLangCd()
        {
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
        }
    }
}
