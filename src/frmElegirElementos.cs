using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace AnalisisInformacion
{
    /// <summary>
    /// Selector de valores de un campo. El nodo 0 del arbol representa todos los valores y los nodos
    /// 1..N son los valores distintos de la tabla recibida, todos marcados al crear el formulario.
    /// Quien lo abre guarda la instancia y la vuelve a mostrar, asi que las marcas se conservan entre
    /// aperturas; Cancelar devuelve las marcas a como estaban al abrir.
    /// </summary>
    public partial class frmElegirElementos : Form
    {
        /// <summary>sender: object[] { nombre del campo, ArrayList de valores marcados }.</summary>
        public event EventHandler SeHizoCambioEnFiltros;

        /// <summary>sender: object[] { nombre del campo, ArrayList de valores marcados }.</summary>
        public event EventHandler SeHizoCambiosEnColumnas;

        private string NombreCampo = "";
        private bool Actualizando = false;
        private CheckState[] EstadoAlAbrir;

        /// <summary>pValores: tabla de una columna (la del campo) con sus valores distintos.</summary>
        public frmElegirElementos(DataTable pValores, string pTitulo)
        {
            InitializeComponent();
            this.Text = pTitulo;
            if (pValores != null && pValores.Columns.Count > 0)
                CargarValores(pValores, pValores.Columns[0].ColumnName, false);
            else
                CargarValores(null, "", false);
        }

        /// <summary>
        /// pValores: tabla con varias columnas; se listan los valores de la columna pCampo, sin
        /// repetir cuando pValoresDistintos es true.
        /// </summary>
        public frmElegirElementos(DataTable pValores, string pCampo, bool pValoresDistintos)
        {
            InitializeComponent();
            this.Text = pCampo;
            CargarValores(pValores, pCampo, pValoresDistintos);
        }

        private void CargarValores(DataTable pValores, string pCampo, bool pValoresDistintos)
        {
            NombreCampo = pCampo;
            Actualizando = true;
            ultraTree1.Nodes.Clear();
            UltraTreeNode nodoTodos = ultraTree1.Nodes.Add("(Todos)", "(Todos)");
            nodoTodos.CheckedState = CheckState.Checked;
            if (pValores != null && pValores.Columns.Contains(pCampo))
            {
                DataView vista = new DataView(pValores);
                try
                {
                    vista.Sort = "[" + pCampo.Replace("]", "\\]") + "] ASC";
                }
                catch (Exception)
                {
                    // Columnas de tipo no comparable: se dejan en el orden de la tabla.
                }
                DataTable valores = vista.ToTable(pValoresDistintos, pCampo);
                foreach (DataRow fila in valores.Rows)
                {
                    string valor = fila[0].ToString();
                    UltraTreeNode nodo = ultraTree1.Nodes.Add(null, valor == "" ? "(Vacío)" : valor);
                    nodo.Tag = valor;
                    nodo.CheckedState = CheckState.Checked;
                }
            }
            Actualizando = false;
        }

        /// <summary>Valores marcados, sin el nodo 0.</summary>
        public ArrayList ObtenerCantidadNodosSeleccionados()
        {
            ArrayList seleccionados = new ArrayList();
            for (int i = 1; i < ultraTree1.Nodes.Count; i++)
            {
                if (ultraTree1.Nodes[i].CheckedState == CheckState.Checked)
                    seleccionados.Add(ultraTree1.Nodes[i].Tag);
            }
            return seleccionados;
        }

        private void ultraTree1_AfterCheck(object sender, NodeEventArgs e)
        {
            if (Actualizando)
                return;
            Actualizando = true;
            if (e.TreeNode == ultraTree1.Nodes[0])
            {
                // El nodo 0 marca o desmarca todos los valores.
                CheckState estado = e.TreeNode.CheckedState == CheckState.Checked ? CheckState.Checked : CheckState.Unchecked;
                for (int i = 1; i < ultraTree1.Nodes.Count; i++)
                    ultraTree1.Nodes[i].CheckedState = estado;
            }
            else
            {
                bool todos = true;
                for (int i = 1; i < ultraTree1.Nodes.Count; i++)
                    todos = todos && ultraTree1.Nodes[i].CheckedState == CheckState.Checked;
                ultraTree1.Nodes[0].CheckedState = todos ? CheckState.Checked : CheckState.Unchecked;
            }
            Actualizando = false;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                EstadoAlAbrir = new CheckState[ultraTree1.Nodes.Count];
                for (int i = 0; i < EstadoAlAbrir.Length; i++)
                    EstadoAlAbrir[i] = ultraTree1.Nodes[i].CheckedState;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel && DialogResult != DialogResult.OK && EstadoAlAbrir != null)
            {
                Actualizando = true;
                for (int i = 0; i < EstadoAlAbrir.Length && i < ultraTree1.Nodes.Count; i++)
                    ultraTree1.Nodes[i].CheckedState = EstadoAlAbrir[i];
                Actualizando = false;
            }
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            ArrayList seleccionados = ObtenerCantidadNodosSeleccionados();
            if (SeHizoCambioEnFiltros != null)
                SeHizoCambioEnFiltros(new object[] { NombreCampo, seleccionados }, EventArgs.Empty);
            if (SeHizoCambiosEnColumnas != null)
                SeHizoCambiosEnColumnas(new object[] { NombreCampo, seleccionados }, EventArgs.Empty);
            this.DialogResult = DialogResult.OK;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
