/*
 * Gives the main window's buttons and settings container rounded corners and hover feedback. Five
 * Paint handlers pass their control to controlBorderRadius with a value of 10, which clips it to a
 * rounded-rectangle region. Three MouseEnter/MouseLeave pairs swap the background image of
 * whichever control raised the event between a light and a dark resource.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyreRel
{
    public partial class MainWindow : Form
    {
        #region General
        public void controlBorderRadius(Control ctrl, int borderRadius)
        {
            // The path runs clockwise from the top-left corner. borderRadius is the width and
            // height of each arc's bounding square, so a value of 10 gives corners with a 5-pixel
            // radius.
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddArc(new Rectangle(0, 0, borderRadius, borderRadius), 180, 90); //top-left corner
            gp.AddLine(40, 0, ctrl.Width - borderRadius, 0); //top edge
            gp.AddArc(new Rectangle(ctrl.Width - borderRadius, 0, borderRadius, borderRadius), -90, 90); //top-right corner
            gp.AddLine(ctrl.Width, 40, ctrl.Width, ctrl.Height - borderRadius); //right edge
            gp.AddArc(new Rectangle(ctrl.Width - borderRadius, ctrl.Height - borderRadius, borderRadius, borderRadius), 0, 90); //bottom-right corner
            gp.AddLine(ctrl.Width - borderRadius, ctrl.Height, borderRadius, ctrl.Height); // bottom edge
            gp.AddArc(new Rectangle(0, ctrl.Height - borderRadius, borderRadius, borderRadius), 90, 90); // bottom-left corner
            // CloseFigure draws the left edge, joining the end of the bottom-left arc back to the
            // start of the top-left arc.
            gp.CloseFigure();

            // Drawing and mouse hit-testing are limited to the path, so the pixels outside the
            // corners show what lies behind the control.
            ctrl.Region = new Region(gp);
        }
        /// <summary>
        /// The region is rebuilt on every paint from the control's current Width and Height, so a
        /// resized control gets a matching shape.
        /// </summary>
        private void dashboardButton_Paint(object sender, PaintEventArgs e)
        {
            controlBorderRadius(dashboardButton, 10);
        }
        private void BreakTimesButton_Paint(object sender, PaintEventArgs e)
        {
            controlBorderRadius(breakTimesButton, 10);
        }
        private void mouseConfigButton_Paint(object sender, PaintEventArgs e)
        {
            controlBorderRadius(mouseConfigButton, 10);
        }
        private void deskConfigButton_Paint(object sender, PaintEventArgs e)
        {
            controlBorderRadius(deskConfigButton, 10);
        }
        private void settingsContainer_Paint(object sender, PaintEventArgs e)
        {
            controlBorderRadius(settingsContainer, 10);
        }


        private void control_MouseEnter(object sender, EventArgs e)
        {
            // A sender that is not a Control casts to null, and the handler then does nothing.
            var ctrl = sender as Control;
            if (ctrl != null)
                ctrl.BackgroundImage = Properties.Resources.backgroundButtonLight;
        }

        private void control_MouseLeave(object sender, EventArgs e)
        {
            var ctrl = sender as Control;
            if (ctrl != null)
                ctrl.BackgroundImage = Properties.Resources.backgroundButton;
        }

        /// <summary>
        /// Same pattern as the generic pair, using the Move images.
        /// </summary>
        private void controlMove_MouseEnter(object sender, EventArgs e)
        {
            var ctrl = sender as Control;
            if (ctrl != null)
                ctrl.BackgroundImage = Properties.Resources.MoveLight;
        }

        private void controlMove_MouseLeave(object sender, EventArgs e)
        {
            var ctrl = sender as Control;
            if (ctrl != null)
                ctrl.BackgroundImage = Properties.Resources.MoveDark;
        }

        /// <summary>
        /// Same pattern again, using the Pause images.
        /// </summary>
        private void controlPause_MouseEnter(object sender, EventArgs e)
        {
            var ctrl = sender as Control;
            if (ctrl != null)
                ctrl.BackgroundImage = Properties.Resources.PauseLight;
        }

        private void controlPause_MouseLeave(object sender, EventArgs e)
        {
            var ctrl = sender as Control;
            if (ctrl != null)
                ctrl.BackgroundImage = Properties.Resources.PauseDark;
        }

        
        #endregion
    }
}
