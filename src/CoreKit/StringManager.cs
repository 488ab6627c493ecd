/*
 * Returns localized text for an id scoped to a type: Get and GetSL put the two-letter code of the
 * current UI culture or of the current culture into a one-item list for the list overload, which
 * reads the type's XML table and picks the first listed language that has an entry, else the
 * passed-in English text. The table is read anew on every call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.XPath;

namespace TELTATRO.CoreKit
{
    /// <summary>
    /// テキスト管理クラス。
    /// </summary>
    public abstract class StringManager
    {
        /// <summary>
        /// 表示言語でテキストを取得する。
        /// </summary>
        public static string Get(Type type, int id, string s)
        {
            return Get(new StringList { CultureInfo.CurrentUICulture.TwoLetterISOLanguageName }, type, id, s);
        }

        /// <summary>
        /// 局所言語でテキストを取得する。
        /// </summary>
        public static string GetSL(Type type, int id, string s)
        {
            return Get(new StringList { CultureInfo.CurrentCulture.TwoLetterISOLanguageName }, type, id, s);
        }

        /// <summary>
        /// 言語リストの最初にある言語のテキストを取得する。無ければ英文。
        /// </summary>
        public static string Get(StringList langs, Type type, int id, string s)
        {
            // The table is the XML resource named after the type, in the type's assembly.
            var texts = new Dictionary<string, string>();
            using (var stream = type.Assembly.GetManifestResourceStream(type.FullName + ".xml"))
            {
                if (stream == null)
                {
                    return s;
                }
                foreach (XPathNavigator text in new XPathDocument(stream).CreateNavigator().Select("//text[@id='" + id + "']"))
                {
                    // Entries with the same id are keyed by their lang attribute, so when a lang
                    // repeats, the last entry's text is kept.
                    texts[text.GetAttribute("lang", "")] = text.Value;
                }
            }
            foreach (var lang in langs)
            {
                if (texts.ContainsKey(lang))
                {
                    return texts[lang];
                }
            }
            return s;
        }
    }
}
