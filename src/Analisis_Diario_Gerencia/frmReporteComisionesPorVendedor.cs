/*
 * Builds a commission report over the store sales statistics table for a date range and for chosen
 * branches, groups and sales channels, either per seller or per mechanic. The constructor fills
 * the three filter tables for the default dates. Each filter row carries a seleccionado flag,
 * which the Where builders turn into numbered SQL parameters. The load button runs three queries
 * into a parent table, a category table and a document table of one typed dataset, which
 * gridVendedor shows as three nested bands. It then derives the category shares and the footer
 * totals from those tables. The toggle swaps the mode, reuses the same tables and reloads once a
 * first load has happened; changing a date rebuilds the filter lists and reselects every entry.
 */
namespace AnalisisInformacion.Analisis_Diario_Gerencia
{
    using Devart.Data.PostgreSql;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    public class frmReporteComisionesPorVendedor : Form
    {
        #region Variables Globales
        /// <summary>
        /// Backing field for ProFiltroPorVendedor: true runs every query by seller code, false runs
        /// the same queries keyed by cliente_experto_id, the mechanic.
        /// </summary>
        private bool v_filtro_vendedor;
        /// <summary>
        /// True from the constructor until the first cmdCargarDatos_Click. While true, switching
        /// mode only relabels the form and runs no query, so building the form doesn't hit the
        /// database a second time.
        /// </summary>
        private bool v_es_load;
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMarcarDesmarcar_Canales;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMarcarDesmarcar_Grupos;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMarcarDesmarcar_Sucursales;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.Misc.UltraButton cmdCargarDatos;
        private DevExpress.XtraEditors.DateEdit dateHasta;
        private DevExpress.XtraEditors.DateEdit dateDesde;
        private DevExpress.XtraBars.Navigation.NavigationFrame NavegacionPrincipal;
        private DevExpress.XtraBars.Navigation.NavigationPage PagePorVendedor;
        private DevExpress.XtraBars.Navigation.NavigationPage pagePorMecanico;
        private System.Windows.Forms.Panel pnlEncabezado;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        /// <summary>
        /// Bound to dtMecanicos, which only CargarDatosMecanicos fills. The toggle keeps both modes
        /// in gridVendedor.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gridMecanico;
        /// <summary>
        /// Shows dtVendedores at the top, dtVendedores_Comisiones under each row and
        /// dtVendedoresFacturas under each category, through the dataset relations named in its
        /// band keys. Both modes are drawn here.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gridVendedor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlToggle;
        private DevExpress.XtraEditors.PictureEdit toggleMarcados;
        private DevExpress.XtraEditors.LabelControl lblToggle;
        /// <summary>
        /// Shared in-memory store for every step: the three filter tables hold the user's choices,
        /// and the three report tables hold one load's results, which CalcularPorcentajes and
        /// CalcularValorTotales read back.
        /// </summary>
        private dsReporteComisiones dsReporteComisiones1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel12;
        private DevExpress.XtraEditors.LabelControl lblPorcentajeComision;
        private DevExpress.XtraEditors.LabelControl lblPorcentajeConComision;
        private DevExpress.XtraEditors.LabelControl lblPorcentajeSinComision;
        private System.Windows.Forms.Panel panel11;
        private DevExpress.XtraEditors.LabelControl lblTotalComisiones;
        private DevExpress.XtraEditors.LabelControl lblTotalComisionesConComision;
        private DevExpress.XtraEditors.LabelControl lblTotalComisionesSinComision;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.LabelControl lblTotalVentas;
        private DevExpress.XtraEditors.LabelControl lblTotalVentasConComision;
        private DevExpress.XtraEditors.LabelControl lblTotalVentasSinComision;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Panel panel10;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GridLookUpEdit glSucursales;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSucursales;
        /// <summary>
        /// Despite its name, this source feeds the branch lookup: InitializeComponent binds it to
        /// dtSucursales.
        /// </summary>
        private System.Windows.Forms.BindingSource bsReporteComisiones;
        private DevExpress.XtraGrid.Columns.GridColumn colimagen;
        private DevExpress.XtraGrid.Columns.GridColumn colseleccionado;
        private DevExpress.XtraGrid.Columns.GridColumn colsucursal;
        /// <summary>
        /// Sits over glSucursales in almost the same place and is slightly narrower, so the
        /// lookup's drop-down button stays visible. Its text is a summary of the choice ("TODAS" or
        /// a comma list), not a value sent to the queries.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSucursales;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.TextEdit txtCanales;
        private DevExpress.XtraEditors.GridLookUpEdit glCanales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCanales;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.TextEdit txtGrupo;
        private DevExpress.XtraEditors.GridLookUpEdit glGrupo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGrupos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.BindingSource bsCanales;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picCanal;
        private DevExpress.XtraGrid.Columns.GridColumn colcanal_venta;
        private System.Windows.Forms.BindingSource bsGrupos;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picGrupoSleecciondo;
        private DevExpress.XtraGrid.Columns.GridColumn colgrupo;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit picSucursalSeleccionado;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private System.Windows.Forms.Panel panel13;
        private DevExpress.XtraEditors.LabelControl lblPorcentajeVentaTotal;
        private DevExpress.XtraEditors.LabelControl lblPorcentajeVentaComision;
        private DevExpress.XtraEditors.LabelControl lblPorcentajeVentaSinComision;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        #endregion

        #region Constructores
        /// <summary>
        /// The caller owns the connection; the form only opens it when needed. The order below
        /// matters. The dates must hold values before the filter loaders read them in
        /// AgregarParametrosFecha. v_es_load must be true before ProFiltroPorVendedor is set, so
        /// the setter relabels the form without loading the report.
        /// </summary>
        public frmReporteComisionesPorVendedor(Devart.Data.PostgreSql.PgSqlConnection pConexion)
        {
            // Must run first: every control, the dataset and the grids' bands used below (Bands[2]
            // in the setter) are created here.
            this.InitializeComponent();
            this.Pro_Conexion = pConexion;
            v_es_load = true;
            // Seteado las fechas por defecto
            this.dateDesde.EditValue = DateTime.Today.AddDays(-1);
            // Keeps the time of day, but AgregarParametrosFecha strips it. A form opened at 10:30
            // therefore covers yesterday and today as whole days.
            this.dateHasta.EditValue = DateTime.Now;

            // These three calls run before the EditValueChanged handlers are attached, so setting
            // the dates above doesn't load the lists twice.
            this.CargarSucursales();
            this.CargarGrupos();
            this.CargarCanales();
            // The filter lists are rebuilt whenever either date changes.
            this.dateDesde.EditValueChanged += this.Fechas_EditValueChanged;
            this.dateHasta.EditValueChanged += this.Fechas_EditValueChanged;
            // With v_es_load still true, this only sets the title, toggle image and detail caption
            // to seller mode.
            this.ProFiltroPorVendedor = true;
        }
        #endregion

        #region Cargar Datos
        /// <summary>
        /// Agrega los parametros de fecha al comando
        /// </summary>
        private void AgregarParametrosFecha(PgSqlCommand p_comando)
        {
            // The .Date cut sends only the calendar day, so the time kept in dateHasta doesn't
            // shorten the last day. Both date parameters must be added before any Where builder
            // runs, because those builders name their parameters from Parameters.Count. Two dates
            // put the first branch parameter at sucursal2.
            p_comando.Parameters.Add("fecha_desde", PgSqlType.Date).Value = System.Convert.ToDateTime(this.dateDesde.EditValue).Date;
            p_comando.Parameters.Add("fecha_hasta", PgSqlType.Date).Value = System.Convert.ToDateTime(this.dateHasta.EditValue).Date;
        }

        /// <summary>
        /// Cargar los datos de las sucursales dentro del rango de fechas
        /// </summary>
        private void CargarSucursales()
        {
            // Control de Conexión
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
            {
                // Shared connection: each loader opens it only when it isn't open and leaves it
                // open for the next query.
                Pro_Conexion.Open();
            }

            // Control de Consulta
            PgSqlCommand v_comando_consulta = new PgSqlCommand(
                @" SELECT DISTINCT x.sucursal
                            FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda x JOIN
						         public.localidades loc on x.sucursal = loc.sucursal
                            WHERE ( fecha >= :fecha_desde and fecha <= :fecha_hasta ) AND
							        loc.activa
                            ORDER BY x.sucursal", Pro_Conexion);
            // The SELECT above matches rows whose fecha lies from the first date to the second,
            // both included. This rule is repeated in every query of this form. Only
            // branches marked active in localidades are offered.
            this.AgregarParametrosFecha(v_comando_consulta);
            // An exception from the fill ends the method silently, leaving dtSucursales with
            // whatever was loaded before the failure.
            try
            {
                // Emptied first so the fill doesn't add a second copy of the branches kept from an
                // earlier date range.
                this.dsReporteComisiones1.dtSucursales.Clear();
                Devart.Data.PostgreSql.PgSqlDataAdapter v_dataAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter(v_comando_consulta);

                // Loads one row per distinct branch found for the range. The seleccionado and
                // imagen columns aren't in the SELECT, so they are set in the loop below.
                v_dataAdapter.Fill(this.dsReporteComisiones1.dtSucursales);

                foreach (dsReporteComisiones.dtSucursalesRow row in this.dsReporteComisiones1.dtSucursales)
                {
                    // Every branch starts selected, so the first report covers all branches until
                    // the user unticks some.
                    row.seleccionado = true;
                    // The check icon is what the SEL column of viewSucursales draws; it is kept in
                    // step with seleccionado wherever the flag changes.
                    row.imagen = AnalisisInformacion.Properties.Resources.iconCheck16;
                    // Marks the row unchanged after the flag and icon edits.
                    row.AcceptChanges();
                    // Set inside the loop, so the text only becomes "TODAS" when at least one
                    // branch was found; with no rows it keeps its previous text.
                    txtSucursales.Text = "TODAS";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Cargar el grupo de la tabla localidades
        /// </summery>
        private void CargarGrupos()
        {
            // Control de Conexión
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
            {
                Pro_Conexion.Open();
            }

            // Control de Consulta
            PgSqlCommand v_comando_consulta = new PgSqlCommand(
                @"SELECT DISTINCT x.grupo           
                           FROM  analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda x   
                           WHERE ( fecha >= :fecha_desde and fecha <= :fecha_hasta )	                              
                           ORDER BY x.grupo", Pro_Conexion);
            // Unlike CargarSucursales, this query has no join on localidades, so groups from
            // inactive branches are listed too.
            this.AgregarParametrosFecha(v_comando_consulta);
            try
            {
                // Cleared before the fill so a date change replaces the group list instead of
                // appending to it.
                this.dsReporteComisiones1.dtGrupo.Clear();
                Devart.Data.PostgreSql.PgSqlDataAdapter v_dataAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter(v_comando_consulta);

                v_dataAdapter.Fill(this.dsReporteComisiones1.dtGrupo);

                foreach (dsReporteComisiones.dtGrupoRow row in this.dsReporteComisiones1.dtGrupo)
                {
                    // Groups start selected, and Where_Grupos turns each selected row into an OR
                    // term of the report's WHERE.
                    row.seleccionado = true;
                    row.imagen = AnalisisInformacion.Properties.Resources.iconCheck16;
                    row.AcceptChanges();
                    // Like the branch list, the summary text only changes when the query returned
                    // rows.
                    this.txtGrupo.Text = "TODOS";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Cargar los canales
        /// </summery>
        private void CargarCanales()
        {
            // Control de Conexión
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
            {
                Pro_Conexion.Open();
            }

            // Control de Consulta
            PgSqlCommand v_comando_consulta = new PgSqlCommand(
                @"SELECT DISTINCT x.canal_venta
                           FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda x                             
                           WHERE  ( fecha >= :fecha_desde and fecha <= :fecha_hasta )
	AND 
			x.canal_venta IS NOT NULL                           
                            ORDER BY x.canal_venta", Pro_Conexion);
            // The SELECT leaves out null channels. Where_Canal also skips null channel rows, so a
            // null can't become a parameter.
            this.AgregarParametrosFecha(v_comando_consulta);
            try
            {
                // Emptied first so the refreshed channel list matches the current dates only.
                this.dsReporteComisiones1.dtCanales.Clear();
                Devart.Data.PostgreSql.PgSqlDataAdapter v_dataAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter(v_comando_consulta);

                v_dataAdapter.Fill(this.dsReporteComisiones1.dtCanales);

                foreach (dsReporteComisiones.dtCanalesRow row in this.dsReporteComisiones1.dtCanales)
                {
                    // Selected by default; Where_Canal reads this flag on the next load.
                    row.seleccionado = true;
                    row.imagen = AnalisisInformacion.Properties.Resources.iconCheck16;
                    row.AcceptChanges();
                    this.txtCanales.Text = "TODOS";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Cargar los datos del vendedor
        /// </summary>
        private void CargarDatosVendedor()
        {
            // Control de Conexión
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
            {
                // Opened here too because the report load can run without the filter loaders
                // having run just before.
                Pro_Conexion.Open();
            }

            // Created empty: the text is assigned only after CargarWhereGeneral has added its
            // parameters to this same command while the string is built.
            Devart.Data.PostgreSql.PgSqlCommand v_comando_consultaSql =
                new Devart.Data.PostgreSql.PgSqlCommand("", Pro_Conexion);
            // Must come before CargarWhereGeneral below, so the date names take parameter slots 0
            // and 1 and the filter names follow.
            this.AgregarParametrosFecha(v_comando_consultaSql);

            // Control de Consulta
            string v_consulta = "";
            // The mode decides which key groups the rows; both branches write the same column
            // names (codigovendedor, nombrevendedor, venta_total, comision_total, porcentaje), so
            // one table and one grid band serve both.
            if (ProFiltroPorVendedor)
            {
              // Works from the inside out. The innermost SELECT sums ventas and comision per
              // seller and document. datos then tags each document CON COMISION when its
              // commission is above zero and SIN COMISION otherwise. x sums per seller and tag, y
              // adds the two tags back together per seller, and the inner JOIN keeps only codes
              // found in vendedores. z computes porcentaje as commission over sales times 100, cut
              // to two decimals, with 0 when sales are zero. Example: 100 in commission on 3,000
              // in sales gives 3.333… and stores 3.33.
              v_consulta =
                @"SELECT z.codigovendedor,
	                               UPPER(z.nombre) AS nombrevendedor,
                                   z.venta_total,
                                   z.comision_total,
                                   CASE WHEN z.venta_total = 0 THEN 0
       	                                ELSE TRUNC(((z.comision_total / z.venta_total) * 100),2)
                                   END AS porcentaje
                            FROM(
                            SELECT y.codigovendedor,
	                               ven.nombre,
                                   sum(y.venta_total) AS venta_total,
                                   sum(y.comision_total)AS comision_total
                            FROM(
                            SELECT x.codigovendedor,
	                               x.tipo,
                                   SUM(x.total_sin_isv)AS venta_total,
                                   SUM(x.total_comision)AS comision_total
                            FROM(
                                                     SELECT datos.codigovendedor,
                                                               datos.numerodocumento,
                                                               datos.total_sin_isv,
                                                               datos.total_comision,
                                                               datos.mecanico,
                                                               case datos.total_sin_isv = 0 when true then 0
		                                                       else		   
			                                                      round(  (datos.total_comision / datos.total_sin_isv) * 100, 1)  
		                                                       end  as porcentaje, 
                                                               CASE WHEN datos.total_comision > 0 THEN 'CON COMISION'
                                                               ELSE 'SIN COMISION'
                                                               END AS tipo
                                                        FROM(

        
                                                                    SELECT DISTINCT btrim(est.codigovendedor)AS codigovendedor,
                                                                                    est.numerodocumento,
                                                                                    SUM(est.ventas)AS total_sin_isv,
                                                                                    SUM(est.comision)AS total_comision,
                                                                                    (
                	                                                                    SELECT ct.nombre_completo
                                                                                        FROM accounts.contacts ct
                                                                                        WHERE ct.id_cliente_lealtad = est.cliente_experto_id
                
                                                                                    )AS mecanico
                                                                    FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est LEFT JOIN
	                                                                     public.vendedores ven ON ven.codigovendedor = btrim(est.codigovendedor) 							
                                                                    WHERE (est.fecha >= :fecha_desde AND est.fecha <= :fecha_hasta) AND " + this.CargarWhereGeneral(v_comando_consultaSql) + @"  
                                                                    GROUP BY est.codigovendedor,
	                                                                         est.numerodocumento,
                                                                             est.cliente_experto_id
                                                        )datos
                            )x
                            GROUP BY x.codigovendedor,
	                                 x.tipo
                            )y JOIN public.vendedores ven ON ven.codigovendedor = y.codigovendedor
                            GROUP BY y.codigovendedor,
	                                 ven.nombre
                            )z
                            ORDER BY z.nombre ASC";
            }
            else
            {
                // Mechanic mode keeps the same layers but keys them by cliente_experto_id and
                // returns it as codigovendedor. It takes the name from accounts.contacts through
                // id_cliente_lealtad. The seller name appears only in the innermost grouping.
                // There is no join on vendedores at the top and no ORDER BY, and the last WHERE
                // drops sales with no mechanic.
                v_consulta =
                @"SELECT z.cliente_experto_id AS codigovendedor,
	                            UPPER(z.nombre_mecanico) AS nombrevendedor,
                                z.venta_total,
                                z.comision_total,
                                CASE WHEN z.venta_total = 0 THEN 0
       	                            ELSE TRUNC(((z.comision_total / z.venta_total) * 100),2)
                                END AS porcentaje
                        FROM(
                        SELECT y.cliente_experto_id,
	                            y.nombre_mecanico,
                                sum(y.venta_total) AS venta_total,
                                sum(y.comision_total)AS comision_total
                        FROM(
                        SELECT x.cliente_experto_id,
	                            x.nombre_mecanico,
	                            x.tipo,
                                SUM(x.total_sin_isv)AS venta_total,
                                SUM(x.total_comision)AS comision_total
                        FROM(
                                    SELECT datos.nombre_vendedor,
                                            datos.numerodocumento,
                                            datos.total_sin_isv,
                                            datos.total_comision,
                                            datos.nombre_mecanico,
                                            datos.cliente_experto_id,
                                            case datos.total_sin_isv = 0 when true then 0
	                                        else		   
	                                        round(  (datos.total_comision / datos.total_sin_isv) * 100, 1)  
	                                        end  as porcentaje, 
                                            CASE WHEN datos.total_comision > 0 THEN 'CON COMISION'
                                            ELSE 'SIN COMISION'
                                            END AS tipo
                                    FROM(

        
                                                SELECT DISTINCT --btrim(est.codigovendedor)AS codigovendedor,
                        	                                    ven.nombre AS nombre_vendedor,
                                                                est.numerodocumento,
                                                                SUM(est.ventas)AS total_sin_isv,
                                                                SUM(est.comision)AS total_comision,
                                                                (
                	                                                SELECT ct.nombre_completo
                                                                    FROM accounts.contacts ct
                                                                    WHERE ct.id_cliente_lealtad= est.cliente_experto_id
                
                                                                )AS nombre_mecanico,
                                                                est.cliente_experto_id
                                                FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est LEFT JOIN
	                                                public.vendedores ven ON ven.codigovendedor = btrim(est.codigovendedor) 							
                                                WHERE (est.fecha >= :fecha_desde AND est.fecha <= :fecha_hasta) AND " + this.CargarWhereGeneral(v_comando_consultaSql) + @" 
                                                GROUP BY est.cliente_experto_id,
	                                                        est.numerodocumento,
                                                            ven.nombre
                                    )datos
                        )x
                        GROUP BY x.cliente_experto_id,
	                                x.nombre_mecanico,
	                                x.tipo
                        )y 
                        GROUP BY y.cliente_experto_id,
	                                y.nombre_mecanico
                        )z
                        WHERE z.cliente_experto_id IS NOT NULL";
            }

            // Assigned last because the string above already holds the :sucursalN, :grupoN and
            // :canalN names that CargarWhereGeneral added to this command.
            v_comando_consultaSql.CommandText = v_consulta;

            try
            {
                // Only this loader clears the category and document tables, so
                // cmdCargarDatos_Click must call it before the other two fills. The child tables
                // are emptied before dtVendedores so no child row is left without its parent.
                this.dsReporteComisiones1.dtVendedoresFacturas.Clear();
                this.dsReporteComisiones1.dtVendedores_Comisiones.Clear();
                this.dsReporteComisiones1.dtVendedores.Clear();

                Devart.Data.PostgreSql.PgSqlDataAdapter dataAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter(v_comando_consultaSql);

                // Fills the top band of gridVendedor. In mechanic mode the seller columns hold the
                // mechanic's id and name.
                dataAdapter.Fill(this.dsReporteComisiones1.dtVendedores);
            }
            catch (Exception ex)
            {
                // The report's main query shows its error text to the user; the other loaders end
                // silently on failure.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Cargar los datos registros por vendedor
        /// </summary>
        private void CargarRegistrosPorVendedor()
        {
            // Control de Conexión
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
            {
                Pro_Conexion.Open();
            }

            // A separate command with its own parameter list: the Where builders add fresh
            // parameters each time, so reusing the previous command would repeat names.
            Devart.Data.PostgreSql.PgSqlCommand v_comando_consultaSql =
                new Devart.Data.PostgreSql.PgSqlCommand("", Pro_Conexion);
            this.AgregarParametrosFecha(v_comando_consultaSql);

            // Control de Consulta
            string v_consulta = "";
            // Returns at most two rows per key, one per tag. The tag is set per document, so a
            // seller's document with any commission counts fully in CON COMISION.
            if (ProFiltroPorVendedor)
            {
              // Same inner layers as the seller query in CargarDatosVendedor. Here the result
              // stops at seller and tag, and porcentaje_comision is cut to a whole number.
              // Example: 250 in commission on 9,000 in sales gives 2.77… and stores 2. This query
              // has no join on vendedores.
              v_consulta = @"
                          SELECT y.codigovendedor,
                                 y.tipo_dato,
                                 y.venta_total,
                                 y.comision_total,
                                 CASE WHEN y.venta_total = 0 THEN 0
                                      ELSE
                                            TRUNC((y.comision_total / y.venta_total) * 100)
                                 END AS porcentaje_comision
                          FROM(
                                SELECT x.codigovendedor,
	                                   x.tipo AS tipo_dato,
                                       SUM(x.total_sin_isv)AS venta_total,
                                       SUM(x.total_comision)AS comision_total
                                FROM(
                                                         SELECT datos.codigovendedor,
                                                                   datos.numerodocumento,
                                                                   datos.total_sin_isv,
                                                                   datos.total_comision,
                                                                   datos.mecanico,
                                                                   case datos.total_sin_isv = 0 when true then 0
		                                                           else		   
			                                                          round(  (datos.total_comision / datos.total_sin_isv) * 100, 1)  
		                                                           end  as porcentaje, 
                                                                   CASE WHEN datos.total_comision > 0 THEN 'CON COMISION'
                                                                   ELSE 'SIN COMISION'
                                                                   END AS tipo
                                                            FROM(

        
                                                                        SELECT DISTINCT btrim(est.codigovendedor)AS codigovendedor,
                                                                                        est.numerodocumento,
                                                                                        SUM(est.ventas)AS total_sin_isv,
                                                                                        SUM(est.comision)AS total_comision,
                                                                                        (
                	                                                                        SELECT ct.nombre_completo
                                                                                            FROM accounts.contacts ct
                                                                                            WHERE ct.id_cliente_lealtad = est.cliente_experto_id
                
                                                                                        )AS mecanico
                                                                        FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est LEFT JOIN
	                                                                         public.vendedores ven ON ven.codigovendedor = btrim(est.codigovendedor) 							
                                                                        WHERE (est.fecha >= :fecha_desde AND est.fecha <= :fecha_hasta) AND " + this.CargarWhereGeneral(v_comando_consultaSql) + @"  
                                                                        GROUP BY est.codigovendedor,
	                                                                             est.numerodocumento,
                                                                                 est.cliente_experto_id
                                                            )datos
                                )x
                                GROUP BY x.codigovendedor,
	                                     x.tipo
                                ORDER BY x.tipo ASC
                            )y";
            }
            else
            {
                // The mechanic version returns the same key, tag and sums but no
                // porcentaje_comision column, so that column stays empty for mechanics. Rows with
                // a null mechanic are removed after the tag is set.
                v_consulta = @"
                        SELECT x.cliente_experto_id AS codigovendedor,	                        
	                            x.tipo AS tipo_dato,
                                SUM(x.total_sin_isv)AS venta_total,
                                SUM(x.total_comision)AS comision_total
                        FROM(
                                    SELECT datos.nombre_vendedor,
                                            datos.numerodocumento,
                                            datos.total_sin_isv,
                                            datos.total_comision,
                                            datos.nombre_mecanico,
                                            datos.cliente_experto_id,
                                            case datos.total_sin_isv = 0 when true then 0
	                                        else		   
	                                        round(  (datos.total_comision / datos.total_sin_isv) * 100, 1)  
	                                        end  as porcentaje, 
                                            CASE WHEN datos.total_comision > 0 THEN 'CON COMISION'
                                            ELSE 'SIN COMISION'
                                            END AS tipo
                                    FROM(

        
                                                SELECT DISTINCT --btrim(est.codigovendedor)AS codigovendedor,
                        	                                    ven.nombre AS nombre_vendedor,
                                                                est.numerodocumento,
                                                                SUM(est.ventas)AS total_sin_isv,
                                                                SUM(est.comision)AS total_comision,
                                                                (
                	                                                SELECT ct.nombre_completo
                                                                    FROM accounts.contacts ct
                                                                    WHERE ct.id_cliente_lealtad = est.cliente_experto_id
                
                                                                )AS nombre_mecanico,
                                                                est.cliente_experto_id
                                                FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est LEFT JOIN
	                                                public.vendedores ven ON ven.codigovendedor = btrim(est.codigovendedor) 							
                                                WHERE (est.fecha >= :fecha_desde AND est.fecha <= :fecha_hasta) AND " + this.CargarWhereGeneral(v_comando_consultaSql) + @" 
                                                GROUP BY est.cliente_experto_id,
	                                                        est.numerodocumento,
                                                            ven.nombre
                                    )datos
                        )x
                        WHERE x.cliente_experto_id IS NOT NULL
                        GROUP BY x.cliente_experto_id,	                   
	                                x.tipo                       
                        ";
            }

            // The text is set only after CargarWhereGeneral has filled the parameters, as in the
            // other loaders.
            v_comando_consultaSql.CommandText = v_consulta;

            try
            {
                Devart.Data.PostgreSql.PgSqlDataAdapter dataAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter(v_comando_consultaSql);

                // No Clear here: the table was emptied by CargarDatosVendedor earlier in the same
                // load, and these rows become band 1 under their parent through the dataset
                // relation.
                dataAdapter.Fill(this.dsReporteComisiones1.dtVendedores_Comisiones);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Aplica los calculos de porcentaje por mecanico
        /// </summary>
        private void CalcularPorcentajePorMecanico()
        {
            foreach (dsReporteComisiones.dtMecanicosFacturasRow mecanicoFac in this.dsReporteComisiones1.dtMecanicosFacturas)
            {
                foreach (dsReporteComisiones.dtTemporalMecanicosRow tempoMecanicO in this.dsReporteComisiones1.dtTemporalMecanicos)
                {
                    tempoMecanicO.actualizado = true;
                    mecanicoFac.actualizado = true;
                    break;
                }

                mecanicoFac.AcceptChanges();
            }

            foreach (dsReporteComisiones.dtMecanicosFacturasRow mecanicoFac in this.dsReporteComisiones1.dtMecanicosFacturas)
            {
                if (mecanicoFac.IsporcentajeNull())
                {
                    mecanicoFac.porcentaje = 0;
                }
                mecanicoFac.AcceptChanges();
            }
        }

        /// <summary>
        /// Cargar datos
        /// </summery>
        private void CargarDatosMecanicos()
        {
            // Control de Conexión
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
            {
                Pro_Conexion.Open();
            }

            // Control de Consulta
            PgSqlCommand v_comando_consulta = new PgSqlCommand("", Pro_Conexion);
            this.AgregarParametrosFecha(v_comando_consulta);
            v_comando_consulta.CommandText =
                @"SELECT DISTINCT COALESCE(est.cliente_experto_id,0) AS codigomecanico,
                                            (
                	                            SELECT ct.nombre_completo
                                                FROM accounts.contacts ct
                                                WHERE ct.id_cliente_lealtad = est.cliente_experto_id
                
                                            )AS nombremecanico
                           FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est LEFT JOIN
	                            public.vendedores ven ON ven.codigovendedor = btrim(est.codigovendedor) 							
                           WHERE (est.fecha >= :fecha_desde AND est.fecha <= :fecha_hasta) AND	
	                             est.cliente_experto_id IS NOT NULL AND " + this.CargarWhereGeneral(v_comando_consulta);
            try
            {
                this.dsReporteComisiones1.dtMecanicosFacturas.Clear();
                this.dsReporteComisiones1.dtMecanicos.Clear();
                Devart.Data.PostgreSql.PgSqlDataAdapter v_dataAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter(v_comando_consulta);

                v_dataAdapter.Fill(this.dsReporteComisiones1.dtMecanicos);


            }
            catch (Exception)
            {
            }
        }

        private void CargarDatosMecanico()
        {

        }
        #endregion

        #region Clausulas Where
        /// <summary>
        /// Carga la clausula where con los filtros
        /// </summery>
        /// <returns></returns>
        private string CargarWhereGeneral(PgSqlCommand p_comando)
        {
            // Joins the three filter fragments in a fixed order. The first two end in "and" when
            // they hold terms or are a bare space when not, and the last always ends in a
            // condition. Example: branches A and B, no group ticked and channel C give "(
            // est.sucursal = :sucursal2 or est.sucursal = :sucursal3 ) and" followed by a space
            // and "( est.canal_venta = :canal4 )". An empty selection removes that filter entirely
            // instead of matching nothing.
            return (this.WhereSucursalesAlterno(p_comando)
                    + " "
                    + this.Where_Grupos(p_comando)
                    + " "
                    + this.Where_Canal(p_comando));
        }

        /// <summary>
        /// Este where es para filtrar la tabla de estadisticas por las sucursales
        /// </summary>
        /// <returns></returns>
        private string WhereSucursalesAlterno(PgSqlCommand p_comando)
        {
            // Collects one equality per selected branch. The terms are ORed because a sale matches
            // if it is in any chosen branch.
            string v_where = "";
            foreach (dsReporteComisiones.dtSucursalesRow row in this.dsReporteComisiones1.dtSucursales)
            {
                if (row.seleccionado)
                {
                    string v_fragmento_where = "";
                    // Parameters.Count grows with each Add, so names stay unique across the three
                    // builders sharing this command. With two dates, three branches become
                    // sucursal2, sucursal3 and sucursal4.
                    string v_parametro = "sucursal" + p_comando.Parameters.Count;
                    // The branch code travels as a bound parameter; only the generated name is
                    // pasted into the SQL text.
                    p_comando.Parameters.Add(v_parametro, PgSqlType.VarChar).Value = row.sucursal;
                    v_fragmento_where = "  est.sucursal = :" + v_parametro + "  ";

                    if (v_where == "")
                    {
                        v_where = v_where + v_fragmento_where;
                    }
                    else
                    {
                        v_where = v_where + " or " + v_fragmento_where;
                    }
                }
            }

            if (v_where != "")
            {
                // The parentheses keep the OR list together. Without them, the date condition
                // would bind only to the first branch term through AND, and the other terms would
                // match any date.
                return " ( " + v_where + " ) and ";
            }
            else
            {
                // No branch selected leaves a bare space, so the next fragment follows the query's
                // "AND" directly.
                return " ";
            }
        }


        /// <summary>
        /// Carga la clausula where del grupo si es q esta haciendo el filtro
        /// </summery>
        /// <returns></returns>
        private string Where_Grupos(PgSqlCommand p_comando)
        {
            // Same scheme as WhereSucursalesAlterno for groups, reading dtGrupo's seleccionado
            // flags.
            string v_where = "";
            foreach (dsReporteComisiones.dtGrupoRow row in this.dsReporteComisiones1.dtGrupo)
            {
                if (row.seleccionado)
                {
                    string v_fragmento_where = "";
                    // Continues the shared count. After two dates and three branches, the first
                    // group is grupo5.
                    string v_parametro = "grupo" + p_comando.Parameters.Count;
                    p_comando.Parameters.Add(v_parametro, PgSqlType.VarChar).Value = row.grupo;
                    v_fragmento_where = "  est.grupo = :" + v_parametro + "  ";

                    if (v_where == "")
                    {
                        v_where = v_where + v_fragmento_where;
                    }
                    else
                    {
                        v_where = v_where + " or " + v_fragmento_where;
                    }
                }
            }

            if (v_where != "")
            {
                // Ends in "and" because the channel fragment is always appended after it.
                return " ( " + v_where + " ) and ";
            }
            else
            {
                // With no group ticked, the groups add no condition and every group counts.
                return " ";
            }
        }

        /// <summary>
        /// Carga la clausula where del canal si es q esta haciendo el filtro
        /// </summery>
        /// <returns></returns>
        private string Where_Canal(PgSqlCommand p_comando)
        {
            // Same scheme for channels. It ends the clause, so neither result carries a trailing
            // "and".
            string v_where = "";
            foreach (dsReporteComisiones.dtCanalesRow row in this.dsReporteComisiones1.dtCanales)
            {
                // Null channel rows are skipped before the flag is read, so a null never becomes a
                // parameter value.
                if (!row.Iscanal_ventaNull() && row.seleccionado)
                {
                    string v_fragmento_where = "";
                    // With two dates, three branches and two groups, the first channel is named
                    // canal7.
                    string v_parametro = "canal" + p_comando.Parameters.Count;
                    p_comando.Parameters.Add(v_parametro, PgSqlType.VarChar).Value = row.canal_venta;
                    v_fragmento_where = "  est.canal_venta = :" + v_parametro + "  ";

                    if (v_where == "")
                    {
                        v_where = v_where + v_fragmento_where;
                    }
                    else
                    {
                        v_where = v_where + " or " + v_fragmento_where;
                    }
                }
            }

            if (v_where != "")
            {
                // Closes the filter chain with a condition and no trailing "and", which the SQL
                // after it (GROUP BY) needs.
                return " ( " + v_where + " ) ";
            }
            else
            {
                return " true "; // no channel filter: the WHERE still needs a condition after the last "and"
            }
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Supplied by the constructor and used by every loader. Each loader opens it when it finds
        /// it closed.
        /// </summary>
        public Devart.Data.PostgreSql.PgSqlConnection Pro_Conexion { get; set; }

        /// <summary>
        /// Switching mode relabels the title, toggle and detail column. After a first load it also
        /// reruns the whole report, because the same tables are refilled with the other key.
        /// </summary>
        public bool ProFiltroPorVendedor
        {
            get
            {
                return v_filtro_vendedor;
            }
            set
            {
                v_filtro_vendedor = value;
                if (v_filtro_vendedor)
                {
                    // Bands[2] is the document band, whose "mecanico" column holds the mechanic's
                    // name in seller mode. In mechanic mode CargarDetalle puts the seller's name
                    // in that column, hence the swapped caption below.
                    gridVendedor.DisplayLayout.Bands[2].Columns["mecanico"].Header.Caption = "MECANICO";
                    toggleMarcados.Image = AnalisisInformacion.Properties.Resources.iconToggleDerecha;
                    lblToggle.Text = "POR VENDEDOR";
                    lblTitulo.Text = "REPORTE DE COMISIONES POR VENDEDOR";
                    // Only after the user has loaded once; during construction v_es_load is true
                    // and nothing is queried.
                    if (!v_es_load)
                    {                     
                        // Reruns the full load with the current filters, so the new mode shows
                        // data without another click.
                        this.cmdCargarDatos_Click(new object(), new EventArgs());
                    }
                }
                else
                {
                    gridVendedor.DisplayLayout.Bands[2].Columns["mecanico"].Header.Caption = "VENDEDOR";
                    toggleMarcados.Image = AnalisisInformacion.Properties.Resources.iconToggleIzquierda;
                    lblToggle.Text = "POR MECANICO";
                    lblTitulo.Text = "REPORTE DE COMISIONES POR MECANICO";
                    // Same guard as the seller branch: before the first load, switching only
                    // changes the labels.
                    if (!v_es_load)
                    {                       
                        this.cmdCargarDatos_Click(new object(), new EventArgs());
                    }
                }
            }
        }
        #endregion

        #region Formateo Grid
        /// <summary>
        /// Aplica los sumarios a las columnas del grid
        /// </summery>
        private void AplicarSummaries()
        {
            foreach (UltraGridColumn columna in this.gridVendedor.DisplayLayout.Bands[1].Columns)
            {
                if (columna.Key == "total_sin_isv")
                {
                    string v_grupo = "f";

                    SummarySettings summarySettings = this.gridVendedor.DisplayLayout.Bands[1].Summaries.Add(v_grupo);
                    summarySettings.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                    summarySettings.DisplayFormat = "";

                    summarySettings = this.gridVendedor.DisplayLayout.Bands[1].Summaries.Add(
                        SummaryType.Sum,
                        this.gridVendedor.DisplayLayout.Bands[1].Columns["total_sin_isv"]);

                    summarySettings.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    summarySettings.DisplayFormat = "L{0:#,##0}";
                }
                if (columna.Key == "total_comision")
                {
                    SummarySettings summarySettings = this.gridVendedor.DisplayLayout.Bands[1].Summaries.Add(
                        SummaryType.Sum,
                        this.gridVendedor.DisplayLayout.Bands[1].Columns["total_comision"]);

                    summarySettings.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    summarySettings.DisplayFormat = "L{0:#,##0}";
                }
            }
            this.gridVendedor.DisplayLayout.Bands[1].SummaryFooterCaption = "TOTALES";
            this.gridVendedor.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed | SummaryDisplayAreas.GroupByRowsFooter;
        }

        private void AplicarSumnariesMecanicos()
        {
            foreach (UltraGridColumn columna in this.gridMecanico.DisplayLayout.Bands[1].Columns)
            {
                if (columna.Key == "total_sin_isv")
                {
                    SummarySettings summarySettings = this.gridMecanico.DisplayLayout.Bands[1].Summaries.Add(
                        SummaryType.Sum,
                        this.gridMecanico.DisplayLayout.Bands[1].Columns["total_sin_isv"]);

                    summarySettings.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    summarySettings.DisplayFormat = "L{0:#,##0}";
                }
                if (columna.Key == "total_comision")
                {
                    SummarySettings summarySettings = this.gridMecanico.DisplayLayout.Bands[1].Summaries.Add(
                        SummaryType.Sum,
                        this.gridMecanico.DisplayLayout.Bands[1].Columns["total_comision"]);

                    summarySettings.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    summarySettings.DisplayFormat = "L{0:#,##0}";
                }
            }
            this.gridMecanico.DisplayLayout.Bands[1].SummaryFooterCaption = "TOTALES";
            this.gridMecanico.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed | SummaryDisplayAreas.GroupByRowsFooter;
        }

        /// <summary>
        /// Calcula los totales para los sumarios
        /// </summery>
        private void CalcularValorTotales()
        {
            // Twelve accumulators: totals and tag splits first, then commission rates per tag and
            // each tag's share of sales.
            decimal v_totalVentas = 0;
            decimal v_totalComisiones = 0;
            decimal v_totalVentasSinComisiones = 0;
            decimal v_totalComisionesSinComisiones = 0;
            decimal v_totalVentasConComisiones = 0;
            decimal v_totalComisionesConComisiones = 0;
            decimal v_porcentajeComisionSinComision = 0;
            decimal v_porcentajeComisionConComision = 0;
            decimal v_porcentajeComisionTotal = 0;
            decimal v_porcentajeVentaConComision = 0;
            decimal v_porcentajeVentaSinComision = 0;
            decimal v_porcentajeVentaTotal = 0;

            // The grand totals come from the parent rows, one per seller or mechanic.
            foreach (dsReporteComisiones.dtVendedoresRow vendedor in this.dsReporteComisiones1.dtVendedores)
            {
                // Rounds the running total to a whole number after each addition, using
                // Math.Round's default round-half-to-even for decimal. Example: two rows of 100.4
                // give 100 and then 200, not 201.
                v_totalVentas = Math.Round(vendedor.venta_total + v_totalVentas);
                v_totalComisiones = Math.Round(vendedor.comision_total + v_totalComisiones);
            }

            // The CON/SIN split comes from the category rows instead. Any tipo_dato other than
            // "CON COMISION" counts as SIN.
            foreach (dsReporteComisiones.dtVendedores_ComisionesRow vendedorComision in this.dsReporteComisiones1.dtVendedores_Comisiones)
            {
                if (vendedorComision.tipo_dato == "CON COMISION")
                {
                    v_totalComisionesConComisiones = Math.Round(v_totalComisionesConComisiones + vendedorComision.comision_total);
                    v_totalVentasConComisiones = Math.Round(v_totalVentasConComisiones + vendedorComision.venta_total);
                }
                else
                {
                    v_totalComisionesSinComisiones = Math.Round(v_totalComisionesSinComisiones + vendedorComision.comision_total);
                    v_totalVentasSinComisiones = Math.Round(v_totalVentasSinComisiones + vendedorComision.venta_total);
                }
            }

            //CALCULOS DE PORCENTAJE
            if (v_totalVentasConComisiones != 0)
            {
                // Whole-percent commission rate on the CON COMISION sales. Example: 2,550 on
                // 100,000 gives 2.55 and shows 3.
                v_porcentajeComisionConComision = Math.Round((v_totalComisionesConComisiones / v_totalVentasConComisiones) * 100);
            }
            else
            {
                v_porcentajeComisionConComision = 0;
            }
            //--
            if (v_totalVentasSinComisiones != 0)
            {
                // Zero sales without commission leave this rate at 0 instead of dividing by zero.
                v_porcentajeComisionSinComision = Math.Round((v_totalComisionesSinComisiones / v_totalVentasSinComisiones) * 100);
            }
            else
            {
                v_porcentajeComisionSinComision = 0;
            }
            //--
            if (v_totalVentas != 0)
            {
                // Half values go to the even neighbour: a rate of 2.5 shows 2 and 3.5 shows 4.
                v_porcentajeComisionTotal = Math.Round((v_totalComisiones / v_totalVentas) * 100);

                // Each tag's share of all sales, as whole percents. The two shares are rounded
                // separately, so they can add up to 99 or 101.
                v_porcentajeVentaConComision = Math.Round((v_totalVentasConComisiones / v_totalVentas) * 100);
                v_porcentajeVentaSinComision = Math.Round((v_totalVentasSinComisiones / v_totalVentas) * 100);
                // Is 100 whenever there are sales; with no sales this branch is skipped and the
                // value stays 0.
                v_porcentajeVentaTotal = Math.Round((v_totalVentas / v_totalVentas) * 100);
            }
            else
            {
                v_porcentajeComisionTotal = 0;
            }
            //--

            this.lblTotalVentas.Text = "L" + string.Format("{0:#,##0.##}", v_totalVentas);
            // The "#,##0.##" format shows no decimals here because every total was already rounded
            // to a whole number.
            this.lblTotalComisiones.Text = "L" + string.Format("{0:#,##0.##}", v_totalComisiones);
            this.lblTotalComisionesConComision.Text = "L" + string.Format("{0:#,##0.##}", v_totalComisionesConComisiones);
            this.lblTotalVentasConComision.Text = "L" + string.Format("{0:#,##0.##}", v_totalVentasConComisiones);
            this.lblTotalVentasSinComision.Text = "L" + string.Format("{0:#,##0.##}", v_totalVentasSinComisiones);
            this.lblTotalComisionesSinComision.Text = "L" + string.Format("{0:#,##0.##}", v_totalComisionesSinComisiones);
            // Label names are crossed with the values they receive: lblPorcentajeSinComision gets
            // the SIN rate and lblPorcentajeConComision the CON rate, so a rename must keep the
            // pairs.
            this.lblPorcentajeSinComision.Text = string.Format("{0:#,##0.##}%", v_porcentajeComisionSinComision);
            this.lblPorcentajeConComision.Text = string.Format("{0:#,##0.##}%", v_porcentajeComisionConComision);
            this.lblPorcentajeComision.Text = string.Format("{0:#,##0.##}%", v_porcentajeComisionTotal);
            this.lblPorcentajeVentaComision.Text = string.Format("{0:#,##0.##}%", v_porcentajeVentaConComision);
            this.lblPorcentajeVentaSinComision.Text = string.Format("{0:#,##0.##}%", v_porcentajeVentaSinComision);
            this.lblPorcentajeVentaTotal.Text = string.Format("{0:#,##0.##}%", v_porcentajeVentaTotal);
        }
        #endregion

        #region Eventos
        /// <summary>
        /// The load sequence. The loader that clears the three report tables runs first, the two
        /// child fills follow, and the shares and totals are computed last because they read all
        /// three tables.
        /// </summary>
        private void cmdCargarDatos_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // From here on, switching mode reloads by itself.
            v_es_load = false;
            // Must stay first: it is the only step that empties dtVendedores_Comisiones and
            // dtVendedoresFacturas before they are refilled.
            this.CargarDatosVendedor();
            this.CargarRegistrosPorVendedor();
            this.CargarDetalle();
            // Needs both parent and category rows, so it can only run after both fills.
            this.CalcularPorcentajes();
            // Reads dtVendedores and dtVendedores_Comisiones to fill the footer labels under the
            // grid.
            this.CalcularValorTotales();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// For each category row, finds its parent by codigovendedor and stores the category's
        /// share of the parent's sales as a whole percent. Example: 7,350 of 10,000 gives 73.5,
        /// which rounds half-to-even to 74. A zero parent total stores 0. In mechanic mode both
        /// tables carry cliente_experto_id in that column, so the match still pairs them.
        /// </summary>
        private void CalcularPorcentajes()
        {
            foreach (dsReporteComisiones.dtVendedores_ComisionesRow vendedorComision in this.dsReporteComisiones1.dtVendedores_Comisiones)
            {
                foreach (dsReporteComisiones.dtVendedoresRow vendedorPadre in this.dsReporteComisiones1.dtVendedores)
                {
                    // The inner loop has no break: it scans every parent for every category row,
                    // which is fine while codes are unique.
                    if (vendedorComision.codigovendedor == vendedorPadre.codigovendedor)
                    {
                        if (vendedorPadre.venta_total != 0)
                        {
                            vendedorComision.porcentaje_total = Math.Round((vendedorComision.venta_total / vendedorPadre.venta_total) * 100);
                        }
                        else
                        {
                            vendedorComision.porcentaje_total = 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Cargar datos
        /// </summery>
        private void CargarDetalle()
        {
            // Control de Conexión
            if (Pro_Conexion.State != System.Data.ConnectionState.Open)
            {
                Pro_Conexion.Open();
            }

            // Gets its own command so its parameter names restart after the two dates.
            Devart.Data.PostgreSql.PgSqlCommand v_comando_consultaSql =
                new Devart.Data.PostgreSql.PgSqlCommand("", Pro_Conexion);
            this.AgregarParametrosFecha(v_comando_consultaSql);

            // Control de Consulta
            string v_consulta = "";
            // Returns one row per document, with the tag as tipo_dato, so the rows fall under the
            // matching category row in the grid's third band.
            if (ProFiltroPorVendedor)
            {
              // Reuses the innermost grouping of the other seller queries without summing further.
              // total is the document's sales, and porcentaje is commission over sales rounded to
              // one decimal. Example: 45 on 1,200 is 3.75, stored as 3.8, and the grid's "#,##0"
              // format shows 4.
              v_consulta = @"
                            
                                                     SELECT datos.codigovendedor,
                                                               datos.numerodocumento,
                                                               datos.total_sin_isv AS total,
                                                               datos.total_comision,
                                                               datos.mecanico,
                                                               case datos.total_sin_isv = 0 when true then 0
	                                                       else		   
	                                                      round(  (datos.total_comision / datos.total_sin_isv) * 100, 1)  
	                                                       end  as porcentaje, 
                                                               CASE WHEN datos.total_comision > 0 THEN 'CON COMISION'
                                                               ELSE 'SIN COMISION'
                                                               END AS tipo_dato
                                                        FROM(

        
                                                                    SELECT DISTINCT btrim(est.codigovendedor)AS codigovendedor,
                                                                                    est.numerodocumento,
                                                                                    SUM(est.ventas)AS total_sin_isv,
                                                                                    SUM(est.comision)AS total_comision,
                                                                                    (
                	                                                                    SELECT ct.nombre_completo
                                                                                        FROM accounts.contacts ct
                                                                                        WHERE ct.id_cliente_lealtad = est.cliente_experto_id
                
                                                                                    )AS mecanico
                                                                    FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est LEFT JOIN
	                                                                     public.vendedores ven ON ven.codigovendedor = btrim(est.codigovendedor) 							
                                                                    WHERE (est.fecha >= :fecha_desde AND est.fecha <= :fecha_hasta) AND " + this.CargarWhereGeneral(v_comando_consultaSql) + @"  
                                                                    GROUP BY est.codigovendedor,
	                                                                         est.numerodocumento,
                                                                             est.cliente_experto_id
                                                        )datos";
            }
            else
            {
                // In mechanic mode the seller's name is returned under the column named mecanico
                // and the mechanic id under codigovendedor, so the row links to the mechanic's
                // parent row. The last WHERE drops documents with no mechanic.
                v_consulta = @"                           
                                                    SELECT datos.nombre_vendedor AS mecanico,
                                                            datos.numerodocumento,
                                                            datos.total_sin_isv AS total,
                                                            datos.total_comision,                                                         
                                                            datos.cliente_experto_id AS codigovendedor,
                                                            case datos.total_sin_isv = 0 when true then 0
	                                                    else		   
	                                                    round(  (datos.total_comision / datos.total_sin_isv) * 100, 1)  
	                                                    end  as porcentaje, 
                                                            CASE WHEN datos.total_comision > 0 THEN 'CON COMISION'
                                                            ELSE 'SIN COMISION'
                                                            END AS tipo_dato
                                                    FROM(

        
                                                                SELECT DISTINCT --btrim(est.codigovendedor)AS codigovendedor,
                        	                                                    ven.nombre AS nombre_vendedor,
                                                                                est.numerodocumento,
                                                                                SUM(est.ventas)AS total_sin_isv,
                                                                                SUM(est.comision)AS total_comision,
                                                                                (
                	                                                                SELECT ct.nombre_completo
                                                                                    FROM accounts.contacts ct
                                                                                    WHERE ct.id_cliente_lealtad = est.cliente_experto_id
                
                                                                                )AS nombre_mecanico,
                                                                                est.cliente_experto_id
                                                                FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est LEFT JOIN
	                                                                    public.vendedores ven ON ven.codigovendedor = btrim(est.codigovendedor) 							
                                                                WHERE (est.fecha >= :fecha_desde AND est.fecha <= :fecha_hasta) AND " + this.CargarWhereGeneral(v_comando_consultaSql) + @" 
                                                                GROUP BY est.cliente_experto_id,
	                                                                        est.numerodocumento,
                                                                            ven.nombre
                                                    )datos
                                
                        WHERE datos.cliente_experto_id IS NOT NULL";
            }

            // Set after CargarWhereGeneral has added the filter parameters while the string was
            // built.
            v_comando_consultaSql.CommandText = v_consulta;

            try
            {
                Devart.Data.PostgreSql.PgSqlDataAdapter v_dataAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter(v_comando_consultaSql);

                // No Clear: CargarDatosVendedor emptied this table at the start of the same load.
                v_dataAdapter.Fill(this.dsReporteComisiones1.dtVendedoresFacturas);

            }
            catch (Exception)
            {
            }
        }

        private void toggleMarcados_Click(object sender, EventArgs e)
        {
            // Goes through the property so labels, caption and, after a first load, the data all
            // follow the new mode.
            this.ProFiltroPorVendedor = !this.ProFiltroPorVendedor;
        }

        /// <summary>
        /// Clicking any cell toggles its row: an expanded row collapses and a collapsed one opens
        /// to show its child band.
        /// </summary>
        private void gridVendedor_ClickCell(object sender, ClickCellEventArgs e)
        {

            if (e.Cell.Row.IsExpanded == true)
            {
                //Contrae las filas que están expandidas.
                e.Cell.Row.Expanded = false;
                // Returns so the line below doesn't expand the row that was just collapsed.
                return;
            }
            e.Cell.Row.Expanded = true;

        }

        /// <summary>
        /// Same toggle for the mechanic grid's rows.
        /// </summary>
        private void gridMecanico_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Row.IsExpanded == true)
            {
                //Contrae las filas que están expandidas.
                e.Cell.Row.Expanded = false;
                return;
            }
            e.Cell.Row.Expanded = true;
        }
        #endregion

        /// <summary>
        /// Sets every branch to the box's state. With all unticked, WhereSucursalesAlterno adds no
        /// branch condition, so the next load covers every branch, just as with all ticked.
        /// </summary>
        private void chkMarcarDesmarcar_Sucursales_CheckedChanged(object sender, EventArgs e)
        {
            foreach (dsReporteComisiones.dtSucursalesRow row in this.dsReporteComisiones1.dtSucursales)
            {
                if (this.chkMarcarDesmarcar_Sucursales.Checked)
                {
                    row.seleccionado = true;
                    row.imagen = AnalisisInformacion.Properties.Resources.iconCheck16;
                }
                else
                {
                    row.seleccionado = false;
                    // Clearing the image blanks the SEL cell; the column's NullText is a space.
                    row.imagen = null;
                }

            }

            if (this.chkMarcarDesmarcar_Sucursales.Checked)
            {
                txtSucursales.Text = "TODAS";
            }
            else
            {
                // Prompt text for the empty selection; the text box doesn't feed the queries.
                txtSucursales.Text = "SELECCIONE SUCURSAL";
            }
        }

        /// <summary>
        /// Same select-all handling for groups; all unticked also means no group filter on the next
        /// load.
        /// </summary>
        private void chkMarcarDesmarcar_Grupos_CheckedChanged(object sender, EventArgs e)
        {
            foreach (dsReporteComisiones.dtGrupoRow row in this.dsReporteComisiones1.dtGrupo)
            {
                if (this.chkMarcarDesmarcar_Grupos.Checked)
                {
                    row.seleccionado = true;
                    row.imagen = AnalisisInformacion.Properties.Resources.iconCheck16;
                }
                else
                {
                    row.seleccionado = false;
                    row.imagen = null;
                }

            }

            if (this.chkMarcarDesmarcar_Grupos.Checked)
            {
                txtGrupo.Text = "TODOS";
            }
            else
            {
                txtGrupo.Text = "SELECCIONE GRUPO";
            }
        }

        /// <summary>
        /// Same for channels; all unticked makes Where_Canal fall back to its always-true
        /// condition.
        /// </summary>
        private void chkMarcarDesmarcar_Canales_CheckedChanged(object sender, EventArgs e)
        {
            foreach (dsReporteComisiones.dtCanalesRow row in this.dsReporteComisiones1.dtCanales)
            {
                if (this.chkMarcarDesmarcar_Canales.Checked)
                {
                    row.seleccionado = true;
                    row.imagen = AnalisisInformacion.Properties.Resources.iconCheck16;
                }
                else
                {
                    row.seleccionado = false;
                    row.imagen = null;
                }

            }

            if (this.chkMarcarDesmarcar_Canales.Checked)
            {
                txtCanales.Text = "TODOS";
            }
            else
            {
                txtCanales.Text = "SELECCIONE CANALES";
            }
        }

        /// <summary>
        /// Clicking a row in the branch popup flips that branch's flag and icon. A click that lands
        /// on no data row gives a null focused row and changes nothing, but the summary text is
        /// still rebuilt.
        /// </summary>
        private void viewSucursales_Click(object sender, EventArgs e)
        {
            dsReporteComisiones.dtSucursalesRow v_fila_datos =
           (dsReporteComisiones.dtSucursalesRow)this.viewSucursales.GetFocusedDataRow();

            if (v_fila_datos != null)
            {
                v_fila_datos.seleccionado = !v_fila_datos.seleccionado;
                if (v_fila_datos.seleccionado)
                {
                    v_fila_datos.imagen = AnalisisInformacion.Properties.Resources.iconCheck16;
                }
                else
                {
                    v_fila_datos.imagen = null;
                }

                // Marks the row unchanged after the toggle.
                v_fila_datos.AcceptChanges();
            }

            // Keeps the text box in step with the flags after every click.
            this.ConcatenarSucursales();
        }
        /// <summary>
        /// Concatena las sucursales seleccionadas para mostrarlas en el texbox
        /// </summery>
        private void ConcatenarSucursales()
        {
            // Builds the text shown in txtSucursales from the selected rows in table order.
            // Example: A, B and C with B unticked give "A,C".
            string v_sucursales = "";
            int v_contador = 0;
            foreach (dsReporteComisiones.dtSucursalesRow row in this.dsReporteComisiones1.dtSucursales)
            {
                if (row.seleccionado)
                {
                    v_contador = v_contador + 1;
                    if (string.IsNullOrEmpty(v_sucursales))
                    {
                        v_sucursales = row.sucursal;
                    }
                    else
                    {
                        v_sucursales = v_sucursales + "," + row.sucursal;
                    }
                }
            }

            // Comparing with the row count shows "TODAS" when every branch is ticked, including an
            // empty table where both counts are 0. With rows present and none ticked, the text
            // becomes empty.
            if (v_contador == this.dsReporteComisiones1.dtSucursales.Count)
            {
                this.txtSucursales.Text = "TODAS";
            }
            else
            {
                this.txtSucursales.Text = v_sucursales;
            }
        }

        /// <summary>
        /// Concatena los grupos seleccionados para mostrarlas en el texbox
        /// </summery>
        private void ConcatenarGrupos()
        {
            string v_grupos = "";
            int v_contador = 0;
            foreach (dsReporteComisiones.dtGrupoRow row in this.dsReporteComisiones1.dtGrupo)
            {
                if (row.seleccionado)
                {
                    v_contador = v_contador + 1;
                    if (string.IsNullOrEmpty(v_grupos))
                    {
                        v_grupos = row.grupo;
                    }
                    else
                    {
                        v_grupos = v_grupos + "," + row.grupo;
                    }
                }
            }

            if (v_contador == this.dsReporteComisiones1.dtGrupo.Count)
            {
                this.txtGrupo.Text = "TODOS";
            }
            else
            {
                this.txtGrupo.Text = v_grupos;
            }
        }

        /// <summary>
        /// Concatena los canales seleccionadas para mostrarlas en el texbox
        /// </summery>
        private void ConcatenaCanales()
        {
            // Same summary for channels. CargarCanales loads no null channels, so each listed
            // value is text.
            string v_canales = "";
            int v_contador = 0;
            foreach (dsReporteComisiones.dtCanalesRow row in this.dsReporteComisiones1.dtCanales)
            {
                if (row.seleccionado)
                {
                    v_contador = v_contador + 1;
                    if (string.IsNullOrEmpty(v_canales))
                    {
                        v_canales = row.canal_venta;
                    }
                    else
                    {
                        v_canales = v_canales + "," + row.canal_venta;
                    }
                }
            }

            if (v_contador == this.dsReporteComisiones1.dtCanales.Count)
            {
                this.txtCanales.Text = "TODOS";
            }
            else
            {
                this.txtCanales.Text = v_canales;
            }
        }

        /// <summary>
        /// Toggles the clicked group's flag and icon, then refreshes the group summary text.
        /// </summary>
        private void gvGrupos_Click(object sender, EventArgs e)
        {
            dsReporteComisiones.dtGrupoRow v_fila_datos =
            (dsReporteComisiones.dtGrupoRow)this.gvGrupos.GetFocusedDataRow();

            if (v_fila_datos != null)
            {
                v_fila_datos.seleccionado = !v_fila_datos.seleccionado;
                if (v_fila_datos.seleccionado)
                {
                    v_fila_datos.imagen = AnalisisInformacion.Properties.Resources.iconCheck16;
                }
                else
                {
                    v_fila_datos.imagen = null;
                }

                v_fila_datos.AcceptChanges();
            }

            this.ConcatenarGrupos();
        }

        /// <summary>
        /// Toggles the clicked channel's flag and icon, then refreshes the channel summary text.
        /// </summary>
        private void gvCanales_Click(object sender, EventArgs e)
        {
            dsReporteComisiones.dtCanalesRow v_fila_datos =
              (dsReporteComisiones.dtCanalesRow)this.gvCanales.GetFocusedDataRow();

            if (v_fila_datos != null)
            {
                v_fila_datos.seleccionado = !v_fila_datos.seleccionado;
                if (v_fila_datos.seleccionado)
                {
                    v_fila_datos.imagen = AnalisisInformacion.Properties.Resources.iconCheck16;
                }
                else
                {
                    v_fila_datos.imagen = null;
                }

                v_fila_datos.AcceptChanges();
            }

            this.ConcatenaCanales();
        }

        private void gridVendedor_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {
            
        }

        private void gridVendedor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            
        }

        /// <summary>
        /// Reopens the popup whenever the lookup's value changes, so the branch list stays open and
        /// the user can keep toggling rows.
        /// </summary>
        private void glSucursales_EditValueChanged(object sender, EventArgs e)
        {
            this.glSucursales.ShowPopup();
        }

        /// <summary>
        /// Same reopening for the group lookup.
        /// </summary>
        private void glGrupo_EditValueChanged(object sender, EventArgs e)
        {
            this.glGrupo.ShowPopup();
        }

        /// <summary>
        /// Same reopening for the channel lookup.
        /// </summary>
        private void glCanales_EditValueChanged(object sender, EventArgs e)
        {
            this.glCanales.ShowPopup();
        }

        /// <summary>
        /// A date change reloads all three lists for the new range. The reload reselects every
        /// entry, so earlier unticks are lost and the next report covers all branches, groups and
        /// channels unless the user unticks again.
        /// </summary>
        private void Fechas_EditValueChanged(object sender, EventArgs e)
        {
            this.CargarSucursales();
            this.CargarGrupos();
            this.CargarCanales();
        }

        #region Diseñador
        /// <summary>
        /// Disposes the components container, which holds the binding sources, then lets the form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It builds the filter panel on the right, the header and toggle on top,
        /// and the navigation frame with the seller page (gridVendedor above the totals panel) and
        /// the mechanic page. It declares gridVendedor's three bands, whose keys name the dataset
        /// relations between dtVendedores, dtVendedores_Comisiones and dtVendedoresFacturas. Each
        /// summary text box is placed over its lookup and is slightly narrower, so only the
        /// lookup's button shows. The three select-all boxes start checked, matching the loaders,
        /// which tick every row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReporteComisionesPorVendedor));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtMecanicos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigomecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombremecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("venta_total");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtVendedores", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrevendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("venta_total");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comision_total");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtVendedores_dtVendedores_Comisiones");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtVendedores_dtVendedores_Comisiones", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_dato");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("venta_total");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comision_total");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_total");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_comision");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtVendedores_Comisiones_dtVendedoresFacturas");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtVendedores_Comisiones_dtVendedoresFacturas", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_dato");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerodocumento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total_comision");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("actualizado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_comision");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtCanales = new DevExpress.XtraEditors.TextEdit();
            this.glCanales = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsCanales = new System.Windows.Forms.BindingSource(this.components);
            this.dsReporteComisiones1 = new dsReporteComisiones();
            this.gvCanales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcanal_venta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picCanal = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.txtGrupo = new DevExpress.XtraEditors.TextEdit();
            this.glGrupo = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsGrupos = new System.Windows.Forms.BindingSource(this.components);
            this.gvGrupos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picGrupoSleecciondo = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.txtSucursales = new DevExpress.XtraEditors.TextEdit();
            this.glSucursales = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsReporteComisiones = new System.Windows.Forms.BindingSource(this.components);
            this.viewSucursales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colimagen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colseleccionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.picSucursalSeleccionado = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.dateHasta = new DevExpress.XtraEditors.DateEdit();
            this.dateDesde = new DevExpress.XtraEditors.DateEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkMarcarDesmarcar_Canales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.chkMarcarDesmarcar_Grupos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkMarcarDesmarcar_Sucursales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraPictureBox5 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCargarDatos = new Infragistics.Win.Misc.UltraButton();
            this.NavegacionPrincipal = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.pagePorMecanico = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.gridMecanico = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.PagePorVendedor = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridVendedor = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lblPorcentajeVentaTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblPorcentajeVentaComision = new DevExpress.XtraEditors.LabelControl();
            this.lblPorcentajeVentaSinComision = new DevExpress.XtraEditors.LabelControl();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lblPorcentajeComision = new DevExpress.XtraEditors.LabelControl();
            this.lblPorcentajeConComision = new DevExpress.XtraEditors.LabelControl();
            this.lblPorcentajeSinComision = new DevExpress.XtraEditors.LabelControl();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lblTotalComisiones = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalComisionesConComision = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalComisionesSinComision = new DevExpress.XtraEditors.LabelControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblTotalVentas = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalVentasConComision = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalVentasSinComision = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panel10 = new System.Windows.Forms.Panel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pnlEncabezado = new System.Windows.Forms.Panel();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlToggle = new System.Windows.Forms.Panel();
            this.toggleMarcados = new DevExpress.XtraEditors.PictureEdit();
            this.lblToggle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCanales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glCanales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCanales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReporteComisiones1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCanales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCanal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGrupoSleecciondo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glSucursales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReporteComisiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSucursales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSucursalSeleccionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarcarDesmarcar_Canales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarcarDesmarcar_Grupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarcarDesmarcar_Sucursales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NavegacionPrincipal)).BeginInit();
            this.NavegacionPrincipal.SuspendLayout();
            this.pagePorMecanico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMecanico)).BeginInit();
            this.PagePorVendedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel10.SuspendLayout();
            this.pnlEncabezado.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlToggle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleMarcados.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.NullText = " ";
            this.repositoryItemPictureEdit2.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.txtCanales);
            this.panel3.Controls.Add(this.glCanales);
            this.panel3.Controls.Add(this.txtGrupo);
            this.panel3.Controls.Add(this.glGrupo);
            this.panel3.Controls.Add(this.txtSucursales);
            this.panel3.Controls.Add(this.glSucursales);
            this.panel3.Controls.Add(this.dateHasta);
            this.panel3.Controls.Add(this.dateDesde);
            this.panel3.Controls.Add(this.ultraLabel1);
            this.panel3.Controls.Add(this.chkMarcarDesmarcar_Canales);
            this.panel3.Controls.Add(this.ultraLabel21);
            this.panel3.Controls.Add(this.chkMarcarDesmarcar_Grupos);
            this.panel3.Controls.Add(this.chkMarcarDesmarcar_Sucursales);
            this.panel3.Controls.Add(this.ultraPictureBox5);
            this.panel3.Controls.Add(this.ultraLabel26);
            this.panel3.Controls.Add(this.ultraLabel27);
            this.panel3.Controls.Add(this.ultraLabel28);
            this.panel3.Controls.Add(this.cmdCargarDatos);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(800, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(267, 607);
            this.panel3.TabIndex = 2;
            // 
            // txtCanales
            // 
            this.txtCanales.Location = new System.Drawing.Point(12, 356);
            this.txtCanales.Name = "txtCanales";
            this.txtCanales.Size = new System.Drawing.Size(200, 20);
            this.txtCanales.TabIndex = 43;
            // 
            // glCanales
            // 
            this.glCanales.EditValue = "";
            this.glCanales.Location = new System.Drawing.Point(12, 356);
            this.glCanales.Name = "glCanales";
            this.glCanales.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glCanales.Properties.Appearance.Options.UseFont = true;
            this.glCanales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glCanales.Properties.DataSource = this.bsCanales;
            this.glCanales.Properties.DisplayMember = "canal_venta";
            this.glCanales.Properties.PopupView = this.gvCanales;
            this.glCanales.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.picCanal});
            this.glCanales.Properties.ValueMember = "canal_venta";
            this.glCanales.Size = new System.Drawing.Size(214, 20);
            this.glCanales.TabIndex = 42;
            this.glCanales.EditValueChanged += new System.EventHandler(this.glCanales_EditValueChanged);
            // 
            // bsCanales
            // 
            this.bsCanales.DataMember = "dtCanales";
            this.bsCanales.DataSource = this.dsReporteComisiones1;
            // 
            // dsReporteComisiones1
            // 
            this.dsReporteComisiones1.DataSetName = "dsReporteComisiones";
            this.dsReporteComisiones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvCanales
            // 
            this.gvCanales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.colcanal_venta});
            this.gvCanales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCanales.Name = "gvCanales";
            this.gvCanales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCanales.OptionsView.ShowGroupPanel = false;
            this.gvCanales.Click += new System.EventHandler(this.gvCanales_Click);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "SEL";
            this.gridColumn4.ColumnEdit = this.repositoryItemPictureEdit5;
            this.gridColumn4.FieldName = "imagen";
            this.gridColumn4.MaxWidth = 30;
            this.gridColumn4.MinWidth = 30;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 30;
            // 
            // repositoryItemPictureEdit5
            // 
            this.repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            this.repositoryItemPictureEdit5.NullText = " ";
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "seleccionado";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // colcanal_venta
            // 
            this.colcanal_venta.Caption = "CANAL";
            this.colcanal_venta.FieldName = "canal_venta";
            this.colcanal_venta.Name = "colcanal_venta";
            this.colcanal_venta.Visible = true;
            this.colcanal_venta.VisibleIndex = 1;
            // 
            // picCanal
            // 
            this.picCanal.Name = "picCanal";
            this.picCanal.NullText = " ";
            // 
            // txtGrupo
            // 
            this.txtGrupo.Location = new System.Drawing.Point(13, 304);
            this.txtGrupo.Name = "txtGrupo";
            this.txtGrupo.Size = new System.Drawing.Size(200, 20);
            this.txtGrupo.TabIndex = 41;
            // 
            // glGrupo
            // 
            this.glGrupo.EditValue = "";
            this.glGrupo.Location = new System.Drawing.Point(13, 304);
            this.glGrupo.Name = "glGrupo";
            this.glGrupo.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glGrupo.Properties.Appearance.Options.UseFont = true;
            this.glGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glGrupo.Properties.DataSource = this.bsGrupos;
            this.glGrupo.Properties.DisplayMember = "grupo";
            this.glGrupo.Properties.PopupView = this.gvGrupos;
            this.glGrupo.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.picGrupoSleecciondo});
            this.glGrupo.Properties.ValueMember = "grupo";
            this.glGrupo.Size = new System.Drawing.Size(214, 20);
            this.glGrupo.TabIndex = 40;
            this.glGrupo.EditValueChanged += new System.EventHandler(this.glGrupo_EditValueChanged);
            // 
            // bsGrupos
            // 
            this.bsGrupos.DataMember = "dtGrupo";
            this.bsGrupos.DataSource = this.dsReporteComisiones1;
            // 
            // gvGrupos
            // 
            this.gvGrupos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.colgrupo});
            this.gvGrupos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvGrupos.Name = "gvGrupos";
            this.gvGrupos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGrupos.OptionsView.ShowGroupPanel = false;
            this.gvGrupos.Click += new System.EventHandler(this.gvGrupos_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "SEL";
            this.gridColumn1.ColumnEdit = this.repositoryItemPictureEdit3;
            this.gridColumn1.FieldName = "imagen";
            this.gridColumn1.MaxWidth = 30;
            this.gridColumn1.MinWidth = 30;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 30;
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            this.repositoryItemPictureEdit3.NullText = " ";
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "seleccionado";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // colgrupo
            // 
            this.colgrupo.Caption = "GRUPO";
            this.colgrupo.FieldName = "grupo";
            this.colgrupo.Name = "colgrupo";
            this.colgrupo.Visible = true;
            this.colgrupo.VisibleIndex = 1;
            // 
            // picGrupoSleecciondo
            // 
            this.picGrupoSleecciondo.Name = "picGrupoSleecciondo";
            this.picGrupoSleecciondo.NullText = " ";
            // 
            // txtSucursales
            // 
            this.txtSucursales.Location = new System.Drawing.Point(13, 261);
            this.txtSucursales.Name = "txtSucursales";
            this.txtSucursales.Size = new System.Drawing.Size(200, 20);
            this.txtSucursales.TabIndex = 39;
            // 
            // glSucursales
            // 
            this.glSucursales.EditValue = "";
            this.glSucursales.Location = new System.Drawing.Point(14, 261);
            this.glSucursales.Name = "glSucursales";
            this.glSucursales.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glSucursales.Properties.Appearance.Options.UseFont = true;
            this.glSucursales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glSucursales.Properties.DataSource = this.bsReporteComisiones;
            this.glSucursales.Properties.DisplayMember = "sucursal";
            this.glSucursales.Properties.PopupView = this.viewSucursales;
            this.glSucursales.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.picSucursalSeleccionado});
            this.glSucursales.Properties.ValueMember = "sucursal";
            this.glSucursales.Size = new System.Drawing.Size(214, 20);
            this.glSucursales.TabIndex = 38;
            this.glSucursales.EditValueChanged += new System.EventHandler(this.glSucursales_EditValueChanged);
            // 
            // bsReporteComisiones
            // 
            this.bsReporteComisiones.DataMember = "dtSucursales";
            this.bsReporteComisiones.DataSource = this.dsReporteComisiones1;
            // 
            // viewSucursales
            // 
            this.viewSucursales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colimagen,
            this.colseleccionado,
            this.colsucursal});
            this.viewSucursales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewSucursales.Name = "viewSucursales";
            this.viewSucursales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewSucursales.OptionsView.ShowGroupPanel = false;
            this.viewSucursales.Click += new System.EventHandler(this.viewSucursales_Click);
            // 
            // colimagen
            // 
            this.colimagen.Caption = "SEL";
            this.colimagen.ColumnEdit = this.repositoryItemPictureEdit4;
            this.colimagen.FieldName = "imagen";
            this.colimagen.MaxWidth = 30;
            this.colimagen.MinWidth = 30;
            this.colimagen.Name = "colimagen";
            this.colimagen.Visible = true;
            this.colimagen.VisibleIndex = 1;
            this.colimagen.Width = 30;
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            this.repositoryItemPictureEdit4.NullText = " ";
            // 
            // colseleccionado
            // 
            this.colseleccionado.FieldName = "seleccionado";
            this.colseleccionado.Name = "colseleccionado";
            // 
            // colsucursal
            // 
            this.colsucursal.Caption = "SUC.";
            this.colsucursal.FieldName = "sucursal";
            this.colsucursal.Name = "colsucursal";
            this.colsucursal.Visible = true;
            this.colsucursal.VisibleIndex = 0;
            // 
            // picSucursalSeleccionado
            // 
            this.picSucursalSeleccionado.Name = "picSucursalSeleccionado";
            this.picSucursalSeleccionado.NullText = " ";
            // 
            // dateHasta
            // 
            this.dateHasta.EditValue = null;
            this.dateHasta.Location = new System.Drawing.Point(68, 206);
            this.dateHasta.Name = "dateHasta";
            this.dateHasta.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateHasta.Properties.Appearance.Options.UseFont = true;
            this.dateHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateHasta.Size = new System.Drawing.Size(158, 20);
            this.dateHasta.TabIndex = 37;
            // 
            // dateDesde
            // 
            this.dateDesde.EditValue = null;
            this.dateDesde.Location = new System.Drawing.Point(68, 182);
            this.dateDesde.Name = "dateDesde";
            this.dateDesde.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateDesde.Properties.Appearance.Options.UseFont = true;
            this.dateDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDesde.Size = new System.Drawing.Size(158, 20);
            this.dateDesde.TabIndex = 36;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(13, 209);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(49, 18);
            this.ultraLabel1.TabIndex = 35;
            this.ultraLabel1.Text = "HASTA:";
            // 
            // chkMarcarDesmarcar_Canales
            // 
            this.chkMarcarDesmarcar_Canales.Checked = true;
            this.chkMarcarDesmarcar_Canales.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMarcarDesmarcar_Canales.Location = new System.Drawing.Point(92, 330);
            this.chkMarcarDesmarcar_Canales.Name = "chkMarcarDesmarcar_Canales";
            this.chkMarcarDesmarcar_Canales.Size = new System.Drawing.Size(165, 20);
            this.chkMarcarDesmarcar_Canales.TabIndex = 34;
            this.chkMarcarDesmarcar_Canales.Text = "Marcar / Desmarcar Todas";
            this.chkMarcarDesmarcar_Canales.CheckedChanged += new System.EventHandler(this.chkMarcarDesmarcar_Canales_CheckedChanged);
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Location = new System.Drawing.Point(13, 334);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(172, 18);
            this.ultraLabel21.TabIndex = 32;
            this.ultraLabel21.Text = "CANALES:";
            // 
            // chkMarcarDesmarcar_Grupos
            // 
            this.chkMarcarDesmarcar_Grupos.Checked = true;
            this.chkMarcarDesmarcar_Grupos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMarcarDesmarcar_Grupos.Location = new System.Drawing.Point(92, 283);
            this.chkMarcarDesmarcar_Grupos.Name = "chkMarcarDesmarcar_Grupos";
            this.chkMarcarDesmarcar_Grupos.Size = new System.Drawing.Size(165, 20);
            this.chkMarcarDesmarcar_Grupos.TabIndex = 31;
            this.chkMarcarDesmarcar_Grupos.Text = "Marcar / Desmarcar Todas";
            this.chkMarcarDesmarcar_Grupos.CheckedChanged += new System.EventHandler(this.chkMarcarDesmarcar_Grupos_CheckedChanged);
            // 
            // chkMarcarDesmarcar_Sucursales
            // 
            this.chkMarcarDesmarcar_Sucursales.Checked = true;
            this.chkMarcarDesmarcar_Sucursales.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMarcarDesmarcar_Sucursales.Location = new System.Drawing.Point(93, 239);
            this.chkMarcarDesmarcar_Sucursales.Name = "chkMarcarDesmarcar_Sucursales";
            this.chkMarcarDesmarcar_Sucursales.Size = new System.Drawing.Size(165, 20);
            this.chkMarcarDesmarcar_Sucursales.TabIndex = 30;
            this.chkMarcarDesmarcar_Sucursales.Text = "Marcar / Desmarcar Todas";
            this.chkMarcarDesmarcar_Sucursales.CheckedChanged += new System.EventHandler(this.chkMarcarDesmarcar_Sucursales_CheckedChanged);
            // 
            // ultraPictureBox5
            // 
            this.ultraPictureBox5.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox5.Image = resources.GetObject("ultraPictureBox5.Image");
            this.ultraPictureBox5.Location = new System.Drawing.Point(28, 17);
            this.ultraPictureBox5.Name = "ultraPictureBox5";
            this.ultraPictureBox5.Size = new System.Drawing.Size(199, 119);
            this.ultraPictureBox5.TabIndex = 29;
            // 
            // ultraLabel26
            // 
            this.ultraLabel26.Location = new System.Drawing.Point(13, 287);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(172, 18);
            this.ultraLabel26.TabIndex = 27;
            this.ultraLabel26.Text = "GRUPO:";
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Location = new System.Drawing.Point(13, 185);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(49, 18);
            this.ultraLabel27.TabIndex = 20;
            this.ultraLabel27.Text = "DESDE:";
            // 
            // ultraLabel28
            // 
            this.ultraLabel28.Location = new System.Drawing.Point(13, 242);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(172, 18);
            this.ultraLabel28.TabIndex = 25;
            this.ultraLabel28.Text = "SUCURSAL:";
            // 
            // cmdCargarDatos
            // 
            this.cmdCargarDatos.Location = new System.Drawing.Point(13, 402);
            this.cmdCargarDatos.Name = "cmdCargarDatos";
            this.cmdCargarDatos.Size = new System.Drawing.Size(213, 50);
            this.cmdCargarDatos.TabIndex = 24;
            this.cmdCargarDatos.Text = "CARGAR DATOS Y COMPARAR";
            this.cmdCargarDatos.Click += new System.EventHandler(this.cmdCargarDatos_Click);
            // 
            // NavegacionPrincipal
            // 
            this.NavegacionPrincipal.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.NavegacionPrincipal.Controls.Add(this.pagePorMecanico);
            this.NavegacionPrincipal.Controls.Add(this.PagePorVendedor);
            this.NavegacionPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NavegacionPrincipal.Location = new System.Drawing.Point(5, 81);
            this.NavegacionPrincipal.Name = "NavegacionPrincipal";
            this.NavegacionPrincipal.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.PagePorVendedor,
            this.pagePorMecanico});
            this.NavegacionPrincipal.SelectedPage = this.PagePorVendedor;
            this.NavegacionPrincipal.Size = new System.Drawing.Size(795, 531);
            this.NavegacionPrincipal.TabIndex = 3;
            this.NavegacionPrincipal.TransitionAnimationProperties.FrameCount = 500;
            this.NavegacionPrincipal.TransitionAnimationProperties.FrameInterval = 500;
            // 
            // pagePorMecanico
            // 
            this.pagePorMecanico.Caption = "pagePorMecanico";
            this.pagePorMecanico.Controls.Add(this.gridMecanico);
            this.pagePorMecanico.Name = "pagePorMecanico";
            this.pagePorMecanico.Size = new System.Drawing.Size(795, 531);
            // 
            // gridMecanico
            // 
            this.gridMecanico.DataMember = "dtMecanicos";
            this.gridMecanico.DataSource = this.dsReporteComisiones1;
            appearance1.BackColor = System.Drawing.Color.White;
            this.gridMecanico.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.gridMecanico.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridMecanico.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridMecanico.DisplayLayout.GroupByBox.Hidden = true;
            this.gridMecanico.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridMecanico.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridMecanico.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridMecanico.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridMecanico.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridMecanico.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridMecanico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMecanico.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridMecanico.Location = new System.Drawing.Point(0, 0);
            this.gridMecanico.Name = "gridMecanico";
            this.gridMecanico.Size = new System.Drawing.Size(795, 531);
            this.gridMecanico.TabIndex = 26;
            this.gridMecanico.Text = "Datos";
            this.gridMecanico.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridMecanico.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridMecanico_ClickCell);
            // 
            // PagePorVendedor
            // 
            this.PagePorVendedor.Caption = "PagePorVendedor";
            this.PagePorVendedor.Controls.Add(this.panelControl2);
            this.PagePorVendedor.Controls.Add(this.panelControl1);
            this.PagePorVendedor.Name = "PagePorVendedor";
            this.PagePorVendedor.Size = new System.Drawing.Size(795, 531);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridVendedor);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(795, 393);
            this.panelControl2.TabIndex = 27;
            // 
            // gridVendedor
            // 
            this.gridVendedor.DataMember = "dtVendedores";
            this.gridVendedor.DataSource = this.dsReporteComisiones1;
            appearance2.BackColor = System.Drawing.Color.White;
            this.gridVendedor.DisplayLayout.Appearance = appearance2;
            this.gridVendedor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            appearance3.BackColor = System.Drawing.Color.FromArgb(100, 181, 246);
            ultraGridColumn4.Header.Appearance = appearance3;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 376;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance4;
            ultraGridColumn6.Format = "#,##0";
            ultraGridColumn6.Header.Caption = "VENTA TOTAL";
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Width = 151;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance5;
            ultraGridColumn7.Format = "#,##0";
            ultraGridColumn7.Header.Caption = "COMISION";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 131;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance6;
            ultraGridColumn8.Format = "#,##0";
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Width = 112;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            appearance7.BackColor = System.Drawing.Color.FromArgb(0, 64, 132);
            appearance7.ForeColor = System.Drawing.Color.White;
            ultraGridBand2.Override.HeaderAppearance = appearance7;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Width = 356;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance8;
            ultraGridColumn12.Format = "#,##0";
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.Width = 150;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance9;
            ultraGridColumn13.Format = "#,##0";
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.Width = 131;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance10;
            ultraGridColumn14.Format = "#,##0";
            ultraGridColumn14.Header.Caption = "%";
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn14.Width = 59;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance11;
            ultraGridColumn15.Format = "#,##0";
            ultraGridColumn15.Header.VisiblePosition = 5;
            ultraGridColumn15.Width = 55;
            ultraGridColumn16.Header.VisiblePosition = 6;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            appearance12.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance12.ForeColor = System.Drawing.Color.Black;
            ultraGridBand3.Override.HeaderAppearance = appearance12;
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn19.Width = 192;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn20.CellAppearance = appearance13;
            ultraGridColumn20.Format = "#,##0";
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridColumn20.Width = 127;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance14;
            ultraGridColumn21.Format = "#,##0";
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn21.Width = 118;
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn22.Width = 246;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance15;
            ultraGridColumn23.Format = "#,##0";
            ultraGridColumn23.Header.VisiblePosition = 6;
            ultraGridColumn23.Width = 49;
            ultraGridColumn24.Header.VisiblePosition = 7;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 8;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 9;
            ultraGridColumn26.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            appearance16.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            ultraGridBand4.Override.HeaderAppearance = appearance16;
            this.gridVendedor.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gridVendedor.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.gridVendedor.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.gridVendedor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridVendedor.DisplayLayout.GroupByBox.Hidden = true;
            this.gridVendedor.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridVendedor.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridVendedor.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridVendedor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance17.BackColor = System.Drawing.Color.Yellow;
            appearance17.FontData.BoldAsString = "True";
            this.gridVendedor.DisplayLayout.Override.HotTrackRowAppearance = appearance17;
            this.gridVendedor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridVendedor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridVendedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVendedor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridVendedor.Location = new System.Drawing.Point(2, 2);
            this.gridVendedor.Name = "gridVendedor";
            this.gridVendedor.Size = new System.Drawing.Size(791, 389);
            this.gridVendedor.TabIndex = 25;
            this.gridVendedor.Text = "Datos";
            this.gridVendedor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gridVendedor.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridVendedor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridVendedor_InitializeLayout);
            this.gridVendedor.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.gridVendedor_SummaryValueChanged);
            this.gridVendedor.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridVendedor_ClickCell);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panel2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 393);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(795, 138);
            this.panelControl1.TabIndex = 26;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(791, 134);
            this.panel2.TabIndex = 26;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(34, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(735, 134);
            this.panel7.TabIndex = 4;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel13);
            this.panel9.Controls.Add(this.panel12);
            this.panel9.Controls.Add(this.panel11);
            this.panel9.Controls.Add(this.panel8);
            this.panel9.Controls.Add(this.panel5);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(735, 134);
            this.panel9.TabIndex = 3;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.lblPorcentajeVentaTotal);
            this.panel13.Controls.Add(this.lblPorcentajeVentaComision);
            this.panel13.Controls.Add(this.lblPorcentajeVentaSinComision);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel13.Location = new System.Drawing.Point(645, 33);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(82, 101);
            this.panel13.TabIndex = 9;
            // 
            // lblPorcentajeVentaTotal
            // 
            this.lblPorcentajeVentaTotal.Appearance.BackColor = System.Drawing.Color.White;
            this.lblPorcentajeVentaTotal.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentajeVentaTotal.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPorcentajeVentaTotal.Appearance.Options.UseBackColor = true;
            this.lblPorcentajeVentaTotal.Appearance.Options.UseFont = true;
            this.lblPorcentajeVentaTotal.Appearance.Options.UseForeColor = true;
            this.lblPorcentajeVentaTotal.Appearance.Options.UseTextOptions = true;
            this.lblPorcentajeVentaTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPorcentajeVentaTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPorcentajeVentaTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPorcentajeVentaTotal.Location = new System.Drawing.Point(0, 66);
            this.lblPorcentajeVentaTotal.Name = "lblPorcentajeVentaTotal";
            this.lblPorcentajeVentaTotal.Size = new System.Drawing.Size(82, 33);
            this.lblPorcentajeVentaTotal.TabIndex = 5;
            // 
            // lblPorcentajeVentaComision
            // 
            this.lblPorcentajeVentaComision.Appearance.BackColor = System.Drawing.Color.White;
            this.lblPorcentajeVentaComision.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentajeVentaComision.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPorcentajeVentaComision.Appearance.Options.UseBackColor = true;
            this.lblPorcentajeVentaComision.Appearance.Options.UseFont = true;
            this.lblPorcentajeVentaComision.Appearance.Options.UseForeColor = true;
            this.lblPorcentajeVentaComision.Appearance.Options.UseTextOptions = true;
            this.lblPorcentajeVentaComision.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPorcentajeVentaComision.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPorcentajeVentaComision.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPorcentajeVentaComision.Location = new System.Drawing.Point(0, 33);
            this.lblPorcentajeVentaComision.Name = "lblPorcentajeVentaComision";
            this.lblPorcentajeVentaComision.Size = new System.Drawing.Size(82, 33);
            this.lblPorcentajeVentaComision.TabIndex = 4;
            // 
            // lblPorcentajeVentaSinComision
            // 
            this.lblPorcentajeVentaSinComision.Appearance.BackColor = System.Drawing.Color.White;
            this.lblPorcentajeVentaSinComision.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentajeVentaSinComision.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPorcentajeVentaSinComision.Appearance.Options.UseBackColor = true;
            this.lblPorcentajeVentaSinComision.Appearance.Options.UseFont = true;
            this.lblPorcentajeVentaSinComision.Appearance.Options.UseForeColor = true;
            this.lblPorcentajeVentaSinComision.Appearance.Options.UseTextOptions = true;
            this.lblPorcentajeVentaSinComision.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPorcentajeVentaSinComision.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPorcentajeVentaSinComision.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPorcentajeVentaSinComision.Location = new System.Drawing.Point(0, 0);
            this.lblPorcentajeVentaSinComision.Name = "lblPorcentajeVentaSinComision";
            this.lblPorcentajeVentaSinComision.Size = new System.Drawing.Size(82, 33);
            this.lblPorcentajeVentaSinComision.TabIndex = 3;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.lblPorcentajeComision);
            this.panel12.Controls.Add(this.lblPorcentajeConComision);
            this.panel12.Controls.Add(this.lblPorcentajeSinComision);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.Location = new System.Drawing.Point(563, 33);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(82, 101);
            this.panel12.TabIndex = 8;
            // 
            // lblPorcentajeComision
            // 
            this.lblPorcentajeComision.Appearance.BackColor = System.Drawing.Color.White;
            this.lblPorcentajeComision.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentajeComision.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPorcentajeComision.Appearance.Options.UseBackColor = true;
            this.lblPorcentajeComision.Appearance.Options.UseFont = true;
            this.lblPorcentajeComision.Appearance.Options.UseForeColor = true;
            this.lblPorcentajeComision.Appearance.Options.UseTextOptions = true;
            this.lblPorcentajeComision.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPorcentajeComision.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPorcentajeComision.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPorcentajeComision.Location = new System.Drawing.Point(0, 66);
            this.lblPorcentajeComision.Name = "lblPorcentajeComision";
            this.lblPorcentajeComision.Size = new System.Drawing.Size(82, 33);
            this.lblPorcentajeComision.TabIndex = 5;
            // 
            // lblPorcentajeConComision
            // 
            this.lblPorcentajeConComision.Appearance.BackColor = System.Drawing.Color.White;
            this.lblPorcentajeConComision.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentajeConComision.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPorcentajeConComision.Appearance.Options.UseBackColor = true;
            this.lblPorcentajeConComision.Appearance.Options.UseFont = true;
            this.lblPorcentajeConComision.Appearance.Options.UseForeColor = true;
            this.lblPorcentajeConComision.Appearance.Options.UseTextOptions = true;
            this.lblPorcentajeConComision.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPorcentajeConComision.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPorcentajeConComision.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPorcentajeConComision.Location = new System.Drawing.Point(0, 33);
            this.lblPorcentajeConComision.Name = "lblPorcentajeConComision";
            this.lblPorcentajeConComision.Size = new System.Drawing.Size(82, 33);
            this.lblPorcentajeConComision.TabIndex = 4;
            // 
            // lblPorcentajeSinComision
            // 
            this.lblPorcentajeSinComision.Appearance.BackColor = System.Drawing.Color.White;
            this.lblPorcentajeSinComision.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentajeSinComision.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPorcentajeSinComision.Appearance.Options.UseBackColor = true;
            this.lblPorcentajeSinComision.Appearance.Options.UseFont = true;
            this.lblPorcentajeSinComision.Appearance.Options.UseForeColor = true;
            this.lblPorcentajeSinComision.Appearance.Options.UseTextOptions = true;
            this.lblPorcentajeSinComision.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPorcentajeSinComision.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPorcentajeSinComision.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPorcentajeSinComision.Location = new System.Drawing.Point(0, 0);
            this.lblPorcentajeSinComision.Name = "lblPorcentajeSinComision";
            this.lblPorcentajeSinComision.Size = new System.Drawing.Size(82, 33);
            this.lblPorcentajeSinComision.TabIndex = 3;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.lblTotalComisiones);
            this.panel11.Controls.Add(this.lblTotalComisionesConComision);
            this.panel11.Controls.Add(this.lblTotalComisionesSinComision);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(387, 33);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(176, 101);
            this.panel11.TabIndex = 7;
            // 
            // lblTotalComisiones
            // 
            this.lblTotalComisiones.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTotalComisiones.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalComisiones.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalComisiones.Appearance.Options.UseBackColor = true;
            this.lblTotalComisiones.Appearance.Options.UseFont = true;
            this.lblTotalComisiones.Appearance.Options.UseForeColor = true;
            this.lblTotalComisiones.Appearance.Options.UseTextOptions = true;
            this.lblTotalComisiones.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalComisiones.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalComisiones.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalComisiones.Location = new System.Drawing.Point(0, 66);
            this.lblTotalComisiones.Name = "lblTotalComisiones";
            this.lblTotalComisiones.Size = new System.Drawing.Size(176, 33);
            this.lblTotalComisiones.TabIndex = 5;
            // 
            // lblTotalComisionesConComision
            // 
            this.lblTotalComisionesConComision.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTotalComisionesConComision.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalComisionesConComision.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalComisionesConComision.Appearance.Options.UseBackColor = true;
            this.lblTotalComisionesConComision.Appearance.Options.UseFont = true;
            this.lblTotalComisionesConComision.Appearance.Options.UseForeColor = true;
            this.lblTotalComisionesConComision.Appearance.Options.UseTextOptions = true;
            this.lblTotalComisionesConComision.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalComisionesConComision.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalComisionesConComision.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalComisionesConComision.Location = new System.Drawing.Point(0, 33);
            this.lblTotalComisionesConComision.Name = "lblTotalComisionesConComision";
            this.lblTotalComisionesConComision.Size = new System.Drawing.Size(176, 33);
            this.lblTotalComisionesConComision.TabIndex = 4;
            // 
            // lblTotalComisionesSinComision
            // 
            this.lblTotalComisionesSinComision.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTotalComisionesSinComision.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalComisionesSinComision.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalComisionesSinComision.Appearance.Options.UseBackColor = true;
            this.lblTotalComisionesSinComision.Appearance.Options.UseFont = true;
            this.lblTotalComisionesSinComision.Appearance.Options.UseForeColor = true;
            this.lblTotalComisionesSinComision.Appearance.Options.UseTextOptions = true;
            this.lblTotalComisionesSinComision.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalComisionesSinComision.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalComisionesSinComision.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalComisionesSinComision.Location = new System.Drawing.Point(0, 0);
            this.lblTotalComisionesSinComision.Name = "lblTotalComisionesSinComision";
            this.lblTotalComisionesSinComision.Size = new System.Drawing.Size(176, 33);
            this.lblTotalComisionesSinComision.TabIndex = 3;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblTotalVentas);
            this.panel8.Controls.Add(this.lblTotalVentasConComision);
            this.panel8.Controls.Add(this.lblTotalVentasSinComision);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(211, 33);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(176, 101);
            this.panel8.TabIndex = 6;
            // 
            // lblTotalVentas
            // 
            this.lblTotalVentas.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTotalVentas.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalVentas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalVentas.Appearance.Options.UseBackColor = true;
            this.lblTotalVentas.Appearance.Options.UseFont = true;
            this.lblTotalVentas.Appearance.Options.UseForeColor = true;
            this.lblTotalVentas.Appearance.Options.UseTextOptions = true;
            this.lblTotalVentas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalVentas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalVentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalVentas.Location = new System.Drawing.Point(0, 66);
            this.lblTotalVentas.Name = "lblTotalVentas";
            this.lblTotalVentas.Size = new System.Drawing.Size(176, 33);
            this.lblTotalVentas.TabIndex = 5;
            // 
            // lblTotalVentasConComision
            // 
            this.lblTotalVentasConComision.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTotalVentasConComision.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalVentasConComision.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalVentasConComision.Appearance.Options.UseBackColor = true;
            this.lblTotalVentasConComision.Appearance.Options.UseFont = true;
            this.lblTotalVentasConComision.Appearance.Options.UseForeColor = true;
            this.lblTotalVentasConComision.Appearance.Options.UseTextOptions = true;
            this.lblTotalVentasConComision.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalVentasConComision.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalVentasConComision.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalVentasConComision.Location = new System.Drawing.Point(0, 33);
            this.lblTotalVentasConComision.Name = "lblTotalVentasConComision";
            this.lblTotalVentasConComision.Size = new System.Drawing.Size(176, 33);
            this.lblTotalVentasConComision.TabIndex = 4;
            // 
            // lblTotalVentasSinComision
            // 
            this.lblTotalVentasSinComision.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTotalVentasSinComision.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalVentasSinComision.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalVentasSinComision.Appearance.Options.UseBackColor = true;
            this.lblTotalVentasSinComision.Appearance.Options.UseFont = true;
            this.lblTotalVentasSinComision.Appearance.Options.UseForeColor = true;
            this.lblTotalVentasSinComision.Appearance.Options.UseTextOptions = true;
            this.lblTotalVentasSinComision.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalVentasSinComision.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalVentasSinComision.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalVentasSinComision.Location = new System.Drawing.Point(0, 0);
            this.lblTotalVentasSinComision.Name = "lblTotalVentasSinComision";
            this.lblTotalVentasSinComision.Size = new System.Drawing.Size(176, 33);
            this.lblTotalVentasSinComision.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.labelControl7);
            this.panel5.Controls.Add(this.labelControl6);
            this.panel5.Controls.Add(this.labelControl4);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 33);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(211, 101);
            this.panel5.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 64, 132);
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl7.Location = new System.Drawing.Point(0, 66);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(211, 33);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "TOTAL";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 64, 132);
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl6.Location = new System.Drawing.Point(0, 33);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(211, 33);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "TOTAL C/ COMISION";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 64, 132);
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl4.Location = new System.Drawing.Point(0, 0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(211, 33);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "TOTAL S/ COMISION";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.labelControl5);
            this.panel10.Controls.Add(this.labelControl2);
            this.panel10.Controls.Add(this.labelControl1);
            this.panel10.Controls.Add(this.labelControl3);
            this.panel10.Controls.Add(this.panel4);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(735, 33);
            this.panel10.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 64, 132);
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl5.Location = new System.Drawing.Point(645, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(82, 33);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "% VENTA";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 64, 132);
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(563, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(82, 33);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "% COM";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 64, 132);
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(387, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(176, 33);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "COMISIONES";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 64, 132);
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl3.Location = new System.Drawing.Point(211, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(176, 33);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "VENTAS";
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(211, 33);
            this.panel4.TabIndex = 0;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(34, 134);
            this.panel6.TabIndex = 1;
            // 
            // pnlEncabezado
            // 
            this.pnlEncabezado.Controls.Add(this.lblTitulo);
            this.pnlEncabezado.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEncabezado.Location = new System.Drawing.Point(5, 5);
            this.pnlEncabezado.Name = "pnlEncabezado";
            this.pnlEncabezado.Size = new System.Drawing.Size(795, 27);
            this.pnlEncabezado.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 64, 132);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseTextOptions = true;
            this.lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(795, 27);
            this.lblTitulo.TabIndex = 22;
            this.lblTitulo.Text = "REPORTE DE COMISIONES";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlToggle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(5, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(795, 49);
            this.panel1.TabIndex = 4;
            // 
            // pnlToggle
            // 
            this.pnlToggle.Controls.Add(this.toggleMarcados);
            this.pnlToggle.Controls.Add(this.lblToggle);
            this.pnlToggle.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlToggle.Location = new System.Drawing.Point(0, 0);
            this.pnlToggle.Name = "pnlToggle";
            this.pnlToggle.Size = new System.Drawing.Size(201, 49);
            this.pnlToggle.TabIndex = 1;
            // 
            // toggleMarcados
            // 
            this.toggleMarcados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toggleMarcados.EditValue = AnalisisInformacion.Properties.Resources.iconToggleDerecha;
            this.toggleMarcados.Location = new System.Drawing.Point(0, 0);
            this.toggleMarcados.Name = "toggleMarcados";
            this.toggleMarcados.Properties.AllowAnimationOnValueChanged = DevExpress.Utils.DefaultBoolean.False;
            this.toggleMarcados.Properties.AllowFocused = false;
            this.toggleMarcados.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.toggleMarcados.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.toggleMarcados.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.toggleMarcados.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.toggleMarcados.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.toggleMarcados.Size = new System.Drawing.Size(105, 49);
            this.toggleMarcados.TabIndex = 2;
            this.toggleMarcados.Click += new System.EventHandler(this.toggleMarcados_Click);
            // 
            // lblToggle
            // 
            this.lblToggle.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToggle.Appearance.Options.UseFont = true;
            this.lblToggle.Appearance.Options.UseTextOptions = true;
            this.lblToggle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblToggle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblToggle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblToggle.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblToggle.Location = new System.Drawing.Point(105, 0);
            this.lblToggle.Name = "lblToggle";
            this.lblToggle.Size = new System.Drawing.Size(96, 49);
            this.lblToggle.TabIndex = 1;
            this.lblToggle.Text = "POR VENDEDOR";
            // 
            // frmReporteComisionesPorVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1072, 617);
            this.Controls.Add(this.NavegacionPrincipal);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlEncabezado);
            this.Controls.Add(this.panel3);
            this.Name = "frmReporteComisionesPorVendedor";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "Reporte de Comisiones";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCanales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glCanales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCanales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReporteComisiones1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCanales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCanal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGrupoSleecciondo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glSucursales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReporteComisiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSucursales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSucursalSeleccionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarcarDesmarcar_Canales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarcarDesmarcar_Grupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarcarDesmarcar_Sucursales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NavegacionPrincipal)).EndInit();
            this.NavegacionPrincipal.ResumeLayout(false);
            this.pagePorMecanico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMecanico)).EndInit();
            this.PagePorVendedor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.pnlEncabezado.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlToggle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleMarcados.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
