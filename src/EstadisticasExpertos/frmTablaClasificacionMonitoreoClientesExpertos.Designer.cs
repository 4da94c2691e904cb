namespace AnalisisInformacion.EstadisticasExpertos
{
    partial class frmTablaClasificacionMonitoreoClientesExpertos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TablaConstruida", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_experto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_01-ene");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_01-ene");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_02-feb");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_02-feb");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_03-mar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_03-mar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_04-abr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_04-abr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_05-may");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_05-may");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_06-jun");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_06-jun");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_07-jul");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_07-jul");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_08-ago");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_08-ago");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_09-sep");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_09-sep");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_10-oct");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_10-oct");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_11-nov");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_11-nov");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_12-dic");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_12-dic");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_total");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("EstadisticasSoloClientes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_experto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Filtros_Values", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("EstadisticasMonitorExpertos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_experto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_number");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Filtros", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtro_columna");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtro_valor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtro_accion");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formulario");
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout1 = new Infragistics.Win.UltraWinGrid.RowLayout("ddsad");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "filtro_columna", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "filtro_valor", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo3 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "filtro_accion", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo4 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "formulario", -1, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTablaClasificacionMonitoreoClientesExpertos));
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.panel1 = new BSE.Windows.Forms.Panel();
            this.cmdExportarRegistros = new Infragistics.Win.Misc.UltraButton();
            this.grdResultSet = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsDatosEstadisticos1 = new dsDatosEstadisticos();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdConClafisicacion = new System.Windows.Forms.RadioButton();
            this.rdSinClasificacion = new System.Windows.Forms.RadioButton();
            this.rdTodos = new System.Windows.Forms.RadioButton();
            this.lblestadoCargaDashboard = new Infragistics.Win.Misc.UltraLabel();
            this.grdSoloClientes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtSql_Where = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grdFiltrosValues = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmdProcesarFiltros = new Infragistics.Win.Misc.UltraButton();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdFiltros = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.origenDeDatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cambiarOrigenDeDatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bkgTrabajador = new System.ComponentModel.BackgroundWorker();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.SalvarDialogo = new System.Windows.Forms.SaveFileDialog();
            this.imgestado = new System.Windows.Forms.PictureBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResultSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosEstadisticos1)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSoloClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSql_Where)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltrosValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgestado)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.FontData.SizeInPoints = 13F;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(77, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(234, 52);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Monitor de Expertos";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraPanel1.ClientArea.Controls.Add(this.panel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.Location = new System.Drawing.Point(6, 27);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(959, 521);
            this.ultraPanel1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.AssociatedSplitter = null;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.CaptionFont = new System.Drawing.Font("Segoe UI", 11.75F, System.Drawing.FontStyle.Bold);
            this.panel1.CaptionHeight = 27;
            this.panel1.Controls.Add(this.cmdExportarRegistros);
            this.panel1.Controls.Add(this.grdResultSet);
            this.panel1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.panel1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panel1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panel1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.panel1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.panel1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.panel1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.panel1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.panel1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panel1.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.panel1.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.panel1.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.panel1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Image = null;
            this.panel1.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.MinimumSize = new System.Drawing.Size(27, 27);
            this.panel1.Name = "panel1";
            this.panel1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.panel1.ShowCloseIcon = true;
            this.panel1.ShowExpandIcon = true;
            this.panel1.ShowXPanderPanelProfessionalStyle = true;
            this.panel1.Size = new System.Drawing.Size(628, 521);
            this.panel1.TabIndex = 5;
            this.panel1.Text = "Tabla Resumen ";
            this.panel1.ToolTipTextCloseIcon = null;
            this.panel1.ToolTipTextExpandIconPanelCollapsed = null;
            this.panel1.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // cmdExportarRegistros
            // 
            this.cmdExportarRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.SizeInPoints = 15F;
            appearance2.ForeColor = System.Drawing.Color.Blue;
            appearance2.Image = global::AnalisisInformacion.Properties.Resources.Excel_icon;
            this.cmdExportarRegistros.Appearance = appearance2;
            this.cmdExportarRegistros.ImageSize = new System.Drawing.Size(48, 48);
            this.cmdExportarRegistros.Location = new System.Drawing.Point(4, 458);
            this.cmdExportarRegistros.Name = "cmdExportarRegistros";
            this.cmdExportarRegistros.Size = new System.Drawing.Size(620, 59);
            this.cmdExportarRegistros.TabIndex = 32;
            this.cmdExportarRegistros.Text = "Exportar Registros a Excel";
            this.cmdExportarRegistros.Click += new System.EventHandler(this.cmdExportarRegistros_Click);
            // 
            // grdResultSet
            // 
            this.grdResultSet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdResultSet.DataMember = "TablaConstruida";
            this.grdResultSet.DataSource = this.dsDatosEstadisticos1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdResultSet.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance3.BackColor = System.Drawing.SystemColors.MenuHighlight;
            appearance3.BackColor2 = System.Drawing.SystemColors.MenuHighlight;
            appearance3.ForeColor = System.Drawing.Color.White;
            this.grdResultSet.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.grdResultSet.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdResultSet.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdResultSet.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdResultSet.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdResultSet.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdResultSet.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.ListIndex;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 192);
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdResultSet.DisplayLayout.Override.SummaryFooterAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdResultSet.DisplayLayout.Override.SummaryValueAppearance = appearance5;
            this.grdResultSet.Location = new System.Drawing.Point(6, 31);
            this.grdResultSet.Name = "grdResultSet";
            this.grdResultSet.Size = new System.Drawing.Size(618, 421);
            this.grdResultSet.TabIndex = 33;
            this.grdResultSet.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.grdResultSet_SummaryValueChanged);
            // 
            // dsDatosEstadisticos1
            // 
            this.dsDatosEstadisticos1.DataSetName = "dsDatosEstadisticos";
            this.dsDatosEstadisticos1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraSplitter1.Location = new System.Drawing.Point(628, 0);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 314;
            this.ultraSplitter1.Size = new System.Drawing.Size(17, 521);
            this.ultraSplitter1.TabIndex = 1;
            this.ultraSplitter1.Click += new System.EventHandler(this.ultraSplitter1_Click);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraGroupBox1);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblestadoCargaDashboard);
            this.ultraPanel2.ClientArea.Controls.Add(this.imgestado);
            this.ultraPanel2.ClientArea.Controls.Add(this.grdSoloClientes);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtSql_Where);
            this.ultraPanel2.ClientArea.Controls.Add(this.grdFiltrosValues);
            this.ultraPanel2.ClientArea.Controls.Add(this.cmdProcesarFiltros);
            this.ultraPanel2.ClientArea.Controls.Add(this.grdDetalle);
            this.ultraPanel2.ClientArea.Controls.Add(this.grdFiltros);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPictureBox1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanel2.Location = new System.Drawing.Point(645, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(314, 521);
            this.ultraPanel2.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.rdConClafisicacion);
            this.ultraGroupBox1.Controls.Add(this.rdSinClasificacion);
            this.ultraGroupBox1.Controls.Add(this.rdTodos);
            this.ultraGroupBox1.Location = new System.Drawing.Point(5, 279);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(304, 45);
            this.ultraGroupBox1.TabIndex = 32;
            this.ultraGroupBox1.Text = "Filtrar Clientes";
            // 
            // rdConClafisicacion
            // 
            this.rdConClafisicacion.AutoSize = true;
            this.rdConClafisicacion.Checked = true;
            this.rdConClafisicacion.Location = new System.Drawing.Point(6, 19);
            this.rdConClafisicacion.Name = "rdConClafisicacion";
            this.rdConClafisicacion.Size = new System.Drawing.Size(106, 17);
            this.rdConClafisicacion.TabIndex = 0;
            this.rdConClafisicacion.TabStop = true;
            this.rdConClafisicacion.Text = "Con Clasificacion";
            this.rdConClafisicacion.UseVisualStyleBackColor = true;
            this.rdConClafisicacion.CheckedChanged += new System.EventHandler(this.rdConClafisicacion_CheckedChanged);
            // 
            // rdSinClasificacion
            // 
            this.rdSinClasificacion.AutoSize = true;
            this.rdSinClasificacion.Location = new System.Drawing.Point(128, 19);
            this.rdSinClasificacion.Name = "rdSinClasificacion";
            this.rdSinClasificacion.Size = new System.Drawing.Size(102, 17);
            this.rdSinClasificacion.TabIndex = 1;
            this.rdSinClasificacion.Text = "Sin Clasificacion";
            this.rdSinClasificacion.UseVisualStyleBackColor = true;
            this.rdSinClasificacion.CheckedChanged += new System.EventHandler(this.rdSinClasificacion_CheckedChanged);
            // 
            // rdTodos
            // 
            this.rdTodos.AutoSize = true;
            this.rdTodos.Location = new System.Drawing.Point(243, 19);
            this.rdTodos.Name = "rdTodos";
            this.rdTodos.Size = new System.Drawing.Size(55, 17);
            this.rdTodos.TabIndex = 2;
            this.rdTodos.Text = "Todos";
            this.rdTodos.UseVisualStyleBackColor = true;
            this.rdTodos.CheckedChanged += new System.EventHandler(this.rdTodos_CheckedChanged);
            // 
            // lblestadoCargaDashboard
            // 
            this.lblestadoCargaDashboard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.ForeColor = System.Drawing.Color.Blue;
            appearance6.TextHAlignAsString = "Center";
            this.lblestadoCargaDashboard.Appearance = appearance6;
            this.lblestadoCargaDashboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblestadoCargaDashboard.Location = new System.Drawing.Point(5, 314);
            this.lblestadoCargaDashboard.Name = "lblestadoCargaDashboard";
            this.lblestadoCargaDashboard.Size = new System.Drawing.Size(304, 26);
            this.lblestadoCargaDashboard.TabIndex = 31;
            // 
            // grdSoloClientes
            // 
            this.grdSoloClientes.DataMember = "EstadisticasSoloClientes";
            this.grdSoloClientes.DataSource = this.dsDatosEstadisticos1;
            ultraGridColumn30.Header.VisiblePosition = 0;
            ultraGridColumn31.Header.VisiblePosition = 1;
            ultraGridColumn32.Header.VisiblePosition = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32});
            this.grdSoloClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdSoloClientes.Location = new System.Drawing.Point(7, 491);
            this.grdSoloClientes.Name = "grdSoloClientes";
            this.grdSoloClientes.Size = new System.Drawing.Size(16, 18);
            this.grdSoloClientes.TabIndex = 6;
            this.grdSoloClientes.Text = "Filtros";
            this.grdSoloClientes.Visible = false;
            // 
            // txtSql_Where
            // 
            this.txtSql_Where.Location = new System.Drawing.Point(293, 499);
            this.txtSql_Where.Multiline = true;
            this.txtSql_Where.Name = "txtSql_Where";
            this.txtSql_Where.Size = new System.Drawing.Size(15, 16);
            this.txtSql_Where.TabIndex = 5;
            this.txtSql_Where.Visible = false;
            // 
            // grdFiltrosValues
            // 
            this.grdFiltrosValues.DataMember = "Filtros_Values";
            this.grdFiltrosValues.DataSource = this.dsDatosEstadisticos1;
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn33.Width = 74;
            ultraGridColumn34.Header.VisiblePosition = 0;
            ultraGridColumn34.Width = 70;
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35});
            this.grdFiltrosValues.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdFiltrosValues.Location = new System.Drawing.Point(261, 499);
            this.grdFiltrosValues.Name = "grdFiltrosValues";
            this.grdFiltrosValues.Size = new System.Drawing.Size(10, 10);
            this.grdFiltrosValues.TabIndex = 3;
            this.grdFiltrosValues.Text = "Filtros";
            this.grdFiltrosValues.Visible = false;
            // 
            // cmdProcesarFiltros
            // 
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.SizeInPoints = 15F;
            appearance7.ForeColor = System.Drawing.Color.Blue;
            appearance7.Image = global::AnalisisInformacion.Properties.Resources.lightning;
            this.cmdProcesarFiltros.Appearance = appearance7;
            this.cmdProcesarFiltros.Location = new System.Drawing.Point(7, 226);
            this.cmdProcesarFiltros.Name = "cmdProcesarFiltros";
            this.cmdProcesarFiltros.Size = new System.Drawing.Size(304, 52);
            this.cmdProcesarFiltros.TabIndex = 4;
            this.cmdProcesarFiltros.Text = "Procesar Filtros";
            this.cmdProcesarFiltros.Click += new System.EventHandler(this.cmdProcesarFiltros_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataSource = this.dsDatosEstadisticos1;
            ultraGridColumn36.Header.VisiblePosition = 0;
            ultraGridColumn37.Header.VisiblePosition = 1;
            ultraGridColumn38.Header.VisiblePosition = 2;
            ultraGridColumn39.Header.VisiblePosition = 3;
            ultraGridColumn40.Header.VisiblePosition = 4;
            ultraGridColumn41.Header.VisiblePosition = 5;
            ultraGridColumn42.Header.VisiblePosition = 6;
            ultraGridColumn43.Header.VisiblePosition = 7;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdDetalle.Location = new System.Drawing.Point(277, 499);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(10, 10);
            this.grdDetalle.TabIndex = 2;
            this.grdDetalle.Text = "Datasource";
            this.grdDetalle.Visible = false;
            // 
            // grdFiltros
            // 
            this.grdFiltros.DataMember = "Filtros";
            this.grdFiltros.DataSource = this.dsDatosEstadisticos1;
            ultraGridColumn44.Header.Caption = "Filtro";
            ultraGridColumn44.Header.VisiblePosition = 0;
            ultraGridColumn44.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn44.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn44.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 18);
            ultraGridColumn44.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn44.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn45.Header.Caption = "Valor";
            ultraGridColumn45.Header.VisiblePosition = 1;
            ultraGridColumn45.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn45.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn45.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(164, 18);
            ultraGridColumn45.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn45.RowLayoutColumnInfo.SpanY = 2;
            appearance8.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn46.CellAppearance = appearance8;
            appearance9.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn46.CellButtonAppearance = appearance9;
            ultraGridColumn46.Header.Caption = "Acción";
            ultraGridColumn46.Header.VisiblePosition = 2;
            ultraGridColumn46.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn46.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn46.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 18);
            ultraGridColumn46.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn46.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn46.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn47.Header.VisiblePosition = 3;
            ultraGridColumn47.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47});
            rowLayout1.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo1,
            rowLayoutColumnInfo2,
            rowLayoutColumnInfo3,
            rowLayoutColumnInfo4});
            rowLayout1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
            ultraGridBand5.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout1});
            ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdFiltros.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdFiltros.Location = new System.Drawing.Point(7, 81);
            this.grdFiltros.Name = "grdFiltros";
            this.grdFiltros.Size = new System.Drawing.Size(304, 139);
            this.grdFiltros.TabIndex = 3;
            this.grdFiltros.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdFiltros_ClickCellButton);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.origenDeDatosToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(971, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // origenDeDatosToolStripMenuItem
            // 
            this.origenDeDatosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cambiarOrigenDeDatosToolStripMenuItem});
            this.origenDeDatosToolStripMenuItem.Name = "origenDeDatosToolStripMenuItem";
            this.origenDeDatosToolStripMenuItem.Size = new System.Drawing.Size(104, 20);
            this.origenDeDatosToolStripMenuItem.Text = "Origen de Datos";
            // 
            // cambiarOrigenDeDatosToolStripMenuItem
            // 
            this.cambiarOrigenDeDatosToolStripMenuItem.Name = "cambiarOrigenDeDatosToolStripMenuItem";
            this.cambiarOrigenDeDatosToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.cambiarOrigenDeDatosToolStripMenuItem.Text = "Cambiar Origen de Datos";
            this.cambiarOrigenDeDatosToolStripMenuItem.Click += new System.EventHandler(this.cambiarOrigenDeDatosToolStripMenuItem_Click_1);
            // 
            // bkgTrabajador
            // 
            this.bkgTrabajador.WorkerReportsProgress = true;
            this.bkgTrabajador.WorkerSupportsCancellation = true;
            this.bkgTrabajador.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgTrabajador_DoWork);
            // 
            // SalvarDialogo
            // 
            this.SalvarDialogo.Filter = "Archivos Excel |*.xls";
            // 
            // imgestado
            // 
            this.imgestado.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.imgestado.Image = global::AnalisisInformacion.Properties.Resources.ajax_loader__3_;
            this.imgestado.InitialImage = global::AnalisisInformacion.Properties.Resources.ajax_loader__3_;
            this.imgestado.Location = new System.Drawing.Point(144, 372);
            this.imgestado.Name = "imgestado";
            this.imgestado.Size = new System.Drawing.Size(16, 16);
            this.imgestado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgestado.TabIndex = 30;
            this.imgestado.TabStop = false;
            this.imgestado.Visible = false;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
            this.ultraPictureBox1.Location = new System.Drawing.Point(7, 8);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(72, 67);
            this.ultraPictureBox1.TabIndex = 0;
            // 
            // frmTablaClasificacionMonitoreoClientesExpertos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 551);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmTablaClasificacionMonitoreoClientesExpertos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tabla de Clasificación y Monitoreo de Clientes Expertos";
            this.Load += new System.EventHandler(this.frmTablaClasificacionMonitoreoClientesExpertos_Load);
            this.Activated += new System.EventHandler(this.frmTablaClasificacionMonitoreoClientesExpertos_Activated);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdResultSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosEstadisticos1)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSoloClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSql_Where)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltrosValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgestado)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private dsDatosEstadisticos dsDatosEstadisticos1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdFiltros;
        private Infragistics.Win.Misc.UltraButton cmdProcesarFiltros;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem origenDeDatosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cambiarOrigenDeDatosToolStripMenuItem;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdFiltrosValues;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSql_Where;
        private System.ComponentModel.BackgroundWorker bkgTrabajador;
        private Infragistics.Win.Misc.UltraButton cmdExportarRegistros;
        private BSE.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog SalvarDialogo;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdResultSet;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdSoloClientes;
        private Infragistics.Win.Misc.UltraLabel lblestadoCargaDashboard;
        private System.Windows.Forms.PictureBox imgestado;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.RadioButton rdConClafisicacion;
        private System.Windows.Forms.RadioButton rdSinClasificacion;
        private System.Windows.Forms.RadioButton rdTodos;
    }
}
