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

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Con ShowDialog quien lo abrió recibe Cancel.
            this.Close();
        }
    }
}
