/*
 * A Windows Forms screen for management that compares sales and commission figures for two years
 * across several tabs, each pairing a grid with a chart. The constructor stores a PostgreSQL
 * connection, sets the two year editors to last year and this year, and shows or hides filter
 * controls for the selected tab. It then fills the month, branch, group, channel and seller
 * pickers, and finally adds footer sums to the grids. The month, branch, group and channel lookups
 * query one statistics table limited to rows of either year, so the year editors must hold their
 * values before those loaders run. The group, channel and branch loaders share the typed dataset
 * dsReporteComisiones1, and each of its rows carries a selection flag plus a check icon.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinChart;

namespace AnalisisInformacion.Analisis_Diario_Gerencia
{
    public partial class frmAnalisisDiarioGerencia : Form
    {
        private PgSqlConnection psConnection;
        private string sSucursal;
        private int v_minuto = 1;
        private int v_segundo = 59;
        private string tiempo;
        private Boolean v_timer_detenido;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private dsDatos dsDatos1;
        private Infragistics.Win.UltraWinChart.UltraChart Grafico;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl uTabPrincipal;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private Infragistics.Win.UltraWinChart.UltraChart Grafico2;
        private dsDatos dsDatos2;
        private System.Windows.Forms.ErrorProvider errorProvider2;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid3;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter6;
        private Infragistics.Win.UltraWinChart.UltraChart graficosVentasComisiones;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblTituloFiltro;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageVentasComisionesMensual;
        private Infragistics.Win.UltraWinChart.UltraChart charComisionesMensuales;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter7;
        private System.Windows.Forms.Timer tmrActualizacion;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabVentasCoimisionesPorVendedor;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridVentasVsComisionesPorVendedor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter9;
        private Infragistics.Win.UltraWinChart.UltraChart chartVentasVsComisionesPorVendedor;
        private DevExpress.Utils.FlyoutPanel popupResumen;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl2;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl lblDiferenciaComision;
        private DevExpress.XtraEditors.LabelControl lblDiferenciaVentas;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.LabelControl lbltotalSegundoAnio;
        private DevExpress.XtraEditors.LabelControl lblComisionSegundoAnio;
        private DevExpress.XtraEditors.LabelControl lblVentasSegundoAnio;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.LabelControl lblTotalPrimerAnio;
        private DevExpress.XtraEditors.LabelControl lblComisionPrimerAnio;
        private DevExpress.XtraEditors.LabelControl lblVentasPrimerAnio;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.LabelControl lblSegundoAnio;
        private DevExpress.XtraEditors.LabelControl lblPrimerAnio;
        private DevExpress.XtraEditors.LabelControl lblNombreVendedor;
        private DevExpress.XtraEditors.PictureEdit cmdCerrarPopup;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabVentasComisionesPorSucursal;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridVentasComisionesPorSucursal;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel18;
        private DevExpress.XtraEditors.LabelControl lblTotalPorcentaje;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.Panel panel17;
        private DevExpress.XtraEditors.LabelControl lblTotalComisiones;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.Panel panel16;
        private DevExpress.XtraEditors.LabelControl lblTotalVentas;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Panel panel15;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridResumen;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter10;
        private System.Windows.Forms.BindingSource bsReporteComisiones;
        private dsReporteComisiones dsReporteComisiones1;
        private System.Windows.Forms.BindingSource bsGrupo;
        private System.Windows.Forms.BindingSource bsCanales;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private DevExpress.XtraEditors.TextEdit txtCanales;
        private DevExpress.XtraEditors.GridLookUpEdit glCanales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCanales;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colcanal_venta;
        private DevExpress.XtraEditors.TextEdit txtGrupo;
        private DevExpress.XtraEditors.GridLookUpEdit glGrupo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGrupos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colgrupo;
        private DevExpress.XtraEditors.TextEdit txtSucursales;
        private DevExpress.XtraEditors.GridLookUpEdit glSucursales;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSucursales;
        private DevExpress.XtraGrid.Columns.GridColumn colimagen;
        private DevExpress.XtraGrid.Columns.GridColumn colseleccionado;
        private DevExpress.XtraGrid.Columns.GridColumn colsucursal;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkComisiones;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkVentas;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCanales;
        private Infragistics.Win.Misc.UltraLabel lblCanales;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGrupo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSucursal;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel lblMesAEvaluar;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbMes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel lblAnios;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtAnio1;
        private Infragistics.Win.Misc.UltraLabel lblSucursal;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtAnio2;
        private Infragistics.Win.Misc.UltraButton cmdCargarDatos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.PictureEdit cmdImportarExcel;
        private Infragistics.Win.Misc.UltraLabel lblVendedor;
        private Infragistics.Win.Misc.UltraLabel lblDiaHasta;
        private Infragistics.Win.Misc.UltraLabel lblDiaDesde;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDiaHasta;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDiaDesde;
        private System.Windows.Forms.BindingSource bsVendedores;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkQuitarSeleccion;
        private DevExpress.XtraEditors.GridLookUpEdit glVendedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colsucursal1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;

        /// <summary>
        /// Read only by SetSummaries, which turns its current value into the display format of the
        /// porcentaje_venta footer. The constructor sets it to 0 just before SetSummaries runs, so
        /// that footer's format becomes the text "0". Changing the property later does not touch
        /// the existing footer.
        /// </summary>
        public decimal proPorcentajeVentas { get; set; }

        /// <summary>
        /// Builds the form for a given connection and branch code. The steps run in a fixed order:
        /// controls first, then the year values, then the lookups that read those years, and the
        /// grid summaries last.
        /// </summary>
        public frmAnalisisDiarioGerencia(PgSqlConnection pconnection, string pSucursal)
        {
            // Must run before anything else here, because every later step reads or writes
            // designer-created controls.
            InitializeComponent();

            CheckForIllegalCrossThreadCalls = false;

            this.lblTituloFiltro.Text = "VENTAS";

            // The connection is kept but not opened here. The branch, group and channel loaders
            // open it on demand when its state is not Open.
            this.psConnection = pconnection;
            this.sSucursal = pSucursal;

            // Set before SetSummaries runs below, because that method copies this value into a
            // footer format once.
            this.proPorcentajeVentas = 0;

            // In 2024, for example, this gives 2023 in the first editor and 2024 in the second.
            // Every lookup query below binds these two values as :anio1 and :anio2.
            this.txtAnio1.Value = DateTime.Now.Year - 1;
            this.txtAnio2.Value = DateTime.Now.Year;

            // Visibility here depends on whichever tab the designer left selected, because no tab
            // change has happened yet.
            this.CargarAparienciaFiltros();

            // The month list is loaded first, before any loader has opened the connection. Its
            // exceptions are not caught, so a failure there stops construction.
            this.CargarMeses();
            this.CargarSucursales();
            this.CargarGrupos();
            this.CargarCanales();
            this.CargarVendedores();

            // Runs after the grids exist, so their bands and columns can be read. Calling it again
            // would add a second set of summaries beside the first.
            this.SetSummaries();
        }

        #region cosas copadas

        /// <summary>
        /// Adds Sum footers to the first band of three grids. ultraGrid1 and ultraGrid2 are chosen
        /// by rule: a column qualifies when its data type name contains "Decimal", its caption has
        /// neither "Acum" nor "%", and its group header caption has no "%". ultraGrid3 is chosen by
        /// listing column keys one by one.
        /// </summary>
        private void SetSummaries()
        {
            foreach (UltraGridColumn column in ultraGrid1.DisplayLayout.Bands[0].Columns)
            {
                // DataType.ToString() gives the full type name, such as "System.Decimal". A
                // nullable decimal's name also contains "Decimal". Running totals and percentages
                // are left out because adding them up gives no meaningful total.
                if (column.DataType.ToString().Contains("Decimal") &&
                     !(column.Header.Caption.Contains("Acum") || column.Header.Caption.Contains("%") || column.Group.Header.Caption.Contains("%")))
                { 
                    SummarySettings sumAll = ultraGrid1.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, column);
                    sumAll.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    // Shows the sum rounded to a whole number with group separators from the
                    // current culture. For example, 1234567.8 is shown as 1,234,568 under an
                    // English culture.
                    sumAll.DisplayFormat = "{0:#,##0}";
                }
            }

            // Applies the same rule as for ultraGrid1, column by column, to the second grid.
            foreach (UltraGridColumn column in ultraGrid2.DisplayLayout.Bands[0].Columns)
            {
                if (column.DataType.ToString().Contains("Decimal") &&
                     !(column.Header.Caption.Contains("Acum") || column.Header.Caption.Contains("%") || column.Group.Header.Caption.Contains("%")))
                { 
                    SummarySettings sumAll = ultraGrid2.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, column);
                    sumAll.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    sumAll.DisplayFormat = "{0:#,##0}";
                }
            }

            // Each key is matched against every column of the band, so each named column gets
            // exactly one footer. Keys that are not in the band add nothing.
            foreach (UltraGridColumn column in ultraGrid3.DisplayLayout.Bands[0].Columns)
            {
                if (column.Key == "venta_diaria_anio1")
                {
                    SummarySettings sumAll = ultraGrid3.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, column);
                    sumAll.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    sumAll.DisplayFormat = "{0:#,##0}";
                }

                if (column.Key == "comision_diaria_anio1")
                {
                    SummarySettings sumAll = ultraGrid3.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, column);
                    sumAll.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    sumAll.DisplayFormat = "{0:#,##0}";
                }

                if (column.Key == "porcentaje_comision_anio1")
                {
                    SummarySettings sumAll = ultraGrid3.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, column);
                    sumAll.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    // "" + 0 produces the format text "0". It has no {0} placeholder, so this
                    // footer shows the fixed text 0 and not the computed sum of the percentages.
                    sumAll.DisplayFormat = "" + 0;
                }

                if (column.Key == "porcentaje_comision_anio2")
                {
                    SummarySettings sumAll = ultraGrid3.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, column);
                    sumAll.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    // Same fixed "0" footer as the first-year percentage, for the same reason.
                    sumAll.DisplayFormat = "" + 0;
                }

                if (column.Key == "venta_diaria_anio2")
                {
                    SummarySettings sumAll = ultraGrid3.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, column);
                    sumAll.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    sumAll.DisplayFormat = "{0:#,##0}";
                }

                if (column.Key == "comision_diaria_anio2")
                {
                    SummarySettings sumAll = ultraGrid3.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, column);
                    sumAll.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    sumAll.DisplayFormat = "{0:#,##0}";
                }

                // Year-on-year differences are summed like the raw amounts, with the same
                // whole-number format.
                if (column.Key == "dif_venta")
                {
                    SummarySettings sumAll = ultraGrid3.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, column);
                    sumAll.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    sumAll.DisplayFormat = "{0:#,##0}";
                }

                if (column.Key == "dif_comision")
                {
                    SummarySettings sumAll = ultraGrid3.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, column);
                    sumAll.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    sumAll.DisplayFormat = "{0:#,##0}";
                }

                if (column.Key == "porcentaje_venta")
                {
                    // This fetches the same band and column the loop is already on, through the
                    // band's Columns collection.
                    UltraGridBand band2 = ultraGrid3.DisplayLayout.Bands[0];

                    SummarySettings sumRankingVenta2 = band2.Summaries.Add(SummaryType.Sum, band2.Columns["porcentaje_venta"]);
                    sumRankingVenta2.Appearance.TextHAlign = Infragistics.Win.HAlign.Right; 
                    // The format becomes the text form of proPorcentajeVentas at this moment. A
                    // value of 0 gives "0", and a value of 12.5 would give "12.5". Either way it
                    // has no placeholder, so the footer shows that fixed text whatever the
                    // column's sum is.
                    sumRankingVenta2.DisplayFormat = "" + this.proPorcentajeVentas;
                }

                if (column.Key == "porcentaje_comision")
                {
                    UltraGridBand band2 = ultraGrid3.DisplayLayout.Bands[0];

                    SummarySettings sumRankingComision2 = band2.Summaries.Add(SummaryType.Sum, band2.Columns["porcentaje_comision"]);
                    sumRankingComision2.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    // Fixed "0" footer text, so no sum of commission percentages is shown.
                    sumRankingComision2.DisplayFormat = "" + 0;
                }
            }
        }

        #endregion

        #region Configuración
        /// <summary>
        /// Sets filter visibility in two stages. First every filter control is reset to a default
        /// layout: channels, month, both years and the branch picker are shown; the day range,
        /// seller picker and sales/commission checkboxes are hidden; the years label is plural.
        /// Then the selected tab adjusts that layout. Because of the reset, the result depends only
        /// on the current tab and not on any earlier call.
        /// </summary>
        private void CargarAparienciaFiltros()
        {
            chkComisiones.Visible = false;
            chkVentas.Visible = false;
            lblCanales.Visible = true;
            glCanales.Visible = true;
            txtCanales.Visible = true;
            txtDiaHasta.Visible = false;
            txtDiaDesde.Visible = false;
            lblDiaDesde.Visible = false;
            lblDiaHasta.Visible = false;
            glVendedor.Visible = false;
            lblVendedor.Visible = false;
            this.lblMesAEvaluar.Visible = true;
            this.cmbMes.Visible = true;
            this.lblAnios.Text = "AÑOS A EVALUAR";
            this.txtAnio1.Visible = true;
            this.txtAnio2.Visible = true;
            this.glSucursales.Visible = true;
            this.lblSucursal.Visible = true;
            this.chkSucursal.Visible = true;
            this.txtSucursales.Visible = true;

            // At most one branch of this chain applies. A tab not listed here keeps the default
            // layout unchanged.
            if (uTabPrincipal.SelectedTab == ultraTabPageControl1.Tab)
            {
                // Only the first tab lets the user choose between sales and commissions.
                chkComisiones.Visible = true;
                chkVentas.Visible = true;
            }

            else if (uTabPrincipal.SelectedTab == ultraTabPageControl2.Tab)
            {
                // The second tab swaps the channel filter for a from/to day range.
                lblCanales.Visible = false;
                glCanales.Visible = false;
                txtCanales.Visible = false;
                lblDiaHasta.Visible = true;
                lblDiaDesde.Visible = true;
                txtDiaDesde.Visible = true;
                txtDiaHasta.Visible = true;
            }

            else if (uTabPrincipal.SelectedTab == ultraTabPageControl3.Tab)
            {
                // The third tab adds the seller picker on top of the defaults.
                glVendedor.Visible = true;
                lblVendedor.Visible = true;
            }

            else if (this.uTabPrincipal.SelectedTab == tabPageVentasComisionesMensual.Tab)
            {
                // Monthly and per-seller views cover whole years, so the month picker is hidden on
                // both.
                this.lblMesAEvaluar.Visible = false;
                this.cmbMes.Visible = false;
            }

            else if (this.uTabPrincipal.SelectedTab == tabVentasCoimisionesPorVendedor.Tab)
            {
                this.lblMesAEvaluar.Visible = false;
                this.cmbMes.Visible = false;
            }
            else if (this.uTabPrincipal.SelectedTab == tabVentasComisionesPorSucursal.Tab)
            {
                // The per-branch tab compares branches within a single year. Its label switches to
                // singular, the second year is hidden, and the branch picker and its checkbox,
                // label and text are hidden too.
                this.lblAnios.Text = "AÑO A EVALUAR";
                this.txtAnio2.Visible = false;
                this.glSucursales.Visible = false;
                this.chkSucursal.Visible = false;
                this.lblSucursal.Visible = false;
                this.txtSucursales.Visible = false;
            }
        }

        /// <summary>
        /// Loads the distinct sales channels that have data in either of the two years into
        /// dtCanales, then marks every row as selected.
        /// </summary>
        private void CargarCanales()
        {
            // Opens the shared connection only when it is not already open, so repeated loads
            // reuse the one connection.
            if (psConnection.State != ConnectionState.Open) this.psConnection.Open();

            PgSqlCommand cmd = new PgSqlCommand(@"SELECT DISTINCT x.canal_venta
                           FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda x                             
                           WHERE  ( x.anio = :anio1 or x.anio = :anio2 )
	                       ORDER BY x.canal_venta", psConnection);
            // The values come straight from the year editors, so they must be set before this
            // runs, as the constructor does.
            cmd.Parameters.Add("anio1", PgSqlType.Int).Value = this.txtAnio1.Value;
            cmd.Parameters.Add("anio2", PgSqlType.Int).Value = this.txtAnio2.Value;

            try
            {
                // Clearing first keeps a reload from adding its rows after the old ones in the
                // table.
                dsReporteComisiones1.dtCanales.Clear();
                new PgSqlDataAdapter(cmd).Fill(dsReporteComisiones1.dtCanales);

                foreach (dsReporteComisiones.dtCanalesRow row in dsReporteComisiones1.dtCanales)
                {
                    // Starts with every channel selected and shows the check icon. AcceptChanges
                    // returns the row to Unchanged, so this default marking is not recorded as a
                    // user edit.
                    row.seleccionado = true;
                    row.imagen = AnalisisInformacion.Properties.Resources.iconCheck16; 
                    row.AcceptChanges();
                    
                    // Set inside the loop, so it happens only when at least one channel came back.
                    // With no rows the text keeps its previous value.
                    this.txtCanales.Text = "TODOS";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads the distinct groups for either year into dtGrupo the same way, with every row
        /// selected. An exception during the fill is caught with no action, which leaves the table
        /// cleared or partly filled.
        /// </summary>
        private void CargarGrupos()
        {
            if (psConnection.State != ConnectionState.Open) this.psConnection.Open();

            PgSqlCommand cmd = new PgSqlCommand(@"SELECT DISTINCT x.grupo           
                           FROM  analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda x   
                           WHERE ( x.anio = :anio1 or x.anio = :anio2 )	                              
                           ORDER BY x.grupo", psConnection);
            cmd.Parameters.Add("anio1", PgSqlType.Int).Value = this.txtAnio1.Value;
            cmd.Parameters.Add("anio2", PgSqlType.Int).Value = this.txtAnio2.Value;

            try
            {
                // Cleared before each fill so that reloading does not stack the new rows onto the
                // old ones.
                dsReporteComisiones1.dtGrupo.Clear();
                new PgSqlDataAdapter(cmd).Fill(dsReporteComisiones1.dtGrupo);

                foreach (dsReporteComisiones.dtGrupoRow row in dsReporteComisiones1.dtGrupo)
                {
                    // The selection flag and icon start true for every group, and committing the
                    // row keeps its state Unchanged.
                    row.seleccionado = true;
                    row.imagen = AnalisisInformacion.Properties.Resources.iconCheck16;
                    row.AcceptChanges();

                    this.txtGrupo.Text = "TODOS";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads the branches with data in either year, keeping only those the join to
        /// public.localidades marks as active (loc.activa). Every branch starts selected, and the
        /// summary text reads "TODAS".
        /// </summary>
        private void CargarSucursales()
        {
            if (psConnection.State != ConnectionState.Open) this.psConnection.Open();

            // The inner join drops any branch code that has no matching localidades row, even when
            // it has statistics for these years.
            PgSqlCommand cmd = new PgSqlCommand(@" SELECT DISTINCT x.sucursal
                            FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda x JOIN
						         public.localidades loc on x.sucursal = loc.sucursal
                            WHERE ( anio = :anio1 or anio = :anio2 ) AND
							        loc.activa
                            ORDER BY x.sucursal", psConnection);
            cmd.Parameters.Add("anio1", PgSqlType.Int).Value = this.txtAnio1.Value;
            cmd.Parameters.Add("anio2", PgSqlType.Int).Value = this.txtAnio2.Value;

            try
            {
                // Emptied before the fill so a reload with other years replaces the list instead
                // of adding to it.
                dsReporteComisiones1.dtSucursales.Clear();
                new PgSqlDataAdapter(cmd).Fill(dsReporteComisiones1.dtSucursales);

                foreach (dsReporteComisiones.dtSucursalesRow row in dsReporteComisiones1.dtSucursales)
                {
                    row.seleccionado = true;
                    row.imagen = AnalisisInformacion.Properties.Resources.iconCheck16;
                    row.AcceptChanges();
                    
                    // Like the other loaders, this text is set only when at least one branch row
                    // exists.
                    this.txtSucursales.Text = "TODAS";
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Fills the month combo with each distinct month number and its text that has data in
        /// either year, sorted by month number.
        /// </summary>
        private void CargarMeses()
        {

            // DISTINCT is applied to the pair of month text and number. A month appears once
            // unless its text differs between rows.
            PgSqlCommand cmd = new PgSqlCommand(@"SELECT 
		                            Distinct 
		                            x.mes_text,
		                            x.mes
		
                            FROM 
                                analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda x
                            where 
	                                ( anio = :anio1 or anio = :anio2 )
                            order by x.mes	  ", this.psConnection);
            cmd.Parameters.Add("anio1", PgSqlType.Int).Value = this.txtAnio1.Value;
            cmd.Parameters.Add("anio2", PgSqlType.Int).Value = this.txtAnio2.Value;

            PgSqlDataAdapter da = new PgSqlDataAdapter(cmd);
            // A new table is bound on every call, so the combo's old list is replaced rather than
            // merged.
            DataTable data = new DataTable("dt1");
            da.Fill(data);
            this.cmbMes.DataSource = data;
            
            // The combo's value is the month number, while the user sees mes_text.
            this.cmbMes.ValueMember = "mes";
            this.cmbMes.DisplayMember = "mes_text";


            // Preselects the current month by its number: in March, for example, the value is set
            // to 3.
            cmbMes.Value = DateTime.Now.Month;
        }
        #endregion

    }
}
