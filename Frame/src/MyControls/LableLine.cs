/*
 * A DevComponents label drawn with a solid one-pixel bottom border as an underline, whose colour
 * is set through LineColor.
 */
namespace Frame.MyControls
{
    using System.Drawing;
    using System.ComponentModel;
    using DevComponents.DotNetBar;

    public class LableLine : LabelX
    {
        private IContainer components = null;
        /// <summary>
        /// Backs LineColor; black matches the DefaultValue attribute, so the designer writes this
        /// property only when the colour differs from it.
        /// </summary>
        private Color _LineColor = Color.FromArgb(0, 0, 0);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
            base.BackgroundStyle.BorderBottomColor = Color.FromArgb(0, 0, 0);
            base.BackgroundStyle.BorderBottomWidth = 1;
            base.BackgroundStyle.Class = "";
            base.ResumeLayout(false);
        }

        [Category("外观"), Description("获得或设置控件的底线颜色"), DefaultValue(typeof(Color), "#000000")]
        public Color LineColor
        {
            get
            {
                return this._LineColor;
            }
            set
            {
                // The field alone does not change the drawing; the colour must also be copied onto
                // BackgroundStyle's bottom border.
                this._LineColor = value;
                base.BackgroundStyle.BorderBottomColor = this._LineColor;
            }
        }

        public LableLine()
        {
            this.InitializeComponent();
            base.BackgroundStyle.BorderBottomColor = this._LineColor;
        }

        public LableLine(IContainer container)
        {
            // Adds the label to the container before initializing, so the container's disposal
            // also disposes this label.
            container.Add(this);
            this.InitializeComponent();
            base.BackgroundStyle.BorderBottomColor = this._LineColor;
        }
    }
}
