/*
 * Hosts a .NET Remoting server on TCP port 10326 and then runs SimProcs.Loop about once a second
 * until solmenixterminate is set. The unsafe helpers keep native strings as unmanaged HGlobal
 * copies whose pointer sits at the start of the string struct.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;

class Module1
{
    /// <summary>
    /// Checked before each pass of Main's loop; volatile so a write from another thread is seen
    /// there.
    /// </summary>
    public static volatile bool solmenixterminate;

    // A native string keeps a pointer to its NUL-terminated copy at the start of the struct.
    unsafe public static void AssignAnsiString(std.AnsiString* s, sbyte* p)
    {
        // Frees the previous buffer first so it is not leaked.
        ReleaseAnsiString(s);
        *(IntPtr*)s = Marshal.StringToHGlobalAnsi(new string(p));
    }

    unsafe public static void AssignWideString(std.WideString* s, char* p)
    {
        Marshal.FreeHGlobal(*(IntPtr*)s);
        *(IntPtr*)s = Marshal.StringToHGlobalUni(new string(p));
    }

    unsafe public static void CopyAnsiString(std.AnsiString* target, std.AnsiString* source)
    {
        // The target gets its own fresh copy of the source's bytes rather than sharing its buffer.
        AssignAnsiString(target, (sbyte*)*(IntPtr*)source);
    }

    unsafe public static void ReleaseAnsiString(std.AnsiString* s)
    {
        Marshal.FreeHGlobal(*(IntPtr*)s);
        *(IntPtr*)s = IntPtr.Zero;
    }

    unsafe public static void CopyRecord(std.CopyableRecord* target, std.CopyableRecord* source)
    {
        *target = *source;
    }

    unsafe public static void CopyBlock(std.CopyableBlock* target, std.CopyableBlock* source)
    {
        *target = *source;
    }

    static int Main(string[] args)
    {
        TcpChannel channel;
        try
        {
            // Binding fails if the port is taken, so a second instance exits with 0.
            channel = new TcpChannel(10326);
        }
        catch (SocketException)
        {
            // another controller already serves the port
            return 0;
        }
        ChannelServices.RegisterChannel(channel, false);
        // Singleton mode gives all clients one shared CommServer instance.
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
