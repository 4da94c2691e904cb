// Stand-in for Infragistics.Win.UltraWinEditors (Infragistics NetAdvantage for Windows Forms): numeric,
// combo (plain or with checked items), check, text, picture and option-set editors. Written from the
// program's calls; each is built on the matching WinForms control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Decimal, Double }

    /// <summary>The items of a combo or option set; the owner redraws them when the list changes.</summary>
    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        private readonly Action alCambiar;
        internal ValueListItemsCollection(Action pAlCambiar) { alCambiar = pAlCambiar; }

        public void AddRange(ValueListItem[] pItems) { foreach (var item in pItems) Items.Add(item); alCambiar(); }
        public ValueListItem Add(object pDataValue, string pDisplayText) { var item = new ValueListItem(pDataValue, pDisplayText); base.Add(item); return item; }
        public ValueListItem Add(object pDataValue) { var item = new ValueListItem(pDataValue); base.Add(item); return item; }

        protected override void InsertItem(int pIndice, ValueListItem pItem) { base.InsertItem(pIndice, pItem); alCambiar(); }
        protected override void RemoveItem(int pIndice) { base.RemoveItem(pIndice); alCambiar(); }
        protected override void SetItem(int pIndice, ValueListItem pItem) { base.SetItem(pIndice, pItem); alCambiar(); }
        protected override void ClearItems() { base.ClearItems(); alCambiar(); }
    }

    /// <summary>Numeric text box. Value holds a boxed int (or decimal/double per NumericType), or null when
    /// Nullable and empty; the Up/Down keys step it by SpinIncrement and it is kept within MinValue/MaxValue.</summary>
    public class UltraNumericEditor : TextBox, ISupportInitialize
    {
        private Appearance apariencia;

        public UltraNumericEditor() { TextAlign = HorizontalAlignment.Right; }

        public NumericType NumericType { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public object SpinIncrement { get; set; } = 1;
        public bool Nullable { get; set; }
        public string NullText { get; set; }
        /// <summary>
        /// In this stub, SpinButtonDisplayStyle, FormatString and NullText are only stored. No spin
        /// buttons are drawn, and the text is never formatted or replaced by NullText. The
        /// Infragistics editor, by contrast, shows spin buttons and formats its display according
        /// to these settings.
        /// </summary>
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public string FormatString { get; set; }
        public Appearance Appearance { get => apariencia; set { apariencia = value; Apariencias.Aplicar(this, value); } }
        public event EventHandler ValueChanged;

        public object Value
        {
            get => decimal.TryParse(Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out decimal numero) ? Convertir(numero)
                : Nullable ? null : Convertir(0m);
            set => Text = value == null || value == DBNull.Value ? "" : Convert.ToString(Convertir(Convert.ToDecimal(value)), CultureInfo.CurrentCulture);
        }

        private object Convertir(decimal pNumero)
        {
            if (NumericType == NumericType.Decimal) return pNumero;
            if (NumericType == NumericType.Double) return (double)pNumero;
            return (int)Math.Round(pNumero);
        }

        private decimal Limitar(decimal pNumero)
        {
            if (MinValue != null && pNumero < Convert.ToDecimal(MinValue)) pNumero = Convert.ToDecimal(MinValue);
            if (MaxValue != null && pNumero > Convert.ToDecimal(MaxValue)) pNumero = Convert.ToDecimal(MaxValue);
            return pNumero;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ValueChanged?.Invoke(this, EventArgs.Empty); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)) return;
            decimal paso = Convert.ToDecimal(SpinIncrement ?? 1) * (e.KeyCode == Keys.Up ? 1 : -1);
            Value = Limitar(Convert.ToDecimal(Value ?? 0) + paso);
            SelectionStart = Text.Length;
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string separador = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-'
                && !(NumericType != NumericType.Integer && separador.IndexOf(e.KeyChar) >= 0))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (Value != null) Value = Limitar(Convert.ToDecimal(Value));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckedListSettings
    {
        private readonly UltraComboEditor owner;
        private CheckStyle estilo;
        internal CheckedListSettings(UltraComboEditor pOwner) { owner = pOwner; }

        public CheckStyle CheckBoxStyle { get => estilo; set { estilo = value; owner.CambiarModo(); } }
        /// <summary>
        /// This stub never reads EditorValueSource. Value gives the list of checked DataValues
        /// whenever CheckBoxStyle is not None. In Infragistics, the checked items make up Value
        /// only when EditorValueSource is CheckedItems.
        /// </summary>
        public EditorWithComboValueSource EditorValueSource { get; set; }
        public string ListSeparator { get; set; } = ", ";
    }

    /// <summary>A combo of ValueListItems. Value is the chosen item's DataValue (or the typed text). With
    /// CheckedListSettings.CheckBoxStyle = CheckBox it shows the checked items' texts and drops down a
    /// checked list whose ticks are written to each item's CheckState.</summary>
    public class UltraComboEditor : UserControl, ISupportInitialize
    {
        private readonly ComboBox cboLista = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
        private readonly TextBox txtMarcados = new TextBox { Dock = DockStyle.Fill, ReadOnly = true, Visible = false };
        private readonly Button btnAbrir = new Button { Dock = DockStyle.Right, Width = 18, Visible = false, TabStop = false };
        private CheckedListBox lstMarcados;
        private Form frmMarcados;
        private DropDownStyle estiloLista;
        private Appearance apariencia;
        private bool cargando;

        public UltraComboEditor()
        {
            Items = new ValueListItemsCollection(RefrescarItems);
            CheckedListSettings = new CheckedListSettings(this);
            Controls.Add(cboLista);
            Controls.Add(txtMarcados);
            Controls.Add(btnAbrir);
            Size = new Size(144, 21);
            cboLista.SelectedIndexChanged += (s, e) => { if (!cargando) AlCambiarValor(); };
            cboLista.TextChanged += (s, e) => { if (!cargando && cboLista.SelectedIndex < 0) AlCambiarValor(); };
            cboLista.KeyDown += (s, e) => OnKeyDown(e);
            btnAbrir.Click += (s, e) => DropDown();
            btnAbrir.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, btnAbrir.ClientRectangle, ButtonState.Normal);
            txtMarcados.Click += (s, e) => DropDown();
        }

        /// <summary>Builds the checked list's drop-down (a borderless window that closes when it loses
        /// focus) the first time it opens.</summary>
        private void CrearListaMarcados()
        {
            lstMarcados = new CheckedListBox { CheckOnClick = true, Dock = DockStyle.Fill, IntegralHeight = false };
            frmMarcados = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, TopMost = true };
            frmMarcados.Controls.Add(lstMarcados);
            frmMarcados.Deactivate += (s, e) => frmMarcados.Hide();
            lstMarcados.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter) frmMarcados.Hide(); };
            lstMarcados.ItemCheck += (s, e) =>
            {
                if (cargando) return;
                Items[e.Index].CheckState = e.NewValue;
                BeginInvoke((Action)(() => { MostrarMarcados(); AlCambiarValor(); }));
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && frmMarcados != null) { frmMarcados.Dispose(); frmMarcados = null; }
            base.Dispose(disposing);
        }

        public ValueListItemsCollection Items { get; }
        public CheckedListSettings CheckedListSettings { get; }
        public string NullText { get; set; }
        public Appearance Appearance { get => apariencia; set { apariencia = value; Apariencias.Aplicar(cboLista, value); } }
        public event EventHandler ValueChanged;

        private bool ConMarcas => CheckedListSettings != null && CheckedListSettings.CheckBoxStyle != CheckStyle.None;

        public DropDownStyle DropDownStyle
        {
            get => estiloLista;
            set { estiloLista = value; cboLista.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public ValueListItem SelectedItem { get => cboLista.SelectedItem as ValueListItem; set => cboLista.SelectedItem = value; }

        /// <summary>The chosen item's DataValue, the typed text when no item matches, or for checked lists
        /// (EditorValueSource CheckedItems) the list of checked DataValues.</summary>
        public object Value
        {
            get
            {
                if (ConMarcas) return Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.DataValue).ToList();
                if (SelectedItem != null) return SelectedItem.DataValue;
                return cboLista.DropDownStyle == ComboBoxStyle.DropDownList || cboLista.Text == "" ? null : cboLista.Text;
            }
            set
            {
                if (ConMarcas)
                {
                    var valores = (value as System.Collections.IEnumerable)?.Cast<object>().ToList() ?? new List<object> { value };
                    foreach (var item in Items) item.CheckState = valores.Any(v => Iguales(v, item.DataValue)) ? CheckState.Checked : CheckState.Unchecked;
                    MostrarMarcados();
                    AlCambiarValor();
                    return;
                }
                var elegido = Items.FirstOrDefault(i => Iguales(i.DataValue, value));
                if (elegido != null) cboLista.SelectedItem = elegido;
                else
                {
                    cboLista.SelectedIndex = -1;
                    if (cboLista.DropDownStyle != ComboBoxStyle.DropDownList) cboLista.Text = Convert.ToString(value);
                }
            }
        }

        public override string Text
        {
            get => ConMarcas ? txtMarcados.Text : cboLista.Text;
            set { if (!ConMarcas) cboLista.Text = value; }
        }

        public new bool Focus() => ConMarcas ? txtMarcados.Focus() : cboLista.Focus();

        /// <summary>Opens the list: the checked list under the editor, or the combo's own list.</summary>
        public void DropDown()
        {
            if (!ConMarcas) { cboLista.DroppedDown = true; return; }
            if (frmMarcados == null) CrearListaMarcados();
            cargando = true;
            lstMarcados.Items.Clear();
            foreach (var item in Items) lstMarcados.Items.Add(item, item.CheckState);
            cargando = false;
            frmMarcados.Bounds = new Rectangle(PointToScreen(new Point(0, Height)),
                new Size(Math.Max(Width, 120), Math.Min(300, Math.Max(1, Items.Count) * lstMarcados.ItemHeight + 8)));
            frmMarcados.Show(FindForm());
            lstMarcados.Focus();
        }

        internal void CambiarModo()
        {
            cboLista.Visible = !ConMarcas;
            txtMarcados.Visible = btnAbrir.Visible = ConMarcas;
            MostrarMarcados();
        }

        private void RefrescarItems()
        {
            cargando = true;
            object valor = ConMarcas ? null : Value;
            cboLista.Items.Clear();
            cboLista.Items.AddRange(Items.Cast<object>().ToArray());
            foreach (var item in Items) item.AlCambiarMarca = MostrarMarcados;
            var elegido = Items.FirstOrDefault(i => valor != null && Iguales(i.DataValue, valor));
            if (elegido != null) cboLista.SelectedItem = elegido;
            cargando = false;
            MostrarMarcados();
        }

        private void MostrarMarcados()
        {
            if (ConMarcas)
                txtMarcados.Text = string.Join(CheckedListSettings.ListSeparator, Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));
        }

        private void AlCambiarValor()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private static bool Iguales(object pA, object pB) => Equals(pA, pB) || (pA != null && pB != null && pA.ToString() == pB.ToString());

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A check box.</summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        private Appearance apariencia;
        public new Appearance Appearance { get => apariencia; set { apariencia = value; Apariencias.Aplicar(this, value); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text box whose Value is its text.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        private Appearance apariencia;
        public object Value { get => Text; set => Text = Convert.ToString(value); }
        public string NullText { get; set; }
        public Appearance Appearance { get => apariencia; set { apariencia = value; Apariencias.Aplicar(this, value); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A picture box; Image takes any object and shows it when it is an Image, scaled to fit.</summary>
    public class UltraPictureBox : PictureBox, ISupportInitialize
    {
        private object imagen;
        private Appearance apariencia;
        private UIElementBorderStyle borde;

        public UltraPictureBox() { SizeMode = PictureBoxSizeMode.Zoom; }

        public new object Image { get => imagen; set { imagen = value; base.Image = value as Image; } }
        public Color BorderShadowColor { get; set; }
        public new UIElementBorderStyle BorderStyle
        {
            get => borde;
            set { borde = value; base.BorderStyle = value == UIElementBorderStyle.Default || value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public Appearance Appearance { get => apariencia; set { apariencia = value; Apariencias.Aplicar(this, value); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A row of radio buttons, one per item; Value is the checked item's DataValue.</summary>
    public class UltraOptionSet : FlowLayoutPanel, ISupportInitialize
    {
        private int indiceMarcado = -1;
        private UIElementBorderStyle borde;

        public UltraOptionSet()
        {
            Items = new ValueListItemsCollection(RefrescarItems);
            WrapContents = false;
        }

        public ValueListItemsCollection Items { get; }
        public event EventHandler ValueChanged;

        public new UIElementBorderStyle BorderStyle
        {
            get => borde;
            set { borde = value; base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public int CheckedIndex
        {
            get => indiceMarcado;
            set
            {
                if (value == indiceMarcado) return;
                indiceMarcado = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ValueListItem CheckedItem { get => indiceMarcado >= 0 && indiceMarcado < Items.Count ? Items[indiceMarcado] : null; set => CheckedIndex = Items.IndexOf(value); }

        public object Value
        {
            get => CheckedItem?.DataValue;
            set => CheckedIndex = Items.ToList().FindIndex(i => Equals(i.DataValue, value));
        }

        private void RefrescarItems()
        {
            Controls.Clear();
            for (int i = 0; i < Items.Count; i++)
            {
                int indice = i;
                var opcion = new RadioButton { Text = Items[i].ToString(), AutoSize = true, Checked = i == indiceMarcado };
                opcion.CheckedChanged += (s, e) => { if (opcion.Checked) CheckedIndex = indice; };
                Controls.Add(opcion);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
