/*
 * Represents one project: a grid read from the project folder's model input files, a description,
 * simulation settings, display options and a clip plane, while the outfalls and ambient layers
 * live in the caller's tree view and grid controls. The constructor makes the project folder the
 * process's current directory before loading efdc.template and grid.inp, so those relative reads
 * depend on that order. Save and Load write and read the project XML file, moving ambient rows and
 * outfall nodes between the controls and the file. WriteVJX exports a second XML file with the
 * .vjx extension from the same state plus fixed display settings. Native buffers for cells, layer
 * thicknesses and a custom grid come from Module1 and are released in Dispose.
 */
using System;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace raltelin {
public partial class Scenario : IDisposable
{
/// <summary>
/// Cell counts along I, J and the layers, all read from the first line of grid.inp.
/// </summary>
public int gridx;
public int gridy;
public int gridz;
/// <summary>
/// Set first from efdc.template by LoadLocationData and overwritten by the simulation element when
/// Load runs.
/// </summary>
public int m_cycles;
public int m_steps_per_cycle;
public float m_cycletime;
public float m_defaultlevel;
      
/// <summary>
/// gridx*gridy cells allocated by LoadLocationData, indexed by (J-1)*gridx+(I-1) and freed in
/// Dispose.
/// </summary>
public unsafe GridCell* m_cells;
      
public string m_desc;
public SCENE_TYPE m_type;

/// <summary>
/// Index into GlobalData.m_locations; 0 marks a custom scenario, for which Save writes the grid
/// element and WriteVJX writes the custom grid attributes.
/// </summary>
public int m_locid;
      
public bool m_modified;

/// <summary>
/// Set by SetCustomGrid; WriteVJX reads its first two ints as the vertex and triangle counts when
/// m_locid is 0.
/// </summary>
public unsafe Grid* m_customgrid;
public bool defaultclip;
public bool defaultjet;
public bool defaultvertscale;
public bool defaultsurface;//default surface = bottom for raltelin
public float defaultplayspeed;//default play time for 1 day

/// <summary>
/// Clip plane coefficients and center; Save and WriteVJX write them only while defaultclip is set.
/// </summary>
public float coefa;
public float coefb;
public float coefc;
public float cx;
public float cy;
public string vfile;
public string tfile;
      
        string m_path;
        string m_name;
        string m_projfolder;
        string m_projectfilename;
        bool m_desa_simulating;
        /// <summary>
        /// Stored together with the simulating flag by SetDESASimulation and returned by GetPID.
        /// </summary>
        int m_pid;
        /// <summary>
        /// Holds gridz floats from the second line of grid.inp, in file order.
        /// </summary>
        unsafe float* layerthickness;

/// <summary>
/// The filename is the project file inside its project folder; the folder path is split into parent
/// and name and then rebuilt, so m_projfolder ends up as the same folder.
/// </summary>
public unsafe Scenario(string filename)
{
            string fullpath;
            m_type = SCENE_TYPE.SCENE_BACTERIA;
            m_desc="";
            m_projfolder=Path.GetDirectoryName(filename);
            m_projectfilename=Path.GetFileName(filename);
            // For a filename C:\proj\bay\bay.xml: m_projfolder is C:\proj\bay, m_projectfilename
            // is bay.xml, m_path is C:\proj and m_name is bay.
            m_path=Path.GetDirectoryName(m_projfolder);
            m_name=Path.GetFileName(m_projfolder);
            m_cells=null;
            this.layerthickness=null;
            this.m_desa_simulating=false;
            this.m_pid=0;
            m_customgrid=null;
            this.m_modified=false;
            fullpath=m_path+"\\"+this.m_name;
            this.m_projfolder=fullpath;
            // LoadLocationData opens efdc.template and grid.inp by relative name, so the current
            // directory must be the project folder first; this also changes the directory for the
            // rest of the process.
            Directory.SetCurrentDirectory(fullpath);
            LoadLocationData();
            // These defaults stay in force unless Load later finds an options element.
            defaultclip = false;
            defaultjet = false;
            defaultvertscale = true;
            defaultplayspeed = 5000.0f;
            defaultsurface = false;
}
        /// <summary>
        /// The custom grid's inner buffers are freed before the Grid struct itself, since
        /// FreeGridBuffers still reads through obj.
        /// </summary>
        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_cells != null)
                {
                    Module1.FreeBuffer((void*)(m_cells));
                }
                if (layerthickness != null)
                {
                    Module1.FreeBuffer((void*)(layerthickness));
                }
                if (m_customgrid != null)
                {
                    Grid* obj = m_customgrid;
                    Module1.FreeGridBuffers(obj);
                    Module1.delete((void*)(obj));
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        } 

        /// <summary>
        /// Refuses to save, with a message, when there is no outfall, no ambient layer or an angle
        /// that float.Parse rejects; otherwise builds the whole project document in memory and
        /// writes it over the project file.
        /// </summary>
        public unsafe void Save(System.Windows.Forms.TreeView tvOutfall, System.Windows.Forms.DataGridView gridAmbient, System.Windows.Forms.TextBox txtAmbientAngle)
{
   int i;
   float ambang;
   if (tvOutfall.Nodes.Count == 0)
     {
       MessageBox.Show("Please define outfall structure before saving.","Save");
       return;
     }
   // Only rows before the last are written, so a single row means no layer would be saved.
   if (gridAmbient.RowCount <= 1)
     {
       MessageBox.Show("Please define ambient current conditions before saving.","Save");
       return;
     }
   try {
     ambang = float.Parse(txtAmbientAngle.Text);
   } catch(Exception e) {
     MessageBox.Show("Please define ambient current angle before saving.","Save");
     return;
   }

   XmlDocument xmldoc = new XmlDocument();
   unsafe
     {
       XmlNode root = xmldoc.CreateNode(XmlNodeType.Element, "raltelin", "");

       //insert location
       XmlAttribute locatt;
       locatt = xmldoc.CreateAttribute("location");
       locatt.Value = m_locid.ToString();
       root.Attributes.Append(locatt);

       XmlAttribute defaultlevelatt;
       defaultlevelatt = xmldoc.CreateAttribute("defaultlevel");
       defaultlevelatt.Value = m_defaultlevel.ToString();
       root.Attributes.Append(defaultlevelatt);

       //insert desc
       XmlNode nodedesc,nodedesctext;
       nodedesc = xmldoc.CreateNode(XmlNodeType.Element, "desc", "");
       nodedesctext = xmldoc.CreateNode(XmlNodeType.Text, "desctext", "");
       nodedesctext.Value = m_desc;
       nodedesc.AppendChild(nodedesctext);
       root.AppendChild(nodedesc);

       // Only a custom scenario records its vertex and triangle file names; a preset location is
       // identified by the location attribute alone.
       if (m_locid == 0) {//custom scenario
	 //insert grid
	 XmlNode nodegrid;
	 nodegrid = xmldoc.CreateNode(XmlNodeType.Element, "grid", "");
	 XmlAttribute vfileatt;
	 vfileatt = xmldoc.CreateAttribute("vfile");
	 vfileatt.Value = vfile;
	 nodegrid.Attributes.Append(vfileatt);
	 XmlAttribute tfileatt;
	 tfileatt = xmldoc.CreateAttribute("tfile");
	 tfileatt.Value = tfile;
	 nodegrid.Attributes.Append(tfileatt);
	 root.AppendChild(nodegrid);
       }

       //insert simulation
       XmlNode nodesim;
       nodesim = xmldoc.CreateNode(XmlNodeType.Element, "simulation", "");
       XmlAttribute sim_att1;
       sim_att1 = xmldoc.CreateAttribute("type");
       switch(m_type)
	 {
	 case SCENE_TYPE.SCENE_BACTERIA:
	   sim_att1.Value = "Bacteria";
	   break;
	 case SCENE_TYPE.SCENE_TOXIC:
	   sim_att1.Value = "Toxic";
	   break;
	 case SCENE_TYPE.SCENE_SEDIMENT:
	   sim_att1.Value = "Sediment";
	   break;
	 // Any other type leaves the attribute empty, which Load reads back as bacteria.
	 default:
	   break;
	 }
       nodesim.Attributes.Append(sim_att1);

       XmlAttribute sim_att2;
       sim_att2 = xmldoc.CreateAttribute("cycles");
       sim_att2.Value = m_cycles.ToString();
       nodesim.Attributes.Append(sim_att2);

       XmlAttribute sim_att3;
       sim_att3 = xmldoc.CreateAttribute("cycletime");
       sim_att3.Value = m_cycletime.ToString();
       nodesim.Attributes.Append(sim_att3);

       root.AppendChild(nodesim);

       //insert ambient
       XmlNode nodeambient,nodeambientdata;
       nodeambient = xmldoc.CreateNode(XmlNodeType.Element, "ambient", "");
       
       XmlAttribute ambatt;
       ambatt = xmldoc.CreateAttribute("angle");
       // The format keeps two to four decimals: 45 becomes 45.00 and 12.34567 becomes 12.3457.
       ambatt.Value = ambang.ToString("#0.00##");
       nodeambient.Attributes.Append(ambatt);

       // Each row's four cells, in column order depth, salinity, temperature and current, become
       // one layer element; Load adds rows back in the same order.
       for(i=0;i<gridAmbient.RowCount-1;i++)
	 {
	   nodeambientdata = xmldoc.CreateNode(XmlNodeType.Element, "layer", "");

	   XmlAttribute ambdatt1;
	   ambdatt1 = xmldoc.CreateAttribute("depth");
	   ambdatt1.Value =(String)gridAmbient.Rows[i].Cells[0].Value;
	   nodeambientdata.Attributes.Append(ambdatt1);

	   XmlAttribute ambdatt2;
	   ambdatt2 = xmldoc.CreateAttribute("salinity");
	   ambdatt2.Value=(String)gridAmbient.Rows[i].Cells[1].Value;
	   nodeambientdata.Attributes.Append(ambdatt2);

	   XmlAttribute ambdatt3;
	   ambdatt3 = xmldoc.CreateAttribute("temperature");
	   ambdatt3.Value=(String)gridAmbient.Rows[i].Cells[2].Value;
	   nodeambientdata.Attributes.Append(ambdatt3);

	   XmlAttribute ambdatt4;
	   ambdatt4 = xmldoc.CreateAttribute("current");
	   ambdatt4.Value=(String)gridAmbient.Rows[i].Cells[3].Value;
	   nodeambientdata.Attributes.Append(ambdatt4);

	   nodeambient.AppendChild(nodeambientdata);
	 }
       
       root.AppendChild(nodeambient);

       //insert outfalls
       XmlNode outfallroot;
       outfallroot = xmldoc.CreateNode(XmlNodeType.Element, "outfalls", "");
       
       // Each outfall node serializes itself under the outfalls element; Load rebuilds nodes from
       // the outfall elements found there.
       for(i=0;i<tvOutfall.Nodes.Count;i++)
	 {
     OutfallNode outfallnode = ((OutfallNode)tvOutfall.Nodes[i]);
	   outfallnode.WriteXml(xmldoc,outfallroot);
	 }

       root.AppendChild(outfallroot);
       
       //insert clip plane info
       if (defaultclip)
	 {
	   XmlNode cliproot;
	   cliproot = xmldoc.CreateNode(XmlNodeType.Element, "clipplane", "");
	   XmlAttribute clipatt1;
	   clipatt1 = xmldoc.CreateAttribute("coefa");
	   clipatt1.Value = this.coefa.ToString();
	   cliproot.Attributes.Append(clipatt1);
	   XmlAttribute clipatt2;
	   clipatt2 = xmldoc.CreateAttribute("coefb");
	   clipatt2.Value = this.coefb.ToString();
	   cliproot.Attributes.Append(clipatt2);
	   XmlAttribute clipatt3;
	   clipatt3 = xmldoc.CreateAttribute("coefc");
	   clipatt3.Value = this.coefc.ToString();
	   cliproot.Attributes.Append(clipatt3);
	   XmlAttribute clipatt4;
	   clipatt4=xmldoc.CreateAttribute("centerx");
	   clipatt4.Value=cx.ToString();
	   cliproot.Attributes.Append(clipatt4);
	   ambatt = xmldoc.CreateAttribute("centery");
	   ambatt.Value=cy.ToString();
	   cliproot.Attributes.Append(ambatt);
	   root.AppendChild(cliproot);
	 }

       //insert options
       XmlNode optionroot;
       optionroot=xmldoc.CreateNode(XmlNodeType.Element,"options","");
       XmlAttribute opatt1;
       opatt1=xmldoc.CreateAttribute("defaultclip");
       // Booleans are stored as "1" or "0"; Load treats only "1" as true.
       if (defaultclip)
	 opatt1.Value="1";
       else
	 opatt1.Value="0";
       optionroot.Attributes.Append(opatt1);
       XmlAttribute opatt2;
       opatt2=xmldoc.CreateAttribute("defaultjet");
       if (defaultjet)
	 opatt2.Value="1";
       else
	 opatt2.Value="0";
       optionroot.Attributes.Append(opatt2);
       XmlAttribute opatt3;
       opatt3=xmldoc.CreateAttribute("defaultvertscale");
       if (defaultvertscale)
	 opatt3.Value="1";
       else
	 opatt3.Value="0";
       optionroot.Attributes.Append(opatt3);
       XmlAttribute opatt4;
       opatt4=xmldoc.CreateAttribute("defaultplayspeed");
       opatt4.Value=defaultplayspeed.ToString();
       optionroot.Attributes.Append(opatt4);
       XmlAttribute opatt5;
       opatt5=xmldoc.CreateAttribute("defaultsurface");
       if (defaultsurface)
	 opatt5.Value="1";
       else
	 opatt5.Value="0";
       optionroot.Attributes.Append(opatt5);
       root.AppendChild(optionroot);
       

       xmldoc.AppendChild(root);

       XmlTextWriter writer = null;

       try {
	 // The write goes to the folder fixed in the constructor, not the current directory.
	 writer = new XmlTextWriter(m_projfolder+"\\"+m_projectfilename,null);
	 writer.Formatting = Formatting.Indented;
	 xmldoc.WriteTo(writer);
	 writer.Flush();
	 writer.Close();
	 // Cleared only after a successful write, so a failed save leaves the scenario marked
	 // modified.
	 this.m_modified=false;
       } catch(Exception e) {
	 if (writer != null)
	   writer.Close();
	 System.Windows.Forms.MessageBox.Show("File save error:\n"+e.Message,
					      "Save Error",
					      MessageBoxButtons.OK,
					      MessageBoxIcon.Error);
       }
     }
}

/// <summary>
/// Hands each outfall node the cell array, layer thicknesses and grid dimensions so it can locate
/// its cell; these buffers must already have been loaded, which the constructor does.
/// </summary>
public unsafe void UpdateCellIndex(TreeView tvOutfall)
{
  int i;
  i=0;
  for(i=0;i<tvOutfall.Nodes.Count;i++) {
    ((OutfallNode)tvOutfall.Nodes[i]).UpdateCellIndex(
						      m_cells,
						      layerthickness,
						      gridx,gridy,gridz);
  }
}


/// <summary>
/// Reads the location's model data from the project folder, the current directory by now:
/// the cycles, steps per cycle and cycle time from efdc.template, and the grid, its layer
/// thickness fractions (bottom first) and its cells from grid.inp.
/// </summary>
public unsafe void LoadLocationData()
{
  string[] lines;
  string[] tokens;
  int i;
  char[] blanks = new char[] {' ', '\t'};

  lines = File.ReadAllLines("efdc.template");
  // Stops one line early because the values are taken from the line after the match.
  for(i=0;i<lines.Length-1;i++) {
    // The match is on the first ten characters with surrounding blanks trimmed; if no line
    // matches, the three fields keep their previous values.
    if (lines[i].Length > 10 && lines[i].Substring(0, 10).Trim() == "C7   NTC") {
      tokens = lines[i+1].Split(blanks, StringSplitOptions.RemoveEmptyEntries);
      m_cycles = int.Parse(tokens[0]);
      m_steps_per_cycle = int.Parse(tokens[1]);
      m_cycletime = float.Parse(tokens[2]);
      break;
    }
  }

  lines = File.ReadAllLines("grid.inp");
  tokens = lines[0].Split(blanks, StringSplitOptions.RemoveEmptyEntries);
  gridx = int.Parse(tokens[0]);
  gridy = int.Parse(tokens[1]);
  gridz = int.Parse(tokens[2]);
  tokens = lines[1].Split(blanks, StringSplitOptions.RemoveEmptyEntries);
  // Exactly gridz tokens are read from this line, so it must hold at least that many.
  layerthickness = (float*)Module1.@new((uint)(gridz * sizeof(float)));
  for(i=0;i<gridz;i++)
    layerthickness[i] = float.Parse(tokens[i]);
  // cell (I, J) is stored at (J-1)*gridx + I-1
  m_cells = (GridCell*)Module1.@new((uint)(gridx * gridy * sizeof(GridCell)));
  for(i=2;i<lines.Length;i++) {
    tokens = lines[i].Split(blanks, StringSplitOptions.RemoveEmptyEntries);
    // Lines with fewer than seven tokens are skipped; the rest hold I, J, x, y, dx, dy and depth
    // in that order.
    if (tokens.Length < 7) continue;
    // With gridx 50, a line for I 3 and J 2 lands at offset (2-1)*50+3-1 = 52.
    GridCell* cell = m_cells + (int.Parse(tokens[1]) - 1) * gridx + int.Parse(tokens[0]) - 1;
    cell->x = float.Parse(tokens[2]);
    cell->y = float.Parse(tokens[3]);
    cell->dx = float.Parse(tokens[4]);
    cell->dy = float.Parse(tokens[5]);
    cell->depth = float.Parse(tokens[6]);
  }
}

/// <summary>
/// A custom grid names its vertex and triangle files; their line counts are the grid's counts.
/// </summary>
internal unsafe void SetCustomGrid(string vertexfile, string trianglefile)
{
  vfile = vertexfile;
  tfile = trianglefile;
  // Both files are read in full here just to count lines, and InitGrid receives a newly allocated
  // Grid and returns the pointer stored for later use.
  m_customgrid = Module1.InitGrid((Grid*)Module1.@new((uint)sizeof(Grid)),
                                  File.ReadAllLines(vfile).Length, File.ReadAllLines(tfile).Length);
}

/// <summary>
/// Reads the project file back, the inverse of Save: the location, the description, a custom
/// grid, the simulation, the ambient layers into the grid, the outfalls into the tree, the clip
/// plane and the options.
/// </summary>
public unsafe void Load(System.Windows.Forms.TreeView tvOutfall, System.Windows.Forms.DataGridView gridAmbient, System.Windows.Forms.TextBox txtAmbientAngle)
{
  // Nothing is read from grid.inp or efdc.template here; Load only layers the project file's
  // settings over what the constructor loaded.
  XmlDocument xmldoc = new XmlDocument();
  using (StreamReader sr = new StreamReader(m_projfolder+"\\"+m_projectfilename))
    xmldoc.Load(sr);
  XmlElement root = xmldoc.DocumentElement;

  m_locid = int.Parse(root.GetAttribute("location"));
  // Sets the shared current location, so m_locid must be a valid index into the already filled
  // location list.
  GlobalData.m_current_location = (Location*)(IntPtr)GlobalData.m_locations[m_locid];
  m_defaultlevel = float.Parse(root.GetAttribute("defaultlevel"));

  // Both controls are emptied first so loading into a form that already shows a project does not
  // append to it.
  tvOutfall.Nodes.Clear();
  gridAmbient.Rows.Clear();
  // Elements are handled in whatever order they appear and unknown names are ignored; a missing
  // element leaves that part of the state as it was.
  foreach (XmlNode node in root.ChildNodes) {
    XmlElement elem = node as XmlElement;
    if (elem == null) continue;
    switch (elem.Name) {
    case "desc":
      m_desc = elem.InnerText;
      break;
    case "grid":
      SetCustomGrid(elem.GetAttribute("vfile"), elem.GetAttribute("tfile"));
      break;
    case "simulation":
      switch (elem.GetAttribute("type")) {
      case "Toxic": m_type = SCENE_TYPE.SCENE_TOXIC; break;
      case "Sediment": m_type = SCENE_TYPE.SCENE_SEDIMENT; break;
      default: m_type = SCENE_TYPE.SCENE_BACTERIA; break;
      }
      // Steps per cycle is not stored in the project file, so it keeps the efdc.template value.
      m_cycles = int.Parse(elem.GetAttribute("cycles"));
      m_cycletime = float.Parse(elem.GetAttribute("cycletime"));
      break;
    case "ambient":
      txtAmbientAngle.Text = elem.GetAttribute("angle");
      // GetElementsByTagName searches all descendants, so nested layer elements would be added
      // too.
      foreach (XmlElement layer in elem.GetElementsByTagName("layer"))
        gridAmbient.Rows.Add(layer.GetAttribute("depth"), layer.GetAttribute("salinity"),
                             layer.GetAttribute("temperature"), layer.GetAttribute("current"));
      break;
    case "outfalls":
      foreach (XmlElement outfall in elem.GetElementsByTagName("outfall"))
        tvOutfall.Nodes.Add(new OutfallNode(outfall));
      break;
    case "clipplane":
      coefa = float.Parse(elem.GetAttribute("coefa"));
      coefb = float.Parse(elem.GetAttribute("coefb"));
      coefc = float.Parse(elem.GetAttribute("coefc"));
      cx = float.Parse(elem.GetAttribute("centerx"));
      cy = float.Parse(elem.GetAttribute("centery"));
      break;
    case "options":
      // A missing flag attribute yields an empty string and so reads as false, but
      // defaultplayspeed must be present because float.Parse rejects an empty string.
      defaultclip = elem.GetAttribute("defaultclip") == "1";
      defaultjet = elem.GetAttribute("defaultjet") == "1";
      defaultvertscale = elem.GetAttribute("defaultvertscale") == "1";
      defaultplayspeed = float.Parse(elem.GetAttribute("defaultplayspeed"));
      defaultsurface = elem.GetAttribute("defaultsurface") == "1";
      break;
    }
  }
  this.m_modified = false;
}

public string GetProjectFolder()
{
 return(this.m_projfolder);
}

public string GetProjectFilename()
{
  return(this.m_projectfilename);
}

public bool IsDESASimulating()
{
 return(this.m_desa_simulating);
}

/// <summary>
/// The flag and the value are always set together, so GetPID reflects the last call.
/// </summary>
public void SetDESASimulation(bool value, int pid)
{
 this.m_desa_simulating=value;
 this.m_pid=pid;
}

public int GetPID()
{
  return(this.m_pid);
}

public unsafe void RenderDataPoints(float viewdist)
{
 Module1.DrawDataPoints(viewdist,this.m_cells,this.gridx,this.gridy);
}

/// <summary>
/// Writes a file next to the project file with the extension changed to .vjx, so bay.xml becomes
/// bay.vjx; the project file itself is untouched.
/// </summary>
public unsafe void WriteVJX(TreeView tvOutfall)
{
  XmlDocument xmldoc = new XmlDocument();
  XmlNode root = xmldoc.CreateNode(XmlNodeType.Element, "vjfile", "");
      
      XmlAttribute versionatt;
      versionatt = xmldoc.CreateAttribute("version");
      versionatt.Value = "3.0";
      root.Attributes.Append(versionatt);
      
      //insert desc
      XmlNode nodedesc;
      nodedesc = xmldoc.CreateNode(XmlNodeType.Element, "desc", "");
      XmlAttribute descatt;
      descatt=xmldoc.CreateAttribute("name");
      descatt.Value=this.m_projectfilename;
      nodedesc.Attributes.Append(descatt);
      root.AppendChild(nodedesc);


      // Only preset locations get this early presetloc element; a second one is appended later for
      // every location, including 0.
      if (m_locid > 0) {
	//preset location
	XmlNode nodepresetloc;
	nodepresetloc = xmldoc.CreateNode(XmlNodeType.Element, "presetloc", "");	       

	XmlAttribute presetlocatt;
	presetlocatt=xmldoc.CreateAttribute("index");
	presetlocatt.Value=this.m_locid.ToString();
	nodepresetloc.Attributes.Append(presetlocatt);
	root.AppendChild(nodepresetloc);
      }


      //insert grid
      XmlNode nodegrid;
      nodegrid = xmldoc.CreateNode(XmlNodeType.Element, "grid", "");
      XmlAttribute gridatt;
      gridatt=xmldoc.CreateAttribute("layer");
      gridatt.Value=gridz.ToString();
      nodegrid.Attributes.Append(gridatt);
      // For a custom scenario m_customgrid must already be set by SetCustomGrid, or the reads
      // below go through a null pointer.
      if(m_locid==0) { //custom one
	XmlAttribute gatt2;
	gatt2=xmldoc.CreateAttribute("xdim");
	gatt2.Value=gridx.ToString();
	nodegrid.Attributes.Append(gatt2);
	XmlAttribute gatt3;
	gatt3=xmldoc.CreateAttribute("ydim");
	gatt3.Value=gridy.ToString();
	nodegrid.Attributes.Append(gatt3);

	// The vertex and triangle counts are taken as the int at offset 0 and the int at offset 4 of
	// the Grid struct, so this relies on that layout.
	int v=*(int*)(m_customgrid);
	XmlAttribute   gatt4=xmldoc.CreateAttribute("vcnt");

	gatt4.Value=v.ToString();

	nodegrid.Attributes.Append(gatt4);

      int vt=*(int*)((byte*)m_customgrid + 4);
	XmlAttribute gatt5=xmldoc.CreateAttribute("tcnt");
	gatt5.Value = vt.ToString();
	nodegrid.Attributes.Append(gatt5);

	XmlNode vfnode;
	vfnode = xmldoc.CreateNode(XmlNodeType.Element, "vfile", "");
	XmlAttribute vfatt;
	vfatt=xmldoc.CreateAttribute("path");
	vfatt.Value=vfile.ToString();
	vfnode.Attributes.Append(vfatt);
	nodegrid.AppendChild(vfnode);

	XmlNode tfnode;
	tfnode = xmldoc.CreateNode(XmlNodeType.Element, "tfile", "");
	vfatt=xmldoc.CreateAttribute("path");
	vfatt.Value=tfile.ToString();
	tfnode.Attributes.Append(vfatt);
	nodegrid.AppendChild(tfnode);
      }
      root.AppendChild(nodegrid);


      switch(m_type)
	{
	case SCENE_TYPE.SCENE_BACTERIA:
	  {
	    XmlNode plotsacqnode;
	    plotsacqnode = xmldoc.CreateNode(XmlNodeType.Element,"sim","");
	    XmlAttribute paatt;
	    paatt = xmldoc.CreateAttribute("timestep");
	    // Timestep is the cycle count times 24: 10 cycles gives 240.
	    int simtime = m_cycles * 24;
	    paatt.Value = simtime.ToString();
	    plotsacqnode.Attributes.Append(paatt);
	    XmlAttribute paatt2;
	    paatt2 = xmldoc.CreateAttribute("unit");
	    paatt2.Value = "cnt/100ml";
	    plotsacqnode.Attributes.Append(paatt2);
	    XmlAttribute paatt3;
	    paatt3 = xmldoc.CreateAttribute("duration");
	    // Duration is cycles times cycle time divided by 86400: 10 cycles of 43200 gives 5.
	    float timeinh =(float)(((float)m_cycles * m_cycletime/86400));
	    paatt3.Value = timeinh.ToString();
	    plotsacqnode.Attributes.Append(paatt3);
	    XmlAttribute paatt4;
	    paatt4 = xmldoc.CreateAttribute("maxconc");
	    paatt4.Value = "1E+07";
	    plotsacqnode.Attributes.Append(paatt4);
	    root.AppendChild(plotsacqnode);

	    XmlNode colornode;
	    colornode = xmldoc.CreateNode(XmlNodeType.Element,"scale","");
	    XmlAttribute coatt;
	    coatt = xmldoc.CreateAttribute("minconc");
	    coatt.Value = "0.1";
	    colornode.Attributes.Append(coatt);
	    XmlAttribute coatt2;
	    coatt2 = xmldoc.CreateAttribute("maxconc");
	    coatt2.Value = "1E+07";
	    colornode.Attributes.Append(coatt2);
	    XmlAttribute coatt3;
	    coatt3 = xmldoc.CreateAttribute("threshold");
	    coatt3.Value = "20000";
	    colornode.Attributes.Append(coatt3);
	    XmlAttribute coatt4;
	    coatt4 = xmldoc.CreateAttribute("scale");
	    coatt4.Value = "log";
	    colornode.Attributes.Append(coatt4);
	    // Three fixed entries follow, each pairing a conc value with a display value and a color,
	    // in a fixed order.
	    XmlNode fixednode;
	    fixednode = xmldoc.CreateNode(XmlNodeType.Element,"fixed","");
	    XmlAttribute fixedatt;
	    fixedatt = xmldoc.CreateAttribute("conc");
	    fixedatt.Value = "1.3802112417116060229362445874286";
	    fixednode.Attributes.Append(fixedatt);
	    XmlAttribute fixedatt2;
	    fixedatt2 = xmldoc.CreateAttribute("display");
	    fixedatt2.Value = "24";
	    fixednode.Attributes.Append(fixedatt2);
	    XmlAttribute fixedatt3;
	    fixedatt3 = xmldoc.CreateAttribute("color");
	    fixedatt3.Value = "#00884f";
	    fixednode.Attributes.Append(fixedatt3);
	    colornode.AppendChild(fixednode);
	    XmlNode fixednode2;
	    fixednode2 = xmldoc.CreateNode(XmlNodeType.Element,"fixed","");
	    XmlAttribute fixedatt4;
	    fixedatt4 = xmldoc.CreateAttribute("conc");
	    fixedatt4.Value = "2.2552725051033060698037947012347";
	    fixednode2.Attributes.Append(fixedatt4);
	    XmlAttribute fixedatt5;
	    fixedatt5 = xmldoc.CreateAttribute("display");
	    fixedatt5.Value = "180";
	    fixednode2.Attributes.Append(fixedatt5);
	    XmlAttribute fixedatt6;
	    fixedatt6 = xmldoc.CreateAttribute("color");
	    fixedatt6.Value = "#bf6d31";
	    fixednode2.Attributes.Append(fixedatt6);
	    colornode.AppendChild(fixednode2);
	    XmlNode fixednode3;
	    fixednode3 = xmldoc.CreateNode(XmlNodeType.Element,"fixed","");
	    XmlAttribute fixedatt7;
	    fixedatt7 = xmldoc.CreateAttribute("conc");
	    fixedatt7.Value = "2.7853298350107670338857485137573";
	    fixednode3.Attributes.Append(fixedatt7);
	    XmlAttribute fixedatt8;
	    fixedatt8 = xmldoc.CreateAttribute("display");
	    fixedatt8.Value = "610";
	    fixednode3.Attributes.Append(fixedatt8);
	    XmlAttribute fixedatt9;
	    fixedatt9 = xmldoc.CreateAttribute("color");
	    fixedatt9.Value = "#9c0000";
	    fixednode3.Attributes.Append(fixedatt9);
	    colornode.AppendChild(fixednode3);

	    root.AppendChild(colornode);
	  }
	  break;
	// Toxic and sediment produce identical sim and scale elements; only bacteria differs in unit,
	// limits and the fixed entries.
	case SCENE_TYPE.SCENE_TOXIC:
	  {
	    XmlNode plotsacqnode;
	    plotsacqnode = xmldoc.CreateNode(XmlNodeType.Element,"sim","");
	    XmlAttribute paatt;
	    paatt = xmldoc.CreateAttribute("timestep");
	    int simtime = m_cycles * 24;
	    paatt.Value = simtime.ToString();
	    plotsacqnode.Attributes.Append(paatt);
	    XmlAttribute paatt2;
	    paatt2 = xmldoc.CreateAttribute("unit");
	    paatt2.Value = "mg/L";
	    plotsacqnode.Attributes.Append(paatt2);
	    XmlAttribute paatt3;
	    paatt3 = xmldoc.CreateAttribute("duration");
	    float timeinh =(float)(((float)m_cycles * m_cycletime/86400));
	    paatt3.Value = timeinh.ToString();
	    plotsacqnode.Attributes.Append(paatt3);
	    XmlAttribute paatt4;
	    paatt4 = xmldoc.CreateAttribute("maxconc");
	    paatt4.Value = "100";
	    plotsacqnode.Attributes.Append(paatt4);
	    root.AppendChild(plotsacqnode);

	    XmlNode colornode;
	    colornode = xmldoc.CreateNode(XmlNodeType.Element,"scale","");
	    XmlAttribute coatt;
	    coatt = xmldoc.CreateAttribute("minconc");
	    coatt.Value = "1e-3";
	    colornode.Attributes.Append(coatt);
	    XmlAttribute coatt2;
	    coatt2 = xmldoc.CreateAttribute("maxconc");
	    coatt2.Value = "2";
	    colornode.Attributes.Append(coatt2);
	    XmlAttribute coatt3;
	    coatt3 = xmldoc.CreateAttribute("threshold");
	    coatt3.Value = "0.2";
	    colornode.Attributes.Append(coatt3);
	    XmlAttribute coatt4;
	    coatt4 = xmldoc.CreateAttribute("scale");
	    coatt4.Value = "log";
	    colornode.Attributes.Append(coatt4);
	    root.AppendChild(colornode);

	  }
	  break;
	case SCENE_TYPE.SCENE_SEDIMENT:
	  {
	    XmlNode plotsacqnode;
	    plotsacqnode = xmldoc.CreateNode(XmlNodeType.Element,"sim","");
	    XmlAttribute paatt;
	    paatt = xmldoc.CreateAttribute("timestep");
	    int simtime = m_cycles * 24;
	    paatt.Value = simtime.ToString();
	    plotsacqnode.Attributes.Append(paatt);
	    XmlAttribute paatt2;
	    paatt2 = xmldoc.CreateAttribute("unit");
	    paatt2.Value = "mg/L";
	    plotsacqnode.Attributes.Append(paatt2);
	    XmlAttribute paatt3;
	    paatt3 = xmldoc.CreateAttribute("duration");
	    float timeinh =(float)(((float)m_cycles * m_cycletime/86400));
	    paatt3.Value = timeinh.ToString();
	    plotsacqnode.Attributes.Append(paatt3);
	    XmlAttribute paatt4;
	    paatt4 = xmldoc.CreateAttribute("maxconc");
	    paatt4.Value = "100";
	    plotsacqnode.Attributes.Append(paatt4);
	    root.AppendChild(plotsacqnode);

	    XmlNode colornode;
	    colornode = xmldoc.CreateNode(XmlNodeType.Element,"scale","");
	    XmlAttribute coatt;
	    coatt = xmldoc.CreateAttribute("minconc");
	    coatt.Value = "1e-3";
	    colornode.Attributes.Append(coatt);
	    XmlAttribute coatt2;
	    coatt2 = xmldoc.CreateAttribute("maxconc");
	    coatt2.Value = "2";
	    colornode.Attributes.Append(coatt2);
	    XmlAttribute coatt3;
	    coatt3 = xmldoc.CreateAttribute("threshold");
	    coatt3.Value = "0.2";
	    colornode.Attributes.Append(coatt3);
	    XmlAttribute coatt4;
	    coatt4 = xmldoc.CreateAttribute("scale");
	    coatt4.Value = "log";
	    colornode.Attributes.Append(coatt4);
	    root.AppendChild(colornode);

	  }
	  break;
	default:
	  break;
	}


      // Requires at least one outfall node; the first outfall alone sets the jet line, depth and
      // radius below.
      OutfallNode firstoutfall = (OutfallNode)tvOutfall.Nodes[0];
      // m and n are the cosine and sine of the outfall angle converted from degrees to radians.
      float m=(float)Math.Cos((firstoutfall.m_angle)/180.0*(Math.PI));
      float n=(float)Math.Sin((firstoutfall.m_angle)/180.0*(Math.PI));


      XmlNode dataroot;
      dataroot = xmldoc.CreateNode(XmlNodeType.Element,"data","");

      XmlNode plotnode;
      plotnode = xmldoc.CreateNode(XmlNodeType.Element,"conc","");
      XmlAttribute plotatt;
      plotatt = xmldoc.CreateAttribute("index");
      plotatt.Value = "0";
      plotnode.Attributes.Append(plotatt);
      XmlAttribute plotatt2;
      plotatt2 = xmldoc.CreateAttribute("path");
      plotatt2.Value = "_conc0.bin";
      plotnode.Attributes.Append(plotatt2);
      XmlAttribute plotatt3;
      plotatt3 = xmldoc.CreateAttribute("scale");
      plotatt3.Value = "log";
      plotnode.Attributes.Append(plotatt3);
      dataroot.AppendChild(plotnode);

      XmlNode flownode;
      flownode = xmldoc.CreateNode(XmlNodeType.Element,"flow","");
      XmlAttribute flowatt;
      flowatt = xmldoc.CreateAttribute("path");
      flowatt.Value = "_flow.bin";
      flownode.Attributes.Append(flowatt);
      dataroot.AppendChild(flownode);

      XmlNode levelnode;
      levelnode = xmldoc.CreateNode(XmlNodeType.Element,"level","");
      XmlAttribute levelatt;
      levelatt = xmldoc.CreateAttribute("path");
      levelatt.Value = "_level.bin";
      levelnode.Attributes.Append(levelatt);
      dataroot.AppendChild(levelnode);

      XmlNode salinitynode;
      salinitynode = xmldoc.CreateNode(XmlNodeType.Element,"salinity","");
      XmlAttribute salinityatt;
      salinityatt = xmldoc.CreateAttribute("path");
      salinityatt.Value = "_salinity.bin";
      salinitynode.Attributes.Append(salinityatt);
      dataroot.AppendChild(salinitynode);

      XmlNode visjetnode;
      visjetnode = xmldoc.CreateNode(XmlNodeType.Element,"visjet","");
      XmlAttribute projatt1;
      projatt1 = xmldoc.CreateAttribute("x1");
      projatt1.Value = firstoutfall.m_x.ToString();
      visjetnode.Attributes.Append(projatt1);
      XmlAttribute projatt2;
      projatt2 = xmldoc.CreateAttribute("y1");
      projatt2.Value = firstoutfall.m_y.ToString();
      visjetnode.Attributes.Append(projatt2);
      XmlAttribute projatt3;
      projatt3 = xmldoc.CreateAttribute("x2");
      // The second point lies the outfall length back from the first: with angle 90, length 100
      // and the first point at (0, 0), n is 1 and m is about 0, giving (-100, 0).
      projatt3.Value = ((float)(firstoutfall.m_x
 			  -(double)firstoutfall.m_length*n)).ToString();
      visjetnode.Attributes.Append(projatt3);
      XmlAttribute projatt4;
      projatt4 = xmldoc.CreateAttribute("y2");
      projatt4.Value = ((float)(firstoutfall.m_y
	  		  -(double)firstoutfall.m_length*m)).ToString();
      visjetnode.Attributes.Append(projatt4);
      XmlAttribute projatt5;
      projatt5 = xmldoc.CreateAttribute("depth");
      // Depth is written negated, and the radius is half the outfall width.
      projatt5.Value = (-firstoutfall.m_depth).ToString();
      visjetnode.Attributes.Append(projatt5);
      XmlAttribute projatt6;
      projatt6 = xmldoc.CreateAttribute("radius");
      projatt6.Value = (firstoutfall.m_width * 0.5f).ToString();
      visjetnode.Attributes.Append(projatt6);
      XmlAttribute projatt7;
      projatt7 = xmldoc.CreateAttribute("jetcount");

      // Unlike the line geometry, the jet count sums every outfall node's jets.
      int numberOfJets = 0;
      for(int j = 0; j < tvOutfall.Nodes.Count; j++ )
        numberOfJets += ((OutfallNode)tvOutfall.Nodes[j]).GetNumberOfJets();

      projatt7.Value = numberOfJets.ToString();
      visjetnode.Attributes.Append(projatt7);
      XmlAttribute projatt8;
      projatt8 = xmldoc.CreateAttribute("path");
      projatt8.Value = "VISJET.DAT";
      visjetnode.Attributes.Append(projatt8);
      // The attribute is added only when set; it is never written as "0".
      if (defaultjet) {
	projatt8 = xmldoc.CreateAttribute("default");
	projatt8.Value="1";
	visjetnode.Attributes.Append(projatt8);
      }      
      dataroot.AppendChild(visjetnode);

      root.AppendChild(dataroot);


      XmlNode presetlocnode;
      presetlocnode = xmldoc.CreateNode(XmlNodeType.Element, "presetloc", "");
      XmlAttribute psatt;
      psatt = xmldoc.CreateAttribute("index");
      psatt.Value = m_locid.ToString();
      presetlocnode.Attributes.Append(psatt);
      root.AppendChild(presetlocnode);
      
      //insert clip plane info
      if (defaultclip)
	{
	  XmlNode clipnode;
	  clipnode = xmldoc.CreateNode(XmlNodeType.Element, "clipplane", "");
	  XmlAttribute clipatt1;
	  clipatt1 = xmldoc.CreateAttribute("coefa");
	  clipatt1.Value = coefa.ToString();
	  clipnode.Attributes.Append(clipatt1);
	  XmlAttribute clipatt2;
	  clipatt2 = xmldoc.CreateAttribute("coefb");
	  clipatt2.Value = coefb.ToString();
	  clipnode.Attributes.Append(clipatt2);
	  XmlAttribute clipatt3;
	  clipatt3 = xmldoc.CreateAttribute("coefc");
	  clipatt3.Value = coefc.ToString();
	  clipnode.Attributes.Append(clipatt3);
	  XmlAttribute clipatt4;
	  clipatt4=xmldoc.CreateAttribute("centerx");
	  clipatt4.Value = cx.ToString();
	  clipnode.Attributes.Append(clipatt4);
	  clipatt4=xmldoc.CreateAttribute("centery");
	  clipatt4.Value=cy.ToString();
	  clipnode.Attributes.Append(clipatt4);
	  XmlAttribute clipatt5;
	  // Every clip plane written here carries default="1", since it is written only while
	  // defaultclip is set.
	  clipatt5 = xmldoc.CreateAttribute("default");
	  clipatt5.Value="1";
	  clipnode.Attributes.Append(clipatt5);
	  root.AppendChild(clipnode);
	}
      
      XmlNode playingnode;
      playingnode = xmldoc.CreateNode(XmlNodeType.Element, "playing", "");
      XmlAttribute playingatt;
      playingatt = xmldoc.CreateAttribute("speed");
      playingatt.Value=defaultplayspeed.ToString();
      playingnode.Attributes.Append(playingatt);
      root.AppendChild(playingnode);

      XmlNode vertnode;
      vertnode = xmldoc.CreateNode(XmlNodeType.Element, "verticalscale", "");
      XmlAttribute vertatt;
      vertatt = xmldoc.CreateAttribute("default");
      if (defaultvertscale)
	vertatt.Value="1";
      else
	vertatt.Value="0";
      vertnode.Attributes.Append(vertatt);
      root.AppendChild(vertnode);




      //insert outfalls
      XmlNode outfallroot;
      outfallroot = xmldoc.CreateNode(XmlNodeType.Element, "outfalls", "");
      
      int i;
      for(i=0;i<tvOutfall.Nodes.Count;i++)
	{
	  OutfallNode outfallnode = ((OutfallNode)tvOutfall.Nodes[i]);
	  outfallnode.WriteXml(xmldoc,outfallroot);
	}
      root.AppendChild(outfallroot);

      xmldoc.AppendChild(root);
      
      XmlTextWriter writer = null;
      try {
	// Failures here show a message and return normally, so the caller gets no sign that the export
	// failed.
	writer = new XmlTextWriter(Path.ChangeExtension(m_projfolder+"\\"+m_projectfilename,".vjx"),null);
	writer.Formatting = Formatting.Indented;
	xmldoc.WriteTo(writer);
	writer.Flush();
	writer.Close();
      } catch(Exception e) {
	if (writer != null)
	  writer.Close();
	System.Windows.Forms.MessageBox.Show("File save error:\n"+e.Message,
					     "Save Error",
					     MessageBoxButtons.OK,
					     MessageBoxIcon.Error);
      }      
}


} // public class Scenario
} // namespace raltelin
