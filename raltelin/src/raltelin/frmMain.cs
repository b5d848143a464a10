/*
 * Runs the main window of an outfall design tool. The user edits an ambient profile in a grid and
 * a tree of outfalls, risers and jets, and each edit is written straight into the tree's node
 * objects. From this model the window writes input files and starts two simulators: a near-field
 * JETLAG2K.EXE run in the foreground, and a near-and-far-field DESA run that a simulation
 * controller starts. The controller is reached through .NET remoting, and each DESA run is
 * recorded in simrec.mdb. GlobalData holds the shared state: any edit sets m_simrequired, a
 * successful JETLAG read clears it, and a DESA start is refused while it is set. A project has to
 * be created or opened first, because that is what enables the editing panel and the simulation
 * tools.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.OleDb;
using System.Collections;
using System.IO;
using System.Xml;

namespace raltelin
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Kept only so that frmMain_Load can close the splash window once setup has finished.
        /// </summary>
        private frmSplash splash;
        /// <summary>
        /// View toggles. Load sets them from the View menu's check marks and the menu handlers flip
        /// them. timer1_Tick reads m_showdatapoint on every frame.
        /// </summary>
        Boolean m_showlandform;			
        Boolean m_showoutfall;			
        Boolean m_showsurface;			
        Boolean m_showdatapoint;		
        Boolean m_showseafloor;		

        /// <summary>
        /// The native 3D view. The constructor creates it inside splitContainer1.Panel2 at
        /// pictureBox1's bounds, and pictureBox1_Resize keeps its window matched to that box.
        /// </summary>
        private OpenGLView.OpenGLControl OpenGL;
        Process m_desasim;
        JetDisk m_selecteddisk;
        int m_selecteddiskid;
        /// <summary>
        /// The properties window for the last picked disk, or null. OpenGL_OnAfterPick closes an
        /// open one before it shows another, and diskProp_OnClosed resets the field, so at most one
        /// window is open at a time.
        /// </summary>
        frmDiskProp m_diskprop;
        /// <summary>
        /// Client position of the last left-button press in the 3D view, stored by
        /// OpenGL_OnLeftButtonDown.
        /// </summary>
        int downx, downy;
        float handlex, handley;
        float oldclipa, oldclipb, oldclipc, oldclipd;

        public frmMain(frmSplash s)
        {
            splash = s;
            InitializeComponent();
            // This has to follow InitializeComponent, because the 3D view takes its parent panel
            // and its position and size from controls that InitializeComponent creates.
            OpenGL = new OpenGLView.OpenGLControl(splitContainer1.Panel2, pictureBox1.Left, pictureBox1.Top, pictureBox1.Width, pictureBox1.Height);
        }

        private void btnCreateOutfallWithRiser_Click(object sender, EventArgs e)
        {
            int i;
            int n;
            n = 1;
            String name;
            // Searches upward from 1 for a name that no top-level node uses. For example, with
            // "Outfall #01" and "Outfall #03" in the tree, 1 is taken and 2 is free, so the loop
            // stops with n = 2.
            do
            {
                name = "Outfall #";
                name = name + n.ToString("00");

                // Only top-level nodes are compared, so a riser or jet name never blocks a number.
                // ToString("00") pads to two digits: 7 gives "07", and 123 stays "123".
                for (i = 0; i < tvOutfall.Nodes.Count; i++)
                    if (tvOutfall.Nodes[i].Text == name) break;
                if (i < tvOutfall.Nodes.Count)
                {
                    n++;
                    continue;
                }
                break;
            }
            while (true);

            // The loop leaves n as the first unused number, so the new outfall gets the name from
            // the last pass.
            OutfallNode of;
            of = new OutfallNode(OUTFALL_TYPE.WITH_RISER, "Outfall #" + n.ToString("00"));
            tvOutfall.Nodes.Add(of);
            tvOutfall.SelectedNode = of;
            // Every structural edit sets this flag. tsbStartSim_Click refuses to start while it is
            // set, and only a JETLAG run whose results read back cleanly clears it again.
            GlobalData.m_simrequired = true;
        }

        private void tvOutfall_MouseUp(object sender, MouseEventArgs e)
        {
            // A click that hits no node clears the selection and hides all three parameter panels,
            // so no panel keeps showing values for a node that is no longer selected.
            if (tvOutfall.HitTest(e.X,e.Y).Node == null)
            {
                this.groupOutfall.Visible = false;
                this.groupRiser.Visible = false;
                this.groupJet.Visible = false;
                tvOutfall.SelectedNode = null;
            }
       }

        private void tvOutfall_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Any change of selection cancels a pending position pick from btnPickLocation_Click
            // and puts the cursor and status text back to idle.
            GlobalData.m_pickingoutfallpos = false;
            Cursor = Cursors.Default;
            toolStripStatusLabel1.Text = "Ready";
            GlobalData.m_tvoutfall = this.tvOutfall;
            if (e.Node == null)
            {
                this.groupOutfall.Visible = false;
                this.groupRiser.Visible = false;
                this.groupJet.Visible = false;
                return;
            }
            // The outfall, riser and jet group boxes lie on top of each other in the same panel.
            // The one that matches the node's type is shown and brought to the front, the other
            // two are hidden, and its Fill method loads the node's values into the text boxes.
            if (e.Node is OutfallNode)
            {
                this.groupOutfall.Visible = true;
                this.groupOutfall.BringToFront();
                
                this.groupRiser.Visible = false;
                this.groupJet.Visible = false;
                FillOutfallInfo((OutfallNode)e.Node);
            }
            else if (e.Node is RiserNode)
            {
                this.groupRiser.Visible = true;
                this.groupRiser.BringToFront();

                this.groupOutfall.Visible = false;
                this.groupJet.Visible = false;
                FillRiserInfo((RiserNode)e.Node);
            }
            else if (e.Node is JetNode)
            {
                this.groupJet.Visible = true;
                this.groupJet.BringToFront();

                this.groupOutfall.Visible = false;
                this.groupRiser.Visible = false;
                FillJetInfo((JetNode)e.Node);
            }
        }

        private void btnNewRiserInOutfall_Click(object sender, EventArgs e)
        {
            // These buttons sit in the outfall group box, which AfterSelect shows only while an
            // outfall is selected, so the cast holds. The parent is expanded so the new child is
            // visible. Selecting the child runs AfterSelect, which opens the child's own panel.
            OutfallNode of = (OutfallNode)tvOutfall.SelectedNode;
            RiserNode ri = of.CreateRiser();
            of.Nodes.Add(ri);
            of.Expand();
            tvOutfall.SelectedNode = ri;
            GlobalData.m_simrequired = true;
        }

        private void btnNewJetInOutfall_Click(object sender, EventArgs e)
        {
            // FillOutfallInfo shows this button only on outfalls without risers. The new jet's
            // values come from CreateJet.
            OutfallNode of = (OutfallNode)tvOutfall.SelectedNode;
            JetNode jt = of.CreateJet();
            of.Nodes.Add(jt);
            of.Expand();
            tvOutfall.SelectedNode = jt;
            GlobalData.m_simrequired = true;
        }

        private void btnNewJetInRiser_Click(object sender, EventArgs e)
        {
            // The riser panel is shown only for a selected riser, so the selection is that riser.
            // The new jet goes under it with the values CreateJet gives it.
            RiserNode ri = (RiserNode)tvOutfall.SelectedNode;
            JetNode jt = ri.CreateJet();
            ri.Nodes.Add(jt);
            ri.Expand();
            tvOutfall.SelectedNode = jt;
            GlobalData.m_simrequired = true;
       }

        private void btnNewRiser_Click(object sender, EventArgs e)
        {
            // Adds a sibling riser to the selected riser's outfall. It copies the selected riser's
            // height and both radii and a duplicate of each of its jets. Every other field,
            // distance included, keeps the value CreateRiser sets.
            OutfallNode of = (OutfallNode)tvOutfall.SelectedNode.Parent;
            RiserNode ri1,ri2;
            ri1 = of.CreateRiser();
            ri2 = (RiserNode)tvOutfall.SelectedNode;
            ri1.m_height = ri2.m_height;
            ri1.m_topradius = ri2.m_topradius;
            ri1.m_bottomradius = ri2.m_bottomradius;
            // The jets are duplicated, not moved, so the selected riser keeps its own jets. Each
            // new jet is added before the riser is placed in the tree.
            for (int i = 0; i < ri2.Nodes.Count; i++)
            {
                JetNode jt;
                jt = ((JetNode)ri2.Nodes[i]).Duplicate();
                ri1.Nodes.Add(jt);
            }
            ri1.Expand();
            of.Nodes.Add(ri1);
            of.Expand();
            tvOutfall.SelectedNode = ri1;
            GlobalData.m_simrequired = true;
        }

        private void btnNewJet_Click(object sender, EventArgs e)
        {
            JetNode jt1=null,jt2;
            TreeNode tn;
            // The selected jet is the template. The new jet becomes its sibling under the same
            // parent, whether that parent is an outfall or a riser.
            tn = tvOutfall.SelectedNode.Parent;
            jt2 = (JetNode)tvOutfall.SelectedNode;
            
            // The horizontal angle is copied only for jets that sit directly on an outfall. A jet
            // added to a riser keeps the horizontal angle that CreateJet gives it. Diameter, port
            // height and vertical angle are copied in both cases.
            if (tn is OutfallNode)
            {
                jt1 = ((OutfallNode)tn).CreateJet();
                jt1.m_horizontalangle = jt2.m_horizontalangle;
            }
            else if (tn is RiserNode)
                jt1 = ((RiserNode)tn).CreateJet();

            jt1.m_diameter = jt2.m_diameter;
            jt1.m_portheight = jt2.m_portheight;
            jt1.m_verticalangle = jt2.m_verticalangle;
            tn.Nodes.Add(jt1);
            tn.Expand();
            tvOutfall.SelectedNode = jt1;
            GlobalData.m_simrequired = true;
        }

        private void FillOutfallInfo(OutfallNode of)
        {
            // Values are shown with at most two decimals: "#0.##" turns 3.14159 into "3.14" and 5
            // into "5". Total flow uses four decimals, so 0.00125 shows as "0.0013".
            float val;
            val = of.m_x;
            txtOFx.Text = val.ToString("#0.##");
            val = of.m_y;
            txtOFy.Text = val.ToString("#0.##");
            val = of.m_depth;
            txtOFz.Text = val.ToString("#0.##");
            val = of.m_angle;
            txtOFAngle.Text = val.ToString("#0.##");

            // The two add buttons share one spot, and the outfall type decides which of them is
            // visible. It also decides whether the size box is labelled width or diameter, and
            // sets the distribute button's caption. In both cases the box edits m_width.
            if (of.m_type == OUTFALL_TYPE.WITH_RISER)
            {
                this.btnNewRiserInOutfall.Visible = true;
                this.btnNewJetInOutfall.Visible = false;
                this.lblOFWidthOrRadius.Text = "Width (m)";
                this.btnEvenDistRiser.Text = "Evenly Distribute Risers";
            }
            else
            {
                this.btnNewRiserInOutfall.Visible = false;
                this.btnNewJetInOutfall.Visible = true;
                this.lblOFWidthOrRadius.Text = "Diameter (m)";
                this.btnEvenDistRiser.Text = "Evenly Distribute Jets";
            }

            val = of.m_totalflow;
            txtOFTotalFlow.Text = val.ToString("#0.####");
            val = of.m_temperature;
            txtOFTemperature.Text = val.ToString("#0.##");
            val = of.m_salinity;
            txtOFSalinity.Text = val.ToString("#0.##");
            val = of.m_dye;
            txtOFDye.Text = val.ToString("#0.##");
            val = of.m_length;
            txtOFLength.Text = val.ToString("#0.##");
            val = of.m_width;
            txtOFWidth.Text = val.ToString("#0.##");
            val = of.m_distance;
            txtOFDistance.Text = val.ToString("#0.##");
        }

        private void txtOFTotalFlow_Leave(object sender, EventArgs e)
        {
            // The Leave handlers all follow one pattern. They parse the box with float.Parse in
            // the current culture and use a fixed default when the text is not a number; empty
            // text counts as not a number. They set m_simrequired only if the stored value
            // actually changes, and then store the value. Unreadable total flow becomes 0.
            if (tvOutfall.SelectedNode is OutfallNode)
            {
                float val;
                OutfallNode of = (OutfallNode)tvOutfall.SelectedNode;
                val = 0f;
                try
                {
                    val = float.Parse(txtOFTotalFlow.Text);
                }
                catch (Exception ex)
                {
                    val = 0f;
                }
                if (of.m_totalflow != val)
                    GlobalData.m_simrequired = true;
                of.m_totalflow = val;
            }
        }

        private void txtOFTemperature_Leave(object sender, EventArgs e)
        {
            // Unreadable temperature falls back to 25. Any difference from the stored value, even
            // a rounding one, marks the simulation as required.
            if (tvOutfall.SelectedNode is OutfallNode)
            {
                float val;
                OutfallNode of = (OutfallNode)tvOutfall.SelectedNode;
                val = 0f;
                try
                {
                    val = float.Parse(txtOFTemperature.Text);
                }
                catch (Exception ex)
                {
                    val = 25.0f;
                }
                if (of.m_temperature != val)
                    GlobalData.m_simrequired = true;
                of.m_temperature = val;
            }
        }

        private void txtOFSalinity_Leave(object sender, EventArgs e)
        {
            // Unreadable salinity falls back to 0.
            if (tvOutfall.SelectedNode is OutfallNode)
            {
                float val;
                OutfallNode of = (OutfallNode)tvOutfall.SelectedNode;
                val = 0.0f;
                try
                {
                    val = float.Parse(txtOFSalinity.Text);
                }
                catch (Exception ex)
                {
                    val = 0.0f;
                }
                if (of.m_salinity != val)
                    GlobalData.m_simrequired = true;
                of.m_salinity = val;
            }
        }

        private void txtOFDye_Leave(object sender, EventArgs e)
        {
            // Unreadable concentration falls back to 1.
            if (tvOutfall.SelectedNode is OutfallNode)
            {
                float val;
                OutfallNode of = (OutfallNode)tvOutfall.SelectedNode;
                val = 0f;
                try
                {
                    val = float.Parse(txtOFDye.Text);
                }
                catch (Exception ex)
                {
                    val = 1f;
                }
                if (of.m_dye != val)
                    GlobalData.m_simrequired = true;
                of.m_dye = val;
            }
        }

        private void txtOFLength_Leave(object sender, EventArgs e)
        {
            // Length, width and distance store the parsed value directly, with fallbacks of 200, 4
            // and 10. These three neither compare the old value nor touch m_simrequired.
            if (tvOutfall.SelectedNode is OutfallNode)
            {
                OutfallNode of = (OutfallNode)tvOutfall.SelectedNode;
                try
                {
                    of.m_length = float.Parse(txtOFLength.Text);
                }
                catch (Exception ex)
                {
                    of.m_length = 200f;
                }
            }
        }

        private void txtOFWidth_Leave(object sender, EventArgs e)
        {
            if (tvOutfall.SelectedNode is OutfallNode)
            {
                OutfallNode of = (OutfallNode)tvOutfall.SelectedNode;
                try
                {
                    of.m_width = float.Parse(txtOFWidth.Text);
                }
                catch (Exception ex)
                {
                    of.m_width = 4.0f;
                }
            }
        }

        private void txtOFDistance_Leave(object sender, EventArgs e)
        {
            if (tvOutfall.SelectedNode is OutfallNode)
            {
                OutfallNode of = (OutfallNode)tvOutfall.SelectedNode;
                try
                {
                    of.m_distance = float.Parse(txtOFDistance.Text);
                }
                catch (Exception ex)
                {
                    of.m_distance = 10f;
                }
            }
        }

        private void FillRiserInfo(RiserNode ri)
        {
            // The riser's flow is read-only and derived: the outfall's total flow is split equally
            // among all of its children. For example, 1.2 m³/s over 3 risers shows "0.4". The
            // count is at least 1, because the riser on display is one of those children.
            OutfallNode of = (OutfallNode)tvOutfall.SelectedNode.Parent;
            float val, flow;
            double total;

            total = of.m_totalflow;
            flow = (float)(total / (float)of.Nodes.Count);
            txtRIFlow.Text = flow.ToString("#0.####");

            val = ri.m_distance;
            txtRIDistance.Text = val.ToString("#0.##");
            val = ri.m_height;
            txtRIHeight.Text = val.ToString("#0.##");
            val = ri.m_topradius;
            txtRITopRadius.Text = val.ToString("#0.##");
            val = ri.m_bottomradius;
            txtRIBottomRadius.Text = val.ToString("#0.##");
        }

        private void txtRIDistance_Leave(object sender, EventArgs e)
        {
            // The riser fields follow the same Leave pattern, and each one falls back to 10 when
            // its text is not a number.
            if (tvOutfall.SelectedNode is RiserNode)
            {
                float val;
                RiserNode ri = (RiserNode)tvOutfall.SelectedNode;
                val = 0f;
                try
                {
                    val = float.Parse(txtRIDistance.Text);
                }
                catch (Exception ex)
                {
                    val = 10f;
                }
                if (ri.m_distance != val)
                    GlobalData.m_simrequired = true;
                ri.m_distance = val;
            }
        }

        private void txtRIHeight_Leave(object sender, EventArgs e)
        {
            // Height uses the shared pattern with the fallback of 10.
            if (tvOutfall.SelectedNode is RiserNode)
            {
                float val;
                RiserNode ri = (RiserNode)tvOutfall.SelectedNode;
                val = 0f;
                try
                {
                    val = float.Parse(txtRIHeight.Text);
                }
                catch (Exception ex)
                {
                    val = 10f;
                }
                if (ri.m_height != val)
                    GlobalData.m_simrequired = true;
                ri.m_height = val;
            }
        }

        private void txtRITopRadius_Leave(object sender, EventArgs e)
        {
            // Top radius uses the shared pattern with the fallback of 10.
            if (tvOutfall.SelectedNode is RiserNode)
            {
                float val;
                RiserNode ri = (RiserNode)tvOutfall.SelectedNode;
                val = 0f;
                try
                {
                    val = float.Parse(txtRITopRadius.Text);
                }
                catch (Exception ex)
                {
                    val = 10f;
                }
                if (ri.m_topradius != val)
                    GlobalData.m_simrequired = true;
                ri.m_topradius = val;
            }
        }

        private void txtRIBottomRadius_Leave(object sender, EventArgs e)
        {
            // Bottom radius uses the shared pattern with the fallback of 10.
            if (tvOutfall.SelectedNode is RiserNode)
            {
                float val;
                RiserNode ri = (RiserNode)tvOutfall.SelectedNode;
                val = 0f;
                try
                {
                    val = float.Parse(txtRIBottomRadius.Text);
                }
                catch (Exception ex)
                {
                    val = 10f;
                }
                if (ri.m_bottomradius != val)
                    GlobalData.m_simrequired = true;
                ri.m_bottomradius = val;
            }
        }

        private void FillJetInfo(JetNode jt)
        {
            float val;

            // One label and one box serve two fields. Jets on a riser show their port height, and
            // jets directly on an outfall show their distance along it. txtJTPortHeight_Leave
            // writes back to whichever field is shown here.
            if (jt.m_type == JET_TYPE.JET_TYPE_ON_RISER)
            {
                this.lblJTPortHeightOrDistance.Text = "Port Height (m)";
            }
            else
            {
                this.lblJTPortHeightOrDistance.Text = "Distance (m)";
            }

            float flow;
            OutfallNode of;
            RiserNode ri;
            double total;
            // Jet flow is read-only. On a riser, the total is split equally over the outfall's
            // risers and then over that riser's jets: 1.2 m³/s with 3 risers and 4 jets gives 0.4
            // and then 0.1. A jet directly on an outfall gets the total divided by the outfall's
            // jets. Neither divisor can be zero, because the jet's own path includes both nodes.
            if (tvOutfall.SelectedNode.Parent is RiserNode)
            {
                of = (OutfallNode)tvOutfall.SelectedNode.Parent.Parent;
                ri = (RiserNode)tvOutfall.SelectedNode.Parent;
                total = of.m_totalflow;
                double riserflow;
                riserflow = total / (float)(of.Nodes.Count);
                flow = (float)(riserflow / (float)ri.Nodes.Count);
            }
            else
            {
                of = (OutfallNode)tvOutfall.SelectedNode.Parent;
                total = of.m_totalflow;
                flow = (float)(total/ (float)(of.Nodes.Count));
            }

            txtJTFlow.Text = flow.ToString("#0.####");

            val = jt.m_diameter;
            // Diameter and both angles show up to three decimals; port height and distance show
            // two.
            txtJTDiameter.Text = val.ToString("#0.###");
            if (jt.m_type == JET_TYPE.JET_TYPE_ON_RISER)
            {
                val = jt.m_portheight;
                txtJTPortHeight.Text = val.ToString("#0.##");
            }
            else
            {
                val = jt.m_distance;
                txtJTPortHeight.Text = val.ToString("#0.##");
            }
            val = jt.m_verticalangle;
            txtJTVAngle.Text = val.ToString("#0.###");
            val = jt.m_horizontalangle;
            txtJTHAngle.Text = val.ToString("#0.###");
        }

        private void txtJTDiameter_Leave(object sender, EventArgs e)
        {
            // Unreadable diameter falls back to 0.1.
            if (tvOutfall.SelectedNode is JetNode)
            {
                float val;
                JetNode jt = (JetNode)tvOutfall.SelectedNode;
                val = 0f;
                try
                {
                    val = float.Parse(txtJTDiameter.Text);
                }
                catch (Exception ex)
                {
                    val = 0.1f;
                }
                if (jt.m_diameter != val)
                    GlobalData.m_simrequired = true;
                jt.m_diameter = val;
            }
        }

        private void txtJTPortHeight_Leave(object sender, EventArgs e)
        {
            if (tvOutfall.SelectedNode is JetNode)
            {
                float val;
                JetNode jt = (JetNode)tvOutfall.SelectedNode;
                val = 0f;
                try
                {
                    val = float.Parse(txtJTPortHeight.Text);
                }
                catch (Exception ex)
                {
                    // The fallback depends on the jet's type: 1 for a port height on a riser, 0
                    // for a distance on an outfall. The value is then compared against, and stored
                    // in, the same field that FillJetInfo displayed.
                    if(jt.m_type==JET_TYPE.JET_TYPE_ON_RISER)
                        val = 1.0f;
                    else
                        val=0.0f;
                }
                if (jt.m_type == JET_TYPE.JET_TYPE_ON_RISER)
                {
                    if (jt.m_portheight != val)
                        GlobalData.m_simrequired = true;
                    jt.m_portheight = val;
                }
                else
                {
                    if (jt.m_distance != val)
                        GlobalData.m_simrequired = true;
                    jt.m_distance = val;
                }
            }
        }

        private void txtJTVAngle_Leave(object sender, EventArgs e)
        {
            // Unreadable vertical angle falls back to 0.
            if (tvOutfall.SelectedNode is JetNode)
            {
                float val;
                JetNode jt = (JetNode)tvOutfall.SelectedNode;
                val = 0f;
                try
                {
                    val = float.Parse(txtJTVAngle.Text);
                }
                catch (Exception ex)
                {
                    val = 0f;
                }

                if (jt.m_verticalangle != val)
                    GlobalData.m_simrequired = true;
                jt.m_verticalangle = val;
            }
        }

        private void txtJTHAngle_Leave(object sender, EventArgs e)
        {
            // Unreadable horizontal angle falls back to 0.
            if (tvOutfall.SelectedNode is JetNode)
            {
                float val;
                JetNode jt = (JetNode)tvOutfall.SelectedNode;
                val = 0f;
                try
                {
                    val = float.Parse(txtJTHAngle.Text);
                }
                catch (Exception ex)
                {
                    val = 0f;
                }
                if (jt.m_horizontalangle != val)
                    GlobalData.m_simrequired = true;
                jt.m_horizontalangle = val;
            }
        }

        private void btnDeleteOutfall_Click(object sender, EventArgs e)
        {
            TreeNode succ;
            OutfallNode of = (OutfallNode)tvOutfall.SelectedNode;
            // The node to select next is found before Remove, while the outfall still has its
            // siblings. The next sibling is preferred, then the previous one. If the outfall was
            // the only one, the selection becomes null.
            succ = of.NextNode;
            if (succ == null) succ = of.PrevNode;
            tvOutfall.Nodes.Remove(of);
            tvOutfall.SelectedNode = succ;
            GlobalData.m_simrequired = true;
        }

        private void btnDeleteRiser_Click(object sender, EventArgs e)
        {
            TreeNode succ;
            RiserNode of = (RiserNode)tvOutfall.SelectedNode;
            // Same choice as for outfalls, with one more fallback. Deleting the only riser selects
            // its outfall. Remove takes the riser's jets with it.
            succ = of.NextNode;
            if (succ == null)
            {
                succ = of.PrevNode;
                if(succ ==null) succ=of.Parent;
            }
            of.Remove();
            tvOutfall.SelectedNode = succ;
            GlobalData.m_simrequired = true;
        }

        private void btnDeleteJet_Click(object sender, EventArgs e)
        {
            TreeNode succ;
            JetNode of = (JetNode)tvOutfall.SelectedNode;
            // Deleting the last remaining jet selects its parent riser or outfall.
            succ = of.NextNode;
            if (succ == null)
            {
                succ = of.PrevNode;
                if (succ == null) succ = of.Parent;
            }
            of.Remove();
            tvOutfall.SelectedNode = succ;
            GlobalData.m_simrequired = true;
        }

        private void btnEvenDistJets_Click(object sender, EventArgs e)
        {
            RiserNode of = (RiserNode)tvOutfall.SelectedNode;
            // Keeps the first jet's horizontal angle and spaces the others 360/n degrees apart, in
            // tree order. For example, 4 jets with the first at 100 give 100, 190, 280 and 370,
            // and 370 is wrapped to 10. A riser with no jets is left unchanged.
            if (of.Nodes.Count == 0) return;
            JetNode jt;
            float angle;
            float fan;

            double initangle = ((JetNode)of.Nodes[0]).m_horizontalangle;
            fan = (float)(360d/(float)of.Nodes.Count);
            
            for (int i = 1; i < of.Nodes.Count; i++)
            {
                jt = (JetNode)of.Nodes[i];
                angle = (float)((float)i * (double)fan + initangle);
                jt.m_horizontalangle = angle;
                // Only angles at or above 360 are wrapped, by subtracting 360 until the angle
                // drops below it. The first jet's own angle is never changed.
                if (angle >= 360.0f)
                {
                    do
                    {
                        jt.m_horizontalangle -=360.0f;
                    } while (jt.m_horizontalangle>= 360.0f);
                }
            }
            GlobalData.m_simrequired = true;
        }

        private void btnEvenDistRiser_Click(object sender, EventArgs e)
        {
            OutfallNode of = (OutfallNode)tvOutfall.SelectedNode;
            // Spreads the children from 0 to the outfall's length in equal steps of length/(n−1).
            // For example, a length of 200 with 5 children gives 0, 50, 100, 150 and 200. A single
            // child gets a step of 0 and so sits at 0.
            if (of.Nodes.Count == 0) return;
            float dist=0.0f;
            double length;
            if (of.Nodes.Count != 1)
            {
                length = of.m_length;
                dist = (float)((double)length / (float)(of.Nodes.Count - 1));
            }
            // The children are risers or direct jets, depending on the outfall's type, and both
            // kinds carry m_distance.
            for (int i = 0; i < of.Nodes.Count; i++)
                if (of.Nodes[i] is RiserNode)
                    ((RiserNode)of.Nodes[i]).m_distance = (float)((float)i *(double)dist);
                else
                    ((JetNode)of.Nodes[i]).m_distance = (float)((float)i * (double)dist);
        }

        private void btnCreateOutfallWithoutRiser_Click(object sender, EventArgs e)
        {
            int i;
            int n;
            n = 1;
            String name;
            // Uses the same first-free-number search as the riser variant. For example, with
            // "Outfall #01" and "Outfall #02" present, the new outfall is "Outfall #03".
            do
            {
                name = "Outfall #";
                name = name + n.ToString("00");

                for (i = 0; i < tvOutfall.Nodes.Count; i++)
                    if (tvOutfall.Nodes[i].Text == name) break;
                if (i < tvOutfall.Nodes.Count)
                {
                    n++;
                    continue;
                }
                break;
            }
            while (true);

            OutfallNode of;
            of = new OutfallNode(OUTFALL_TYPE.WITHOUT_RISER, "Outfall #" + n.ToString("00"));
            tvOutfall.Nodes.Add(of);
            tvOutfall.SelectedNode = of;
            GlobalData.m_simrequired = true;
        }

        private void btnNewAmbient_Click(object sender, EventArgs e)
        {
            // Rows.Count includes the grid's trailing new-row placeholder. A count of 1 therefore
            // means there are no data rows yet, and 2 means there is one. The first row gets fixed
            // string defaults.
            if (this.gridAmbient.Rows.Count == 1)
            {
                this.gridAmbient.Rows.Add(1);
                this.gridAmbient.Rows[0].Cells[0].Value = "0";
                this.gridAmbient.Rows[0].Cells[1].Value = "1.0246";
                this.gridAmbient.Rows[0].Cells[2].Value = "0.00";
                this.gridAmbient.Rows[0].Cells[3].Value = "0.00";
            }
            else if (this.gridAmbient.Rows.Count == 2)
            {
                // The second row is placed 20 deeper than the first and copies the first row's
                // salinity, temperature and current. For example, a first depth of "0" gives "20".
                this.gridAmbient.Rows.Add(1);
                float v1 = float.Parse((string)this.gridAmbient.Rows[0].Cells[0].Value) + 20f;
                this.gridAmbient.Rows[1].Cells[0].Value = v1.ToString("#0.##");
                this.gridAmbient.Rows[1].Cells[1].Value = this.gridAmbient.Rows[0].Cells[1].Value;
                this.gridAmbient.Rows[1].Cells[2].Value = this.gridAmbient.Rows[0].Cells[2].Value;
                this.gridAmbient.Rows[1].Cells[3].Value = this.gridAmbient.Rows[0].Cells[3].Value;
            }
            else if (this.gridAmbient.Rows.Count > 2)
            {
                // From the third row on, the spacing of the last two data rows is continued.
                // Depths 0, 20 and 30 give v1 = 30 and v2 = 10. After Rows.Add the former last row
                // sits at Count−3, so the new row at Count−2 gets 30 + 10 = 40 and that row's
                // other three values.
                double v1 = float.Parse((string)this.gridAmbient.Rows[this.gridAmbient.Rows.Count - 2].Cells[0].Value);
                float v2 = (float)(v1 - float.Parse((string)this.gridAmbient.Rows[this.gridAmbient.Rows.Count - 3].Cells[0].Value));
                this.gridAmbient.Rows.Add(1);
                float v3 = (float)((double)float.Parse((string)this.gridAmbient.Rows[this.gridAmbient.Rows.Count - 3].Cells[0].Value) + (double)v2);
                this.gridAmbient.Rows[this.gridAmbient.Rows.Count - 2].Cells[0].Value = v3.ToString("#0.##");
                this.gridAmbient.Rows[this.gridAmbient.Rows.Count - 2].Cells[1].Value = this.gridAmbient.Rows[this.gridAmbient.Rows.Count - 3].Cells[1].Value;
                this.gridAmbient.Rows[this.gridAmbient.Rows.Count - 2].Cells[2].Value = this.gridAmbient.Rows[this.gridAmbient.Rows.Count - 3].Cells[2].Value;
                this.gridAmbient.Rows[this.gridAmbient.Rows.Count - 2].Cells[3].Value = this.gridAmbient.Rows[this.gridAmbient.Rows.Count - 3].Cells[3].Value;
            }
            GlobalData.m_simrequired = true;            
        }

        private void btnDeleteAmbient_Click(object sender, EventArgs e)
        {
            // The placeholder row cannot be removed, so nothing is deleted while it is the
            // selected row. The change flag is set in either case.
            if (this.gridAmbient.SelectedRows[0] != this.gridAmbient.Rows[this.gridAmbient.Rows.Count - 1])
            {
                this.gridAmbient.Rows.Remove(this.gridAmbient.SelectedRows[0]);
            }
            GlobalData.m_simrequired = true;
        }

        private unsafe void pictureBox1_Resize(object sender, EventArgs e)
        {
           // The invisible picture box only marks where the 3D window goes, and the native window
           // is moved to the box's current bounds. The null check matters because Resize can fire
           // during InitializeComponent, before the constructor has created the view.
           if(OpenGL!=null)
                Module1.MoveWindow(
                    (WindowHandle*)OpenGL.Handle.ToPointer(), pictureBox1.Left, pictureBox1.Top, pictureBox1.Width, pictureBox1.Height, 1);
        }

        private unsafe void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmNewProj frm = new frmNewProj();
            // The dialog sets up the new project. On OK this form clears the previous project's
            // ambient rows and outfall tree and resets the angle to 90.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                GlobalData.m_simrequired = true;

                this.txtAmbientAngle.Text = "90.0";
                this.gridAmbient.Rows.Clear();
                this.tvOutfall.Nodes.Clear();

                Location* location = GlobalData.GetCurrentLocation();
                if (location != null)
                {
                    int w, h;
                    h = pictureBox1.Height;
                    w = pictureBox1.Width;
                    // A location whose internal_resize byte is non-zero gets reshape_callback with
                    // the box's current size.
                    if(location->internal_resize != 0)
                        Module1.reshape_callback(w, h);
                }

                // Panel1 is disabled in the designer, and the simulation and save tools are off
                // until a project exists. Stop stays off because no DESA run is attached to the
                // new project.
                tsbStartSim.Enabled = true;
                tsbStartSimVJ.Enabled = true;
                this.saveToolStripMenuItem.Enabled = true;
                this.propertiesToolStripMenuItem.Enabled = true;
                tsbSaveProj.Enabled = true;
                this.splitContainer1.Panel1.Enabled = true;

                startNearfieldJETLAGSimulationToolStripMenuItem.Enabled = true;
                startNearandfarfieldDESASimulationToolStripMenuItem.Enabled = true;
                stopDESASimulationToolStripMenuItem.Enabled = false;

                tsProgress.Value = 0;
                tsRemain.Text = null;

                this.Text = "Visjet 3.0 - " + GlobalData.m_current_scenario.GetProjectFilename();
                Cursor = Cursors.Default;
            }
        }

        private void gridAmbient_MouseLeave(object sender, EventArgs e)
        {
            // When the pointer leaves the grid, focus moves to the panel that holds the 3D view,
            // so the grid no longer receives the keyboard.
            this.splitContainer1.Panel2.Focus();
        }

        private void tvOutfall_MouseLeave(object sender, EventArgs e)
        {
            // Same as the grid: leaving the tree moves focus to the 3D view's panel.
            this.splitContainer1.Panel2.Focus();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both save controls are disabled while Save writes, and re-enabled afterwards.
            saveToolStripMenuItem.Enabled = false;
            tsbSaveProj.Enabled = false;
            if (GlobalData.m_current_scenario != null)
                GlobalData.m_current_scenario.Save(tvOutfall, gridAmbient, txtAmbientAngle);
            saveToolStripMenuItem.Enabled = true;
            tsbSaveProj.Enabled = true;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        private unsafe void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
           // The dialog starts in a Visjet folder under the user's documents folder. Clearing
           // FileName keeps the previous choice from being offered again.
           openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Visjet";
           openFileDialog1.FileName = null;
           if (openFileDialog1.ShowDialog() == DialogResult.OK)
           {
               Cursor = Cursors.WaitCursor;
               GlobalData.m_simrequired = true;

               // Loading fills the tree, the grid and the angle box. Because loading sets
               // m_simrequired, a DESA run on the opened project needs a fresh JETLAG run first.
               // The water-surface toggle takes the scenario's default.
               Scenario s = new Scenario(openFileDialog1.FileName);
               s.Load(tvOutfall, gridAmbient, txtAmbientAngle);
               m_showsurface = s.defaultsurface;
               GlobalData.m_current_scenario = s;

               // The clip plane passes through the first outfall, with the normal (−cos a, sin a,
               // 0) and d = x·cos a − y·sin a, so the outfall's own point evaluates to 0. For
               // example, at a = 0 this is −X + x = 0, the vertical plane X = x. The clip centre
               // is placed at the outfall's negated depth.
               if (tvOutfall.Nodes.Count > 0)
               {
                   OutfallNode node;
                   node = (OutfallNode)tvOutfall.Nodes[0];
                   double x, y;
                   x = System.Math.Cos((double)node.m_angle / 180.0d * 3.14159265358979323846d);
                   y = System.Math.Sin((double)node.m_angle / 180.0d * 3.14159265358979323846d);
                   GlobalData.m_clipplane[0] = -x;
                   GlobalData.m_clipplane[1] = y;
                   GlobalData.m_clipplane[2] = 0.0d;
                   GlobalData.m_clipplane[3] = (double)(node.m_x) * x - (double)(node.m_y) * y;
                   GlobalData.m_clipcenter[0] = node.m_x;
                   GlobalData.m_clipcenter[1] = node.m_y;
                   GlobalData.m_clipcenter[2] = -node.m_depth;
               }
              
              // The view moves to the location's rotation focus if there is a location, and to the
              // origin otherwise. In both cases it uses the scenario's default level.
              if (GlobalData.GetCurrentLocation() != null)
              {
                  int w, h;
                  h = pictureBox1.Height;
                  w = pictureBox1.Width;
                  if(GlobalData.GetCurrentLocation()->internal_resize != 0)
                        Module1.reshape_callback(w, h);
                  
                  OpenGL.ShiftTo(GlobalData.GetCurrentLocation()->rot_focus_x, GlobalData.GetCurrentLocation()->rot_focus_y, 
                      GlobalData.m_current_scenario.m_defaultlevel);
              }
              else
                OpenGL.ShiftTo(0f, 0f, GlobalData.m_current_scenario.m_defaultlevel);

              //enable simulation tools
              tsbStartSim.Enabled = true;
              tsbStartSimVJ.Enabled = true;
              tsbStopSim.Enabled = false;
              this.saveToolStripMenuItem.Enabled = true;
              this.propertiesToolStripMenuItem.Enabled = true;
              tsbSaveProj.Enabled = true;
              this.splitContainer1.Panel1.Enabled = true;

              startNearfieldJETLAGSimulationToolStripMenuItem.Enabled = true;
              startNearandfarfieldDESASimulationToolStripMenuItem.Enabled = true;
              stopDESASimulationToolStripMenuItem.Enabled = false;

              tsProgress.Value = 0;
              tsRemain.Text = null;

              this.Text = "Visjet 3.0 - " + GlobalData.m_current_scenario.GetProjectFilename();

              //Check if DESA is simulating this current scenario outside of raltelin
              //because raltelin might be relaunched.
              Cursor = Cursors.Default;
              // Looks in simrec for rows of this project and folder with status 0. The controller
              // is asked about each row's pid in turn, and rows whose process is gone are skipped.
              // The first live one attaches the run: DESA start is locked, stop is enabled and
              // progress polling begins.
              String strAppDir;
              int pid;
              strAppDir = Application.StartupPath + "\\sys";

              OleDbConnection cn;
              OleDbCommand cmd;
              System.Data.OleDb.OleDbDataReader reader;

              cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source='" + strAppDir + "\\simrec.mdb';User ID=Admin;Password=;");


              cn.Open();
              try
              {
                  cmd = new OleDbCommand("select * from sim where sim_project=@proj and sim_folder=@folder and sim_status=0",cn);

                  cmd.Parameters.AddWithValue("@proj", GlobalData.m_current_scenario.GetProjectFilename());
                  cmd.Parameters.AddWithValue("@folder", GlobalData.m_current_scenario.GetProjectFolder());
            
                  reader = cmd.ExecuteReader();
                  if (reader.Read())
                  {
                      while(true)
                      {
                          // The controller is contacted through .NET remoting for every row; if it
                          // cannot be reached, the exception propagates and the finally block
                          // closes the connection.
                          pid = (int)reader["sim_pid"];
                          CommServer c = (CommServer)Activator.GetObject(typeof(CommServer), "tcp://localhost:10326/CommServer");
                          bool isalive = c.IsAlive(pid);

                          if (!isalive)
                          {
                              if (reader.Read()) continue;
                              break;
                          }
                      
                          GlobalData.m_current_scenario.SetDESASimulation(true, pid);
                          tsbStartSim.Enabled = false;
                          tsbStopSim.Enabled = true;
                          startNearfieldJETLAGSimulationToolStripMenuItem.Enabled = false;
                          startNearandfarfieldDESASimulationToolStripMenuItem.Enabled = false;
                          stopDESASimulationToolStripMenuItem.Enabled = true;
                          this.progresstimer.Enabled = true;

                          MessageBox.Show("Note that a background DESA simulation process for this project is in progress. " +
                              "New DESA simulation is disabled until the outstanding process is terminated. Please use Simulation " +
                              "Control to control background simulation processes.", 
                              "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                          break;
                      }
                  }
              }
              finally
              {
                  cn.Close();
              }
          }
        }

        private void txtOFAngle_Leave(object sender, EventArgs e)
        {
            // Unreadable orientation falls back to 0. The open handler derives the clip plane from
            // this angle.
            if (tvOutfall.SelectedNode is OutfallNode)
            {
                float val;
                OutfallNode of = (OutfallNode)tvOutfall.SelectedNode;
                val = 0f;
                try
                {
                    val = float.Parse(txtOFAngle.Text);
                }
                catch (Exception ex)
                {
                    val = 0f;
                }
                if (of.m_angle != val)
                    GlobalData.m_simrequired = true;
                of.m_angle = val;
            }
        }

        private void txtOFz_Leave(object sender, EventArgs e)
        {
            // Unreadable depth falls back to 0. The depth is kept positive here and negated when
            // the clip centre is placed.
            if (tvOutfall.SelectedNode is OutfallNode)
            {
                float val;
                OutfallNode of = (OutfallNode)tvOutfall.SelectedNode;
                val = 0f;
                try
                {
                    val = float.Parse(txtOFz.Text);
                }
                catch (Exception ex)
                {
                    val = 0f;
                }
                if (of.m_depth != val)
                    GlobalData.m_simrequired = true;
                of.m_depth = val;
            }
        }

        private void txtOFy_Leave(object sender, EventArgs e)
        {
            // Unreadable Y position falls back to 0.
            if (tvOutfall.SelectedNode is OutfallNode)
            {
                float val;
                OutfallNode of = (OutfallNode)tvOutfall.SelectedNode;
                val = 0f;
                try
                {
                    val = float.Parse(txtOFy.Text);
                }
                catch (Exception ex)
                {
                    val = 0f;
                }
                if (of.m_y != val)
                    GlobalData.m_simrequired = true;
                of.m_y = val;
            }
        }

        private void txtOFx_Leave(object sender, EventArgs e)
        {
            // Unreadable X position falls back to 0.
            if (tvOutfall.SelectedNode is OutfallNode)
            {
                float val;
                OutfallNode of = (OutfallNode)tvOutfall.SelectedNode;
                val = 0f;
                try
                {
                    val = float.Parse(txtOFx.Text);
                }
                catch (Exception ex)
                {
                    val = 0f;
                }
                if (of.m_x != val)
                    GlobalData.m_simrequired = true;
                of.m_x = val;
            }
        }

        private void tsbStartSimVJ_Click(object sender, EventArgs e)
        {
            Process proc;
            int iangle=0;
            // m_VJsimulating makes a second click do nothing until vjsim_exited clears the flag.
            if (!GlobalData.m_VJsimulating)
            {
                int i;
                try
                {
                    // The angle is truncated to an integer, so "92.7" gives 92. If the text does
                    // not parse, nothing is written and nothing starts.
                    iangle = (int)float.Parse(txtAmbientAngle.Text);
                }
                catch (Exception ex0)
                {
                    MessageBox.Show("Please define ambient current angle before simulation.", "Simulation");
                    return;
                }
                // UDF is a relative path, so it goes in the process's current directory. That is
                // also where vjsim_exited later reads VISJET.DAT and SUSPEND. Each outfall appends
                // its part in tree order.
                System.IO.StreamWriter sw = new System.IO.StreamWriter("UDF");
                try
                {
                    for (i = 0; i < tvOutfall.Nodes.Count; i++)
                        ((OutfallNode)tvOutfall.Nodes[i]).WriteUDF(sw, this.gridAmbient,iangle);
                }
                finally
                {
                    sw.Close();
                }
                // The flag is set before Start and is reset only if Start throws.
                // EnableRaisingEvents is required for Exited to fire at all.
                GlobalData.m_VJsimulating = true;

                proc = new Process();
                try
                {
                    proc.StartInfo.FileName = Application.StartupPath + "\\sys\\JETLAG2K.EXE";
                    proc.StartInfo.CreateNoWindow = true;
                    proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    proc.EnableRaisingEvents = true;
                    proc.Exited += new EventHandler(vjsim_exited);
                    proc.Start();
                }
                catch (Win32Exception ex)
                {
                    GlobalData.m_VJsimulating = false;
                    // Native error 2 is the Win32 file-not-found code, which is reported with its
                    // own message.
                    if (ex.NativeErrorCode == 2)
                        MessageBox.Show("JETLAG simulator jetlag2k.exe not found.", "Simulation Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show(ex.Message, "Simulation Error",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void landformToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each view toggle flips its flag and mirrors it in the clicked menu item's check
            // mark.
            m_showlandform = !m_showlandform;
            ((ToolStripMenuItem)sender).Checked = m_showlandform;
        }

        private void waterSurfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_showsurface = !m_showsurface;
            ((ToolStripMenuItem)sender).Checked = m_showsurface;
        }

        private void outfallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_showoutfall = !m_showoutfall;
            ((ToolStripMenuItem)sender).Checked = m_showoutfall;
        }

        private void seaFloorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_showseafloor = !m_showseafloor;
            ((ToolStripMenuItem)sender).Checked = m_showseafloor;
        }

        private void btnPickLocation_Click(object sender, EventArgs e)
        {
            // Stores the node to be placed and raises the picking flag. Selecting any node in the
            // tree clears the flag through AfterSelect.
            GlobalData.m_pickingoutfall = tvOutfall.SelectedNode;
            GlobalData.m_pickingoutfallpos = true;
        }

        private void txtAmbientAngle_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke in the angle box marks the simulation as required, even if the value
            // ends up unchanged.
            GlobalData.m_simrequired = true;
        }

        private void viewSUSPENDFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i;
            string[] sa;
            string str = null;

            // SUSPEND is read from the current directory, the folder where the JETLAG run writes
            // its outputs. Its lines are joined with "\n" for display.
            if (System.IO.File.Exists("SUSPEND") == false)
            {
                MessageBox.Show("SUSPEND file does not exists.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            sa = System.IO.File.ReadAllLines("SUSPEND");
            for (i = 0; i < sa.Length; i++)
                str += sa[i] + "\n";

            frmSuspend s = new frmSuspend(str);
            s.ShowDialog();
            
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout a = new frmAbout();
            a.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void simulationControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSimProcess f = new frmSimProcess();
            f.ShowDialog();

            // After the control dialog closes, DESA is assumed idle and its tools are reset. Then
            // simrec is checked again, the same way as on open, in case a run for this project is
            // still alive. Unlike the open handler, this check leaves the JETLAG menu item alone
            // and shows no warning.
            if (GlobalData.m_current_scenario != null)
            {
                tsbStartSim.Enabled = true;
                tsbStopSim.Enabled = false;
                startNearandfarfieldDESASimulationToolStripMenuItem.Enabled = true;
                stopDESASimulationToolStripMenuItem.Enabled = false;

                //Check if DESA is simulating this current scenario outside of raltelin
                //because raltelin might be relaunched.
                String strAppDir;
                int pid;
                strAppDir = Application.StartupPath + "\\sys";

                OleDbConnection cn;
                OleDbCommand cmd;
                OleDbDataReader reader;

                cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source='" + strAppDir + "\\simrec.mdb';User ID=Admin;Password=;");

                cn.Open();
                try
                {
                    cmd = new OleDbCommand("select * from sim where sim_project=@proj and sim_folder=@folder and sim_status=0", cn);

                    cmd.Parameters.AddWithValue("@proj", GlobalData.m_current_scenario.GetProjectFilename());
                    cmd.Parameters.AddWithValue("@folder", GlobalData.m_current_scenario.GetProjectFolder());

                    reader = cmd.ExecuteReader();
                    if (reader.Read())
                    {
                        while (true)
                        {
                            pid = (int)reader["sim_pid"];

                            CommServer c = (CommServer)
                                Activator.GetObject(typeof(CommServer), "tcp://localhost:10326/CommServer");
                            bool isalive = c.IsAlive(pid);
                        
                            if (!isalive)
                            {
                                if (reader.Read()) continue;
                                break;
                            }
                       
                            GlobalData.m_current_scenario.SetDESASimulation(true, pid);
                            tsbStartSim.Enabled = false;
                            tsbStopSim.Enabled = true;
                            startNearandfarfieldDESASimulationToolStripMenuItem.Enabled = false;
                            stopDESASimulationToolStripMenuItem.Enabled = true;
                            this.progresstimer.Enabled = true;
                            break;
                        }
                    }
                }
                finally
                {
                    cn.Close();
                }
            }
        }

        private void dataPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_showdatapoint = !m_showdatapoint;
            ((ToolStripMenuItem)sender).Checked = m_showdatapoint;
        }

        private void startNearfieldJETLAGSimulationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu items for starting and stopping runs forward to the toolbar buttons, so
            // each action is implemented in one handler.
            this.tsbStartSimVJ.PerformClick();
        }

        private void startNearandfarfieldDESASimulationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tsbStartSim.PerformClick();
        }

        private void tsbStopSim_Click(object sender, EventArgs e)
        {
            int pid = GlobalData.m_current_scenario.GetPID();

            // Anything other than No goes ahead. With Yes/No buttons, that means only Yes.
            if (MessageBox.Show("Confirm to cancel current DESA simulation (PID: " + pid + ")?",
                "Cancelling DESA Simulation",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
            {
                Process proc;
                // The recorded process is killed by its pid, and then its simrec rows are moved
                // from status 0 to 2. Status 0 rows are the ones the start and open checks treat
                // as live.
                proc = Process.GetProcessById(pid);
                proc.Kill();
                
                OleDbConnection cn;
                OleDbDataAdapter adapter;
                String strAppDir;
                DataSet dsTmp;
                int i;

                strAppDir = Application.StartupPath + "\\sys";
                cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source='" + strAppDir + 
                    "\\simrec.mdb';User ID=Admin;Password=;");

                adapter = new OleDbDataAdapter("select * from sim where sim_status=0 and sim_pid=@pid", cn);
                
                adapter.SelectCommand.Parameters.Add("@pid", OleDbType.Integer).Value =
                            GlobalData.m_current_scenario.GetPID();
                dsTmp = new DataSet();
                // The command builder is never called directly, but creating it attaches it to the
                // adapter, and that gives adapter.Update the UPDATE command it needs to write the
                // changed status back.
                OleDbCommandBuilder cmdb = new OleDbCommandBuilder(adapter);
                adapter.Fill(dsTmp, "sim");

                for (i = 0; i < dsTmp.Tables["sim"].Rows.Count; i++)
                    dsTmp.Tables["sim"].Rows[i]["sim_status"] = 2;

                adapter.Update(dsTmp, "sim");

                // The tools and the progress display go back to idle, and polling stops.
                tsbStartSim.Enabled = true;
                tsbStopSim.Enabled = false;
                startNearandfarfieldDESASimulationToolStripMenuItem.Enabled = true;
                stopDESASimulationToolStripMenuItem.Enabled = false;
                this.progresstimer.Enabled = false;
                this.tsProgress.Value = 0;
                this.tsProgress.ToolTipText = null;
                this.tsRemain.Text = null;
            }
        }

        private void stopDESASimulationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tsbStopSim.PerformClick();
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void tsbNewProj_Click(object sender, EventArgs e)
        {
            this.newToolStripMenuItem.PerformClick();
        }

        private void tsbOpenProj_Click(object sender, EventArgs e)
        {
            this.openToolStripMenuItem.PerformClick();
        }

        private void tsbSaveProj_Click(object sender, EventArgs e)
        {
            this.saveToolStripMenuItem.PerformClick();
        }

        private void tsbSimControl_Click(object sender, EventArgs e)
        {
            this.simulationControlToolStripMenuItem.PerformClick();  
        }

        private void txtOFTemperature_TextChanged(object sender, EventArgs e)
        {
            float val;
            try
            {
                // A temperature of 0, or text that does not parse, relabels the neighbouring box
                // as density; any other value labels it salinity. Only the label changes, and the
                // stored field stays m_salinity.
                val = float.Parse(txtOFTemperature.Text);
                if (val == 0.0) lblSalinity.Text = "Density (g/mL)";
                else lblSalinity.Text = "Salinity (ppt)";
            }
            catch (Exception ex)
            {
                lblSalinity.Text = "Density (g/mL)";
            }
        }

        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The properties dialog opens only while a scenario is loaded.
            if(GlobalData.m_current_scenario!=null)
                new frmProp(GlobalData.m_current_scenario).ShowDialog();
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process proc;
            string helpfile;
            string strp;

            // help.pdf beside the executable is passed in quotes, after viewer open parameters
            // that ask for the bookmarks pane and no toolbar or status bar.
            helpfile = Application.StartupPath + "\\help.pdf";

            strp = "/A \"pagemode=bookmarks&toolbar=0&statusbar=0&messages=0&navpanes=1\" " + "\"" + helpfile + "\"";
            
            proc = new Process();
            try
            {
                proc.StartInfo.FileName = "Acrobat.exe";
                proc.StartInfo.Arguments = strp;
                proc.Start();
            }
            catch (Win32Exception ex)
            {
                // Native error 2 means the viewer executable was not found.
                if (ex.NativeErrorCode == 2)
                    MessageBox.Show("Acrobat reader is not found. Please install Acrobat reader downloadable from www.adobe.com.", "Help Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(ex.Message, "Help Error",
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void progresstimer_Tick(object sender, EventArgs e)
        {
            Scenario s = GlobalData.m_current_scenario;

            // The timer fires every 10 s (Interval 10000) and polls the controller only while the
            // current scenario has a DESA run attached.
            if (s!=null && s.IsDESASimulating())
            {
                CommServer c = (CommServer)
                            Activator.GetObject(typeof(CommServer), "tcp://localhost:10326/CommServer");
                float pr;
                bool isalive=false;
                try
                {
                    // If the liveness call throws, for example because the controller is
                    // unreachable, the run is treated as ended and the display is reset.
                    isalive = c.IsAlive(s.GetPID());
                }
                catch (Exception ex)
                {
                }
                if (isalive)
                {
                  
                    pr = c.GetProcessFraction(s.GetPID());
                    float estimatedtime;
                    estimatedtime = c.EstimatedRemainingSeconds(s.GetPID());
                    TimeSpan ts = TimeSpan.FromSeconds(estimatedtime);
                    // The bar's Maximum is 1000, so a fraction of 0.4237 gives a value of 423 and
                    // the tooltip "42.4%".
                    this.tsProgress.Value = (int)(pr * 1000.0);
                    float percent;
                    percent = (float)(pr * 100.0);
                    this.tsProgress.ToolTipText = percent.ToString("0.0") + "%";
                    // The remaining time is shown at the coarsest fitting unit. A negative span
                    // shows nothing. 5400 s shows "1.5 hr.", 900 s shows "15 min.", 150 s shows "2
                    // min. 30 sec.", and 45 s shows "45 sec.".
                    if (ts.TotalHours < 0d) this.tsRemain.Text = null;
                    else if (ts.TotalHours > 1)
                        this.tsRemain.Text = ts.TotalHours.ToString("0.0") + " hr.";
                    else if (ts.TotalMinutes > 10)
                        this.tsRemain.Text = ts.Minutes + " min.";
                    else if (ts.TotalMinutes > 1)
                        this.tsRemain.Text = ts.Minutes + " min. " + ts.Seconds + " sec.";
                    else
                        this.tsRemain.Text = ts.Seconds + " sec.";
                }
                else
                {
                    //inform user that the simulation is no longer running
                    //and terminate the timer task.
                    tsbStartSim.Enabled = true;
                    tsbStopSim.Enabled = false;
                    startNearandfarfieldDESASimulationToolStripMenuItem.Enabled = true;
                    stopDESASimulationToolStripMenuItem.Enabled = false;
                    // Disabling the timer ends polling. A later DESA start, or finding a live run
                    // on open, enables it again.
                    this.progresstimer.Enabled = false;
                    this.tsProgress.Value = 0;
                    this.tsProgress.ToolTipText = null;
                    this.tsRemain.Text = null;
                }
            }
        }
        
        private void tsbClip_Click(object sender, EventArgs e)
        {
            // Clipping is a global toggle, and the button's checked state mirrors it.
            GlobalData.m_clip = !GlobalData.m_clip;
            this.tsbClip.Checked = GlobalData.m_clip;
        }

        private void diskProp_OnClosed(object sender, EventArgs e)
        {
            // Clearing the reference lets the next pick create a new window instead of closing one
            // that is already gone.
            m_diskprop = null;
        }

        private void OpenGL_OnLeftButtonDown(int mx, int my)
        {
            downx = mx;
            downy = my;
        }

        private void OpenGL_OnLeftButtonUp(int mx, int my, bool moved)
        {
           // Releasing the left button ends any clip-plane move or rotation in progress.
           GlobalData.m_movingclip = false;
           GlobalData.m_rotatingclip = false;
        }

        private void tsbVisualize_Click(object sender, EventArgs e)
        {
            Process proc;
            String str = null;
           
            Process[] procs;
            int i;
        
            // _sim.txt in the current directory is treated as the sign of a finished run; without
            // it, nothing starts.
            if (!System.IO.File.Exists("_sim.txt"))
            {
                MessageBox.Show("Simulation is either not complete or ended prematurely. Please do the simulation again.", "Visualization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Any running vjvisualizer processes are killed first, so only one visualizer shows
            // the current project.
            procs = Process.GetProcessesByName("vjvisualizer");
            for (i = 0; i < procs.Length; i++)
                procs[i].Kill();

            Cursor = Cursors.WaitCursor;

            proc = new Process();
            try
            {
                // The project path is built from the scenario's folder and file name.
                str = GlobalData.m_current_scenario.GetProjectFolder()+"\\"+GlobalData.m_current_scenario.GetProjectFilename();
                proc.StartInfo.FileName = Application.StartupPath + "\\vjvisualizer.exe";
                proc.StartInfo.WorkingDirectory = Application.StartupPath;
                // The visualizer gets the project path with its extension changed to .vjx, quoted.
                proc.StartInfo.Arguments = "\"" +
                    System.IO.Path.ChangeExtension(str,".vjx") + "\"";
                proc.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Visualization Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor = Cursors.Default;
        }

        private void farfieldVisualizationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.tsbVisualize.PerformClick();
        }

        /// <summary>
        /// Sets up the shared state: the main form, status label and tree, the clip plane buffers,
        /// the preset locations of locations.xml (indexed by their id), the performance counter's
        /// frequency, the view flags from the View menu and the 3D view's events.
        /// </summary>
        private unsafe void frmMain_Load(object sender, EventArgs e)
        {
            GlobalData.m_mainform = this;
            GlobalData.m_statuslabel = toolStripStatusLabel1;
            GlobalData.m_tvoutfall = tvOutfall;
            // Native buffers for the clip plane's four coefficients and the clip centre's three
            // coordinates. The open handler fills both from the first outfall.
            GlobalData.m_clipplane = (double*)Module1.@new(4 * sizeof(double));
            GlobalData.m_clipcenter = (double*)Module1.@new(3 * sizeof(double));

            // locations.xml sits beside the executable. Each location's numbers are parsed in the
            // current culture, and its strings are copied into fixed native fields.
            GlobalData.m_locations = new ArrayList();
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(Application.StartupPath, "locations.xml"));
            foreach (XmlElement elem in doc.DocumentElement.GetElementsByTagName("location"))
            {
                Location* location = Module1.InitLocation((Location*)Module1.@new((uint)sizeof(Location)));
                location->X = float.Parse(elem.GetAttribute("x"));
                location->Y = float.Parse(elem.GetAttribute("y"));
                location->rot_focus_x = float.Parse(elem.GetAttribute("focusx"));
                location->rot_focus_y = float.Parse(elem.GetAttribute("focusy"));
                location->internal_resize = byte.Parse(elem.GetAttribute("internalresize"));
                CopyString(elem.GetAttribute("name"), location->name);
                CopyString(elem.GetAttribute("texture"), location->texture);
                CopyString(elem.GetAttribute("folder"), location->folder);
                // The list is indexed by each location's id, and gaps are filled with IntPtr.Zero.
                // For example, ids 0 and 3 give [loc0, Zero, Zero, loc3]. A repeated id overwrites
                // the earlier entry.
                int id = int.Parse(elem.GetAttribute("id"));
                while (GlobalData.m_locations.Count <= id) GlobalData.m_locations.Add(IntPtr.Zero);
                GlobalData.m_locations[id] = (IntPtr)location;
            }

            long frequency;
            // The counter frequency is stored once here. tsbGrowingJets_Click divides counter
            // values by it to get seconds.
            Module1.QueryPerformanceFrequency((_LARGE_INTEGER*)&frequency);
            GlobalData.m_i64Frequency = frequency;

            // The flags start from the designer's check marks: landform, sea floor and outfall are
            // on, while surface and data points are off.
            m_showlandform = landformToolStripMenuItem.Checked;
            m_showsurface = waterSurfaceToolStripMenuItem.Checked;
            m_showseafloor = seaFloorToolStripMenuItem.Checked;
            m_showoutfall = outfallToolStripMenuItem.Checked;
            m_showdatapoint = dataPointToolStripMenuItem.Checked;

            // The view's mouse and pick events are wired here; they need OpenGL, which the
            // constructor has already created.
            OpenGL.OnLeftButtonDown += new OpenGLView.OnLeftButtonDownEventHandler(OpenGL_OnLeftButtonDown);
            OpenGL.OnLeftButtonUp += new OpenGLView.OnLeftButtonUpEventHandler(OpenGL_OnLeftButtonUp);
            OpenGL.OnPickRender += new OpenGLView.OnPickRenderEventHandler(OpenGL_OnPickRender);
            OpenGL.OnAfterPick += new OpenGLView.OnAfterPickEventHandler(OpenGL_OnAfterPick);

            splash.Close();
            toolStripStatusLabel1.Text = "Ready";
        }

        // Copies a string into a native 256-character field, NUL-terminated.
        private static unsafe void CopyString(string s, sbyte* field)
        {
            int i;
            // At most 255 characters are copied, and each one is narrowed to its low byte. A
            // 300-character name keeps its first 255 characters and gets the terminator at index
            // 255; an empty string leaves only the terminator.
            for (i = 0; i < s.Length && i < 255; i++) field[i] = (sbyte)s[i];
            field[i] = 0;
        }

        /// <summary>
        /// Draws one frame of the 3D view.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // timer1 ticks every 33 ms. Data points are drawn after the scene and before the
            // buffer swap, so they show up in the same frame.
            Module1.view_update();
            Module1.display_callback();
            if (m_showdatapoint && GlobalData.m_current_scenario != null)
                GlobalData.m_current_scenario.RenderDataPoints(GlobalData.m_viewdist);
            OpenGL.SwapOpenGLBuffers();
        }

        /// <summary>
        /// Toggles the growing-jets animation; turning it on starts the animation's clock now.
        /// </summary>
        private unsafe void tsbGrowingJets_Click(object sender, EventArgs e)
        {
            // Turning the animation off leaves the stored start values as they are. Turning it on
            // stores the start in seconds: a count of 5,000,000 at 10,000,000 Hz gives 0.5.
            tsbGrowingJets.Checked = !tsbGrowingJets.Checked;
            if (tsbGrowingJets.Checked)
            {
                long count;
                Module1.QueryPerformanceCounter((_LARGE_INTEGER*)&count);
                GlobalData.m_i64BeginCount = count;
                GlobalData.m_jetanimbegintime = (float)((double)count / GlobalData.m_i64Frequency);
            }
        }

        /// <summary>
        /// Runs when JETLAG2K.EXE exits, on the process's thread: the work is handed to the form's
        /// thread. The results go from VISJET.DAT and SUSPEND into the jets' disks.
        /// </summary>
        private void vjsim_exited(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // BeginInvoke runs this same method again on the form's thread with the original
                // arguments, so the code below always runs there.
                BeginInvoke(new EventHandler(vjsim_exited), sender, e);
                return;
            }
            Process proc = (Process)sender;
            int result = 0;
            if (proc.ExitCode != 0)
            {
                result = proc.ExitCode;
                MessageBox.Show("JETLAG simulation failed (exit code " + proc.ExitCode + ").", "Simulation Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                StreamReader visdata = new StreamReader("VISJET.DAT");
                StreamReader suspend = new StreamReader("SUSPEND");
                // The two readers are shared across the loop, so each outfall reads on from where
                // the previous one stopped. Like WriteUDF, the loop goes in tree order. It stops
                // at the first non-zero result, and −1 is reported as a fully diluted plume.
                for (int i = 0; i < tvOutfall.Nodes.Count && result == 0; i++)
                    result = ((OutfallNode)tvOutfall.Nodes[i]).ReadVJDATA(visdata, suspend);
                visdata.Close();
                suspend.Close();
                if (result == -1)
                    MessageBox.Show("The plume is fully diluted.", "Simulation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // The running flag is always released. The flag that requires a new simulation is
            // cleared only when the run succeeded and every outfall read back 0.
            GlobalData.m_VJsimulating = false;
            if (result == 0)
                GlobalData.m_simrequired = false;
            toolStripStatusLabel1.Text = "Ready";
        }

        /// <summary>
        /// Starts the near-and-far-field run: it needs a current near-field result. The project is
        /// saved, each plume placed in the model grid, efdc.inp written from efdc.template with the
        /// generated rows after their card headers, the .vjx written, and the run handed to the
        /// simulation controller and recorded in simrec.
        /// </summary>
        private unsafe void tsbStartSim_Click(object sender, EventArgs e)
        {
            Scenario s = GlobalData.m_current_scenario;
            if (GlobalData.m_simrequired)
            {
                MessageBox.Show("The outfall structure or the ambient conditions have changed. Please run the near-field JETLAG simulation first.",
                    "Simulation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The project is saved first. UpdateCellIndex places each plume before the rows that
            // depend on it are built.
            s.Save(tvOutfall, gridAmbient, txtAmbientAngle);
            s.UpdateCellIndex(tvOutfall);

            string[] lines = File.ReadAllLines(s.GetProjectFolder() + "\\efdc.template");
            StreamWriter sw = new StreamWriter(s.GetProjectFolder() + "\\efdc.inp");
            foreach (string line in lines)
            {
                sw.WriteLine(line);
                // The card is the first space-separated token of the line just written, so "C27A"
                // and "C27" stay distinct. The id counter restarts at 1 for each template line and
                // is passed by address, so numbering continues from one outfall to the next within
                // a card.
                string card = line.Split(' ')[0];
                int id = 1;
                for (int i = 0; i < tvOutfall.Nodes.Count; i++)
                {
                    OutfallNode of = (OutfallNode)tvOutfall.Nodes[i];
                    switch (card)
                    {
                        case "C27": sw.Write(of.BuildSourceRows(&id)); break;
                        case "C27A": sw.Write(of.BuildNumberedSourceRows(&id)); break;
                        case "C28": sw.Write(of.BuildFlowRows(&id)); break;
                        case "C29": sw.Write(of.BuildAmbientRows()); break;
                        case "C30": sw.Write(of.BuildZeroRows()); break;
                    }
                }
            }
            sw.Close();
            s.WriteVJX(tvOutfall);

            CommServer c = (CommServer)Activator.GetObject(typeof(CommServer), "tcp://localhost:10326/CommServer");
            // The controller returns the pid of the run it started. The new simrec row's status 0
            // is what the open and control checks look for.
            int pid = c.NewSimulation(s.GetProjectFolder(), 0);

            OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source='" + Application.StartupPath + "\\sys" + "\\simrec.mdb';User ID=Admin;Password=;");
            cn.Open();
            OleDbCommand cmd = new OleDbCommand("insert into sim (sim_project, sim_folder, sim_pid, sim_status) values (@proj, @folder, @pid, 0)", cn);
            cmd.Parameters.AddWithValue("@proj", s.GetProjectFilename());
            cmd.Parameters.AddWithValue("@folder", s.GetProjectFolder());
            cmd.Parameters.AddWithValue("@pid", pid);
            cmd.ExecuteNonQuery();
            cn.Close();

            // With the run attached, DESA start is locked and stop is enabled. The progress timer
            // then polls the controller until the run ends.
            s.SetDESASimulation(true, pid);
            tsbStartSim.Enabled = false;
            tsbStopSim.Enabled = true;
            startNearandfarfieldDESASimulationToolStripMenuItem.Enabled = false;
            stopDESASimulationToolStripMenuItem.Enabled = true;
            this.progresstimer.Enabled = true;
        }

        /// <summary>
        /// Names each jet's disks for picking, the jets numbered in tree order.
        /// </summary>
        private void OpenGL_OnPickRender()
        {
            // The jet counter restarts at 0 before each pick pass, so the ids that DrawForPick
            // gives in tree order match the ids that OpenGL_OnAfterPick reads back. Riser jets are
            // visited inside their riser's position.
            GlobalData.m_jetidcount = 0;
            foreach (OutfallNode of in tvOutfall.Nodes)
                foreach (TreeNode node in of.Nodes)
                    if (node is RiserNode)
                        foreach (JetNode jt in node.Nodes) jt.DrawForPick();
                    else
                        ((JetNode)node).DrawForPick();
        }

        /// <summary>
        /// Takes the nearest hit (each record: name count, depth range, jet id, disk id), selects
        /// that disk and shows its properties.
        /// </summary>
        private unsafe bool OpenGL_OnAfterPick(int hits, uint* selectBuf)
        {
            uint* record = selectBuf;
            uint nearest = uint.MaxValue;
            int jetid = -1, diskid = -1;
            // Only hits carrying at least two names (jet and disk) are considered, and the
            // smallest minimum depth wins. For example, the record {2, 100, 200, 5, 7} gives jet 5
            // and disk 7, and the next record starts 3 + 2 = 5 entries later.
            for (int i = 0; i < hits; i++)
            {
                if (record[0] >= 2 && record[1] < nearest)
                {
                    nearest = record[1];
                    jetid = (int)record[3];
                    diskid = (int)record[4];
                }
                record += 3 + record[0];
            }
            if (jetid < 0) return false;

            m_selecteddisk = null;
            m_selecteddiskid = diskid;
            // SelectDisk is called on every outfall, even after a match has been found, and the
            // first disk returned is the one kept.
            foreach (OutfallNode of in tvOutfall.Nodes)
            {
                JetDisk disk = of.SelectDisk(jetid, diskid);
                if (m_selecteddisk == null) m_selecteddisk = disk;
            }
            if (m_selecteddisk == null) return false;
            // An open properties window is closed before the new one is shown. The Closed handler
            // clears the field, so at most one window stays open.
            if (m_diskprop != null) m_diskprop.Close();
            m_diskprop = new frmDiskProp(m_selecteddisk);
            m_diskprop.Closed += new EventHandler(diskProp_OnClosed);
            m_diskprop.Show(this);
            return true;
        }
    }
}
