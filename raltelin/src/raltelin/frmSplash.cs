/*
 * Builds a fixed-size splash window centered on screen, with the title in a large bold sans-serif
 * label that fills it, no control box and no taskbar entry.
 */
using System.Drawing;
using System.Windows.Forms;

namespace raltelin
{
    /// <summary>
    /// The product's title, shown from the start until frmMain_Load closes it.
    /// </summary>
    public class frmSplash : Form
    {
        public frmSplash()
        {
            Label title = new Label();
            title.Text = "Visjet 3.0";
            title.Font = new Font(FontFamily.GenericSansSerif, 24f, FontStyle.Bold);
            title.TextAlign = ContentAlignment.MiddleCenter;
            title.Dock = DockStyle.Fill;
            this.Controls.Add(title);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // Without a control box the user has no way to close the form, so its owner must close
            // it.
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(360, 160);
            this.Text = "Visjet 3.0";
        }
    }
}
