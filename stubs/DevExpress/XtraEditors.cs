// Stand-in for DevExpress WinForms editors (DevExpress.XtraEditors and its Controls, Repository and
// ViewInfo namespaces), written from the program's calls as WinForms controls: label, text box, date
// picker, picture, panel and the grid look-up editor, whose drop-down shows its PopupView (a GridView) over
// Properties.DataSource. Properties that only style are kept and need do nothing more.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Each editor sets the Cambio callback of its Properties in its constructor and applies
    /// appearance changes through it. GridLookUpEdit finds the row whose ValueMember equals
    /// EditValue to show its DisplayMember, and opens PopupView in a borderless form. In this stub
    /// borders, editor buttons, camera menus, most flags, and NullText on text and date editors are
    /// only stored.
    /// </summary>
    public enum ButtonPredefines { Combo, Delete }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines pKind) { Kind = pKind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        public new void AddRange(IEnumerable<EditorButton> pBotones) => base.AddRange(pBotones);
    }
}

namespace DevExpress.XtraEditors.ViewInfo { internal static class EspacioVistaEditores { } }

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings (its Properties), also usable as a grid column's editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Action Cambio = () => { };
        public RepositoryItem() { Appearance = new AppearanceObject(() => Cambio()); }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private string nullText;
        public string NullText { get => nullText; set { nullText = value; Cambio(); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        public string NullText { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; Cambio(); } }
        public DefaultBoolean AllowAnimationOnValueChanged { get; set; }
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public DefaultBoolean AllowScrollOnMouseWheel { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItem CalendarTimeProperties { get; } = new RepositoryItem();
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public new void AddRange(IEnumerable<RepositoryItem> pElementos) => base.AddRange(pElementos);
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemTextEdit
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";
        private XtraGrid.Views.Grid.GridView popupView;
        public object DataSource { get => dataSource; set { dataSource = value; Cambio(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Cambio(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Cambio(); } }
        public XtraGrid.Views.Grid.GridView PopupView { get => popupView; set { popupView = value; Cambio(); } }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>A label whose Appearance gives its colours, font and horizontal alignment.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;
        public LabelControl() { AutoSize = true; Appearance = new AppearanceObject(Aplicar); }
        public AppearanceObject Appearance { get; }
        /// <summary>
        /// Vertical turns AutoSize on, so the label grows in width here. A DevExpress label in
        /// Vertical mode keeps its width and grows in height to wrap its text.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; } }

        private void Aplicar()
        {
            if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.Font != null) Font = Appearance.Font;
            var h = Appearance.TextOptions.HAlignment;
            TextAlign = h == HorzAlignment.Far ? ContentAlignment.MiddleRight : h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text box; EditValue is its text.</summary>
    public class TextEdit : TextBox
    {
        public TextEdit() { Properties.Cambio = () => { if (Properties.Appearance.Font != null) Font = Properties.Appearance.Font; }; }
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        /// <summary>
        /// Reading back gives the text as a string, and a null that is set reads back as an empty
        /// string. DevExpress's TextEdit keeps the object that was assigned.
        /// </summary>
        public object EditValue { get => Text; set => Text = Convert.ToString(value); }
    }

    /// <summary>A date picker whose EditValue may also be null (no date chosen).</summary>
    public class DateEdit : DateTimePicker
    {
        private object editValue;
        private bool fijando;
        public DateEdit() { Format = DateTimePickerFormat.Short; Properties.Cambio = () => { if (Properties.Appearance.Font != null) Font = Properties.Appearance.Font; }; }
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                fijando = true;
                // Null, or a date outside MinDate and MaxDate, leaves the picker showing its
                // previous date. A DevExpress DateEdit shows an empty box for a null value.
                try { if (value is DateTime d && d >= MinDate && d <= MaxDate) Value = d; }
                finally { fijando = false; }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler EditValueChanged;
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (!fijando) EditValue = Value;
        }
    }

    /// <summary>A picture; EditValue is the image shown, sized by Properties.SizeMode.</summary>
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            // Squeeze, StretchHorizontal and StretchVertical all become Zoom here, so a small
            // image is enlarged. DevExpress's Squeeze shows a small image at its own size.
            Properties.Cambio = () => SizeMode = Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal
                : Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom;
        }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object EditValue { get => Image; set => Image = value as Image; }
    }

    /// <summary>
    /// A read-only text with a drop-down button. The drop-down shows Properties.PopupView over
    /// Properties.DataSource; clicking a row focuses it in the view, raises the view's Click, closes the
    /// drop-down and takes the row's ValueMember value (the row itself without one) as EditValue.
    /// The text shows the DisplayMember of the row whose value is EditValue.
    /// </summary>
    public class GridLookUpEdit : Control
    {
        private readonly TextBox texto = new TextBox { ReadOnly = true, Dock = DockStyle.Fill, BackColor = SystemColors.Window };
        private readonly Button boton = new Button { Dock = DockStyle.Right, Width = 20, Text = "▼", Font = new Font(FontFamily.GenericSansSerif, 6f) };
        private Form emergente;
        private object editValue;

        public GridLookUpEdit()
        {
            Height = 20;
            Controls.Add(texto);
            Controls.Add(boton);
            boton.Click += (s, e) => ShowPopup();
            texto.Click += (s, e) => ShowPopup();
            Properties.Cambio = () =>
            {
                if (Properties.Appearance.Font != null) texto.Font = Properties.Appearance.Font;
                if (Properties.PopupView != null) Properties.PopupView.Fuente = () => Lista;
                MostrarTexto();
            };
        }

        public RepositoryItemGridLookUpEdit Properties { get; } = new RepositoryItemGridLookUpEdit();
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                MostrarTexto();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override string Text { get => texto.Text; set => texto.Text = value ?? ""; }

        /// <summary>The rows of Properties.DataSource (for a BindingSource, the source itself).</summary>
        internal IList Lista => Properties.DataSource == null ? null : ListBindingHelper.GetList(Properties.DataSource) as IList;

        internal object ValorDe(object pFila, string pMiembro)
        {
            if (pFila == null || string.IsNullOrEmpty(pMiembro)) return pFila;
            var pd = TypeDescriptor.GetProperties(pFila).Find(pMiembro, true);
            return pd?.GetValue(pFila);
        }

        private void MostrarTexto()
        {
            string t = null;
            var lista = Lista;
            if (editValue != null && editValue != DBNull.Value && lista != null)
                foreach (var fila in lista)
                    if (Equals(fila, editValue) || !string.IsNullOrEmpty(Properties.ValueMember) && Equals(ValorDe(fila, Properties.ValueMember), editValue))
                    { t = Convert.ToString(ValorDe(fila, Properties.DisplayMember)); break; }
            texto.Text = t ?? (editValue == null || editValue == DBNull.Value || Equals(editValue, "") ? Properties.NullText ?? "" : Convert.ToString(editValue));
        }

        /// <summary>Opens the drop-down under the editor (only while the editor is on screen).</summary>
        public void ShowPopup()
        {
            var vista = Properties.PopupView;
            if (vista == null || !IsHandleCreated || !Visible) return;
            if (emergente != null && emergente.Visible) { emergente.Hide(); return; }
            if (emergente == null)
            {
                emergente = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Size = new Size(Math.Max(Width, 220), 220) };
                var grid = vista.CrearVista(this);
                grid.Dock = DockStyle.Fill;
                emergente.Controls.Add(grid);
                emergente.Deactivate += (s, e) => emergente.Hide();
            }
            vista.Enlazar();
            emergente.Location = PointToScreen(new Point(0, Height));
            if (!emergente.Visible) emergente.Show(FindForm());
        }

        /// <summary>A row of the drop-down was clicked: close it and take the row's value.</summary>
        internal void AceptarFila(object pFila)
        {
            emergente?.Hide();
            EditValue = ValorDe(pFila, Properties.ValueMember);
        }
    }
}
