namespace raltelin
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.landformToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.waterSurfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seaFloorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outfallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.viewSUSPENDFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.farfieldVisualizationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simulationControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startNearfieldJETLAGSimulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.startNearandfarfieldDESASimulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopDESASimulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtAmbientAngle = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnDeleteAmbient = new System.Windows.Forms.Button();
            this.btnNewAmbient = new System.Windows.Forms.Button();
            this.gridAmbient = new System.Windows.Forms.DataGridView();
            this.amb_depth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amb_salinity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amb_temp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amb_current = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.tvOutfall = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupOutfall = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.btnEvenDistRiser = new System.Windows.Forms.Button();
            this.txtOFx = new System.Windows.Forms.TextBox();
            this.btnNewJetInOutfall = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.btnNewRiserInOutfall = new System.Windows.Forms.Button();
            this.txtOFy = new System.Windows.Forms.TextBox();
            this.btnDeleteOutfall = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtOFz = new System.Windows.Forms.TextBox();
            this.txtOFDistance = new System.Windows.Forms.TextBox();
            this.btnPickLocation = new System.Windows.Forms.Button();
            this.lblOFWidthOrRadius = new System.Windows.Forms.Label();
            this.txtOFAngle = new System.Windows.Forms.TextBox();
            this.txtOFWidth = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOFLength = new System.Windows.Forms.TextBox();
            this.lblConc = new System.Windows.Forms.Label();
            this.txtOFDye = new System.Windows.Forms.TextBox();
            this.lblSalinity = new System.Windows.Forms.Label();
            this.txtOFSalinity = new System.Windows.Forms.TextBox();
            this.txtOFTemperature = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOFTotalFlow = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupJet = new System.Windows.Forms.GroupBox();
            this.btnNewJet = new System.Windows.Forms.Button();
            this.btnDeleteJet = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtJTHAngle = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtJTVAngle = new System.Windows.Forms.TextBox();
            this.lblJTPortHeightOrDistance = new System.Windows.Forms.Label();
            this.txtJTPortHeight = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtJTDiameter = new System.Windows.Forms.TextBox();
            this.txtJTFlow = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnCreateOutfallWithoutRiser = new System.Windows.Forms.Button();
            this.groupRiser = new System.Windows.Forms.GroupBox();
            this.btnEvenDistJets = new System.Windows.Forms.Button();
            this.btnNewJetInRiser = new System.Windows.Forms.Button();
            this.btnNewRiser = new System.Windows.Forms.Button();
            this.btnDeleteRiser = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRIBottomRadius = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRITopRadius = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRIHeight = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRIDistance = new System.Windows.Forms.TextBox();
            this.txtRIFlow = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnCreateOutfallWithRiser = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsbNewProj = new System.Windows.Forms.ToolStripButton();
            this.tsbOpenProj = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveProj = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbGrowingJets = new System.Windows.Forms.ToolStripButton();
            this.tsbVisualize = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsbClip = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClipSetPosition = new System.Windows.Forms.ToolStripButton();
            this.tscboClipPlaneStyle = new System.Windows.Forms.ToolStripComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbStartSimVJ = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStartSim = new System.Windows.Forms.ToolStripButton();
            this.tsbStopSim = new System.Windows.Forms.ToolStripButton();
            this.tsProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.tsRemain = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSimControl = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.progresstimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAmbient)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupOutfall.SuspendLayout();
            this.groupJet.SuspendLayout();
            this.groupRiser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.optionToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(917, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator5,
            this.propertiesToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.newToolStripMenuItem.Text = "&New...";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(133, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Enabled = false;
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.propertiesToolStripMenuItem.Text = "&Properties...";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.landformToolStripMenuItem,
            this.waterSurfaceToolStripMenuItem,
            this.seaFloorToolStripMenuItem,
            this.outfallToolStripMenuItem,
            this.dataPointToolStripMenuItem,
            this.toolStripSeparator8,
            this.viewSUSPENDFileToolStripMenuItem,
            this.toolStripSeparator9,
            this.farfieldVisualizationToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // landformToolStripMenuItem
            // 
            this.landformToolStripMenuItem.Checked = true;
            this.landformToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.landformToolStripMenuItem.Name = "landformToolStripMenuItem";
            this.landformToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.landformToolStripMenuItem.Text = "&Landform";
            this.landformToolStripMenuItem.Click += new System.EventHandler(this.landformToolStripMenuItem_Click);
            // 
            // waterSurfaceToolStripMenuItem
            // 
            this.waterSurfaceToolStripMenuItem.Name = "waterSurfaceToolStripMenuItem";
            this.waterSurfaceToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.waterSurfaceToolStripMenuItem.Text = "Water &Surface";
            this.waterSurfaceToolStripMenuItem.Click += new System.EventHandler(this.waterSurfaceToolStripMenuItem_Click);
            // 
            // seaFloorToolStripMenuItem
            // 
            this.seaFloorToolStripMenuItem.Checked = true;
            this.seaFloorToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.seaFloorToolStripMenuItem.Name = "seaFloorToolStripMenuItem";
            this.seaFloorToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.seaFloorToolStripMenuItem.Text = "Sea &Floor";
            this.seaFloorToolStripMenuItem.Click += new System.EventHandler(this.seaFloorToolStripMenuItem_Click);
            // 
            // outfallToolStripMenuItem
            // 
            this.outfallToolStripMenuItem.Checked = true;
            this.outfallToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.outfallToolStripMenuItem.Name = "outfallToolStripMenuItem";
            this.outfallToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.outfallToolStripMenuItem.Text = "&Outfall";
            this.outfallToolStripMenuItem.Click += new System.EventHandler(this.outfallToolStripMenuItem_Click);
            // 
            // dataPointToolStripMenuItem
            // 
            this.dataPointToolStripMenuItem.Name = "dataPointToolStripMenuItem";
            this.dataPointToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.dataPointToolStripMenuItem.Text = "&Data Point";
            this.dataPointToolStripMenuItem.Click += new System.EventHandler(this.dataPointToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(184, 6);
            // 
            // viewSUSPENDFileToolStripMenuItem
            // 
            this.viewSUSPENDFileToolStripMenuItem.Name = "viewSUSPENDFileToolStripMenuItem";
            this.viewSUSPENDFileToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.viewSUSPENDFileToolStripMenuItem.Text = "View &SUSPEND File...";
            this.viewSUSPENDFileToolStripMenuItem.Click += new System.EventHandler(this.viewSUSPENDFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(184, 6);
            // 
            // farfieldVisualizationToolStripMenuItem
            // 
            this.farfieldVisualizationToolStripMenuItem.Name = "farfieldVisualizationToolStripMenuItem";
            this.farfieldVisualizationToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.farfieldVisualizationToolStripMenuItem.Text = "Far-field &Visualization";
            this.farfieldVisualizationToolStripMenuItem.Click += new System.EventHandler(this.farfieldVisualizationToolStripMenuItem_Click);
            // 
            // optionToolStripMenuItem
            // 
            this.optionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.simulationControlToolStripMenuItem,
            this.startNearfieldJETLAGSimulationToolStripMenuItem,
            this.toolStripSeparator2,
            this.startNearandfarfieldDESASimulationToolStripMenuItem,
            this.stopDESASimulationToolStripMenuItem});
            this.optionToolStripMenuItem.Name = "optionToolStripMenuItem";
            this.optionToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.optionToolStripMenuItem.Text = "&Simulation";
            // 
            // simulationControlToolStripMenuItem
            // 
            this.simulationControlToolStripMenuItem.Name = "simulationControlToolStripMenuItem";
            this.simulationControlToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.simulationControlToolStripMenuItem.Text = "&Simulation Control...";
            this.simulationControlToolStripMenuItem.Click += new System.EventHandler(this.simulationControlToolStripMenuItem_Click);
            // 
            // startNearfieldJETLAGSimulationToolStripMenuItem
            // 
            this.startNearfieldJETLAGSimulationToolStripMenuItem.Enabled = false;
            this.startNearfieldJETLAGSimulationToolStripMenuItem.Name = "startNearfieldJETLAGSimulationToolStripMenuItem";
            this.startNearfieldJETLAGSimulationToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.startNearfieldJETLAGSimulationToolStripMenuItem.Text = "Start &JETLAG Simulation";
            this.startNearfieldJETLAGSimulationToolStripMenuItem.Click += new System.EventHandler(this.startNearfieldJETLAGSimulationToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(197, 6);
            // 
            // startNearandfarfieldDESASimulationToolStripMenuItem
            // 
            this.startNearandfarfieldDESASimulationToolStripMenuItem.Enabled = false;
            this.startNearandfarfieldDESASimulationToolStripMenuItem.Name = "startNearandfarfieldDESASimulationToolStripMenuItem";
            this.startNearandfarfieldDESASimulationToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.startNearandfarfieldDESASimulationToolStripMenuItem.Text = "Start &DESA Simulation";
            this.startNearandfarfieldDESASimulationToolStripMenuItem.Click += new System.EventHandler(this.startNearandfarfieldDESASimulationToolStripMenuItem_Click);
            // 
            // stopDESASimulationToolStripMenuItem
            // 
            this.stopDESASimulationToolStripMenuItem.Enabled = false;
            this.stopDESASimulationToolStripMenuItem.Name = "stopDESASimulationToolStripMenuItem";
            this.stopDESASimulationToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.stopDESASimulationToolStripMenuItem.Text = "Stop D&ESA Simulation";
            this.stopDESASimulationToolStripMenuItem.Click += new System.EventHandler(this.stopDESASimulationToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.contentsToolStripMenuItem.Text = "&Contents...";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.aboutToolStripMenuItem.Text = "&About Visjet...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(917, 820);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 24);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(917, 845);
            this.toolStripContainer1.TabIndex = 1;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip2);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip3);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel1.Enabled = false;
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer1.Size = new System.Drawing.Size(917, 820);
            this.splitContainer1.SplitterDistance = 249;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer2.Size = new System.Drawing.Size(249, 820);
            this.splitContainer2.SplitterDistance = 174;
            this.splitContainer2.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtAmbientAngle);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.btnDeleteAmbient);
            this.groupBox1.Controls.Add(this.btnNewAmbient);
            this.groupBox1.Controls.Add(this.gridAmbient);
            this.groupBox1.Location = new System.Drawing.Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(234, 168);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ambient Parameters";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(217, 144);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(11, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "°";
            // 
            // txtAmbientAngle
            // 
            this.txtAmbientAngle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmbientAngle.Location = new System.Drawing.Point(152, 141);
            this.txtAmbientAngle.Name = "txtAmbientAngle";
            this.txtAmbientAngle.Size = new System.Drawing.Size(65, 20);
            this.txtAmbientAngle.TabIndex = 4;
            this.txtAmbientAngle.Text = "90.0";
            this.txtAmbientAngle.TextChanged += new System.EventHandler(this.txtAmbientAngle_TextChanged);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(112, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Angle";
            // 
            // btnDeleteAmbient
            // 
            this.btnDeleteAmbient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteAmbient.Location = new System.Drawing.Point(59, 139);
            this.btnDeleteAmbient.Name = "btnDeleteAmbient";
            this.btnDeleteAmbient.Size = new System.Drawing.Size(47, 23);
            this.btnDeleteAmbient.TabIndex = 2;
            this.btnDeleteAmbient.Text = "Delete";
            this.btnDeleteAmbient.UseVisualStyleBackColor = true;
            this.btnDeleteAmbient.Click += new System.EventHandler(this.btnDeleteAmbient_Click);
            // 
            // btnNewAmbient
            // 
            this.btnNewAmbient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNewAmbient.Location = new System.Drawing.Point(6, 139);
            this.btnNewAmbient.Name = "btnNewAmbient";
            this.btnNewAmbient.Size = new System.Drawing.Size(47, 23);
            this.btnNewAmbient.TabIndex = 1;
            this.btnNewAmbient.Text = "New";
            this.btnNewAmbient.UseVisualStyleBackColor = true;
            this.btnNewAmbient.Click += new System.EventHandler(this.btnNewAmbient_Click);
            // 
            // gridAmbient
            // 
            this.gridAmbient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAmbient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAmbient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.amb_depth,
            this.amb_salinity,
            this.amb_temp,
            this.amb_current});
            this.gridAmbient.Location = new System.Drawing.Point(3, 16);
            this.gridAmbient.MultiSelect = false;
            this.gridAmbient.Name = "gridAmbient";
            this.gridAmbient.RowHeadersVisible = false;
            this.gridAmbient.RowTemplate.Height = 18;
            this.gridAmbient.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridAmbient.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAmbient.Size = new System.Drawing.Size(228, 117);
            this.gridAmbient.TabIndex = 0;
            this.gridAmbient.MouseLeave += new System.EventHandler(this.gridAmbient_MouseLeave);
            // 
            // amb_depth
            // 
            this.amb_depth.HeaderText = "Depth";
            this.amb_depth.Name = "amb_depth";
            this.amb_depth.Width = 50;
            // 
            // amb_salinity
            // 
            this.amb_salinity.HeaderText = "Salinity";
            this.amb_salinity.Name = "amb_salinity";
            this.amb_salinity.Width = 50;
            // 
            // amb_temp
            // 
            this.amb_temp.HeaderText = "Temperature";
            this.amb_temp.Name = "amb_temp";
            this.amb_temp.Width = 50;
            // 
            // amb_current
            // 
            this.amb_current.HeaderText = "Current";
            this.amb_current.Name = "amb_current";
            this.amb_current.Width = 50;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.splitContainer3);
            this.groupBox2.Location = new System.Drawing.Point(15, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(231, 564);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Outfall Structure";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.Location = new System.Drawing.Point(3, 16);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.tvOutfall);
            this.splitContainer3.Panel2.Controls.Add(this.groupOutfall);
            this.splitContainer3.Panel2.Controls.Add(this.groupJet);
            this.splitContainer3.Panel2.Controls.Add(this.btnCreateOutfallWithoutRiser);
            this.splitContainer3.Panel2.Controls.Add(this.groupRiser);
            this.splitContainer3.Panel2.Controls.Add(this.btnCreateOutfallWithRiser);
            this.splitContainer3.Size = new System.Drawing.Size(225, 545);
            this.splitContainer3.SplitterDistance = 100;
            this.splitContainer3.TabIndex = 0;
            // 
            // tvOutfall
            // 
            this.tvOutfall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvOutfall.HideSelection = false;
            this.tvOutfall.ImageIndex = 0;
            this.tvOutfall.ImageList = this.imageList1;
            this.tvOutfall.Location = new System.Drawing.Point(0, 0);
            this.tvOutfall.Name = "tvOutfall";
            this.tvOutfall.SelectedImageIndex = 0;
            this.tvOutfall.ShowLines = false;
            this.tvOutfall.ShowRootLines = false;
            this.tvOutfall.Size = new System.Drawing.Size(225, 100);
            this.tvOutfall.TabIndex = 0;
            this.tvOutfall.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvOutfall_MouseUp);
            this.tvOutfall.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvOutfall_AfterSelect);
            this.tvOutfall.MouseLeave += new System.EventHandler(this.tvOutfall_MouseLeave);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "outfall16.png");
            this.imageList1.Images.SetKeyName(1, "riser16.png");
            this.imageList1.Images.SetKeyName(2, "jet16.png");
            this.imageList1.Images.SetKeyName(3, "outfallriser16.png");
            // 
            // groupOutfall
            // 
            this.groupOutfall.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupOutfall.Controls.Add(this.label20);
            this.groupOutfall.Controls.Add(this.label24);
            this.groupOutfall.Controls.Add(this.btnEvenDistRiser);
            this.groupOutfall.Controls.Add(this.txtOFx);
            this.groupOutfall.Controls.Add(this.btnNewJetInOutfall);
            this.groupOutfall.Controls.Add(this.label23);
            this.groupOutfall.Controls.Add(this.btnNewRiserInOutfall);
            this.groupOutfall.Controls.Add(this.txtOFy);
            this.groupOutfall.Controls.Add(this.btnDeleteOutfall);
            this.groupOutfall.Controls.Add(this.label22);
            this.groupOutfall.Controls.Add(this.label7);
            this.groupOutfall.Controls.Add(this.txtOFz);
            this.groupOutfall.Controls.Add(this.txtOFDistance);
            this.groupOutfall.Controls.Add(this.btnPickLocation);
            this.groupOutfall.Controls.Add(this.lblOFWidthOrRadius);
            this.groupOutfall.Controls.Add(this.txtOFAngle);
            this.groupOutfall.Controls.Add(this.txtOFWidth);
            this.groupOutfall.Controls.Add(this.label21);
            this.groupOutfall.Controls.Add(this.label5);
            this.groupOutfall.Controls.Add(this.txtOFLength);
            this.groupOutfall.Controls.Add(this.lblConc);
            this.groupOutfall.Controls.Add(this.txtOFDye);
            this.groupOutfall.Controls.Add(this.lblSalinity);
            this.groupOutfall.Controls.Add(this.txtOFSalinity);
            this.groupOutfall.Controls.Add(this.txtOFTemperature);
            this.groupOutfall.Controls.Add(this.label2);
            this.groupOutfall.Controls.Add(this.txtOFTotalFlow);
            this.groupOutfall.Controls.Add(this.label1);
            this.groupOutfall.Location = new System.Drawing.Point(22, 32);
            this.groupOutfall.Name = "groupOutfall";
            this.groupOutfall.Size = new System.Drawing.Size(219, 396);
            this.groupOutfall.TabIndex = 0;
            this.groupOutfall.TabStop = false;
            this.groupOutfall.Text = "Outfall Parameters";
            this.groupOutfall.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 18);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 13);
            this.label20.TabIndex = 35;
            this.label20.Text = "Position";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(72, 60);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(36, 13);
            this.label24.TabIndex = 43;
            this.label24.Text = "Depth";
            // 
            // btnEvenDistRiser
            // 
            this.btnEvenDistRiser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEvenDistRiser.Location = new System.Drawing.Point(9, 338);
            this.btnEvenDistRiser.Name = "btnEvenDistRiser";
            this.btnEvenDistRiser.Size = new System.Drawing.Size(204, 23);
            this.btnEvenDistRiser.TabIndex = 15;
            this.btnEvenDistRiser.Text = "Evenly Distribute Risers / Jets";
            this.btnEvenDistRiser.UseVisualStyleBackColor = true;
            this.btnEvenDistRiser.Click += new System.EventHandler(this.btnEvenDistRiser_Click);
            // 
            // txtOFx
            // 
            this.txtOFx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOFx.Location = new System.Drawing.Point(111, 15);
            this.txtOFx.Name = "txtOFx";
            this.txtOFx.Size = new System.Drawing.Size(102, 20);
            this.txtOFx.TabIndex = 1;
            this.txtOFx.Leave += new System.EventHandler(this.txtOFx_Leave);
            // 
            // btnNewJetInOutfall
            // 
            this.btnNewJetInOutfall.Location = new System.Drawing.Point(9, 309);
            this.btnNewJetInOutfall.Name = "btnNewJetInOutfall";
            this.btnNewJetInOutfall.Size = new System.Drawing.Size(83, 23);
            this.btnNewJetInOutfall.TabIndex = 13;
            this.btnNewJetInOutfall.Text = "New Jet";
            this.btnNewJetInOutfall.UseVisualStyleBackColor = true;
            this.btnNewJetInOutfall.Click += new System.EventHandler(this.btnNewJetInOutfall_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(93, 41);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(14, 13);
            this.label23.TabIndex = 42;
            this.label23.Text = "Y";
            // 
            // btnNewRiserInOutfall
            // 
            this.btnNewRiserInOutfall.Location = new System.Drawing.Point(9, 309);
            this.btnNewRiserInOutfall.Name = "btnNewRiserInOutfall";
            this.btnNewRiserInOutfall.Size = new System.Drawing.Size(83, 23);
            this.btnNewRiserInOutfall.TabIndex = 32;
            this.btnNewRiserInOutfall.Text = "New Riser";
            this.btnNewRiserInOutfall.UseVisualStyleBackColor = true;
            this.btnNewRiserInOutfall.Click += new System.EventHandler(this.btnNewRiserInOutfall_Click);
            // 
            // txtOFy
            // 
            this.txtOFy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOFy.Location = new System.Drawing.Point(111, 36);
            this.txtOFy.Name = "txtOFy";
            this.txtOFy.Size = new System.Drawing.Size(102, 20);
            this.txtOFy.TabIndex = 2;
            this.txtOFy.Leave += new System.EventHandler(this.txtOFy_Leave);
            // 
            // btnDeleteOutfall
            // 
            this.btnDeleteOutfall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteOutfall.Location = new System.Drawing.Point(111, 309);
            this.btnDeleteOutfall.Name = "btnDeleteOutfall";
            this.btnDeleteOutfall.Size = new System.Drawing.Size(102, 23);
            this.btnDeleteOutfall.TabIndex = 14;
            this.btnDeleteOutfall.Text = "Delete";
            this.btnDeleteOutfall.UseVisualStyleBackColor = true;
            this.btnDeleteOutfall.Click += new System.EventHandler(this.btnDeleteOutfall_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(93, 18);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(14, 13);
            this.label22.TabIndex = 41;
            this.label22.Text = "X";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 286);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Distance (m)";
            // 
            // txtOFz
            // 
            this.txtOFz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOFz.Location = new System.Drawing.Point(111, 57);
            this.txtOFz.Name = "txtOFz";
            this.txtOFz.Size = new System.Drawing.Size(102, 20);
            this.txtOFz.TabIndex = 3;
            this.txtOFz.Leave += new System.EventHandler(this.txtOFz_Leave);
            // 
            // txtOFDistance
            // 
            this.txtOFDistance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOFDistance.Location = new System.Drawing.Point(111, 283);
            this.txtOFDistance.Name = "txtOFDistance";
            this.txtOFDistance.Size = new System.Drawing.Size(102, 20);
            this.txtOFDistance.TabIndex = 12;
            this.txtOFDistance.Leave += new System.EventHandler(this.txtOFDistance_Leave);
            // 
            // btnPickLocation
            // 
            this.btnPickLocation.Location = new System.Drawing.Point(15, 38);
            this.btnPickLocation.Name = "btnPickLocation";
            this.btnPickLocation.Size = new System.Drawing.Size(55, 37);
            this.btnPickLocation.TabIndex = 4;
            this.btnPickLocation.Text = "Pick";
            this.btnPickLocation.UseVisualStyleBackColor = true;
            this.btnPickLocation.Click += new System.EventHandler(this.btnPickLocation_Click);
            // 
            // lblOFWidthOrRadius
            // 
            this.lblOFWidthOrRadius.AutoSize = true;
            this.lblOFWidthOrRadius.Location = new System.Drawing.Point(6, 260);
            this.lblOFWidthOrRadius.Name = "lblOFWidthOrRadius";
            this.lblOFWidthOrRadius.Size = new System.Drawing.Size(52, 13);
            this.lblOFWidthOrRadius.TabIndex = 11;
            this.lblOFWidthOrRadius.Text = "Width (m)";
            // 
            // txtOFAngle
            // 
            this.txtOFAngle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOFAngle.Location = new System.Drawing.Point(111, 97);
            this.txtOFAngle.Name = "txtOFAngle";
            this.txtOFAngle.Size = new System.Drawing.Size(102, 20);
            this.txtOFAngle.TabIndex = 5;
            this.txtOFAngle.Leave += new System.EventHandler(this.txtOFAngle_Leave);
            // 
            // txtOFWidth
            // 
            this.txtOFWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOFWidth.Location = new System.Drawing.Point(111, 257);
            this.txtOFWidth.Name = "txtOFWidth";
            this.txtOFWidth.Size = new System.Drawing.Size(102, 20);
            this.txtOFWidth.TabIndex = 11;
            this.txtOFWidth.Leave += new System.EventHandler(this.txtOFWidth_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 100);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 13);
            this.label21.TabIndex = 39;
            this.label21.Text = "Orientation (°)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 234);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Length (m)";
            // 
            // txtOFLength
            // 
            this.txtOFLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOFLength.Location = new System.Drawing.Point(111, 231);
            this.txtOFLength.Name = "txtOFLength";
            this.txtOFLength.Size = new System.Drawing.Size(102, 20);
            this.txtOFLength.TabIndex = 10;
            this.txtOFLength.Leave += new System.EventHandler(this.txtOFLength_Leave);
            // 
            // lblConc
            // 
            this.lblConc.AutoSize = true;
            this.lblConc.Location = new System.Drawing.Point(6, 208);
            this.lblConc.Name = "lblConc";
            this.lblConc.Size = new System.Drawing.Size(73, 13);
            this.lblConc.TabIndex = 7;
            this.lblConc.Text = "Concentration";
            // 
            // txtOFDye
            // 
            this.txtOFDye.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOFDye.Location = new System.Drawing.Point(111, 205);
            this.txtOFDye.Name = "txtOFDye";
            this.txtOFDye.Size = new System.Drawing.Size(102, 20);
            this.txtOFDye.TabIndex = 9;
            this.txtOFDye.Leave += new System.EventHandler(this.txtOFDye_Leave);
            // 
            // lblSalinity
            // 
            this.lblSalinity.AutoSize = true;
            this.lblSalinity.Location = new System.Drawing.Point(6, 182);
            this.lblSalinity.Name = "lblSalinity";
            this.lblSalinity.Size = new System.Drawing.Size(64, 13);
            this.lblSalinity.TabIndex = 5;
            this.lblSalinity.Text = "Salinity (ppt)";
            // 
            // txtOFSalinity
            // 
            this.txtOFSalinity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOFSalinity.Location = new System.Drawing.Point(111, 179);
            this.txtOFSalinity.Name = "txtOFSalinity";
            this.txtOFSalinity.Size = new System.Drawing.Size(102, 20);
            this.txtOFSalinity.TabIndex = 8;
            this.txtOFSalinity.Leave += new System.EventHandler(this.txtOFSalinity_Leave);
            // 
            // txtOFTemperature
            // 
            this.txtOFTemperature.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOFTemperature.Location = new System.Drawing.Point(111, 153);
            this.txtOFTemperature.Name = "txtOFTemperature";
            this.txtOFTemperature.Size = new System.Drawing.Size(102, 20);
            this.txtOFTemperature.TabIndex = 7;
            this.txtOFTemperature.TextChanged += new System.EventHandler(this.txtOFTemperature_TextChanged);
            this.txtOFTemperature.Leave += new System.EventHandler(this.txtOFTemperature_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 156);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Temperature (°C)";
            // 
            // txtOFTotalFlow
            // 
            this.txtOFTotalFlow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOFTotalFlow.Location = new System.Drawing.Point(111, 127);
            this.txtOFTotalFlow.Name = "txtOFTotalFlow";
            this.txtOFTotalFlow.Size = new System.Drawing.Size(102, 20);
            this.txtOFTotalFlow.TabIndex = 6;
            this.txtOFTotalFlow.Leave += new System.EventHandler(this.txtOFTotalFlow_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Total Flow (m³/s)";
            // 
            // groupJet
            // 
            this.groupJet.Controls.Add(this.btnNewJet);
            this.groupJet.Controls.Add(this.btnDeleteJet);
            this.groupJet.Controls.Add(this.label18);
            this.groupJet.Controls.Add(this.textBox18);
            this.groupJet.Controls.Add(this.textBox19);
            this.groupJet.Controls.Add(this.label19);
            this.groupJet.Controls.Add(this.label13);
            this.groupJet.Controls.Add(this.txtJTHAngle);
            this.groupJet.Controls.Add(this.label14);
            this.groupJet.Controls.Add(this.txtJTVAngle);
            this.groupJet.Controls.Add(this.lblJTPortHeightOrDistance);
            this.groupJet.Controls.Add(this.txtJTPortHeight);
            this.groupJet.Controls.Add(this.label16);
            this.groupJet.Controls.Add(this.txtJTDiameter);
            this.groupJet.Controls.Add(this.txtJTFlow);
            this.groupJet.Controls.Add(this.label17);
            this.groupJet.Location = new System.Drawing.Point(9, 88);
            this.groupJet.Name = "groupJet";
            this.groupJet.Size = new System.Drawing.Size(200, 237);
            this.groupJet.TabIndex = 24;
            this.groupJet.TabStop = false;
            this.groupJet.Text = "Jet Parameters";
            this.groupJet.Visible = false;
            // 
            // btnNewJet
            // 
            this.btnNewJet.Location = new System.Drawing.Point(6, 201);
            this.btnNewJet.Name = "btnNewJet";
            this.btnNewJet.Size = new System.Drawing.Size(83, 23);
            this.btnNewJet.TabIndex = 29;
            this.btnNewJet.Text = "New Jet";
            this.btnNewJet.UseVisualStyleBackColor = true;
            this.btnNewJet.Click += new System.EventHandler(this.btnNewJet_Click);
            // 
            // btnDeleteJet
            // 
            this.btnDeleteJet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteJet.Location = new System.Drawing.Point(111, 201);
            this.btnDeleteJet.Name = "btnDeleteJet";
            this.btnDeleteJet.Size = new System.Drawing.Size(83, 23);
            this.btnDeleteJet.TabIndex = 28;
            this.btnDeleteJet.Text = "Delete";
            this.btnDeleteJet.UseVisualStyleBackColor = true;
            this.btnDeleteJet.Click += new System.EventHandler(this.btnDeleteJet_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 152);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 13);
            this.label18.TabIndex = 27;
            this.label18.Text = "Salinity (ppt)";
            // 
            // textBox18
            // 
            this.textBox18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox18.Location = new System.Drawing.Point(111, 149);
            this.textBox18.Name = "textBox18";
            this.textBox18.ReadOnly = true;
            this.textBox18.Size = new System.Drawing.Size(83, 20);
            this.textBox18.TabIndex = 26;
            // 
            // textBox19
            // 
            this.textBox19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox19.Location = new System.Drawing.Point(111, 175);
            this.textBox19.Name = "textBox19";
            this.textBox19.ReadOnly = true;
            this.textBox19.Size = new System.Drawing.Size(83, 20);
            this.textBox19.TabIndex = 25;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 178);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(87, 13);
            this.label19.TabIndex = 24;
            this.label19.Text = "Temperature (°C)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 126);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(97, 13);
            this.label13.TabIndex = 23;
            this.label13.Text = "Horizontal Angle (°)";
            // 
            // txtJTHAngle
            // 
            this.txtJTHAngle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJTHAngle.Location = new System.Drawing.Point(111, 123);
            this.txtJTHAngle.Name = "txtJTHAngle";
            this.txtJTHAngle.Size = new System.Drawing.Size(83, 20);
            this.txtJTHAngle.TabIndex = 22;
            this.txtJTHAngle.Leave += new System.EventHandler(this.txtJTHAngle_Leave);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 100);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 13);
            this.label14.TabIndex = 21;
            this.label14.Text = "Vertical Angle (°)";
            // 
            // txtJTVAngle
            // 
            this.txtJTVAngle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJTVAngle.Location = new System.Drawing.Point(111, 97);
            this.txtJTVAngle.Name = "txtJTVAngle";
            this.txtJTVAngle.Size = new System.Drawing.Size(83, 20);
            this.txtJTVAngle.TabIndex = 20;
            this.txtJTVAngle.Leave += new System.EventHandler(this.txtJTVAngle_Leave);
            // 
            // lblJTPortHeightOrDistance
            // 
            this.lblJTPortHeightOrDistance.AutoSize = true;
            this.lblJTPortHeightOrDistance.Location = new System.Drawing.Point(6, 74);
            this.lblJTPortHeightOrDistance.Name = "lblJTPortHeightOrDistance";
            this.lblJTPortHeightOrDistance.Size = new System.Drawing.Size(77, 13);
            this.lblJTPortHeightOrDistance.TabIndex = 19;
            this.lblJTPortHeightOrDistance.Text = "Port Height (m)";
            // 
            // txtJTPortHeight
            // 
            this.txtJTPortHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJTPortHeight.Location = new System.Drawing.Point(111, 71);
            this.txtJTPortHeight.Name = "txtJTPortHeight";
            this.txtJTPortHeight.Size = new System.Drawing.Size(83, 20);
            this.txtJTPortHeight.TabIndex = 18;
            this.txtJTPortHeight.Leave += new System.EventHandler(this.txtJTPortHeight_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 48);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "Diameter (m)";
            // 
            // txtJTDiameter
            // 
            this.txtJTDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJTDiameter.Location = new System.Drawing.Point(111, 45);
            this.txtJTDiameter.Name = "txtJTDiameter";
            this.txtJTDiameter.Size = new System.Drawing.Size(83, 20);
            this.txtJTDiameter.TabIndex = 16;
            this.txtJTDiameter.Leave += new System.EventHandler(this.txtJTDiameter_Leave);
            // 
            // txtJTFlow
            // 
            this.txtJTFlow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJTFlow.Location = new System.Drawing.Point(111, 19);
            this.txtJTFlow.Name = "txtJTFlow";
            this.txtJTFlow.ReadOnly = true;
            this.txtJTFlow.Size = new System.Drawing.Size(83, 20);
            this.txtJTFlow.TabIndex = 15;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 13);
            this.label17.TabIndex = 14;
            this.label17.Text = "Flow (m³/s)";
            // 
            // btnCreateOutfallWithoutRiser
            // 
            this.btnCreateOutfallWithoutRiser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateOutfallWithoutRiser.Location = new System.Drawing.Point(3, 32);
            this.btnCreateOutfallWithoutRiser.Name = "btnCreateOutfallWithoutRiser";
            this.btnCreateOutfallWithoutRiser.Size = new System.Drawing.Size(219, 23);
            this.btnCreateOutfallWithoutRiser.TabIndex = 26;
            this.btnCreateOutfallWithoutRiser.Text = "Create Outfall Without Riser";
            this.btnCreateOutfallWithoutRiser.UseVisualStyleBackColor = true;
            this.btnCreateOutfallWithoutRiser.Click += new System.EventHandler(this.btnCreateOutfallWithoutRiser_Click);
            // 
            // groupRiser
            // 
            this.groupRiser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupRiser.Controls.Add(this.btnEvenDistJets);
            this.groupRiser.Controls.Add(this.btnNewJetInRiser);
            this.groupRiser.Controls.Add(this.btnNewRiser);
            this.groupRiser.Controls.Add(this.btnDeleteRiser);
            this.groupRiser.Controls.Add(this.label12);
            this.groupRiser.Controls.Add(this.txtRIBottomRadius);
            this.groupRiser.Controls.Add(this.label11);
            this.groupRiser.Controls.Add(this.txtRITopRadius);
            this.groupRiser.Controls.Add(this.label10);
            this.groupRiser.Controls.Add(this.txtRIHeight);
            this.groupRiser.Controls.Add(this.label8);
            this.groupRiser.Controls.Add(this.txtRIDistance);
            this.groupRiser.Controls.Add(this.txtRIFlow);
            this.groupRiser.Controls.Add(this.label9);
            this.groupRiser.Location = new System.Drawing.Point(13, 50);
            this.groupRiser.Name = "groupRiser";
            this.groupRiser.Size = new System.Drawing.Size(219, 134);
            this.groupRiser.TabIndex = 1;
            this.groupRiser.TabStop = false;
            this.groupRiser.Text = "Riser Parameters";
            this.groupRiser.Visible = false;
            // 
            // btnEvenDistJets
            // 
            this.btnEvenDistJets.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEvenDistJets.Location = new System.Drawing.Point(9, 207);
            this.btnEvenDistJets.Name = "btnEvenDistJets";
            this.btnEvenDistJets.Size = new System.Drawing.Size(204, 22);
            this.btnEvenDistJets.TabIndex = 30;
            this.btnEvenDistJets.Text = "Evenly Distribute Jets";
            this.btnEvenDistJets.UseVisualStyleBackColor = true;
            this.btnEvenDistJets.Click += new System.EventHandler(this.btnEvenDistJets_Click);
            // 
            // btnNewJetInRiser
            // 
            this.btnNewJetInRiser.Location = new System.Drawing.Point(9, 178);
            this.btnNewJetInRiser.Name = "btnNewJetInRiser";
            this.btnNewJetInRiser.Size = new System.Drawing.Size(83, 23);
            this.btnNewJetInRiser.TabIndex = 31;
            this.btnNewJetInRiser.Text = "New Jet";
            this.btnNewJetInRiser.UseVisualStyleBackColor = true;
            this.btnNewJetInRiser.Click += new System.EventHandler(this.btnNewJetInRiser_Click);
            // 
            // btnNewRiser
            // 
            this.btnNewRiser.Location = new System.Drawing.Point(9, 149);
            this.btnNewRiser.Name = "btnNewRiser";
            this.btnNewRiser.Size = new System.Drawing.Size(83, 23);
            this.btnNewRiser.TabIndex = 30;
            this.btnNewRiser.Text = "New Riser";
            this.btnNewRiser.UseVisualStyleBackColor = true;
            this.btnNewRiser.Click += new System.EventHandler(this.btnNewRiser_Click);
            // 
            // btnDeleteRiser
            // 
            this.btnDeleteRiser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteRiser.Location = new System.Drawing.Point(111, 149);
            this.btnDeleteRiser.Name = "btnDeleteRiser";
            this.btnDeleteRiser.Size = new System.Drawing.Size(102, 23);
            this.btnDeleteRiser.TabIndex = 29;
            this.btnDeleteRiser.Text = "Delete";
            this.btnDeleteRiser.UseVisualStyleBackColor = true;
            this.btnDeleteRiser.Click += new System.EventHandler(this.btnDeleteRiser_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 126);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "Bottom Radius (m)";
            // 
            // txtRIBottomRadius
            // 
            this.txtRIBottomRadius.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRIBottomRadius.Location = new System.Drawing.Point(111, 123);
            this.txtRIBottomRadius.Name = "txtRIBottomRadius";
            this.txtRIBottomRadius.Size = new System.Drawing.Size(102, 20);
            this.txtRIBottomRadius.TabIndex = 22;
            this.txtRIBottomRadius.Leave += new System.EventHandler(this.txtRIBottomRadius_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 100);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "Top Radius (m)";
            // 
            // txtRITopRadius
            // 
            this.txtRITopRadius.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRITopRadius.Location = new System.Drawing.Point(111, 97);
            this.txtRITopRadius.Name = "txtRITopRadius";
            this.txtRITopRadius.Size = new System.Drawing.Size(102, 20);
            this.txtRITopRadius.TabIndex = 20;
            this.txtRITopRadius.Leave += new System.EventHandler(this.txtRITopRadius_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Height (m)";
            // 
            // txtRIHeight
            // 
            this.txtRIHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRIHeight.Location = new System.Drawing.Point(111, 71);
            this.txtRIHeight.Name = "txtRIHeight";
            this.txtRIHeight.Size = new System.Drawing.Size(102, 20);
            this.txtRIHeight.TabIndex = 18;
            this.txtRIHeight.Leave += new System.EventHandler(this.txtRIHeight_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Distance (m)";
            // 
            // txtRIDistance
            // 
            this.txtRIDistance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRIDistance.Location = new System.Drawing.Point(111, 45);
            this.txtRIDistance.Name = "txtRIDistance";
            this.txtRIDistance.Size = new System.Drawing.Size(102, 20);
            this.txtRIDistance.TabIndex = 16;
            this.txtRIDistance.Leave += new System.EventHandler(this.txtRIDistance_Leave);
            // 
            // txtRIFlow
            // 
            this.txtRIFlow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRIFlow.Location = new System.Drawing.Point(111, 19);
            this.txtRIFlow.Name = "txtRIFlow";
            this.txtRIFlow.ReadOnly = true;
            this.txtRIFlow.Size = new System.Drawing.Size(102, 20);
            this.txtRIFlow.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Flow (m³/s)";
            // 
            // btnCreateOutfallWithRiser
            // 
            this.btnCreateOutfallWithRiser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateOutfallWithRiser.Location = new System.Drawing.Point(3, 3);
            this.btnCreateOutfallWithRiser.Name = "btnCreateOutfallWithRiser";
            this.btnCreateOutfallWithRiser.Size = new System.Drawing.Size(219, 23);
            this.btnCreateOutfallWithRiser.TabIndex = 25;
            this.btnCreateOutfallWithRiser.Text = "Create Outfall With Riser";
            this.btnCreateOutfallWithRiser.UseVisualStyleBackColor = true;
            this.btnCreateOutfallWithRiser.Click += new System.EventHandler(this.btnCreateOutfallWithRiser_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(658, 764);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            this.pictureBox1.Resize += new System.EventHandler(this.pictureBox1_Resize);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNewProj,
            this.tsbOpenProj,
            this.tsbSaveProj,
            this.toolStripSeparator7,
            this.tsbGrowingJets,
            this.tsbVisualize});
            this.toolStrip2.Location = new System.Drawing.Point(3, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(133, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "Standard";
            // 
            // tsbNewProj
            // 
            this.tsbNewProj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNewProj.Image = ((System.Drawing.Image)(resources.GetObject("tsbNewProj.Image")));
            this.tsbNewProj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNewProj.Name = "tsbNewProj";
            this.tsbNewProj.Size = new System.Drawing.Size(23, 22);
            this.tsbNewProj.Text = "toolStripButton1";
            this.tsbNewProj.ToolTipText = "New Project";
            this.tsbNewProj.Click += new System.EventHandler(this.tsbNewProj_Click);
            // 
            // tsbOpenProj
            // 
            this.tsbOpenProj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpenProj.Image = ((System.Drawing.Image)(resources.GetObject("tsbOpenProj.Image")));
            this.tsbOpenProj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpenProj.Name = "tsbOpenProj";
            this.tsbOpenProj.Size = new System.Drawing.Size(23, 22);
            this.tsbOpenProj.Text = "toolStripButton1";
            this.tsbOpenProj.ToolTipText = "Open Project";
            this.tsbOpenProj.Click += new System.EventHandler(this.tsbOpenProj_Click);
            // 
            // tsbSaveProj
            // 
            this.tsbSaveProj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveProj.Enabled = false;
            this.tsbSaveProj.Image = ((System.Drawing.Image)(resources.GetObject("tsbSaveProj.Image")));
            this.tsbSaveProj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveProj.Name = "tsbSaveProj";
            this.tsbSaveProj.Size = new System.Drawing.Size(23, 22);
            this.tsbSaveProj.Text = "toolStripButton1";
            this.tsbSaveProj.ToolTipText = "Save Project";
            this.tsbSaveProj.Click += new System.EventHandler(this.tsbSaveProj_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbGrowingJets
            // 
            this.tsbGrowingJets.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbGrowingJets.Image = ((System.Drawing.Image)(resources.GetObject("tsbGrowingJets.Image")));
            this.tsbGrowingJets.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGrowingJets.Name = "tsbGrowingJets";
            this.tsbGrowingJets.Size = new System.Drawing.Size(23, 22);
            this.tsbGrowingJets.Text = "Growing Jets";
            this.tsbGrowingJets.Click += new System.EventHandler(this.tsbGrowingJets_Click);
            // 
            // tsbVisualize
            // 
            this.tsbVisualize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbVisualize.Image = ((System.Drawing.Image)(resources.GetObject("tsbVisualize.Image")));
            this.tsbVisualize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVisualize.Name = "tsbVisualize";
            this.tsbVisualize.Size = new System.Drawing.Size(23, 22);
            this.tsbVisualize.Text = "Far-field Visualization";
            this.tsbVisualize.Click += new System.EventHandler(this.tsbVisualize_Click);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbClip,
            this.toolStripSeparator6,
            this.tsbClipSetPosition,
            this.tscboClipPlaneStyle});
            this.toolStrip3.Location = new System.Drawing.Point(534, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(196, 25);
            this.toolStrip3.TabIndex = 2;
            this.toolStrip3.Text = "Clip Plane";
            // 
            // tsbClip
            // 
            this.tsbClip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClip.Image = ((System.Drawing.Image)(resources.GetObject("tsbClip.Image")));
            this.tsbClip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClip.Name = "tsbClip";
            this.tsbClip.Size = new System.Drawing.Size(23, 22);
            this.tsbClip.Text = "Toggle Clip Plane";
            this.tsbClip.Click += new System.EventHandler(this.tsbClip_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbClipSetPosition
            // 
            this.tsbClipSetPosition.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbClipSetPosition.Image = ((System.Drawing.Image)(resources.GetObject("tsbClipSetPosition.Image")));
            this.tsbClipSetPosition.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClipSetPosition.Name = "tsbClipSetPosition";
            this.tsbClipSetPosition.Size = new System.Drawing.Size(73, 22);
            this.tsbClipSetPosition.Text = "Set Position";
            this.tsbClipSetPosition.ToolTipText = "Set Clip Plane Position";
            // 
            // tscboClipPlaneStyle
            // 
            this.tscboClipPlaneStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscboClipPlaneStyle.Items.AddRange(new object[] {
            "Vertical",
            "Horizontal",
            "Free"});
            this.tscboClipPlaneStyle.Name = "tscboClipPlaneStyle";
            this.tscboClipPlaneStyle.Size = new System.Drawing.Size(80, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbStartSimVJ,
            this.toolStripSeparator3,
            this.tsbStartSim,
            this.tsbStopSim,
            this.tsProgress,
            this.tsRemain,
            this.toolStripSeparator4,
            this.tsbSimControl});
            this.toolStrip1.Location = new System.Drawing.Point(136, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(398, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // tsbStartSimVJ
            // 
            this.tsbStartSimVJ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbStartSimVJ.Enabled = false;
            this.tsbStartSimVJ.Image = ((System.Drawing.Image)(resources.GetObject("tsbStartSimVJ.Image")));
            this.tsbStartSimVJ.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbStartSimVJ.Name = "tsbStartSimVJ";
            this.tsbStartSimVJ.Size = new System.Drawing.Size(23, 22);
            this.tsbStartSimVJ.Text = "Start JETLAG Simulation";
            this.tsbStartSimVJ.ToolTipText = "Start Near-field VISJET Simulation";
            this.tsbStartSimVJ.Click += new System.EventHandler(this.tsbStartSimVJ_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbStartSim
            // 
            this.tsbStartSim.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbStartSim.Enabled = false;
            this.tsbStartSim.Image = ((System.Drawing.Image)(resources.GetObject("tsbStartSim.Image")));
            this.tsbStartSim.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbStartSim.Name = "tsbStartSim";
            this.tsbStartSim.Size = new System.Drawing.Size(23, 22);
            this.tsbStartSim.Text = "Start Simulation";
            this.tsbStartSim.ToolTipText = "Start Near-and-far-field Simulation";
            this.tsbStartSim.Click += new System.EventHandler(this.tsbStartSim_Click);
            // 
            // tsbStopSim
            // 
            this.tsbStopSim.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbStopSim.Enabled = false;
            this.tsbStopSim.Image = ((System.Drawing.Image)(resources.GetObject("tsbStopSim.Image")));
            this.tsbStopSim.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbStopSim.Name = "tsbStopSim";
            this.tsbStopSim.Size = new System.Drawing.Size(23, 22);
            this.tsbStopSim.Text = "Stop Simulation";
            this.tsbStopSim.Click += new System.EventHandler(this.tsbStopSim_Click);
            // 
            // tsProgress
            // 
            this.tsProgress.Maximum = 1000;
            this.tsProgress.Name = "tsProgress";
            this.tsProgress.Size = new System.Drawing.Size(200, 22);
            // 
            // tsRemain
            // 
            this.tsRemain.AutoSize = false;
            this.tsRemain.Name = "tsRemain";
            this.tsRemain.Size = new System.Drawing.Size(80, 22);
            this.tsRemain.ToolTipText = "Estimated Remaining Time";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSimControl
            // 
            this.tsbSimControl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSimControl.Image = ((System.Drawing.Image)(resources.GetObject("tsbSimControl.Image")));
            this.tsbSimControl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSimControl.Name = "tsbSimControl";
            this.tsbSimControl.Size = new System.Drawing.Size(23, 22);
            this.tsbSimControl.Text = "toolStripButton1";
            this.tsbSimControl.ToolTipText = "Simulation Control";
            this.tsbSimControl.Click += new System.EventHandler(this.tsbSimControl_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 847);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(917, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(66, 17);
            this.toolStripStatusLabel1.Text = "status label";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 33;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.raltelin";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Visjet 3 files|*.raltelin";
            this.openFileDialog1.Title = "Open Visjet 3 Project File";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // progresstimer
            // 
            this.progresstimer.Interval = 10000;
            this.progresstimer.Tick += new System.EventHandler(this.progresstimer_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 869);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.Text = "Visjet 3.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAmbient)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.groupOutfall.ResumeLayout(false);
            this.groupOutfall.PerformLayout();
            this.groupJet.ResumeLayout(false);
            this.groupJet.PerformLayout();
            this.groupRiser.ResumeLayout(false);
            this.groupRiser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbStartSim;
        private System.Windows.Forms.ToolStripButton tsbStartSimVJ;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView gridAmbient;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.TreeView tvOutfall;
        private System.Windows.Forms.GroupBox groupOutfall;
        private System.Windows.Forms.DataGridViewTextBoxColumn amb_depth;
        private System.Windows.Forms.DataGridViewTextBoxColumn amb_salinity;
        private System.Windows.Forms.DataGridViewTextBoxColumn amb_temp;
        private System.Windows.Forms.DataGridViewTextBoxColumn amb_current;
        private System.Windows.Forms.Label lblSalinity;
        private System.Windows.Forms.TextBox txtOFSalinity;
        private System.Windows.Forms.TextBox txtOFTemperature;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOFTotalFlow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupRiser;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtRIBottomRadius;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtRITopRadius;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtRIHeight;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRIDistance;
        private System.Windows.Forms.TextBox txtRIFlow;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtOFDistance;
        private System.Windows.Forms.Label lblOFWidthOrRadius;
        private System.Windows.Forms.TextBox txtOFWidth;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtOFLength;
        private System.Windows.Forms.Label lblConc;
        private System.Windows.Forms.TextBox txtOFDye;
        private System.Windows.Forms.GroupBox groupJet;
        private System.Windows.Forms.Button btnNewJet;
        private System.Windows.Forms.Button btnDeleteJet;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtJTHAngle;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtJTVAngle;
        private System.Windows.Forms.Label lblJTPortHeightOrDistance;
        private System.Windows.Forms.TextBox txtJTPortHeight;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtJTDiameter;
        private System.Windows.Forms.TextBox txtJTFlow;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnNewJetInRiser;
        private System.Windows.Forms.Button btnNewRiser;
        private System.Windows.Forms.Button btnDeleteRiser;
        private System.Windows.Forms.Button btnNewJetInOutfall;
        private System.Windows.Forms.Button btnNewRiserInOutfall;
        private System.Windows.Forms.Button btnDeleteOutfall;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button btnCreateOutfallWithRiser;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton tsbStopSim;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtOFx;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtOFAngle;
        private System.Windows.Forms.TextBox txtOFz;
        private System.Windows.Forms.TextBox txtOFy;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button btnPickLocation;
        private System.Windows.Forms.Button btnEvenDistJets;
        private System.Windows.Forms.Button btnEvenDistRiser;
        private System.Windows.Forms.Button btnCreateOutfallWithoutRiser;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtAmbientAngle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnDeleteAmbient;
        private System.Windows.Forms.Button btnNewAmbient;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem landformToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem waterSurfaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outfallToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataPointToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seaFloorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewSUSPENDFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simulationControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startNearfieldJETLAGSimulationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startNearandfarfieldDESASimulationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem stopDESASimulationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsbNewProj;
        private System.Windows.Forms.ToolStripButton tsbOpenProj;
        private System.Windows.Forms.ToolStripButton tsbSaveProj;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbSimControl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripProgressBar tsProgress;
        private System.Windows.Forms.Timer progresstimer;
        private System.Windows.Forms.ToolStripLabel tsRemain;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton tsbClip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbClipSetPosition;
        private System.Windows.Forms.ToolStripComboBox tscboClipPlaneStyle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tsbGrowingJets;
        private System.Windows.Forms.ToolStripButton tsbVisualize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem farfieldVisualizationToolStripMenuItem;
    }
}
