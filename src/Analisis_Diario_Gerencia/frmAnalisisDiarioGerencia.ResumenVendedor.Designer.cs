using Infragistics.Win.UltraWinGrid;
using Infragistics.UltraChart.Core.Primitives;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Data.Series;
using Infragistics.Win;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Core;

namespace AnalisisInformacion.Analisis_Diario_Gerencia
{
    public partial class frmAnalisisDiarioGerencia : Form
    {
        /// <summary>
        /// Builds the header labels, monthly grid and commission chart. Docked controls stack in
        /// reverse of their Controls.Add order, so reordering those calls reorders the rows.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnalisisDiarioGerencia));
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dtVentasComisiones_Mensual", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ventas");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comisiones");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diferencia_porcentual");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("% Ventas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("% Comisiones");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diferencia");
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect3 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.StrokeEffect strokeEffect3 = new Infragistics.UltraChart.Resources.Appearance.StrokeEffect();
            Infragistics.UltraChart.Resources.Appearance.ThreeDEffect threeDEffect3 = new Infragistics.UltraChart.Resources.Appearance.ThreeDEffect();
            this.lblDiferenciaVentas.Size = new System.Drawing.Size(88, 27);
            this.lblDiferenciaVentas.TabIndex = 25;
            this.lblDiferenciaVentas.Text = "VENTAS";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lbltotalSegundoAnio);
            this.panel7.Controls.Add(this.lblComisionSegundoAnio);
            this.panel7.Controls.Add(this.lblVentasSegundoAnio);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(270, 50);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(126, 81);
            this.panel7.TabIndex = 27;
            // 
            // lbltotalSegundoAnio
            // 
            this.lbltotalSegundoAnio.Appearance.BackColor = System.Drawing.Color.White;
            this.lbltotalSegundoAnio.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotalSegundoAnio.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbltotalSegundoAnio.Appearance.Options.UseBackColor = true;
            this.lbltotalSegundoAnio.Appearance.Options.UseFont = true;
            this.lbltotalSegundoAnio.Appearance.Options.UseForeColor = true;
            this.lbltotalSegundoAnio.Appearance.Options.UseTextOptions = true;
            this.lbltotalSegundoAnio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbltotalSegundoAnio.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbltotalSegundoAnio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbltotalSegundoAnio.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbltotalSegundoAnio.Location = new System.Drawing.Point(0, 54);
            this.lbltotalSegundoAnio.Name = "lbltotalSegundoAnio";
            this.lbltotalSegundoAnio.Size = new System.Drawing.Size(126, 27);
            this.lbltotalSegundoAnio.TabIndex = 27;
            this.lbltotalSegundoAnio.Text = "VENTAS";
            // 
            // lblComisionSegundoAnio
            // 
            this.lblComisionSegundoAnio.Appearance.BackColor = System.Drawing.Color.White;
            this.lblComisionSegundoAnio.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComisionSegundoAnio.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblComisionSegundoAnio.Appearance.Options.UseBackColor = true;
            this.lblComisionSegundoAnio.Appearance.Options.UseFont = true;
            this.lblComisionSegundoAnio.Appearance.Options.UseForeColor = true;
            this.lblComisionSegundoAnio.Appearance.Options.UseTextOptions = true;
            this.lblComisionSegundoAnio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblComisionSegundoAnio.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblComisionSegundoAnio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblComisionSegundoAnio.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblComisionSegundoAnio.Location = new System.Drawing.Point(0, 27);
            this.lblComisionSegundoAnio.Name = "lblComisionSegundoAnio";
            this.lblComisionSegundoAnio.Size = new System.Drawing.Size(126, 27);
            this.lblComisionSegundoAnio.TabIndex = 26;
            this.lblComisionSegundoAnio.Text = "VENTAS";
            // 
            // lblVentasSegundoAnio
            // 
            this.lblVentasSegundoAnio.Appearance.BackColor = System.Drawing.Color.White;
            this.lblVentasSegundoAnio.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVentasSegundoAnio.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblVentasSegundoAnio.Appearance.Options.UseBackColor = true;
            this.lblVentasSegundoAnio.Appearance.Options.UseFont = true;
            this.lblVentasSegundoAnio.Appearance.Options.UseForeColor = true;
            this.lblVentasSegundoAnio.Appearance.Options.UseTextOptions = true;
            this.lblVentasSegundoAnio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVentasSegundoAnio.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblVentasSegundoAnio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVentasSegundoAnio.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblVentasSegundoAnio.Location = new System.Drawing.Point(0, 0);
            this.lblVentasSegundoAnio.Name = "lblVentasSegundoAnio";
            this.lblVentasSegundoAnio.Size = new System.Drawing.Size(126, 27);
            this.lblVentasSegundoAnio.TabIndex = 25;
            this.lblVentasSegundoAnio.Text = "VENTAS";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblTotalPrimerAnio);
            this.panel6.Controls.Add(this.lblComisionPrimerAnio);
            this.panel6.Controls.Add(this.lblVentasPrimerAnio);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(135, 50);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(135, 81);
            this.panel6.TabIndex = 26;
            // 
            // lblTotalPrimerAnio
            // 
            this.lblTotalPrimerAnio.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTotalPrimerAnio.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPrimerAnio.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalPrimerAnio.Appearance.Options.UseBackColor = true;
            this.lblTotalPrimerAnio.Appearance.Options.UseFont = true;
            this.lblTotalPrimerAnio.Appearance.Options.UseForeColor = true;
            this.lblTotalPrimerAnio.Appearance.Options.UseTextOptions = true;
            this.lblTotalPrimerAnio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalPrimerAnio.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTotalPrimerAnio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalPrimerAnio.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalPrimerAnio.Location = new System.Drawing.Point(0, 54);
            this.lblTotalPrimerAnio.Name = "lblTotalPrimerAnio";
            this.lblTotalPrimerAnio.Size = new System.Drawing.Size(135, 27);
            this.lblTotalPrimerAnio.TabIndex = 27;
            this.lblTotalPrimerAnio.Text = "VENTAS";
            // 
            // lblComisionPrimerAnio
            // 
            this.lblComisionPrimerAnio.Appearance.BackColor = System.Drawing.Color.White;
            this.lblComisionPrimerAnio.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblComisionPrimerAnio.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblComisionPrimerAnio.Appearance.Options.UseBackColor = true;
            this.lblComisionPrimerAnio.Appearance.Options.UseFont = true;
            this.lblComisionPrimerAnio.Appearance.Options.UseForeColor = true;
            this.lblComisionPrimerAnio.Appearance.Options.UseTextOptions = true;
            this.lblComisionPrimerAnio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblComisionPrimerAnio.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblComisionPrimerAnio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblComisionPrimerAnio.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblComisionPrimerAnio.Location = new System.Drawing.Point(0, 27);
            this.lblComisionPrimerAnio.Name = "lblComisionPrimerAnio";
            this.lblComisionPrimerAnio.Size = new System.Drawing.Size(135, 27);
            this.lblComisionPrimerAnio.TabIndex = 26;
            this.lblComisionPrimerAnio.Text = "VENTAS";
            // 
            // lblVentasPrimerAnio
            // 
            this.lblVentasPrimerAnio.Appearance.BackColor = System.Drawing.Color.White;
            this.lblVentasPrimerAnio.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVentasPrimerAnio.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblVentasPrimerAnio.Appearance.Options.UseBackColor = true;
            this.lblVentasPrimerAnio.Appearance.Options.UseFont = true;
            this.lblVentasPrimerAnio.Appearance.Options.UseForeColor = true;
            this.lblVentasPrimerAnio.Appearance.Options.UseTextOptions = true;
            this.lblVentasPrimerAnio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVentasPrimerAnio.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblVentasPrimerAnio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVentasPrimerAnio.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblVentasPrimerAnio.Location = new System.Drawing.Point(0, 0);
            this.lblVentasPrimerAnio.Name = "lblVentasPrimerAnio";
            this.lblVentasPrimerAnio.Size = new System.Drawing.Size(135, 27);
            this.lblVentasPrimerAnio.TabIndex = 25;
            this.lblVentasPrimerAnio.Text = "VENTAS";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.labelControl7);
            this.panel5.Controls.Add(this.labelControl6);
            this.panel5.Controls.Add(this.labelControl8);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(3, 50);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(132, 81);
            this.panel5.TabIndex = 25;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl7.Location = new System.Drawing.Point(0, 54);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(132, 27);
            this.labelControl7.TabIndex = 23;
            this.labelControl7.Text = "TOTAL";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl6.Location = new System.Drawing.Point(0, 27);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(132, 27);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = "COMISION";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl8.Location = new System.Drawing.Point(0, 0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(132, 27);
            this.labelControl8.TabIndex = 24;
            this.labelControl8.Text = "VENTAS";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            this.panel4.Controls.Add(this.panel9);
            this.panel4.Controls.Add(this.lblSegundoAnio);
            this.panel4.Controls.Add(this.lblPrimerAnio);
            this.panel4.Controls.Add(this.lblNombreVendedor);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(546, 47);
            this.panel4.TabIndex = 21;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.cmdCerrarPopup);
            this.panel9.Controls.Add(this.panel12);
            this.panel9.Controls.Add(this.panel11);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(477, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(69, 47);
            this.panel9.TabIndex = 24;
            // 
            // cmdCerrarPopup
            // 
            this.cmdCerrarPopup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdCerrarPopup.EditValue = ((object)(resources.GetObject("cmdCerrarPopup.EditValue")));
            this.cmdCerrarPopup.Location = new System.Drawing.Point(0, 3);
            this.cmdCerrarPopup.Name = "cmdCerrarPopup";
            this.cmdCerrarPopup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmdCerrarPopup.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.cmdCerrarPopup.Size = new System.Drawing.Size(66, 41);
            this.cmdCerrarPopup.TabIndex = 23;
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel12.Location = new System.Drawing.Point(66, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(3, 41);
            this.panel12.TabIndex = 2;
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(69, 3);
            this.panel11.TabIndex = 1;
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(0, 44);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(69, 3);
            this.panel10.TabIndex = 0;
            // 
            // lblSegundoAnio
            // 
            this.lblSegundoAnio.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            this.lblSegundoAnio.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSegundoAnio.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblSegundoAnio.Appearance.Options.UseBackColor = true;
            this.lblSegundoAnio.Appearance.Options.UseFont = true;
            this.lblSegundoAnio.Appearance.Options.UseForeColor = true;
            this.lblSegundoAnio.Appearance.Options.UseTextOptions = true;
            this.lblSegundoAnio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSegundoAnio.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSegundoAnio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSegundoAnio.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSegundoAnio.Location = new System.Drawing.Point(267, 0);
            this.lblSegundoAnio.Name = "lblSegundoAnio";
            this.lblSegundoAnio.Size = new System.Drawing.Size(126, 47);
            this.lblSegundoAnio.TabIndex = 22;
            this.lblSegundoAnio.Text = "2019";
            // 
            // lblPrimerAnio
            // 
            this.lblPrimerAnio.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            this.lblPrimerAnio.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimerAnio.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblPrimerAnio.Appearance.Options.UseBackColor = true;
            this.lblPrimerAnio.Appearance.Options.UseFont = true;
            this.lblPrimerAnio.Appearance.Options.UseForeColor = true;
            this.lblPrimerAnio.Appearance.Options.UseTextOptions = true;
            this.lblPrimerAnio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPrimerAnio.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblPrimerAnio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPrimerAnio.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPrimerAnio.Location = new System.Drawing.Point(132, 0);
            this.lblPrimerAnio.Name = "lblPrimerAnio";
            this.lblPrimerAnio.Size = new System.Drawing.Size(135, 47);
            this.lblPrimerAnio.TabIndex = 21;
            this.lblPrimerAnio.Text = "2018";
            // 
            // lblNombreVendedor
            // 
            this.lblNombreVendedor.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            this.lblNombreVendedor.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreVendedor.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblNombreVendedor.Appearance.Options.UseBackColor = true;
            this.lblNombreVendedor.Appearance.Options.UseFont = true;
            this.lblNombreVendedor.Appearance.Options.UseForeColor = true;
            this.lblNombreVendedor.Appearance.Options.UseTextOptions = true;
            this.lblNombreVendedor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNombreVendedor.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblNombreVendedor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNombreVendedor.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNombreVendedor.Location = new System.Drawing.Point(0, 0);
            this.lblNombreVendedor.Name = "lblNombreVendedor";
            this.lblNombreVendedor.Size = new System.Drawing.Size(132, 47);
            this.lblNombreVendedor.TabIndex = 20;
            this.lblNombreVendedor.Text = "CARLOS MENDOZA";
            // 
            // ultraGrid4
            // 
            this.ultraGrid4.DataMember = "dtVentasComisiones_Mensual";
            this.ultraGrid4.DataSource = this.dsDatos1;
            appearance58.BackColor = System.Drawing.Color.White;
            this.ultraGrid4.DisplayLayout.Appearance = appearance58;
            ultraGridColumn31.Header.Caption = "Mes";
            ultraGridColumn31.Header.VisiblePosition = 0;
            appearance60.TextHAlignAsString = "Right";
            ultraGridColumn32.CellAppearance = appearance60;
            ultraGridColumn32.Header.Caption = "Ventas";
            ultraGridColumn32.Header.VisiblePosition = 1;
            ultraGridColumn32.Width = 83;
            appearance61.TextHAlignAsString = "Right";
            ultraGridColumn33.CellAppearance = appearance61;
            ultraGridColumn33.Header.Caption = "Comisiones";
            ultraGridColumn33.Header.VisiblePosition = 2;
            ultraGridColumn33.Width = 94;
            appearance62.TextHAlignAsString = "Right";
            ultraGridColumn34.CellAppearance = appearance62;
            ultraGridColumn34.Header.Caption = "Dif %";
            ultraGridColumn34.Header.VisiblePosition = 3;
            ultraGridColumn34.Width = 86;
            ultraGridColumn35.Header.VisiblePosition = 4;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 5;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 6;
            ultraGridColumn37.Hidden = true;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37});
            this.ultraGrid4.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.ultraGrid4.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid4.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid4.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid4.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid4.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid4.Location = new System.Drawing.Point(0, 33);
            this.ultraGrid4.Name = "ultraGrid4";
            this.ultraGrid4.Size = new System.Drawing.Size(887, 307);
            this.ultraGrid4.TabIndex = 20;
            this.ultraGrid4.Text = "Datos";
            this.ultraGrid4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(132)))));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(887, 33);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "VENTAS / COMISIONES";
            // 
            // ultraSplitter7
            // 
            this.ultraSplitter7.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraSplitter7.Location = new System.Drawing.Point(0, 340);
            this.ultraSplitter7.Name = "ultraSplitter7";
            this.ultraSplitter7.RestoreExtent = 256;
            this.ultraSplitter7.Size = new System.Drawing.Size(887, 27);
            this.ultraSplitter7.TabIndex = 18;
            // 
            // charComisionesMensuales
            // 
            this.charComisionesMensuales.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.charComisionesMensuales.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.charComisionesMensuales.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.charComisionesMensuales.Axis.PE = paintElement1;
            this.charComisionesMensuales.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.charComisionesMensuales.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.charComisionesMensuales.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.charComisionesMensuales.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.charComisionesMensuales.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.charComisionesMensuales.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.charComisionesMensuales.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.charComisionesMensuales.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.charComisionesMensuales.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.charComisionesMensuales.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.charComisionesMensuales.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.charComisionesMensuales.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.charComisionesMensuales.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.charComisionesMensuales.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.charComisionesMensuales.Axis.X.LineThickness = 1;
            this.charComisionesMensuales.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.charComisionesMensuales.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.charComisionesMensuales.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.charComisionesMensuales.Axis.X.MajorGridLines.Visible = true;
            this.charComisionesMensuales.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.charComisionesMensuales.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.charComisionesMensuales.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.charComisionesMensuales.Axis.X.MinorGridLines.Visible = true;
            this.charComisionesMensuales.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.charComisionesMensuales.Axis.X.Visible = true;
            this.charComisionesMensuales.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.charComisionesMensuales.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.charComisionesMensuales.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.charComisionesMensuales.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.charComisionesMensuales.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.charComisionesMensuales.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.charComisionesMensuales.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.charComisionesMensuales.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.charComisionesMensuales.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.charComisionesMensuales.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.charComisionesMensuales.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.charComisionesMensuales.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.charComisionesMensuales.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.charComisionesMensuales.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.charComisionesMensuales.Axis.X2.Labels.Visible = false;
            this.charComisionesMensuales.Axis.X2.LineThickness = 1;
            this.charComisionesMensuales.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.charComisionesMensuales.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.charComisionesMensuales.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.charComisionesMensuales.Axis.X2.MajorGridLines.Visible = true;
            this.charComisionesMensuales.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.charComisionesMensuales.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.charComisionesMensuales.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.charComisionesMensuales.Axis.X2.MinorGridLines.Visible = false;
            this.charComisionesMensuales.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.charComisionesMensuales.Axis.X2.Visible = false;
            this.charComisionesMensuales.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.charComisionesMensuales.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.charComisionesMensuales.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.charComisionesMensuales.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.charComisionesMensuales.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.charComisionesMensuales.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.charComisionesMensuales.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.charComisionesMensuales.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.charComisionesMensuales.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.charComisionesMensuales.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.charComisionesMensuales.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.charComisionesMensuales.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.charComisionesMensuales.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.charComisionesMensuales.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.charComisionesMensuales.Axis.Y.LineThickness = 1;
            this.charComisionesMensuales.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.charComisionesMensuales.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.charComisionesMensuales.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.charComisionesMensuales.Axis.Y.MajorGridLines.Visible = true;
            this.charComisionesMensuales.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.charComisionesMensuales.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.charComisionesMensuales.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.charComisionesMensuales.Axis.Y.MinorGridLines.Visible = false;
            this.charComisionesMensuales.Axis.Y.TickmarkInterval = 20D;
            this.charComisionesMensuales.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.charComisionesMensuales.Axis.Y.Visible = true;
            this.charComisionesMensuales.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.charComisionesMensuales.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.charComisionesMensuales.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.charComisionesMensuales.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.charComisionesMensuales.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.charComisionesMensuales.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.charComisionesMensuales.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.charComisionesMensuales.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.charComisionesMensuales.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.charComisionesMensuales.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.charComisionesMensuales.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.charComisionesMensuales.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.charComisionesMensuales.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.charComisionesMensuales.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.charComisionesMensuales.Axis.Y2.Labels.Visible = false;
            this.charComisionesMensuales.Axis.Y2.LineThickness = 1;
            this.charComisionesMensuales.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.charComisionesMensuales.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.charComisionesMensuales.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.charComisionesMensuales.Axis.Y2.MajorGridLines.Visible = true;
            this.charComisionesMensuales.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.charComisionesMensuales.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.charComisionesMensuales.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.charComisionesMensuales.Axis.Y2.MinorGridLines.Visible = false;
            this.charComisionesMensuales.Axis.Y2.TickmarkInterval = 20D;
            this.charComisionesMensuales.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.charComisionesMensuales.Axis.Y2.Visible = false;
            this.charComisionesMensuales.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.charComisionesMensuales.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.charComisionesMensuales.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.charComisionesMensuales.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.charComisionesMensuales.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.charComisionesMensuales.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.charComisionesMensuales.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.charComisionesMensuales.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.charComisionesMensuales.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.charComisionesMensuales.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.charComisionesMensuales.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.charComisionesMensuales.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.charComisionesMensuales.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.charComisionesMensuales.Axis.Z.Labels.Visible = false;
            this.charComisionesMensuales.Axis.Z.LineThickness = 1;
            this.charComisionesMensuales.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.charComisionesMensuales.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.charComisionesMensuales.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.charComisionesMensuales.Axis.Z.MajorGridLines.Visible = true;
            this.charComisionesMensuales.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.charComisionesMensuales.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.charComisionesMensuales.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.charComisionesMensuales.Axis.Z.MinorGridLines.Visible = false;
            this.charComisionesMensuales.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.charComisionesMensuales.Axis.Z.Visible = false;
            this.charComisionesMensuales.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.charComisionesMensuales.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.charComisionesMensuales.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.charComisionesMensuales.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.charComisionesMensuales.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.charComisionesMensuales.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.charComisionesMensuales.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.charComisionesMensuales.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.charComisionesMensuales.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.charComisionesMensuales.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.charComisionesMensuales.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.charComisionesMensuales.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.charComisionesMensuales.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.charComisionesMensuales.Axis.Z2.Labels.Visible = false;
            this.charComisionesMensuales.Axis.Z2.LineThickness = 1;
            this.charComisionesMensuales.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.charComisionesMensuales.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.charComisionesMensuales.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.charComisionesMensuales.Axis.Z2.MajorGridLines.Visible = true;
            this.charComisionesMensuales.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.charComisionesMensuales.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.charComisionesMensuales.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.charComisionesMensuales.Axis.Z2.MinorGridLines.Visible = false;
            this.charComisionesMensuales.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.charComisionesMensuales.Axis.Z2.Visible = false;
            this.charComisionesMensuales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.charComisionesMensuales.ColorModel.AlphaLevel = ((byte)(150));
            this.charComisionesMensuales.ColorModel.ColorBegin = System.Drawing.Color.YellowGreen;
            this.charComisionesMensuales.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.charComisionesMensuales.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomSkin;
            this.charComisionesMensuales.ColorModel.Scaling = Infragistics.UltraChart.Shared.Styles.ColorScaling.SeriesPalette;
            this.charComisionesMensuales.Data.SwapRowsAndColumns = true;
            this.charComisionesMensuales.Dock = System.Windows.Forms.DockStyle.Bottom;
            strokeEffect3.StrokeOpacity = ((byte)(255));
            this.charComisionesMensuales.Effects.Effects.Add(gradientEffect3);
            this.charComisionesMensuales.Effects.Effects.Add(strokeEffect3);
            this.charComisionesMensuales.Effects.Effects.Add(threeDEffect3);
            this.charComisionesMensuales.EmptyChartText = "No hay datos para graficar.";
            this.charComisionesMensuales.Legend.Visible = true;
            this.charComisionesMensuales.Location = new System.Drawing.Point(0, 367);
        }
    }
}
