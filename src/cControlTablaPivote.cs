/*
 * Keeps the pivot control's filter grids in step with linked filter fields. When a filter changes,
 * the handler follows CampoDependiente links through the dashboard field list in both directions.
 * It joins the current selections of the linked fields and of the changed field into one AND-ed
 * where clause, then reloads each affected row's values through ObtenerDataCampo. Each grid row
 * caches its frmElegirElementos selection form in its "formulario" cell; the form is built lazily
 * from the row's value table and reused until the cell is cleared. Grid events are switched off
 * while cells are written and switched back on afterwards.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Core;
using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid;
using AnalisisInformacion;

namespace AnalisisInformacion {
	public partial class cControlTablaPivote : UserControl {

		/// <summary>
		/// Expects sender to be an object array whose item 0 is the changed field's name and item 1
		/// an ArrayList of the values now chosen; any other shape throws on the casts.
		/// </summary>
		void frm_SeHizoCambioEnFiltros(object sender, EventArgs e) {
			object[] ele = (object[]) sender;
			string nombrecampo = ele[0].ToString();
			ArrayList ele_seleccionado = (ArrayList) ele[1];

			// listaCamposDependientes collects the chain reached by following CampoDependiente
			// from the changed field, while listaCamposDependientesAux collects the chain of
			// filter fields that point back at it.
			ArrayList listaCamposDependientes = new ArrayList();
			ArrayList listaCamposDependientesAux = new ArrayList();

			foreach(Dashboard.DashboardCampo campo in dashboard_info_class.ListadoCamposDashboard) {
					if (campo.Campo==nombrecampo) {
							string dependiente = campo.CampoDependiente;
						string sCampoPadre = campo.Campo;
							 // Finds each filter field whose CampoDependiente names the current
							 // field, steps to that field and restarts the scan at index 0 (i = -1
							 // becomes 0 after the increment). The IndexOf test stops the walk if
							 // the links form a cycle. Example: if B's CampoDependiente is A and
							 // C's is B, a change to A yields [B, C].
							 for (int i = 0; i<dashboard_info_class.ListadoCamposDashboard.Count; i++) {
							 Dashboard.DashboardCampo datoPadre = (Dashboard.DashboardCampo) dashboard_info_class.ListadoCamposDashboard[i];
							 if (datoPadre.EsFiltro && datoPadre.CampoDependiente==sCampoPadre && datoPadre.Campo!="" && datoPadre.Campo!=null && listaCamposDependientesAux.IndexOf(datoPadre.Campo)<0) {
								 listaCamposDependientesAux.Add(datoPadre.Campo);
								 sCampoPadre = datoPadre.Campo;
								 i = -1;
							 }
						 }
						 //Invertimos orden
						 ArrayList camposInvertidos = new ArrayList();
						 // Reversed so the farthest field in the chain is handled first; [B, C]
						 // becomes C, B.
						 for (int i = listaCamposDependientesAux.Count-1; i>=0; i--) {
							 camposInvertidos.Add(listaCamposDependientesAux[i]);
						 }

						dependiente = campo.Campo;
						 //Lista completa de campos dependientes, debo solo quedarme con los que me afectan:
						 for (int i = 0; i<dashboard_info_class.ListadoCamposDashboard.Count; i++) {
							 Dashboard.DashboardCampo datoHijo = (Dashboard.DashboardCampo) dashboard_info_class.ListadoCamposDashboard[i];
							 if (datoHijo.Campo==dependiente && datoHijo.CampoDependiente!="" && datoHijo.CampoDependiente!=null && listaCamposDependientes.IndexOf(datoHijo.CampoDependiente)<0) {
								 listaCamposDependientes.Add(datoHijo.CampoDependiente);
								 dependiente = datoHijo.CampoDependiente;
								 i = -1;
							 }
						 }
				// Events are off so the cell writes below don't fire grid handlers. They are
				// switched back on only at the end of this block, so an exception in between
				// leaves them off.
				grdFiltros.EventManager.AllEventsEnabled = false;
				string where = "";
				string wx = "";
						if (camposInvertidos.Count>0) {
						 //Recorro los campos padres
						 foreach (string campox in camposInvertidos) {
							foreach (UltraGridRow r in grdFiltros.Rows) {
								// Clears the row's column 1 and takes its cached selection form,
								// creating and caching one from the row's value table if none is
								// stored.
								if (r.Cells["filtrocampo"].Value.ToString()==campox) {
									r.Cells[1].Value = "";
									frmElegirElementos frmx = null;
									if (r.Cells["formulario"].Value==null || r.Cells["formulario"].Value==DBNull.Value || r.Cells["formulario"].Value=="") {
										frmx = new frmElegirElementos((DataTable) r.Cells["filtrovalorescampo"].Value, r.Cells["titulo"].Value.ToString());
										r.Cells["formulario"].Value = frmx;
									} else {
										frmx = (frmElegirElementos) r.Cells["formulario"].Value;
									}

									ArrayList eleSeleccionados = frmx.ObtenerCantidadNodosSeleccionados();
									string wherex = "";
									// Nodes[0] is treated as the all-items node, so Count - 1 is
									// the number of real items, and a clause is added only when
									// fewer than that are selected. Example: with 5 nodes and 2
									// picked, 4 > 2, so the field is filtered; with all 4 picked,
									// nothing is added.
									if (frmx.ultraTree1.Nodes.Count-1>eleSeleccionados.Count) {
										wherex = ConstruirWhere(campox, eleSeleccionados);
										if (wherex != "") {
											if (wx=="") {
												wx = wherex;
											} else {
												wx = wx + " and " + wherex;
											}
										}
									}
								}
							}
						 }
					 }
				foreach (UltraGridRow r in grdFiltros.Rows) {
					if (r.Cells["filtrocampo"].Value.ToString()==nombrecampo) {
						r.Cells[1].Value = "";
						frmElegirElementos frmorig = null;
						if (r.Cells["formulario"].Value==null || r.Cells["formulario"].Value==DBNull.Value || r.Cells["formulario"].Value=="") {
							frmorig = new frmElegirElementos((DataTable) r.Cells["filtrovalorescampo"].Value, r.Cells["titulo"].Value.ToString());
							r.Cells["formulario"].Value = frmorig;
						} else {
							frmorig = (frmElegirElementos) r.Cells["formulario"].Value;
						}
						ArrayList eleSeleccionadosx = frmorig.ObtenerCantidadNodosSeleccionados();
						string s = ele[0].ToString();
						ArrayList a = (ArrayList) ele[1];
						// For the changed field, the selection comes from the event's ArrayList
						// rather than from the form, while the item count still comes from the
						// form's tree.
						if (frmorig.ultraTree1.Nodes.Count-1>a.Count) {
							where = ConstruirWhere(s, a);
						}
						if (where != "") {
							if (wx=="") {
								wx = where;
							} else {
								wx = wx + " and " + where;
							}
						}
						// Column 2 is reloaded with the field's values, restricted by every clause
						// gathered so far.
						r.Cells[2].Value = ObtenerDataCampo(nombrecampo, dashboard_info_class.OrigenDatos, wx);
						// Summary text: if the all-items node is checked it shows the all text, a
						// single choice shows that value, and a partial choice of several shows
						// the several text; in any other case the cell is left as it is.
						if (frmorig.ultraTree1.Nodes[0].CheckedState == CheckState.Checked)
							r.Cells["filtrovaloresseleccionadoscampo"].Value = "Todos los elementos...";
						else {
							ArrayList lista = frmorig.ObtenerCantidadNodosSeleccionados();
							if (lista.Count == 1)
								r.Cells["filtrovaloresseleccionadoscampo"].Value = lista[0].ToString();
							else if (lista.Count < (frmorig.ultraTree1.Nodes.Count - 1))
								r.Cells["filtrovaloresseleccionadoscampo"].Value = "Varios elementos...";
						}
					}
				}
				 // Each field reached from the changed one is reloaded with the accumulated
				 // clause. Its own selection is also ANDed in, so fields later in the list are
				 // narrowed by earlier ones.
				 if (listaCamposDependientes.Count>0) {
					 foreach (string campox in listaCamposDependientes) {
						 foreach (UltraGridRow r in grdFiltros.Rows) {
							 if (r.Cells["filtrocampo"].Value.ToString()==campox) {
								frmElegirElementos frmx = null;
								if (r.Cells["formulario"].Value==null || r.Cells["formulario"].Value==DBNull.Value || r.Cells["formulario"].Value=="") {
									frmx = new frmElegirElementos((DataTable) r.Cells["filtrovalorescampo"].Value, r.Cells["titulo"].Value.ToString());
									r.Cells["formulario"].Value = frmx;
								} else {
									frmx = (frmElegirElementos) r.Cells["formulario"].Value;
								}

								ArrayList eleSeleccionados = frmx.ObtenerCantidadNodosSeleccionados();
								if (frmx.ultraTree1.Nodes.Count-1>eleSeleccionados.Count) {
									string wherex = "";
									wherex = ConstruirWhere(campox, eleSeleccionados);
										if (wx=="") {
											wx += wherex;
										} else if (wherex != "") {
											wx = wx + " and " + wherex;
										}
								}
								r.Cells[2].Value = ObtenerDataCampo(campox, dashboard_info_class.OrigenDatos, wx);
								// Dropping the cached form and resetting column 3 means the next
								// edit builds a fresh form from the reloaded value table.
								r.Cells["formulario"].Value = DBNull.Value;
								r.Cells[3].Value = "Todos los elementos...";
								if (frmx.ultraTree1.Nodes[0].CheckedState == CheckState.Checked)
									r.Cells["filtrovaloresseleccionadoscampo"].Value = "Todos los elementos...";
								else {
									ArrayList lista = frmx.ObtenerCantidadNodosSeleccionados();
									if (lista.Count == 1)
										r.Cells["filtrovaloresseleccionadoscampo"].Value = lista[0].ToString();
									else if (lista.Count < (frmx.ultraTree1.Nodes.Count - 1))
										r.Cells["filtrovaloresseleccionadoscampo"].Value = "Varios elementos...";									
								}
							}
						}
					}
				}
				grdFiltros.EventManager.AllEventsEnabled = true;

					}
			}
		}

		/// <summary>
		/// Opens the selection form for the row's editar_filtro button and, on OK, writes the
		/// selection summary into valores_seleccionados, using the same rules as the filter grid.
		/// </summary>
		void grdColumnas_ClickCellButton(object sender, CellEventArgs e) {
			if (e.Cell.Column.Key == "editar_filtro") {

				// On first use the form is built from valores_campo and cached only if the user
				// confirms; a cancelled form is discarded and the method returns.
				if (e.Cell.Row.Cells["formulario"].Value==null || e.Cell.Row.Cells["formulario"].Value==DBNull.Value || e.Cell.Row.Cells["formulario"].Value=="") {
					frmElegirElementos frm = new frmElegirElementos((DataTable)e.Cell.Row.Cells["valores_campo"].Value, e.Cell.Row.Cells["titulo"].Value.ToString());
					if (frm.ShowDialog() == DialogResult.OK) {
						grdColumnas.EventManager.AllEventsEnabled = false;
						e.Cell.Row.Cells["formulario"].Value = frm;
						if (frm.ultraTree1.Nodes[0].CheckedState == CheckState.Checked)
							e.Cell.Row.Cells["valores_seleccionados"].Value = "Todos los elementos...";
						else {
							ArrayList lista = frm.ObtenerCantidadNodosSeleccionados();
							if (lista.Count == 1)
								e.Cell.Row.Cells["valores_seleccionados"].Value = lista[0].ToString();
							else if (lista.Count < (frm.ultraTree1.Nodes.Count - 1))
								e.Cell.Row.Cells["valores_seleccionados"].Value = "Varios elementos...";									
						}
						grdColumnas.EventManager.AllEventsEnabled = true;

					}
					return;
				}
				// Later clicks reopen the cached form, so earlier choices are kept; cancelling
				// leaves the summary unchanged.
				frmElegirElementos frm2 = (frmElegirElementos) e.Cell.Row.Cells["formulario"].Value;
				if (frm2.ShowDialog() == DialogResult.OK) {
					grdColumnas.EventManager.AllEventsEnabled = false;
					if (frm2.ultraTree1.Nodes[0].CheckedState == CheckState.Checked)
						e.Cell.Row.Cells["valores_seleccionados"].Value = "Todos los elementos...";
					else {
						ArrayList lista = frm2.ObtenerCantidadNodosSeleccionados();
						if (lista.Count == 1)
							e.Cell.Row.Cells["valores_seleccionados"].Value = lista[0].ToString();
						else if (lista.Count < (frm2.ultraTree1.Nodes.Count - 1))
							e.Cell.Row.Cells["valores_seleccionados"].Value = "Varios elementos...";									
					}
					grdColumnas.EventManager.AllEventsEnabled = true;
				}
			}
		}
	}
}
