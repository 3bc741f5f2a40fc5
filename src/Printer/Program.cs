/*
 * Starts the app: sets visual styles and stores the current UI culture name, then creates and
 * initializes the language resources before FormMain runs. DoDestory runs after the main form
 * closes.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            GlobalLangVar.MY_CurCulture = CultureInfo.CurrentUICulture.Name;
            GlobalLangVar.DoCreate();
            GlobalLangVar.InitLanguage();
            GlobalLangVar.InitLanguage_ResourceMine_2();
            Application.Run(new FormMain());
            GlobalLangVar.DoDestory();
        }
    }
}
