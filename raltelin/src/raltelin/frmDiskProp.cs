/*
 * Lists one JetDisk's five values in a two-column details view that fills a small fixed tool
 * window. The window only reads the disk and changes none of its fields.
 */
using System.Drawing;
using System.Windows.Forms;

namespace raltelin
{
    /// <summary>
    /// Shows a picked jet disk: its position, radius and dilution.
    /// </summary>
    internal class frmDiskProp : Form
    {
        public frmDiskProp(JetDisk disk)
        {
            ListView lvDisk = new ListView();
            lvDisk.View = View.Details;
            lvDisk.Columns.Add("Property", 120);
            lvDisk.Columns.Add("Value", 120);
            // #0.### keeps at least one digit before the point and at most three after it, so
            // 0.12345 shows as 0.123 and 12.0 shows as 12. The dilution row keeps at most two
            // decimals.
            lvDisk.Items.Add(new ListViewItem(new string[] { "X (m)", disk.m_x.ToString("#0.###") }));
            lvDisk.Items.Add(new ListViewItem(new string[] { "Y (m)", disk.m_y.ToString("#0.###") }));
            lvDisk.Items.Add(new ListViewItem(new string[] { "Depth (m)", disk.m_z.ToString("#0.###") }));
            lvDisk.Items.Add(new ListViewItem(new string[] { "Radius (m)", disk.m_radius.ToString("#0.###") }));
            lvDisk.Items.Add(new ListViewItem(new string[] { "Dilution", disk.m_dilution.ToString("#0.##") }));
            lvDisk.Dock = DockStyle.Fill;
            this.Controls.Add(lvDisk);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ClientSize = new Size(250, 140);
            this.Text = "Jet Disk";
        }
    }
}
