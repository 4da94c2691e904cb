using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.CuentasxCobrar
{
    /// <summary>
    /// Control de posteo de deducciones de cuentas por cobrar. El monitor de expertos solo lo coloca en su
    /// pestaña y le asigna conexion y sucursal.
    /// </summary>
    public class cPosteoDeducciones : UserControl
    {
        public PgSqlConnection Conexion { get; set; }

        public string Sucursal { get; set; }

        public cPosteoDeducciones()
        {
            this.Name = "cPosteoDeducciones";
            this.Size = new System.Drawing.Size(8, 8);
        }
    }
}
