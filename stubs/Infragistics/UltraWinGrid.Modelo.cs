// Stand-in for Infragistics.Win.UltraWinGrid, second part: the grid's data model (layout, bands, columns,
// rows, cells, summaries) and the UltraCombo. Bands and columns come from the bound list's properties
// (DataSet relations give the child bands); rows and cells read and write the bound items; summaries are
// computed from the rows when they are read. Designer bands given to BandsSerializer.Add keep their
// column settings, which are matched to the bound columns by key.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Settings shared by the grid and a band; they only style, except those the display reads.</summary>
    public class UltraGridOverride
    {
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public string GroupByRowDescriptionMask { get; set; }
        public Appearance SummaryFooterAppearance { get; set; } = new Appearance();
        public Appearance SummaryValueAppearance { get; set; } = new Appearance();
        public Appearance ActiveRowAppearance { get; set; } = new Appearance();
        public Appearance HotTrackRowAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
    }

    public class GroupByBox
    {
        public bool Hidden { get; set; }
        public ShowBandLabels ShowBandLabels { get; set; }
    }

    /// <summary>The grid's layout: its bands (built from the bound data) and display settings.</summary>
    public class UltraGridLayout
    {
        private readonly UltraGrid grid;
        private readonly BandsCollection bandas = new BandsCollection();
        internal UltraGridLayout(UltraGrid pGrid) { grid = pGrid; }

        public UltraGrid Grid => grid;
        public BandsCollection Bands { get { grid?.Asegurar(); return bandas; } }
        public BandsSerializer BandsSerializer { get; } = new BandsSerializer();
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public DefaultableBoolean ColumnChooserEnabled { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();

        /// <summary>
        /// Both arguments are ignored and only band 0's columns are flagged for autosizing; in
        /// Infragistics the PerformAutoSizeType chooses which rows are measured.
        /// </summary>
        public void PerformAutoResizeColumns(bool pSoloVisibles, PerformAutoSizeType pTipo)
        {
            if (Bands.Count == 0) return;
            foreach (UltraGridColumn c in Bands[0].Columns) c.AutoAjustar = true;
            grid?.MarcarVista();
        }

        /// <summary>Band 0 from the list's item properties, then one band per child relation (a few levels deep).</summary>
        internal void ConstruirBandas(IList pLista, string pClave)
        {
            var nuevas = new List<UltraGridBand>();
            if (pLista != null) AgregarBanda(nuevas, pLista, pClave, null, new PropertyDescriptor[0]);
            bandas.Lista = nuevas;
        }

        private void AgregarBanda(List<UltraGridBand> pBandas, IList pLista, string pClave, UltraGridBand pPadre, PropertyDescriptor[] pAccesores)
        {
            UltraGridBand banda = null;
            foreach (var d in BandsSerializer.Lista)
                if (string.Equals(d.Key, pClave, StringComparison.OrdinalIgnoreCase) && !pBandas.Contains(d)) { banda = d; break; }
            if (banda == null && pPadre == null && BandsSerializer.Lista.Count > 0 && BandsSerializer.Lista[0].ParentIndex < 0) banda = BandsSerializer.Lista[0];
            if (banda == null) banda = new UltraGridBand(pClave, pPadre?.Index ?? -1);
            banda.Preparar(this, pBandas.Count, pClave, pPadre, pAccesores);
            pBandas.Add(banda);
            var propiedades = Propiedades(pLista, pAccesores);
            banda.ColocarColumnas(propiedades, pPadre == null && pLista is DataView dv ? dv.Table : null);
            // Child bands stop after four relation levels below band 0; Infragistics limits the
            // depth with the layout's MaxBandDepth instead.
            if (pAccesores.Length >= 4) return;
            foreach (PropertyDescriptor pd in propiedades)
                if (UltraGridBand.EsRelacion(pd))
                {
                    var accesores = new PropertyDescriptor[pAccesores.Length + 1];
                    pAccesores.CopyTo(accesores, 0);
                    accesores[pAccesores.Length] = pd;
                    AgregarBanda(pBandas, pLista, pd.Name, banda, accesores);
                }
        }

        internal static PropertyDescriptorCollection Propiedades(IList pLista, PropertyDescriptor[] pAccesores)
        {
            if (pLista is ITypedList tl) return tl.GetItemProperties(pAccesores.Length == 0 ? null : pAccesores);
            return ListBindingHelper.GetListItemProperties(pLista, pAccesores.Length == 0 ? null : pAccesores);
        }

        /// <summary>The bound list's columns changed (e.g. a DataTable got new columns): rebuild each band's columns.</summary>
        internal void RehacerColumnas(IList pLista)
        {
            foreach (var b in bandas.Lista) b.ColocarColumnas(Propiedades(pLista, b.Accesores), b.ParentBand == null && pLista is DataView dv ? dv.Table : null);
        }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        internal List<UltraGridBand> Lista = new List<UltraGridBand>();
        public int Count => Lista.Count;
        public UltraGridBand this[int pIndice] => Lista[pIndice];
        public UltraGridBand this[string pClave] => Lista.Find(b => string.Equals(b.Key, pClave, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("Key not found: " + pClave);
        public IEnumerator<UltraGridBand> GetEnumerator() => Lista.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Bands made by the designer: their column settings apply to the bound columns of the same key.</summary>
    public class BandsSerializer
    {
        internal List<UltraGridBand> Lista = new List<UltraGridBand>();
        public void Add(UltraGridBand pBanda) { Lista.Add(pBanda); }
    }

    public class UltraGridBand
    {
        private readonly Dictionary<string, UltraGridColumn> conocidas = new Dictionary<string, UltraGridColumn>(StringComparer.OrdinalIgnoreCase);
        internal PropertyDescriptor[] Accesores = new PropertyDescriptor[0];

        public UltraGridBand(string pKey, int pParentIndex)
        {
            Key = pKey;
            ParentIndex = pParentIndex;
            Columns = new ColumnsCollection(this);
            Summaries = new SummarySettingsCollection(this);
            SortedColumns = new SortedColumnsCollection(this);
        }

        public string Key { get; set; }
        public int Index { get; private set; }
        internal int ParentIndex { get; }
        public UltraGridBand ParentBand { get; private set; }
        public UltraGridLayout Layout { get; private set; }
        internal UltraGrid Grid => Layout?.Grid;
        public ColumnsCollection Columns { get; }
        public SummarySettingsCollection Summaries { get; }
        public SortedColumnsCollection SortedColumns { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public GroupsCollection Groups { get; } = new GroupsCollection();
        public RowLayoutsCollection RowLayouts { get; } = new RowLayoutsCollection();
        public RowLayoutStyle RowLayoutStyle { get; set; }
        public bool GroupHeadersVisible { get; set; } = true;
        public bool HeaderVisible { get; set; }
        public bool ColHeadersVisible { get; set; } = true;
        public bool Hidden { get; set; }
        public string SummaryFooterCaption { get; set; }

        internal static bool EsRelacion(PropertyDescriptor pd) => typeof(IList).IsAssignableFrom(pd.PropertyType) && !pd.PropertyType.IsArray;

        /// <summary>Takes the band into a new binding: summaries and sorts added by code belong to the previous one.</summary>
        internal void Preparar(UltraGridLayout pLayout, int pIndice, string pClave, UltraGridBand pPadre, PropertyDescriptor[] pAccesores)
        {
            Layout = pLayout;
            Index = pIndice;
            Key = pClave;
            ParentBand = pPadre;
            Accesores = pAccesores;
            Summaries.Lista.Clear();
            SortedColumns.Lista.Clear();
        }

        internal void ColocarColumnas(PropertyDescriptorCollection pPropiedades, DataTable pTabla)
        {
            foreach (var c in Columns.Lista) conocidas[c.Key] = c;
            Columns.Lista.Clear();
            foreach (PropertyDescriptor pd in pPropiedades)
            {
                if (EsRelacion(pd)) continue;
                if (!conocidas.TryGetValue(pd.Name, out var c)) conocidas[pd.Name] = c = new UltraGridColumn(pd.Name);
                c.Enlazar(this, pd, Columns.Lista.Count);
                var dc = pTabla?.Columns[pd.Name];
                if (dc != null && c.Header.CaptionPropia == null && dc.Caption != dc.ColumnName) c.Header.Caption = dc.Caption;
                Columns.Lista.Add(c);
            }
        }

        /// <summary>All rows of this band: the grid's rows for band 0, the children of every parent row otherwise.</summary>
        internal IEnumerable<UltraGridRow> TodasLasFilas()
        {
            if (Grid == null) yield break;
            if (ParentBand == null) { foreach (var f in Grid.Rows) yield return f; yield break; }
            foreach (var padre in ParentBand.TodasLasFilas())
                foreach (var f in padre.ChildBands[this].Rows) yield return f;
        }

        /// <summary>Sorts the bound view (when it is a DataView) by the sorted columns.</summary>
        internal void AplicarOrden(IList pLista)
        {
            if (!(pLista is DataView dv)) return;
            var partes = new List<string>();
            foreach (var c in SortedColumns.Lista)
                if (c.SortIndicator == SortIndicator.Ascending || c.SortIndicator == SortIndicator.Descending)
                    partes.Add("[" + c.Key + "]" + (c.SortIndicator == SortIndicator.Descending ? " DESC" : ""));
            // The sort is written into the bound DataView's Sort, so the view itself reorders and
            // anything else bound to it sees the new order; Infragistics sorts its own rows and
            // leaves the source's order alone. Lists that are not DataViews stay unsorted here,
            // and a Sort string the view rejects is dropped without an error.
            try { if (partes.Count > 0 || dv.Sort != "") dv.Sort = string.Join(", ", partes); } catch (Exception) { }
        }

        internal void OrdenCambiado()
        {
            if (ParentBand == null && Grid != null) AplicarOrden(Grid.Lista);
            Grid?.MarcarVista();
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand banda;
        internal List<UltraGridColumn> Lista = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand pBanda) { banda = pBanda; }
        public int Count => Lista.Count;
        public UltraGridColumn this[int pIndice] => Lista[pIndice];
        public UltraGridColumn this[string pClave] => Buscar(pClave) ?? throw new ArgumentException("Key not found: " + pClave);
        public int IndexOf(string pClave) => Lista.FindIndex(c => string.Equals(c.Key, pClave, StringComparison.OrdinalIgnoreCase));
        public int IndexOf(UltraGridColumn pColumna) => Lista.IndexOf(pColumna);
        internal UltraGridColumn Buscar(string pClave) { int i = IndexOf(pClave); return i < 0 ? null : Lista[i]; }
        public void AddRange(object[] pColumnas) { foreach (UltraGridColumn c in pColumnas) Agregar(c); }
        public UltraGridColumn Add(string pClave) => Agregar(new UltraGridColumn(pClave));
        public UltraGridColumn Add(string pClave, string pCaption) { var c = Add(pClave); c.Header.Caption = pCaption; return c; }
        private UltraGridColumn Agregar(UltraGridColumn c) { c.Enlazar(banda, null, Lista.Count); Lista.Add(c); banda.Grid?.MarcarVista(); return c; }
        public IEnumerator<UltraGridColumn> GetEnumerator() => Lista.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class HeaderBase
    {
        private readonly Func<string> clave;
        internal HeaderBase(Func<string> pClave) { clave = pClave; }
        internal string CaptionPropia;
        public string Caption { get => CaptionPropia ?? clave() ?? ""; set => CaptionPropia = value; }
        public int VisiblePosition { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
    }

    /// <summary>A column of a band: bound to a property of the band's items (or unbound, holding its cells' values).</summary>
    public class UltraGridColumn
    {
        private string format, nullText;
        private int width;
        private bool hidden;
        private Activation activation;
        private ColumnStyle style;
        private SortIndicator sortIndicator;
        private int grupoId;
        private UltraGridGroup grupo;
        internal PropertyDescriptor Descriptor;
        internal bool AutoAjustar;

        public UltraGridColumn(string pKey) { Key = pKey; Header = new HeaderBase(() => Key); }
        /// <summary>The designer's form for grouped layouts: pGrupo is the id of the column's UltraGridGroup.</summary>
        public UltraGridColumn(string pKey, int pIndice, object pListaValores, int pGrupo, int pOrden, int pNivel) : this(pKey) { grupoId = pGrupo; }

        public string Key { get; set; }
        public int Index { get; private set; }
        public UltraGridBand Band { get; private set; }
        public HeaderBase Header { get; }
        public Type DataType { get; set; } = typeof(string);
        public string Format { get => format; set { format = value; Cambio(); } }
        public string NullText { get => nullText; set { nullText = value; Cambio(); } }
        public int Width { get => width; set { width = value; Cambio(); } }
        public bool Hidden { get => hidden; set { hidden = value; Cambio(); } }
        public Activation CellActivation { get => activation; set { activation = value; Cambio(); } }
        public ColumnStyle Style { get => style; set { style = value; Cambio(); } }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance CellButtonAppearance { get; set; } = new Appearance();
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();
        public Nullable Nullable { get; set; }
        public UltraGridGroup Group { get => grupo ?? (grupoId == 0 ? null : Band?.Groups.PorId(grupoId)); set => grupo = value; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public bool IsGroupByColumn { get; internal set; }
        internal bool Editable => activation == Activation.AllowEdit && (Descriptor == null || !Descriptor.IsReadOnly);

        public SortIndicator SortIndicator
        {
            get => sortIndicator;
            set
            {
                sortIndicator = value;
                if (Band == null) return;
                Band.SortedColumns.Lista.Remove(this);
                if (value == SortIndicator.Ascending || value == SortIndicator.Descending) Band.SortedColumns.Lista.Add(this);
                Band.OrdenCambiado();
            }
        }

        public void PerformAutoResize() { AutoAjustar = true; Cambio(); }
        public void PerformAutoResize(PerformAutoSizeType pTipo) { PerformAutoResize(); }

        internal void Enlazar(UltraGridBand pBanda, PropertyDescriptor pd, int pIndice)
        {
            Band = pBanda;
            Index = pIndice;
            Descriptor = pd;
            if (pd != null) DataType = System.Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
        }

        private void Cambio() { Band?.Grid?.MarcarVista(); }
        public override string ToString() => Key;
    }

    public class RowLayoutColumnInfo
    {
        public RowLayoutColumnInfo() { }
        public RowLayoutColumnInfo(RowLayoutColumnInfoContext pContexto, string pClave, int pIndice, DefaultableBoolean pOculto) { Key = pClave; }
        public string Key { get; set; }
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public int LabelSpan { get; set; }
        public Size PreferredCellSize { get; set; }
    }

    public class RowLayout
    {
        public RowLayout(string pKey) { Key = pKey; }
        public string Key { get; set; }
        public RowLayoutStyle RowLayoutStyle { get; set; }
        public List<RowLayoutColumnInfo> ColumnInfos { get; } = new List<RowLayoutColumnInfo>();
    }

    public class RowLayoutsCollection : List<RowLayout> { }

    /// <summary>A header over several columns, as made by the designer (styling only).</summary>
    public class UltraGridGroup
    {
        public UltraGridGroup() { Header = new HeaderBase(() => Key); }
        public UltraGridGroup(int pId) : this() { Id = pId; }
        public UltraGridGroup(string pKey, int pId) : this(pId) { Key = pKey; }
        internal int Id { get; }
        public UltraGridGroup(string pKey, int pId, DefaultableBoolean pOculto) : this(pKey, pId) { }
        public string Key { get; set; }
        public int Index { get; internal set; }
        public bool Hidden { get; set; }
        public HeaderBase Header { get; }
        public RowLayoutColumnInfo RowLayoutGroupInfo { get; } = new RowLayoutColumnInfo();
    }

    public class GroupsCollection : IEnumerable<UltraGridGroup>
    {
        private readonly List<UltraGridGroup> lista = new List<UltraGridGroup>();
        public int Count => lista.Count;
        public UltraGridGroup this[int pIndice] => lista[pIndice];
        public UltraGridGroup this[string pClave] => lista.Find(g => string.Equals(g.Key, pClave, StringComparison.OrdinalIgnoreCase));
        internal UltraGridGroup PorId(int pId) => lista.Find(g => g.Id == pId);
        public void AddRange(UltraGridGroup[] pGrupos) { foreach (var g in pGrupos) Add(g); }
        public UltraGridGroup Add(UltraGridGroup pGrupo) { pGrupo.Index = lista.Count; lista.Add(pGrupo); return pGrupo; }
        public IEnumerator<UltraGridGroup> GetEnumerator() => lista.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand banda;
        internal List<UltraGridColumn> Lista = new List<UltraGridColumn>();
        internal SortedColumnsCollection(UltraGridBand pBanda) { banda = pBanda; }
        public int Count => Lista.Count;
        public UltraGridColumn this[int pIndice] => Lista[pIndice];
        public int Add(string pClave, bool pDescendente, bool pAgrupar) => Add(banda.Columns[pClave], pDescendente, pAgrupar);
        public int Add(UltraGridColumn pColumna, bool pDescendente, bool pAgrupar)
        {
            pColumna.IsGroupByColumn = pAgrupar;
            pColumna.SortIndicator = pDescendente ? SortIndicator.Descending : SortIndicator.Ascending;
            return Lista.IndexOf(pColumna);
        }
        public void Clear()
        {
            foreach (var c in Lista.ToArray()) c.SortIndicator = SortIndicator.None;
            Lista.Clear();
        }
        public IEnumerator<UltraGridColumn> GetEnumerator() => Lista.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A summary of a band's column; its value is computed from the rows whenever it is read.</summary>
    public class SummarySettings
    {
        internal SummarySettings(UltraGridBand pBanda, string pClave, SummaryType pTipo, UltraGridColumn pColumna)
        {
            Band = pBanda; Key = pClave; SummaryType = pTipo; SourceColumn = pColumna;
        }
        public UltraGridBand Band { get; }
        public string Key { get; set; }
        public SummaryType SummaryType { get; set; }
        public UltraGridColumn SourceColumn { get; set; }
        public string DisplayFormat { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public bool Hidden { get; set; }

        /// <summary>The summary over all rows of its band (for band 0, the grid's rows).</summary>
        public object Value => Calcular(Band.TodasLasFilas());

        internal object Calcular(IEnumerable<UltraGridRow> pFilas)
        {
            int cuenta = 0;
            if (SummaryType == SummaryType.Count) { foreach (var f in pFilas) cuenta++; return cuenta; }
            // Formula and Custom summaries always give null in this stub; Infragistics evaluates a
            // Formula summary through a calc manager and a Custom one through an
            // ICustomSummaryCalculator.
            if (SourceColumn == null || SummaryType == SummaryType.Formula || SummaryType == SummaryType.Custom) return null;
            bool flotante = SourceColumn.DataType == typeof(double) || SourceColumn.DataType == typeof(float);
            double sumaD = 0; decimal sumaM = 0;
            object extremo = null;
            foreach (var f in pFilas)
            {
                object v = f.Cells[SourceColumn].Value;
                if (v == null || v == DBNull.Value) continue;
                if (SummaryType == SummaryType.Minimum || SummaryType == SummaryType.Maximum)
                {
                    int c = extremo == null ? 0 : Comparer.Default.Compare(v, extremo);
                    if (extremo == null || (SummaryType == SummaryType.Minimum ? c < 0 : c > 0)) extremo = v;
                    continue;
                }
                try
                {
                    if (flotante) sumaD += Convert.ToDouble(v, CultureInfo.CurrentCulture);
                    else sumaM += Convert.ToDecimal(v, CultureInfo.CurrentCulture);
                    cuenta++;
                }
                catch (FormatException) { }
                catch (InvalidCastException) { }
            }
            if (SummaryType == SummaryType.Minimum || SummaryType == SummaryType.Maximum) return extremo;
            if (SummaryType == SummaryType.Average)
                return cuenta == 0 ? (object)null : flotante ? (object)(sumaD / cuenta) : sumaM / cuenta;
            return flotante ? (object)sumaD : sumaM;
        }

        internal string Texto(object pValor)
        {
            string formato = DisplayFormat ?? SummaryType + " = {0:#,##0.##}";
            try { return string.Format(CultureInfo.CurrentCulture, formato, pValor); }
            catch (FormatException) { return formato; }
        }
    }

    public class SummarySettingsCollection : IEnumerable<SummarySettings>
    {
        private readonly UltraGridBand banda;
        internal List<SummarySettings> Lista = new List<SummarySettings>();
        internal SummarySettingsCollection(UltraGridBand pBanda) { banda = pBanda; }
        public int Count => Lista.Count;
        public SummarySettings this[int pIndice] => Lista[pIndice];
        public SummarySettings this[string pClave] => Lista.Find(s => string.Equals(s.Key, pClave, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("Key not found: " + pClave);
        public SummarySettings Add(SummaryType pTipo, UltraGridColumn pColumna) => Add(null, pTipo, pColumna);
        /// <summary>A summary with no column: only its DisplayFormat text is shown.</summary>
        public SummarySettings Add(string pClave) => Add(pClave, SummaryType.Formula, null);
        public SummarySettings Add(string pClave, SummaryType pTipo, UltraGridColumn pColumna)
        {
            var s = new SummarySettings(banda, pClave ?? "Summary" + Lista.Count, pTipo, pColumna);
            Lista.Add(s);
            banda.Grid?.MarcarVista();
            return s;
        }
        public void Remove(SummarySettings pSumario) { Lista.Remove(pSumario); banda.Grid?.MarcarVista(); }
        public void Clear() { Lista.Clear(); banda.Grid?.MarcarVista(); }
        public IEnumerator<SummarySettings> GetEnumerator() => Lista.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A summary's value over one rows collection (Rows.SummaryValues[summary].Value).</summary>
    public class SummaryValue
    {
        private readonly RowsCollection filas;
        internal SummaryValue(SummarySettings pSumario, RowsCollection pFilas) { SummarySettings = pSumario; filas = pFilas; }
        public SummarySettings SummarySettings { get; }
        public object Value => SummarySettings.Calcular(filas);
    }

    public class SummaryValuesCollection : IEnumerable<SummaryValue>
    {
        private readonly RowsCollection filas;
        internal SummaryValuesCollection(RowsCollection pFilas) { filas = pFilas; }
        private List<SummarySettings> Sumarios => filas.Band?.Summaries.Lista ?? new List<SummarySettings>();
        public int Count => Sumarios.Count;
        public SummaryValue this[SummarySettings pSumario] => new SummaryValue(pSumario, filas);
        public SummaryValue this[int pIndice] => new SummaryValue(Sumarios[pIndice], filas);
        public SummaryValue this[string pClave] => new SummaryValue(filas.Band.Summaries[pClave], filas);
        public IEnumerator<SummaryValue> GetEnumerator() { foreach (var s in Sumarios.ToArray()) yield return new SummaryValue(s, filas); }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The rows of a band under one parent (or of band 0), read live from the bound list.</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid grid;
        private readonly IList lista;
        private readonly UltraGridRow padre;
        internal RowsCollection(UltraGrid pGrid, UltraGridBand pBanda, IList pLista, UltraGridRow pPadre) { grid = pGrid; Band = pBanda; lista = pLista; padre = pPadre; }
        public UltraGridBand Band { get; }
        public int Count => lista?.Count ?? 0;
        public UltraGridRow this[int pIndice] => grid.Fila(lista[pIndice], Band, padre, pIndice);
        internal IList Lista => lista;
        public SummaryValuesCollection SummaryValues => new SummaryValuesCollection(this);

        public void Refresh(RefreshRow pAccion)
        {
            // The RefreshRow action is ignored, so every kind of refresh only calls MarcarVista;
            // in Infragistics the action decides what happens, and FireInitializeRow raises
            // InitializeRow for the rows.
            grid.MarcarVista();
        }
        public void ExpandAll(bool pRecursivo) { if (padre == null) grid?.AbrirGrupos(true); foreach (var f in this) if (pRecursivo) f.ExpandAll(); else f.Expanded = true; }
        public void CollapseAll(bool pRecursivo) { if (padre == null) grid?.AbrirGrupos(false); foreach (var f in this) if (pRecursivo) f.CollapseAll(); else f.Expanded = false; }

        /// <summary>Enumerates a snapshot, so rows can be deleted while looping.</summary>
        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            var filas = new List<UltraGridRow>(Count);
            for (int i = 0; i < Count; i++) filas.Add(this[i]);
            return filas.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridChildBand
    {
        internal UltraGridChildBand(UltraGridBand pBanda, RowsCollection pFilas) { Band = pBanda; Rows = pFilas; }
        public UltraGridBand Band { get; }
        public RowsCollection Rows { get; }
        public string Key => Band.Key;
    }

    public class ChildBandsCollection : IEnumerable<UltraGridChildBand>
    {
        private readonly List<UltraGridChildBand> lista = new List<UltraGridChildBand>();
        internal ChildBandsCollection(UltraGridRow pFila, UltraGrid pGrid)
        {
            foreach (var b in pGrid.DisplayLayout.Bands)
            {
                if (b.ParentBand != pFila.Band) continue;
                var hijos = b.Accesores[b.Accesores.Length - 1].GetValue(pFila.ListObject) as IList;
                if (b.SortedColumns.Count > 0) b.AplicarOrden(hijos);
                lista.Add(new UltraGridChildBand(b, new RowsCollection(pGrid, b, hijos, pFila)));
            }
        }
        public int Count => lista.Count;
        public UltraGridChildBand this[int pIndice] => lista[pIndice];
        public UltraGridChildBand this[string pClave] => lista.Find(c => string.Equals(c.Key, pClave, StringComparison.OrdinalIgnoreCase)) ?? throw new ArgumentException("Key not found: " + pClave);
        public UltraGridChildBand this[UltraGridBand pBanda] => lista.Find(c => c.Band == pBanda) ?? throw new ArgumentException("Band not found: " + pBanda?.Key);
        public IEnumerator<UltraGridChildBand> GetEnumerator() => lista.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A row: one item of the bound list, with its cells and child rows.</summary>
    public class UltraGridRow
    {
        private readonly UltraGrid grid;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> celdas = new Dictionary<UltraGridColumn, UltraGridCell>();
        private Appearance appearance;
        private Activation activation;
        internal UltraGridRow(UltraGrid pGrid, UltraGridBand pBanda, UltraGridRow pPadre) { grid = pGrid; Band = pBanda; ParentRow = pPadre; Cells = new CellsCollection(this); }

        public UltraGridBand Band { get; }
        public UltraGridRow ParentRow { get; }
        public object ListObject { get; internal set; }
        public int Index { get; internal set; }
        public CellsCollection Cells { get; }
        public Activation Activation { get => activation; set { activation = value; grid.MarcarVista(); } }
        public Appearance Appearance { get => appearance ?? (appearance = new Appearance()); set => appearance = value; }
        internal Appearance AppearanceSiExiste => appearance;
        public bool Hidden { get; set; }
        private bool expanded;
        public bool Expanded { get => expanded; set { expanded = value; grid.MarcarVista(); } }
        public bool IsExpanded => Expanded;
        public bool Selected { get; set; }
        public ChildBandsCollection ChildBands => new ChildBandsCollection(this, grid);
        internal UltraGridCell Celda(UltraGridColumn c) { if (!celdas.TryGetValue(c, out var x)) celdas[c] = x = new UltraGridCell(this, c, grid); return x; }

        public void ExpandAll() { Expanded = true; foreach (var c in ChildBands) foreach (var f in c.Rows) f.ExpandAll(); }
        public void CollapseAll() { Expanded = false; foreach (var c in ChildBands) foreach (var f in c.Rows) f.CollapseAll(); }
        public void Refresh() { grid.MarcarVista(); }

        /// <summary>Removes the row's item from the bound list (a DataRow is deleted).</summary>
        public bool Delete() => Delete(true);
        /// <summary>
        /// pConfirmar is ignored and no prompt is ever shown; Infragistics' Delete(true) asks the
        /// user to confirm before deleting.
        /// </summary>
        public bool Delete(bool pConfirmar)
        {
            if (ListObject is DataRowView drv) drv.Delete();
            else if (ListObject is DataRow dr) dr.Delete();
            else
            {
                IList lista = ParentRow == null ? grid.Lista : ParentRow.ChildBands[Band].Rows.Lista;
                if (lista == null || lista.IsReadOnly || lista.IsFixedSize) return false;
                lista.Remove(ListObject);
            }
            return true;
        }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridRow fila;
        internal CellsCollection(UltraGridRow pFila) { fila = pFila; }
        public int Count => fila.Band.Columns.Count;
        public UltraGridCell this[int pIndice] => fila.Celda(fila.Band.Columns[pIndice]);
        public UltraGridCell this[string pClave] => fila.Celda(fila.Band.Columns[pClave]);
        public UltraGridCell this[UltraGridColumn pColumna] => fila.Celda(pColumna);
        public IEnumerator<UltraGridCell> GetEnumerator()
        {
            var lista = new List<UltraGridCell>();
            foreach (var c in fila.Band.Columns) lista.Add(fila.Celda(c));
            return lista.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A cell: its Value reads and writes the row's item (for a DataRowView, the DataRow's field).</summary>
    public class UltraGridCell
    {
        private readonly UltraGrid grid;
        private object valorLibre;
        private Appearance appearance;
        internal UltraGridCell(UltraGridRow pFila, UltraGridColumn pColumna, UltraGrid pGrid) { Row = pFila; Column = pColumna; grid = pGrid; }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public UltraGridBand Band => Row.Band;
        public Activation Activation { get; set; }
        public Appearance Appearance { get => appearance ?? (appearance = new Appearance()); set { appearance = value; grid.MarcarVista(); } }
        internal Appearance AppearanceSiExiste => appearance;
        internal bool Editable => Activation == Activation.AllowEdit && Row.Activation == Activation.AllowEdit && Column.Editable;

        public object Value
        {
            get
            {
                var pd = Column.Descriptor;
                return pd != null && Row.ListObject != null ? pd.GetValue(Row.ListObject) : valorLibre;
            }
            set
            {
                var pd = Column.Descriptor;
                if (pd == null || pd.IsReadOnly || Row.ListObject == null) valorLibre = value;
                else
                {
                    grid.FijandoValor = true;
                    try
                    {
                        pd.SetValue(Row.ListObject, value ?? (Row.ListObject is DataRowView ? DBNull.Value : null));
                        // Mono's CurrencyManager leaves the current DataRowView in edit: commit, so a sorted view places the row by its new value.
                        if (Row.ListObject is DataRowView drv && drv.IsEdit) drv.EndEdit();
                    }
                    finally { grid.FijandoValor = false; }
                }
                grid.DespuesDeFijarCelda(this);
            }
        }

        /// <summary>The value as the grid shows it (with the column's Format).</summary>
        public string Text
        {
            get
            {
                object v = Value;
                if (v == null || v == DBNull.Value) return Column.NullText ?? "";
                return !string.IsNullOrEmpty(Column.Format) && v is IFormattable f ? f.ToString(Column.Format, CultureInfo.CurrentCulture) : Convert.ToString(v, CultureInfo.CurrentCulture);
            }
        }
    }

    /// <summary>A drop-down list bound to a data source (ValueMember/DisplayMember), built on ComboBox.</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        private UltraComboStyle estilo;
        public UltraCombo() { SelectedIndexChanged += (s, e) => ValueChanged?.Invoke(this, EventArgs.Empty); }

        public object Value
        {
            get => string.IsNullOrEmpty(ValueMember) ? SelectedItem : SelectedValue;
            set { if (string.IsNullOrEmpty(ValueMember)) SelectedItem = value; else SelectedValue = value; }
        }
        public new UltraComboStyle DropDownStyle
        {
            get => estilo;
            set { estilo = value; base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
        public ConfiguracionLista CheckedListSettings { get; } = new ConfiguracionLista();
        public Size PreferredDropDownSize { get; set; }
        public event EventHandler ValueChanged;
        public void BeginInit() { }
        public void EndInit() { }

        public class ConfiguracionLista
        {
            public string CheckStateMember { get; set; }
            public EditorWithComboValueSource EditorValueSource { get; set; }
        }
    }
}
