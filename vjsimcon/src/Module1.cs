using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;

class Module1
{
    public static volatile bool solmenixterminate;

    // A native string keeps a pointer to its NUL-terminated copy at the start of the struct.
    unsafe public static void to(std.AnsiString* s, sbyte* p)
    {
        tn(s);
        *(IntPtr*)s = Marshal.StringToHGlobalAnsi(new string(p));
    }

    unsafe public static void tq(std.aa* s, char* p)
    {
        Marshal.FreeHGlobal(*(IntPtr*)s);
        *(IntPtr*)s = Marshal.StringToHGlobalUni(new string(p));
    }

    unsafe public static void tl(std.AnsiString* target, std.AnsiString* source)
    {
        to(target, (sbyte*)*(IntPtr*)source);
    }

    unsafe public static void tn(std.AnsiString* s)
    {
        Marshal.FreeHGlobal(*(IntPtr*)s);
        *(IntPtr*)s = IntPtr.Zero;
    }

    unsafe public static void tr(std.CopyableRecord* target, std.CopyableRecord* source)
    {
        *target = *source;
    }

    unsafe public static void tt(std.CopyableBlock* target, std.CopyableBlock* source)
    {
        *target = *source;
    }

    static int Main(string[] args)
    {
        TcpChannel channel;
        try
        {
            channel = new TcpChannel(10326);
        }
        catch (SocketException)
        {
            // another controller already serves the port
            return 0;
        }
        ChannelServices.RegisterChannel(channel, false);
        RemotingConfiguration.RegisterWellKnownServiceType(typeof(CommServer), "CommServer", WellKnownObjectMode.Singleton);
        while (!solmenixterminate)
        {
            SimProcs.Loop();
            Thread.Sleep(1000);
        }
        ChannelServices.UnregisterChannel(channel);
        return 0;
    }
}
