using System;
using System.Collections;
using System.Data;

namespace AnalisisInformacion.Analisis_Diario_Gerencia
{
    /// <summary>
    /// Base de las tablas tipadas de dsDatos y dsReporteComisiones: crea las columnas de una lista
    /// separada por espacios (Dashboards.AgregarColumnas), crea filas del tipo TFila (DataRow sin pCrearFila) y permite recorrerlas con
    /// foreach.
    /// </summary>
    public class TablaTipada<TFila> : DataTable, IEnumerable where TFila : DataRow
    {
        private readonly Func<DataRowBuilder, TFila> crearFila;

        protected TablaTipada(string pNombre, string pColumnas, Func<DataRowBuilder, TFila> pCrearFila) : base(pNombre)
        {
            crearFila = pCrearFila;
            Dashboards.AgregarColumnas(this, pColumnas);
        }

        public int Count { get { return Rows.Count; } }
        public TFila this[int pIndice] { get { return (TFila)Rows[pIndice]; } }
        public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }
        protected override Type GetRowType() { return typeof(TFila); }
        protected override DataRow NewRowFromBuilder(DataRowBuilder pConstructor) { return crearFila != null ? crearFila(pConstructor) : base.NewRowFromBuilder(pConstructor); }
    }
}
