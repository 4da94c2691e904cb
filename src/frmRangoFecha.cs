using System;
using System.Windows.Forms;

namespace AnalisisInformacion
{
    /// <summary>
    /// Pide el rango de años del origen de datos; el llamador lee txtAnioDesde.Value y
    /// txtAnioHasta.Value (int) cuando ShowDialog devuelve OK. Abre con el año pasado y el actual,
    /// ambos limitados de 2000 al año siguiente.
    /// </summary>
    public partial class frmRangoFecha : Form
    {
        public frmRangoFecha()
        {
            InitializeComponent();
            int iAnioActual = DateTime.Now.Year;
            txtAnioDesde.MinValue = 2000;
            txtAnioHasta.MinValue = 2000;
            txtAnioDesde.MaxValue = iAnioActual + 1;
            txtAnioHasta.MaxValue = iAnioActual + 1;
            txtAnioDesde.Value = iAnioActual - 1;
            txtAnioHasta.Value = iAnioActual;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            this.ErrorProvider.Clear();
            if ((int)this.txtAnioDesde.Value < 2000)
            {
                ErrorProvider.SetError(this.txtAnioDesde, "Debe seleccionar un año mayor o igual al año 2000.");
                return;
            }
            if ((int)this.txtAnioHasta.Value > DateTime.Now.Year + 1)
            {
                ErrorProvider.SetError(this.txtAnioHasta, "Debe seleccionar un año menor o igual al año " + (DateTime.Now.Year + 1));
                return;
            }
            if ((int)this.txtAnioDesde.Value > (int)this.txtAnioHasta.Value)
            {
                ErrorProvider.SetError(this.txtAnioDesde, "Hay un error en el rango el año desde debe ser menor que año hasta.");
                return;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
