using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data.SqlClient;

class ConvertThread
{
    public ConvertThread()
    {
    }

    unsafe public static void MarshalString(string s, std.aa *os)
    {
        IntPtr p = Marshal.StringToHGlobalUni(s);
        char* ps = (char*)p.ToPointer(); // Memory is unsafe code!
        Module1.tq(os, (char *)ps);     // Copy the sting to an std::string
        // Free the string
        IntPtr ip = new IntPtr(ps);
        Marshal.FreeHGlobal(ip);
    }

    unsafe public static void MarshalString(string s, std.AnsiString *os)
    {
        IntPtr p = Marshal.StringToHGlobalAnsi(s);
        sbyte* ps = (sbyte*)p.ToPointer(); // Memory is unsafe code!
        Module1.to(os, (sbyte *)ps);     // Copy the sting to an std::string
        // Free the string
        IntPtr ip = new IntPtr(ps);
        Marshal.FreeHGlobal(ip);
    }
}
