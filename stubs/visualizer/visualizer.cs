// Stand-in for the far-field viewer vjvisualizer.exe. It reads the .vjx it is given and the .bin
// files that the file names (little-endian float32 records), the grid's size from grid.inp in the
// project folder or from xdim/ydim for a custom grid, and shows a window listing each data set
// with its record count and value range; the same lines go to standard output.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

class Visualizer
{
    [STAThread]
    static int Main(string[] args)
    {
        string vjx = args[0].Replace('\\', Path.DirectorySeparatorChar);
        string folder = Path.GetDirectoryName(vjx);
        XmlDocument doc = new XmlDocument();
        doc.Load(vjx);
        XmlElement grid = (XmlElement)doc.DocumentElement.SelectSingleNode("grid");
        int gz = int.Parse(grid.GetAttribute("layer")), gx, gy;
        if (grid.HasAttribute("xdim"))
        {
            gx = int.Parse(grid.GetAttribute("xdim"));
            gy = int.Parse(grid.GetAttribute("ydim"));
        }
        else
        {
            string[] size = File.ReadAllLines(Path.Combine(folder, "grid.inp"))[0].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            gx = int.Parse(size[0]);
            gy = int.Parse(size[1]);
        }

        ListView list = new ListView();
        list.View = View.Details;
        list.Dock = DockStyle.Fill;
        foreach (string column in new string[] { "Data set", "File", "Records", "Minimum", "Maximum" })
            list.Columns.Add(column, 110);
        foreach (string set in new string[] { "conc", "salinity", "flow", "level" })
        {
            XmlElement elem = (XmlElement)doc.DocumentElement.SelectSingleNode("data/" + set);
            if (elem == null) continue;
            string file = Path.Combine(folder, elem.GetAttribute("path"));
            int recordsize = set == "level" ? gx * gy : set == "flow" ? 2 * gx * gy * gz : gx * gy * gz;
            string[] row;
            if (!File.Exists(file))
            {
                row = new string[] { set, elem.GetAttribute("path"), "missing", "", "" };
            }
            else
            {
                byte[] bytes = File.ReadAllBytes(file);
                float min = float.MaxValue, max = float.MinValue;
                for (int i = 0; i + 4 <= bytes.Length; i += 4)
                {
                    float v = BitConverter.ToSingle(bytes, i);
                    min = Math.Min(min, v);
                    max = Math.Max(max, v);
                }
                row = new string[] { set, elem.GetAttribute("path"), (bytes.Length / 4 / recordsize).ToString(), min.ToString("G4"), max.ToString("G4") };
            }
            Console.WriteLine(String.Join(" ", row));
            list.Items.Add(new ListViewItem(row));
        }

        Form form = new Form();
        form.Text = "Far-field visualization - " + Path.GetFileName(vjx);
        form.ClientSize = new Size(560, 160);
        form.Controls.Add(list);
        Application.Run(form);
        return 0;
    }
}
