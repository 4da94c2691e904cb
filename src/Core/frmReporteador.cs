/*
 * Opens a centered, read-only grid over a section report's data source.
 */
using System.Windows.Forms;
using GrapeCity.ActiveReports;

namespace Core
{
    /// <summary>Muestra las filas de un reporte (su DataSource) en una tabla de sólo lectura.</summary>
    public class frmReporteador : Form
    {
        private DataGridView grdReporte;

        public frmReporteador(SectionReport pReporte)
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates grdReporte; binding earlier would hit
            // a null field.
            grdReporte.DataSource = pReporte.DataSource;
        }

        private void InitializeComponent()
        {
            this.grdReporte = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdReporte)).BeginInit();
            this.SuspendLayout();
            // 
            // grdReporte
            // 
            this.grdReporte.AllowUserToAddRows = false;
            this.grdReporte.AllowUserToDeleteRows = false;
            this.grdReporte.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdReporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReporte.Name = "grdReporte";
            this.grdReporte.ReadOnly = true;
            this.grdReporte.TabIndex = 0;
            // 
            // frmReporteador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.grdReporte);
            this.Name = "frmReporteador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporteador";
            ((System.ComponentModel.ISupportInitialize)(this.grdReporte)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
