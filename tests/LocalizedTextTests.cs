/*
 * Checks text lookup: LocalizedStrings hands back the passed-in text, and with this test type's
 * table the first listed language present wins, with the UI culture driving Get and the locale
 * driving GetSL.
 */
using System.Globalization;
using System.Threading;
using TELTATRO.CoreKit;
using Xunit;

namespace TELTATRO.WindowsKit.Tests
{
    public class LocalizedTextTests
    {
        [Fact]
        public void KitWithoutEntriesGivesTheEnglishText()
        {
            Assert.Equal("Play", LocalizedStrings.Get(1, "Play"));
            Assert.Equal("Play", LocalizedStrings.Get(new StringList { "ja" }, 1, "Play"));
            Assert.Equal("Stop", LocalizedStrings.GetSL(2, "Stop"));
        }

        [Fact]
        public void FirstListedLanguageInTheTableWinsElseEnglish()
        {
            var type = typeof(LocalizedTextTests);
            // The table has no de entry for id 1, so fr, next in the list, gives Bonjour; with
            // only de listed, the English argument comes back.
            Assert.Equal("Bonjour", StringManager.Get(new StringList { "de", "fr", "ja" }, type, 1, "Hello"));
            Assert.Equal("Hello", StringManager.Get(new StringList { "de" }, type, 1, "Hello"));
            Assert.Equal("Bye", StringManager.Get(new StringList { "fr" }, type, 2, "Bye"));

            var thread = Thread.CurrentThread;
            CultureInfo ui = thread.CurrentUICulture, locale = thread.CurrentCulture;
            thread.CurrentUICulture = new CultureInfo("ja-JP");
            thread.CurrentCulture = new CultureInfo("fr-FR");
            string uiText = StringManager.Get(type, 1, "Hello"), localeText = StringManager.GetSL(type, 1, "Hello");
            // Cultures are put back before asserting, so a failed assert does not leave ja-JP and
            // fr-FR on the test thread.
            thread.CurrentUICulture = ui;
            thread.CurrentCulture = locale;
            Assert.Equal("こんにちは", uiText);
            Assert.Equal("Bonjour", localeText);
        }
    }
}
