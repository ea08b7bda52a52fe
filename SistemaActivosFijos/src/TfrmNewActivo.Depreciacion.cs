/*
 * Handles the asset form's employee lookups, barcode label preview, save lock by cost centre, and
 * a running depreciation estimate. Changing the use date first moves the retirement date out by
 * the asset's useful life. It then recomputes today's book value in soles from cost, exchange rate
 * and salvage value, and writes it to several fields and a tooltip. The refresh button runs the
 * same recomputation. A timer keeps the retirement label and the sale fields in step with their
 * date checkboxes.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;


using CoreFunctions;

namespace SistemaActivosFijos
{
	public partial class TfrmNewActivo : System.Windows.Forms.Form
	{
		private void txtVentaValor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter (character 13) moves focus on to the exchange rate; any other key is passed to
			// fnSoloNumeros.
			if (e.KeyChar == 13)
			{
				txtTipoCambio.Focus();
			} else {
				fnSoloNumeros(e);
			}
		}

		private void btnBuscarResponsable_Click(object sender, System.EventArgs e)
		{
			TfrmBuscarEmpleado frmBuscarEmpleado = new TfrmBuscarEmpleado(formularioPadre);

			if (frmBuscarEmpleado.ShowDialog()== DialogResult.OK )
			{
				// Selects the combo entry at the same index as the matching worker, so
				// Trabajadores and cbEmpleado must line up by position; if no id matches, the
				// selection is left as it was.
				for(int i=0;i <= TrabajadoresCount;i++)
				{
					if (Trabajadores[i].trabajadorid==frmBuscarEmpleado.iCodigoTrabajador)
					{
						cbEmpleado.SelectedIndex = i;
						break;
					}
				}
			}

			// A form shown with ShowDialog is not disposed when it closes, so it is released here
			// whatever the dialog result.
			frmBuscarEmpleado.Dispose();
		}

		private void btnBuscaAlmacenero_Click(object sender, System.EventArgs e)
		{
			TfrmBuscarEmpleado frmBuscarEmpleado = new TfrmBuscarEmpleado(formularioPadre);

			if (frmBuscarEmpleado.ShowDialog()== DialogResult.OK )
			{
				// Only the chosen name is stored as text, trimmed and joined with one space; no
				// employee id is kept.
				txtAlmacenEncargado.Text = frmBuscarEmpleado.sNombre.Trim() + " " + frmBuscarEmpleado.sApellidos.Trim();
			}

			frmBuscarEmpleado.Dispose();
		}

		private void btnBuscaLogistiquero_Click(object sender, System.EventArgs e)
		{
			TfrmBuscarEmpleado frmBuscarEmpleado = new TfrmBuscarEmpleado(formularioPadre);

			if (frmBuscarEmpleado.ShowDialog()== DialogResult.OK )
			{
				txtLogisticaEncargado.Text = frmBuscarEmpleado.sNombre.Trim() + " " + frmBuscarEmpleado.sApellidos.Trim();
			}

			frmBuscarEmpleado.Dispose();
		}

		/// <summary>
		/// Shows the asset's label as it would print: a CODE 128 barcode with the label's text under
		/// it. An empty label has no barcode, so nothing is shown.
		/// </summary>
		public void fnPrintCodeBar()
		{
			string sEtiqueta = txtEtiqueta.Text.Trim();
			if (sEtiqueta.Length == 0)
				return;
			ZXing.BarcodeWriter bwCodigo = new ZXing.BarcodeWriter();
			bwCodigo.Format = ZXing.BarcodeFormat.CODE_128;
			bwCodigo.Options.Width = 300;
			bwCodigo.Options.Height = 80;
			// PureBarcode suppresses the text ZXing would draw under the bars, so the label text
			// is drawn separately below.
			bwCodigo.Options.PureBarcode = true;
			System.Drawing.Bitmap bmpCodigo = bwCodigo.Write(sEtiqueta);

			// The canvas is 24 pixels taller than the barcode to leave a 20-pixel text band 4
			// pixels below it, e.g. an 80-pixel-high code gives a 104-pixel label.
			System.Drawing.Bitmap bmpEtiqueta = new System.Drawing.Bitmap(bmpCodigo.Width, bmpCodigo.Height + 24);
			System.Drawing.Graphics gEtiqueta = System.Drawing.Graphics.FromImage(bmpEtiqueta);
			gEtiqueta.Clear(System.Drawing.Color.White);
			gEtiqueta.DrawImage(bmpCodigo, 0, 0);
			System.Drawing.StringFormat sfCentrado = new System.Drawing.StringFormat();
			sfCentrado.Alignment = System.Drawing.StringAlignment.Center;
			gEtiqueta.DrawString(sEtiqueta, this.Font, System.Drawing.Brushes.Black,
				new System.Drawing.RectangleF(0, bmpCodigo.Height + 4, bmpCodigo.Width, 20), sfCentrado);
			gEtiqueta.Dispose();
			bmpCodigo.Dispose();

			TfrmVisorImagenActivo frmVisorEtiqueta = new TfrmVisorImagenActivo();
			frmVisorEtiqueta.Text = sEtiqueta;
			// The viewer shows bmpEtiqueta directly, so the bitmap is disposed only after the
			// dialog has closed.
			frmVisorEtiqueta.imgActivo.Image = bmpEtiqueta;
			frmVisorEtiqueta.ShowDialog(this);
			frmVisorEtiqueta.Dispose();
			bmpEtiqueta.Dispose();
		}

		#region Bloqueos
		private void tvCentroCosto_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if (tvCentroCosto.SelectedNode != null)
			{
				// Save is enabled only for a leaf node whose tag type is NODO, and only while the
				// parent form's period is not blocked; a parent node always disables it.
				if (tvCentroCosto.SelectedNode.Nodes.Count >0)
				{
					btnGuardar.Enabled = false;
				} else {
					if (((TCentroCosto)tvCentroCosto.SelectedNode.Tag).iTipoNodo == TIPOCENTROCOSTO.NODO )
					{
						if (formularioPadre.bPeriodoBloqueado)
						{
							btnGuardar.Enabled = false;
						} else {
							btnGuardar.Enabled = true;
						}
					} else {
						btnGuardar.Enabled = false;
					}
				}
				
				
			}
		}

		#endregion

		private void dtFechaUso_ValueChanged(object sender, System.EventArgs e)
		{
			if (dPorcentajeDepresiacion >0) 
			{
				fnActualizarFechaBaja();
			}

			fnRecalcularDepresiacion();

		}

		private void fnActualizarFechaBaja()
		{
			// Only runs with a positive rate and while the retirement date is unticked, so a
			// retirement date the user has fixed is never overwritten.
			if ((dPorcentajeDepresiacion >0) && (!dtFechaBaja.Checked))
			{
				double porcentajeDiario = dPorcentajeDepresiacion / CONST_DIAS_ANO; 
				// Useful life in days is 100 / (annual rate / days per year). For example, a 20%
				// rate gives five years' worth of days. Convert.ToInt32 rounds rather than
				// truncates.
				int iDiasVidaUtil = Convert.ToInt32(100 / porcentajeDiario);
				bool bFechaBajaChecked = dtFechaBaja.Checked;

				dtFechaBaja.Value = dtFechaUso.Value.AddDays(iDiasVidaUtil);
				// Puts back the checkbox state read before Value was set, so moving the date does
				// not change whether the asset counts as retired.
				dtFechaBaja.Checked = bFechaBajaChecked;
			}
		}

		private void fnRecalcularDepresiacion()
		{
			DateTime dtFechaActual = DateTime.Now;

			TimeSpan ts = dtFechaActual.Subtract(dtFechaUso.Value);
			// Whole days since the use date, truncated; a use date today or in the future gives
			// zero or less and takes the else branch.
			int iDiasTranscurridos = (int)ts.TotalDays;

			if (iDiasTranscurridos > 0)
			{
				double dValorCompra;
				double PorcentajeDepresiacionDiario;
				double dDepresiacionAlDia;
				double dCosto;
				
				double dValorRecuperacion = 0;

				try
				{
					// Currency indexes above SOLES are foreign and are converted to soles with the
					// typed exchange rate.
					if (cbTipoMoneda.SelectedIndex > (int)MONEDA.SOLES)
					{
						dValorCompra = Convert.ToDouble(txtCostoActivo.Text) * Convert.ToDouble(txtTipoCambio.Text);
					} else {
						dValorCompra = Convert.ToDouble(txtCostoActivo.Text);
					}

					if (cbMonedaValorRecuperacion.SelectedIndex > (int)MONEDA.SOLES)
					{
						dValorRecuperacion = Convert.ToDouble(txtValorRecuperacion.Text) * Convert.ToDouble(txtCambioRecuperacion.Text);
					} else {
						dValorRecuperacion = Convert.ToDouble(txtValorRecuperacion.Text);
					}
										
					PorcentajeDepresiacionDiario = dPorcentajeDepresiacion / CONST_DIAS_ANO;
					// Straight-line depreciation: cost 1000 at 20% a year, after a year's worth of
					// days, gives 1000 * 20 / 100 = 200, leaving 800.
					dDepresiacionAlDia = dValorCompra * (iDiasTranscurridos * PorcentajeDepresiacionDiario / 100);

					dCosto = dValorCompra - dDepresiacionAlDia;
										
					// The salvage value is shown only once depreciation exceeds the purchase
					// value; a result between zero and the salvage value is shown as is.
					dCosto = (dCosto < 0)?dValorRecuperacion:dCosto;
					
					lblDepresiacion.Text = "S/." + System.Convert.ToString(System.Math.Round(dCosto,4));

					int iVidaUtil = (int)(100 / (dPorcentajeDepresiacion/ CONST_DIAS_ANO));
					// Use date plus elapsed days, so this is today's date without the time.
					DateTime dtFechaFin = dtFechaUso.Value.AddDays(iDiasTranscurridos);

					// sMeses is indexed directly by month number 1 to 12.
					sDepresiacionData  = "Nro dias transcurridos : " + iDiasTranscurridos  + 
						"\nFecha inicio : " + dtFechaUso.Value.Day.ToString() + " de " + sMeses [ dtFechaUso.Value.Month ] + " del " + dtFechaUso.Value.Year + 
						"\nFecha final : " +  dtFechaFin.Day.ToString() + " de " +  sMeses [dtFechaFin.Month] +  " del " + dtFechaFin.Year + 
						"\nDepreciacion anual : " + dPorcentajeDepresiacion.ToString() + "%" + 
						"\nDias por año : " + CONST_DIAS_ANO.ToString() + 
						"\nVida util activo : " + iVidaUtil.ToString() + " dias" +
						"\nPorcentaje Depre. diario : " + System.Math.Round(PorcentajeDepresiacionDiario,4).ToString() + "%" + 
						"\nDepreciacion diario : S/. " + System.Math.Round(dValorCompra * (PorcentajeDepresiacionDiario/100),8 ).ToString() +
						"\nDepreciacion al dia : S/. " + System.Math.Round(dDepresiacionAlDia,4).ToString() + 
						"\nValor de recuperacion : S/." + dValorRecuperacion.ToString() 
						;

					ttDepresiacion.SetToolTip(this. lblDepresiacion,sDepresiacionData);
					txtNeto.Text = txtValorLibro.Text = "S/." + System.Convert.ToString(System.Math.Round(dCosto, 4));
					txtValorCompra.Text = this.txtCostoActivo.Text;
					
					txtDepresiacion.Text = System.Math.Round(dDepresiacionAlDia,4).ToString();

					txtFechaInicioDepresiacion.Text = dtFechaUso.Value.ToShortDateString();
					// The depreciation end is the use date plus the full useful life, not today's
					// date.
					txtFechaFinalDepresiacion.Text = dtFechaUso.Value.AddDays(iVidaUtil).ToShortDateString();
				}
				catch (System.Exception)
				
				{
					dValorCompra = 0;
					ttDepresiacion.SetToolTip(this. lblDepresiacion, "Error en calculo de depreciacion.");
				}

				


				// Runs whether or not the calculation succeeded.
				fnMensajeActivoBaja();

			} else {
				// With no elapsed days the label shows zero followed by the currency combo's text
				// instead of a soles amount.
				this.lblDepresiacion.Text = "0.00 " + this.cbTipoMoneda.Text;
			}
		}

		private void txtCostoActivo_TextChanged(object sender, System.EventArgs e)
		{
			fnCalcularEnSoles();
		}

		private void btnActualizarDepresiacion_Click(object sender, System.EventArgs e)
		{
			fnRecalcularDepresiacion();
		}

		private void txtTipoCambio_TextChanged(object sender, System.EventArgs e)
		{
			fnCalcularEnSoles();
		}

		private void fnCalcularEnSoles()
		{
			try
			{
				if (cbTipoMoneda.SelectedIndex > (int)MONEDA.SOLES)
				{
					// Foreign cost times exchange rate, rounded to four decimals.
					lblCostoSoles.Text = "S/. " + System.Math.Round((Convert.ToDouble(this.txtCostoActivo.Text) *  Convert.ToDouble(this.txtTipoCambio.Text)),4).ToString();
				} else {
					lblCostoSoles.Text = "S/. " + this.txtCostoActivo.Text;
				}
			}
			catch (System.Exception)
			{
				// Shown when either box does not parse as a number.
				lblCostoSoles.Text = "S/. 00.0000";
			}
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			fnCalcularEnSoles();
		}

		private void cbTipoDepresiacion_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void dtFechaBaja_ValueChanged(object sender, System.EventArgs e)
		{
			fnMensajeActivoBaja();
		}

		private void fnMensajeActivoBaja()
		{
			if (dtFechaBaja.Checked)
			{
				this.lblActivoBaja.Text = "Activo en Baja";
			} else {
				this.lblActivoBaja.Text = "";
			}
		}

		private void tmrActualizarBaja_Tick(object sender, System.EventArgs e)
		{
			// The ticked state of the retirement date drives the label, so polling also catches
			// ticks that raise no event.
			fnMensajeActivoBaja();
			// Mono raises no ValueChanged when the sale date's box is ticked, so the sale fields
			// follow the box here.
			txtVentaValor.Enabled = cbVentaMoneda.Enabled = txtVentaComentario.Enabled = dtFechaVenta.Checked;
		}

		private void lblDepresiacion_Click(object sender, System.EventArgs e)
		{
			// Shows the details from the last successful recalculation; a failed run leaves the
			// earlier text in place.
			MessageBox.Show(this, this.sDepresiacionData , "Depresiacion", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
		}

	
		/// <summary> 
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose; the base form is
			// always disposed.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
