using System;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
	/// <summary>
	/// Modal window that shows a text, the SQL statement of a custom filter, read-only.
	/// </summary>
	public partial class TfrmDebuger : Form
	{
		public TfrmDebuger(string sTexto)
		{
			InitializeComponent();
			txtTexto.Text = sTexto;
		}
	}
}
