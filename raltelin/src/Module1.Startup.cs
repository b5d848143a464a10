// The C++ start-up members that Module1's start-up code names, the grid library's FreeBuffer, and the
// program's entry point.
internal partial class Module1 {
    internal enum __enative_startup_state { __uninitialized }

    internal static uint __native_dllmain_reason;
    internal static uint __native_vcclrit_reason;
    internal static __enative_startup_state __native_startup_state;
    internal static bool hb, hc, hd, hm;
    internal static int he;
    internal static uint hs;
    internal static unsafe delegate*<void>* ht;
    internal static unsafe delegate*<void>* hu;

    internal static bool pb() { return false; }
    internal static bool pc() { return false; }
    internal static void pf() { }
    internal static unsafe void pt(CrtImplementationDetails.LanguageSupport* mod) { }
    internal static void pw() { }
    internal static void qh() { }
    internal static bool qi() { return false; }
    internal static void qm() { }
    internal static unsafe void qu(CrtImplementationDetails.ObjectHandle* _this, object value) { }
    internal static void su() { }
    internal static void sx() { }
    internal static void tb() { }
    internal static void RegisterExitCallbackB() { }
    internal static void _app_exit_callback() { }
    internal static void _exit_callback() { }
    internal static unsafe int _atexit_m(delegate*<void> func) { return 0; }
    internal static unsafe int _atexit_m_appdomain(delegate*<void> func) { return 0; }
    internal static void xo() { }
    internal static unsafe oglctl.COGLSlider** xq(NativeStandard.ZoneHandle* _this, uint count) { return null; }
    internal static void xt() { }
    internal static unsafe oglctl.COGLCheck** xv(NativeStandard.FileBufferHandle* _this, uint count) { return null; }
    internal static void xy() { }
    internal static unsafe oglctl.COGLOption** ya(NativeStandard.FileDescriptorHandle* _this, uint count) { return null; }
    internal static void yd() { }
    internal static unsafe oglctl.COGLScroll** yf(NativeStandard.FileFlagsHandle* _this, uint count) { return null; }

    // The grid library's buffer release, for buffers that Module1.@new allocated.
    internal static unsafe void FreeBuffer(void* buffer) {
        delete(buffer);
    }

    [System.STAThreadAttribute()]
    static int Main(string[] args) {
        return main(args);
    }
}
