/*
 * Edits a parallel-port settings object in place. Assigning PortSettings shows its port name, and
 * each text edit writes the trimmed name back to that same object.
 */
using System;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;

namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// 並口設置控件
    /// </summary>
    public partial class uscParallel : UserControl, IPortSettingControl
    {
        private ParallelPortSettings parallelPortSettings;

        public uscParallel()
        {
            InitializeComponent();
        }

        public IPortSettings PortSettings
        {
            get { return parallelPortSettings; }
            set
            {
                // Only a ParallelPortSettings is accepted; any other type makes the cast throw.
                parallelPortSettings = (ParallelPortSettings)value;
                // Setting the text raises TextChanged, which writes the trimmed name back into the
                // object.
                txtPortName.Text = parallelPortSettings.PortName;
            }
        }

        private void txtPortName_TextChanged(object sender, EventArgs e)
        {
            // Before PortSettings is assigned there is no object, so typing is ignored.
            if (parallelPortSettings != null)
            {
                parallelPortSettings.PortName = txtPortName.Text.Trim();
            }
        }
    }
}
