using System;
using System.Windows.Forms;

namespace AnalisisInformacion
{
    /// <summary>
    /// Pide el origen de tiempo de un monitor: el año (cmbAnio) o, abierto con pSeleccionarFecha en
    /// true, una fecha (dtFechaSeleccionada). Aceptar devuelve OK; Cancelar cierra sin cambios.
    /// </summary>
    public partial class frmSeleccionOrigenTiempo : Form
    {
        private object anioAlAbrir;
        private DateTime fechaAlAbrir;

        public frmSeleccionOrigenTiempo() : this(false)
        {
        }

        public frmSeleccionOrigenTiempo(bool pSeleccionarFecha)
        {
            InitializeComponent();
            for (int iAnio = DateTime.Now.Year; iAnio >= 2000; iAnio--)
                cmbAnio.Items.Add(iAnio, iAnio.ToString());
            cmbAnio.Value = DateTime.Now.Year;
            dtFechaSeleccionada.Value = DateTime.Today;

            lblAnio.Visible = cmbAnio.Visible = !pSeleccionarFecha;
            lblFecha.Visible = dtFechaSeleccionada.Visible = pSeleccionarFecha;
        }

        /// <summary>Guarda lo elegido al abrir, que Cancelar devuelve (quien lo abre lo reutiliza).</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                anioAlAbrir = cmbAnio.Value;
                fechaAlAbrir = dtFechaSeleccionada.Value;
            }
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Con ShowDialog quien lo abrió recibe Cancel, y el año y la fecha quedan como al abrir.
            cmbAnio.Value = anioAlAbrir;
            dtFechaSeleccionada.Value = fechaAlAbrir;
            this.Close();
        }
    }
}
