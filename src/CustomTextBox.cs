using System.Windows.Forms;

namespace CyreRel
{
   /// <summary>
   /// TextBox that paints itself through OnPaint instead of the native control.
   /// </summary>
   public class CustomTextBox : TextBox
    { 
        private System.ComponentModel.IContainer components = null;

        public CustomTextBox()
           {
                InitializeComponent();
                // UserPaint routes drawing through OnPaint. SupportsTransparentBackColor is what
                // allows a BackColor with alpha.
                SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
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
