using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Windows.Forms;

internal class JetNode : TreeNode
{
	/// <summary>
	/// Builds a jet from its saved XML element; attributes that are absent keep their default
	/// values, as OutfallNode does.
	/// </summary>
	public JetNode(XmlElement elem)
	{
		int attribcount = elem.Attributes.Count-1;
		for(int i=0;i <= attribcount;i++)
		{
			if(elem.Attributes[i].Name == "name")
			{
				this.m_name = elem.Attributes[i].Value;
			}
			else if(elem.Attributes[i].Name == "type")
			{
				if(elem.Attributes[i].Value == "on riser")
				{
					this.m_type = JET_TYPE.JET_TYPE_ON_RISER;
				}
				else
				{
					this.m_type = JET_TYPE.VERTICAL_JET;
				}
			}
			else if(elem.Attributes[i].Name == "diameter")
			{
				this.m_diameter = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "portheight")
			{
				this.m_portheight = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "distance")
			{
				this.m_distance = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "verticalangle")
			{
				this.m_verticalangle = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "horizontalangle")
			{
				this.m_horizontalangle = float.Parse(elem.Attributes[i].Value);
			}
		}
		this.Text = this.m_name;
		this.ImageIndex = 2;
		this.SelectedImageIndex = 2;
	}

	/// <summary>
	/// Defaults for a new jet, the values the jet boxes fall back to.
	/// </summary>
	public JetNode(JET_TYPE type, string name) : base()
	{
		this.m_type = type;
		this.m_name = name;
		this.m_diameter = 0.1f;
		this.m_portheight = 1.0f;
		this.m_distance = 0.0f;
		this.m_verticalangle = 0.0f;
		this.m_horizontalangle = 0.0f;
		this.Text = this.m_name;
		this.ImageIndex = 2;
		this.SelectedImageIndex = 2;
	}

	public JetNode Duplicate()
	{
		JetNode jt = new JetNode(m_type, m_name);
		jt.m_diameter = m_diameter;
		jt.m_portheight = m_portheight;
		jt.m_distance = m_distance;
		jt.m_verticalangle = m_verticalangle;
		jt.m_horizontalangle = m_horizontalangle;
		jt.m_disks = new ArrayList(m_disks);
		jt.m_selecteddisk = m_selecteddisk;
		jt.m_jetid = m_jetid;
		jt.m_celli = m_celli;
		jt.m_cellj = m_cellj;
		jt.m_cellk = m_cellk;
		return jt;
	}

	public void WriteXml(XmlDocument doc, XmlNode parentElem)
	{
		XmlAttribute attrib;
		XmlNode jetElem = doc.CreateNode("element", "jet", "");

		attrib = doc.CreateAttribute("name");
		attrib.Value = m_name;
		jetElem.Attributes.Append(attrib);

		attrib = doc.CreateAttribute("type");
		if(m_type == JET_TYPE.JET_TYPE_ON_RISER)
		{
			attrib.Value = "on riser";
		}
		else
		{
			attrib.Value = "vertical";
		}
		jetElem.Attributes.Append(attrib);

		attrib = doc.CreateAttribute("diameter");
		attrib.Value = m_diameter.ToString("#0.00##");
		jetElem.Attributes.Append(attrib);

		attrib = doc.CreateAttribute("portheight");
		attrib.Value = m_portheight.ToString("#0.00##");
		jetElem.Attributes.Append(attrib);

		attrib = doc.CreateAttribute("distance");
		attrib.Value = m_distance.ToString("#0.00##");
		jetElem.Attributes.Append(attrib);

		attrib = doc.CreateAttribute("verticalangle");
		attrib.Value = m_verticalangle.ToString("#0.00##");
		jetElem.Attributes.Append(attrib);

		attrib = doc.CreateAttribute("horizontalangle");
		attrib.Value = m_horizontalangle.ToString("#0.00##");
		jetElem.Attributes.Append(attrib);

		parentElem.AppendChild(jetElem);
	}

	/// <summary>
	/// Writes this jet's block of the UDF file: its port and discharge, then the ambient layers.
	/// The horizontal angle is absolute: the outfall's angle plus the jet's own.
	/// </summary>
	public void WriteUDF(StreamWriter sw, float depth, float flow, float salinity, float temperature, DataGridView gridAmbient, float ambientdir, float angle)
	{
		sw.WriteLine("JET {0} {1} {2} {3} {4} {5} {6}", depth, m_diameter, m_verticalangle, angle + m_horizontalangle, flow, salinity, temperature);
		sw.WriteLine("AMBIENT {0} {1}", ambientdir, gridAmbient.RowCount - 1);
		for(int i=0;i < gridAmbient.RowCount-1;i++)
		{
			sw.WriteLine("{0} {1} {2} {3}", gridAmbient.Rows[i].Cells[0].Value, gridAmbient.Rows[i].Cells[1].Value, gridAmbient.Rows[i].Cells[2].Value, gridAmbient.Rows[i].Cells[3].Value);
		}
	}

	/// <summary>
	/// Reads count lines of VISJET.DAT, one disk a line, in place of the jet's earlier disks.
	/// </summary>
	public void ReadVJDATA(StreamReader visdata, int count)
	{
		m_disks.Clear();
		for(int i=0;i < count;i++)
		{
			string[] tokens = visdata.ReadLine().Split(new char[] {' ', '\t'}, StringSplitOptions.RemoveEmptyEntries);
			m_disks.Add(new JetDisk(float.Parse(tokens[0]), float.Parse(tokens[1]), float.Parse(tokens[2]), float.Parse(tokens[3]), float.Parse(tokens[4])));
		}
	}

