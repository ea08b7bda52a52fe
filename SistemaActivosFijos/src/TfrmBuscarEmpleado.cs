using System;
using System.Data.Common;
using System.Windows.Forms;

namespace SistemaActivosFijos
{
	/// <summary>
	/// Modal picker over the list of employees.
	/// </summary>
	public partial class TfrmBuscarEmpleado : Form
	{
		private frmMain frmPadre;
		/// <summary>
		/// Set only when Aceptar accepts the selected employee.
		/// </summary>
		public int iCodigoTrabajador;
		public string sNombre = String.Empty;
		public string sApellidos = String.Empty;

		public TfrmBuscarEmpleado(frmMain frmPadreX)
		{
			InitializeComponent();
			frmPadre = frmPadreX;
		}

		/// <summary>
		/// One row per employee (surnames, names, id document); the employee id is the row's Tag.
		/// </summary>
		private void TfrmBuscarEmpleado_Load(object sender, EventArgs e)
		{
			DbDataReader drDatos = frmPadre.objNegocio.fnGetEmpleadosDatos();
			while (drDatos.Read())
			{
				ListViewItem itmEmpleado = lvEmpleados.Items.Add(drDatos["trab_apellidos"].ToString());
				itmEmpleado.SubItems.Add(drDatos["trab_nombres"].ToString());
				itmEmpleado.SubItems.Add(drDatos["trab_dociden"].ToString());
				itmEmpleado.Tag = Convert.ToInt32(drDatos["trabajadorid"]);
			}
			drDatos.Close();
		}

		private void btnAceptar_Click(object sender, EventArgs e)
		{
			// With no row selected the dialog stays open.
			if (lvEmpleados.SelectedItems.Count > 0)
			{
				iCodigoTrabajador = (int)lvEmpleados.SelectedItems[0].Tag;
				sApellidos = lvEmpleados.SelectedItems[0].Text;
				sNombre = lvEmpleados.SelectedItems[0].SubItems[1].Text;
				this.DialogResult = DialogResult.OK;
			}
		}
	}
}
