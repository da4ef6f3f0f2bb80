using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Frame
{
    /// <summary>
    /// Summary description for MyTextBox.
    /// </summary>
    public class MyTextBox : System.Windows.Forms.UserControl
    {
        private Label lb_Caption;
        public DevComponents.DotNetBar.Controls.TextBoxX TextBox1;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public MyTextBox()
        {
            InitializeComponent();
        }
        
        public string Caption
        {
            get{return lb_Caption.Text;}
            set{lb_Caption.Text=value;}
        }

        public override string Text
        {
            get{return TextBox1.Text;}
            set {TextBox1.Text=value;}
        }
        
        public bool ReadOnly
        {
            get{return TextBox1.ReadOnly;}
            set {TextBox1.ReadOnly=value;}
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TextBox1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // TextBox1
            // 
            this.TextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // Border Style
            // 
            this.TextBox1.Border.Class = "TEXTBOX_BORDER_CLASS";
            this.TextBox1.Location = new System.Drawing.Point(104, 1);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(95, 21);
            this.TextBox1.TabIndex = 0;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Location = new System.Drawing.Point(0, 2);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(100, 19);
            this.lb_Caption.TabIndex = 1;
            this.lb_Caption.Text = "lb_Caption";
            this.lb_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MyTextBox
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.lb_Caption);
            this.Name = "MyTextBox";
            this.Size = new System.Drawing.Size(200, 23);
            this.ResumeLayout(false);
        }
        #endregion

		public void SelectAll()
		{
			TextBox1.SelectAll();
		}
		
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
