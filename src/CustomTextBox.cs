using System.Windows.Forms;

namespace CyreRel
{
   /// <summary>
   /// TextBox that the native control draws and that allows a transparent BackColor.
   /// </summary>
   public class CustomTextBox : TextBox
    { 
        private System.ComponentModel.IContainer components = null;

        public CustomTextBox()
           {
                InitializeComponent();
                // The native control draws the text. SupportsTransparentBackColor is what allows a
                // BackColor with alpha.
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            }

        protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

        private void InitializeComponent()
            {
                components = new System.ComponentModel.Container();
            }
        }
}
