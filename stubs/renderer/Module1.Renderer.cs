// Stand-in for the OpenGL renderer, its navigator and the Win32 calls that the designer makes at
// run time. There is no window system's device context here: GetDC gives none, so nothing is
// drawn; native memory is real, and the performance counter reads Stopwatch.
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

internal partial class Module1 {
    public static unsafe partial DeviceContext* GetDC(WindowHandle* p0) {
        return null;
    }

    public static unsafe partial int SwapBuffers(DeviceContext* p0) {
        return 0;
    }

    public static unsafe partial int MoveWindow(WindowHandle* p0, int p1, int p2, int p3, int p4, int p5) {
        return 1;
    }

    public static unsafe partial int QueryPerformanceFrequency(_LARGE_INTEGER* p0) {
        *(long*)p0 = Stopwatch.Frequency;
        return 1;
    }

    public static unsafe partial int QueryPerformanceCounter(_LARGE_INTEGER* p0) {
        *(long*)p0 = Stopwatch.GetTimestamp();
        return 1;
    }

    public static unsafe partial void* @new(uint p0) {
        byte* block = (byte*)Marshal.AllocHGlobal((IntPtr)p0).ToPointer();
        for (uint i = 0; i < p0; i++) block[i] = 0;
        return block;
    }

    public static unsafe partial void delete(void* p0) {
        Marshal.FreeHGlobal((IntPtr)p0);
    }

    public static unsafe partial Navigator* ConstructNavigator(Navigator* p0) {
        return p0;
    }

    public static unsafe partial void InitNavigator(Navigator* p0, WindowHandle* p1, DeviceContext* p2, GLContext* p3) { }

    public static unsafe partial void HandleNavigatorInput(Navigator* p0, uint p1, uint p2, int p3) { }

    public static unsafe partial void MoveNavigator(Navigator* p0, float p1, float p2) { }

    public static unsafe partial void MoveNavigator(Navigator* p0, float p1, float p2, float p3) { }

    public static partial void reshape_callback(int p0, int p1) { }

    public static partial void view_update() { }

    public static partial void display_callback() { }

    public static unsafe partial void DrawJetForPick(float* p0, float* p1, int p2, float p3, int p4) { }

    internal static unsafe void DrawDataPoints(float viewdist, GridCell* cells, int gridx, int gridy) { }
}
