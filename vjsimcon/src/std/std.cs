/*
 * Declares opaque fixed-size structs that stand in for native string and record objects passed by
 * pointer to native code. Their copy and release operations forward to Module1.
 */
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// Sequential layout with 28 bytes reserves the storage the native side writes into; the
    /// managed struct declares no fields of its own.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    unsafe struct AnsiString
    {
        public static void AssignFrom(AnsiString* target, AnsiString* source)
        {
            Module1.CopyAnsiString(target, source);
        }
        public static void Release(AnsiString* target)
        {
            Module1.ReleaseAnsiString(target);
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 28)]
    unsafe struct WideString
    {
    }

    unsafe struct CopyableRecord
    {
        public static void AssignRecord(CopyableRecord* target, CopyableRecord* source)
        {
            Module1.CopyRecord(target, source);
        }
    }

    unsafe struct CopyableBlock
    {
        public static void AssignBlock(CopyableBlock* target, CopyableBlock* source)
        {
            Module1.CopyBlock(target, source);
        }
    }

    unsafe struct CopyableHandle
    {
        public static void AssignHandle(CopyableHandle* target, CopyableHandle* source)
        {
        }
    }

    unsafe struct CopyableSlot
    {
        public static void AssignSlot(CopyableSlot* target, CopyableSlot* source)
        {
        }
    }
}
