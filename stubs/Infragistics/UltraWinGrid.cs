// Stand-in for Infragistics.Win.UltraWinGrid (Infragistics NetAdvantage for Windows Forms): the UltraGrid
// control, written from the program's calls. It wraps a WinForms DataGridView that shows band 0 of the
// bound data (DataSet + DataMember, DataTable, DataView or any list) with a footer for the band's
// summaries. The grid's data model (bands, columns, rows, cells, summaries, in UltraWinGrid.Modelo.cs)
// reads and writes the bound list directly, so it works before the grid is shown and from any thread.
// Properties that only style are kept and need do nothing more.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Binding happens when DataSource or DataMember is set, or at EndInit when inside BeginInit:
    /// the list is resolved, bands are built from it, its ListChanged is hooked and
    /// InitializeLayout is raised. Display changes go through MarcarVista, which posts at most one
    /// ActualizarVista to the grid's thread. ActualizarVista rebuilds the DataGridView columns only
    /// when their set, order or kind differs, then either binds the list directly or fills unbound
    /// rows for group-by and expanded parent rows. Row objects are cached per list item so their
    /// settings persist across refreshes, and EventManager gates every event the grid raises.
    /// </summary>
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum RefreshRow { RefreshDisplay, FireInitializeRow, ReloadData }
    public enum SummaryType { Sum, Average, Count, Minimum, Maximum, Formula, Custom }
    public enum RowSelectorNumberStyle { None, RowIndex, VisibleIndex, ListIndex }
    public enum ViewStyle { SingleBand, MultiBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    [Flags] public enum SummaryDisplayAreas { Default = 0, None = 1, Top = 2, TopFixed = 4, Bottom = 8, BottomFixed = 16, GroupByRowsFooter = 32, InGroupByRows = 64 }
    public enum HeaderClickAction { Default, SortMulti }
    public enum ShowBandLabels { Default, All, None, AllExceptFirst }
    public enum ColumnStyle { Default, Button }
    public enum RowLayoutStyle { None, ColumnLayout, GroupLayout }
    public enum RowLayoutColumnInfoContext { Column, Group }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum AllowAddNew { Default, No }
    public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow }
    public enum CellDisplayStyle { Default, FormattedText, PlainText, FullEditorDisplay }
    public enum UltraComboStyle { DropDown, DropDownList }
    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }

    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void SummaryValueChangedEventHandler(object sender, SummaryValueChangedEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell pCell) { Cell = pCell; }
        public UltraGridCell Cell { get; }
    }
    public class ClickCellEventArgs : CellEventArgs { public ClickCellEventArgs(UltraGridCell pCell) : base(pCell) { } }
    public class DoubleClickCellEventArgs : CellEventArgs { public DoubleClickCellEventArgs(UltraGridCell pCell) : base(pCell) { } }
    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout pLayout) { Layout = pLayout; }
        public UltraGridLayout Layout { get; }
    }
    public class SummaryValueChangedEventArgs : EventArgs
    {
        public SummaryValueChangedEventArgs(SummaryValue pValue) { SummaryValue = pValue; }
        public SummaryValue SummaryValue { get; }
    }

    /// <summary>Switch for the grid's own events (the program turns them off while it fills cells).</summary>
    public class GridEventManager
    {
        public bool AllEventsEnabled { get; set; } = true;
    }

    /// <summary>The grid: a DataGridView for band 0, a caption (Text) on top and the summaries footer below.</summary>
    public class UltraGrid : Control, ISupportInitialize
    {
        private readonly DataGridView vista = new DataGridView();
        private readonly Label titulo = new Label();
        private readonly Pie pie;
        private object dataSource;
        private string dataMember = "";
        private bool inicializando, pendienteEnlace, pendienteVista, piePendiente, fijandoValor, repintePendiente;
        private IBindingList listaNotificada;
        private readonly Dictionary<object, UltraGridRow> filas = new Dictionary<object, UltraGridRow>();
        internal IList Lista;
        private readonly HashSet<string> gruposAlternados = new HashSet<string>();
        private bool gruposAbiertos;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            pie = new Pie(this);
            vista.Dock = DockStyle.Fill;
            vista.AutoGenerateColumns = false;
            vista.AllowUserToAddRows = false;
            vista.AllowUserToDeleteRows = false;
            vista.BackgroundColor = SystemColors.Window;
            vista.RowHeadersWidth = 48;
            vista.MinimumSize = new Size(100, 100); // Mono's DataGridView throws moving its current cell when no row fits (e.g. a 10x10 grid)
            titulo.Dock = DockStyle.Top;
            titulo.Height = 20;
            titulo.TextAlign = ContentAlignment.MiddleCenter;
            titulo.BackColor = SystemColors.ActiveCaption;
            titulo.ForeColor = SystemColors.ActiveCaptionText;
            Controls.Add(vista);
            Controls.Add(pie);
            Controls.Add(titulo);
            vista.CellContentClick += (s, e) => { var c = CeldaVista(e.RowIndex, e.ColumnIndex); if (c != null && c.Column.Style == ColumnStyle.Button) if (Activos) ClickCellButton?.Invoke(this, new CellEventArgs(c)); };
            vista.CellClick += (s, e) => { if (e.RowIndex >= 0 && vista.Rows[e.RowIndex].Tag is Grupo g) { if (!gruposAlternados.Remove(g.Ruta)) gruposAlternados.Add(g.Ruta); MarcarVista(); return; } var c = CeldaVista(e.RowIndex, e.ColumnIndex) ?? CeldaHijo(e.RowIndex); if (c != null && Activos) ClickCell?.Invoke(this, new ClickCellEventArgs(c)); };
            vista.CellDoubleClick += (s, e) => { var c = CeldaVista(e.RowIndex, e.ColumnIndex); if (c != null && Activos) DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(c)); };
            vista.CellValueChanged += (s, e) => { var c = fijandoValor ? null : CeldaVista(e.RowIndex, e.ColumnIndex); if (c != null && Activos) AfterCellUpdate?.Invoke(this, new CellEventArgs(c)); pie.Invalidate(); };
            vista.CellBeginEdit += (s, e) => { var c = CeldaVista(e.RowIndex, e.ColumnIndex); if (c != null && !c.Editable) e.Cancel = true; };
            // Conversion and validation errors from the DataGridView are dropped without any
            // notice here, whereas UltraGrid reports a failed cell update through its Error event
            // and by default shows a message box.
            vista.DataError += (s, e) => { e.ThrowException = false; };
            vista.CellFormatting += Vista_CellFormatting;
            vista.CellPainting += Vista_CellPainting;
            vista.RowPostPaint += Vista_RowPostPaint;
            vista.Scroll += (s, e) => pie.Invalidate();
            vista.ColumnWidthChanged += (s, e) => pie.Invalidate();
            vista.ColumnDisplayIndexChanged += (s, e) => pie.Invalidate();
        }

        public object DataSource { get => dataSource; set { dataSource = value; Reenlazar(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Reenlazar(); } }
        public UltraGridLayout DisplayLayout { get; }
        public GridEventManager EventManager { get; } = new GridEventManager();
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        /// <summary>The rows of band 0, read live from the bound list.</summary>
        public RowsCollection Rows { get { Asegurar(); return new RowsCollection(this, DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null, Lista, null); } }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event CellEventHandler ClickCellButton;
        public event CellEventHandler AfterCellUpdate;
        public event ClickCellEventHandler ClickCell;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event SummaryValueChangedEventHandler SummaryValueChanged;

        public void BeginInit() { inicializando = true; }
        public void EndInit() { inicializando = false; if (pendienteEnlace) Enlazar(); }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); MarcarVista(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ActualizarVista(); }

        /// <summary>Shown or hidden on the thread of the nearest window, so the handle that showing makes belongs to the UI thread.</summary>
        protected override void SetVisibleCore(bool value)
        {
            Control c = this;
            while (c != null && !c.IsHandleCreated) c = c.Parent;
            if (c != null && c.InvokeRequired) c.Invoke((MethodInvoker)(() => SetVisibleCore(value)));
            else base.SetVisibleCore(value);
        }

        private void Reenlazar() { if (inicializando) pendienteEnlace = true; else Enlazar(); }

        internal void Asegurar() { if (pendienteEnlace && !inicializando) Enlazar(); }

        /// <summary>Resolves DataSource/DataMember to a list, builds the bands from it and raises InitializeLayout.</summary>
        private void Enlazar()
        {
            pendienteEnlace = false;
            if (listaNotificada != null) listaNotificada.ListChanged -= Lista_ListChanged;
            listaNotificada = null;
            lock (filas) filas.Clear();
            Lista = null;
            string miembro = dataMember;
            if (dataSource is DataSet ds && miembro == "" && ds.Tables.Count > 0) miembro = ds.Tables[0].TableName;
            if (dataSource != null)
            {
                try { Lista = ListBindingHelper.GetList(dataSource, miembro) as IList; }
                catch (ArgumentException) { Lista = ListBindingHelper.GetList(dataSource) as IList; } // a DataMember the new source lacks is ignored
            }
            string clave = miembro.Contains(".") ? miembro.Substring(miembro.LastIndexOf('.') + 1) : miembro;
            if (clave == "" && Lista is DataView dv && dv.Table != null) clave = dv.Table.TableName;
            DisplayLayout.ConstruirBandas(Lista, clave);
            listaNotificada = Lista as IBindingList;
            if (listaNotificada != null) listaNotificada.ListChanged += Lista_ListChanged;
            if (Activos) InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
            MarcarVista();
        }

        private void Lista_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                // A sort left on a view whose columns were removed breaks the table's next row insert.
                if (e.ListChangedType != ListChangedType.PropertyDescriptorAdded && Lista is DataView dv && dv.Sort != "") try { dv.Sort = ""; } catch (Exception) { }
                DisplayLayout.RehacerColumnas(Lista);
                MarcarVista();
            }
            else if (vista.DataSource != Lista) MarcarVista(); // rows shown unbound (grouped or with children open) are laid out again
            else if (!piePendiente && pie.IsHandleCreated)
            {
                piePendiente = true;
                pie.BeginInvoke((MethodInvoker)(() => { piePendiente = false; pie.Invalidate(); }));
            }
        }

        private bool Activos => EventManager.AllEventsEnabled;

        internal void DespuesDeFijarCelda(UltraGridCell pCelda)
        {
            // The list may not tell the DataGridView of the change: repaint on the grid's thread (once per batch of sets).
            if (!repintePendiente && IsHandleCreated) { repintePendiente = true; BeginInvoke((MethodInvoker)(() => { repintePendiente = false; vista.Invalidate(); pie.Invalidate(); })); }
            if (Activos) AfterCellUpdate?.Invoke(this, new CellEventArgs(pCelda));
        }
        internal void CambioDeSumario(SummaryValue pValor) { if (Activos) SummaryValueChanged?.Invoke(this, new SummaryValueChangedEventArgs(pValor)); }
        internal bool FijandoValor { get => fijandoValor; set => fijandoValor = value; }

        /// <summary>The row object for a list item: one per item, so row and cell settings stay with it.</summary>
        internal UltraGridRow Fila(object pItem, UltraGridBand pBanda, UltraGridRow pPadre, int pIndice)
        {
            object clave = pItem is DataRowView drv ? drv.Row : pItem;
            lock (filas)
            {
                if (!filas.TryGetValue(clave, out var fila) || fila.Band != pBanda)
                    filas[clave] = fila = new UltraGridRow(this, pBanda, pPadre);
                fila.ListObject = pItem;
                fila.Index = pIndice;
                return fila;
            }
        }

        /// <summary>Asks for the display to be brought up to date on the grid's own thread.</summary>
        internal void MarcarVista()
        {
            if (pendienteVista) return;
            pendienteVista = true;
            if (IsHandleCreated) BeginInvoke((MethodInvoker)ActualizarVista);
        }

        private void ActualizarVista()
        {
            pendienteVista = false;
            Asegurar();
            var layout = DisplayLayout;
            titulo.Text = Text;
            titulo.Visible = !string.IsNullOrEmpty(Text) && layout.CaptionVisible != DefaultableBoolean.False;
            UltraGridBand banda = layout.Bands.Count > 0 ? layout.Bands[0] : null;
            var columnas = banda == null ? new List<UltraGridColumn>() : new List<UltraGridColumn>(banda.Columns.Lista);
            // Display order: Header.VisiblePosition (after RowLayoutColumnInfo.OriginX in a row-layout band). The
            // DataGridView's columns are added in that order, since Mono's DataGridView misplaces DisplayIndex changes.
            bool porOrigen = banda != null && banda.RowLayoutStyle != RowLayoutStyle.None;
            // Row-layout bands are flattened into a single line of columns ordered by OriginX;
            // OriginY and spans are not read, while UltraGrid places a row-layout band's cells in
            // a two-dimensional arrangement.
            columnas.Sort((a, b) => porOrigen && a.RowLayoutColumnInfo.OriginX != b.RowLayoutColumnInfo.OriginX ? a.RowLayoutColumnInfo.OriginX.CompareTo(b.RowLayoutColumnInfo.OriginX)
                : a.Header.VisiblePosition != b.Header.VisiblePosition ? a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition) : a.Index.CompareTo(b.Index));
            var grupos = banda == null || layout.ViewStyleBand != ViewStyleBand.OutlookGroupBy ? new List<UltraGridColumn>() : banda.SortedColumns.Lista.FindAll(c => c.IsGroupByColumn);
            // Expanded rows of band 0 show their child rows below them (unbound display, as for group-by rows).
            bool abiertas = banda != null && layout.Bands.Lista.Exists(b => b.ParentBand == banda) && Rows.Any(f => f.Expanded);
            bool igual = grupos.Count == 0 && !abiertas && vista.Columns.Count == columnas.Count && vista.DataSource == Lista;
            for (int i = 0; igual && i < columnas.Count; i++)
                igual = vista.Columns[i].Name == columnas[i].Key && (vista.Columns[i] is DataGridViewButtonColumn) == (columnas[i].Style == ColumnStyle.Button);
            if (!igual)
            {
                // Rebuilt columns keep their widths, and the current row stays current (and in sight).
                object actual = Clave(vista.CurrentRow);
                var anchos = new Dictionary<string, int>();
                foreach (DataGridViewColumn dc in vista.Columns) anchos[dc.Name] = dc.Width;
                vista.DataSource = null;
                vista.Columns.Clear();
                foreach (var c in columnas)
                {
                    DataGridViewColumn dc = c.Style == ColumnStyle.Button ? new DataGridViewButtonColumn()
                        : c.DataType == typeof(bool) ? new DataGridViewCheckBoxColumn()
                        : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    dc.Name = c.Key;
                    dc.DataPropertyName = c.Key;
                    dc.SortMode = DataGridViewColumnSortMode.Automatic;
                    if (anchos.TryGetValue(c.Key, out int ancho)) dc.Width = ancho;
                    vista.Columns.Add(dc);
                }
                if (grupos.Count == 0 && !abiertas) vista.DataSource = Lista;
                else AgregarGrupos(new List<UltraGridRow>(Rows), grupos, 0, "");
                var columna = columnas.Find(c => !c.Hidden);
                foreach (DataGridViewRow r in vista.Rows)
                    if (actual != null && columna != null && Equals(Clave(r), actual)) { vista.CurrentCell = r.Cells[columna.Key]; break; }
            }
            var ov = layout.Override;
            vista.RowHeadersVisible = ov.RowSelectors != DefaultableBoolean.False;
            vista.SelectionMode = ov.CellClickAction == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            // Only ResizeAllColumns changes sizing here, and ExtendLastColumn is treated like
            // None, whereas UltraGrid stretches the last column over the grid's spare width for
            // ExtendLastColumn.
            vista.AutoSizeColumnsMode = layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (var c in columnas)
            {
                var dc = vista.Columns[c.Key];
                dc.HeaderText = c.Header.Caption;
                dc.Visible = !c.Hidden;
                dc.ReadOnly = !c.Editable || ov.AllowUpdate == DefaultableBoolean.False;
                dc.DefaultCellStyle.Format = c.Format ?? "";
                dc.DefaultCellStyle.NullValue = c.NullText ?? (dc is DataGridViewTextBoxColumn ? "" : dc.DefaultCellStyle.NullValue);
                dc.DefaultCellStyle.Alignment = Alineacion(c.CellAppearance.TextHAlign, c.DataType);
                int ancho = c.Width > 0 ? c.Width : c.RowLayoutColumnInfo.PreferredCellSize.Width;
                if (ancho > 0 && vista.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None) dc.Width = ancho;
                if (c.AutoAjustar && !c.Hidden) { vista.AutoResizeColumn(dc.Index, DataGridViewAutoSizeColumnMode.AllCells); c.AutoAjustar = false; }
            }
            // Only band 0's summaries are ever shown, always in the strip below the grid whatever
            // SummaryDisplayAreas says, while UltraGrid honours the display areas, such as Top,
            // and also shows summaries for child bands and group-by rows.
            pie.Visible = banda != null && banda.Summaries.Count > 0;
            pie.Invalidate();
            vista.Invalidate();
        }

        private static object Clave(DataGridViewRow pFila) { object o = pFila?.DataBoundItem ?? pFila?.Tag; return o is DataRowView drv ? drv.Row : o; }

        private static DataGridViewContentAlignment Alineacion(HAlign pAlineacion, Type pTipo)
        {
            switch (pAlineacion)
            {
                case HAlign.Right: return DataGridViewContentAlignment.MiddleRight;
                case HAlign.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HAlign.Left: return DataGridViewContentAlignment.MiddleLeft;
            }
            return pTipo != null && pTipo != typeof(string) && pTipo.IsPrimitive || pTipo == typeof(decimal)
                ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
        }

        /// <summary>The model cell behind a cell of the DataGridView (band 0), or null for headers.</summary>
        private UltraGridCell CeldaVista(int pFila, int pColumna)
        {
            if (pFila < 0 || pColumna < 0 || pFila >= vista.Rows.Count || DisplayLayout.Bands.Count == 0) return null;
            object item = vista.Rows[pFila].DataBoundItem ?? (vista.Rows[pFila].Tag is Grupo || vista.Rows[pFila].Tag is Hijo ? null : vista.Rows[pFila].Tag);
            var columna = DisplayLayout.Bands[0].Columns.Buscar(vista.Columns[pColumna].Name);
            if (item == null || columna == null) return null;
            return Fila(item, DisplayLayout.Bands[0], null, pFila).Cells[columna];
        }

        private void Vista_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var celda = CeldaVista(e.RowIndex, e.ColumnIndex);
            if (celda == null) return;
            if (celda.Column.Style == ColumnStyle.Button && (e.Value == null || e.Value == DBNull.Value || e.Value as string == "")) { e.Value = "..."; e.FormattingApplied = true; }
            foreach (var a in new[] { celda.Column.CellAppearance, celda.Row.AppearanceSiExiste, celda.AppearanceSiExiste })
            {
                if (a == null) continue;
                if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
                if (!a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            }
            if (celda.Row.Activation == Activation.Disabled) e.CellStyle.ForeColor = SystemColors.GrayText;
        }

        /// <summary>Draws the image of a cell's (or its column's) appearance over the painted cell.</summary>
        private void Vista_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var celda = CeldaVista(e.RowIndex, e.ColumnIndex);
            var a = celda?.AppearanceSiExiste?.Image != null ? celda.AppearanceSiExiste
                : celda?.Column.Style == ColumnStyle.Button && celda.Column.CellButtonAppearance.Image != null ? celda.Column.CellButtonAppearance
                : celda?.Column.CellAppearance.Image != null ? celda.Column.CellAppearance : null;
            if (!(a?.Image is Image imagen)) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            var r = e.CellBounds;
            int lado = Math.Min(Math.Min(imagen.Width, imagen.Height), r.Height - 4);
            int x = a.ImageHAlign == HAlign.Center ? r.X + (r.Width - lado) / 2 : a.ImageHAlign == HAlign.Right ? r.Right - lado - 2 : r.X + 2;
            e.Graphics.DrawImage(imagen, new Rectangle(x, r.Y + (r.Height - lado) / 2, lado, lado));
            e.Handled = true;
        }

        /// <summary>Expands (true) or collapses every group-by row.</summary>
        internal void AbrirGrupos(bool pAbrir) { gruposAbiertos = pAbrir; gruposAlternados.Clear(); MarcarVista(); }

        /// <summary>A group-by row of the display: the path of group values and the text drawn across it.</summary>
        private class Grupo { public string Ruta, Texto; }

        /// <summary>OutlookGroupBy display: a row per value of each group-by column (collapsed unless expanded), then the rows it holds.</summary>
        private void AgregarGrupos(List<UltraGridRow> pFilas, List<UltraGridColumn> pGrupos, int pNivel, string pRuta)
        {
            if (pNivel == pGrupos.Count)
            {
                foreach (var f in pFilas)
                {
                    var r = vista.Rows[vista.Rows.Add()];
                    r.Tag = f.ListObject;
                    foreach (DataGridViewColumn dc in vista.Columns) r.Cells[dc.Index].Value = f.Cells[dc.Name].Value;
                    if (f.Expanded) AgregarHijos(f, 1);
                }
                return;
            }
            var columna = pGrupos[pNivel];
            foreach (var g in pFilas.GroupBy(f => Convert.ToString(f.Cells[columna].Value, CultureInfo.CurrentCulture)))
            {
                var filas = g.ToList();
                string mascara = string.IsNullOrEmpty(columna.Band.Override.GroupByRowDescriptionMask) ? "[caption] : [value] ([count])" : columna.Band.Override.GroupByRowDescriptionMask;
                var grupo = new Grupo { Ruta = pRuta + "\u001f" + g.Key };
                grupo.Texto = new string(' ', pNivel * 4) + mascara.Replace("[caption]", columna.Header.Caption).Replace("[value]", g.Key).Replace("[count]", filas.Count.ToString(CultureInfo.CurrentCulture));
                var r = vista.Rows[vista.Rows.Add()];
                r.Tag = grupo;
                r.ReadOnly = true;
                bool abierto = gruposAbiertos != gruposAlternados.Contains(grupo.Ruta);
                grupo.Texto = (abierto ? "[-] " : "[+] ") + grupo.Texto;
                if (abierto) AgregarGrupos(filas, pGrupos, pNivel + 1, grupo.Ruta);
            }
        }

        /// <summary>A row of a child band shown under its expanded parent: the texts of its visible cells (or the band's captions), in boxes.</summary>
        private class Hijo { public string[] Textos; public int[] Anchos; public bool[] Derecha; public int Nivel; public bool Encabezado; public UltraGridCell[] Celdas; }

        /// <summary>The cell of a painted child row whose box is under the mouse (its first box when none is), or null for other rows.</summary>
        private UltraGridCell CeldaHijo(int pFila)
        {
            if (pFila < 0 || !(vista.Rows[pFila].Tag is Hijo h) || h.Celdas == null || h.Celdas.Length == 0) return null;
            int x = vista.PointToClient(MousePosition).X - (vista.RowHeadersVisible ? vista.RowHeadersWidth : 0) - h.Nivel * 20 + vista.HorizontalScrollingOffset, i = 0;
            while (i < h.Celdas.Length - 1 && x >= h.Anchos[i]) x -= h.Anchos[i++];
            return h.Celdas[x < 0 ? 0 : i];
        }

        /// <summary>Under an expanded row, for each child band with rows: a caption row, then each child row (and, if expanded, its own children).</summary>
        private void AgregarHijos(UltraGridRow pFila, int pNivel)
        {
            // Child rows are painted as text boxes in otherwise empty rows, so they cannot be
            // edited, formatted or given appearances and only report clicks through CeldaHijo,
            // whereas UltraGrid shows child bands as real, editable rows with their own columns.
            foreach (var hb in pFila.ChildBands)
            {
                var filas = new List<UltraGridRow>(hb.Rows);
                if (filas.Count == 0 || hb.Band.Hidden) continue;
                var columnas = hb.Band.Columns.Lista.FindAll(c => !c.Hidden);
                columnas.Sort((a, b) => a.Header.VisiblePosition != b.Header.VisiblePosition ? a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition) : a.Index.CompareTo(b.Index));
                var titulos = new Hijo { Textos = columnas.ConvertAll(c => c.Header.Caption).ToArray(), Nivel = pNivel, Encabezado = true };
                titulos.Derecha = columnas.ConvertAll(c => Alineacion(c.CellAppearance.TextHAlign, c.DataType) == DataGridViewContentAlignment.MiddleRight).ToArray();
                var hijos = filas.ConvertAll(f => new Hijo { Textos = columnas.ConvertAll(c => f.Cells[c].Text).ToArray(), Derecha = titulos.Derecha, Nivel = pNivel, Celdas = columnas.ConvertAll(c => f.Cells[c]).ToArray() });
                titulos.Anchos = new int[columnas.Count];
                for (int i = 0; i < columnas.Count; i++)
                    foreach (var h in hijos.Prepend(titulos)) titulos.Anchos[i] = Math.Max(titulos.Anchos[i], TextRenderer.MeasureText(h.Textos[i], vista.Font).Width + 8);
                vista.Rows[vista.Rows.Add()].Tag = titulos;
                for (int j = 0; j < hijos.Count; j++)
                {
                    hijos[j].Anchos = titulos.Anchos;
                    vista.Rows[vista.Rows.Add()].Tag = hijos[j];
                    if (filas[j].Expanded) AgregarHijos(filas[j], pNivel + 1);
                }
            }
        }

        private void Vista_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (vista.Rows[e.RowIndex].Tag is Hijo h)
            {
                int x = e.RowBounds.X + (vista.RowHeadersVisible ? vista.RowHeadersWidth : 0);
                e.Graphics.FillRectangle(SystemBrushes.Window, new Rectangle(x, e.RowBounds.Y, e.RowBounds.Width, e.RowBounds.Height));
                x += h.Nivel * 20 - vista.HorizontalScrollingOffset;
                for (int i = 0; i < h.Textos.Length; x += h.Anchos[i++])
                {
                    var caja = new Rectangle(x, e.RowBounds.Y, h.Anchos[i], e.RowBounds.Height - 1);
                    e.Graphics.FillRectangle(h.Encabezado ? SystemBrushes.Control : SystemBrushes.Window, caja);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, caja);
                    TextRenderer.DrawText(e.Graphics, h.Textos[i], vista.Font, Rectangle.Inflate(caja, -3, 0), SystemColors.ControlText,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (h.Derecha[i] && !h.Encabezado ? TextFormatFlags.Right : TextFormatFlags.Left));
                }
                return;
            }
            if (vista.Rows[e.RowIndex].Tag is Grupo g)
            {
                var b = new Rectangle(e.RowBounds.X + (vista.RowHeadersVisible ? vista.RowHeadersWidth : 0), e.RowBounds.Y, e.RowBounds.Width, e.RowBounds.Height - 1);
                e.Graphics.FillRectangle(SystemBrushes.Control, b);
                TextRenderer.DrawText(e.Graphics, g.Texto, new Font(vista.Font, FontStyle.Bold), b, SystemColors.ControlText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                return;
            }
            // Every style other than None prints the display position plus one, and group and
            // child rows count toward that position, whereas UltraGrid numbers rows by row index,
            // visible index or list index according to the style chosen.
            if (DisplayLayout.Override.RowSelectorNumberStyle == RowSelectorNumberStyle.None || !vista.RowHeadersVisible) return;
            var r = new Rectangle(e.RowBounds.X, e.RowBounds.Y, vista.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(CultureInfo.CurrentCulture), vista.Font, r, vista.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        /// <summary>The footer: each summary of band 0 drawn under its column.</summary>
        private class Pie : Panel
        {
            private readonly UltraGrid grid;
            private readonly Dictionary<SummarySettings, object> anteriores = new Dictionary<SummarySettings, object>();
            public Pie(UltraGrid pGrid) { grid = pGrid; Dock = DockStyle.Bottom; Height = 22; Visible = false; DoubleBuffered = true; BackColor = SystemColors.Control; }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                var bandas = grid.DisplayLayout.Bands;
                if (bandas.Count == 0) return;
                var filas = grid.Rows;
                int libre = grid.vista.RowHeadersVisible ? grid.vista.RowHeadersWidth : 0;
                foreach (SummarySettings s in bandas[0].Summaries)
                {
                    var valor = filas.SummaryValues[s];
                    object v = valor.Value;
                    if (!anteriores.TryGetValue(s, out var previo) || !Equals(previo, v)) { anteriores[s] = v; grid.CambioDeSumario(valor); }
                    if (s.SourceColumn != null && s.SourceColumn.Hidden) continue;
                    Rectangle r = new Rectangle(libre, 0, 120, Height);
                    var dc = s.SourceColumn == null ? null : grid.vista.Columns[s.SourceColumn.Key];
                    if (dc != null && dc.Visible) { r = grid.vista.GetColumnDisplayRectangle(dc.Index, true); r = new Rectangle(r.X, 0, r.Width, Height); if (r.Width == 0) continue; }
                    libre = Math.Max(libre, r.Right);
                    var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (s.Appearance.TextHAlign == HAlign.Left ? TextFormatFlags.Left : TextFormatFlags.Right);
                    TextRenderer.DrawText(e.Graphics, valor.SummarySettings.Texto(valor.Value), Font, r, ForeColor, flags);
                }
            }
        }
    }
}
