using System;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// 主窗口：已保存的打印機連接列表
    /// </summary>
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
            this.Text = GlobalLangVar.SLang_Pos_00020002_11;
        }
    }
}
