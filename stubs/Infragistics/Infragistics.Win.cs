// Stand-in for Infragistics.Win (Infragistics NetAdvantage for Windows Forms): the shared
// appearance object, value list item and enums that the program's Ultra controls use.
// Written from the program's calls; styling values are kept and need do nothing more.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum GradientStyle { Default, None, Vertical, Horizontal, VerticalWithGlassTop50 }
    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }
    public enum UIElementBorderStyle { Default, None, Solid, Dashed, Dotted }
    public enum ButtonDisplayStyle { Always, Never, OnMouseEnter, OnMouseHover }
    public enum CheckStyle { None, CheckBox, TriStateCheckBox }
    public enum EditorWithComboValueSource { Value, CheckedItems }
    public enum DropDownStyle { Default, DropDown, DropDownList }

    /// <summary>Font settings of an appearance, kept as given.</summary>
    public class FontData
    {
        public string BoldAsString { get; set; }
        public float SizeInPoints { get; set; }
        public string Name { get; set; }
    }

    /// <summary>Visual settings of a control, cell or summary: kept, they only style.</summary>
    public class Appearance
    {
        public Appearance() { }
        public Appearance(string pKey) { Key = pKey; }
        public string Key { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public object Image { get; set; }
        public object ImageBackground { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString { get => TextHAlign.ToString(); set => TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value); }
        public string TextVAlignAsString { get => TextVAlign.ToString(); set => TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value); }
        public FontData FontData { get; } = new FontData();
    }

    /// <summary>An item of a value list or combo: a value, its text and, for checked lists, its check state.</summary>
    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object pDataValue) { DataValue = pDataValue; }
        public ValueListItem(object pDataValue, string pDisplayText) { DataValue = pDataValue; DisplayText = pDisplayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public object Tag { get; set; }
        private System.Windows.Forms.CheckState marca;
        /// <summary>Told when the check state changes (a checked-list combo shows its ticked items' texts).</summary>
        internal Action AlCambiarMarca;
        public System.Windows.Forms.CheckState CheckState { get => marca; set { marca = value; AlCambiarMarca?.Invoke(); } }
        public override string ToString() { return DisplayText ?? Convert.ToString(DataValue); }
    }
}
