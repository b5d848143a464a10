// Stand-in for the near-field model sys\JETLAG2K.EXE. It reads UDF from the current folder and
// traces each jet in steps along its angles, drifting with the ambient current at its depth, its
// radius growing with the distance travelled and its dilution with the radius, until the plume
// reaches the surface or the step limit. It writes the SUSPEND report and VISJET.DAT
// (x y z radius dilution a line, x and y relative to the port, z the depth).
using System;
using System.Collections.Generic;
using System.IO;

class Jetlag
{
    const int StepLimit = 50;
    const double Spreading = 0.1;

    static double[] Numbers(string line)
    {
        string[] tokens = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        List<double> values = new List<double>();
        for (int i = 0; i < tokens.Length; i++)
        {
            double v;
            if (double.TryParse(tokens[i], out v)) values.Add(v);
        }
        return values.ToArray();
    }

    static int Main()
    {
        if (!File.Exists("UDF"))
        {
            Console.Error.WriteLine("UDF not found");
            return 1;
        }
        string[] lines = File.ReadAllLines("UDF");
        StreamWriter suspend = new StreamWriter("SUSPEND");
        StreamWriter visjet = new StreamWriter("VISJET.DAT");
        suspend.WriteLine(" JETLAG NEAR-FIELD SIMULATION (STAND-IN)");
        int jet = 0;
        for (int l = 0; l < lines.Length; l++)
        {
            if (!lines[l].StartsWith("JET")) continue;
            jet++;
            // JET depth diameter verticalangle horizontalangle flow salinity temperature
            double[] p = Numbers(lines[l]);
            double depth = p[0], diameter = p[1], vangle = p[2] * Math.PI / 180, hangle = p[3] * Math.PI / 180, flow = p[4];
            // AMBIENT direction layers, then depth salinity temperature current per layer
            double[] amb = Numbers(lines[l + 1]);
            double direction = amb[0] * Math.PI / 180;
            List<double[]> layers = new List<double[]>();
            for (int k = 0; k < (int)amb[1]; k++) layers.Add(Numbers(lines[l + 2 + k]));

            suspend.WriteLine();
            suspend.WriteLine(" JET {0}: DEPTH = {1} M, DIAMETER = {2} M, FLOW = {3} M3/S", jet, depth, diameter, flow);
            if (flow <= 0 || diameter <= 0)
            {
                suspend.WriteLine(" COMPUTATIONS CEASE FOR JET {0}: NO DISCHARGE, FULLY DILUTED", jet);
                break;
            }

            double r0 = diameter / 2, u0 = flow / (Math.PI * r0 * r0), ds = 10 * diameter;
            double dx = Math.Cos(vangle) * Math.Sin(hangle), dy = Math.Cos(vangle) * Math.Cos(hangle), dz = -Math.Sin(vangle);
            double x = 0, y = 0, z = depth, s = 0, r = r0;
            List<string> disks = new List<string>();
            disks.Add(String.Format("{0:0.0000} {1:0.0000} {2:0.0000} {3:0.0000} {4:0.0000}", x, y, z, r, 1.0));
            int steps = 0;
            while (steps < StepLimit && z > 0)
            {
                // the current of the ambient layer nearest this depth carries the plume
                double current = 0, nearest = double.MaxValue;
                foreach (double[] layer in layers)
                {
                    if (layer.Length >= 4 && Math.Abs(layer[0] - z) < nearest)
                    {
                        nearest = Math.Abs(layer[0] - z);
                        current = layer[3];
                    }
                }
                double u = u0 * r0 / r;
                double drift = current * ds / u;
                x += dx * ds + drift * Math.Sin(direction);
                y += dy * ds + drift * Math.Cos(direction);
                z = Math.Max(z + dz * ds, 0);
                s += ds;
                r = r0 + Spreading * s;
                steps++;
                disks.Add(String.Format("{0:0.0000} {1:0.0000} {2:0.0000} {3:0.0000} {4:0.0000}", x, y, z, r, (r / r0) * (r / r0)));
            }
            suspend.WriteLine("  NUMBER OF STEPS = {0}", steps);
            suspend.WriteLine(" END OF PLUME: X = {0:0.00} M, Y = {1:0.00} M, DEPTH = {2:0.00} M, DILUTION = {3:0.0}", x, y, z, (r / r0) * (r / r0));
            foreach (string disk in disks) visjet.WriteLine(disk);
        }
        suspend.Close();
        visjet.Close();
        return 0;
    }
}
