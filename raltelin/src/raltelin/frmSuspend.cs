/*
 * Displays the given report text in a read-only, unwrapped monospaced text box that fills the
 * form, above a Close button docked at the bottom that Escape also triggers.
 */
using System.Drawing;
using System.Windows.Forms;

namespace raltelin
{
    /// <summary>
    /// Shows the near-field model's SUSPEND report, read-only.
    /// </summary>
    public class frmSuspend : Form
    {
        public frmSuspend(string text)
        {
            TextBox txtReport = new TextBox();
            txtReport.Multiline = true;
            txtReport.ReadOnly = true;
            txtReport.ScrollBars = ScrollBars.Both;
            txtReport.WordWrap = false;
            txtReport.Font = new Font(FontFamily.GenericMonospace, 9f);
            // A multiline TextBox breaks lines only at \r\n, so bare \n line ends are widened.
            // Text that already uses \r\n would gain an extra \r, and null text throws here.
            txtReport.Text = text.Replace("\n", "\r\n");
            txtReport.Dock = DockStyle.Fill;
            Button btnClose = new Button();
            btnClose.Text = "Close";
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Dock = DockStyle.Bottom;
            // The Fill control is added before the Bottom one. That puts the button at the back of
            // the z-order, so it is docked first and the text box fills the space left above it.
            this.Controls.Add(txtReport);
            this.Controls.Add(btnClose);
            this.CancelButton = btnClose;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(640, 480);
            this.Text = "SUSPEND File";
        }
    }
}
