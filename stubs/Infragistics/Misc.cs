// Stand-in for Infragistics.Win.Misc and Infragistics.Win.UltraWinStatusBar (Infragistics NetAdvantage
// for Windows Forms): panel, label, button, group box and splitter, and the status bar with its panels.
// Written from the program's calls; each is the matching WinForms control, and the Appearance it is
// given is applied as colours, font, image and alignment.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>Applies an Appearance to a WinForms control (shared by all the stand-in controls).</summary>
    internal static class Apariencias
    {
        internal static void Aplicar(Control pControl, Appearance pApariencia)
        {
            if (pApariencia == null) return;
            try { if (!pApariencia.BackColor.IsEmpty) pControl.BackColor = pApariencia.BackColor; } catch (ArgumentException) { }
            if (!pApariencia.ForeColor.IsEmpty) pControl.ForeColor = pApariencia.ForeColor;
            if (pApariencia.FontData.BoldAsString == "True" || pApariencia.FontData.SizeInPoints > 0)
                pControl.Font = new Font(pControl.Font.FontFamily,
                    pApariencia.FontData.SizeInPoints > 0 ? pApariencia.FontData.SizeInPoints : pControl.Font.SizeInPoints,
                    pApariencia.FontData.BoldAsString == "True" ? FontStyle.Bold : pControl.Font.Style);
            if (pApariencia.ImageBackground is Image imagenFondo)
            {
                pControl.BackgroundImage = imagenFondo;
                pControl.BackgroundImageLayout = pApariencia.ImageBackgroundStyle == ImageBackgroundStyle.Centered ? ImageLayout.Center
                    : pApariencia.ImageBackgroundStyle == ImageBackgroundStyle.Tiled ? ImageLayout.Tile : ImageLayout.Stretch;
            }
        }

        internal static ContentAlignment Alineacion(HAlign pHorizontal, VAlign pVertical, ContentAlignment pPredeterminada)
        {
            if (pHorizontal == HAlign.Default && pVertical == VAlign.Default) return pPredeterminada;
            int columna = pHorizontal == HAlign.Center ? 1 : pHorizontal == HAlign.Right ? 2 : 0;
            int fila = pVertical == VAlign.Top ? 0 : pVertical == VAlign.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (fila * 4 + columna));
        }
    }

    /// <summary>A panel whose children go in ClientArea, an inner panel that fills it.</summary>
    public class UltraPanel : Panel
    {
        private Appearance apariencia;

        public UltraPanel()
        {
            ClientArea = new Panel { Dock = DockStyle.Fill, Name = "ClientArea" };
            Controls.Add(ClientArea);
        }

        public Panel ClientArea { get; }
        public Appearance Appearance { get => apariencia; set { apariencia = value; Apariencias.Aplicar(ClientArea, value); } }

        /// <summary>ClientArea takes the panel's size at once (also while layout is suspended), so its children anchor to it.</summary>
        protected override void OnSizeChanged(EventArgs e) { if (ClientArea != null) ClientArea.Size = ClientSize; base.OnSizeChanged(e); }
    }

    /// <summary>A label; its Appearance sets colours, bold, image and text alignment.</summary>
    public class UltraLabel : Label
    {
        private Appearance apariencia;

        public Appearance Appearance
        {
            get => apariencia;
            set
            {
                apariencia = value;
                Apariencias.Aplicar(this, value);
                if (value == null) return;
                if (value.Image is Image imagen) { Image = imagen; ImageAlign = ContentAlignment.MiddleLeft; }
                TextAlign = Apariencias.Alineacion(value.TextHAlign, value.TextVAlign, TextAlign);
            }
        }
    }

    /// <summary>A push button; the Appearance image is shown before the text.</summary>
    public class UltraButton : Button
    {
        private Appearance apariencia;

        public Appearance Appearance
        {
            get => apariencia;
            set
            {
                apariencia = value;
                Apariencias.Aplicar(this, value);
                if (value?.Image is Image imagen)
                {
                    Image = imagen;
                    ImageAlign = ContentAlignment.MiddleLeft;
                    TextImageRelation = TextImageRelation.ImageBeforeText;
                }
            }
        }

        public Size ImageSize { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    /// <summary>A group box with a caption.</summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A splitter that resizes the control docked before it.</summary>
    public class UltraSplitter : Splitter
    {
        public int RestoreExtent { get; set; }
    }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelStyle { Default, Text, ProgressBar, Progress, IndeterminateProgress, Date, Time, Marquee, Glass, HyperlinkText }
    public enum PanelSizingMode { Default, Fixed, Automatic, Spring }
    public enum MarqueeStyle { Default, Right, Left, Bounce, ContinuousScroll }

    public class MarqueeInfo { public MarqueeStyle MarqueeStyle { get; set; } }

    /// <summary>A panel of the status bar: a label, with a progress bar beside it in the progress styles.</summary>
    public class UltraStatusPanel
    {
        internal UltraStatusBar Owner;
        internal readonly ToolStripStatusLabel Etiqueta = new ToolStripStatusLabel { TextAlign = ContentAlignment.MiddleLeft };
        internal readonly ToolStripProgressBar Barra = new ToolStripProgressBar { Visible = false };
        private string texto = "";
        private PanelStyle estilo;
        private PanelSizingMode modoTamanio;
        private int ancho;

        public UltraStatusPanel()
        {
            // The strip disposes its items; Mono fails when a hosted control is finalized instead.
            GC.SuppressFinalize(Barra);
        }

        public string Key { get; set; }
        public string Text { get => texto; set { texto = value ?? ""; Refrescar(); } }
        public PanelStyle Style { get => estilo; set { estilo = value; Refrescar(); } }
        public PanelSizingMode SizingMode { get => modoTamanio; set { modoTamanio = value; Refrescar(); } }
        public int Width { get => ancho; set { ancho = value; Refrescar(); } }
        public MarqueeInfo MarqueeInfo { get; } = new MarqueeInfo();
        public object Tag { get; set; }

        /// <summary>Shows the panel's state; marshalled to the bar's thread when set from a worker.</summary>
        internal void Refrescar()
        {
            if (Owner != null && Owner.IsHandleCreated && Owner.InvokeRequired) { Owner.BeginInvoke((Action)Refrescar); return; }
            bool progreso = estilo == PanelStyle.ProgressBar || estilo == PanelStyle.Progress || estilo == PanelStyle.IndeterminateProgress;
            Etiqueta.Text = texto == "" && estilo == PanelStyle.Date ? DateTime.Today.ToShortDateString()
                : texto == "" && estilo == PanelStyle.Time ? DateTime.Now.ToShortTimeString() : texto;
            Etiqueta.Spring = modoTamanio == PanelSizingMode.Spring;
            Etiqueta.AutoSize = Etiqueta.Spring || ancho <= 0;
            if (!Etiqueta.AutoSize) Etiqueta.Width = ancho;
            Barra.Visible = progreso;
            Barra.Style = estilo == PanelStyle.IndeterminateProgress ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
        }
    }

    public class UltraStatusPanelsCollection : Collection<UltraStatusPanel>
    {
        private readonly UltraStatusBar owner;
        internal UltraStatusPanelsCollection(UltraStatusBar pOwner) { owner = pOwner; }

        public void AddRange(UltraStatusPanel[] pPaneles) { foreach (var panel in pPaneles) Add(panel); }

        protected override void InsertItem(int pIndice, UltraStatusPanel pPanel) { base.InsertItem(pIndice, pPanel); owner.Reconstruir(); }
        protected override void RemoveItem(int pIndice) { base.RemoveItem(pIndice); owner.Reconstruir(); }
        protected override void SetItem(int pIndice, UltraStatusPanel pPanel) { base.SetItem(pIndice, pPanel); owner.Reconstruir(); }
        protected override void ClearItems() { base.ClearItems(); owner.Reconstruir(); }
    }

    /// <summary>A status strip showing one label (and progress bar) per panel.</summary>
    public class UltraStatusBar : StatusStrip
    {
        public UltraStatusBar() { Panels = new UltraStatusPanelsCollection(this); SizingGrip = false; }

        public UltraStatusPanelsCollection Panels { get; }

        internal void Reconstruir()
        {
            Items.Clear();
            foreach (var panel in Panels)
            {
                panel.Owner = this;
                Items.Add(panel.Etiqueta);
                Items.Add(panel.Barra);
                panel.Refrescar();
            }
        }
    }
}
