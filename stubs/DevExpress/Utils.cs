// Stand-in for DevExpress WinForms (DevExpress.Utils, DevExpress.LookAndFeel, DevExpress.XtraBars): the
// appearance settings, the flyout panel and the navigation frame the program uses, written from the
// program's calls as WinForms controls. Properties that only style are kept and need do nothing more.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Appearance changes reach the owning control through a callback, which FlyoutPanel uses only
    /// to copy BackColor. NavigationFrame shows its selected page docked to fill and hides the
    /// others. In this stub the flyout's anchoring, animation, look-and-feel and beak colour are
    /// stored with no effect, and BeginInit and EndInit do nothing.
    /// </summary>
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum DefaultBoolean { True, False, Default }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly Action cambio;
        private HorzAlignment hAlignment;
        internal TextOptions(Action pCambio) { cambio = pCambio; }
        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; cambio(); } }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours, font and text options of a control; the owner applies them when they change.</summary>
    public class AppearanceObject
    {
        private readonly Action cambio;
        private Color backColor, foreColor;
        private Font font;
        public AppearanceObject() : this(null) { }
        internal AppearanceObject(Action pCambio) { cambio = pCambio ?? (() => { }); TextOptions = new TextOptions(cambio); }
        public Color BackColor { get => backColor; set { backColor = value; cambio(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; cambio(); } }
        public Font Font { get => font; set { font = value; cambio(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }
    }

    public class FlyoutPanelOptions
    {
        public Win.PopupToolWindowAnchor AnchorType { get; set; }
        public Win.PopupToolWindowAnimation AnimationType { get; set; }
    }

    public class FlyoutPanelBeakOptions { public Color BackColor { get; set; } }

    /// <summary>A panel that stays hidden over its owner control until it is shown.</summary>
    public class FlyoutPanel : Panel, ISupportInitialize
    {
        /// <summary>
        /// The panel starts hidden and never places itself over OwnerControl. Unlike DevExpress's
        /// FlyoutPanel, it has no ShowPopup or HidePopup to open and close it.
        /// </summary>
        public FlyoutPanel() { Visible = false; Appearance = new AppearanceObject(() => { if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; }); }
        public AppearanceObject Appearance { get; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public FlyoutPanelBeakOptions OptionsBeakPanel { get; } = new FlyoutPanelBeakOptions();
        public Control OwnerControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The content area of a FlyoutPanel.</summary>
    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanel FlyoutPanel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor { Manual, Top, Bottom, Left, Right, Center, TopLeft, TopRight }
    public enum PopupToolWindowAnimation { Slide, Fade, None }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat }

    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.XtraBars { internal static class EspacioBarras { } }
namespace DevExpress.XtraBars.Docking { internal static class EspacioAcoplamiento { } }

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>A page of a NavigationFrame.</summary>
    public class NavigationPageBase : Panel { }

    public class NavigationPage : NavigationPageBase
    {
        public string Caption { get; set; }
    }

    public class TransitionAnimationProperties
    {
        public int FrameCount { get; set; }
        public int FrameInterval { get; set; }
    }

    /// <summary>Shows one of its pages at a time, filling the frame: the selected page.</summary>
    public class NavigationFrame : Panel, ISupportInitialize
    {
        private NavigationPageBase seleccionada;
        public NavigationFrame() { Pages = new ColeccionPaginas(this); }
        public ColeccionPaginas Pages { get; }
        public Utils.DefaultBoolean AllowTransitionAnimation { get; set; }
        public TransitionAnimationProperties TransitionAnimationProperties { get; } = new TransitionAnimationProperties();
        public NavigationPageBase SelectedPage
        {
            get => seleccionada;
            set
            {
                seleccionada = value;
                // Pages switch at once whatever AllowTransitionAnimation and
                // TransitionAnimationProperties say, where the DevExpress frame can animate the
                // change. No page-changing or page-changed event is raised here.
                foreach (var p in Pages.Lista) { p.Dock = DockStyle.Fill; p.Visible = p == value; }
            }
        }
        public void BeginInit() { }
        public void EndInit() { }

        public class ColeccionPaginas
        {
            private readonly NavigationFrame marco;
            internal readonly List<NavigationPageBase> Lista = new List<NavigationPageBase>();
            internal ColeccionPaginas(NavigationFrame pMarco) { marco = pMarco; }
            public int Count => Lista.Count;
            public NavigationPageBase this[int pIndice] => Lista[pIndice];
            public void AddRange(NavigationPageBase[] pPaginas)
            {
                foreach (var p in pPaginas)
                {
                    Lista.Add(p);
                    if (!marco.Controls.Contains(p)) marco.Controls.Add(p);
                }
                marco.SelectedPage = marco.seleccionada ?? (Lista.Count > 0 ? Lista[0] : null);
            }
        }
    }
}
