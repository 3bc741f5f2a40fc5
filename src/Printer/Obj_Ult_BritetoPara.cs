/*
 * Lays out parameter rows vertically. Each Obj_Ult_BritetoPara groups one row's controls with a
 * title, a row height and a visibility flag, and Obj_Ult_BritetoParaManage keeps the rows in the
 * order they were added. LtBritetoPara_DoCtlVisible walks the rows once, shows or hides each
 * control by its row's flag, and moves only the shown rows.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// 參數界面的一行：標題、行高、是否顯示，以及這一行的控件
    /// </summary>
    public class Obj_Ult_BritetoPara
    {
        public string TheTitle = "";
        public int TheHeight = 0;
        public bool VisibleIsY = true;
        public List<Control> LtCtl = new List<Control>();

        public void LtCtl_Add(Control ctl)
        {
            LtCtl.Add(ctl);
        }

        public void LtCtl_Clear()
        {
            LtCtl.Clear();
        }
    }

    /// <summary>
    /// 參數界面的行：按加入的順序從上往下排列顯示的行，隱藏不顯示的行
    /// </summary>
    public class Obj_Ult_BritetoParaManage
    {
        /// <summary>行與行之間的間隔</summary>
        public int TheRowSpace = 6;
        public List<Obj_Ult_BritetoPara> LtBritetoPara = new List<Obj_Ult_BritetoPara>();

        public void LtBritetoPara_Add(Obj_Ult_BritetoPara para)
        {
            LtBritetoPara.Add(para);
        }

        public void LtBritetoPara_Clear()
        {
            LtBritetoPara.Clear();
        }

        /// <summary>
        /// 從 top 開始排列顯示的行（控件在行內垂直居中），隱藏其他行；height 得到所用的高度
        /// </summary>
        public void LtBritetoPara_DoCtlVisible(int top, ref int height)
        {
            int y = top;
            foreach (Obj_Ult_BritetoPara para in LtBritetoPara)
            {
                foreach (Control ctl in para.LtCtl)
                {
                    ctl.Visible = para.VisibleIsY;
                    // Centres the control in its row. Example: y 10, row height 30 and a control
                    // 20 high give Top = 10 + 5 = 15. Integer division rounds down, and a control
                    // taller than its row sits above y.
                    if (para.VisibleIsY) ctl.Top = y + (para.TheHeight - ctl.Height) / 2;
                }
                // Hidden rows add nothing, so the rows below close up the gap. The spacing is also
                // added after the last shown row: two shown rows of 30 and 20 give height
                // 30+6+20+6 = 62.
                if (para.VisibleIsY) y += para.TheHeight + TheRowSpace;
            }
            height = y - top;
        }
    }
}
