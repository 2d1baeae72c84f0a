// Stand-in for the DevComponents DotNetBar control library, written from the module's callers:
// the style enums and style objects the designer code sets, kept as plain values.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// These enums declare only the values the designer code sets; the library's enums have more
    /// (eDotNetBarStyle also has Office2003 and Office2010, for example), so their numeric values
    /// should not be relied on to match.
    /// </summary>
    public enum eDotNetBarStyle { StyleManagerControlled, Office2007, VS2005 }

    public enum eButtonColor { OrangeWithBackground, BlueWithBackground, BlueOrb }

    public enum eColorSchemePart
    {
        PanelBackground, PanelBackground2, PanelBorder, PanelText,
        BarBackground, BarBackground2, BarItemText,
        ItemText, ItemSeparator, ItemPressedBackground, ItemPressedBackground2, ItemPressedBorder
    }

    public enum eStyleBorderType { Solid }

    public enum eBorderType { SingleLine }

    public enum eStyleTextAlignment { Near, Center }

    public enum eCornerType { Square, Rounded }

    public enum eStyleBackgroundImage { TopRight }

    public enum eShortcut { F2, F7 }

    public enum eCheckBoxStyle { CheckBox, RadioButton }

    /// <summary>A style colour: Style.BackColor1, BackColor2, BorderColor, ForeColor, TextColor.</summary>
    public class StyleColor
    {
        public Color Color { get; set; }
        public byte Alpha { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>The style object behind Style, StyleMouseDown, StyleMouseOver, BackgroundStyle and Border.</summary>
    public class ElementStyle
    {
        public string Class { get; set; } = "";
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }

        public StyleColor BackColor1 { get; } = new StyleColor();
        public StyleColor BackColor2 { get; } = new StyleColor();
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public int GradientAngle { get; set; }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }

        public eBorderType Border { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public StyleColor BorderColor { get; } = new StyleColor();
        public eColorSchemePart BorderColorSchemePart { get; set; }

        public StyleColor ForeColor { get; } = new StyleColor();
        public StyleColor TextColor { get; } = new StyleColor();
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public StringAlignment Alignment { get; set; }
    }

    /// <summary>An input control's extra button: ButtonDropDown, ButtonFreeText, ButtonCustom, ButtonCustom2.</summary>
    public class InputButtonSettings
    {
        public bool Visible { get; set; }
        public Image Image { get; set; }
        public Size ImageFixedSize { get; set; }
        public eShortcut Shortcut { get; set; }
        public string Tooltip { get; set; }
    }
}
