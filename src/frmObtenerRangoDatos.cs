/*
 * Shows a modal dialog that collects a year range, one sample year and a set of months for the
 * sales and profit statistics. The constructor bounds each year editor and fills defaults.
 * cmdAceptar_Click checks the inputs in order and stops at the first failure, marking the
 * offending control through ErrorProvider. It sets DialogResult to OK only when every check
 * passes. The caller reads the chosen values through the public editor and combo fields.
 */
using System;
using System.Windows.Forms;

namespace AnalisisInformacion
{
    public partial class frmObtenerRangoDatos : Form
    {
        public frmObtenerRangoDatos()
        {
            InitializeComponent();
            // The current year is read once for the defaults. For example, in 2024 the defaults
            // are from 2023, to 2024 and sample year 2024.
            int iAnioActual = System.DateTime.Now.Year;
            txtAnioDesde.MinValue = 2000;
            txtAnioHasta.MinValue = 2000;
            txtAnioAnalisis.MinValue = 2000;

            // The editors allow next year, but cmdAceptar_Click rejects it for the to and sample
            // years.
            txtAnioDesde.MaxValue = System.DateTime.Now.Year + 1;
            txtAnioHasta.MaxValue = System.DateTime.Now.Year + 1;
            txtAnioAnalisis.MaxValue = System.DateTime.Now.Year + 1;

            txtAnioDesde.Value = iAnioActual - 1;
            txtAnioHasta.Value = iAnioActual;
            txtAnioAnalisis.Value = iAnioActual;

        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmObtenerRangoDatos_Load(object sender, EventArgs e)
        {
            ErrorProvider.Clear();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            this.ErrorProvider.Clear();
            // The checks run in this order, and each failure returns so that only one error mark
            // shows at a time.
            if ((int)this.txtAnioDesde.Value < 2000)
            {
                ErrorProvider.SetError(this.txtAnioDesde, "Debe seleccionar un año mayor o igual al año 2000.");
                return;
            }
          

            if ((int)this.txtAnioDesde.Value > DateTime.Now.Year + 1)
            {
                ErrorProvider.SetError(this.txtAnioDesde, "Debe seleccionar un año menor que el año " + (DateTime.Now.Year + 1));
                return;

            }

            if ((int)this.txtAnioHasta.Value >= DateTime.Now.Year + 1)
            {
                ErrorProvider.SetError(this.txtAnioHasta, "Debe seleccionar un año menor que el año " + (DateTime.Now.Year + 1));
                return;
            }

            // Because the to year must be below next year and the from year may not exceed it, the
            // from year is in effect capped at the current year.
            if ((int)this.txtAnioDesde.Value > (int)this.txtAnioHasta.Value)
            {
                ErrorProvider.SetError(this.txtAnioDesde, "Hay un error en el rango el año desde debe ser menor que año hasta.");
                return;
            }

            if ((int)this.txtAnioAnalisis.Value >= 2000)
            {
                if ((int)this.txtAnioAnalisis.Value < DateTime.Now.Year + 1)
                {
                    int iContador = 0;
                    // Counts the checked month items; any count above zero is enough.
                    foreach (var itemAnio in this.cmdSeleccion_Meses.Items)
                    {
                        if (itemAnio.CheckState == System.Windows.Forms.CheckState.Checked)
                        {
                            iContador++;
                        }
                    }

                    if (iContador > 0)
                    {
                        // Setting OK closes the dialog when it was opened with ShowDialog.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        this.ErrorProvider.SetError(cmdSeleccion_Meses, "Debe seleccionar por lo menos un mes para proyectarlo en el conjunto de datos del dashboards.");
                        this.cmdSeleccion_Meses.Focus();
                        // Opens the month list so the user can tick at least one month.
                        this.cmdSeleccion_Meses.DropDown();
                    }
                    return;
                }
            }
            // Reached only when the sample year falls outside 2000 to the current year.
            ErrorProvider.SetError(this.txtAnioAnalisis, "Debe ingresar mayor al año " + 2000 + " y menor que el año " + (System.DateTime.Now.Year + 1).ToString() + ".");
    }

        /// <summary>
        /// Overwrites the state of every month item, so unchecking clears all twelve and Aceptar
        /// then fails until a month is ticked again.
        /// </summary>
        private void chkSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSeleccionarTodos.Checked)
            {
                foreach (var itemAnio in this.cmdSeleccion_Meses.Items)
                {
                    itemAnio.CheckState = System.Windows.Forms.CheckState.Checked;
                }
            }
            else
            {
                foreach (var itemAnio in this.cmdSeleccion_Meses.Items)
                {
                    itemAnio.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
            }
        }
    }
}
