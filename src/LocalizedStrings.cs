using TELTATRO.CoreKit;

namespace TELTATRO.WindowsKit
{
    /// <summary>
    /// リソースクラス。
    /// </summary>
    internal abstract class LocalizedStrings : StringManager
    {
        /// <summary>
        /// テキストを取得する。
        /// </summary>
        /// <param name="id">テキストＩＤ</param>
        /// <param name="s">英文</param>
        /// <returns>テキスト</returns>
        public static string Get(int id, string s)
        {
            // The type passed in selects this assembly's text table; s is the English text that
            // StringManager is given alongside the id.
            return StringManager.Get(typeof(LocalizedStrings), id, s);
        }

        /// <summary>
        /// 言語リストを指定してテキストを取得する。
        /// </summary>
        /// <param name="langs">任意の言語リスト</param>
        /// <param name="id">テキストＩＤ</param>
        /// <param name="s">英文</param>
        /// <returns>テキスト</returns>
        public static string Get(StringList langs, int id, string s)
        {
            // Same lookup as above, but the caller supplies the language list instead of the
            // default one.
            return StringManager.Get(langs, typeof(LocalizedStrings), id, s);
        }

        /// <summary>
        /// 局所言語リストを使用してテキストを取得する。
        /// </summary>
        /// <param name="id">テキストＩＤ</param>
        /// <param name="s">英文</param>
        /// <returns>テキスト</returns>
        public static string GetSL(int id, string s)
        {
            // Uses StringManager's local language list; the type and the English text are passed
            // the same way as in Get.
            return StringManager.GetSL(typeof(LocalizedStrings), id, s);
        }
    }

}
