using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;

internal class OutfallNode : TreeNode
{
    /// <summary>
    /// Builds an outfall from its saved XML element; attributes that are absent keep their default
    /// values, and an unparsable number throws from float.Parse.
    /// </summary>
    public OutfallNode(XmlElement elem)
    {
		// read the attributes to set the variables
		int attribcount = elem.Attributes.Count-1;
		for(int i=0;i <= attribcount;i++)
		{
			if(elem.Attributes[i].Name == "name")
			{
				this.m_name = elem.Attributes[i].Value;
			}
			else if(elem.Attributes[i].Name == "type")
			{
				// Any type value other than "with riser" is read as an outfall without risers.
				if(elem.Attributes[i].Value == "with riser")
				{
					this.m_type = OUTFALL_TYPE.WITH_RISER;					
				}
				else
				{
					this.m_type = OUTFALL_TYPE.WITHOUT_RISER;
				}
			}
			else if(elem.Attributes[i].Name == "totalflow")
			{
				this.m_totalflow = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "temperature")
			{
				this.m_temperature = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "salinity")
			{
				this.m_salinity = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "dye")
			{
				this.m_dye = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "length")
			{
				this.m_length = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "width")
			{
				this.m_width = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "distance")
			{
				this.m_distance = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "x")
			{
				this.m_x = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "y")
			{
				this.m_y = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "depth")
			{
				this.m_depth = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "angle")
			{
				this.m_angle = float.Parse(elem.Attributes[i].Value);
			}
		}
		this.Text = this.m_name;			
		// set the icon
		
		if(this.m_type == OUTFALL_TYPE.WITH_RISER)
		{
			this.ImageIndex = 3;
			this.SelectedImageIndex = 3;
		}
		else
		{
			this.ImageIndex = 0;
			this.SelectedImageIndex = 0;
		}
		
		XmlElement child;
		int childcount = elem.ChildNodes.Count-1;
		for(int i=0;i <= childcount;i++)
		{
			// The cast assumes every child node is an element; a comment or text node here would
			// throw InvalidCastException.
			child = (XmlElement)(elem.ChildNodes[i]);
			if(child.Name == "jet")
			{
				JetNode jetnode = new JetNode(child);
				this.Nodes.Add(jetnode);
			}
			else if(child.Name == "riser")
			{
				RiserNode risernode = new RiserNode(child);
				this.Nodes.Add(risernode);
			}
		}
		
		// The node expands whenever the element has any child nodes, even when none of them is a
		// jet or riser.
		if(elem.ChildNodes.Count > 0)
		{
			this.Expand();			
		}
	}

	/// <summary>
	/// Defaults for a new outfall; the position comes from the current location, so that pointer
	/// must be valid when this runs.
	/// </summary>
	public unsafe OutfallNode(OUTFALL_TYPE type, string name) : base()
	{
		this.m_type = type;
		this.m_name = name;
		this.m_totalflow = 0.0f;
		this.m_temperature = 25.0f;
		this.m_salinity = 0.0f;
		this.m_dye = 1.0f;
		this.m_length = 200.0f;
		this.m_width = 4.0f;
		this.m_distance = 10.0f;			
		this.m_x = raltelin.GlobalData.m_current_location->X;
		this.m_y = raltelin.GlobalData.m_current_location->Y;
		this.m_depth = 10.0f;
		this.m_angle = 0.0f;
		this.Text = this.m_name;			
		// set the icon
		if(this.m_type == OUTFALL_TYPE.WITH_RISER)
		{
			this.ImageIndex = 3;
			this.SelectedImageIndex = 3;
		}
		else
		{
			this.ImageIndex = 0;
			this.SelectedImageIndex = 0;
		}
	}
	
	/// <summary>
	/// Picks the lowest "Riser #NN" not already used by a sibling; with "Riser #01" and "Riser #03"
	/// taken, the result is "Riser #02". Numbers above 99 print with three digits.
	/// </summary>
	public RiserNode CreateRiser()
	{
		int uniquename;

		string name;
		int i;

		// make sure riser node has unique name within one outfall (but can have same name as nodes without same parent)
		uniquename = 1;
		while (true)
		{
			name = "Riser #" + uniquename.ToString("00");
			i = 0;
			while (i < Nodes.Count && Nodes[i].Text != name)
			{
				i++;
			}
			if (i >= Nodes.Count)
			{
				break;
			}
			uniquename++;
		}

		return new RiserNode("Riser #" + uniquename.ToString("00"));
	}

