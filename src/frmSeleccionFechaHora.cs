using System;
using System.Windows.Forms;

namespace AnalisisInformacion
{
    /// <summary>
    /// Pide el rango de fechas de un monitor: desde (cmbDesde) y hasta (cmbHasta), por defecto la
    /// última semana hasta hoy. Aceptar devuelve OK si desde no pasa de hasta; Cancelar cierra sin cambios.
    /// </summary>
    public partial class frmSeleccionFechaHora : Form
    {
        public frmSeleccionFechaHora()
        {
            InitializeComponent();
            cmbDesde.Value = DateTime.Today.AddDays(-6);
            cmbHasta.Value = DateTime.Today;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            ErrorProvider.Clear();
            if (cmbDesde.Value.Date > cmbHasta.Value.Date)
            {
                ErrorProvider.SetError(cmbDesde, "La fecha desde debe ser menor o igual que la fecha hasta.");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Con ShowDialog quien lo abrió recibe Cancel.
            this.Close();
        }
    }
}
