// Stand-in for DevExpress WinForms grid views (DevExpress.XtraGrid), written from the program's calls: the
// GridView that a GridLookUpEdit shows in its drop-down (a WinForms DataGridView with the view's visible
// columns), its columns and the focused row. Properties that only style are kept and need do nothing more.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public new void AddRange(IEnumerable<GridColumn> pColumnas) => base.AddRange(pColumnas);
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }
    public class GridOptionsView { public bool ShowGroupPanel { get; set; } = true; }

    /// <summary>A view of the rows of its look-up editor's data source; one row is focused.</summary>
    public class GridView : Component, ISupportInitialize
    {
        private DataGridView vista;
        internal Func<IList> Fuente = () => null;
        private static readonly System.Drawing.Bitmap Vacia = new System.Drawing.Bitmap(1, 1);

        public string Name { get; set; }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        /// <summary>Index of the focused row in the data source (the first row until another is clicked).</summary>
        public int FocusedRowHandle { get; set; }
        public event EventHandler Click;
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The data row of the focused row, or null when there is none.</summary>
        public DataRow GetFocusedDataRow()
        {
            var filas = Fuente();
            if (filas == null || FocusedRowHandle < 0 || FocusedRowHandle >= filas.Count) return null;
            object fila = filas[FocusedRowHandle];
            return fila is DataRowView drv ? drv.Row : fila as DataRow;
        }

        /// <summary>Builds the drop-down's grid: the visible columns in VisibleIndex order.</summary>
        internal DataGridView CrearVista(GridLookUpEdit pEditor)
        {
            vista = new DataGridView
            {
                AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                BackgroundColor = System.Drawing.SystemColors.Window, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None,
                BindingContext = new BindingContext()
            };
            var columnas = Columns.FindAll(c => c.Visible);
            columnas.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            foreach (var c in columnas)
            {
                DataGridViewColumn dc = c.ColumnEdit is RepositoryItemPictureEdit
                    ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, DefaultCellStyle = { NullValue = null } }
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.Name = c.Name ?? c.FieldName;
                dc.DataPropertyName = c.FieldName;
                dc.HeaderText = c.Caption ?? c.FieldName;
                dc.Width = c.Width;
                if (c.MinWidth > 2) dc.MinimumWidth = c.MinWidth;
                vista.Columns.Add(dc);
            }
            if (vista.Columns.Count > 0) vista.Columns[vista.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            vista.CellFormatting += (s, e) =>
            {
                // An empty picture cell (DBNull) shows nothing instead of failing to convert.
                if (e.Value == DBNull.Value && vista.Columns[e.ColumnIndex] is DataGridViewImageColumn) { e.Value = Vacia; e.FormattingApplied = true; }
            };
            vista.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                FocusedRowHandle = e.RowIndex;
                Click?.Invoke(this, EventArgs.Empty);
                var filas = vista.DataSource as IList;
                if (filas != null && e.RowIndex < filas.Count) pEditor.AceptarFila(filas[e.RowIndex]);
            };
            return vista;
        }

        /// <summary>Shows the editor's rows (again) in the drop-down's grid.</summary>
        internal void Enlazar()
        {
            var pLista = Fuente();
            if (vista == null) return;
            if (vista.DataSource != pLista) vista.DataSource = pLista;
            vista.Invalidate();
            if (FocusedRowHandle >= 0 && FocusedRowHandle < vista.Rows.Count) vista.CurrentCell = vista.Rows[FocusedRowHandle].Cells[0];
        }
    }
}
