/*
 * Edits a scenario's description, simulation type, four display defaults and play speed in a fixed
 * dialog. The constructor copies the scenario's values into the controls. btnOK_Click first checks
 * the play speed. Only if it parses does it write every control back to the same Scenario object
 * and close with OK. Cancel closes without writing anything, so the scenario keeps all its values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace raltelin
{
    /// <summary>
    /// The project's properties: description, simulation type and display defaults. They go back
    /// to the scenario on OK only.
    /// </summary>
    public class frmProp : Form
    {
        /// <summary>
        /// The scenario is edited in place, so the caller sees any change through its own reference
        /// without reading the dialog back.
        /// </summary>
        private Scenario m_scenario;
        private TextBox txtDesc = new TextBox();
        private ComboBox cboType = new ComboBox();
        private CheckBox chkClip = new CheckBox();
        private CheckBox chkJet = new CheckBox();
        private CheckBox chkVertScale = new CheckBox();
        private CheckBox chkSurface = new CheckBox();
        private TextBox txtPlaySpeed = new TextBox();

        public frmProp(Scenario s)
        {
            m_scenario = s;
            Label lblDesc = new Label();
            lblDesc.Text = "Description";
            lblDesc.SetBounds(12, 12, 100, 20);
            txtDesc.Multiline = true;
            txtDesc.SetBounds(12, 32, 320, 60);
            txtDesc.Text = s.m_desc;
            Label lblType = new Label();
            lblType.Text = "Simulation type";
            lblType.SetBounds(12, 103, 100, 20);
            cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            // The order of these items must match SCENE_TYPE, because the selected index and the
            // enum are cast straight into each other in both directions.
            cboType.Items.AddRange(new object[] { "Bacteria", "Toxic", "Sediment" });
            cboType.SetBounds(120, 100, 212, 21);
            // m_type has to be 0 to 2 here, since SelectedIndex only accepts -1 up to the last row
            // index, which is 2 for these three items.
            cboType.SelectedIndex = (int)s.m_type;
            chkClip.Text = "Clip plane on by default";
            chkClip.Checked = s.defaultclip;
            chkClip.SetBounds(12, 130, 320, 20);
            chkJet.Text = "Show jets by default";
            chkJet.Checked = s.defaultjet;
            chkJet.SetBounds(12, 152, 320, 20);
            chkVertScale.Text = "Vertical scale by default";
            chkVertScale.Checked = s.defaultvertscale;
            chkVertScale.SetBounds(12, 174, 320, 20);
            chkSurface.Text = "Show surface by default";
            chkSurface.Checked = s.defaultsurface;
            chkSurface.SetBounds(12, 196, 320, 20);
            Label lblSpeed = new Label();
            lblSpeed.Text = "Play speed";
            lblSpeed.SetBounds(12, 225, 100, 20);
            // ToString here and TryParse on OK both use the current culture, so the value survives
            // the round trip: 1.5 shows as 1,5 under a comma-decimal culture and parses back to
            // 1.5.
            txtPlaySpeed.Text = s.defaultplayspeed.ToString();
            txtPlaySpeed.SetBounds(120, 222, 100, 20);

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.SetBounds(176, 256, 75, 23);
            // OK has no DialogResult of its own, so the form stays open until btnOK_Click sets one
            // after the speed check.
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(257, 256, 75, 23);
            this.Controls.AddRange(new Control[] { lblDesc, txtDesc, lblType, cboType, chkClip, chkJet, chkVertScale, chkSurface, lblSpeed, txtPlaySpeed, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(344, 291);
            this.Text = "Project Properties";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            float speed;
            // A failed parse returns before any field is written, so a bad speed leaves the
            // scenario fully unchanged rather than half updated.
            if (!float.TryParse(txtPlaySpeed.Text, out speed))
            {
                MessageBox.Show("Please enter a number for the play speed.", "Properties");
                return;
            }
            m_scenario.m_desc = txtDesc.Text;
            // This is the reverse of the cast in the constructor: row 1, Toxic, becomes
            // SCENE_TOXIC.
            m_scenario.m_type = (SCENE_TYPE)cboType.SelectedIndex;
            m_scenario.defaultclip = chkClip.Checked;
            m_scenario.defaultjet = chkJet.Checked;
            m_scenario.defaultvertscale = chkVertScale.Checked;
            m_scenario.defaultsurface = chkSurface.Checked;
            m_scenario.defaultplayspeed = speed;
            // Setting the form's DialogResult closes the modal dialog and hands OK back to
            // ShowDialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