	/// <summary>
	/// Same lowest-free-number search as CreateRiser, for "Jet #NN", and the new jet is always
	/// vertical.
	/// </summary>
	public JetNode CreateJet()
	{
		int uniquename;

		string name;
		int i;

		// make sure jet node has unique name within one outfall (but can have same name as nodes without same parent)
		uniquename = 1;
		while (true)
		{
			name = "Jet #" + uniquename.ToString("00");
			i = 0;
			while (i < Nodes.Count && Nodes[i].Text != name)
			{
				i++;
			}
			if (i >= Nodes.Count)
			{
				break;
			}
			uniquename++;
		}

		return new JetNode(JET_TYPE.VERTICAL_JET, "Jet #" + uniquename.ToString("00"));
	}

	public void WriteXml(XmlDocument doc, XmlNode ofsElem)
	{
		XmlAttribute attrib;
		XmlNode outfallElem = doc.CreateNode("element", "outfall", "");

		// create the name attribute
		attrib = doc.CreateAttribute("name");
		attrib.Value = m_name;
		outfallElem.Attributes.Append(attrib);

		// create the type attribute
		attrib = doc.CreateAttribute("type");
		if(m_type == OUTFALL_TYPE.WITH_RISER)
		{
			attrib.Value = "with riser";
		}
		else
		{
			attrib.Value = "without riser";
		}
		outfallElem.Attributes.Append(attrib);

		// create the totalflow attribute
		attrib = doc.CreateAttribute("totalflow");
		// "#0.00##" writes at least two and at most four decimals, so values saved and read back
		// may lose precision past the fourth decimal.
		attrib.Value = m_totalflow.ToString("#0.00##");
		outfallElem.Attributes.Append(attrib);

		// create the temperature attribute
		attrib = doc.CreateAttribute("temperature");
		attrib.Value = m_temperature.ToString("#0.00##");
		outfallElem.Attributes.Append(attrib);

		// create the salinity attribute
		attrib = doc.CreateAttribute("salinity");
		attrib.Value = m_salinity.ToString("#0.00##");
		outfallElem.Attributes.Append(attrib);

		// create the dye attribute
		attrib = doc.CreateAttribute("dye");
		attrib.Value = m_dye.ToString("#0.00##");
		outfallElem.Attributes.Append(attrib);

		// create the length attribute
		attrib = doc.CreateAttribute("length");
		attrib.Value = m_length.ToString("#0.00##");
		outfallElem.Attributes.Append(attrib);

		// create the width attribute
		attrib = doc.CreateAttribute("width");
		attrib.Value = m_width.ToString("#0.00##");
		outfallElem.Attributes.Append(attrib);

		// create the distance attribute
		attrib = doc.CreateAttribute("distance");
		attrib.Value = m_distance.ToString("#0.00##");
		outfallElem.Attributes.Append(attrib);

		// create the x attribute
		attrib = doc.CreateAttribute("x");
		attrib.Value = m_x.ToString("#0.00##");
		outfallElem.Attributes.Append(attrib);

		// create the y attribute
		attrib = doc.CreateAttribute("y");
		attrib.Value = m_y.ToString("#0.00##");
		outfallElem.Attributes.Append(attrib);

		// create the depth attribute
		attrib = doc.CreateAttribute("depth");
		attrib.Value = m_depth.ToString("#0.00##");
		outfallElem.Attributes.Append(attrib);

		// create the angle attribute
		attrib = doc.CreateAttribute("angle");
		attrib.Value = m_angle.ToString("#0.00##");
		outfallElem.Attributes.Append(attrib);

		// write all child elements
		int childcount = Nodes.Count-1;
		for(int i=0;i <= childcount;i++)
		{
			// Every child that is not a RiserNode is cast to JetNode, so only these two node types
			// may be children.
			if(Nodes[i] is RiserNode)
			{
				((RiserNode)Nodes[i]).WriteXml(doc, outfallElem);
			}
			else
			{
				((JetNode)Nodes[i]).WriteXml(doc, outfallElem);
			}
		}

		// add itself to the parent
		ofsElem.AppendChild(outfallElem);
	}

	public void WriteUDF(StreamWriter sw, DataGridView gridAmbient, float ambientdir)
	{
		int childcount = Nodes.Count - 1;
		for (int i = 0; i <= childcount; i++)
		{
			// Flow is split evenly across direct children, e.g. a total of 1.2 over 3 risers gives
			// 0.4 each; jets are placed at depth minus half the width.
			if (Nodes[i] is RiserNode)
			{
				((RiserNode)Nodes[i]).WriteUDF(sw, m_depth, m_totalflow / Nodes.Count , m_salinity, m_temperature, gridAmbient, ambientdir, m_angle);
			}
			else
			{
				((JetNode)Nodes[i]).WriteUDF(sw, (float)(m_depth - m_width * 0.5), m_totalflow / Nodes.Count, m_salinity, m_temperature, gridAmbient, ambientdir, m_angle);
			}
		}
	}

