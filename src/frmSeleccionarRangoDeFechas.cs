/*
 * Collects a date range, defaulting to the first of the current month through today. Accept
 * rejects a start later than the end; otherwise it copies both dates, without time, to the public
 * fields and returns OK.
 */
using System;
using System.Windows.Forms;

namespace AnalisisInformacion
{
    /// <summary>
    /// Pide el rango de fechas de los dashboards que lo solicitan; el llamador lee vFechaDesde y
    /// vFechaHasta cuando ShowDialog devuelve OK.
    /// </summary>
    public partial class frmSeleccionarRangoDeFechas : Form
    {
        /// <summary>
        /// Assigned only on a valid Accept; until then both fields keep default(DateTime).
        /// </summary>
        public DateTime vFechaDesde;
        public DateTime vFechaHasta;

        public frmSeleccionarRangoDeFechas()
        {
            InitializeComponent();
            dtFechaDesde.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtFechaHasta.Value = DateTime.Today;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            this.ErrorProvider.Clear();
            // Time parts are dropped, so equal days pass.
            if (dtFechaDesde.Value.Date > dtFechaHasta.Value.Date)
            {
                ErrorProvider.SetError(this.dtFechaDesde, "Hay un error en el rango la fecha desde debe ser menor que la fecha hasta.");
                return;
            }
            vFechaDesde = dtFechaDesde.Value.Date;
            vFechaHasta = dtFechaHasta.Value.Date;
            // Setting DialogResult on a modal dialog closes it.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
