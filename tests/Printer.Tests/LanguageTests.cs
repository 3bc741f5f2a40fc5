/*
 * Checks how GlobalLangVar.InitLanguage fills its static text fields for Chinese, Portuguese,
 * Japanese and an unknown culture, and how text from a language library arrives through
 * The_Delegate_LangGet. Init sets MY_CurCulture before calling InitLanguage. Several tests load
 * Chinese first, so the culture loaded next must overwrite Chinese text rather than find English
 * already in place.
 */
using BRITETO.Printer;
using Xunit;

namespace Printer.Tests
{
    // InitLanguage fills static fields: each test ends with English again.
    public class LanguageTests
    {
        private static void Init(string culture)
        {
            GlobalLangVar.MY_CurCulture = culture;
            GlobalLangVar.InitLanguage();
        }

        [Fact]
        public void ChineseCultureGivesChineseMainWindowTitle()
        {
            try
            {
                Init("zh-CN");
                using (var form = new FormMain())
                {
                    // FormMain takes its title from the fields as they are when it is created.
                    Assert.Equal("打印机实用工具", form.Text);
                }
            }
            finally { Init("en-US"); }
        }

        [Fact]
        public void PortugueseIsLaidOverEnglish()
        {
            try
            {
                // Chinese goes in first so the fallback check below can tell English from text
                // left over from the previous culture.
                Init("zh-CN");
                Init("pt-BR");
                Assert.Equal("Utilitário da Impressora", GlobalLangVar.SLang_Pos_00020002_11);
                // not set by the Portuguese table: the English base shows through
                Assert.Equal("Character Library", GlobalLangVar.SLang_All_00250219_21);
            }
            finally { Init("en-US"); }
        }

        [Fact]
        public void UnknownCultureFallsToEnglish()
        {
            try
            {
                Init("zh-CN");
                // For a culture without its own texts, such as de-DE, both fields must read
                // English, not the Chinese loaded just before.
                Init("de-DE");
                Assert.Equal("Printer Utility", GlobalLangVar.SLang_Pos_00020002_11);
                Assert.Equal("Character Library", GlobalLangVar.SLang_All_00250219_21);
            }
            finally { Init("en-US"); }
        }

        [Fact]
        public void JapaneseKeepsEnableAndDisableEthernetAlarmApart()
        {
            try
            {
                Init("ja-JP");
                // The enable and disable alarm keys must get different texts.
                Assert.Equal("開啟乙太網路警報", GlobalLangVar.SLang_Pos_00010087_11);
                Assert.Equal("關閉乙太網路警報", GlobalLangVar.SLang_Pos_00010088_11);
            }
            finally { Init("en-US"); }
        }

        [Fact]
        public void LanguageLibraryTextGoesToItsOwnField()
        {
            // a language library that answers each key with the key itself
            GlobalLangVar.The_Delegate_LangGet = (key, value, size) => { value.Append(key); return true; };
            // With the delegate echoing each key, every field's value names the key it was filled
            // from, which proves that field and key are paired.
            GlobalLangVar.LangDllHLoadIs = true;
            try
            {
                GlobalLangVar.InitLanguageFromD();
                Assert.Equal("Lang_All_00210139_12", GlobalLangVar.SLang_All_00210139_12);
                Assert.Equal("Lang_All_00210140_11", GlobalLangVar.SLang_All_00210140_11);
            }
            finally
            {
                // no library: its fields become empty again, as at start
                GlobalLangVar.LangDllHLoadIs = false;
                GlobalLangVar.The_Delegate_LangGet = null;
                GlobalLangVar.InitLanguageFromD_1();
                Init("en-US");
            }
        }
    }
}
