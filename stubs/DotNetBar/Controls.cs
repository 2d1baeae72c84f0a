// Stand-in for the DevComponents DotNetBar control library, written from the module's callers:
// thin subclasses of the matching WinForms controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class LabelX : Label
    {
        private StringAlignment textAlignment;

        public LabelX()
        {
            TextAlign = ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Only held here and never read while painting, unlike the library's LabelX, where the
        /// background style draws the label's background and border.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        /// <summary>Horizontal text alignment; the text stays vertically centred.</summary>
        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter
                          : value == StringAlignment.Far ? ContentAlignment.MiddleRight
                          : ContentAlignment.MiddleLeft;
            }
        }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>
        /// Under Mono a Chinese caption in a font above the default size does not fit a 23px
        /// button and is not drawn at all, so captions keep the default size.
        /// </summary>
        public override Font Font
        {
            get { return base.Font; }
            // Unlike the library's ButtonX, which keeps the font as set, the size is capped at
            // Control.DefaultFont's size while family and style are kept, so a 12pt font is shown
            // at the default size.
            set { base.Font = new Font(value.FontFamily, Math.Min(value.Size, Control.DefaultFont.Size), value.Style); }
        }
    }

    /// <summary>A panel that paints its Text as a caption, aligned by Style.Alignment.</summary>
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            ResizeRedraw = true;
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintCaption(e);
        }

        protected virtual void PaintCaption(PaintEventArgs e)
        {
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix
                      | (Style.Alignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter
                       : Style.Alignment == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, flags);
        }
    }

    public class RibbonClientPanel : PanelEx
    {
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A container that shows its Text as a caption above its children, inside a border.</summary>
    public class GroupPanel : PanelEx
    {
        private const int CaptionHeight = 20;

        public GroupPanel()
        {
            Padding = new Padding(2, CaptionHeight, 2, 2);
        }

        public bool IsShadowEnabled { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        protected override void PaintCaption(PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            var caption = new Rectangle(4, 0, Width - 8, CaptionHeight);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix
                      | (Style.TextAlignment == eStyleTextAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, Text, Font, caption, ForeColor, flags);
        }
    }

    /// <summary>A text box that shows its WatermarkText, greyed, while it is empty and not focused.</summary>
    public class TextBoxX : TextBox
    {
        public string WatermarkText { get; set; }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && TextLength == 0 && !Focused && !string.IsNullOrEmpty(WatermarkText))
            {
                using (Graphics g = CreateGraphics())
                    TextRenderer.DrawText(g, WatermarkText, Font, ClientRectangle, SystemColors.GrayText,
                                          TextFormatFlags.Left | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        public ElementStyle Border { get; } = new ElementStyle();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color DisabledBackColor { get; set; }
        /// <summary>
        /// These settings are only stored: setting Visible does not show a button, unlike the
        /// library's TextBoxX, which draws a button for each visible setting.
        /// </summary>
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();
    }

    /// <summary>A combo box that draws its own items, as the real one does.</summary>
    public class ComboBoxEx : ComboBox
    {
        public ComboBoxEx()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public string WatermarkText { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle Border { get; } = new ElementStyle();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color DisabledBackColor { get; set; }
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, e.ForeColor,
                                      TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>A check box; with CheckBoxStyle RadioButton it is exclusive among its RadioButton-style siblings.</summary>
    public class CheckBoxX : CheckBox
    {
        private eCheckBoxStyle checkBoxStyle;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public eCheckBoxStyle CheckBoxStyle
        {
            get { return checkBoxStyle; }
            set
            {
                checkBoxStyle = value;
                AutoCheck = value != eCheckBoxStyle.RadioButton;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (checkBoxStyle == eCheckBoxStyle.RadioButton)
                Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && checkBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    var other = sibling as CheckBoxX;
                    if (other != null && other != this && other.checkBoxStyle == eCheckBoxStyle.RadioButton)
                        other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>
    /// An empty subclass, so the grid looks like a plain DataGridView and not like the library's
    /// styled grid.
    /// </summary>
    public class DataGridViewX : DataGridView
    {
    }
}