	/// <summary>
	/// The C27 row: the model cell I J K where the plume ends, then the row id.
	/// </summary>
	public unsafe string C27(int* id)
	{
		string result = String.Format("      {0,3} {1,3} {2,3}   {3,3}\r\n", m_celli, m_cellj, m_cellk, (*id));
		(*id)++;
		return result;
	}

	/// <summary>
	/// The C29 row: the discharge's salinity, temperature and dye concentration.
	/// </summary>
	public string C29(float salinity, float temperature, float dye)
	{
		return String.Format("      {0,7:0.000} {1,7:0.000} {2,7:0.000}    0.0\r\n", salinity, temperature, dye);
	}

	/// <summary>
	/// Finds the model cell I J and layer K where the plume ends: at its last disk, or at the port
	/// when it has none. The port lies m_distance along the outfall from (x, y), at depth.
	/// </summary>
	public unsafe void UpdateCellIndex(GridCell* cells, float* depths, int gridx, int gridy, int gridz, float x, float y, float angle, float depth)
	{
		double a = angle/180.0*Math.PI;
		float ex = (float)(x - m_distance*Math.Sin(a));
		float ey = (float)(y - m_distance*Math.Cos(a));
		float ez = depth;
		if(m_disks.Count > 0)
		{
			JetDisk last = (JetDisk)m_disks[m_disks.Count-1];
			ex += last.m_x;
			ey += last.m_y;
			ez = last.m_z;
		}

		// the wet cell that holds the point, else the nearest wet cell
		int found = -1;
		double nearest = double.MaxValue;
		for(int i=0;i < gridx*gridy;i++)
		{
			GridCell* c = cells + i;
			if(c->depth <= 0) continue;
			if(Math.Abs(ex - c->x) <= c->dx*0.5 && Math.Abs(ey - c->y) <= c->dy*0.5)
			{
				found = i;
				break;
			}
			double d = (ex - c->x)*(ex - c->x) + (ey - c->y)*(ey - c->y);
			if(d < nearest)
			{
				nearest = d;
				found = i;
			}
		}
		if(found < 0) return;
		m_celli = found % gridx + 1;
		m_cellj = found / gridx + 1;

		// layers count from the bottom; depths holds each layer's share of the water column
		GridCell* cell = cells + found;
		float above = Math.Min(Math.Max((cell->depth - ez)/cell->depth, 0f), 1f);
		int k = 0;
		float top = depths[0];
		while(k < gridz-1 && top < above)
		{
			k++;
			top += depths[k];
		}
		m_cellk = k + 1;
	}

	/// <summary>
	/// Selects disk diskid when jetid is this jet's pick id; any other pick clears the selection.
	/// </summary>
	public JetDisk SelectDisk(int jetid, int diskid)
	{
		if(jetid == m_jetid && diskid >= 0 && diskid < m_disks.Count)
		{
			m_selecteddisk = diskid;
			return (JetDisk)m_disks[diskid];
		}
		m_selecteddisk = -1;
		return null;
	}

	/// <summary>
	/// Names this jet's disks for picking under the next jet id: the disks as VISJET.DAT gives
	/// them, the port they start from, their count, the port diameter and the jet id.
	/// </summary>
	public unsafe void DrawForPick()
	{
		OutfallNode of;
		float dist;
		float* port = stackalloc float[3];
		if(Parent is RiserNode)
		{
			RiserNode ri = (RiserNode)Parent;
			of = (OutfallNode)ri.Parent;
			dist = ri.m_distance + m_distance;
			port[2] = of.m_depth - m_portheight;
		}
		else
		{
			of = (OutfallNode)Parent;
			dist = m_distance;
			port[2] = (float)(of.m_depth - of.m_width * 0.5);
		}
		double a = of.m_angle/180.0*Math.PI;
		port[0] = (float)(of.m_x - dist*Math.Sin(a));
		port[1] = (float)(of.m_y - dist*Math.Cos(a));

		float[] disks = new float[m_disks.Count*5];
		for(int i=0;i < m_disks.Count;i++)
		{
			JetDisk disk = (JetDisk)m_disks[i];
			disks[i*5] = disk.m_x;
			disks[i*5+1] = disk.m_y;
			disks[i*5+2] = disk.m_z;
			disks[i*5+3] = disk.m_radius;
			disks[i*5+4] = disk.m_dilution;
		}
		m_jetid = raltelin.GlobalData.m_jetidcount++;
		fixed(float* pdisks = disks)
		{
			Module1.DrawJetForPick(pdisks, port, m_disks.Count, m_diameter, m_jetid);
		}
	}

	public string m_name;
	public JET_TYPE m_type;
	public float m_diameter;
	public float m_portheight; // height of the port above the riser's base
	public float m_distance; // distance along the outfall, for a jet straight on it
	public float m_verticalangle;
	public float m_horizontalangle; // relative to the outfall's angle
	public ArrayList m_disks = new ArrayList();
	public int m_selecteddisk = -1;
	public int m_jetid = -1; // the id this jet was last named under for picking
	public int m_celli;
	public int m_cellj;
	public int m_cellk;
}
