using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    /// <summary>
    /// Program settings (Tools > Options). The caller fills the public controls before
    /// ShowDialog and reads them back after OK.
    /// </summary>
    public partial class frmConfiguracion : Form
    {
        public frmConfiguracion()
        {
            InitializeComponent();
        }
    }
}