	/// <summary>
	/// Returns 0 when every child is read, or the first negative code from a riser; -1 means the
	/// run stopped because the plume is fully diluted, -2 that SUSPEND ended before a jet's step
	/// count.
	/// </summary>
	public int ReadVJDATA(StreamReader visdata, StreamReader suspend)
	{
		string line;

		int childcount = Nodes.Count - 1;
		for (int i = 0; i <= childcount; i++)
		{
			if (Nodes[i] is RiserNode)
			{
				int result = ((RiserNode)Nodes[i]).ReadVJDATA(visdata, suspend);
				if (result < 0)
				{
					return result;
				}
			}
			else
			{
				JetNode jetnode = ((JetNode)Nodes[i]);
				do
				{
					line = suspend.ReadLine();
					if(line == null)
					{
						// the report ends before this jet's step count
						return -2;
					}
					if(line.IndexOf("COMPUTATIONS CEASE FOR") >= 0)
					{
						// it's fully diluted
						return -1;
					}
				} while (!(line.Length >= 20 && line.Substring(0, 20) == "  NUMBER OF STEPS = "));					

				// The step count follows the 20-character prefix; one more record than the step
				// count is read per jet.
				int steps = int.Parse(line.Substring(20));
				jetnode.ReadVJDATA(visdata, steps + 1);
			}
		}
		return 0;
	}
	
	/// <summary>
	/// Without risers every child is a jet; with risers only riser children are counted, each by
	/// its own jet count.
	/// </summary>
	public int GetNumberOfJets()
	{
		if(this.m_type == OUTFALL_TYPE.WITHOUT_RISER)
		{
			return Nodes.Count;
		}
		else
		{
			int result = 0;

			int childcount = Nodes.Count-1;
			for(int i=0;i <= childcount;i++)
			{
				if(Nodes[i] is RiserNode)
				{
					result += ((RiserNode)Nodes[i]).GetNumberOfJets();
				}
			}
			return result;
		}
	}

	/// <summary>
	/// id points to the running row number shared by all outfalls and is advanced by each row
	/// written, so outfalls must be built in the same order for every row group.
	/// </summary>
	public unsafe string BuildSourceRows(int* id)
	{
		// Starting from null gives an empty string after concatenation, so an outfall with no
		// children yields an empty string.
		string result = null;

		// if this is a without_riser outfall, then number of diskss = number of jets
		if(this.m_type == OUTFALL_TYPE.WITHOUT_RISER)
		{
			int childcount = Nodes.Count-1;
			for(int i=0;i <= childcount;i++)
			{
				JetNode jetnode = ((JetNode)Nodes[i]);
				result += jetnode.C27(id);
			}
		}
		else // with riser. number of disks = number of jets per riser * number of riser
		{
			int childcount = Nodes.Count-1;
			for(int i=0;i <= childcount;i++)
			{
				RiserNode risernode = ((RiserNode)Nodes[i]);
				result += risernode.C27(id);
			}
		}
		return result;
	}

	public unsafe string BuildNumberedSourceRows(int* id)
	{
		string result = null;

		// if this is a without_riser outfall, then number of diskss = number of jets
		if(this.m_type == OUTFALL_TYPE.WITHOUT_RISER)
		{
			int childcount = Nodes.Count-1;
			for(int i=0;i <= childcount;i++)
			{
				// create line 1
				result += String.Format("      {0,3}   10000   15000    0     2       1     0    1     1     15  15  10\r\n", (*id));
				(*id)++;
			}
		}
		else // with riser. number of disks = number of jets per riser * number of riser
		{
			int childcount = Nodes.Count-1;
			for(int i=0;i <= childcount;i++)
			{
				RiserNode risernode = ((RiserNode)Nodes[i]);
				result += risernode.C27A(id);
			}
		}
		return result;
	}

	public unsafe string BuildFlowRows(int* id)
	{
		string result = null;

		// if this is a without_riser outfall, then number of diskss = number of jets
		if(this.m_type == OUTFALL_TYPE.WITHOUT_RISER)
		{
			int childcount = Nodes.Count-1;
			for(int i=0;i <= childcount;i++)
			{
				// Each jet gets an equal share of the total flow; with no children the loop does
				// not run, so no division by zero takes place.
				result += String.Format("      {0,3} {1,5:0.0000}       0     0    0     0    0     0      0    0\r\n", (*id), (float)(m_totalflow/ (float)Nodes.Count));
				(*id) ++;
			}
		}
		else // with riser. number of disks = number of jets per riser * number of riser
		{
			int childcount = Nodes.Count-1;
			for(int i=0;i <= childcount;i++)
			{
				RiserNode risernode = ((RiserNode)Nodes[i]);
				result += risernode.C28(id, (float)(m_totalflow/ (float)Nodes.Count));
			}
		}
		return result;
	}

