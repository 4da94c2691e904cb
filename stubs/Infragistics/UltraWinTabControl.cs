// Stand-in for Infragistics.Win.UltraWinTabControl and Infragistics.Win.UltraWinTabs (Infragistics
// NetAdvantage for Windows Forms): a tab control with a strip of tab buttons and one page per tab.
// Written from the program's calls. Selecting a tab (by code or by a click on an enabled tab) raises
// SelectedTabChanging, with ActiveTab already the new tab, then SelectedTabChanged unless cancelled.
// SharedControls are moved into whichever page is shown, behind that page's own controls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation { Default, BottomLeft, BottomRight, LeftTop, LeftBottom }
    public enum TabLayoutStyle { Default, SingleRowAutoSize, SingleRowFixed, SingleRowSizeToFit, MultiRowAutoSize, MultiRowSizeToFit, Wrapped }
    public enum MultiRowSelectionStyle { Default, MaintainRowOrder, Appearance3D }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Office2007Ribbon, VisualStudio, Flat }
    public enum ViewStyle { Default, Standard, Office2003, Office2007, Office2010 }

    public class SelectedTabChangingEventArgs : CancelEventArgs
    {
        public SelectedTabChangingEventArgs(UltraTab pTab) { Tab = pTab; }
        public UltraTab Tab { get; }
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab pTab) { Tab = pTab; }
        public UltraTab Tab { get; }
    }

    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    /// <summary>The page of one tab: a panel holding that tab's controls.</summary>
    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>Holds the shared controls at design time; they are shown in the selected page.</summary>
    public class UltraTabSharedControlsPage : Panel { }

    /// <summary>A tab: key, caption, state and its page.</summary>
    public class UltraTab
    {
        internal UltraTabControl Owner;
        internal readonly Button Boton = new Button { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft, UseVisualStyleBackColor = false, Margin = new Padding(1) };
        private UltraTabPageControl pagina;
        private string texto = "";
        private bool habilitada = true, visible = true;
        private string ayuda;

        public UltraTab() { Boton.Click += (s, e) => { if (habilitada) Owner?.Seleccionar(this); }; }
        public UltraTab(string pKey, string pText) : this() { Key = pKey; Text = pText; }

        public string Key { get; set; }
        public object Tag { get; set; }
        public int Index => Owner == null ? -1 : Owner.Tabs.IndexOf(this);
        public string Text { get => texto; set { texto = value ?? ""; Owner?.RefrescarBotones(); } }
        public bool Enabled { get => habilitada; set { habilitada = value; Owner?.RefrescarBotones(); } }
        public bool Visible { get => visible; set { visible = value; Owner?.RefrescarBotones(); } }
        public string ToolTipText { get => ayuda; set { ayuda = value; Owner?.RefrescarBotones(); } }
        /// <summary>
        /// The tab's Appearance is only stored in this stub and never reaches its button, unlike
        /// the library, where a tab's appearance changes how that tab is drawn.
        /// </summary>
        public Appearance Appearance { get; set; }

        public UltraTabPageControl TabPage
        {
            get => pagina;
            set { pagina = value; if (value != null) { value.Tab = this; Owner?.AgregarPagina(value); } }
        }
    }

    public class UltraTabsCollection : Collection<UltraTab>
    {
        private readonly UltraTabControl owner;
        internal UltraTabsCollection(UltraTabControl pOwner) { owner = pOwner; }

        public UltraTab this[string pKey] { get { foreach (var tab in this) if (tab.Key == pKey) return tab; return null; } }
        public UltraTab Add(string pKey, string pText) { var tab = new UltraTab(pKey, pText); Add(tab); return tab; }
        public UltraTab Add(string pKey) => Add(pKey, pKey);
        public void AddRange(UltraTab[] pTabs) { foreach (var tab in pTabs) Add(tab); }

        protected override void InsertItem(int pIndice, UltraTab pTab) { base.InsertItem(pIndice, pTab); owner.AlAgregar(pTab); }
        protected override void RemoveItem(int pIndice) { var tab = this[pIndice]; base.RemoveItem(pIndice); owner.AlQuitar(tab); }
        protected override void ClearItems() { var tabs = new List<UltraTab>(this); base.ClearItems(); foreach (var tab in tabs) owner.AlQuitar(tab); }
    }

    /// <summary>Tab control: a strip of tab buttons (top, bottom or left per TabOrientation) and the
    /// selected tab's page filling the rest.</summary>
    public class UltraTabControl : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel pnlEncabezado = new FlowLayoutPanel { AutoScroll = true, Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
        private readonly ToolTip ttAyuda = new ToolTip();
        private UltraTab seleccionada, activa;
        private UltraTabSharedControlsPage paginaCompartida;
        private TabOrientation orientacion;
        private Font fuenteNegrita;

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            Controls.Add(pnlEncabezado);
            Size = new Size(200, 100);
        }

        public UltraTabsCollection Tabs { get; }
        public List<Control> SharedControls { get; } = new List<Control>();
        public event SelectedTabChangingEventHandler SelectedTabChanging;
        public event SelectedTabChangedEventHandler SelectedTabChanged;

        /// <summary>
        /// These appearance, style, layout and row settings are only stored in this stub and change
        /// nothing on screen, except the back and fore colours of ActiveTabAppearance on the
        /// selected tab's button; in the library they shape how the tabs and their header area are
        /// drawn and laid out.
        /// </summary>
        public Appearance ActiveTabAppearance { get; set; }
        public Appearance TabHeaderAreaAppearance { get; set; }
        public Appearance Appearance { get; set; }
        public MultiRowSelectionStyle MultiRowSelectionStyle { get; set; }
        public DefaultableBoolean ShowPartialTabs { get; set; }
        public DefaultableBoolean ShowTabListButton { get; set; }
        public UltraTabControlStyle Style { get; set; }
        public TabLayoutStyle TabLayoutStyle { get; set; }
        public int TabsPerRow { get; set; }
        public ViewStyle ViewStyle { get; set; }

        public TabOrientation TabOrientation
        {
            get => orientacion;
            set
            {
                orientacion = value;
                bool lateral = value >= TabOrientation.LeftTop;
                pnlEncabezado.Dock = value == TabOrientation.BottomLeft || value == TabOrientation.BottomRight ? DockStyle.Bottom
                    : value == TabOrientation.LeftTop || value == TabOrientation.LeftBottom ? DockStyle.Left
                    : lateral ? DockStyle.Right : DockStyle.Top;
                pnlEncabezado.FlowDirection = lateral ? FlowDirection.TopDown : FlowDirection.LeftToRight;
                pnlEncabezado.WrapContents = !lateral;
                pnlEncabezado.AutoSize = !lateral;
                if (lateral) pnlEncabezado.Width = 170;
                RefrescarBotones();
            }
        }

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get => paginaCompartida;
            set { paginaCompartida = value; if (value != null) value.Visible = false; }
        }

        /// <summary>The selected tab: its page is the one shown.</summary>
        public UltraTab SelectedTab { get => seleccionada; set => Seleccionar(value); }

        /// <summary>The tab being selected while SelectedTabChanging runs, else the selected tab.</summary>
        public UltraTab ActiveTab { get => activa ?? seleccionada; set => Seleccionar(value); }

        internal void Seleccionar(UltraTab pTab)
        {
            if (IsHandleCreated && InvokeRequired) { Invoke((Action<UltraTab>)Seleccionar, pTab); return; }
            if (pTab == seleccionada || (pTab != null && pTab.Owner != this)) return;
            activa = pTab;
            var cambiando = new SelectedTabChangingEventArgs(pTab);
            SelectedTabChanging?.Invoke(this, cambiando);
            if (cambiando.Cancel) { activa = seleccionada; return; }
            seleccionada = activa = pTab;
            MostrarPagina();
            SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(pTab));
        }

        internal void AlAgregar(UltraTab pTab)
        {
            pTab.Owner = this;
            if (pTab.TabPage == null) pTab.TabPage = new UltraTabPageControl();
            AgregarPagina(pTab.TabPage);
            pnlEncabezado.Controls.Add(pTab.Boton);
            if (seleccionada == null) seleccionada = activa = pTab;
            MostrarPagina();
        }

        internal void AlQuitar(UltraTab pTab)
        {
            pnlEncabezado.Controls.Remove(pTab.Boton);
            if (pTab.TabPage != null) Controls.Remove(pTab.TabPage);
            pTab.Owner = null;
            if (seleccionada == pTab) seleccionada = activa = Tabs.Count > 0 ? Tabs[0] : null;
            MostrarPagina();
        }

        internal void AgregarPagina(UltraTabPageControl pPagina)
        {
            if (pPagina.Parent != this) Controls.Add(pPagina);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraTabPageControl pagina)
            {
                pagina.Dock = DockStyle.Fill;
                pagina.Visible = pagina.Tab != null && pagina.Tab == seleccionada;
            }
            else if (e.Control is UltraTabSharedControlsPage compartida) compartida.Visible = false;
            // The strip is last in the collection so it is docked before the pages fill the rest.
            if (e.Control != pnlEncabezado) pnlEncabezado.SendToBack();
        }

        /// <summary>Shows the selected tab's page, moves the shared controls into it and marks its button.</summary>
        private void MostrarPagina()
        {
            var pagina = seleccionada?.TabPage;
            if (pagina != null)
            {
                pagina.Visible = true;
                foreach (var control in SharedControls)
                    if (control.Parent != pagina) pagina.Controls.Add(control);
            }
            foreach (var tab in Tabs)
                if (tab.TabPage != null && tab.TabPage != pagina) tab.TabPage.Visible = false;
            RefrescarBotones();
        }

        internal void RefrescarBotones()
        {
            if (IsHandleCreated && InvokeRequired) { BeginInvoke((Action)RefrescarBotones); return; }
            bool lateral = orientacion >= TabOrientation.LeftTop;
            foreach (var tab in Tabs)
            {
                var boton = tab.Boton;
                boton.Text = tab.Text;
                boton.Enabled = tab.Enabled;
                boton.Visible = tab.Visible;
                boton.AutoSize = !lateral;
                if (lateral) boton.Size = new Size(pnlEncabezado.Width - SystemInformation.VerticalScrollBarWidth - 4, 24);
                ttAyuda.SetToolTip(boton, tab.ToolTipText);
                bool marcada = tab == seleccionada;
                var apariencia = marcada ? ActiveTabAppearance : null;
                boton.BackColor = marcada ? (apariencia != null && !apariencia.BackColor.IsEmpty ? apariencia.BackColor : SystemColors.Highlight) : SystemColors.Control;
                boton.ForeColor = marcada ? (apariencia != null && !apariencia.ForeColor.IsEmpty ? apariencia.ForeColor : SystemColors.HighlightText) : SystemColors.ControlText;
                if (fuenteNegrita == null || fuenteNegrita.FontFamily.Name != Font.FontFamily.Name || fuenteNegrita.Size != Font.Size) fuenteNegrita = new Font(Font, FontStyle.Bold);
                boton.Font = marcada ? fuenteNegrita : Font;
            }
        }

        public void BeginInit() { }
        public void EndInit() { MostrarPagina(); }
    }
}
