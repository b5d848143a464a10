/*
 * Declares the native level converter, which advances the caller's step counter through a pointer
 * while it runs.
 */
using System.Runtime.InteropServices;

unsafe class ConvertWrap
{
    [DllImport("sys\\convert.dll", EntryPoint="convertlevel", CharSet=CharSet.Ansi,  CallingConvention=CallingConvention.StdCall)]
    public static extern int convertlevel(std.AnsiString *lf, std.AnsiString *df, std.AnsiString *mf,  int totalsteps, int *steps);
}
