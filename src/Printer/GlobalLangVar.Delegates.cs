/*
 * Declares stdcall delegate types for five native functions, so unmanaged function pointers with
 * these signatures can be called from managed code. Those taking text use Unicode marshalling, so
 * each StringBuilder crosses as a UTF-16 buffer.
 */
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BRITETO.Printer;

namespace BRITETO.Printer
{
    public partial class GlobalLangVar
    {
        /// <summary>
        /// The bool return is marshalled as a 4-byte Win32 BOOL by default, so the native function
        /// must return an int-sized value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate bool Delegate_LangGet
        (
            System.Text.StringBuilder tmpfP_LangKey, //值要特別帶入, 并不是輸出而已!!
            System.Text.StringBuilder tmpfP_LangValue, //值要特別帶入, 并不是輸出而已!!
            int tmpfLangValueSize
        );

        /// <summary>
        /// Takes no text, so no CharSet is needed; the same holds for Delegate_LangUnInit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void Delegate_LangInit();

        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate void Delegate_LangReadIni
        (
            System.Text.StringBuilder tmpfP_strFN, //值要特別帶入, 并不是輸出而已!!
            System.Text.StringBuilder tmpfP_strSection, //值要特別帶入, 并不是輸出而已!!
            System.Text.StringBuilder tmpfP_strKey, //值要特別帶入, 并不是輸出而已!!
            System.Text.StringBuilder tmpfP_LangValue, //值要特別帶入, 并不是輸出而已!!
            int tmpf_LangValueSize
        );

        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate void Delegate_LangSetLanguageID
        (
            System.Text.StringBuilder tmpfLangId //值要特別帶入, 并不是輸出而已!!
        );

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void Delegate_LangUnInit();
    }
}
