// Stand-in for the far-field model sys\efdc_desa_itf.exe. It reads efdc.inp (C7: cycles, steps
// per cycle, seconds per cycle; C27: each source's cell I J K; C28: its flow; C29: its salinity,
// temperature and dye) and grid.inp from the current folder. Each step adds each source's
// flow x concentration to its cell and passes a fixed share of every wet cell's load to its wet
// neighbours; the level and the current follow a tide of the cycle's period. It writes 24 records
// a cycle to CONC.DAT, SALT.DAT, LEVEL.DAT and UDAV.DAT and prints " N= k" at each step.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

class Efdc
{
    const double Share = 0.05;          // part of a cell's load passed to each wet neighbour a step
    const double AmbientSalinity = 30;
    const int StepPause = 25;           // milliseconds, so that a run's progress can be followed

    static List<double[]> Rows(string[] lines, string card)
    {
        List<double[]> rows = new List<double[]>();
        int i = Array.FindIndex(lines, l => l.Split(' ')[0] == card);
        for (i++; i > 0 && i < lines.Length && !lines[i].TrimStart().StartsWith("C"); i++)
        {
            string[] tokens = lines[i].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (tokens.Length == 0) continue;
            rows.Add(Array.ConvertAll(tokens, t => double.Parse(t)));
        }
        return rows;
    }

    static void Write(StreamWriter sw, double[] values)
    {
        StringBuilder sb = new StringBuilder();
        foreach (double v in values) sb.Append(' ').Append(v.ToString("E4", CultureInfo.InvariantCulture));
        sw.WriteLine(sb.ToString());
    }

    static int Main()
    {
        string[] inp = File.ReadAllLines("efdc.inp");
        double[] c7 = Rows(inp, "C7")[0];
        int ntc = (int)c7[0], ntsptc = (int)c7[1];
        double tcon = c7[2], dt = tcon / ntsptc;
        List<double[]> cells = Rows(inp, "C27"), flows = Rows(inp, "C28"), concs = Rows(inp, "C29");

        string[] grid = File.ReadAllLines("grid.inp");
        string[] size = grid[0].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        int gx = int.Parse(size[0]), gy = int.Parse(size[1]), gz = int.Parse(size[2]);
        double[] thickness = Array.ConvertAll(grid[1].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries), t => double.Parse(t));
        double[] volume = new double[gx * gy];     // water column volume of each cell, 0 on land
        for (int l = 2; l < grid.Length; l++)
        {
            string[] t = grid[l].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (t.Length < 7) continue;
            volume[(int.Parse(t[1]) - 1) * gx + int.Parse(t[0]) - 1] = double.Parse(t[4]) * double.Parse(t[5]) * double.Parse(t[6]);
        }

        int n = gx * gy * gz;
        double[] load = new double[n], salt = new double[n];
        for (int c = 0; c < n; c++) salt[c] = volume[c % (gx * gy)] > 0 ? AmbientSalinity : 0;
        StreamWriter conc = new StreamWriter("CONC.DAT"), sal = new StreamWriter("SALT.DAT"),
            level = new StreamWriter("LEVEL.DAT"), udav = new StreamWriter("UDAV.DAT");
        int perRecord = Math.Max(ntsptc / 24, 1), step = 0;
        for (int record = 0; record < ntc * 24; record++)
        {
            for (int s = 0; s < perRecord; s++)
            {
                step++;
                for (int q = 0; q < cells.Count && q < flows.Count && q < concs.Count; q++)
                {
                    int i = (int)cells[q][0] - 1, j = (int)cells[q][1] - 1, k = (int)cells[q][2] - 1;
                    if (i < 0 || j < 0 || k < 0 || i >= gx || j >= gy || k >= gz) continue;
                    int c = (k * gy + j) * gx + i;
                    double v = volume[j * gx + i] * thickness[k];
                    if (v <= 0) continue;
                    load[c] += flows[q][1] * concs[q][2] * dt;
                    salt[c] += flows[q][1] * dt / v * (concs[q][0] - salt[c]);
                }
                double[] next = (double[])load.Clone();
                for (int c = 0; c < n; c++)
                {
                    int i = c % gx, j = c / gx % gy;
                    foreach (int nb in new int[] { i > 0 ? c - 1 : -1, i < gx - 1 ? c + 1 : -1, j > 0 ? c - gx : -1, j < gy - 1 ? c + gx : -1 })
                    {
                        if (nb < 0 || volume[nb % (gx * gy)] <= 0) continue;
                        next[c] -= load[c] * Share;
                        next[nb] += load[c] * Share;
                    }
                }
                load = next;
                Console.WriteLine(" N= {0}", step);
                Thread.Sleep(StepPause);
            }
            double phase = 2 * Math.PI * step * dt / tcon;
            double[] cv = new double[n], u = new double[n], v2 = new double[n], eta = new double[gx * gy];
            for (int c = 0; c < n; c++)
            {
                double v = volume[c % (gx * gy)] * thickness[c / (gx * gy)];
                cv[c] = v > 0 ? load[c] / v : 0;
                u[c] = v > 0 ? 0.3 * Math.Cos(phase) : 0;
                v2[c] = v > 0 ? 0.1 * Math.Sin(phase) : 0;
            }
            for (int c = 0; c < gx * gy; c++) eta[c] = volume[c] > 0 ? Math.Sin(phase) : 0;
            Write(conc, cv);
            Write(sal, salt);
            Write(level, eta);
            Write(udav, u);
            Write(udav, v2);
        }
        conc.Close();
        sal.Close();
        level.Close();
        udav.Close();
        return 0;
    }
}
