using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

class ConvertThread
{
    public ConvertThread()
    {
    }

    // Converts each model output that exists into little-endian float32 records, then marks the
    // folder with _sim.txt.
    unsafe public static void Convert(object param)
    {
        ConvertParam p = (ConvertParam)param;
        if (p.TotalConcCount > 0) ConvertRecords(p.Path + @"\CONC.DAT", p.Path + @"\_conc0.bin", ref p.ConcCounter);
        if (p.TotalSalinityCount > 0) ConvertRecords(p.Path + @"\SALT.DAT", p.Path + @"\_salinity.bin", ref p.SalinityCounter);
        if (p.TotalFlowCount > 0) ConvertRecords(p.Path + @"\UDAV.DAT", p.Path + @"\_flow.bin", ref p.FlowCounter);
        if (p.TotalLevelCount > 0)
        {
            std.AnsiString lf = default, df = default, mf = default;
            MarshalString(p.Path + @"\LEVEL.DAT", &lf);
            MarshalString(p.Path + @"\_level.bin", &df);
            MarshalString(p.Path + @"\grid.inp", &mf);
            fixed (int* steps = &p.LevelCounter)
            {
                ConvertWrap.convertlevel(&lf, &df, &mf, p.TotalSteps, steps);
            }
            std.AnsiString.Release(&lf);
            std.AnsiString.Release(&df);
            std.AnsiString.Release(&mf);
        }
        File.WriteAllText(p.Path + @"\_sim.txt", DateTime.Now.ToString());
        p.Complete = true;
    }

    // One line of the text file is one record; counter counts the lines written.
    static void ConvertRecords(string datfile, string binfile, ref int counter)
    {
        using (StreamReader sr = new StreamReader(datfile))
        using (BinaryWriter bw = new BinaryWriter(File.Create(binfile)))
        {
            string line;
            while ((line = sr.ReadLine()) != null)
            {
                foreach (string token in line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                    bw.Write(float.Parse(token, CultureInfo.InvariantCulture));
                counter++;
            }
        }
    }

    unsafe public static void MarshalString(string s, std.WideString *os)
    {
        IntPtr p = Marshal.StringToHGlobalUni(s);
        char* ps = (char*)p.ToPointer(); // Memory is unsafe code!
        Module1.AssignWideString(os, ps);     // Copy the string to an std::wstring
        // Free the string
        Marshal.FreeHGlobal(p);
    }

    unsafe public static void MarshalString(string s, std.AnsiString *os)
    {
        IntPtr p = Marshal.StringToHGlobalAnsi(s);
        sbyte* ps = (sbyte*)p.ToPointer(); // Memory is unsafe code!
        Module1.AssignAnsiString(os, ps);     // Copy the string to an std::string
        // Free the string
        Marshal.FreeHGlobal(p);
    }
}
