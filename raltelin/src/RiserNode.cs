using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;

internal class RiserNode : TreeNode
{
	/// <summary>
	/// Builds a riser and its jets from the saved XML element; attributes that are absent keep
	/// their default values, as OutfallNode does.
	/// </summary>
	public RiserNode(XmlElement elem)
	{
		int attribcount = elem.Attributes.Count-1;
		for(int i=0;i <= attribcount;i++)
		{
			if(elem.Attributes[i].Name == "name")
			{
				this.m_name = elem.Attributes[i].Value;
			}
			else if(elem.Attributes[i].Name == "distance")
			{
				this.m_distance = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "height")
			{
				this.m_height = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "topradius")
			{
				this.m_topradius = float.Parse(elem.Attributes[i].Value);
			}
			else if(elem.Attributes[i].Name == "bottomradius")
			{
				this.m_bottomradius = float.Parse(elem.Attributes[i].Value);
			}
		}
		this.Text = this.m_name;
		this.ImageIndex = 1;
		this.SelectedImageIndex = 1;

		XmlElement child;
		int childcount = elem.ChildNodes.Count-1;
		for(int i=0;i <= childcount;i++)
		{
			child = (XmlElement)(elem.ChildNodes[i]);
			if(child.Name == "jet")
			{
				this.Nodes.Add(new JetNode(child));
			}
		}
		if(elem.ChildNodes.Count > 0)
		{
			this.Expand();
		}
	}

	/// <summary>
	/// Defaults for a new riser, the values the riser boxes fall back to.
	/// </summary>
	public RiserNode(string name) : base()
	{
		this.m_name = name;
		this.m_distance = 10.0f;
		this.m_height = 10.0f;
		this.m_topradius = 10.0f;
		this.m_bottomradius = 10.0f;
		this.Text = this.m_name;
		this.ImageIndex = 1;
		this.SelectedImageIndex = 1;
	}

	/// <summary>
	/// Same lowest-free-number search as OutfallNode.CreateJet; a jet made here sits on the riser.
	/// </summary>
	public JetNode CreateJet()
	{
		int uniquename;

		string name;
		int i;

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

		return new JetNode(JET_TYPE.JET_TYPE_ON_RISER, "Jet #" + uniquename.ToString("00"));
	}

	public void WriteXml(XmlDocument doc, XmlNode outfallElem)
	{
		XmlAttribute attrib;
		XmlNode riserElem = doc.CreateNode("element", "riser", "");

		attrib = doc.CreateAttribute("name");
		attrib.Value = m_name;
		riserElem.Attributes.Append(attrib);

		attrib = doc.CreateAttribute("distance");
		attrib.Value = m_distance.ToString("#0.00##");
		riserElem.Attributes.Append(attrib);

		attrib = doc.CreateAttribute("height");
		attrib.Value = m_height.ToString("#0.00##");
		riserElem.Attributes.Append(attrib);

		attrib = doc.CreateAttribute("topradius");
		attrib.Value = m_topradius.ToString("#0.00##");
		riserElem.Attributes.Append(attrib);

		attrib = doc.CreateAttribute("bottomradius");
		attrib.Value = m_bottomradius.ToString("#0.00##");
		riserElem.Attributes.Append(attrib);

		int childcount = Nodes.Count-1;
		for(int i=0;i <= childcount;i++)
		{
			((JetNode)Nodes[i]).WriteXml(doc, riserElem);
		}

		outfallElem.AppendChild(riserElem);
	}

	/// <summary>
	/// The riser's flow is split evenly over its jets; each port lies the jet's port height above
	/// the riser's base depth.
	/// </summary>
	public void WriteUDF(StreamWriter sw, float depth, float flow, float salinity, float temperature, DataGridView gridAmbient, float ambientdir, float angle)
	{
		int childcount = Nodes.Count - 1;
		for (int i = 0; i <= childcount; i++)
		{
			JetNode jetnode = (JetNode)Nodes[i];
			jetnode.WriteUDF(sw, depth - jetnode.m_portheight, flow / Nodes.Count, salinity, temperature, gridAmbient, ambientdir, angle);
		}
	}

