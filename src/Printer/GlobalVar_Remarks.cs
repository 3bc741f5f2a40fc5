/*
 * An empty class whose only member is a parameterless constructor that does nothing.
 */
using System.Windows.Forms;


namespace BRITETO.Printer
{
    class GlobalVar_Remarks
    {
        public GlobalVar_Remarks()
        {
        }
    }
}
