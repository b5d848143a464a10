/*
 * Makes a new project. The constructor fills the location list from GlobalData.m_locations,
 * skipping null entries, and lays out rows of label, box and optional browse button. Picking a
 * location enables the vertex and triangle boxes only for location id 0. On OK the input is
 * checked, the folder is created and filled by Module1.CopyProjectFiles, and a new Scenario
 * becomes GlobalData's current scenario together with its location. A failed check or copy shows a
 * message and leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace raltelin
{
    /// <summary>
    /// Makes a new project: a location (a preset, or the custom grid with its vertex and triangle
    /// files), a project folder that gets the location's template files, and a project file name.
    /// </summary>
    public class frmNewProj : Form
    {
        private ListBox lstLocations = new ListBox();
        private TextBox txtVFile = new TextBox();
        private TextBox txtTFile = new TextBox();
        private TextBox txtFolder = new TextBox();
        private TextBox txtName = new TextBox();
        /// <summary>
        /// Maps a list row to a location id. Because null locations get no row, row 2 can hold id 3
        /// when id 1 is null, so every lookup by SelectedIndex has to go through this list.
        /// </summary>
        private List<int> m_locids = new List<int>();

        public unsafe frmNewProj()
        {
            for (int id = 0; id < GlobalData.m_locations.Count; id++)
            {
                Location* location = (Location*)(IntPtr)GlobalData.m_locations[id];
                // A null entry gets no row, and its id never enters m_locids.
                if (location == null) continue;
                // new string over an sbyte pointer reads up to the first zero byte, so the name
                // must end within its 256 bytes.
                lstLocations.Items.Add(new string(location->name));
                m_locids.Add(id);
            }
            // The handler is attached before the constructor's last line selects a row, so that
            // first selection already sets whether the file boxes are enabled.
            lstLocations.SelectedIndexChanged += new EventHandler(lstLocations_SelectedIndexChanged);
            // The rows' top values are 12, 100, 128, 164 and 192. The list is 80 high, so it ends
            // at 92, just above the vertex row.
            AddRow("Location", lstLocations, null, 12, 80);
            AddRow("Vertex file", txtVFile, new EventHandler(btnVFile_Click), 100, 20);
            AddRow("Triangle file", txtTFile, new EventHandler(btnTFile_Click), 128, 20);
            AddRow("Project folder", txtFolder, new EventHandler(btnFolder_Click), 164, 20);
            AddRow("File name", txtName, null, 192, 20);

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(236, 228, 75, 23);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(317, 228, 75, 23);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(404, 263);
            this.Text = "New Project";
            // Selects the last row. With an empty list nothing is selected, and btnOK_Click then
            // asks for a location.
            if (lstLocations.Items.Count > 0) lstLocations.SelectedIndex = lstLocations.Items.Count - 1;
        }

        /// <summary>
        /// Places the label at x 104 minus its width, the box at x 104 and, when browse is given, a
        /// "..." button at x 360 that runs browse. The label sits 3 pixels below top and the button
        /// 2 above it, so all three line up with the box.
        /// </summary>
        private void AddRow(string text, Control box, EventHandler browse, int top, int height)
        {
            Label label = new Label();
            label.Text = text;
            label.SetBounds(12, top + 3, 90, 20);
            box.SetBounds(104, top, 250, height);
            this.Controls.Add(label);
            this.Controls.Add(box);
            if (browse != null)
            {
                Button btnBrowse = new Button();
                btnBrowse.Text = "...";
                btnBrowse.SetBounds(360, top - 2, 32, 24);
                btnBrowse.Click += browse;
                this.Controls.Add(btnBrowse);
            }
        }

        // Only the custom grid (location 0) takes a vertex file and a triangle file.
        private void lstLocations_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; the >= 0 test runs first, so m_locids
            // is never indexed with -1.
            bool custom = lstLocations.SelectedIndex >= 0 && m_locids[lstLocations.SelectedIndex] == 0;
            txtVFile.Enabled = custom;
            txtTFile.Enabled = custom;
        }

        private void btnVFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // A cancelled dialog leaves the box's text as it was.
            if (dlg.ShowDialog(this) == DialogResult.OK) txtVFile.Text = dlg.FileName;
        }

        private void btnTFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog(this) == DialogResult.OK) txtTFile.Text = dlg.FileName;
        }

        private void btnFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog(this) == DialogResult.OK) txtFolder.Text = dlg.SelectedPath;
        }

        /// <summary>
        /// Creates the project folder, copies the location's template files into it and makes the
        /// new scenario current. Anything missing keeps the dialog open with a message.
        /// </summary>
        private unsafe void btnOK_Click(object sender, EventArgs e)
        {
            if (lstLocations.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a location.", "New Project");
                return;
            }
            if (txtFolder.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter a project folder.", "New Project");
                return;
            }
            if (txtName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter a project file name.", "New Project");
                return;
            }
            int locid = m_locids[lstLocations.SelectedIndex];
            // File.Exists returns false for an empty path, so blank boxes fail this check as well
            // as wrong ones.
            if (locid == 0 && (!File.Exists(txtVFile.Text) || !File.Exists(txtTFile.Text)))
            {
                MessageBox.Show("Please select the vertex file and the triangle file of the custom grid.", "New Project");
                return;
            }
            string folder = txtFolder.Text.Trim();
            string name = txtName.Text.Trim();
            // "harbour" becomes "harbour.raltelin", while "a.raltelin" is kept as it is.
            if (!name.EndsWith(".raltelin")) name += ".raltelin";

            Location* location = (Location*)(IntPtr)GlobalData.m_locations[locid];
            try
            {
                // CreateDirectory does nothing when the folder already exists. Any exception from
                // it or from the copy is shown, the dialog stays open, and no scenario is made.
                Directory.CreateDirectory(folder);
                Module1.CopyProjectFiles(location, folder);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The project folder cannot be made:\n" + ex.Message, "New Project");
                return;
            }

            // The scenario's path is the folder joined with the name: C:\proj and harbour.raltelin
            // give C:\proj\harbour.raltelin.
            Scenario s = new Scenario(Path.Combine(folder, name));
            s.m_locid = locid;
            if (locid == 0) s.SetCustomGrid(txtVFile.Text, txtTFile.Text);
            // GlobalData changes only after every check and the copy have succeeded. Setting
            // DialogResult then closes the dialog, since btnOK has no DialogResult of its own.
            GlobalData.m_current_scenario = s;
            GlobalData.m_current_location = location;
            this.DialogResult = DialogResult.OK;
        }
    }
}
