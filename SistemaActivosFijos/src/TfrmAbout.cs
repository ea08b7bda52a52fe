/*
 * Shows the about dialog with the running application's product version.
 */
using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
    public partial class TfrmAbout : Form
    {
        public TfrmAbout()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the label.
            lblVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
