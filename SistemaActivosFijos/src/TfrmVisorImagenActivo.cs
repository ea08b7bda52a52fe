using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
	/// <summary>
	/// Modal window that shows the asset's photo large; the caller sets imgActivo.Image before
	/// showing it.
	/// </summary>
	public partial class TfrmVisorImagenActivo : Form
	{
		public TfrmVisorImagenActivo()
		{
			InitializeComponent();
		}
	}
}