	public string BuildAmbientRows()
	{
		string result = null;

		// if this is a without_riser outfall, then number of diskss = number of jets
		if(this.m_type == OUTFALL_TYPE.WITHOUT_RISER)
		{
			int childcount = Nodes.Count-1;
			for(int i=0;i <= childcount;i++)
			{
				JetNode jetnode = ((JetNode)Nodes[i]);
				result += jetnode.C29(m_salinity, m_temperature, m_dye);
			}
		}
		else // with riser. number of disks = number of jets per riser * number of riser
		{
			int childcount = Nodes.Count-1;
			for(int i=0;i <= childcount;i++)
			{
				RiserNode risernode = ((RiserNode)Nodes[i]);
				result += risernode.C29(m_salinity, m_temperature, m_dye);
			}
		}
		return result;
	}

	public string BuildZeroRows()
	{
		string result = null;

		// if this is a without_riser outfall, then number of diskss = number of jets
		if(this.m_type == OUTFALL_TYPE.WITHOUT_RISER)
		{
			int childcount = Nodes.Count-1;
			for(int i=0;i <= childcount;i++)
			{
				// create dummy line
				result += "      0.0   0.0    0.0    0.0\r\n";
			}
		}
		else // with riser. number of disks = number of jets per riser * number of riser
		{
			int childcount = Nodes.Count-1;
			for(int i=0;i <= childcount;i++)
			{
				RiserNode risernode = ((RiserNode)Nodes[i]);
				result += risernode.C30();
			}
		}
		return result;
	}

	public unsafe void UpdateCellIndex(GridCell* cells, float* depths, int gridx, int gridy, int gridz)
	{
		// if this is a without_riser outfall, then number of diskss = number of jets
		if(this.m_type == OUTFALL_TYPE.WITHOUT_RISER)
		{
			int childcount = Nodes.Count-1;
			for(int i=0;i <= childcount;i++)
			{
				((JetNode)Nodes[i]).UpdateCellIndex(cells, depths, gridx, gridy, gridz, m_x, m_y, m_angle, (float)(m_depth - m_width * 0.5));
			}
		}
		else // with riser. number of disks = number of jets per riser * number of riser
		{
			int childcount = Nodes.Count-1;
			for(int i=0;i <= childcount;i++)
			{
				((RiserNode)Nodes[i]).UpdateCellIndex(cells, depths, gridx, gridy, gridz, m_x, m_y, m_angle, m_depth);
			}
		}
	}

	/// <summary>
	/// Every child is visited even after a match so each can update its own selection state; the
	/// first non-null disk found is returned.
	/// </summary>
	public JetDisk SelectDisk(int jetid, int diskid)
	{
		JetDisk result = null;

		// if this is a without_riser outfall, then number of diskss = number of jets
		if(this.m_type == OUTFALL_TYPE.WITHOUT_RISER)
		{
			int childcount = Nodes.Count-1;
			for(int i=0;i <= childcount;i++)
			{
				JetNode jetnode = ((JetNode)Nodes[i]);
				if(result == null)
				{
					result = jetnode.SelectDisk(jetid, diskid);
				}
				else
				{
					jetnode.SelectDisk(jetid, diskid);
				}
			}
		}
		else // with riser. number of disks = number of jets per riser * number of riser
		{
			int childcount = Nodes.Count-1;
			for(int i=0;i <= childcount;i++)
			{
				RiserNode risernode = ((RiserNode)Nodes[i]);

				if(result == null)
				{
					result = risernode.SelectDisk(jetid, diskid);
				}
				else
				{
					risernode.SelectDisk(jetid, diskid);
				}
			}
		}
		return result;
	}

	public string m_name;
	public float m_totalflow;
	public float m_temperature;
	public float m_salinity;
	public float m_dye;
	public float m_length;
	public float m_width;
	public float m_distance;
	public float m_x; 
	public float m_y;
	public float m_depth;
	public float m_angle; // this is the angle of the outfall direction
	public float m_winx;
	public float m_winy;
	/// <summary>
	/// Stored as an enum; the saved file uses the strings "with riser" and "without riser".
	/// </summary>
	public OUTFALL_TYPE m_type; //0:with riser 1:without
}
