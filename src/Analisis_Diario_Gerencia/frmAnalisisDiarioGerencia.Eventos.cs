/*
 * Event handlers for the management daily-analysis form, where the selected tab of uTabPrincipal
 * decides what each toolbar action works on. The load button and the export button both branch on
 * that tab. Loading runs the matching pair or trio of load methods defined elsewhere in the class.
 * Exporting writes the tab's grid to an Excel file and then opens that file. Click handlers on the
 * branch, group and channel lists toggle a selected flag and check icon on the focused row, then
 * call the matching Concatenar method. Lookup editors reopen their popup after every value change.
 */
using AnalisisInformacion.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Diagnostics;
using System.Windows.Forms;
namespace AnalisisInformacion.Analisis_Diario_Gerencia
{
	public partial class frmAnalisisDiarioGerencia : Form
	{
		/// <summary>
		/// Keeps the commissions and sales boxes opposite and sets the filter title to match. If
		/// chkVentas is also unchecked when this box is cleared, the else branch re-checks
		/// chkComisiones. That raises this event again, which then takes the first branch.
		/// </summary>
		private void chkComisiones_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkComisiones.Checked)
			{
				this.lblTituloFiltro.Text = "COMISIONES";
				// Evaluates to false here, so checking commissions always clears the sales box.
				this.chkVentas.Checked = !this.chkComisiones.Checked;
			}
			else
			{
				this.lblTituloFiltro.Text = "VENTAS";
				this.chkComisiones.Checked = !this.chkVentas.Checked;
			}
		}
		/// <summary>
		/// Only the branch for the selected tab runs. A tab matching none of them loads nothing,
		/// but the cursor is still set back to the arrow.
		/// </summary>
		private void cmdCargarDatos_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			if (this.uTabPrincipal.SelectedTab == this.ultraTabPageControl1.Tab)
			{
				this.CargarDatosVentasDiarias();
				this.CargarTablaPrincipalVentasDiarias();
			}
			else
			{
				if (this.uTabPrincipal.SelectedTab == this.ultraTabPageControl2.Tab)
				{
					this.CargarDatosPorCanal();
					this.CargarTablaPrincipalPorCanal();
				}
				else
				{
					if (this.uTabPrincipal.SelectedTab == this.ultraTabPageControl3.Tab)
					{
						this.CargarFechasVentas_Comisiones_Diarias();
						this.CargarTablaVentasComisionesDiarias();
					}
					else
					{
						if (this.uTabPrincipal.SelectedTab == this.tabPageVentasComisionesMensual.Tab)
						{
							this.CargarDatosVentasComisionesMensuales();
						}
						else
						{
							if (this.uTabPrincipal.SelectedTab == this.tabVentasCoimisionesPorVendedor.Tab)
							{
								this.CargarDatos_Vendedor_Sucursales();
								this.SeguimientoDataVentas_ComisionesPorVendedor();
								this.CruceVentasPorVendedor();
							}
							else
							{
								if (this.uTabPrincipal.SelectedTab == this.tabVentasComisionesPorSucursal.Tab)
								{
									this.CargarEncabezados();
									this.CargarDatosVentas();
									// Expands every row, with children, so the child band's rows
									// are visible before its columns are formatted.
									this.gridVentasComisionesPorSucursal.Rows.ExpandAll(true);
									// Bands[1] is the child band. "C" formats ventas and
									// comisiones as currency in the current culture.
									this.gridVentasComisionesPorSucursal.DisplayLayout.Bands[1].Columns["ventas"].Format = "C";
									this.gridVentasComisionesPorSucursal.DisplayLayout.Bands[1].Columns["comisiones"].Format = "C";
									// Runs last, after the rows have been loaded into the grid.
									this.CalcularValorTotales();
								}
							}
						}
					}
				}
			}
			this.Cursor = Cursors.Arrow;
		}
		/// <summary>
		/// Toggles the focused branch between selected (check icon) and unselected (no icon).
		/// </summary>
		private void viewSucursales_Click(object sender, EventArgs e)
		{
			dsReporteComisiones.dtSucursalesRow dtSucursalesRow = (dsReporteComisiones.dtSucursalesRow)this.viewSucursales.GetFocusedDataRow();
			if (dtSucursalesRow != null)
			{
				dtSucursalesRow.seleccionado = !dtSucursalesRow.seleccionado;
				if (dtSucursalesRow.seleccionado)
				{
					dtSucursalesRow.imagen = Resources.iconCheck16;
				}
				else
				{
					dtSucursalesRow.imagen = null;
				}
				// Commits the toggle on the row so the DataSet does not record it as a pending
				// modification.
				dtSucursalesRow.AcceptChanges();
			}
			// Called even when no row is focused, so the branch filter is always rebuilt from the
			// current flags.
			this.ConcatenarSucursales();
		}
		/// <summary>
		/// Same toggle pattern as viewSucursales_Click, for the group list, ending in
		/// ConcatenarGrupos.
		/// </summary>
		private void gvGrupos_Click(object sender, EventArgs e)
		{
			dsReporteComisiones.dtGrupoRow dtGrupoRow = (dsReporteComisiones.dtGrupoRow)this.gvGrupos.GetFocusedDataRow();
			if (dtGrupoRow != null)
			{
				dtGrupoRow.seleccionado = !dtGrupoRow.seleccionado;
				if (dtGrupoRow.seleccionado)
				{
					dtGrupoRow.imagen = Resources.iconCheck16;
				}
				else
				{
					dtGrupoRow.imagen = null;
				}
				dtGrupoRow.AcceptChanges();
			}
			this.ConcatenarGrupos();
		}
		/// <summary>
		/// Same toggle pattern for the channel list, ending in ConcatenaCanales.
		/// </summary>
		private void gvCanales_Click(object sender, EventArgs e)
		{
			dsReporteComisiones.dtCanalesRow dtCanalesRow = (dsReporteComisiones.dtCanalesRow)this.gvCanales.GetFocusedDataRow();
			if (dtCanalesRow != null)
			{
				dtCanalesRow.seleccionado = !dtCanalesRow.seleccionado;
				if (dtCanalesRow.seleccionado)
				{
					dtCanalesRow.imagen = Resources.iconCheck16;
				}
				else
				{
					dtCanalesRow.imagen = null;
				}
				dtCanalesRow.AcceptChanges();
			}
			this.ConcatenaCanales();
		}
		/// <summary>
		/// Each tab suggests its own default file name and exports its own grid. Pressing Cancel in
		/// the dialog writes nothing. The try covers the export and the launch of the saved file,
		/// so a failure in either is shown as an error message.
		/// </summary>
		private void cmdImportarExcel_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.uTabPrincipal.SelectedTab == this.ultraTabPageControl1.Tab)
				{
					this.saveFileDialog1.FileName = "Analisis venta diaria";
					if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
					{
						this.ultraGridExcelExporter1.Export(this.ultraGrid1, this.saveFileDialog1.FileName);
						// Starts the saved file by name, so it opens in whatever program the
						// system associates with it.
						Process process = new Process();
						process.StartInfo.FileName = this.saveFileDialog1.FileName;
						process.Start();
						return;
					}
				}
				else
				{
					if (this.uTabPrincipal.SelectedTab == this.ultraTabPageControl2.Tab)
					{
						this.saveFileDialog1.FileName = "Analisis venta por canal";
						if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
						{
							this.ultraGridExcelExporter1.Export(this.ultraGrid2, this.saveFileDialog1.FileName);
							Process process2 = new Process();
							process2.StartInfo.FileName = this.saveFileDialog1.FileName;
							process2.Start();
							return;
						}
					}
					else
					{
						if (this.uTabPrincipal.SelectedTab == this.ultraTabPageControl3.Tab)
						{
							this.saveFileDialog1.FileName = "Analisis Ventas vrs Comisiones";
							if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
							{
								this.ultraGridExcelExporter1.Export(this.ultraGrid3, this.saveFileDialog1.FileName);
								Process process3 = new Process();
								process3.StartInfo.FileName = this.saveFileDialog1.FileName;
								process3.Start();
								return;
							}
						}
						else
						{
							if (this.uTabPrincipal.SelectedTab == this.tabPageVentasComisionesMensual.Tab)
							{
								this.saveFileDialog1.FileName = "Analisis Ventas vrs Comisiones Mensual";
								if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
								{
									this.ultraGridExcelExporter1.Export(this.ultraGrid4, this.saveFileDialog1.FileName);
									Process process4 = new Process();
									process4.StartInfo.FileName = this.saveFileDialog1.FileName;
									process4.Start();
									return;
								}
							}
							else
							{
								if (this.uTabPrincipal.SelectedTab == this.tabVentasCoimisionesPorVendedor.Tab)
								{
									this.saveFileDialog1.FileName = "Analisis Ventas vrs Comisiones por Vendedor";
									if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
									{
										this.ultraGridExcelExporter1.Export(this.gridVentasVsComisionesPorVendedor, this.saveFileDialog1.FileName);
										Process process5 = new Process();
										process5.StartInfo.FileName = this.saveFileDialog1.FileName;
										process5.Start();
										return;
									}
								}
								else
								{
									if (this.uTabPrincipal.SelectedTab == this.tabVentasComisionesPorSucursal.Tab)
									{
										this.saveFileDialog1.FileName = "Analisis Ventas vrs Comisiones por Sucursal";
										if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
										{
											this.ultraGridExcelExporter1.Export(this.gridVentasComisionesPorSucursal, this.saveFileDialog1.FileName);
											Process process6 = new Process();
											process6.StartInfo.FileName = this.saveFileDialog1.FileName;
											process6.Start();
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error al exportar archivo." + ex.Message, "Exportar Excel", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Reapplies the filter controls' appearance for the newly selected tab.
		/// </summary>
		private void uTabPrincipal_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			this.CargarAparienciaFiltros();
		}
		/// <summary>
		/// Clears the vendor lookup whichever way the box is toggled. The resulting
		/// EditValueChanged then hides this box again.
		/// </summary>
		private void chkQuitarSeleccion_CheckedChanged(object sender, EventArgs e)
		{
			this.glVendedor.EditValue = null;
			this.glVendedor.Text = null;
		}
		/// <summary>
		/// The clear-selection box is visible only while a vendor is chosen.
		/// </summary>
		private void glVendedor_EditValueChanged(object sender, EventArgs e)
		{
			if (this.glVendedor.EditValue != null)
			{
				this.chkQuitarSeleccion.Visible = true;
				return;
			}
			this.chkQuitarSeleccion.Visible = false;
		}
		/// <summary>
		/// Only the sales-vs-commissions daily tab reloads vendors for the chosen branches. The
		/// popup is reopened on every tab.
		/// </summary>
		private void glSucursales_EditValueChanged(object sender, EventArgs e)
		{
			if (this.uTabPrincipal.SelectedTab == this.ultraTabPageControl3.Tab)
			{
				this.CargarVendedores();
			}
			this.glSucursales.ShowPopup();
		}
		/// <summary>
		/// Clicking any cell toggles its row: an expanded row collapses with all descendants,
		/// otherwise it expands with all descendants.
		/// </summary>
		private void gridVentasVsComisionesPorVendedor_ClickCell(object sender, ClickCellEventArgs e)
		{
			if (e.Cell.Row.IsExpanded)
			{
				e.Cell.Row.CollapseAll();
				return;
			}
			e.Cell.Row.ExpandAll();
		}
		private void glGrupo_EditValueChanged(object sender, EventArgs e)
		{
			this.glGrupo.ShowPopup();
		}
		private void glCanales_EditValueChanged(object sender, EventArgs e)
		{
			this.glCanales.ShowPopup();
		}
		/// <summary>
		/// Disposes the designer's component container when disposing managed resources, then lets
		/// the base Form clean up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
