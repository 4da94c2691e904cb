namespace AnalisisInformacion.Analisis_Diario_Gerencia
{
    partial class frmAnalisisDiarioGerencia
    {
        void InitializeComponentPart3()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand band = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtVentasComisiones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha", -1, null, 93781626, 0, 0);
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("venta_diaria_anio1", -1, null, 93781627, 0, 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comision_diaria_anio1", -1, null, 93781627, 1, 0);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("venta_diaria_anio2", -1, null, 93781628, 0, 0);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comision_diaria_anio2", -1, null, 93781628, 1, 0);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_comision_anio1", -1, null, 93781627, 2, 0);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_comision_anio2", -1, null, 93781628, 2, 0);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dif_venta", 0, null, 93781629, 0, 0);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dif_comision", 1, null, 93781629, 1, 0);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_venta", 2, null, 93781629, 2, 0);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_comision", 3, null, 93781629, 3, 0);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup group = new Infragistics.Win.UltraWinGrid.UltraGridGroup("anio1", 93781626);
            Infragistics.Win.UltraWinGrid.UltraGridGroup group2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup(93781627);
            Infragistics.Win.UltraWinGrid.UltraGridGroup group3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("anio2", 93781628);
            Infragistics.Win.UltraWinGrid.UltraGridGroup group4 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("DATOS", 93781629);
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout = new Infragistics.Win.UltraWinGrid.RowLayout("bcb");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "fecha", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "venta_diaria_anio1", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo3 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "comision_diaria_anio1", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo4 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "venta_diaria_anio2", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo5 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "comision_diaria_anio2", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo6 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "porcentaje_comision_anio1", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo7 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "porcentaje_comision_anio2", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo8 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "dif_venta", 0, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo9 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "dif_comision", 1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo10 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "porcentaje_venta", 2, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo11 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "porcentaje_comision", 3, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo12 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "anio1", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo13 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo14 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "anio2", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo15 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "DATOS", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout2 = new Infragistics.Win.UltraWinGrid.RowLayout("gf");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo16 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "fecha", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo17 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "venta_diaria_anio1", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo18 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "comision_diaria_anio1", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo19 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "venta_diaria_anio2", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo20 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "comision_diaria_anio2", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo21 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "porcentaje_comision_anio1", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo22 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "porcentaje_comision_anio2", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo23 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "dif_venta", 0, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo24 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "dif_comision", 1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo25 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "porcentaje_venta", 2, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo26 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "porcentaje_comision", 3, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo27 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "anio1", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo28 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo29 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "anio2", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo columnInfo30 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Group, "DATOS", -1, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.StrokeEffect strokeEffect = new Infragistics.UltraChart.Resources.Appearance.StrokeEffect();
            Infragistics.UltraChart.Resources.Appearance.ThreeDEffect threeDEffect = new Infragistics.UltraChart.Resources.Appearance.ThreeDEffect();

            // column
            appearance.BackColor = System.Drawing.Color.White;
            column.Header.Appearance = appearance;
            column.Header.Caption = "DIAS";
            column.RowLayoutColumnInfo.OriginX = 0;
            column.RowLayoutColumnInfo.OriginY = 0;
            column.RowLayoutColumnInfo.SpanX = 2;
            column.RowLayoutColumnInfo.SpanY = 2;
            column.Width = 59;

            // column2
            appearance2.TextHAlignAsString = "Right";
            column2.CellAppearance = appearance2;
            column2.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            column2.Format = "L #,##0";
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(53)))), ((int)(((byte)(60)))));
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            column2.Header.Appearance = appearance3;
            column2.Header.Caption = "VENTAS";
            column2.NullText = "Sin venta";
            column2.RowLayoutColumnInfo.OriginX = 2;
            column2.RowLayoutColumnInfo.OriginY = 0;
            column2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(77, 0);
            column2.RowLayoutColumnInfo.SpanX = 2;
            column2.RowLayoutColumnInfo.SpanY = 2;
            column2.Width = 105;

            // column3
            appearance4.TextHAlignAsString = "Right";
            column3.CellAppearance = appearance4;
            column3.Format = "L #,##0";
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(53)))), ((int)(((byte)(60)))));
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            column3.Header.Appearance = appearance5;
            column3.Header.Caption = "COMISION";

            // column4
            appearance6.TextHAlignAsString = "Right";
            column4.CellAppearance = appearance6;
            column4.Format = "L #,##0";
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            column4.Header.Appearance = appearance7;
            column4.Header.Caption = "VENTAS";
            column4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Null;
            column4.NullText = "Sin venta";
            column4.RowLayoutColumnInfo.OriginX = 6;
            column4.RowLayoutColumnInfo.OriginY = 0;
            column4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(84, 0);
            column4.RowLayoutColumnInfo.SpanX = 2;
            column4.RowLayoutColumnInfo.SpanY = 2;
            column4.Width = 93;

            // column5
            appearance8.TextHAlignAsString = "Right";
            column5.CellAppearance = appearance8;
            column5.Format = "L #,##0";
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            appearance9.ForeColor = System.Drawing.Color.White;
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            column5.Header.Appearance = appearance9;
            column5.Header.Caption = "COMISION";

            // column6
            appearance10.TextHAlignAsString = "Right";
            column6.CellAppearance = appearance10;
            column6.Format = "0.0'%";
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(53)))), ((int)(((byte)(60)))));
            appearance11.ForeColor = System.Drawing.Color.White;
            appearance11.TextHAlignAsString = "Center";
            appearance11.TextVAlignAsString = "Middle";
            column6.Header.Appearance = appearance11;
            column6.Header.Caption = "% COMISION";

            // column7
            appearance12.TextHAlignAsString = "Right";
            column7.CellAppearance = appearance12;
            column7.Format = "0.0'%";
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            column7.Header.Appearance = appearance13;
            column7.Header.Caption = "% COMISION";

            // column8
            appearance14.TextHAlignAsString = "Right";
            column8.CellAppearance = appearance14;
            column8.DataType = typeof(decimal);
            column8.Format = "L #,##0";
            column8.Header.Caption = "DIF.VENTA";
            column8.Width = 105;

            // column9
            appearance15.TextHAlignAsString = "Right";
            column9.CellAppearance = appearance15;
            column9.DataType = typeof(decimal);
            column9.Format = "L #,##0";
            column9.Header.Caption = "DIF.COMISION";
            column9.Width = 105;

            // column10
            appearance16.TextHAlignAsString = "Right";
            column10.CellAppearance = appearance16;
            column10.DataType = typeof(decimal);
            column10.Format = "0.0'%";
            column10.Header.Caption = "% VENTA";
            column10.Width = 105;

            // column11
            appearance17.TextHAlignAsString = "Right";
            column11.CellAppearance = appearance17;
            column11.DataType = typeof(decimal);
            column11.Format = "0.0'%";
            column11.Header.Caption = "% COMISION";
            column11.Width = 105;

            // band
            band.Columns.AddRange(new object[] {
            column,
            column2,
            column3,
            column4,
            column5,
            column6,
            column7,
            column8,
            column9,
            column10,
            column11});
            group.Header.Caption = "fecha";
            group.Key = "anio1";
            group.RowLayoutGroupInfo.LabelSpan = 1;
            group2.Header.Caption = "anio1";
            group2.RowLayoutGroupInfo.LabelSpan = 1;
            group3.Key = "anio2";
            group3.RowLayoutGroupInfo.LabelSpan = 1;
            group4.Key = "DATOS";
            group4.RowLayoutGroupInfo.LabelSpan = 1;
            band.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            group,
            group2,
            group3,
            group4});
            rowLayout.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            columnInfo,
            columnInfo2,
            columnInfo3,
            columnInfo4,
            columnInfo5,
            columnInfo6,
            columnInfo7,
            columnInfo8,
            columnInfo9,
            columnInfo10,
            columnInfo11,
            columnInfo12,
            columnInfo13,
            columnInfo14,
            columnInfo15});
            rowLayout.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            rowLayout2.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            columnInfo16,
            columnInfo17,
            columnInfo18,
            columnInfo19,
            columnInfo20,
            columnInfo21,
            columnInfo22,
            columnInfo23,
            columnInfo24,
            columnInfo25,
            columnInfo26,
            columnInfo27,
            columnInfo28,
            columnInfo29,
            columnInfo30});
            rowLayout2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
            band.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout,
            rowLayout2});
            this.ultraGrid3.DisplayLayout.BandsSerializer.Add(band);
            this.ultraGrid3.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid3.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid3.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid3.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ultraGrid3.Location = new System.Drawing.Point(0, 33);
            this.ultraGrid3.Name = "ultraGrid3";
            this.ultraGrid3.Size = new System.Drawing.Size(887, 307);
            this.ultraGrid3.TabIndex = 15;
            this.ultraGrid3.Text = "Datos";
            this.ultraGrid3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(887, 33);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "VENTAS / COMISIONES";
            this.ultraSplitter6.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraSplitter6.Location = new System.Drawing.Point(0, 340);
            this.ultraSplitter6.Name = "ultraSplitter6";
            this.ultraSplitter6.RestoreExtent = 256;
            this.ultraSplitter6.Size = new System.Drawing.Size(887, 27);
            this.ultraSplitter6.TabIndex = 17;
            this.graficosVentasComisiones.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.graficosVentasComisiones.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.graficosVentasComisiones.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.graficosVentasComisiones.Axis.PE = paintElement;
            this.graficosVentasComisiones.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.graficosVentasComisiones.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.graficosVentasComisiones.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.graficosVentasComisiones.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.graficosVentasComisiones.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.graficosVentasComisiones.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.graficosVentasComisiones.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.graficosVentasComisiones.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.graficosVentasComisiones.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.graficosVentasComisiones.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.graficosVentasComisiones.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.graficosVentasComisiones.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.graficosVentasComisiones.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.graficosVentasComisiones.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.graficosVentasComisiones.Axis.X.LineThickness = 1;
            this.graficosVentasComisiones.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.graficosVentasComisiones.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.graficosVentasComisiones.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.graficosVentasComisiones.Axis.X.MajorGridLines.Visible = true;
            this.graficosVentasComisiones.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.graficosVentasComisiones.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.graficosVentasComisiones.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.graficosVentasComisiones.Axis.X.MinorGridLines.Visible = true;
            this.graficosVentasComisiones.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.graficosVentasComisiones.Axis.X.Visible = true;
            this.graficosVentasComisiones.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.graficosVentasComisiones.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.graficosVentasComisiones.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.graficosVentasComisiones.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.graficosVentasComisiones.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.graficosVentasComisiones.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.graficosVentasComisiones.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.graficosVentasComisiones.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.graficosVentasComisiones.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.graficosVentasComisiones.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.graficosVentasComisiones.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.graficosVentasComisiones.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.graficosVentasComisiones.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.graficosVentasComisiones.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.graficosVentasComisiones.Axis.X2.Labels.Visible = false;
            this.graficosVentasComisiones.Axis.X2.LineThickness = 1;
            this.graficosVentasComisiones.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.graficosVentasComisiones.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.graficosVentasComisiones.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.graficosVentasComisiones.Axis.X2.MajorGridLines.Visible = true;
            this.graficosVentasComisiones.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.graficosVentasComisiones.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.graficosVentasComisiones.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.graficosVentasComisiones.Axis.X2.MinorGridLines.Visible = false;
            this.graficosVentasComisiones.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.graficosVentasComisiones.Axis.X2.Visible = false;
            this.graficosVentasComisiones.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.graficosVentasComisiones.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.graficosVentasComisiones.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.graficosVentasComisiones.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.graficosVentasComisiones.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.graficosVentasComisiones.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.graficosVentasComisiones.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.graficosVentasComisiones.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.graficosVentasComisiones.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.graficosVentasComisiones.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.graficosVentasComisiones.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.graficosVentasComisiones.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.graficosVentasComisiones.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.graficosVentasComisiones.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.graficosVentasComisiones.Axis.Y.LineThickness = 1;
            this.graficosVentasComisiones.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.graficosVentasComisiones.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.graficosVentasComisiones.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.graficosVentasComisiones.Axis.Y.MajorGridLines.Visible = true;
            this.graficosVentasComisiones.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.graficosVentasComisiones.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.graficosVentasComisiones.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.graficosVentasComisiones.Axis.Y.MinorGridLines.Visible = false;
            this.graficosVentasComisiones.Axis.Y.TickmarkInterval = 40;
            this.graficosVentasComisiones.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.graficosVentasComisiones.Axis.Y.Visible = true;
            this.graficosVentasComisiones.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.graficosVentasComisiones.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.graficosVentasComisiones.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.graficosVentasComisiones.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.graficosVentasComisiones.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.graficosVentasComisiones.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.graficosVentasComisiones.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.graficosVentasComisiones.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.graficosVentasComisiones.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.graficosVentasComisiones.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.graficosVentasComisiones.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.graficosVentasComisiones.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.graficosVentasComisiones.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.graficosVentasComisiones.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.graficosVentasComisiones.Axis.Y2.Labels.Visible = false;
            this.graficosVentasComisiones.Axis.Y2.LineThickness = 1;
            this.graficosVentasComisiones.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.graficosVentasComisiones.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.graficosVentasComisiones.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.graficosVentasComisiones.Axis.Y2.MajorGridLines.Visible = true;
            this.graficosVentasComisiones.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.graficosVentasComisiones.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.graficosVentasComisiones.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.graficosVentasComisiones.Axis.Y2.MinorGridLines.Visible = false;
            this.graficosVentasComisiones.Axis.Y2.TickmarkInterval = 40;
            this.graficosVentasComisiones.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.graficosVentasComisiones.Axis.Y2.Visible = false;
            this.graficosVentasComisiones.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.graficosVentasComisiones.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.graficosVentasComisiones.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.graficosVentasComisiones.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.graficosVentasComisiones.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.graficosVentasComisiones.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.graficosVentasComisiones.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.graficosVentasComisiones.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.graficosVentasComisiones.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.graficosVentasComisiones.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.graficosVentasComisiones.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.graficosVentasComisiones.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.graficosVentasComisiones.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.graficosVentasComisiones.Axis.Z.Labels.Visible = false;
            this.graficosVentasComisiones.Axis.Z.LineThickness = 1;
            this.graficosVentasComisiones.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.graficosVentasComisiones.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.graficosVentasComisiones.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.graficosVentasComisiones.Axis.Z.MajorGridLines.Visible = true;
            this.graficosVentasComisiones.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.graficosVentasComisiones.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.graficosVentasComisiones.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.graficosVentasComisiones.Axis.Z.MinorGridLines.Visible = false;
            this.graficosVentasComisiones.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.graficosVentasComisiones.Axis.Z.Visible = false;
            this.graficosVentasComisiones.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.graficosVentasComisiones.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.graficosVentasComisiones.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.graficosVentasComisiones.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.graficosVentasComisiones.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.graficosVentasComisiones.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.graficosVentasComisiones.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.graficosVentasComisiones.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.graficosVentasComisiones.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.graficosVentasComisiones.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.graficosVentasComisiones.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.graficosVentasComisiones.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.graficosVentasComisiones.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.graficosVentasComisiones.Axis.Z2.Labels.Visible = false;
            this.graficosVentasComisiones.Axis.Z2.LineThickness = 1;
            this.graficosVentasComisiones.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.graficosVentasComisiones.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.graficosVentasComisiones.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.graficosVentasComisiones.Axis.Z2.MajorGridLines.Visible = true;
            this.graficosVentasComisiones.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.graficosVentasComisiones.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.graficosVentasComisiones.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.graficosVentasComisiones.Axis.Z2.MinorGridLines.Visible = false;
            this.graficosVentasComisiones.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.graficosVentasComisiones.Axis.Z2.Visible = false;
            this.graficosVentasComisiones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.graficosVentasComisiones.ColorModel.AlphaLevel = ((byte)(150));
            this.graficosVentasComisiones.ColorModel.ColorBegin = System.Drawing.Color.YellowGreen;
            this.graficosVentasComisiones.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.graficosVentasComisiones.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.graficosVentasComisiones.ColorModel.Scaling = Infragistics.UltraChart.Shared.Styles.ColorScaling.Increasing;
            this.graficosVentasComisiones.Data.SwapRowsAndColumns = true;
            this.graficosVentasComisiones.Dock = System.Windows.Forms.DockStyle.Bottom;
            strokeEffect.StrokeOpacity = ((byte)(255));
            this.graficosVentasComisiones.Effects.Effects.Add(gradientEffect);
            this.graficosVentasComisiones.Effects.Effects.Add(strokeEffect);
            this.graficosVentasComisiones.Effects.Effects.Add(threeDEffect);
            this.graficosVentasComisiones.EmptyChartText = "No hay datos para graficar.";
            this.graficosVentasComisiones.Legend.Visible = true;
            this.graficosVentasComisiones.Location = new System.Drawing.Point(0, 367);
            this.graficosVentasComisiones.Name = "graficosVentasComisiones";
            this.graficosVentasComisiones.Size = new System.Drawing.Size(887, 256);
            this.graficosVentasComisiones.TabIndex = 16;
            this.graficosVentasComisiones.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.graficosVentasComisiones.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.tabPageVentasComisionesMensual.Controls.Add(this.popupResumen);
            this.tabPageVentasComisionesMensual.Controls.Add(this.ultraGrid4);
            this.tabPageVentasComisionesMensual.Controls.Add(this.labelControl2);
            this.tabPageVentasComisionesMensual.Controls.Add(this.ultraSplitter7);
            this.tabPageVentasComisionesMensual.Controls.Add(this.charComisionesMensuales);
            this.tabPageVentasComisionesMensual.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageVentasComisionesMensual.Name = "tabPageVentasComisionesMensual";
            this.tabPageVentasComisionesMensual.Size = new System.Drawing.Size(887, 623);
            this.popupResumen.Appearance.BackColor = System.Drawing.Color.White;
            this.popupResumen.Appearance.Options.UseBackColor = true;
            this.popupResumen.Controls.Add(this.flyoutPanelControl2);
            this.popupResumen.Location = new System.Drawing.Point(201, 132);
            this.popupResumen.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.popupResumen.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupResumen.Name = "popupResumen";
            this.popupResumen.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Bottom;
            this.popupResumen.Options.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.None;
            this.popupResumen.OptionsBeakPanel.BackColor = System.Drawing.Color.White;
            this.popupResumen.OwnerControl = this;
            this.popupResumen.Size = new System.Drawing.Size(552, 134);
            this.popupResumen.TabIndex = 21;
            this.flyoutPanelControl2.Controls.Add(this.panel8);
            this.flyoutPanelControl2.Controls.Add(this.panel7);
            this.flyoutPanelControl2.Controls.Add(this.panel6);
            this.flyoutPanelControl2.Controls.Add(this.panel5);
            this.flyoutPanelControl2.Controls.Add(this.panel4);
            this.flyoutPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl2.FlyoutPanel = this.popupResumen;
            this.flyoutPanelControl2.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl2.Name = "flyoutPanelControl2";
            this.flyoutPanelControl2.Size = new System.Drawing.Size(552, 134);
            this.flyoutPanelControl2.TabIndex = 0;
            this.panel8.Controls.Add(this.labelControl15);
            this.panel8.Controls.Add(this.lblDiferenciaComision);
            this.panel8.Controls.Add(this.lblDiferenciaVentas);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(396, 50);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(88, 81);
            this.panel8.TabIndex = 28;
            this.labelControl15.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl15.Appearance.Options.UseBackColor = true;
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl15.Location = new System.Drawing.Point(0, 54);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(88, 27);
            this.labelControl15.TabIndex = 27;
            this.labelControl15.Text = "VENTAS";
            this.lblDiferenciaComision.Appearance.BackColor = System.Drawing.Color.White;
            this.lblDiferenciaComision.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblDiferenciaComision.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDiferenciaComision.Appearance.Options.UseBackColor = true;
            this.lblDiferenciaComision.Appearance.Options.UseFont = true;
            this.lblDiferenciaComision.Appearance.Options.UseForeColor = true;
            this.lblDiferenciaComision.Appearance.Options.UseTextOptions = true;
            this.lblDiferenciaComision.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDiferenciaComision.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblDiferenciaComision.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDiferenciaComision.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDiferenciaComision.Location = new System.Drawing.Point(0, 27);
            this.lblDiferenciaComision.Name = "lblDiferenciaComision";
            this.lblDiferenciaComision.Size = new System.Drawing.Size(88, 27);
            this.lblDiferenciaComision.TabIndex = 26;
            this.lblDiferenciaComision.Text = "VENTAS";
            this.lblDiferenciaVentas.Appearance.BackColor = System.Drawing.Color.White;
            this.lblDiferenciaVentas.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblDiferenciaVentas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDiferenciaVentas.Appearance.Options.UseBackColor = true;
            this.lblDiferenciaVentas.Appearance.Options.UseFont = true;
            this.lblDiferenciaVentas.Appearance.Options.UseForeColor = true;
            this.lblDiferenciaVentas.Appearance.Options.UseTextOptions = true;
            this.lblDiferenciaVentas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDiferenciaVentas.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblDiferenciaVentas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDiferenciaVentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDiferenciaVentas.Location = new System.Drawing.Point(0, 0);
            this.lblDiferenciaVentas.Name = "lblDiferenciaVentas";
        }
    }
}
