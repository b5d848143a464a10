/*
 * Shows a dialog listing the runs held by the CommServer, reached through a .NET remoting proxy at
 * a fixed local TCP address, with each run's process ID, percent done and estimated time left. The
 * list is built once in the constructor and rebuilt every two seconds by a timer. Each rebuild
 * clears every row, refills the list from the server and reselects the process ID that was
 * selected before, which each row carries in its Tag. Kill sends the selected ID to the server and
 * rebuilds the list at once rather than waiting for the next tick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace raltelin
{
    /// <summary>
    /// Lists the controller's runs with their progress, refreshed while open, and kills the
    /// selected one.
    /// </summary>
    public class frmSimProcess : Form
    {
        private ListView lvProcs = new ListView();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so RefreshList may touch lvProcs directly.
        /// </summary>
        private Timer refreshtimer = new Timer();

        public frmSimProcess()
        {
            lvProcs.View = View.Details;
            lvProcs.FullRowSelect = true;
            lvProcs.MultiSelect = false;
            lvProcs.Columns.Add("PID", 80);
            lvProcs.Columns.Add("Done", 80);
            lvProcs.Columns.Add("Time left", 120);
            lvProcs.SetBounds(12, 12, 300, 180);
            Button btnKill = new Button();
            btnKill.Text = "Kill";
            btnKill.SetBounds(156, 200, 75, 23);
            btnKill.Click += new EventHandler(btnKill_Click);
            Button btnClose = new Button();
            btnClose.Text = "Close";
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.SetBounds(237, 200, 75, 23);
            this.Controls.AddRange(new Control[] { lvProcs, btnKill, btnClose });
            this.CancelButton = btnClose;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(324, 235);
            this.Text = "Simulation Control";
            refreshtimer.Interval = 2000;
            refreshtimer.Tick += new EventHandler(refreshtimer_Tick);
            refreshtimer.Start();
            RefreshList();
        }

        private static CommServer GetServer()
        {
            // GetObject only builds a proxy, so an unreachable controller surfaces as an exception
            // from the first call made on it in RefreshList or Kill.
            return (CommServer)Activator.GetObject(typeof(CommServer), "tcp://localhost:10326/CommServer");
        }

        private void RefreshList()
        {
            CommServer c = GetServer();
            // The selection is read before Clear discards it, and -1 stands for none. Negative IDs
            // are never listed, so -1 matches no row.
            int selected = lvProcs.SelectedItems.Count > 0 ? (int)lvProcs.SelectedItems[0].Tag : -1;
            lvProcs.Items.Clear();
            int count = c.GetSimulationCount();
            for (int i = 0; i < count; i++)
            {
                int pid = c.GetSimulationProcessID(i);
                // A negative ID at an index means there is no process for it, so no row is made.
                if (pid < 0) continue;
                float remain = c.EstimatedRemainingSeconds(pid);
                ListViewItem item = new ListViewItem(new string[] {
                    pid.ToString(),
                    (c.GetProcessFraction(pid) * 100f).ToString("0.0") + "%",
                    remain < 0 ? "" : TimeSpan.FromSeconds(remain).ToString(@"hh\:mm\:ss") });
                item.Tag = pid;
                item.Selected = pid == selected;
                lvProcs.Items.Add(item);
            }
        }

        private void refreshtimer_Tick(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void btnKill_Click(object sender, EventArgs e)
        {
            // With no row selected, the click does nothing and makes no server call.
            if (lvProcs.SelectedItems.Count == 0) return;
            GetServer().Kill((int)lvProcs.SelectedItems[0].Tag);
            RefreshList();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Stopping the timer keeps later ticks from calling the server for a form that is
            // gone.
            refreshtimer.Stop();
            base.OnFormClosed(e);
        }
    }
}
