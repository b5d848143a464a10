// The C++ start-up members that Module1's start-up code names, the grid library's FreeBuffer, and the
// program's entry point.
internal partial class Module1 {
    /// <summary>
    /// This enum names only __uninitialized, the zero value, which is what a static field of this
    /// type starts with.
    /// </summary>
    internal enum __enative_startup_state { __uninitialized }

    internal static uint __native_dllmain_reason;
    internal static uint __native_vcclrit_reason;
    internal static __enative_startup_state __native_startup_state;
    /// <summary>
    /// As statics, these flags start false and the counters start at zero.
    /// </summary>
    internal static bool hb, initialized, hd, hm;
    internal static int moduleCount;
    internal static uint __exit_list_size;
    /// <summary>
    /// These two unmanaged function-pointer pointers start as null.
    /// </summary>
    internal static unsafe delegate*<void>* __onexitbegin_m;
    internal static unsafe delegate*<void>* __onexitend_m;

    /// <summary>
    /// pb and pc both return false, so a caller that branches on them always takes the false path.
    /// </summary>
    internal static bool pb() { return false; }
    internal static bool pc() { return false; }
    internal static void pf() { }
    /// <summary>
    /// InitializeModule ignores mod and changes no state.
    /// </summary>
    internal static unsafe void InitializeModule(CrtImplementationDetails.LanguageSupport* mod) { }
    internal static void OnLastModuleUnloaded() { }
    internal static void PrepareExitList() { }
    /// <summary>
    /// IsExitListReady returns false even after PrepareExitList has run.
    /// </summary>
    internal static bool IsExitListReady() { return false; }
    internal static void qm() { }
    internal static unsafe void AssignObjectHandle(CrtImplementationDetails.ObjectHandle* _this, object value) { }
    internal static void su() { }
    internal static void sx() { }
    internal static void tb() { }
    internal static void RegisterExitCallbackB() { }
    internal static void _app_exit_callback() { }
    internal static void _exit_callback() { }
    /// <summary>
    /// Both _atexit_m members ignore func, store nothing and return 0.
    /// </summary>
    internal static unsafe int _atexit_m(delegate*<void> func) { return 0; }
    internal static unsafe int _atexit_m_appdomain(delegate*<void> func) { return 0; }
    internal static void SliderVectorTooLong() { }
    /// <summary>
    /// Each Allocate member returns null for any count, so a caller receives no storage.
    /// </summary>
    internal static unsafe oglctl.COGLSlider** AllocateSliders(NativeStandard.SliderAllocator* _this, uint count) { return null; }
    internal static void CheckVectorTooLong() { }
    internal static unsafe oglctl.COGLCheck** AllocateChecks(NativeStandard.CheckAllocator* _this, uint count) { return null; }
    internal static void OptionVectorTooLong() { }
    internal static unsafe oglctl.COGLOption** AllocateOptions(NativeStandard.OptionAllocator* _this, uint count) { return null; }
    internal static void ScrollVectorTooLong() { }
    internal static unsafe oglctl.COGLScroll** AllocateScrolls(NativeStandard.ScrollAllocator* _this, uint count) { return null; }

    // The grid library's buffer release, for buffers that Module1.@new allocated.
    internal static unsafe void FreeBuffer(void* buffer) {
        // Hands the pointer to Module1's delete.
        delete(buffer);
    }

    /// <summary>
    /// STAThread is needed because Windows Forms dialogs such as the open-file and folder browsers
    /// require a single-threaded apartment.
    /// </summary>
    [System.STAThreadAttribute()]
    static int Main(string[] args) {
        // Forwards the arguments to main and returns its result as the process exit code.
        return main(args);
    }
}
