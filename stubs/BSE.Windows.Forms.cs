// Stand-in for BSE.Windows.Forms (a third-party captioned panel), written from the program's calls:
// a WinForms panel that draws its Text in a caption bar of CaptionHeight and lays its children out
// below it. The colour and icon settings are kept; the caption uses the gradient colours.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    /// <summary>
    /// Draws Text over a two-colour gradient caption bar of CaptionHeight, draws a border, and pads
    /// the children below the bar. In this stub the close and expand icons, Image, tooltips,
    /// PanelStyle, and the middle, selected and content gradient colours are only stored and never
    /// drawn. No caption icon can be clicked.
    /// </summary>
    public enum PanelStyle { Default, Office2007 }

    /// <summary>The colours a Panel is drawn with.</summary>
    public class PanelColors
    {
        public Color BorderColor { get; set; } = SystemColors.ControlDark;
        public Color CaptionCloseIcon { get; set; }
        public Color CaptionExpandIcon { get; set; }
        public Color CaptionGradientBegin { get; set; } = SystemColors.ControlLightLight;
        public Color CaptionGradientEnd { get; set; } = SystemColors.Control;
        public Color CaptionGradientMiddle { get; set; }
        public Color CaptionSelectedGradientBegin { get; set; }
        public Color CaptionSelectedGradientEnd { get; set; }
        public Color CaptionText { get; set; } = SystemColors.ControlText;
        public Color CollapsedCaptionText { get; set; }
        public Color ContentGradientBegin { get; set; }
        public Color ContentGradientEnd { get; set; }
        public Color InnerBorderColor { get; set; }
    }

    /// <summary>A panel with a caption bar showing Text.</summary>
    public class Panel : System.Windows.Forms.Panel
    {
        private int altoTitulo = 25;
        private Font fuenteTitulo = SystemFonts.CaptionFont;

        public Panel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Padding = new Padding(1, altoTitulo, 1, 1);
        }

        public Control AssociatedSplitter { get; set; }
        public PanelColors CustomColors { get; } = new PanelColors();
        public Image Image { get; set; }
        public LinearGradientMode LinearGradientMode { get; set; } = LinearGradientMode.Vertical;
        public PanelStyle PanelStyle { get; set; }
        public bool ShowCloseIcon { get; set; }
        public bool ShowExpandIcon { get; set; }
        public bool ShowXPanderPanelProfessionalStyle { get; set; }
        public string ToolTipTextCloseIcon { get; set; }
        public string ToolTipTextExpandIconPanelCollapsed { get; set; }
        public string ToolTipTextExpandIconPanelExpanded { get; set; }

        public Font CaptionFont { get => fuenteTitulo; set { fuenteTitulo = value ?? SystemFonts.CaptionFont; Invalidate(); } }

        public int CaptionHeight
        {
            get => altoTitulo;
            set { altoTitulo = value; Padding = new Padding(1, value, 1, 1); Invalidate(); }
        }

        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle titulo = new Rectangle(0, 0, Width, altoTitulo);
            if (titulo.Width <= 0 || titulo.Height <= 0) return;
            using (var fondo = new LinearGradientBrush(titulo, CustomColors.CaptionGradientBegin, CustomColors.CaptionGradientEnd, LinearGradientMode))
                e.Graphics.FillRectangle(fondo, titulo);
            TextRenderer.DrawText(e.Graphics, Text, fuenteTitulo, new Rectangle(6, 0, Width - 12, altoTitulo), CustomColors.CaptionText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            using (var borde = new Pen(CustomColors.BorderColor))
                e.Graphics.DrawRectangle(borde, 0, 0, Width - 1, Height - 1);
        }
    }
}