	/// <summary>
	/// Reads each jet's disks as OutfallNode does for its own jets; -1 means the plume is fully
	/// diluted, -2 that SUSPEND ended before a jet's step count.
	/// </summary>
	public int ReadVJDATA(StreamReader visdata, StreamReader suspend)
	{
		string line;

		int childcount = Nodes.Count - 1;
		for (int i = 0; i <= childcount; i++)
		{
			JetNode jetnode = ((JetNode)Nodes[i]);
			do
			{
				line = suspend.ReadLine();
				if(line == null)
				{
					return -2;
				}
				if(line.IndexOf("COMPUTATIONS CEASE FOR") >= 0)
				{
					// it's fully diluted
					return -1;
				}
			} while (!(line.Length >= 20 && line.Substring(0, 20) == "  NUMBER OF STEPS = "));

			int steps = int.Parse(line.Substring(20));
			jetnode.ReadVJDATA(visdata, steps + 1);
		}
		return 0;
	}

	public int GetNumberOfJets()
	{
		return Nodes.Count;
	}

	public unsafe string C27(int* id)
	{
		string result = null;

		int childcount = Nodes.Count-1;
		for(int i=0;i <= childcount;i++)
		{
			result += ((JetNode)Nodes[i]).C27(id);
		}
		return result;
	}

	public unsafe string C27A(int* id)
	{
		string result = null;

		int childcount = Nodes.Count-1;
		for(int i=0;i <= childcount;i++)
		{
			result += String.Format("      {0,3}   10000   15000    0     2       1     0    1     1     15  15  10\r\n", (*id));
			(*id)++;
		}
		return result;
	}

	/// <summary>
	/// flow is this riser's share of the outfall's flow; each jet gets an equal part of it.
	/// </summary>
	public unsafe string C28(int* id, float flow)
	{
		string result = null;

		int childcount = Nodes.Count-1;
		for(int i=0;i <= childcount;i++)
		{
			result += String.Format("      {0,3} {1,5:0.0000}       0     0    0     0    0     0      0    0\r\n", (*id), (float)(flow / (float)Nodes.Count));
			(*id)++;
		}
		return result;
	}

	public string C29(float salinity, float temperature, float dye)
	{
		string result = null;

		int childcount = Nodes.Count-1;
		for(int i=0;i <= childcount;i++)
		{
			result += ((JetNode)Nodes[i]).C29(salinity, temperature, dye);
		}
		return result;
	}

	public string C30()
	{
		string result = null;

		int childcount = Nodes.Count-1;
		for(int i=0;i <= childcount;i++)
		{
			result += "      0.0   0.0    0.0    0.0\r\n";
		}
		return result;
	}

	/// <summary>
	/// The riser stands m_distance along the outfall from (x, y); each jet's port lies its port
	/// height above the riser's base depth.
	/// </summary>
	public unsafe void UpdateCellIndex(GridCell* cells, float* depths, int gridx, int gridy, int gridz, float x, float y, float angle, float depth)
	{
		double a = angle/180.0*Math.PI;
		float rx = (float)(x - m_distance*Math.Sin(a));
		float ry = (float)(y - m_distance*Math.Cos(a));
		int childcount = Nodes.Count-1;
		for(int i=0;i <= childcount;i++)
		{
			JetNode jetnode = (JetNode)Nodes[i];
			jetnode.UpdateCellIndex(cells, depths, gridx, gridy, gridz, rx, ry, angle, depth - jetnode.m_portheight);
		}
	}

	public JetDisk SelectDisk(int jetid, int diskid)
	{
		JetDisk result = null;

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
		return result;
	}

	public string m_name;
	public float m_distance; // distance along the outfall
	public float m_height;
	public float m_topradius;
	public float m_bottomradius;
}
