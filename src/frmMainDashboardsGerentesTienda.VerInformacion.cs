/*
 * Declares, inside the form class, the kinds of information the form can show, numbered 1 through
 * 9.
 */
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

namespace AnalisisInformacion
{
    public partial class frmMainDashboardsGerentesTienda : Form
    {
        public enum VerInformacion : int
        {
            Gerente_General = 1,
            Gerente_Tienda = 2,
            Supervisor_Televentas = 3,
            Estrategia_Mercadeo = 4,
            TalleresGALNELIN = 5,
            Mayoreo=6,
            TalleresGALNELINCotizados=7,
            Devoluciones = 8,
            Canales_Venta=9
        }

    }
}
