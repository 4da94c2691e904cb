using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using Infragistics.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Shared;


namespace AnalisisInformacion.Analisis_Diario_Gerencia
{
    public partial class frmAnalisisDiarioGerencia : Form
    {
        /// <summary>
        /// Band and column keys must match the table and column names in dsDatos1. Each Fill grid
        /// is added before its Bottom-docked siblings, so it takes only the leftover space.
        /// </summary>
        private void InitializeComponentPart5()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtVentasComisiones_PorVendedor", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("enero");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("febrero");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marzo");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("abril");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mayo");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("junio");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("julio");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("agosto");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("septiembre");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("octubre");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("noviembre");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diciembre");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordenamiento");
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement2 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect2 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.StrokeEffect strokeEffect2 = new Infragistics.UltraChart.Resources.Appearance.StrokeEffect();
            Infragistics.UltraChart.Resources.Appearance.ThreeDEffect threeDEffect2 = new Infragistics.UltraChart.Resources.Appearance.ThreeDEffect();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtDias", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_dia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dtDias_dtSucursales_Dias");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtDias_dtSucursales_Dias", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ventas");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comisiones");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dia");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtResumenVentasComisiones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ventas");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comisiones");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();

            // 
            // charComisionesMensuales
            // 
            this.charComisionesMensuales.Name = "charComisionesMensuales";
            this.charComisionesMensuales.Size = new System.Drawing.Size(887, 256);
            this.charComisionesMensuales.TabIndex = 17;
            this.charComisionesMensuales.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.charComisionesMensuales.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;

            // 
            // tabVentasCoimisionesPorVendedor
            // 
            this.tabVentasCoimisionesPorVendedor.Controls.Add(this.gridVentasVsComisionesPorVendedor);
            this.tabVentasCoimisionesPorVendedor.Controls.Add(this.labelControl3);
            this.tabVentasCoimisionesPorVendedor.Controls.Add(this.ultraSplitter9);
            this.tabVentasCoimisionesPorVendedor.Controls.Add(this.chartVentasVsComisionesPorVendedor);
            this.tabVentasCoimisionesPorVendedor.Location = new System.Drawing.Point(-10000, -10000);
            this.tabVentasCoimisionesPorVendedor.Name = "tabVentasCoimisionesPorVendedor";
            this.tabVentasCoimisionesPorVendedor.Size = new System.Drawing.Size(887, 623);
            // 
            // gridVentasVsComisionesPorVendedor
            // 
            this.gridVentasVsComisionesPorVendedor.DataMember = "dtVentasComisiones_PorVendedor";
            this.gridVentasVsComisionesPorVendedor.DataSource = this.dsDatos1;
            appearance.BackColor = System.Drawing.Color.White;
            this.gridVentasVsComisionesPorVendedor.DisplayLayout.Appearance = appearance;
            ultraGridColumn5.Header.Caption = "Vendedor";
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn6.Header.Caption = "Suc";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Width = 40;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance2;
            ultraGridColumn7.Header.Caption = "Ene";
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Width = 54;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance3;
            ultraGridColumn8.Header.Caption = "Feb";
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.Width = 54;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance4;
            ultraGridColumn9.Header.Caption = "Mar";
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Width = 53;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance5;
            ultraGridColumn10.Header.Caption = "Abr";
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 56;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance6;
            ultraGridColumn11.Header.Caption = "May";
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.Width = 56;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance7;
            ultraGridColumn12.Header.Caption = "Jun";
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn12.Width = 53;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance8;
            ultraGridColumn13.Header.Caption = "Jul";
            ultraGridColumn13.Header.VisiblePosition = 8;
            ultraGridColumn13.Width = 50;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance9;
            ultraGridColumn14.Header.Caption = "Ago";
            ultraGridColumn14.Header.VisiblePosition = 9;
            ultraGridColumn14.Width = 56;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance10;
            ultraGridColumn15.Header.Caption = "Sep";
            ultraGridColumn15.Header.VisiblePosition = 10;
            ultraGridColumn15.Width = 56;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance11;
            ultraGridColumn16.Header.Caption = "Oct";
            ultraGridColumn16.Header.VisiblePosition = 11;
            ultraGridColumn16.Width = 56;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance12;
            ultraGridColumn17.Header.Caption = "Nov";
            ultraGridColumn17.Header.VisiblePosition = 12;
            ultraGridColumn17.Width = 54;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance13;
            ultraGridColumn18.Header.Caption = "Dic";
            ultraGridColumn18.Header.VisiblePosition = 13;
            ultraGridColumn18.Width = 58;
            ultraGridColumn19.Header.VisiblePosition = 14;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 15;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 16;
            ultraGridColumn21.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn21});
            this.gridVentasVsComisionesPorVendedor.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.gridVentasVsComisionesPorVendedor.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridVentasVsComisionesPorVendedor.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridVentasVsComisionesPorVendedor.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridVentasVsComisionesPorVendedor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridVentasVsComisionesPorVendedor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridVentasVsComisionesPorVendedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVentasVsComisionesPorVendedor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridVentasVsComisionesPorVendedor.Location = new System.Drawing.Point(0, 33);
            this.gridVentasVsComisionesPorVendedor.Name = "gridVentasVsComisionesPorVendedor";
            this.gridVentasVsComisionesPorVendedor.Size = new System.Drawing.Size(887, 307);
            this.gridVentasVsComisionesPorVendedor.TabIndex = 21;
            this.gridVentasVsComisionesPorVendedor.Text = "Datos";
            this.gridVentasVsComisionesPorVendedor.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.gridVentasVsComisionesPorVendedor.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridVentasVsComisionesPorVendedor_ClickCell);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl3.Location = new System.Drawing.Point(0, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(887, 33);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Text = "VENTAS / COMISIONES POR VENDEDOR";
            // 
            // ultraSplitter9
            // 
            this.ultraSplitter9.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraSplitter9.Location = new System.Drawing.Point(0, 340);
            this.ultraSplitter9.Name = "ultraSplitter9";
            this.ultraSplitter9.RestoreExtent = 256;
            this.ultraSplitter9.Size = new System.Drawing.Size(887, 27);
            this.ultraSplitter9.TabIndex = 19;
            // 
            // chartVentasVsComisionesPorVendedor
            // 
            this.chartVentasVsComisionesPorVendedor.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.StackBarChart;
            this.chartVentasVsComisionesPorVendedor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chartVentasVsComisionesPorVendedor.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement2.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.Solid;
            paintElement2.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.chartVentasVsComisionesPorVendedor.Axis.PE = paintElement2;
            this.chartVentasVsComisionesPorVendedor.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartVentasVsComisionesPorVendedor.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chartVentasVsComisionesPorVendedor.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartVentasVsComisionesPorVendedor.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartVentasVsComisionesPorVendedor.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartVentasVsComisionesPorVendedor.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartVentasVsComisionesPorVendedor.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartVentasVsComisionesPorVendedor.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartVentasVsComisionesPorVendedor.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.chartVentasVsComisionesPorVendedor.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartVentasVsComisionesPorVendedor.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartVentasVsComisionesPorVendedor.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartVentasVsComisionesPorVendedor.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartVentasVsComisionesPorVendedor.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartVentasVsComisionesPorVendedor.Axis.X.LineThickness = 1;
            this.chartVentasVsComisionesPorVendedor.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartVentasVsComisionesPorVendedor.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartVentasVsComisionesPorVendedor.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartVentasVsComisionesPorVendedor.Axis.X.MajorGridLines.Visible = true;
            this.chartVentasVsComisionesPorVendedor.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartVentasVsComisionesPorVendedor.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartVentasVsComisionesPorVendedor.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartVentasVsComisionesPorVendedor.Axis.X.MinorGridLines.Visible = true;
            this.chartVentasVsComisionesPorVendedor.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartVentasVsComisionesPorVendedor.Axis.X.Visible = true;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartVentasVsComisionesPorVendedor.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartVentasVsComisionesPorVendedor.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartVentasVsComisionesPorVendedor.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.chartVentasVsComisionesPorVendedor.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.Labels.Visible = false;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.LineThickness = 1;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartVentasVsComisionesPorVendedor.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.MajorGridLines.Visible = true;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartVentasVsComisionesPorVendedor.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.MinorGridLines.Visible = false;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartVentasVsComisionesPorVendedor.Axis.X2.Visible = false;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartVentasVsComisionesPorVendedor.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chartVentasVsComisionesPorVendedor.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartVentasVsComisionesPorVendedor.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.chartVentasVsComisionesPorVendedor.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.LineThickness = 1;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartVentasVsComisionesPorVendedor.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.MajorGridLines.Visible = true;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartVentasVsComisionesPorVendedor.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.MinorGridLines.Visible = false;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.TickmarkInterval = 20D;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartVentasVsComisionesPorVendedor.Axis.Y.Visible = true;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.Labels.Visible = false;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.LineThickness = 1;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.MajorGridLines.Visible = true;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.MinorGridLines.Visible = false;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.TickmarkInterval = 20D;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartVentasVsComisionesPorVendedor.Axis.Y2.Visible = false;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartVentasVsComisionesPorVendedor.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartVentasVsComisionesPorVendedor.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartVentasVsComisionesPorVendedor.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.Labels.Visible = false;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.LineThickness = 1;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartVentasVsComisionesPorVendedor.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.MajorGridLines.Visible = true;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartVentasVsComisionesPorVendedor.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.MinorGridLines.Visible = false;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartVentasVsComisionesPorVendedor.Axis.Z.Visible = false;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.Labels.Visible = false;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.LineThickness = 1;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.MajorGridLines.Visible = true;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.MinorGridLines.Visible = false;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.chartVentasVsComisionesPorVendedor.Axis.Z2.Visible = false;
            this.chartVentasVsComisionesPorVendedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chartVentasVsComisionesPorVendedor.ColorModel.AlphaLevel = ((byte)(150));
            this.chartVentasVsComisionesPorVendedor.ColorModel.ColorBegin = System.Drawing.Color.YellowGreen;
            this.chartVentasVsComisionesPorVendedor.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.chartVentasVsComisionesPorVendedor.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.chartVentasVsComisionesPorVendedor.ColorModel.Scaling = Infragistics.UltraChart.Shared.Styles.ColorScaling.Series;
            this.chartVentasVsComisionesPorVendedor.Data.SwapRowsAndColumns = true;
            this.chartVentasVsComisionesPorVendedor.Dock = System.Windows.Forms.DockStyle.Bottom;
            strokeEffect2.StrokeOpacity = ((byte)(255));
            this.chartVentasVsComisionesPorVendedor.Effects.Effects.Add(gradientEffect2);
            this.chartVentasVsComisionesPorVendedor.Effects.Effects.Add(strokeEffect2);
            this.chartVentasVsComisionesPorVendedor.Effects.Effects.Add(threeDEffect2);
            this.chartVentasVsComisionesPorVendedor.EmptyChartText = "No hay datos para graficar.";
            this.chartVentasVsComisionesPorVendedor.Legend.Visible = true;
            this.chartVentasVsComisionesPorVendedor.Location = new System.Drawing.Point(0, 367);
            this.chartVentasVsComisionesPorVendedor.Name = "chartVentasVsComisionesPorVendedor";
            this.chartVentasVsComisionesPorVendedor.Size = new System.Drawing.Size(887, 256);
            this.chartVentasVsComisionesPorVendedor.TabIndex = 18;
            this.chartVentasVsComisionesPorVendedor.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.chartVentasVsComisionesPorVendedor.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // tabVentasComisionesPorSucursal
            // 
            this.tabVentasComisionesPorSucursal.Controls.Add(this.gridVentasComisionesPorSucursal);
            this.tabVentasComisionesPorSucursal.Controls.Add(this.ultraSplitter10);
            this.tabVentasComisionesPorSucursal.Controls.Add(this.gridResumen);
            this.tabVentasComisionesPorSucursal.Controls.Add(this.panel14);
            this.tabVentasComisionesPorSucursal.Controls.Add(this.labelControl4);
            this.tabVentasComisionesPorSucursal.Location = new System.Drawing.Point(-10000, -10000);
            this.tabVentasComisionesPorSucursal.Name = "tabVentasComisionesPorSucursal";
            this.tabVentasComisionesPorSucursal.Size = new System.Drawing.Size(887, 623);
            // 
            // gridVentasComisionesPorSucursal
            // 
            this.gridVentasComisionesPorSucursal.DataMember = "dtDias";
            this.gridVentasComisionesPorSucursal.DataSource = this.dsDatos1;
            appearance14.BackColor = System.Drawing.Color.White;
            this.gridVentasComisionesPorSucursal.DisplayLayout.Appearance = appearance14;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn22.Header.Caption = "";
            ultraGridColumn22.Header.VisiblePosition = 0;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.Caption = "";
            ultraGridColumn23.Header.VisiblePosition = 1;
            ultraGridColumn23.Width = 159;
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            appearance15.TextHAlignAsString = "Center";
            ultraGridColumn25.CellAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            appearance16.ForeColor = System.Drawing.Color.White;
            ultraGridColumn25.Header.Appearance = appearance16;
            ultraGridColumn25.Header.Caption = "SUCURSAL";
            ultraGridColumn25.Header.VisiblePosition = 0;
            ultraGridColumn25.Width = 140;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn26.CellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            appearance18.ForeColor = System.Drawing.Color.White;
            ultraGridColumn26.Header.Appearance = appearance18;
            ultraGridColumn26.Header.Caption = "VENTAS";
            ultraGridColumn26.Header.VisiblePosition = 1;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn27.CellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            appearance20.ForeColor = System.Drawing.Color.White;
            ultraGridColumn27.Header.Appearance = appearance20;
            ultraGridColumn27.Header.Caption = "COMISIONES";
            ultraGridColumn27.Header.VisiblePosition = 2;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn28.CellAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            appearance22.ForeColor = System.Drawing.Color.White;
            ultraGridColumn28.Header.Appearance = appearance22;
            ultraGridColumn28.Header.Caption = "%";
            ultraGridColumn28.Header.VisiblePosition = 3;
            ultraGridColumn28.Width = 67;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            appearance23.ForeColor = System.Drawing.Color.White;
            ultraGridColumn29.Header.Appearance = appearance23;
            ultraGridColumn29.Header.VisiblePosition = 4;
            ultraGridColumn29.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ultraGridBand4.Override.SummaryFooterAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            appearance25.ForeColor = System.Drawing.Color.White;
            ultraGridBand4.Override.SummaryValueAppearance = appearance25;
            this.gridVentasComisionesPorSucursal.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.gridVentasComisionesPorSucursal.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.gridVentasComisionesPorSucursal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridVentasComisionesPorSucursal.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridVentasComisionesPorSucursal.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridVentasComisionesPorSucursal.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridVentasComisionesPorSucursal.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridVentasComisionesPorSucursal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVentasComisionesPorSucursal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridVentasComisionesPorSucursal.Location = new System.Drawing.Point(0, 33);
            this.gridVentasComisionesPorSucursal.Name = "gridVentasComisionesPorSucursal";
            this.gridVentasComisionesPorSucursal.Size = new System.Drawing.Size(887, 327);
            this.gridVentasComisionesPorSucursal.TabIndex = 22;
            this.gridVentasComisionesPorSucursal.Text = "Datos";
            this.gridVentasComisionesPorSucursal.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraSplitter10
            // 
            this.ultraSplitter10.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraSplitter10.Location = new System.Drawing.Point(0, 360);
            this.ultraSplitter10.Name = "ultraSplitter10";
            this.ultraSplitter10.RestoreExtent = 196;
            this.ultraSplitter10.Size = new System.Drawing.Size(887, 27);
            this.ultraSplitter10.TabIndex = 26;
            // 
            // gridResumen
            // 
            this.gridResumen.DataMember = "dtResumenVentasComisiones";
            this.gridResumen.DataSource = this.dsDatos1;
            appearance26.BackColor = System.Drawing.Color.White;
            this.gridResumen.DisplayLayout.Appearance = appearance26;
            appearance27.TextHAlignAsString = "Center";
            ultraGridColumn30.CellAppearance = appearance27;
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            appearance28.ForeColor = System.Drawing.Color.White;
            ultraGridColumn30.Header.Appearance = appearance28;
            ultraGridColumn30.Header.Caption = "SUCURSAL";
            ultraGridColumn30.Header.VisiblePosition = 0;
            ultraGridColumn30.Width = 94;
            appearance29.TextHAlignAsString = "Right";
            ultraGridColumn31.CellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            appearance30.ForeColor = System.Drawing.Color.White;
            ultraGridColumn31.Header.Appearance = appearance30;
            ultraGridColumn31.Header.Caption = "VENTAS";
            ultraGridColumn31.Header.VisiblePosition = 1;
            appearance31.TextHAlignAsString = "Right";
            ultraGridColumn32.CellAppearance = appearance31;
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            appearance32.ForeColor = System.Drawing.Color.White;
            ultraGridColumn32.Header.Appearance = appearance32;
            ultraGridColumn32.Header.Caption = "COMISIONES";
            ultraGridColumn32.Header.VisiblePosition = 2;
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn33.CellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            appearance34.ForeColor = System.Drawing.Color.White;
            ultraGridColumn33.Header.Appearance = appearance34;
            ultraGridColumn33.Header.Caption = "%";
            ultraGridColumn33.Header.VisiblePosition = 3;
            ultraGridColumn33.Width = 88;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
            this.gridResumen.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.gridResumen.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridResumen.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridResumen.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridResumen.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridResumen.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridResumen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridResumen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridResumen.Location = new System.Drawing.Point(0, 387);
            this.gridResumen.Name = "gridResumen";
        }


    }
}
