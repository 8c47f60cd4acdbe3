/*
 * Opens a preview break window on its own STA thread with its own message loop, so the main window
 * stays usable while the preview is shown.
 */
using CyreRel.Properties;
using System;
using System.Windows.Forms;
using System.Windows.Threading;

namespace CyreRel
{
    public partial class MainWindow : Form
    {
        private void testButtonPractice_Click(object sender, EventArgs e)
        {
            Console.WriteLine("Current position: " + Settings.Default.deskSitting);
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                viewer = new BreakWindow();
                viewer.Show();
                viewer.TopMost = true;

                // The progress bar starts from the current large-break value, and the breaks
                // offered depend on the desk position last saved by the manual move handlers.
                viewer.setupProgressBar(Settings.Default.BREAKlarge_Current);
                viewer.checkSmartDeskBreaks(Settings.Default.deskSitting);
                Application.Run();
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
