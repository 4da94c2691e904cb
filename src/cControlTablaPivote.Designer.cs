namespace AnalisisInformacion
{
    partial class cControlTablaPivote
    {
        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("filtros", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtrocampo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtrovalor");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtrovalorescampo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtrovaloresseleccionadoscampo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formulario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("titulo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("columnas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("campo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("editar_filtro");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formulario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valores_campo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valores_seleccionados");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("titulo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("filas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("campo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("editar_filtro");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formulario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valores_campo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valores_seleccionados");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("titulo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("valores", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("campo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("editar_filtro");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formulario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valores_campo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valores_seleccionados");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("titulo");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cControlTablaPivote));
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTipoGrafico = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCambiarEjes = new Infragistics.Win.Misc.UltraButton();
            this.dashboards1 = new AnalisisInformacion.Dashboards();
            this.grdFiltros = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdColumnas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdFilas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdValores = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGrid3 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmbMoneda = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCambio = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Regenerar = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.dashboardDataSource = new AnalisisInformacion.Dashboards();
            this.cmdRegenerarMain = new Infragistics.Win.Misc.UltraButton();
            this.ultraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdRegenerar = new Infragistics.Win.Misc.UltraButton();
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ArrowUp = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ArrowDown = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.cmdExportarXLS = new Infragistics.Win.Misc.UltraButton();
            this.uGridExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bgProcesando = new System.ComponentModel.BackgroundWorker();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblestado = new Infragistics.Win.Misc.UltraLabel();
            this.Grafico = new Infragistics.Win.UltraWinChart.UltraChart();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoGrafico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboards1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFilas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdValores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraComboEditor1
            // 
            this.ultraComboEditor1.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.ultraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem4.DataValue = "ValueListItem3";
            valueListItem5.DataValue = "ValueListItem4";
            valueListItem6.DataValue = "ValueListItem5";
            valueListItem7.DataValue = "ValueListItem6";
            valueListItem8.DataValue = "ValueListItem7";
            valueListItem9.DataValue = "ValueListItem8";
            this.ultraComboEditor1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.ultraComboEditor1.Location = new System.Drawing.Point(700, 15);
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.ultraComboEditor1.Size = new System.Drawing.Size(118, 21);
            this.ultraComboEditor1.TabIndex = 7;
            // 
            // cmbTipoGrafico
            // 
            this.cmbTipoGrafico.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem10.DataValue = "Lineas";
            valueListItem11.DataValue = "Barras";
            valueListItem12.DataValue = "Pastel";
            this.cmbTipoGrafico.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11,
            valueListItem12});
            this.cmbTipoGrafico.Location = new System.Drawing.Point(6, 6);
            this.cmbTipoGrafico.Name = "cmbTipoGrafico";
            this.cmbTipoGrafico.Size = new System.Drawing.Size(112, 21);
            this.cmbTipoGrafico.TabIndex = 0;
            this.cmbTipoGrafico.ValueChanged += new System.EventHandler(this.cmbTipoGrafico_ValueChanged);
            // 
            // cmbCambiarEjes
            // 
            appearance1.Image = global::AnalisisInformacion.Properties.Resources.arrow_switch;
            this.cmbCambiarEjes.Appearance = appearance1;
            this.cmbCambiarEjes.Location = new System.Drawing.Point(124, 5);
            this.cmbCambiarEjes.Name = "cmbCambiarEjes";
            this.cmbCambiarEjes.Size = new System.Drawing.Size(179, 23);
            this.cmbCambiarEjes.TabIndex = 1;
            this.cmbCambiarEjes.Text = "Cambiar Ejes";
            this.toolTip1.SetToolTip(this.cmbCambiarEjes, "Intercambia filas y columnas en el gráfico");
            this.cmbCambiarEjes.Click += new System.EventHandler(this.cmbCambiarEjes_Click);
            // 
            // dashboards1
            // 
            this.dashboards1.DataSetName = "Dashboards";
            this.dashboards1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdFiltros
            // 
            this.grdFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdFiltros.DataMember = "filtros";
            this.grdFiltros.DataSource = this.dashboards1;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.Hidden = true;
            appearance2.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn2.CellAppearance = appearance2;
            appearance3.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn2.CellButtonAppearance = appearance3;
            ultraGridColumn2.Header.Caption = "Editar Filtro";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn2.Width = 45;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "Filtro";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 120;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Caption = "Campo";
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Width = 120;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.grdFiltros.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdFiltros.Location = new System.Drawing.Point(3, 0);
            this.grdFiltros.Name = "grdFiltros";
            this.grdFiltros.Size = new System.Drawing.Size(307, 150);
            this.grdFiltros.TabIndex = 0;
            this.grdFiltros.Text = "Filtros";
            this.grdFiltros.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            this.grdFiltros.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdFiltros_AfterCellUpdate);
            // 
            // grdColumnas
            // 
            this.grdColumnas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdColumnas.DataMember = "columnas";
            this.grdColumnas.DataSource = this.dashboards1;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Hidden = true;
            appearance4.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn8.CellAppearance = appearance4;
            appearance5.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn8.CellButtonAppearance = appearance5;
            ultraGridColumn8.Header.Caption = "Editar Filtro";
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn8.Width = 45;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.Caption = "Filtro";
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Width = 120;
            ultraGridColumn12.Header.Caption = "Columnas";
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Width = 120;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.grdColumnas.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdColumnas.Location = new System.Drawing.Point(3, 196);
            this.grdColumnas.Name = "grdColumnas";
            this.grdColumnas.Size = new System.Drawing.Size(307, 140);
            this.grdColumnas.TabIndex = 2;
            this.grdColumnas.Text = "Columnas";
            this.grdColumnas.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdColumnas_ClickCellButton);
            this.grdColumnas.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdColumnas_AfterCellUpdate);
            // 
            // grdFilas
            // 
            this.grdFilas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdFilas.DataMember = "filas";
            this.grdFilas.DataSource = this.dashboards1;
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.Hidden = true;
            appearance6.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn14.CellAppearance = appearance6;
            appearance7.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn14.CellButtonAppearance = appearance7;
            ultraGridColumn14.Header.Caption = "Editar Filtro";
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn14.Width = 45;
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 5;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.Caption = "Filtro";
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.Width = 120;
            ultraGridColumn18.Header.Caption = "Filas";
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn18.Width = 120;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            this.grdFilas.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdFilas.Location = new System.Drawing.Point(3, 339);
            this.grdFilas.Name = "grdFilas";
            this.grdFilas.Size = new System.Drawing.Size(307, 140);
            this.grdFilas.TabIndex = 3;
            this.grdFilas.Text = "Filas";
            this.grdFilas.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdColumnas_ClickCellButton);
            this.grdFilas.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdFilas_AfterCellUpdate);
            // 
            // grdValores
            // 
            this.grdValores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdValores.DataMember = "valores";
            this.grdValores.DataSource = this.dashboards1;
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn19.Hidden = true;
            appearance8.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn20.CellAppearance = appearance8;
            appearance9.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn20.CellButtonAppearance = appearance9;
            ultraGridColumn20.Header.Caption = "Editar Filtro";
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn21.Header.VisiblePosition = 4;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 5;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.Caption = "Filtro";
            ultraGridColumn23.Header.VisiblePosition = 1;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.Caption = "Valores";
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn24.Width = 285;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            this.grdValores.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdValores.Location = new System.Drawing.Point(3, 482);
            this.grdValores.Name = "grdValores";
            this.grdValores.Size = new System.Drawing.Size(307, 152);
            this.grdValores.TabIndex = 4;
            this.grdValores.Text = "Valores";
            this.grdValores.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdColumnas_ClickCellButton);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 58);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(848, 322);
            this.ultraGrid1.TabIndex = 12;
            this.ultraGrid1.Text = "Tabla Resumen";
            // 
            // ultraGrid2
            // 
            this.ultraGrid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid2.Location = new System.Drawing.Point(0, 58);
            this.ultraGrid2.Name = "ultraGrid2";
            this.ultraGrid2.Size = new System.Drawing.Size(848, 322);
            this.ultraGrid2.TabIndex = 11;
            this.ultraGrid2.Text = "Resumen";
            // 
            // ultraGrid3
            // 
            this.ultraGrid3.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid3.Name = "ultraGrid3";
            this.ultraGrid3.Size = new System.Drawing.Size(10, 10);
            this.ultraGrid3.TabIndex = 0;
            // 
            // cmbMoneda
            // 
            this.cmbMoneda.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem13.DataValue = "Lempiras";
            valueListItem13.DisplayText = "L";
            valueListItem13.Tag = "Lps";
            valueListItem14.DataValue = "Dolares";
            valueListItem14.DisplayText = "$";
            valueListItem14.Tag = "USD";
            this.cmbMoneda.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14});
            this.cmbMoneda.Location = new System.Drawing.Point(557, 8);
            this.cmbMoneda.Name = "cmbMoneda";
            this.cmbMoneda.Size = new System.Drawing.Size(50, 21);
            this.cmbMoneda.TabIndex = 7;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(510, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(45, 17);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Moneda";
            // 
            // txtCambio
            // 
            this.txtCambio.Location = new System.Drawing.Point(611, 8);
            this.txtCambio.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCambio.Name = "txtCambio";
            this.txtCambio.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtCambio.Size = new System.Drawing.Size(60, 21);
            this.txtCambio.TabIndex = 8;
            this.toolTip1.SetToolTip(this.txtCambio, "Tipo de cambio para mostrar los montos en dólares");
            this.txtCambio.Value = new decimal(new int[] {
            2030,
            0,
            0,
            131072});
            // 
            // Regenerar
            // 
            appearance10.Image = global::AnalisisInformacion.Properties.Resources.lightning;
            this.Regenerar.Appearance = appearance10;
            this.Regenerar.Location = new System.Drawing.Point(675, 7);
            this.Regenerar.Name = "Regenerar";
            this.Regenerar.Size = new System.Drawing.Size(26, 23);
            this.Regenerar.TabIndex = 9;
            this.toolTip1.SetToolTip(this.Regenerar, "Regenerar la tabla con la moneda elegida");
            this.Regenerar.Click += new System.EventHandler(this.Regenerar_Click);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(848, 637);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraPanel2
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.ultraPanel2.Appearance = appearance11;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraGrid2);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraGrid1);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblestado);
            this.ultraPanel2.ClientArea.Controls.Add(this.pictureBox2);
            this.ultraPanel2.ClientArea.Controls.Add(this.ArrowUp);
            this.ultraPanel2.ClientArea.Controls.Add(this.ArrowDown);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraComboEditor2);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraNumericEditor1);
            this.ultraPanel2.ClientArea.Controls.Add(this.cmdRegenerar);
            this.ultraPanel2.ClientArea.Controls.Add(this.cmdExportarXLS);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.cmbMoneda);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtCambio);
            this.ultraPanel2.ClientArea.Controls.Add(this.Regenerar);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(848, 380);
            this.ultraPanel2.TabIndex = 0;
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 380);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 380;
            this.ultraSplitter1.Size = new System.Drawing.Size(848, 6);
            this.ultraSplitter1.TabIndex = 1;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.Grafico);
            this.ultraPanel3.ClientArea.Controls.Add(this.cmbTipoGrafico);
            this.ultraPanel3.ClientArea.Controls.Add(this.cmbCambiarEjes);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 386);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(848, 251);
            this.ultraPanel3.TabIndex = 2;
            // 
            // dashboardDataSource
            // 
            this.dashboardDataSource.DataSetName = "Dashboards";
            this.dashboardDataSource.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdRegenerarMain
            // 
            appearance12.FontData.BoldAsString = "False";
            appearance12.FontData.SizeInPoints = 12F;
            appearance12.ForeColor = System.Drawing.Color.Blue;
            appearance12.Image = global::AnalisisInformacion.Properties.Resources.lightning;
            this.cmdRegenerarMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRegenerarMain.Appearance = appearance12;
            this.cmdRegenerarMain.Location = new System.Drawing.Point(3, 153);
            this.cmdRegenerarMain.Name = "cmdRegenerarMain";
            this.cmdRegenerarMain.Size = new System.Drawing.Size(307, 37);
            this.cmdRegenerarMain.TabIndex = 1;
            this.cmdRegenerarMain.Text = "Procesar Filtros Seleccionados";
            this.cmdRegenerarMain.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraComboEditor2
            // 
            this.ultraComboEditor2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem15.DataValue = "Ascendente";
            valueListItem15.DisplayText = "Ascendente";
            valueListItem16.DataValue = "Descendente";
            valueListItem16.DisplayText = "Descendente";
            valueListItem17.DisplayText = "Predeterminado";
            this.ultraComboEditor2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem15,
            valueListItem16,
            valueListItem17});
            this.ultraComboEditor2.Location = new System.Drawing.Point(80, 8);
            this.ultraComboEditor2.Name = "ultraComboEditor2";
            this.ultraComboEditor2.NullText = "Predeterminado";
            this.ultraComboEditor2.Size = new System.Drawing.Size(110, 21);
            this.ultraComboEditor2.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(3, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(75, 13);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Ordenamiento";
            // 
            // cmdRegenerar
            // 
            appearance13.Image = global::AnalisisInformacion.Properties.Resources.lightning;
            this.cmdRegenerar.Appearance = appearance13;
            this.cmdRegenerar.Location = new System.Drawing.Point(290, 5);
            this.cmdRegenerar.Name = "cmdRegenerar";
            this.cmdRegenerar.Size = new System.Drawing.Size(100, 27);
            this.cmdRegenerar.TabIndex = 4;
            this.cmdRegenerar.Text = "Regenerar";
            this.cmdRegenerar.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.Location = new System.Drawing.Point(224, 8);
            this.ultraNumericEditor1.MinValue = 0;
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.Nullable = true;
            this.ultraNumericEditor1.NullText = "(Todos)";
            this.ultraNumericEditor1.Size = new System.Drawing.Size(60, 21);
            this.ultraNumericEditor1.TabIndex = 3;
            this.ultraNumericEditor1.Value = null;
            this.ultraNumericEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraNumericEditor1_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(196, 12);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(26, 17);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Top";
            // 
            // ArrowUp
            // 
            this.ArrowUp.BackColor = System.Drawing.Color.White;
            this.ArrowUp.BorderShadowColor = System.Drawing.Color.Empty;
            this.ArrowUp.Image = ((object)(resources.GetObject("ArrowUp.Image")));
            this.ArrowUp.Location = new System.Drawing.Point(593, 110);
            this.ArrowUp.Name = "ArrowUp";
            this.ArrowUp.Size = new System.Drawing.Size(46, 43);
            this.ArrowUp.TabIndex = 14;
            this.ArrowUp.Visible = false;
            // 
            // ArrowDown
            // 
            this.ArrowDown.BackColor = System.Drawing.Color.White;
            this.ArrowDown.BorderShadowColor = System.Drawing.Color.Empty;
            this.ArrowDown.Image = ((object)(resources.GetObject("ArrowDown.Image")));
            this.ArrowDown.Location = new System.Drawing.Point(645, 110);
            this.ArrowDown.Name = "ArrowDown";
            this.ArrowDown.Size = new System.Drawing.Size(46, 43);
            this.ArrowDown.TabIndex = 15;
            this.ArrowDown.Visible = false;
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.grdFiltros);
            this.ultraPanel4.ClientArea.Controls.Add(this.cmdRegenerarMain);
            this.ultraPanel4.ClientArea.Controls.Add(this.grdColumnas);
            this.ultraPanel4.ClientArea.Controls.Add(this.grdFilas);
            this.ultraPanel4.ClientArea.Controls.Add(this.grdValores);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanel4.Location = new System.Drawing.Point(854, 0);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(313, 637);
            this.ultraPanel4.TabIndex = 2;
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraSplitter2.Location = new System.Drawing.Point(848, 0);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 313;
            this.ultraSplitter2.Size = new System.Drawing.Size(6, 637);
            this.ultraSplitter2.TabIndex = 1;
            // 
            // ultraPanel5
            // 
            // 
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(848, 637);
            this.ultraPanel5.TabIndex = 0;
            // 
            // cmdExportarXLS
            // 
            appearance14.Image = global::AnalisisInformacion.Properties.Resources.page_excel;
            this.cmdExportarXLS.Appearance = appearance14;
            this.cmdExportarXLS.Location = new System.Drawing.Point(394, 5);
            this.cmdExportarXLS.Name = "cmdExportarXLS";
            this.cmdExportarXLS.Size = new System.Drawing.Size(110, 28);
            this.cmdExportarXLS.TabIndex = 5;
            this.cmdExportarXLS.Text = "Exportar a Excel";
            this.cmdExportarXLS.Click += new System.EventHandler(this.cmdExportarXLS_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xlsm";
            this.saveFileDialog1.Filter = "Archivos Excel|*.xlsm";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(150, 100);
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Size = new System.Drawing.Size(150, 100);
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Size = new System.Drawing.Size(150, 100);
            this.splitContainer3.TabIndex = 0;
            // 
            // bgProcesando
            // 
            this.bgProcesando.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgProcesando_DoWork);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::AnalisisInformacion.Properties.Resources.ajax_loader__3_;
            this.pictureBox2.Location = new System.Drawing.Point(3, 37);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // lblestado
            // 
            appearance15.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblestado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblestado.Appearance = appearance15;
            this.lblestado.Location = new System.Drawing.Point(22, 38);
            this.lblestado.Name = "lblestado";
            this.lblestado.Size = new System.Drawing.Size(823, 17);
            this.lblestado.TabIndex = 10;
            // 
            // Grafico
            // 
            this.Grafico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Grafico.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.Grafico.Data.SwapRowsAndColumns = true;
            this.Grafico.Legend.Visible = true;
            this.Grafico.Location = new System.Drawing.Point(3, 34);
            this.Grafico.Name = "Grafico";
            this.Grafico.Size = new System.Drawing.Size(842, 214);
            this.Grafico.TabIndex = 2;
            this.Grafico.ChartDataClicked += new Infragistics.UltraChart.Shared.Events.ChartDataClickedEventHandler(this.Grafico_ChartDataClicked);
            this.Grafico.DrilledDown += new Infragistics.UltraChart.Shared.Events.ChartDrilledDownEventHandler(this.Grafico_DrilledDown);
            this.Grafico.DataItemOver += new Infragistics.UltraChart.Shared.Events.DataItemOverEventHandler(this.Grafico_DataItemOver);
            this.Grafico.DataItemOut += new Infragistics.UltraChart.Shared.Events.DataItemOutEventHandler(this.Grafico_DataItemOut);
            // 
            // cControlTablaPivote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel5);
            this.Controls.Add(this.ultraSplitter2);
            this.Controls.Add(this.ultraPanel4);
            this.Name = "cControlTablaPivote";
            this.Size = new System.Drawing.Size(1167, 637);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoGrafico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboards1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFilas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdValores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
