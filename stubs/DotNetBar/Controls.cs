// Stand-in for DevComponents DotNetBar (namespace DevComponents.DotNetBar.Controls): controls over the nearest WinForms controls, style properties are plain.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public enum DataGridViewBackColorStyle { Default, ColorTable }
    public enum DataGridViewExpandButtonShape { Triangle, Rectangle }
    public enum DataGridViewColorSchema { None, Default }

    /// <summary>TextBox with a plain Border style and a watermark text.</summary>
    public class TextBoxX : TextBox
    {
        public TextBoxX() { }
        public ElementStyle Border { get; } = new ElementStyle();
        public bool FocusHighlightEnabled { get; set; }
        public Color FocusHighlightColor { get; set; }
        public string WatermarkText { get; set; } = "";
        public eWatermarkBehavior WatermarkBehavior { get; set; }
        public Color WatermarkColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public DevComponents.Editors.InputButtonSettings ButtonCustom { get; } = new DevComponents.Editors.InputButtonSettings();

        /// <summary>Swallows the beep of an Enter press in a single-line box.</summary>
        public bool PreventEnterBeep { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (PreventEnterBeep && e.KeyChar == (char)Keys.Enter && !Multiline) e.Handled = true;
        }
    }

    /// <summary>MaskedTextBox with DotNetBar's plain style properties.</summary>
    public class MaskedTextBoxAdv : MaskedTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>ComboBox that also draws its items itself when the designer sets an owner-draw mode.</summary>
    public class ComboBoxEx : ComboBox
    {
        public ComboBoxEx() { }
        public eDotNetBarStyle Style { get; set; }
        public string WatermarkText { get; set; } = "";
        public bool FocusHighlightEnabled { get; set; }

        /// <summary>Without a data source, the selected ComboItem's Value.</summary>
        public new object SelectedValue
        {
            get { return DataSource == null && SelectedItem is DevComponents.Editors.ComboItem ? ((DevComponents.Editors.ComboItem)SelectedItem).Value : base.SelectedValue; }
            set { base.SelectedValue = value; }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>DataGridView with DotNetBar's plain extra properties.</summary>
    public class DataGridViewX : DataGridView
    {
        public DataGridViewX() { }
        public bool HighlightSelectedColumnHeaders { get; set; }
        public bool PaintEnhancedSelection { get; set; } = true;
    }

    /// <summary>ProgressBar with DotNetBar's plain style properties.</summary>
    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>Group panel: a GroupBox whose Text is the caption, with plain styles.</summary>
    public class GroupPanel : GroupBox
    {
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool DrawTitleBox { get; set; }
    }

    /// <summary>CheckBox with a plain style; CheckValue reads and writes the state as "Y" / "N".</summary>
    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eCheckBoxStyle CheckBoxStyle { get; set; }
        public object CheckValue
        {
            get => Checked ? "Y" : "N";
            set => Checked = value is bool b ? b : value?.ToString() == "Y";
        }
    }

    /// <summary>Picture box (no reflection is drawn).</summary>
    public class ReflectionImage : PictureBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>Label (no reflection is drawn).</summary>
    public class ReflectionLabel : Label { }
}
