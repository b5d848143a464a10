internal partial class Module1 {
    /// <summary>
    /// Set to 1 by the first OnAppDomainUnload call through Interlocked.Exchange, so the unload
    /// work runs at most once per arming; ClearExitGuard sets it back to 0. FixedAddressValueType
    /// keeps each of these statics at one fixed address for its whole lifetime, so native code can
    /// hold a pointer to it without the garbage collector moving it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int exitGuard;
    /// <summary>
    /// Progress marker that ResetLoadState puts back to Uninitialized.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State loadState;
    /// <summary>
    /// Cleared to false by ClearCleanupDone; no other writer appears in this class.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool cleanupDone;
    /// <summary>
    /// Progress marker that ResetSaveState puts back to Uninitialized.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State saveState;
    /// <summary>
    /// Must be nonzero for OnAppDomainUnload to do anything. ClearExitEnabled sets it to 0, and
    /// from then on that handler returns at once without touching exitGuard or moduleCount.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int appExitEnabled;
    /// <summary>
    /// Progress marker that ResetRenderState puts back to Uninitialized.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State renderState;
    /// <summary>
    /// Progress marker that ResetUnloadState puts back to Uninitialized.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State unloadState;
    /// <summary>
    /// Capacity of the app-domain exit list, counted in entries. _initatexit_app_domain sets it to
    /// 32, which is its 128-byte buffer divided by 4-byte function pointers.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// An ObjectHandle keeps a GC handle value in its first four bytes. This is the layout that
    /// SetObjectHandle writes and GetObjectValue reads.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.ObjectHandle exitHandle;
    /// <summary>
    /// Start of the app-domain exit list, stored as returned by _encode_pointer, so it must go
    /// through _decode_pointer before it is dereferenced. While it equals __onexitend_app_domain
    /// the list is empty.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    /// <summary>
    /// One past the last registered entry of the app-domain exit list, encoded in the same way.
    /// _initatexit_app_domain makes it equal to the start, so a fresh list holds nothing.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// This has an Unmanaged implementation and no DllImport, so the runtime binds it inside this
    /// image instead of loading a library. PreserveSig passes the native signature through
    /// unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* _getFiberPtrId();
    /// <summary>
    /// The msvcrt imports use Cdecl, where the caller removes the arguments after the call.
    /// SetLastError=true makes the marshaller save the thread's last Win32 error after each call,
    /// for Marshal.GetLastWin32Error.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void _amsg_exit(
                        int p0);
    /// <summary>
    /// Bound inside this image like _getFiberPtrId, with no library name.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void __security_init_cookie();
    /// <summary>
    /// Win32, GDI and OpenGL imports use StdCall, where the callee cleans the stack. The argument
    /// is a delay in milliseconds.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("kernel32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void Sleep(
                        uint p0);
    /// <summary>
    /// LoadNativeModule calls this overload with the text last stored by SetContextMessage and the
    /// exception that stopped initialisation, so the report names the stage that failed.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void ThrowModuleLoadException(
                        string p0, 
                        System.Exception p1);
    /// <summary>
    /// Overload that takes only the message, with no inner exception.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void ThrowModuleLoadException(
                        string p0);
    /// <summary>
    /// Takes no arguments, so it carries no stage text and no inner exception.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void RaiseModuleLoadError();
    /// <summary>
    /// ReleaseAndUnload calls this with the original load failure as the first argument and the
    /// failure raised during cleanup as the second. The second is null when the cleanup threw
    /// something that was not an Exception.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void ThrowNestedModuleLoadException(
                        System.Exception p0, 
                        System.Exception p1);
    /// <summary>
    /// RegisterUnloadEvents hands OnAppDomainUnload to this call, wrapped in an EventHandler.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void RegisterModuleUninitializer(System.EventHandler p0);
    /// <summary>
    /// ShutdownNativeRuntime calls this only while hm is set, and right after it resets the native
    /// startup state to __uninitialized.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void _cexit();
    /// <summary>
    /// Imported with no arguments and no return value.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void terminate();
    /// <summary>
    /// The exit-list start and end pointers are stored in the form this returns. They have to be
    /// passed back through _decode_pointer before anything reads or writes through them.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* _encode_pointer(
                        void* p0);
    /// <summary>
    /// Reverses _encode_pointer. The exit-list fields hold encoded values, so this step must come
    /// before they are used as addresses.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* _decode_pointer(
                        void* p0);
    /// <summary>
    /// Returns the encoded form of a null pointer, which is not the value 0.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* _encoded_null();
    /// <summary>
    /// Its argument is a pointer to the exception pointers of a native exception being dispatched.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int __FrameUnwindFilter(
                        _EXCEPTION_POINTERS* p0);
    /// <summary>
    /// ThisCall passes the first pointer as the object the native member works on. Here p0 is the
    /// string being built and p1 is the source to copy, and the call returns p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe NativeStandard.StdString* ConstructString(
                        NativeStandard.StdString* p0, 
                        NativeStandard.StdString* p1);
    /// <summary>
    /// Destroys the string in place through ThisCall. The storage of the StdString object itself is
    /// not freed.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void DestroyString(
                        NativeStandard.StdString* p0);
    /// <summary>
    /// Returns the character buffer of a StdString. GetLogicErrorMessage and GetRuntimeErrorMessage
    /// read exception text through it, and the buffer is valid only while that string is alive.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe sbyte* GetStringChars(
                        NativeStandard.StdString* p0);
    /// <summary>
    /// Copy-constructs p0 from p1 and returns p0, following the same ThisCall pattern as
    /// ConstructString.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe NativeStandard.BlockHandle* CopyBlockHandle(
                        NativeStandard.BlockHandle* p0, 
                        NativeStandard.BlockHandle* p1);
    /// <summary>
    /// Copy-constructs p0 from p1 and returns p0, following the same ThisCall pattern.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe NativeStandard.BranchHandle* CopyBranchHandle(
                        NativeStandard.BranchHandle* p0, 
                        NativeStandard.BranchHandle* p1);
    /// <summary>
    /// ThisCall on the exception object; it returns that object's message characters.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe sbyte* GetExceptionMessage(
                        NativeStandard.exception* p0);
    /// <summary>
    /// SendMessage further down wraps this and forwards its four arguments unchanged. The call is
    /// synchronous and returns whatever the target window procedure returns.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("user32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int SendMessageW(
                        WindowHandle* p0, 
                        uint p1, 
                        uint p2, 
                        int p3);
    /// <summary>
    /// Multiplies the current matrix by a 2D orthographic projection with left p0, right p1, bottom
    /// p2, top p3, and depth fixed at -1 to 1.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("glu32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void gluOrtho2D(
                        double p0, 
                        double p1, 
                        double p2, 
                        double p3);
    /// <summary>
    /// Replaces the matrix chosen by glMatrixMode with the identity.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glLoadIdentity();
    /// <summary>
    /// Chooses which matrix stack later matrix calls affect.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glMatrixMode(
                        uint p0);
    /// <summary>
    /// p1 must point to four doubles, the A, B, C, D coefficients of the plane equation. The plane
    /// is transformed by the modelview matrix in effect when this is called.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void glClipPlane(
                        uint p0, 
                        double* p1);
    /// <summary>
    /// Emits one vertex and must be called between glBegin and glEnd.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glVertex3f(
                        float p0, 
                        float p1, 
                        float p2);
    /// <summary>
    /// p0 points to 16 floats in column-major order. They are multiplied onto the current matrix.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void glMultMatrixf(
                        float* p0);
    /// <summary>
    /// The @-free name here is a plain method name, with five integer parameters after the window
    /// pointer.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static unsafe partial int MoveWindow(
                        WindowHandle* p0, 
                        int p1, 
                        int p2, 
                        int p3, 
                        int p4, 
                        int p5);
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static unsafe partial int QueryPerformanceFrequency(
                        _LARGE_INTEGER* p0);
    /// <summary>
    /// Restores the attribute groups saved by the matching glPushAttrib. Pushes and pops must pair
    /// up, or the attribute stack underflows or overflows.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glPopAttrib();
    /// <summary>
    /// p0 is a bit mask of the attribute groups to save on the attribute stack.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glPushAttrib(
                        uint p0);
    /// <summary>
    /// Pushes a name onto the selection name stack. It only matters while glRenderMode is in
    /// selection mode.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glPushName(
                        uint p0);
    /// <summary>
    /// Empties the selection name stack. It is needed before names are pushed for a new pick pass.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glInitNames();
    /// <summary>
    /// When called to leave selection mode, this returns the number of hit records written to the
    /// glSelectBuffer array. The value is negative if the buffer overflowed.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern int glRenderMode(
                        uint p0);
    /// <summary>
    /// Must be called before switching to selection mode. p0 is the array length in uints, and p1
    /// is the array that receives the hit records.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void glSelectBuffer(
                        int p0, 
                        uint* p1);
    /// <summary>
    /// Sets an integer lighting-model parameter. p0 names the parameter.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glLightModeli(
                        uint p0, 
                        int p1);
    /// <summary>
    /// p0 is the source blend factor and p1 the destination factor. They only have an effect while
    /// blending is enabled.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glBlendFunc(
                        uint p0, 
                        uint p1);
    /// <summary>
    /// Gives the implementation a quality hint for target p0. The driver may ignore it.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glHint(
                        uint p0, 
                        uint p1);
    /// <summary>
    /// Chooses the comparison that decides whether an incoming fragment passes the depth test.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glDepthFunc(
                        uint p0);
    /// <summary>
    /// The value is clamped to the range 0 to 1 and used when the depth buffer is cleared.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glClearDepth(
                        double p0);
    /// <summary>
    /// Chooses flat or smooth shading for the primitives that follow.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glShadeModel(
                        uint p0);
    /// <summary>
    /// Makes p1 the current GL context for the calling thread on device context p0. Every gl call
    /// afterwards on that thread goes to this context, so GL work on another thread needs its own
    /// call.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int wglMakeCurrent(
                        DeviceContext* p0, 
                        GLContext* p1);
    /// <summary>
    /// The device context must already have a pixel format, set through SetPixelFormat, or creation
    /// fails. The call returns null on failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe GLContext* wglCreateContext(
                        DeviceContext* p0);
    /// <summary>
    /// p1 is a format index, normally the one returned by ChoosePixelFormat. A window's pixel
    /// format can be set only once.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("gdi32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int SetPixelFormat(
                        DeviceContext* p0, 
                        int p1, 
                        tagPIXELFORMATDESCRIPTOR* p2);
    /// <summary>
    /// Returns the index of the closest matching pixel format to the descriptor, or 0 if there is
    /// none.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("gdi32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int ChoosePixelFormat(
                        DeviceContext* p0, 
                        tagPIXELFORMATDESCRIPTOR* p1);
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static unsafe partial int SwapBuffers(
                        DeviceContext* p0);
    /// <summary>
    /// Sets a vector light parameter. p2 points to as many floats as the parameter named by p1
    /// needs, for example four for a colour.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void glLightfv(
                        uint p0, 
                        uint p1, 
                        float* p2);
    /// <summary>
    /// p0 is a bit mask of the buffers to clear to their current clear values.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glClear(
                        uint p0);
    /// <summary>
    /// RGBA components, each clamped to the range 0 to 1. They are used by later glClear calls.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glClearColor(
                        float p0, 
                        float p1, 
                        float p2, 
                        float p3);
    /// <summary>
    /// Sets the value glClear writes into the stencil buffer.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glClearStencil(
                        int p0);
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static unsafe partial DeviceContext* GetDC(
                        WindowHandle* p0);
    /// <summary>
    /// Releases a DC obtained from GetDC for window p0. It returns 1 when the DC was released.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("user32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int ReleaseDC(
                        WindowHandle* p0, 
                        DeviceContext* p1);
    /// <summary>
    /// Integer form of a 2D vertex, used between glBegin and glEnd.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glVertex2i(
                        int p0, 
                        int p1);
    /// <summary>
    /// Runs p0 display lists whose numbers are read from p2 as elements of type p1. Each number is
    /// offset by the base set with glListBase.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void glCallLists(
                        int p0, 
                        uint p1, 
                        void* p2);
    /// <summary>
    /// Sets the offset glCallLists adds to every list number it reads.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glListBase(
                        uint p0);
    /// <summary>
    /// Sets the raster position used for bitmap drawing. It passes through the current matrices
    /// like a vertex.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glRasterPos2f(
                        float p0, 
                        float p1);
    /// <summary>
    /// Sets the current colour with alpha 1.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glColor3f(
                        float p0, 
                        float p1, 
                        float p2);
    /// <summary>
    /// p0 receives the converted length including the terminator, p1 and p2 are the destination and
    /// its size, p3 is the wide source, and p4 is the maximum number of characters to convert. The
    /// call returns 0 on success.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int wcstombs_s(
                        uint* p0, 
                        sbyte* p1, 
                        uint p2, 
                        char* p3, 
                        uint p4);
    /// <summary>
    /// Multiplies the current matrix by a scaling in x, y and z.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glScalef(
                        float p0, 
                        float p1, 
                        float p2);
    /// <summary>
    /// Maps object coordinates (p0, p1, p2) to window coordinates using the modelview matrix p3,
    /// the projection matrix p4 and the viewport p5. The results are written to p6 to p8, and it
    /// returns GL_TRUE on success.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("glu32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int gluProject(
                        double p0, 
                        double p1, 
                        double p2, 
                        double* p3, 
                        double* p4, 
                        int* p5, 
                        double* p6, 
                        double* p7, 
                        double* p8);
    /// <summary>
    /// Writes the integer values of state p0 into p1, which must have room for as many values as
    /// that state has.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void glGetIntegerv(
                        uint p0, 
                        int* p1);
    /// <summary>
    /// Double-precision version of glGetIntegerv. The 4x4 matrices it returns need room for 16
    /// doubles.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void glGetDoublev(
                        uint p0, 
                        double* p1);
    /// <summary>
    /// Closes the primitive opened by glBegin.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glEnd();
    /// <summary>
    /// Vector form of glVertex3f, reading three floats from p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void glVertex3fv(
                        float* p0);
    /// <summary>
    /// Sets the current normal used by lighting for the vertices that follow.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glNormal3f(
                        float p0, 
                        float p1, 
                        float p2);
    /// <summary>
    /// Opens a primitive of mode p0, which glEnd closes. Most state calls are not allowed in
    /// between.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glBegin(
                        uint p0);
    /// <summary>
    /// Draws a flat disk in the z = 0 plane, with inner radius p1, outer radius p2, p3 slices and
    /// p4 rings.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("glu32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void gluDisk(
                        GLUquadric* p0, 
                        double p1, 
                        double p2, 
                        int p3, 
                        int p4);
    /// <summary>
    /// Switches off capability p0. DrawMeshFaces and DrawLocationFaces use it to turn off lighting.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glDisable(
                        uint p0);
    /// <summary>
    /// Replaces the name on top of the selection name stack. The stack must not be empty, so
    /// glPushName has to come first.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glLoadName(
                        uint p0);
    /// <summary>
    /// Switches on capability p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glEnable(
                        uint p0);
    /// <summary>
    /// p2 points to the floats that material parameter p1 needs on face p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void glMaterialfv(
                        uint p0, 
                        uint p1, 
                        float* p2);
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static unsafe partial int QueryPerformanceCounter(
                        _LARGE_INTEGER* p0);
    /// <summary>
    /// Restores the matrix saved by the matching glPushMatrix on the current stack.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glPopMatrix();
    /// <summary>
    /// Frees a quadric object from gluNewQuadric. It must not be used afterwards.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("glu32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void gluDeleteQuadric(
                        GLUquadric* p0);
    /// <summary>
    /// Draws a tube along +z, with base radius p1, top radius p2, height p3, p4 slices around and
    /// p5 stacks along the length.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("glu32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void gluCylinder(
                        GLUquadric* p0, 
                        double p1, 
                        double p2, 
                        double p3, 
                        int p4, 
                        int p5);
    /// <summary>
    /// Returns a new quadric object for the glu shape calls, or null when memory runs out.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("glu32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe GLUquadric* gluNewQuadric();
    /// <summary>
    /// Multiplies the current matrix by a translation.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glTranslatef(
                        float p0, 
                        float p1, 
                        float p2);
    /// <summary>
    /// Rotates by p0 degrees about the axis (p1, p2, p3).
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glRotatef(
                        float p0, 
                        float p1, 
                        float p2, 
                        float p3);
    /// <summary>
    /// Copies the top of the current matrix stack. glPopMatrix undoes it, and the two must pair up.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glPushMatrix();
    /// <summary>
    /// Square root in double. A negative argument gives NaN.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern double sqrt(
                        double p0);
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* AllocateArray(
                        uint p0);
    /// <summary>
    /// Its two arguments are a pointer and an int, and it returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void __CxxUnregisterExceptionObject(
                        void* p0, 
                        int p1);
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern int __CxxQueryExceptionSize();
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int __CxxDetectRethrow(
                        void* p0);
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int __CxxRegisterExceptionObject(
                        void* p0, 
                        void* p1);
    /// <summary>
    /// Takes three pointers and an int, and returns an int result.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int __CxxExceptionFilter(
                        void* p0, 
                        void* p1, 
                        int p2, 
                        void* p3);
    /// <summary>
    /// The @ prefix lets the C# keyword new serve as the method name. It takes one unsigned size
    /// argument.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static unsafe partial void* @new(
                        uint p0);
    /// <summary>
    /// ThisCall copy constructor: p0 is built from p1 and returned.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe NativeStandard.exception* ConstructException(
                        NativeStandard.exception* p0, 
                        NativeStandard.exception* p1);
    /// <summary>
    /// Frees through a void pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void DeleteArray(
                        void* p0);
    /// <summary>
    /// Each buffer-release method in this class checks its pointer against 0 before calling this.
    /// The Deallocate helpers are the exception and pass their pointer directly.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static unsafe partial void delete(
                        void* p0);
    /// <summary>
    /// Runs the exception destructor in place through ThisCall.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void DestroyException(
                        NativeStandard.exception* p0);
    /// <summary>
    /// Writes p2 items of p1 bytes each to stream p3. It returns the number of whole items written,
    /// which is fewer than p2 on error.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe uint fwrite(
                        void* p0, 
                        uint p1, 
                        uint p2, 
                        _iobuf* p3);
    /// <summary>
    /// Frees memory from malloc. A null argument is allowed and does nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void free(
                        void* p0);
    /// <summary>
    /// Returns null when p0 bytes cannot be allocated.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* malloc(
                        uint p0);
    /// <summary>
    /// Flushes and closes the stream. Returns 0 on success.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int fclose(
                        _iobuf* p0);
    /// <summary>
    /// Reads up to p2 items of p1 bytes. A short count means end of file or an error, which feof
    /// tells apart.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe uint fread(
                        void* p0, 
                        uint p1, 
                        uint p2, 
                        _iobuf* p3);
    /// <summary>
    /// Returns a pointer to the calling thread's errno value.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int* _errno();
    /// <summary>
    /// Returns the text for error number p0 in a buffer the CRT owns, which later calls may
    /// overwrite.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe sbyte* strerror(
                        int p0);
    /// <summary>
    /// Returns null on failure and sets errno. p0 is the path and p1 the mode string.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe _iobuf* fopen(
                        sbyte* p0, 
                        sbyte* p1);
    /// <summary>
    /// Returns the CRT's array of standard streams. stdin, stdout and stderr are its first three
    /// entries.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe _iobuf* __iob_func();
    /// <summary>
    /// Byte components from 0 to 255 map to 0 to 1. For example, the alpha of 50 used below is
    /// about 0.2.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glColor4ub(
                        byte p0, 
                        byte p1, 
                        byte p2, 
                        byte p3);
    /// <summary>
    /// Turns off client array p0 for later array draws.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glDisableClientState(
                        uint p0);
    /// <summary>
    /// p1 counts indices, not primitives, and p2 is the index type. p3 is the index array.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void glDrawElements(
                        uint p0, 
                        int p1, 
                        uint p2, 
                        void* p3);
    /// <summary>
    /// Turns on client array p0, so later glDrawElements calls read from it.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glEnableClientState(
                        uint p0);
    /// <summary>
    /// p0 is the component type and p1 the stride in bytes, where 0 means tightly packed. p2 points
    /// to the data.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void glNormalPointer(
                        uint p0, 
                        int p1, 
                        void* p2);
    /// <summary>
    /// p0 components per vertex, p1 the type, p2 the byte stride with 0 for tightly packed, p3 the
    /// data. The pointer is read at draw time, not here.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void glVertexPointer(
                        int p0, 
                        uint p1, 
                        int p2, 
                        void* p3);
    /// <summary>
    /// Stores the stream in *p0 and returns 0 on success. On failure it returns an errno code and
    /// sets *p0 to null.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int fopen_s(
                        _iobuf** p0, 
                        sbyte* p1, 
                        sbyte* p2);
    /// <summary>
    /// Bound inside this image with PreserveSig. It takes a float, a GridCell pointer and two ints.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void ComputeGridCell(
                        float p0, 
                        GridCell* p1, 
                        int p2, 
                        int p3);
    /// <summary>
    /// MarshalAs U1 makes the native return value a one-byte bool instead of the default four-byte
    /// Win32 BOOL. The same attribute on the Is… helpers below gives native callers one-byte
    /// results.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern unsafe bool IntersectGridCell(
                        GridCell* p0, 
                        float p1, 
                        float p2, 
                        float* p3, 
                        float* p4, 
                        float p5, 
                        float* p6);
    /// <summary>
    /// 2D float vertex, z = 0.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glVertex2f(
                        float p0, 
                        float p1);
    /// <summary>
    /// Sets a texture-coordinate generation plane from four floats at p2.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void glTexGenfv(
                        uint p0, 
                        uint p1, 
                        float* p2);
    /// <summary>
    /// Chooses the generation mode for texture coordinate p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glTexGeni(
                        uint p0, 
                        uint p1, 
                        int p2);
    /// <summary>
    /// Sets a single-valued material parameter.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glMaterialf(
                        uint p0, 
                        uint p1, 
                        float p2);
    /// <summary>
    /// Scales the image to power-of-two width and height if needed, then uploads every mipmap
    /// level. Returns 0 on success or a GLU error code.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("glu32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int gluBuild2DMipmaps(
                        uint p0, 
                        int p1, 
                        int p2, 
                        int p3, 
                        uint p4, 
                        uint p5, 
                        void* p6);
    /// <summary>
    /// Sets an integer parameter of the texture bound to target p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glTexParameteri(
                        uint p0, 
                        uint p1, 
                        int p2);
    /// <summary>
    /// Sets how texels combine with the fragment colour.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glTexEnvi(
                        uint p0, 
                        uint p1, 
                        int p2);
    /// <summary>
    /// Makes texture name p1 the current texture for target p0, and creates the texture on first
    /// bind.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glBindTexture(
                        uint p0, 
                        uint p1);
    /// <summary>
    /// Writes p0 unused texture names into p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void glGenTextures(
                        int p0, 
                        uint* p1);
    /// <summary>
    /// Deletes p0 textures named in p1. Zero and names that are not textures are ignored.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void glDeleteTextures(
                        int p0, 
                        uint* p1);
    /// <summary>
    /// Returns nonzero only for a name that currently refers to a texture. The Location methods
    /// check it before deleting.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern byte glIsTexture(
                        uint p0);
    /// <summary>
    /// These msvcrt math imports take and return doubles and use radians. The float wrappers
    /// further down call System.Math instead.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern double sin(
                        double p0);
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern double fabs(
                        double p0);
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern double cos(
                        double p0);
    /// <summary>
    /// Returns an angle in radians from 0 to π. Arguments outside -1 to 1 are a domain error.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern double acos(
                        double p0);
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static unsafe partial Navigator* ConstructNavigator(
                        Navigator* p0);
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static unsafe partial void InitNavigator(
                        Navigator* p0, 
                        WindowHandle* p1, 
                        DeviceContext* p2, 
                        GLContext* p3);
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void DestroyNavigator(
                        Navigator* p0);
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void ResizeNavigator(
                        Navigator* p0, 
                        int p1, 
                        int p2);
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static unsafe partial void MoveNavigator(
                        Navigator* p0, 
                        float p1, 
                        float p2);
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static unsafe partial void MoveNavigator(
                        Navigator* p0, 
                        float p1, 
                        float p2, 
                        float p3);
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static unsafe partial void HandleNavigatorInput(
                        Navigator* p0, 
                        uint p1, 
                        uint p2, 
                        int p3);
    /// <summary>
    /// Destroys timer p1 of window p0. Returns nonzero on success.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("user32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int KillTimer(
                        WindowHandle* p0, 
                        uint p1);
    /// <summary>
    /// Lower-left corner (p0, p1) and size (p2, p3) in window pixels. These map normalised device
    /// coordinates onto the window.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glViewport(
                        int p0, 
                        int p1, 
                        int p2, 
                        int p3);
    /// <summary>
    /// ThisCall default constructor: builds an empty string in p0 and returns p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe NativeStandard.StdString* ConstructString(
                        NativeStandard.StdString* p0);
    /// <summary>
    /// Builds p0 from the null-terminated characters at p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe NativeStandard.StdString* ConstructString(
                        NativeStandard.StdString* p0, 
                        sbyte* p1);
    /// <summary>
    /// Assigns p1's contents to the existing string p0 and returns p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe NativeStandard.StdString* AssignString(
                        NativeStandard.StdString* p0, 
                        NativeStandard.StdString* p1);
    /// <summary>
    /// Formats *p3 into p0 of size p1 using format p2. Returns the number of characters written
    /// without the terminator, or 0 if the buffer is too small.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe uint strftime(
                        sbyte* p0, 
                        uint p1, 
                        sbyte* p2, 
                        tm* p3);
    /// <summary>
    /// Float RGBA colour, components clamped to 0 to 1.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glColor4f(
                        float p0, 
                        float p1, 
                        float p2, 
                        float p3);
    /// <summary>
    /// Multiplies onto the projection matrix so that only a p2 by p3 pixel box centred on (p0, p1)
    /// in viewport p4 draws. This is the usual setup before selection-mode picking.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("glu32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void gluPickMatrix(
                        double p0, 
                        double p1, 
                        double p2, 
                        double p3, 
                        int* p4);
    /// <summary>
    /// Builds outline display lists for p2 glyphs starting at character p1, numbered from list p3,
    /// using the font selected into DC p0. p7 receives the glyph metrics.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int wglUseFontOutlinesW(
                        DeviceContext* p0, 
                        uint p1, 
                        uint p2, 
                        uint p3, 
                        float p4, 
                        float p5, 
                        int p6, 
                        _GLYPHMETRICSFLOAT* p7);
    /// <summary>
    /// Frees a GDI object. It should not be selected into a DC when deleted.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("gdi32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int DeleteObject(
                        void* p0);
    /// <summary>
    /// Builds p2 bitmap display lists for glyphs starting at p1, numbered from list base p3, using
    /// the font selected into DC p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int wglUseFontBitmapsW(
                        DeviceContext* p0, 
                        uint p1, 
                        uint p2, 
                        uint p3);
    /// <summary>
    /// Selects object p1 into DC p0 and returns the object it replaced, which should be selected
    /// back later.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("gdi32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* SelectObject(
                        DeviceContext* p0, 
                        void* p1);
    /// <summary>
    /// Creates a font from the LOGFONTW at p0. Returns null on failure.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("gdi32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe HFONT__* CreateFontIndirectW(
                        tagLOGFONTW* p0);
    /// <summary>
    /// Copies the wide string p2 into p0, of size p1 characters. Returns 0 on success.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int wcscpy_s(
                        char* p0, 
                        uint p1, 
                        char* p2);
    /// <summary>
    /// Reads *p0 as local time, normalises its fields in place and returns seconds since the epoch,
    /// or -1 if the time cannot be represented.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe long _mktime64(
                        tm* p0);
    /// <summary>
    /// Fills *p0 with the UTC breakdown of *p1. Returns 0 on success or an errno code.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int _gmtime64_s(
                        tm* p0, 
                        long* p1);
    /// <summary>
    /// p0 raised to the power p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern double pow(
                        double p0, 
                        double p1);
    /// <summary>
    /// Natural logarithm. Gives -infinity for 0 and NaN for negative arguments.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern double log(
                        double p0);
    /// <summary>
    /// Largest whole number not greater than the argument, returned as a double.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern double floor(
                        double p0);
    /// <summary>
    /// Each range check in the vector and iterator helpers below calls this when its condition
    /// fails.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void _invalid_parameter_noinfo();
    /// <summary>
    /// Throws the native object p0 described by p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void _CxxThrowException(
                        void* p0, 
                        _s__ThrowInfo* p1);
    /// <summary>
    /// ThisCall default constructor for the exception object in p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe NativeStandard.exception* ConstructException(
                        NativeStandard.exception* p0);
    /// <summary>
    /// Arguments are destination, destination size, source and byte count. Overlapping ranges are
    /// handled, which the backward copies below depend on.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int memmove_s(
                        void* p0, 
                        uint p1, 
                        void* p2, 
                        uint p3);
    /// <summary>
    /// Builds the exception in p0 from a pointer to a message pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe NativeStandard.exception* ConstructException(
                        NativeStandard.exception* p0, 
                        sbyte** p1);
    /// <summary>
    /// Returns nonzero once a read has hit end of file.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int feof(
                        _iobuf* p0);
    /// <summary>
    /// Reads at most p1 - 1 characters, stops after a newline, and null-terminates. Returns null at
    /// end of file or on error.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe sbyte* fgets(
                        sbyte* p0, 
                        int p1, 
                        _iobuf* p2);
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static unsafe partial void DrawJetForPick(
                        float* p0, 
                        float* p1, 
                        int p2, 
                        float p3, 
                        int p4);
    /// <summary>
    /// Pops the top of the selection name stack, pairing with glPushName.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glPopName();
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static partial void display_callback();
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void set_tolerance(
                        int p0);
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void lod_update();
    /// <summary>
    /// NotifyViewportResize forwards new window sizes here.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static partial void reshape_callback(
                        int p0, 
                        int p1);
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static partial void view_update();
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void loadlandform();
    /// <summary>
    /// Ends the process with status p0 after the CRT exit processing.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void exit(
                        int p0);
    /// <summary>
    /// Shifts polygon depth by p0 times the slope plus p1 units while polygon offset is enabled.
    /// This keeps coplanar geometry from fighting in the depth test.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glPolygonOffset(
                        float p0, 
                        float p1);
    /// <summary>
    /// Returns the current time in seconds since the epoch. When p0 is not null it also stores the
    /// value there.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe long _time64(
                        long* p0);
    /// <summary>
    /// Returns p0 - p1 in seconds as a double.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern double _difftime64(
                        long p0, 
                        long p1);
    /// <summary>
    /// Double-precision 2D vertex.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glVertex2d(
                        double p0, 
                        double p1);
    /// <summary>
    /// Width in pixels for lines drawn afterwards.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void glLineWidth(
                        float p0);
    /// <summary>
    /// Vector form of glNormal3f.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("opengl32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void glNormal3fv(
                        float* p0);
    /// <summary>
    /// Multiplies the current matrix by a view from eye (p0, p1, p2) toward centre (p3, p4, p5)
    /// with up vector (p6, p7, p8). The up vector must not be parallel to the viewing direction.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("glu32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void gluLookAt(
                        double p0, 
                        double p1, 
                        double p2, 
                        double p3, 
                        double p4, 
                        double p5, 
                        double p6, 
                        double p7, 
                        double p8);
    /// <summary>
    /// Vertical field of view p0 in degrees, aspect p1, and near and far distances p2 and p3. p2
    /// must be positive.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("glu32", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern void gluPerspective(
                        double p0, 
                        double p1, 
                        double p2, 
                        double p3);
    /// <summary>
    /// Tangent of an angle in radians.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern double tan(
                        double p0);
    /// <summary>
    /// uint.MaxValue is the marker for no loader reason recorded yet. Any other value means
    /// __native_dllmain_reason has been set.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainInitialized() {
        return __native_dllmain_reason != uint.MaxValue;
    }
    
    /// <summary>
    /// 1 is the Win32 DLL_PROCESS_ATTACH reason code.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainProcessAttach() {
        return __native_dllmain_reason == 1;
    }
    
    /// <summary>
    /// 0 is the Win32 DLL_PROCESS_DETACH reason code.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainProcessDetach() {
        return __native_dllmain_reason == 0;
    }
    
    /// <summary>
    /// Uses the same uint.MaxValue marker, but for __native_vcclrit_reason.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsVcclrItInitialized() {
        return __native_vcclrit_reason != uint.MaxValue;
    }
    
    /// <summary>
    /// Returns false only when a DllMain reason is recorded, no vcclrit reason is, and the recorded
    /// reason is process attach (1) or detach (0). For example, reason 2 (thread attach) with
    /// vcclrit unset gives true. The checks run in order, so the later ones read only fields
    /// already known to be set.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ShouldSkipNativeInit() {
        if (!IsDllMainInitialized()) {
            return true;
        }
        if (IsVcclrItInitialized()) {
            return true;
        }
        // By this point a DllMain reason is recorded and no vcclrit reason is. Skip unless the
        // reason is attach or detach.
        return (!IsDllMainProcessAttach() && !IsDllMainProcessDetach());
    }
    
    /// <summary>
    /// Never reads cookie and returns 0 for every call. The KeepAlive call only boxes a constant.
    /// </summary>
    internal static unsafe int IgnoreCookie(void* cookie) {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }
    
    /// <summary>
    /// True when either test holds: pb() is true and hb is false, or pc() is true, hd is false and
    /// native startup is still __uninitialized. || short-circuits, so pc() is only called when the
    /// first test fails.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool CanRegisterExit() {
        return (pb() && !hb) || (pc() && !hd && (__native_startup_state == __enative_startup_state.__uninitialized));
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInitialized() {
        return initialized;
    }
    
    /// <summary>
    /// From now on OnAppDomainUnload returns without running exit callbacks, because it tests
    /// appExitEnabled first.
    /// </summary>
    internal static void ClearExitEnabled() {
        appExitEnabled = 0;
    }
    
    /// <summary>
    /// Re-arms OnAppDomainUnload. With exitGuard back at 0, the next Exchange returns 0 and the
    /// unload work runs again, decrementing moduleCount once more.
    /// </summary>
    internal static void ClearExitGuard() {
        exitGuard = 0;
    }
    
    /// <summary>
    /// Resets the flag to its not-done state.
    /// </summary>
    internal static void ClearCleanupDone() {
        cleanupDone = false;
    }
    
    /// <summary>
    /// Resets renderState to Uninitialized.
    /// </summary>
    internal static void ResetRenderState() {
        renderState = CrtImplementationDetails.Progress.State.Uninitialized;
    }
    
    /// <summary>
    /// Resets saveState to Uninitialized.
    /// </summary>
    internal static void ResetSaveState() {
        saveState = CrtImplementationDetails.Progress.State.Uninitialized;
    }
    
    /// <summary>
    /// Resets unloadState to Uninitialized.
    /// </summary>
    internal static void ResetUnloadState() {
        unloadState = CrtImplementationDetails.Progress.State.Uninitialized;
    }
    
    /// <summary>
    /// Resets loadState to Uninitialized.
    /// </summary>
    internal static void ResetLoadState() {
        loadState = CrtImplementationDetails.Progress.State.Uninitialized;
    }
    
    /// <summary>
    /// The failure text is stored in the module's context before pf() is called. A later
    /// GetContextMessage on mod then reports this stage.
    /// </summary>
    internal static unsafe void OnDefaultAppDomainLoadFailed(CrtImplementationDetails.LanguageSupport* mod) {
        SetContextMessage(((ContextHandle*)(mod)), "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        pf();
    }
    
    /// <summary>
    /// The message is stored before the registration. If RegisterModuleUninitializer throws,
    /// GetContextMessage on mod returns this text.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* mod) {
        SetContextMessage(((ContextHandle*)(mod)), "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new System.EventHandler(OnAppDomainUnload));
    }
    
    /// <summary>
    /// Wrapper that ReleaseAndUnload calls to run the application exit callbacks.
    /// </summary>
    internal static void RunAppExitCallback() {
        _app_exit_callback();
    }
    
    /// <summary>
    /// Runs _exit_callback, then clears hb and hd. The _cexit step is taken only while hm is set,
    /// and clearing hm right after means it runs at most once until hm is set again. The cookie is
    /// ignored and 0 is returned.
    /// </summary>
    internal static unsafe int ShutdownNativeRuntime(void* cookie) {
        _exit_callback();
        hb = false;
        if (hm) {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            hm = false;
        }
        hd = false;
        return 0;
    }
    
    /// <summary>
    /// Event handler that RegisterUnloadEvents registers. PrePrepareMethod prepares it ahead of
    /// time, and the reliability contract promises it will not corrupt state even when it runs
    /// under constrained conditions during unload.
    /// </summary>
    [System.Runtime.ConstrainedExecution.PrePrepareMethodAttribute()]
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void OnAppDomainUnload(object source, System.EventArgs arguments) {
        // Two conditions must hold: exits are enabled, and this is the first call. Exchange sets
        // exitGuard to 1 and returns the old value in one atomic step, so a concurrent or repeated
        // unload event sees 1 and skips.
        if (((appExitEnabled != 0) && (System.Threading.Interlocked.Exchange(ref exitGuard, 1) == 0))) {
            bool lastModule;
            // The decrement happens before the callbacks run, so "last module" is decided by the
            // count on entry. For example, moduleCount 1 becomes 0 and lastModule is true, while 2
            // becomes 1 and it is false.
            lastModule = (System.Threading.Interlocked.Decrement(ref moduleCount) == 0);
            _app_exit_callback();
            // OnLastModuleUnloaded runs after the app exit callback, and only for the call that
            // took the count to 0.
            if (lastModule) {
                OnLastModuleUnloaded();
            }
        }
    }
    
    /// <summary>
    /// Cleanup after a failed load that had already counted itself. It undoes LoadNativeModule's
    /// increment of moduleCount, runs the app exit callbacks, and if that leaves the count at 0,
    /// also runs OnLastModuleUnloaded.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void ReleaseAndUnload(CrtImplementationDetails.LanguageSupport* mod, System.Exception innerException) {
        try {
            bool lastModule;
            // Same decrement-first order as OnAppDomainUnload, so the last-module decision cannot
            // change while callbacks run.
            lastModule = (System.Threading.Interlocked.Decrement(ref moduleCount) == 0);
            RunAppExitCallback();
            if (lastModule) {
                OnLastModuleUnloaded();
            }
        }
        catch (System.Exception e) {
            // A failure during cleanup is reported together with the load failure that caused the
            // cleanup, so neither one is lost.
            ThrowNestedModuleLoadException(innerException, e);
        }
        catch {
            // Catches whatever the Exception clause did not. No Exception object is available
            // here, so null goes in the second slot.
            ThrowNestedModuleLoadException(innerException, ((System.Exception)(null)));
        }
    }
    
    /// <summary>
    /// Counts the module in moduleCount, then runs InitializeModule. On any failure it undoes the
    /// count through ReleaseAndUnload and throws a module-load exception whose text is the context
    /// message as it stood when the failure happened.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void LoadNativeModule(CrtImplementationDetails.LanguageSupport* mod) {
        // Records whether the increment really happened, so the catch blocks undo only an
        // increment that took place.
        bool counted = false;
        // Prepares the catch and finally code of the try that follows ahead of time, so they can
        // run even under resource pressure.
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            // First stage message. Later steps may replace it, and GetContextMessage in the
            // catches reads whichever was stored last.
            SetContextMessage(((ContextHandle*)(mod)), "The C++ module failed to load.\n");
            // The empty try with the work in its finally makes the increment and the counted flag
            // atomic against thread aborts. Finally code in a constrained region is not
            // interrupted, so both happen or neither does.
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {}
            finally {
                System.Threading.Interlocked.Increment(ref moduleCount);
                counted = true;
            }
            // Any exception from initialisation lands in one of the catches below, after the
            // module has been counted.
            InitializeModule(mod);
        }
        catch (System.Exception e) {
            // If the exception came before the increment, there is nothing to undo.
            if (counted) {
                ReleaseAndUnload(mod, e);
            }
            // Thrown after the cleanup, so moduleCount is already back to its value before the
            // load.
            ThrowModuleLoadException(GetContextMessage(((ContextHandle*)(mod))), e);
        }
        catch {
            // Same path for exceptions that are not Exception objects. No inner exception can be
            // passed on.
            if (counted) {
                ReleaseAndUnload(mod, ((System.Exception)(null)));
            }
            // Reports the stored stage text with no inner exception.
            ThrowModuleLoadException(GetContextMessage(((ContextHandle*)(mod))), ((System.Exception)(null)));
        }
    }
    
    /// <summary>
    /// The LanguageSupport pointer doubles as a ContextHandle whose first four bytes hold a GC
    /// handle. That handle must exist before any SetContextMessage or GetContextMessage call on
    /// mod.
    /// </summary>
    internal static unsafe CrtImplementationDetails.LanguageSupport* AllocateContext(CrtImplementationDetails.LanguageSupport* mod) {
        AllocateGcHandle(((ContextHandle*)(mod)));
        return mod;
    }
    
    /// <summary>
    /// Frees the handle made by AllocateContext and zeroes the slot. Message calls on mod are not
    /// valid after this.
    /// </summary>
    internal static unsafe void FreeContext(CrtImplementationDetails.LanguageSupport* mod) {
        FreeGcHandle(((ContextHandle*)(mod)));
    }
    
    /// <summary>
    /// Allocates a strong GC handle with no target yet and stores its value in the first four bytes
    /// of the context. ToInt32 throws OverflowException when the handle value does not fit in 32
    /// bits, so this layout needs 4-byte handle values.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe ContextHandle* AllocateGcHandle(ContextHandle* this_) {
        System.IntPtr h = ((System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
        *((int*)(this_)) = h.ToInt32();
        return this_;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void FreeGcHandle(ContextHandle* this_) {
        // Rebuilds the handle from the stored int. The cast throws InvalidOperationException when
        // the stored value is 0, for example after a second FreeGcHandle.
        System.IntPtr h = new System.IntPtr(*((int*)(this_)));
        System.Runtime.InteropServices.GCHandle gc_handle = ((System.Runtime.InteropServices.GCHandle)(h));
        // Releases the message object to the garbage collector. The slot is then zeroed so the
        // stale handle value cannot be reused.
        gc_handle.Free();
        *((int*)(this_)) = 0;
    }
    
    /// <summary>
    /// Replaces the handle's target, so only the latest message is kept. Returns this_ so calls can
    /// be chained.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe ContextHandle* SetContextMessage(ContextHandle* this_, string value) {
        System.IntPtr h = new System.IntPtr(*((int*)(this_)));
        System.Runtime.InteropServices.GCHandle gc_handle = ((System.Runtime.InteropServices.GCHandle)(h));
        gc_handle.Target = value;
        return this_;
    }
    
    /// <summary>
    /// Returns the text last stored, or null if nothing has been stored since AllocateGcHandle. The
    /// cast throws InvalidCastException if some other object type was stored.
    /// </summary>
    internal static unsafe string GetContextMessage(ContextHandle* this_) {
        System.IntPtr h = new System.IntPtr(*((int*)(this_)));
        System.Runtime.InteropServices.GCHandle gc_handle = ((System.Runtime.InteropServices.GCHandle)(h));
        return (string)(gc_handle.Target);
    }
    
    internal static unsafe void RegisterAtExitMain() {
        _atexit_m_appdomain(&qm);
    }
    
    /// <summary>
    /// Calls PrepareExitList only when the list is not ready, then checks again so the result
    /// reports whether preparation succeeded. A second call when already ready does no extra work.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool EnsureExitListReady() {
        if (!IsExitListReady()) {
            PrepareExitList();
        }
        return IsExitListReady();
    }
    
    /// <summary>
    /// Gives the module exit list a fresh unmanaged buffer. Returns 1 on success and 0 when the
    /// list cannot be made ready, in which case the begin, end and size fields keep their old
    /// values.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe int _initatexit_m() {
        bool ready = true;
        int result = 0;
        if ((EnsureExitListReady() == ready)) {
            // 128 bytes hold 32 four-byte function pointers. AllocHGlobal throws
            // OutOfMemoryException instead of returning null.
            System.IntPtr h = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            // Stored in encoded form. Setting end equal to begin on the next line marks the list
            // as empty.
            __onexitbegin_m = ((delegate*<void>*)(_encode_pointer(h.ToPointer())));
            __onexitend_m = __onexitbegin_m;
            // 32 entries = 128 bytes / 4 bytes per pointer. This must stay in step with the
            // AllocHGlobal size above.
            __exit_list_size = 32u;
            result = 1;
        }
        return result;
    }
    
    /// <summary>
    /// Same buffer setup as _initatexit_m, but for the app-domain list. It returns 1 whether or not
    /// the list was ready; when it was not, nothing is allocated and the fields keep their previous
    /// values.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe int _initatexit_app_domain() {
        bool ready = true;
        if ((EnsureExitListReady() == ready)) {
            // 128 bytes, matching the 32-entry size set below.
            System.IntPtr h = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = ((delegate*<void>*)(_encode_pointer(h.ToPointer())));
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }
    
    /// <summary>
    /// Zeroes the handle slot first, so AssignObjectHandle starts from an empty handle value rather
    /// than whatever bytes the ObjectHandle held.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void SetObjectHandle(CrtImplementationDetails.ObjectHandle* _this, object value) {
        *((int*)(_this)) = 0;
        AssignObjectHandle(_this, value);
    }
    
    /// <summary>
    /// A zero slot means no object and returns null without building a GCHandle, because a GCHandle
    /// made from 0 throws. Otherwise it returns the handle's target; the cast to ValueType throws
    /// InvalidCastException if the target is a reference-type object.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe System.ValueType GetObjectValue(CrtImplementationDetails.ObjectHandle* _this) {
        uint handle = ((uint)(*((int*)(_this))));
        if ((handle != 0)) {
            System.IntPtr pointer = new System.IntPtr(handle);
            return ((System.ValueType)(System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer).Target));
        }
        return ((System.ValueType)(null));
    }
    
    /// <summary>
    /// ThisModule serves as an anchor type: typeof(...).Module is the module that defines it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static System.ModuleHandle GetThisModuleHandle() {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }
    
    /// <summary>
    /// The incoming function pointer is never called. Its numeric value is treated as a metadata
    /// method token, resolved in the module that defines ThisModule, and replaced by that method's
    /// native entry address. For example, token 0x06000012 names row 0x12 of the MethodDef table.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken) {
        System.IntPtr pointer;
        System.RuntimeMethodHandle s;
        System.ModuleHandle m = GetThisModuleHandle();
        // ResolveMethodHandle throws if the value is not a valid method token in this module.
        s = m.ResolveMethodHandle(((int)(methodToken)));
        pointer = s.GetFunctionPointer();
        return ((delegate*<void*>)(pointer.ToPointer()));
    }
    
    /// <summary>
    /// The message StdString sits 12 bytes into the exception object. The returned characters stay
    /// valid only as long as the exception object does.
    /// </summary>
    internal static unsafe sbyte* GetLogicErrorMessage(NativeStandard.logic_error* _this) {
        return GetStringChars(((NativeStandard.StdString*)(((int)(_this) + 12))));
    }
    
    /// <summary>
    /// Same 12-byte offset to the message string as GetLogicErrorMessage.
    /// </summary>
    internal static unsafe sbyte* GetRuntimeErrorMessage(NativeStandard.runtime_error* _this) {
        return GetStringChars(((NativeStandard.StdString*)(((int)(_this) + 12))));
    }
    
    /// <summary>
    /// The float math wrappers compute in double through System.Math and round the result to float.
    /// Here a negative argument gives NaN.
    /// </summary>
    internal static float sqrtf(float _X) {
        return ((float)(System.Math.Sqrt(_X)));
    }
    
    /// <summary>
    /// Frees the grid's four buffers, then also frees the Grid itself if bit 0 of flags is set.
    /// this_ is returned either way; after flags such as 1 it points at freed memory and may be
    /// compared but not read.
    /// </summary>
    internal static unsafe void* DeleteGrid(Grid* this_, uint flags) {
        FreeGridBuffers(this_);
        if (((flags & 1) != 0)) {
            delete(((void*)(this_)));
        }
        return ((void*)(this_));
    }
    
    /// <summary>
    /// Thin wrapper that passes its arguments straight to SendMessageW.
    /// </summary>
    internal static unsafe int SendMessage(WindowHandle* hWnd, uint Msg, uint wParam, int lParam) {
        return SendMessageW(hWnd, Msg, wParam, lParam);
    }
    
    /// <summary>
    /// Empty grid: the counts at 0 and 4 are zero and the buffer pointers at 8 to 20 are null.
    /// FreeGridBuffers then frees nothing, and DrawMeshFaces draws nothing.
    /// </summary>
    internal static unsafe Grid* InitGrid(Grid* _this) {
        *((int*)(_this)) = 0;
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
        *((int*)(((int)(_this) + 16))) = 0;
        *((int*)(((int)(_this) + 20))) = 0;
        return _this;
    }
    
    /// <summary>
    /// Stores vcnt at offset 0 and tcnt at offset 4, and nulls the four buffer pointers. tcnt is
    /// the triangle count that DrawMeshFaces multiplies by 3. No buffers are allocated here.
    /// </summary>
    internal static unsafe Grid* InitGrid(Grid* _this, int vcnt, int tcnt) {
        *((int*)(_this)) = vcnt;
        *((int*)(((byte*)(_this) + 4))) = tcnt;
        *((int*)(((byte*)(_this) + 8))) = 0;
        *((int*)(((byte*)(_this) + 12))) = 0;
        *((int*)(((byte*)(_this) + 16))) = 0;
        *((int*)(((byte*)(_this) + 20))) = 0;
        return _this;
    }
    
    /// <summary>
    /// Frees each of the buffers at offsets 8, 12, 16 and 20 that is non-null. The slots keep their
    /// old values, so the Grid needs InitGrid before it is drawn or freed again.
    /// </summary>
    internal static unsafe void FreeGridBuffers(Grid* _this) {
        uint indices;
        uint colors;
        uint vertices;
        uint normals;
        normals = ((uint)(*((int*)(((int)(_this) + 8)))));
        if ((normals != 0)) {
            delete(((void*)(normals)));
        }
        vertices = ((uint)(*((int*)(((int)(_this) + 12)))));
        if ((vertices != 0)) {
            delete(((void*)(vertices)));
        }
        colors = ((uint)(*((int*)(((int)(_this) + 16)))));
        if ((colors != 0)) {
            delete(((void*)(colors)));
        }
        indices = ((uint)(*((int*)(((int)(_this) + 20)))));
        if ((indices != 0)) {
            delete(((void*)(indices)));
        }
    }
    
    /// <summary>
    /// Draws the grid as one flat-coloured batch of triangles, using the vertex array at offset 12
    /// and the index array at offset 20. It does nothing while the vertex pointer is null. A GL
    /// context must be current.
    /// </summary>
    internal static unsafe void DrawMeshFaces(Grid* _this) {
        if ((*((int*)(((int)(_this) + 12))) != 0)) {
            // 2896 is GL_LIGHTING. Lighting is switched off so the colour below is used as is, and
            // it stays off after return.
            glDisable(2896);
            // RGBA bytes with alpha 50 out of 255, about 20% opacity. It shows as translucency
            // only while blending is enabled.
            glColor4ub(((byte)(0)), ((byte)(60)), ((byte)(200)), ((byte)(50)));
            // 5126 is GL_FLOAT: three floats per vertex, and stride 0 means tightly packed, 12
            // bytes apart.
            glVertexPointer(3, 5126, 0, ((void*)(*((int*)(((int)(_this) + 12))))));
            // 0x8074 is GL_VERTEX_ARRAY. It must be on for glDrawElements to read the pointer set
            // above.
            glEnableClientState(0x8074);
            // Mode 4 is GL_TRIANGLES and 5125 is GL_UNSIGNED_INT. The index count is the triangle
            // count at offset 4 times 3, so 200 triangles read 600 indices from the array at
            // offset 20.
            glDrawElements(4, (*((int*)(((int)(_this) + 4))) * 3), 5125, ((void*)(*((int*)(((int)(_this) + 20))))));
            // Turned off again so later draws do not find the vertex array still enabled and
            // pointing at this grid's buffer.
            glDisableClientState(0x8074);
        }
    }
    
    /// <summary>
    /// Absolute value through double.
    /// </summary>
    internal static float fabsf(float _X) {
        return ((float)(System.Math.Abs(_X)));
    }
    
    /// <summary>
    /// Arguments outside -1 to 1 give NaN.
    /// </summary>
    internal static float acosf(float _X) {
        return ((float)(System.Math.Acos(_X)));
    }
    
    /// <summary>
    /// Radians in, result rounded to float.
    /// </summary>
    internal static float cosf(float _X) {
        return ((float)(System.Math.Cos(_X)));
    }
    
    /// <summary>
    /// Radians in, result rounded to float.
    /// </summary>
    internal static float sinf(float _X) {
        return ((float)(System.Math.Sin(_X)));
    }
    
    /// <summary>
    /// A float argument binds to this overload rather than the imported double fabs, because float
    /// to float is the better conversion.
    /// </summary>
    internal static float fabs(float _X) {
        return ((float)(System.Math.Abs(_X)));
    }
    
    /// <summary>
    /// Nulls the four buffer pointers at 1332, 1336, 1340 and 1344. It sets the texture name at
    /// 1352 to -1 (0xFFFFFFFF as a uint), which was never generated, so glIsTexture rejects it and
    /// no cleanup deletes anything until LoadTextureFromFile has made a texture.
    /// </summary>
    internal static unsafe Location* InitLocation(Location* _this) {
        *((int*)(((byte*)(_this) + 1332))) = 0;
        *((int*)(((byte*)(_this) + 1336))) = 0;
        *((int*)(((byte*)(_this) + 1340))) = 0;
        *((int*)(((byte*)(_this) + 1344))) = 0;
        *((int*)(((byte*)(_this) + 1352))) = -1;
        return _this;
    }
    
    /// <summary>
    /// Frees the geometry buffers, then deletes the texture named at 1352 if GL still knows it as
    /// one. The texture part needs a current GL context.
    /// </summary>
    internal static unsafe void DisposeLocation(Location* _this) {
        ReleaseLocationBuffers(_this);
        // Despite its type, this is the address of the uint texture name at offset 1352, passed to
        // GL as a uint pointer.
        Location* texID = ((Location*)(((int)(_this) + 1352)));
        if ((glIsTexture(((uint)(*((int*)(texID))))) != 0)) {
            glDeleteTextures(1, ((uint*)(texID)));
        }
    }
    
    /// <summary>
    /// Frees whichever of the buffers at 1332, 1340, 1336 and 1344 are non-null, then zeroes all
    /// four slots. A second call frees nothing, and DrawLocationFaces stops drawing.
    /// </summary>
    internal static unsafe void ReleaseLocationBuffers(Location* _this) {
        uint indices;
        uint vertices;
        uint normals;
        uint points;
        points = ((uint)(*((int*)(((int)(_this) + 1332)))));
        if ((points != 0)) {
            delete(((void*)(points)));
        }
        normals = ((uint)(*((int*)(((int)(_this) + 1340)))));
        if ((normals != 0)) {
            delete(((void*)(normals)));
        }
        vertices = ((uint)(*((int*)(((int)(_this) + 1336)))));
        if ((vertices != 0)) {
            delete(((void*)(vertices)));
        }
        indices = ((uint)(*((int*)(((int)(_this) + 1344)))));
        if ((indices != 0)) {
            delete(((void*)(indices)));
        }
        *((int*)(((int)(_this) + 1332))) = 0;
        *((int*)(((int)(_this) + 1340))) = 0;
        *((int*)(((int)(_this) + 1336))) = 0;
        *((int*)(((int)(_this) + 1344))) = 0;
    }
    
    /// <summary>
    /// Loads the image named by the null-terminated byte string at offset 796 into a new mipmapped
    /// GL texture, replacing any texture at 1352. Returns 0 when the flag byte at 1328 is zero
    /// (nothing is done) or on success. Returns -1 after showing a message box when an
    /// ArgumentException occurs.
    /// </summary>
    internal static unsafe int LoadTextureFromFile(Location* _this) {
        // Offset 1328 is a one-byte flag. Zero means the rest of the method is skipped.
        if ((*((byte*)(((int)(_this) + 1328))) == 0)) {
            return 0;
        }
        System.Drawing.Bitmap bitmap = null;
        string currentDir;
        System.Drawing.Imaging.BitmapData data;
        // The current directory is saved so it can be put back after the path is resolved relative
        // to the program's folder.
        currentDir = System.IO.Directory.GetCurrentDirectory();
        // A relative image path is resolved against StartupPath. The current directory changes for
        // the whole process until it is restored below.
        System.IO.Directory.SetCurrentDirectory(System.Windows.Forms.Application.StartupPath);
        try {
            // The byte string at offset 796 becomes the path handed to Bitmap.
            bitmap = new System.Drawing.Bitmap(new string(((sbyte*)(((int)(_this) + 796)))));
            // The whole image is locked, from (0, 0) to its full size.
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height);
            // Locked as 32bpp ARGB, each pixel is four bytes in the order B, G, R, A. That matches
            // the BGRA unsigned-byte layout given to gluBuild2DMipmaps, and rows have no padding
            // at 4 bytes per pixel.
            data = bitmap.LockBits(rect, System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            System.IntPtr i = data.Scan0;
            // Address of the uint texture name at offset 1352, typed as a Location pointer.
            Location* texID = ((Location*)(((int)(_this) + 1352)));
            // A texture already loaded for this location is deleted first, so reloading does not
            // leave the old one allocated.
            if ((glIsTexture(((uint)(*((int*)(texID))))) != 0)) {
                glDeleteTextures(1, ((uint*)(texID)));
            }
            // The new name is written back into the slot at 1352.
            glGenTextures(1, ((uint*)(texID)));
            // 3553 is GL_TEXTURE_2D. Later parameter calls apply to this bound texture.
            glBindTexture(3553, ((uint)(*((int*)(texID)))));
            // GL_TEXTURE_ENV, GL_TEXTURE_ENV_MODE, GL_MODULATE: texel colours are multiplied by
            // the current colour and lighting.
            glTexEnvi(8960, 8704, 8448);
            // 10242 is the S wrap mode and 10496 is GL_REPEAT, so coordinates outside 0 to 1 tile
            // the image.
            glTexParameteri(3553, 10242, 10496);
            // Same GL_REPEAT for the T coordinate (10243).
            glTexParameteri(3553, 10243, 10496);
            // Minification uses GL_LINEAR_MIPMAP_LINEAR (9987), which blends between the mipmap
            // levels built below.
            glTexParameteri(3553, 10241, 9987);
            // Magnification uses GL_LINEAR (9729).
            glTexParameteri(3553, 10240, 9729);
            // Four internal components; 32993 is GL_BGRA_EXT and 5121 is GL_UNSIGNED_BYTE. Scan0
            // is read directly, so this has to run before UnlockBits. A 300 by 200 image is
            // rescaled to power-of-two sides before the levels are made.
            gluBuild2DMipmaps(3553, 4, bitmap.Width, bitmap.Height, 32993, 5121, i.ToPointer());
            // The pixel buffer is released only after GL has copied the data.
            bitmap.UnlockBits(data);
        }
        catch (System.ArgumentException) {
            // Only ArgumentException is handled here. The message asks the user to check the image
            // path.
            System.Windows.Forms.MessageBox.Show("There was an error. Please check the path to the image file.");
            // Restored here as well, because this path returns before the restore at the end.
            System.IO.Directory.SetCurrentDirectory(currentDir);
            return -1;
        }
        finally {
            // Disposes the bitmap on every path, including the -1 return.
            if ((bitmap != null)) {
                bitmap.Dispose();
            }
        }
        // Normal path: puts back the directory saved before the load.
        System.IO.Directory.SetCurrentDirectory(currentDir);
        return 0;
    }
    
    /// <summary>
    /// Same texture check as DisposeLocation, without touching the buffers. The name at 1352 is
    /// left unchanged.
    /// </summary>
    internal static unsafe void DeleteLocationTexture(Location* _this) {
        Location* texID = ((Location*)(((int)(_this) + 1352)));
        if ((glIsTexture(((uint)(*((int*)(texID))))) != 0)) {
            glDeleteTextures(1, ((uint*)(texID)));
        }
    }
    
    /// <summary>
    /// Same drawing as DrawMeshFaces, for a Location. Vertices are at 1336 and indices at 1344, and
    /// the triangle count at 792 is multiplied by 3, so 50 triangles read 150 indices. Nothing is
    /// drawn while the vertex pointer is null, which ReleaseLocationBuffers ensures after a
    /// release.
    /// </summary>
    internal static unsafe void DrawLocationFaces(Location* _this) {
        if ((*((int*)(((int)(_this) + 1336))) != 0)) {
            // Lighting (2896) is switched off and left off, as in DrawMeshFaces.
            glDisable(2896);
            glColor4ub(((byte)(0)), ((byte)(60)), ((byte)(200)), ((byte)(50)));
            glVertexPointer(3, 5126, 0, ((void*)(*((int*)(((int)(_this) + 1336))))));
            glEnableClientState(0x8074);
            // GL_TRIANGLES with unsigned int indices, reading triangles × 3 entries.
            glDrawElements(4, (*((int*)(((int)(_this) + 792))) * 3), 5125, ((void*)(*((int*)(((int)(_this) + 1344))))));
            glDisableClientState(0x8074);
        }
    }
    
    /// <summary>
    /// Forwards the size only while the flag byte at 1328 is nonzero, the same flag that gates
    /// LoadTextureFromFile.
    /// </summary>
    internal static unsafe void NotifyViewportResize(Location* _this, int w, int h) {
        if ((*((byte*)(((int)(_this) + 1328))) != 0)) {
            reshape_callback(w, h);
        }
    }
    
    /// <summary>
    /// Copies each file from the folder named by the byte string at 1052, under the program's
    /// folder, into projectpath under its own file name. Subfolders are not copied. File.Copy does
    /// not overwrite, so an existing target throws IOException and the remaining files are not
    /// copied. A missing source folder makes GetFiles throw.
    /// </summary>
    internal static unsafe void CopyProjectFiles(Location* _this, string projectpath) {
        string[] files;
        // The folder is the program's startup path plus a backslash plus the string at offset
        // 1052.
        files = System.IO.Directory.GetFiles(((System.Windows.Forms.Application.StartupPath + "\\") + new string(((sbyte*)(((byte*)(_this) + 1052))))));
        {
            int i = 0;
            // Do-while behind a first test, so an empty folder copies nothing.
            if ((i < files.Length)) {
                do {
                    string destFileName;
                    destFileName = System.IO.Path.GetFileName(files[i]);
                    // For example, a file …\tpl\a.dat goes to projectpath\a.dat.
                    System.IO.File.Copy(files[i], ((projectpath + "\\") + destFileName));
                    i = (i + 1);
                }
                while ((i < files.Length));
            }
        }
    }
    
    /// <summary>
    /// A null owner pointer marks the iterator as belonging to no container.
    /// </summary>
    internal static unsafe NativeStandard._Iterator_base* InitIteratorBase(NativeStandard._Iterator_base* _this) {
        *((int*)(_this)) = 0;
        return _this;
    }
    
    /// <summary>
    /// Rounds toward negative infinity, so -1.5 gives -2.
    /// </summary>
    internal static float floorf(float _X) {
        return ((float)(System.Math.Floor(_X)));
    }
    
    /// <summary>
    /// Natural logarithm. 0 gives -infinity and negative arguments give NaN.
    /// </summary>
    internal static float logf(float _X) {
        return ((float)(System.Math.Log(_X)));
    }
    
    /// <summary>
    /// _X raised to _Y, computed in double and rounded to float.
    /// </summary>
    internal static float powf(float _X, float _Y) {
        return ((float)(System.Math.Pow(_X, _Y)));
    }
    
    /// <summary>
    /// Fills *_Tm with the UTC breakdown of *_Time. Returns 0 on success or an errno code.
    /// </summary>
    internal static unsafe int ConvertGmTime(tm* _Tm, long* _Time) {
        return _gmtime64_s(_Tm, _Time);
    }
    
    /// <summary>
    /// Treats *_Tm as local time and may rewrite its fields when it normalises them.
    /// </summary>
    internal static unsafe long ConvertToTimeT(tm* _Tm) {
        return _mktime64(_Tm);
    }
    
    /// <summary>
    /// This and the next three methods each add one function address to the module exit list
    /// through _atexit_m.
    /// </summary>
    internal static unsafe void RegisterExitHandler1() {
        _atexit_m(&su);
    }
    
    internal static unsafe void RegisterExitHandler2() {
        _atexit_m(&sx);
    }
    
    internal static unsafe void RegisterExitHandler3() {
        _atexit_m(&RegisterExitCallbackB);
    }
    
    internal static unsafe void RegisterExitHandler4() {
        _atexit_m(&tb);
    }
    
    /// <summary>
    /// Removes trailing '0' characters (48) from a null-terminated string in place by overwriting
    /// them with terminators. The first character is never removed. "12.500" becomes "12.5" and
    /// "000" becomes "0"; "100" becomes "1", because a decimal point does not stop the scan.
    /// </summary>
    internal static unsafe void RightTrimZeros(sbyte* str) {
        sbyte* end = str;
        // Finds the terminator so that length is the number of characters before it.
        while (*end != 0) {
            end++;
        }
        uint length = ((uint)(((int)(end)) - ((int)(str))));
        // For an empty string, last lands one byte before str and the loop below does not run.
        sbyte* last = str + ((int)(length)) - 1;
        // Stops at the first non-'0' character or on reaching the first character, whichever comes
        // first.
        while ((((uint)(last)) > ((uint)(str))) && (*last == 48)) {
            *last = 0;
            last--;
        }
    }
    
    /// <summary>
    /// The vector is a 4-byte leading word followed by three 4-byte pointers. +4 is the first
    /// entry, +8 is one past the last entry, and +12 is the end of storage. All three null means
    /// empty with no buffer; the leading word is not touched.
    /// </summary>
    internal static unsafe NativeStandard.SliderVector* InitSliderVector(NativeStandard.SliderVector* _this) {
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
        return _this;
    }
    
    /// <summary>
    /// Frees the pointer array and nulls all three pointers. The COGLSlider objects the entries
    /// point to are left alone.
    /// </summary>
    internal static unsafe void DestroySliderVector(NativeStandard.SliderVector* _this) {
        uint first;
        first = ((uint)(*((int*)(((int)(_this) + 4)))));
        if ((first != 0)) {
            delete(((void*)(first)));
        }
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
    }
    
    /// <summary>
    /// Iterator layout: word 0 is the owning vector and word 4 is the entry pointer. The check
    /// requires first &lt;= last; otherwise _invalid_parameter_noinfo runs before the iterator is
    /// filled.
    /// </summary>
    internal static unsafe NativeStandard.SliderIterator* SliderVectorBegin(NativeStandard.SliderVector* __this, NativeStandard.SliderIterator* result) {
        oglctl.COGLSlider** ptr = ((oglctl.COGLSlider**)(*((int*)(((int)(__this) + 4)))));
        *((int*)(result)) = 0;
        if (!((((uint)(ptr)) <= ((uint)(*((int*)(((int)(__this) + 8)))))))) {
            _invalid_parameter_noinfo();
        }
        *((int*)(result)) = ((int)(__this));
        *((int*)(((int)(result) + 4))) = ((int)(ptr));
        return result;
    }
    
    /// <summary>
    /// Same layout as SliderVectorBegin, holding the one-past-last pointer. It requires first &lt;=
    /// last.
    /// </summary>
    internal static unsafe NativeStandard.SliderIterator* SliderVectorEnd(NativeStandard.SliderVector* __this, NativeStandard.SliderIterator* result) {
        oglctl.COGLSlider** ptr = ((oglctl.COGLSlider**)(*((int*)(((int)(__this) + 8)))));
        *((int*)(result)) = 0;
        if (!(((uint)(*((int*)(((int)(__this) + 4))))) <= ((uint)(ptr)))) {
            _invalid_parameter_noinfo();
        }
        *((int*)(result)) = ((int)(__this));
        *((int*)(((int)(result) + 4))) = ((int)(ptr));
        return result;
    }
    
    /// <summary>
    /// The byte distance from first to last, divided by 4 through &gt;&gt; 2. For example, first
    /// 0x1000 and last 0x100C give 12 bytes, which is 3 entries. A vector with no buffer (first
    /// null) gives 0.
    /// </summary>
    internal static unsafe uint SliderVectorSize(NativeStandard.SliderVector* _this) {
        uint first = ((uint)(*((int*)(((int)(_this) + 4)))));
        int size;
        if ((first == 0)) {
            size = 0;
        }
        else {
            size = (*((int*)(((int)(_this) + 8))) - ((int)(first))) >> 2;
        }
        return ((uint)(size));
    }
    
    /// <summary>
    /// Same three-pointer layout as InitSliderVector, for COGLCheck entries.
    /// </summary>
    internal static unsafe NativeStandard.CheckVector* InitCheckVector(NativeStandard.CheckVector* _this) {
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
        return _this;
    }
    
    /// <summary>
    /// Frees only the pointer array and resets the vector to empty. The COGLCheck objects are not
    /// freed.
    /// </summary>
    internal static unsafe void DestroyCheckVector(NativeStandard.CheckVector* _this) {
        uint first;
        first = ((uint)(*((int*)(((int)(_this) + 4)))));
        if ((first != 0)) {
            delete(((void*)(first)));
        }
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
    }
    
    /// <summary>
    /// Same check and layout as SliderVectorBegin, for the check vector.
    /// </summary>
    internal static unsafe NativeStandard.CheckIterator* CheckVectorBegin(NativeStandard.CheckVector* __this, NativeStandard.CheckIterator* result) {
        oglctl.COGLCheck** ptr = ((oglctl.COGLCheck**)(*((int*)(((int)(__this) + 4)))));
        *((int*)(result)) = 0;
        if (!((((uint)(ptr)) <= ((uint)(*((int*)(((int)(__this) + 8)))))))) {
            _invalid_parameter_noinfo();
        }
        *((int*)(result)) = ((int)(__this));
        *((int*)(((int)(result) + 4))) = ((int)(ptr));
        return result;
    }
    
    /// <summary>
    /// Returns the one-past-last position of the check vector, after the first &lt;= last check.
    /// </summary>
    internal static unsafe NativeStandard.CheckIterator* CheckVectorEnd(NativeStandard.CheckVector* __this, NativeStandard.CheckIterator* result) {
        oglctl.COGLCheck** ptr = ((oglctl.COGLCheck**)(*((int*)(((int)(__this) + 8)))));
        *((int*)(result)) = 0;
        if (!(((uint)(*((int*)(((int)(__this) + 4))))) <= ((uint)(ptr)))) {
            _invalid_parameter_noinfo();
        }
        *((int*)(result)) = ((int)(__this));
        *((int*)(((int)(result) + 4))) = ((int)(ptr));
        return result;
    }
    
    /// <summary>
    /// (last - first) &gt;&gt; 2, or 0 when there is no buffer. For example, 8 bytes give 2
    /// entries.
    /// </summary>
    internal static unsafe uint CheckVectorSize(NativeStandard.CheckVector* _this) {
        uint first = ((uint)(*((int*)(((int)(_this) + 4)))));
        int size;
        if ((first == 0)) {
            size = 0;
        }
        else {
            size = (*((int*)(((int)(_this) + 8))) - ((int)(first))) >> 2;
        }
        return ((uint)(size));
    }
    
    /// <summary>
    /// Same three-pointer layout, for COGLOption entries.
    /// </summary>
    internal static unsafe NativeStandard.OptionVector* InitOptionVector(NativeStandard.OptionVector* _this) {
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
        return _this;
    }
    
    /// <summary>
    /// Frees the option pointer array and nulls the pointers. The objects pointed to are left
    /// alone.
    /// </summary>
    internal static unsafe void DestroyOptionVector(NativeStandard.OptionVector* _this) {
        uint first;
        first = ((uint)(*((int*)(((int)(_this) + 4)))));
        if ((first != 0)) {
            delete(((void*)(first)));
        }
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
    }
    
    /// <summary>
    /// Begin position for the option vector, checked as in SliderVectorBegin.
    /// </summary>
    internal static unsafe NativeStandard.OptionIterator* OptionVectorBegin(NativeStandard.OptionVector* __this, NativeStandard.OptionIterator* result) {
        oglctl.COGLOption** ptr = ((oglctl.COGLOption**)(*((int*)(((int)(__this) + 4)))));
        *((int*)(result)) = 0;
        if (!((((uint)(ptr)) <= ((uint)(*((int*)(((int)(__this) + 8)))))))) {
            _invalid_parameter_noinfo();
        }
        *((int*)(result)) = ((int)(__this));
        *((int*)(((int)(result) + 4))) = ((int)(ptr));
        return result;
    }
    
    /// <summary>
    /// End position for the option vector, with the same first &lt;= last check.
    /// </summary>
    internal static unsafe NativeStandard.OptionIterator* OptionVectorEnd(NativeStandard.OptionVector* __this, NativeStandard.OptionIterator* result) {
        oglctl.COGLOption** ptr = ((oglctl.COGLOption**)(*((int*)(((int)(__this) + 8)))));
        *((int*)(result)) = 0;
        if (!(((uint)(*((int*)(((int)(__this) + 4))))) <= ((uint)(ptr)))) {
            _invalid_parameter_noinfo();
        }
        *((int*)(result)) = ((int)(__this));
        *((int*)(((int)(result) + 4))) = ((int)(ptr));
        return result;
    }
    
    /// <summary>
    /// Entry count of the option vector. For example, first 0x3000 and last 0x3010 give 4.
    /// </summary>
    internal static unsafe uint OptionVectorSize(NativeStandard.OptionVector* _this) {
        uint first = ((uint)(*((int*)(((int)(_this) + 4)))));
        int size;
        if ((first == 0)) {
            size = 0;
        }
        else {
            size = (*((int*)(((int)(_this) + 8))) - ((int)(first))) >> 2;
        }
        return ((uint)(size));
    }
    
    /// <summary>
    /// Same three-pointer layout, for COGLScroll entries.
    /// </summary>
    internal static unsafe NativeStandard.ScrollVector* InitScrollVector(NativeStandard.ScrollVector* _this) {
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
        return _this;
    }
    
    /// <summary>
    /// Frees the scroll pointer array and empties the vector. The scroll objects themselves are not
    /// freed.
    /// </summary>
    internal static unsafe void DestroyScrollVector(NativeStandard.ScrollVector* _this) {
        uint first;
        first = ((uint)(*((int*)(((int)(_this) + 4)))));
        if ((first != 0)) {
            delete(((void*)(first)));
        }
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
    }
    
    /// <summary>
    /// Begin position for the scroll vector. It fails the check if first lies after last.
    /// </summary>
    internal static unsafe NativeStandard.ScrollIterator* ScrollVectorBegin(NativeStandard.ScrollVector* __this, NativeStandard.ScrollIterator* result) {
        oglctl.COGLScroll** ptr = ((oglctl.COGLScroll**)(*((int*)(((int)(__this) + 4)))));
        *((int*)(result)) = 0;
        if (!((((uint)(ptr)) <= ((uint)(*((int*)(((int)(__this) + 8)))))))) {
            _invalid_parameter_noinfo();
        }
        *((int*)(result)) = ((int)(__this));
        *((int*)(((int)(result) + 4))) = ((int)(ptr));
        return result;
    }
    
    /// <summary>
    /// End position for the scroll vector.
    /// </summary>
    internal static unsafe NativeStandard.ScrollIterator* ScrollVectorEnd(NativeStandard.ScrollVector* __this, NativeStandard.ScrollIterator* result) {
        oglctl.COGLScroll** ptr = ((oglctl.COGLScroll**)(*((int*)(((int)(__this) + 8)))));
        *((int*)(result)) = 0;
        if (!(((uint)(*((int*)(((int)(__this) + 4))))) <= ((uint)(ptr)))) {
            _invalid_parameter_noinfo();
        }
        *((int*)(result)) = ((int)(__this));
        *((int*)(((int)(result) + 4))) = ((int)(ptr));
        return result;
    }
    
    /// <summary>
    /// Entry count of the scroll vector. A vector with no buffer reports 0 without reading +8.
    /// </summary>
    internal static unsafe uint ScrollVectorSize(NativeStandard.ScrollVector* _this) {
        uint first = ((uint)(*((int*)(((int)(_this) + 4)))));
        int size;
        if ((first == 0)) {
            size = 0;
        }
        else {
            size = (*((int*)(((int)(_this) + 8))) - ((int)(first))) >> 2;
        }
        return ((uint)(size));
    }
    
    /// <summary>
    /// Null owner and null position, an iterator tied to no vector.
    /// </summary>
    internal static unsafe NativeStandard.ScrollIterator* InitScrollIterator(NativeStandard.ScrollIterator* _this) {
        *((int*)(_this)) = 0;
        *((int*)(((int)(_this) + 4))) = 0;
        return _this;
    }
    
    /// <summary>
    /// Both iterators must name the same non-null vector, or _invalid_parameter_noinfo runs. Then
    /// only the entry pointers at +4 are compared.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ScrollConstIteratorNotEqual(NativeStandard.ScrollConstIterator* this_, NativeStandard.ScrollConstIterator* _Right) {
        uint container = ((uint)(*((int*)(this_))));
        if ((((container == 0) || (((int)(container)) != *((int*)(_Right)))))) {
            _invalid_parameter_noinfo();
        }
        return *((int*)(((int)(this_) + 4))) != *((int*)(((int)(_Right) + 4)));
    }
    
    /// <summary>
    /// Null slider iterator: no owner, no position.
    /// </summary>
    internal static unsafe NativeStandard.SliderIterator* InitSliderIterator(NativeStandard.SliderIterator* _this) {
        *((int*)(_this)) = 0;
        *((int*)(((int)(_this) + 4))) = 0;
        return _this;
    }
    
    /// <summary>
    /// Same-container check, then true when the two positions differ.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SliderConstIteratorNotEqual(NativeStandard.SliderConstIterator* this_, NativeStandard.SliderConstIterator* _Right) {
        uint container = ((uint)(*((int*)(this_))));
        if ((((container == 0) || (((int)(container)) != *((int*)(_Right)))))) {
            _invalid_parameter_noinfo();
        }
        return *((int*)(((int)(this_) + 4))) != *((int*)(((int)(_Right) + 4)));
    }
    
    /// <summary>
    /// Null option iterator.
    /// </summary>
    internal static unsafe NativeStandard.OptionIterator* InitOptionIterator(NativeStandard.OptionIterator* _this) {
        *((int*)(_this)) = 0;
        *((int*)(((int)(_this) + 4))) = 0;
        return _this;
    }
    
    /// <summary>
    /// Inequality for option iterators, with the same owner check.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool OptionConstIteratorNotEqual(NativeStandard.OptionConstIterator* this_, NativeStandard.OptionConstIterator* _Right) {
        uint container = ((uint)(*((int*)(this_))));
        if ((((container == 0) || (((int)(container)) != *((int*)(_Right)))))) {
            _invalid_parameter_noinfo();
        }
        return *((int*)(((int)(this_) + 4))) != *((int*)(((int)(_Right) + 4)));
    }
    
    /// <summary>
    /// Null check-vector iterator.
    /// </summary>
    internal static unsafe NativeStandard.CheckIterator* InitCheckIterator(NativeStandard.CheckIterator* _this) {
        *((int*)(_this)) = 0;
        *((int*)(((int)(_this) + 4))) = 0;
        return _this;
    }
    
    /// <summary>
    /// Inequality for check iterators, with the same owner check.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckConstIteratorNotEqual(NativeStandard.CheckConstIterator* this_, NativeStandard.CheckConstIterator* _Right) {
        uint container = ((uint)(*((int*)(this_))));
        if ((((container == 0) || (((int)(container)) != *((int*)(_Right)))))) {
            _invalid_parameter_noinfo();
        }
        return *((int*)(((int)(this_) + 4))) != *((int*)(((int)(_Right) + 4)));
    }
    
    /// <summary>
    /// Uses the end of storage at +12 instead of last at +8. A vector allocated for 8 entries and
    /// holding 3 reports capacity 8 but size 3.
    /// </summary>
    internal static unsafe uint SliderVectorCapacity(NativeStandard.SliderVector* _this) {
        uint first = ((uint)(*((int*)(((int)(_this) + 4)))));
        int capacity;
        if ((first == 0)) {
            capacity = 0;
        }
        else {
            capacity = (*((int*)(((int)(_this) + 12))) - ((int)(first))) >> 2;
        }
        return ((uint)(capacity));
    }
    
    /// <summary>
    /// Clears the vector, then gives it an empty buffer for _Capacity entries. It returns false
    /// without allocating for 0. Above 1073741823 (0x3FFFFFFF, the most 4-byte entries a 32-bit
    /// address range can hold) it calls SliderVectorTooLong first. Capacity 8 with buf 0x2000 gives
    /// first = last = 0x2000 and end = 0x2020.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SliderVectorAllocate(NativeStandard.SliderVector* _this, uint _Capacity) {
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
        // Zero capacity leaves all three pointers null, the empty state.
        if ((_Capacity == 0)) {
            return false;
        }
        if ((1073741823 < _Capacity)) {
            SliderVectorTooLong();
        }
        // The vector's own address is passed as its allocator, which carries no state.
        oglctl.COGLSlider** buf = AllocateSliders(((NativeStandard.SliderAllocator*)(_this)), _Capacity);
        *((int*)(((int)(_this) + 4))) = ((int)(buf));
        *((int*)(((int)(_this) + 8))) = ((int)(buf));
        *((int*)(((int)(_this) + 12))) = (((int)((((int)(_Capacity)) * 4))) + ((int)(buf)));
        // first and last are equal, so the new buffer holds no entries yet.
        return true;
    }
    
    /// <summary>
    /// Does nothing: the entries are plain pointers, so destroying a range needs no per-entry work.
    /// </summary>
    internal static unsafe void SliderVectorDestroy(NativeStandard.SliderVector* _this, oglctl.COGLSlider** _First, oglctl.COGLSlider** _Last) {
    }
    
    /// <summary>
    /// Same as DestroySliderVector: frees the array, then empties the vector.
    /// </summary>
    internal static unsafe void SliderVectorTidy(NativeStandard.SliderVector* _this) {
        uint first;
        first = ((uint)(*((int*)(((int)(_this) + 4)))));
        if ((first != 0)) {
            delete(((void*)(first)));
        }
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
    }
    
    /// <summary>
    /// Writes *_Val into _Count consecutive slots starting at _Ptr and returns the slot after the
    /// last one. That end pointer is computed from the count rather than the loop, so _Count 0
    /// returns _Ptr unchanged. There is no bounds check; room must already exist.
    /// </summary>
    internal static unsafe oglctl.COGLSlider** SliderVectorFill(NativeStandard.SliderVector* _this, oglctl.COGLSlider** _Ptr, uint _Count, oglctl.COGLSlider** _Val) {
        oglctl.COGLSlider** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _Ptr;
        // Do-while guarded by this test, so a zero count writes nothing.
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLSlider**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
        // For example, 3 entries from 0x2000 return 0x200C.
        return ((oglctl.COGLSlider**)((((int)((((int)(_Count)) * 4))) + ((int)(_Ptr)))));
    }
    
    /// <summary>
    /// The allocator has no state, so the result slot is returned without being written.
    /// </summary>
    internal static unsafe NativeStandard.SliderAllocatorResult* SliderVectorGetAllocator(NativeStandard.SliderAllocatorResult* result, NativeStandard.SliderAllocator* _Al) {
        return result;
    }
    
    /// <summary>
    /// No state to set up; returns the same pointer.
    /// </summary>
    internal static unsafe NativeStandard.SliderAllocator* InitSliderAllocator(NativeStandard.SliderAllocator* _this) {
        return _this;
    }

    /// <summary>
    /// Copy form: there is nothing to copy from other.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeStandard.SliderAllocator* InitSliderAllocator(NativeStandard.SliderAllocator* _this, NativeStandard.SliderAllocator* other) {
        return _this;
    }
    
    /// <summary>
    /// Capacity of the check vector, read from +12. The same example applies: allocated for 8 and
    /// holding 3 gives 8.
    /// </summary>
    internal static unsafe uint CheckVectorCapacity(NativeStandard.CheckVector* _this) {
        uint first = ((uint)(*((int*)(((int)(_this) + 4)))));
        int capacity;
        if ((first == 0)) {
            capacity = 0;
        }
        else {
            capacity = (*((int*)(((int)(_this) + 12))) - ((int)(first))) >> 2;
        }
        return ((uint)(capacity));
    }
    
    /// <summary>
    /// Check-vector version of SliderVectorAllocate: returns false for 0, calls CheckVectorTooLong
    /// past 1073741823 entries, otherwise sets up an empty buffer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckVectorAllocate(NativeStandard.CheckVector* _this, uint _Capacity) {
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
        if ((_Capacity == 0)) {
            return false;
        }
        if ((1073741823 < _Capacity)) {
            CheckVectorTooLong();
        }
        // Capacity 4 with buf 0x4000 gives end 0x4010.
        oglctl.COGLCheck** buf = AllocateChecks(((NativeStandard.CheckAllocator*)(_this)), _Capacity);
        *((int*)(((int)(_this) + 4))) = ((int)(buf));
        *((int*)(((int)(_this) + 8))) = ((int)(buf));
        *((int*)(((int)(_this) + 12))) = (((int)((((int)(_Capacity)) * 4))) + ((int)(buf)));
        return true;
    }
    
    /// <summary>
    /// Empty; pointer entries need no destruction.
    /// </summary>
    internal static unsafe void CheckVectorDestroy(NativeStandard.CheckVector* _this, oglctl.COGLCheck** _First, oglctl.COGLCheck** _Last) {
    }
    
    /// <summary>
    /// Frees the check array and nulls the three pointers.
    /// </summary>
    internal static unsafe void CheckVectorTidy(NativeStandard.CheckVector* _this) {
        uint first;
        first = ((uint)(*((int*)(((int)(_this) + 4)))));
        if ((first != 0)) {
            delete(((void*)(first)));
        }
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
    }
    
    /// <summary>
    /// Fills _Count check slots with *_Val and returns _Ptr plus _Count entries.
    /// </summary>
    internal static unsafe oglctl.COGLCheck** CheckVectorFill(NativeStandard.CheckVector* _this, oglctl.COGLCheck** _Ptr, uint _Count, oglctl.COGLCheck** _Val) {
        oglctl.COGLCheck** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _Ptr;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLCheck**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
        return ((oglctl.COGLCheck**)((((int)((((int)(_Count)) * 4))) + ((int)(_Ptr)))));
    }
    
    /// <summary>
    /// Stateless allocator; returns the slot as is.
    /// </summary>
    internal static unsafe NativeStandard.CheckAllocatorResult* CheckVectorGetAllocator(NativeStandard.CheckAllocatorResult* result, NativeStandard.CheckAllocator* _Al) {
        return result;
    }
    
    /// <summary>
    /// No allocator state to set up.
    /// </summary>
    internal static unsafe NativeStandard.CheckAllocator* InitCheckAllocator(NativeStandard.CheckAllocator* _this) {
        return _this;
    }

    /// <summary>
    /// Copying a stateless allocator does nothing.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeStandard.CheckAllocator* InitCheckAllocator(NativeStandard.CheckAllocator* _this, NativeStandard.CheckAllocator* other) {
        return _this;
    }
    
    /// <summary>
    /// Capacity of the option vector: (end of storage - first) &gt;&gt; 2, or 0 with no buffer.
    /// </summary>
    internal static unsafe uint OptionVectorCapacity(NativeStandard.OptionVector* _this) {
        uint first = ((uint)(*((int*)(((int)(_this) + 4)))));
        int capacity;
        if ((first == 0)) {
            capacity = 0;
        }
        else {
            capacity = (*((int*)(((int)(_this) + 12))) - ((int)(first))) >> 2;
        }
        return ((uint)(capacity));
    }
    
    /// <summary>
    /// Option-vector version of the allocate step. Zero gives false and no buffer, and more than
    /// 1073741823 entries calls OptionVectorTooLong.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool OptionVectorAllocate(NativeStandard.OptionVector* _this, uint _Capacity) {
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
        if ((_Capacity == 0)) {
            return false;
        }
        if ((1073741823 < _Capacity)) {
            OptionVectorTooLong();
        }
        // On return from the allocator, first, last and end are set so the vector is empty with
        // room for _Capacity entries.
        oglctl.COGLOption** buf = AllocateOptions(((NativeStandard.OptionAllocator*)(_this)), _Capacity);
        *((int*)(((int)(_this) + 4))) = ((int)(buf));
        *((int*)(((int)(_this) + 8))) = ((int)(buf));
        *((int*)(((int)(_this) + 12))) = (((int)((((int)(_Capacity)) * 4))) + ((int)(buf)));
        return true;
    }
    
    /// <summary>
    /// Empty; option entries are raw pointers.
    /// </summary>
    internal static unsafe void OptionVectorDestroy(NativeStandard.OptionVector* _this, oglctl.COGLOption** _First, oglctl.COGLOption** _Last) {
    }
    
    /// <summary>
    /// Frees the option array and resets all three pointers to null.
    /// </summary>
    internal static unsafe void OptionVectorTidy(NativeStandard.OptionVector* _this) {
        uint first;
        first = ((uint)(*((int*)(((int)(_this) + 4)))));
        if ((first != 0)) {
            delete(((void*)(first)));
        }
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
    }
    
    /// <summary>
    /// Same fill as SliderVectorFill. For example, 2 entries at 0x5000 return 0x5008.
    /// </summary>
    internal static unsafe oglctl.COGLOption** OptionVectorFill(NativeStandard.OptionVector* _this, oglctl.COGLOption** _Ptr, uint _Count, oglctl.COGLOption** _Val) {
        oglctl.COGLOption** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _Ptr;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLOption**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
        return ((oglctl.COGLOption**)((((int)((((int)(_Count)) * 4))) + ((int)(_Ptr)))));
    }
    
    /// <summary>
    /// Returns the result slot untouched.
    /// </summary>
    internal static unsafe NativeStandard.OptionAllocatorResult* OptionVectorGetAllocator(NativeStandard.OptionAllocatorResult* result, NativeStandard.OptionAllocator* _Al) {
        return result;
    }
    
    /// <summary>
    /// Nothing to initialise.
    /// </summary>
    internal static unsafe NativeStandard.OptionAllocator* InitOptionAllocator(NativeStandard.OptionAllocator* _this) {
        return _this;
    }

    /// <summary>
    /// Copy form, nothing to copy.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeStandard.OptionAllocator* InitOptionAllocator(NativeStandard.OptionAllocator* _this, NativeStandard.OptionAllocator* other) {
        return _this;
    }
    
    /// <summary>
    /// Capacity of the scroll vector, read from the end-of-storage pointer.
    /// </summary>
    internal static unsafe uint ScrollVectorCapacity(NativeStandard.ScrollVector* _this) {
        uint first = ((uint)(*((int*)(((int)(_this) + 4)))));
        int capacity;
        if ((first == 0)) {
            capacity = 0;
        }
        else {
            capacity = (*((int*)(((int)(_this) + 12))) - ((int)(first))) >> 2;
        }
        return ((uint)(capacity));
    }
    
    /// <summary>
    /// Scroll-vector version of the allocate step. It resets to empty first, so even the false
    /// return for 0 leaves a valid empty vector.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ScrollVectorAllocate(NativeStandard.ScrollVector* _this, uint _Capacity) {
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
        if ((_Capacity == 0)) {
            return false;
        }
        if ((1073741823 < _Capacity)) {
            ScrollVectorTooLong();
        }
        // For example, capacity 16 gives end = buf + 64 bytes.
        oglctl.COGLScroll** buf = AllocateScrolls(((NativeStandard.ScrollAllocator*)(_this)), _Capacity);
        *((int*)(((int)(_this) + 4))) = ((int)(buf));
        *((int*)(((int)(_this) + 8))) = ((int)(buf));
        *((int*)(((int)(_this) + 12))) = (((int)((((int)(_Capacity)) * 4))) + ((int)(buf)));
        return true;
    }
    
    /// <summary>
    /// Empty; scroll entries are raw pointers.
    /// </summary>
    internal static unsafe void ScrollVectorDestroy(NativeStandard.ScrollVector* _this, oglctl.COGLScroll** _First, oglctl.COGLScroll** _Last) {
    }
    
    /// <summary>
    /// Frees the scroll array and empties the vector.
    /// </summary>
    internal static unsafe void ScrollVectorTidy(NativeStandard.ScrollVector* _this) {
        uint first;
        first = ((uint)(*((int*)(((int)(_this) + 4)))));
        if ((first != 0)) {
            delete(((void*)(first)));
        }
        *((int*)(((int)(_this) + 4))) = 0;
        *((int*)(((int)(_this) + 8))) = 0;
        *((int*)(((int)(_this) + 12))) = 0;
    }
    
    /// <summary>
    /// Writes *_Val into _Count scroll slots and returns the slot after them.
    /// </summary>
    internal static unsafe oglctl.COGLScroll** ScrollVectorFill(NativeStandard.ScrollVector* _this, oglctl.COGLScroll** _Ptr, uint _Count, oglctl.COGLScroll** _Val) {
        oglctl.COGLScroll** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _Ptr;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLScroll**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
        return ((oglctl.COGLScroll**)((((int)((((int)(_Count)) * 4))) + ((int)(_Ptr)))));
    }
    
    /// <summary>
    /// Stateless; returns its argument.
    /// </summary>
    internal static unsafe NativeStandard.ScrollAllocatorResult* ScrollVectorGetAllocator(NativeStandard.ScrollAllocatorResult* result, NativeStandard.ScrollAllocator* _Al) {
        return result;
    }
    
    /// <summary>
    /// Nothing to initialise.
    /// </summary>
    internal static unsafe NativeStandard.ScrollAllocator* InitScrollAllocator(NativeStandard.ScrollAllocator* _this) {
        return _this;
    }

    /// <summary>
    /// Copy form, nothing to copy.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeStandard.ScrollAllocator* InitScrollAllocator(NativeStandard.ScrollAllocator* _this, NativeStandard.ScrollAllocator* other) {
        return _this;
    }
    
    /// <summary>
    /// Builds an iterator at _Ptr inside _Pvector. It checks that _Pvector is non-null and that
    /// first &lt;= _Ptr &lt;= last: _Ptr may equal last, the end position, but nothing beyond it.
    /// The owner is cleared first and set only after the check.
    /// </summary>
    internal static unsafe NativeStandard.ScrollIterator* InitScrollIterator(NativeStandard.ScrollIterator* _this, oglctl.COGLScroll** _Ptr, NativeStandard._Container_base* _Pvector) {
        *((int*)(_this)) = 0;
        // _Pvector is read with the vector layout: +4 first and +8 last.
        if ((((_Pvector == null) || (((uint)(*((int*)(((int)(_Pvector) + 4))))) > ((uint)(_Ptr)))) || (!((((uint)(_Ptr)) <= ((uint)(*((int*)(((int)(_Pvector) + 8)))))))))) {
            _invalid_parameter_noinfo();
        }
        *((int*)(_this)) = ((int)(_Pvector));
        *((int*)(((int)(_this) + 4))) = ((int)(_Ptr));
        return _this;
    }
    
    /// <summary>
    /// Null const iterator for the scroll vector.
    /// </summary>
    internal static unsafe NativeStandard.ScrollConstIterator* InitScrollConstIterator(NativeStandard.ScrollConstIterator* _this) {
        *((int*)(_this)) = 0;
        *((int*)(((int)(_this) + 4))) = 0;
        return _this;
    }
    
    /// <summary>
    /// Same owner check as ScrollConstIteratorNotEqual, then true when both positions match.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ScrollConstIteratorEqual(NativeStandard.ScrollConstIterator* this_, NativeStandard.ScrollConstIterator* _Right) {
        uint container = ((uint)(*((int*)(this_))));
        if ((((container == 0) || (((int)(container)) != *((int*)(_Right)))))) {
            _invalid_parameter_noinfo();
        }
        return *((int*)(((int)(this_) + 4))) == *((int*)(((int)(_Right) + 4)));
    }
    
    /// <summary>
    /// Slider version of the checked iterator constructor, with the same first &lt;= _Ptr &lt;=
    /// last rule.
    /// </summary>
    internal static unsafe NativeStandard.SliderIterator* InitSliderIterator(NativeStandard.SliderIterator* _this, oglctl.COGLSlider** _Ptr, NativeStandard._Container_base* _Pvector) {
        *((int*)(_this)) = 0;
        if ((((_Pvector == null) || (((uint)(*((int*)(((int)(_Pvector) + 4))))) > ((uint)(_Ptr)))) || (!((((uint)(_Ptr)) <= ((uint)(*((int*)(((int)(_Pvector) + 8)))))))))) {
            _invalid_parameter_noinfo();
        }
        *((int*)(_this)) = ((int)(_Pvector));
        *((int*)(((int)(_this) + 4))) = ((int)(_Ptr));
        return _this;
    }
    
    /// <summary>
    /// Null slider const iterator.
    /// </summary>
    internal static unsafe NativeStandard.SliderConstIterator* InitSliderConstIterator(NativeStandard.SliderConstIterator* _this) {
        *((int*)(_this)) = 0;
        *((int*)(((int)(_this) + 4))) = 0;
        return _this;
    }
    
    /// <summary>
    /// Equality for slider const iterators after the owner check.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SliderConstIteratorEqual(NativeStandard.SliderConstIterator* this_, NativeStandard.SliderConstIterator* _Right) {
        uint container = ((uint)(*((int*)(this_))));
        if ((((container == 0) || (((int)(container)) != *((int*)(_Right)))))) {
            _invalid_parameter_noinfo();
        }
        return *((int*)(((int)(this_) + 4))) == *((int*)(((int)(_Right) + 4)));
    }
    
    /// <summary>
    /// Option version of the checked iterator constructor.
    /// </summary>
    internal static unsafe NativeStandard.OptionIterator* InitOptionIterator(NativeStandard.OptionIterator* _this, oglctl.COGLOption** _Ptr, NativeStandard._Container_base* _Pvector) {
        *((int*)(_this)) = 0;
        if ((((_Pvector == null) || (((uint)(*((int*)(((int)(_Pvector) + 4))))) > ((uint)(_Ptr)))) || (!((((uint)(_Ptr)) <= ((uint)(*((int*)(((int)(_Pvector) + 8)))))))))) {
            _invalid_parameter_noinfo();
        }
        *((int*)(_this)) = ((int)(_Pvector));
        *((int*)(((int)(_this) + 4))) = ((int)(_Ptr));
        return _this;
    }
    
    /// <summary>
    /// Null option const iterator.
    /// </summary>
    internal static unsafe NativeStandard.OptionConstIterator* InitOptionConstIterator(NativeStandard.OptionConstIterator* _this) {
        *((int*)(_this)) = 0;
        *((int*)(((int)(_this) + 4))) = 0;
        return _this;
    }
    
    /// <summary>
    /// Equality for option const iterators after the owner check.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool OptionConstIteratorEqual(NativeStandard.OptionConstIterator* this_, NativeStandard.OptionConstIterator* _Right) {
        uint container = ((uint)(*((int*)(this_))));
        if ((((container == 0) || (((int)(container)) != *((int*)(_Right)))))) {
            _invalid_parameter_noinfo();
        }
        return *((int*)(((int)(this_) + 4))) == *((int*)(((int)(_Right) + 4)));
    }
    
    /// <summary>
    /// Check version of the checked iterator constructor.
    /// </summary>
    internal static unsafe NativeStandard.CheckIterator* InitCheckIterator(NativeStandard.CheckIterator* _this, oglctl.COGLCheck** _Ptr, NativeStandard._Container_base* _Pvector) {
        *((int*)(_this)) = 0;
        if ((((_Pvector == null) || (((uint)(*((int*)(((int)(_Pvector) + 4))))) > ((uint)(_Ptr)))) || (!((((uint)(_Ptr)) <= ((uint)(*((int*)(((int)(_Pvector) + 8)))))))))) {
            _invalid_parameter_noinfo();
        }
        *((int*)(_this)) = ((int)(_Pvector));
        *((int*)(((int)(_this) + 4))) = ((int)(_Ptr));
        return _this;
    }
    
    /// <summary>
    /// Null check const iterator.
    /// </summary>
    internal static unsafe NativeStandard.CheckConstIterator* InitCheckConstIterator(NativeStandard.CheckConstIterator* _this) {
        *((int*)(_this)) = 0;
        *((int*)(((int)(_this) + 4))) = 0;
        return _this;
    }
    
    /// <summary>
    /// Equality for check const iterators after the owner check.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckConstIteratorEqual(NativeStandard.CheckConstIterator* this_, NativeStandard.CheckConstIterator* _Right) {
        uint container = ((uint)(*((int*)(this_))));
        if ((((container == 0) || (((int)(container)) != *((int*)(_Right)))))) {
            _invalid_parameter_noinfo();
        }
        return *((int*)(((int)(this_) + 4))) == *((int*)(((int)(_Right) + 4)));
    }
    
    /// <summary>
    /// Nulls the single word of the holder.
    /// </summary>
    internal static unsafe NativeStandard.SliderBaseHolder* InitSliderBaseHolder(NativeStandard.SliderBaseHolder* _this) {
        *((int*)(_this)) = 0;
        return _this;
    }
    
    /// <summary>
    /// Nulls the single word of the holder.
    /// </summary>
    internal static unsafe NativeStandard.CheckBaseHolder* InitCheckBaseHolder(NativeStandard.CheckBaseHolder* _this) {
        *((int*)(_this)) = 0;
        return _this;
    }
    
    /// <summary>
    /// Nulls the single word of the holder.
    /// </summary>
    internal static unsafe NativeStandard.OptionBaseHolder* InitOptionBaseHolder(NativeStandard.OptionBaseHolder* _this) {
        *((int*)(_this)) = 0;
        return _this;
    }
    
    /// <summary>
    /// Nulls the single word of the holder.
    /// </summary>
    internal static unsafe NativeStandard.ScrollBaseHolder* InitScrollBaseHolder(NativeStandard.ScrollBaseHolder* _this) {
        *((int*)(_this)) = 0;
        return _this;
    }
    
    /// <summary>
    /// 1073741823 = 0x3FFFFFFF, the most 4-byte entries that fit in a 32-bit address range.
    /// SliderVectorAllocate uses the same limit.
    /// </summary>
    internal static unsafe uint SliderVectorMaxSize(NativeStandard.SliderVector* _this) {
        return 1073741823;
    }
    
    /// <summary>
    /// count is ignored; delete frees the whole block. This helper passes _Ptr to delete without a
    /// null test.
    /// </summary>
    internal static unsafe void DeallocateSliders(NativeStandard.SliderAllocator* _this, oglctl.COGLSlider** _Ptr, uint count) {
        delete(((void*)(_Ptr)));
    }
    
    /// <summary>
    /// Same 0x3FFFFFFF limit for the check vector.
    /// </summary>
    internal static unsafe uint CheckVectorMaxSize(NativeStandard.CheckVector* _this) {
        return 1073741823;
    }
    
    /// <summary>
    /// Frees the whole check block whatever count is.
    /// </summary>
    internal static unsafe void DeallocateChecks(NativeStandard.CheckAllocator* _this, oglctl.COGLCheck** _Ptr, uint count) {
        delete(((void*)(_Ptr)));
    }
    
    /// <summary>
    /// Same limit for the option vector.
    /// </summary>
    internal static unsafe uint OptionVectorMaxSize(NativeStandard.OptionVector* _this) {
        return 1073741823;
    }
    
    /// <summary>
    /// Frees the whole option block; count is unused.
    /// </summary>
    internal static unsafe void DeallocateOptions(NativeStandard.OptionAllocator* _this, oglctl.COGLOption** _Ptr, uint count) {
        delete(((void*)(_Ptr)));
    }
    
    /// <summary>
    /// Same limit for the scroll vector.
    /// </summary>
    internal static unsafe uint ScrollVectorMaxSize(NativeStandard.ScrollVector* _this) {
        return 1073741823;
    }
    
    /// <summary>
    /// Frees the whole scroll block; count is unused.
    /// </summary>
    internal static unsafe void DeallocateScrolls(NativeStandard.ScrollAllocator* _this, oglctl.COGLScroll** _Ptr, uint count) {
        delete(((void*)(_Ptr)));
    }
    
    /// <summary>
    /// Both iterators must belong to the same non-null vector. Then the distance is the byte gap
    /// divided by 4: 0x1010 - 0x1004 = 12 bytes gives 3. The subtraction is signed and &gt;&gt;
    /// keeps the sign, so the reverse order gives -3.
    /// </summary>
    internal static unsafe int ScrollIteratorDistance(NativeStandard.ScrollIterator* _this, NativeStandard.ScrollConstIterator* _Right) {
        uint container = ((uint)(*((int*)(_this))));
        if ((((container == 0) || (((int)(container)) != *((int*)(_Right)))))) {
            _invalid_parameter_noinfo();
        }
        return (*((int*)(((int)(_this) + 4))) - ((int)(*((int*)(((int)(_Right) + 4)))))) >> 2;
    }
    
    /// <summary>
    /// Const version of InitScrollIterator, with the same container and range check.
    /// </summary>
    internal static unsafe NativeStandard.ScrollConstIterator* InitScrollConstIterator(NativeStandard.ScrollConstIterator* _this, oglctl.COGLScroll** _Ptr, NativeStandard._Container_base* _Pvector) {
        *((int*)(_this)) = 0;
        if ((((_Pvector == null) || (((uint)(*((int*)(((int)(_Pvector) + 4))))) > ((uint)(_Ptr)))) || (!((((uint)(_Ptr)) <= ((uint)(*((int*)(((int)(_Pvector) + 8)))))))))) {
            _invalid_parameter_noinfo();
        }
        *((int*)(_this)) = ((int)(_Pvector));
        *((int*)(((int)(_this) + 4))) = ((int)(_Ptr));
        return _this;
    }
    
    /// <summary>
    /// Signed entry distance between two slider iterators of one vector.
    /// </summary>
    internal static unsafe int SliderIteratorDistance(NativeStandard.SliderIterator* _this, NativeStandard.SliderConstIterator* _Right) {
        uint container = ((uint)(*((int*)(_this))));
        if ((((container == 0) || (((int)(container)) != *((int*)(_Right)))))) {
            _invalid_parameter_noinfo();
        }
        return (*((int*)(((int)(_this) + 4))) - ((int)(*((int*)(((int)(_Right) + 4)))))) >> 2;
    }
    
    /// <summary>
    /// Const slider iterator at _Ptr, valid from first to last inclusive.
    /// </summary>
    internal static unsafe NativeStandard.SliderConstIterator* InitSliderConstIterator(NativeStandard.SliderConstIterator* _this, oglctl.COGLSlider** _Ptr, NativeStandard._Container_base* _Pvector) {
        *((int*)(_this)) = 0;
        if ((((_Pvector == null) || (((uint)(*((int*)(((int)(_Pvector) + 4))))) > ((uint)(_Ptr)))) || (!((((uint)(_Ptr)) <= ((uint)(*((int*)(((int)(_Pvector) + 8)))))))))) {
            _invalid_parameter_noinfo();
        }
        *((int*)(_this)) = ((int)(_Pvector));
        *((int*)(((int)(_this) + 4))) = ((int)(_Ptr));
        return _this;
    }
    
    /// <summary>
    /// Signed entry distance between option iterators. For example, 16 bytes apart gives 4.
    /// </summary>
    internal static unsafe int OptionIteratorDistance(NativeStandard.OptionIterator* _this, NativeStandard.OptionConstIterator* _Right) {
        uint container = ((uint)(*((int*)(_this))));
        if ((((container == 0) || (((int)(container)) != *((int*)(_Right)))))) {
            _invalid_parameter_noinfo();
        }
        return (*((int*)(((int)(_this) + 4))) - ((int)(*((int*)(((int)(_Right) + 4)))))) >> 2;
    }
    
    /// <summary>
    /// Const option iterator at _Ptr, after the same range check.
    /// </summary>
    internal static unsafe NativeStandard.OptionConstIterator* InitOptionConstIterator(NativeStandard.OptionConstIterator* _this, oglctl.COGLOption** _Ptr, NativeStandard._Container_base* _Pvector) {
        *((int*)(_this)) = 0;
        if ((((_Pvector == null) || (((uint)(*((int*)(((int)(_Pvector) + 4))))) > ((uint)(_Ptr)))) || (!((((uint)(_Ptr)) <= ((uint)(*((int*)(((int)(_Pvector) + 8)))))))))) {
            _invalid_parameter_noinfo();
        }
        *((int*)(_this)) = ((int)(_Pvector));
        *((int*)(((int)(_this) + 4))) = ((int)(_Ptr));
        return _this;
    }
    
    /// <summary>
    /// Signed entry distance between check iterators.
    /// </summary>
    internal static unsafe int CheckIteratorDistance(NativeStandard.CheckIterator* _this, NativeStandard.CheckConstIterator* _Right) {
        uint container = ((uint)(*((int*)(_this))));
        if ((((container == 0) || (((int)(container)) != *((int*)(_Right)))))) {
            _invalid_parameter_noinfo();
        }
        return (*((int*)(((int)(_this) + 4))) - ((int)(*((int*)(((int)(_Right) + 4)))))) >> 2;
    }
    
    /// <summary>
    /// Const check iterator at _Ptr, after the same range check.
    /// </summary>
    internal static unsafe NativeStandard.CheckConstIterator* InitCheckConstIterator(NativeStandard.CheckConstIterator* _this, oglctl.COGLCheck** _Ptr, NativeStandard._Container_base* _Pvector) {
        *((int*)(_this)) = 0;
        if ((((_Pvector == null) || (((uint)(*((int*)(((int)(_Pvector) + 4))))) > ((uint)(_Ptr)))) || (!((((uint)(_Ptr)) <= ((uint)(*((int*)(((int)(_Pvector) + 8)))))))))) {
            _invalid_parameter_noinfo();
        }
        *((int*)(_this)) = ((int)(_Pvector));
        *((int*)(((int)(_this) + 4))) = ((int)(_Ptr));
        return _this;
    }
    
    /// <summary>
    /// Allocator-side copy of the 0x3FFFFFFF limit.
    /// </summary>
    internal static unsafe uint SliderAllocatorMaxSize(NativeStandard.SliderAllocator* _this) {
        return 1073741823;
    }
    
    /// <summary>
    /// Allocator-side copy of the 0x3FFFFFFF limit.
    /// </summary>
    internal static unsafe uint CheckAllocatorMaxSize(NativeStandard.CheckAllocator* _this) {
        return 1073741823;
    }
    
    /// <summary>
    /// Allocator-side copy of the 0x3FFFFFFF limit.
    /// </summary>
    internal static unsafe uint OptionAllocatorMaxSize(NativeStandard.OptionAllocator* _this) {
        return 1073741823;
    }
    
    /// <summary>
    /// Allocator-side copy of the 0x3FFFFFFF limit.
    /// </summary>
    internal static unsafe uint ScrollAllocatorMaxSize(NativeStandard.ScrollAllocator* _this) {
        return 1073741823;
    }
    
    /// <summary>
    /// Distance between two const scroll iterators, after the same-vector check.
    /// </summary>
    internal static unsafe int ScrollConstIteratorDistance(NativeStandard.ScrollConstIterator* this_, NativeStandard.ScrollConstIterator* _Right) {
        uint container = ((uint)(*((int*)(this_))));
        if ((((container == 0) || (((int)(container)) != *((int*)(_Right)))))) {
            _invalid_parameter_noinfo();
        }
        return (*((int*)(((int)(this_) + 4))) - ((int)(*((int*)(((int)(_Right) + 4)))))) >> 2;
    }
    
    /// <summary>
    /// Distance between two const slider iterators, after the same-vector check.
    /// </summary>
    internal static unsafe int SliderConstIteratorDistance(NativeStandard.SliderConstIterator* this_, NativeStandard.SliderConstIterator* _Right) {
        uint container = ((uint)(*((int*)(this_))));
        if ((((container == 0) || (((int)(container)) != *((int*)(_Right)))))) {
            _invalid_parameter_noinfo();
        }
        return (*((int*)(((int)(this_) + 4))) - ((int)(*((int*)(((int)(_Right) + 4)))))) >> 2;
    }
    
    /// <summary>
    /// Distance between two const option iterators, after the same-vector check.
    /// </summary>
    internal static unsafe int OptionConstIteratorDistance(NativeStandard.OptionConstIterator* this_, NativeStandard.OptionConstIterator* _Right) {
        uint container = ((uint)(*((int*)(this_))));
        if ((((container == 0) || (((int)(container)) != *((int*)(_Right)))))) {
            _invalid_parameter_noinfo();
        }
        return (*((int*)(((int)(this_) + 4))) - ((int)(*((int*)(((int)(_Right) + 4)))))) >> 2;
    }
    
    /// <summary>
    /// Distance between two const check iterators, after the same-vector check.
    /// </summary>
    internal static unsafe int CheckConstIteratorDistance(NativeStandard.CheckConstIterator* this_, NativeStandard.CheckConstIterator* _Right) {
        uint container = ((uint)(*((int*)(this_))));
        if ((((container == 0) || (((int)(container)) != *((int*)(_Right)))))) {
            _invalid_parameter_noinfo();
        }
        return (*((int*)(((int)(this_) + 4))) - ((int)(*((int*)(((int)(_Right) + 4)))))) >> 2;
    }
    
    /// <summary>
    /// Copies the pointers in the range from _First up to _Last to _Dest with memmove_s and returns
    /// the slot after the last one written. memmove handles overlap. For example, 3 entries are 12
    /// bytes and return _Dest + 12 bytes; an empty range copies nothing and returns _Dest.
    /// </summary>
    internal static unsafe oglctl.COGLSlider** CopySliders(oglctl.COGLSlider** _First, oglctl.COGLSlider** _Last, oglctl.COGLSlider** _Dest) {
        int bytes;
        // Entry count from the byte gap, 4 bytes per pointer.
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        // The end address is computed before the copy and returned even when nothing is copied.
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLSlider**)(end));
    }
    
    /// <summary>
    /// Same forward copy as CopySliders, for check pointers.
    /// </summary>
    internal static unsafe oglctl.COGLCheck** CopyChecks(oglctl.COGLCheck** _First, oglctl.COGLCheck** _Last, oglctl.COGLCheck** _Dest) {
        int bytes;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLCheck**)(end));
    }
    
    /// <summary>
    /// Same forward copy, for option pointers.
    /// </summary>
    internal static unsafe oglctl.COGLOption** CopyOptions(oglctl.COGLOption** _First, oglctl.COGLOption** _Last, oglctl.COGLOption** _Dest) {
        int bytes;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLOption**)(end));
    }
    
    /// <summary>
    /// Same forward copy, for scroll pointers.
    /// </summary>
    internal static unsafe oglctl.COGLScroll** CopyScrolls(oglctl.COGLScroll** _First, oglctl.COGLScroll** _Last, oglctl.COGLScroll** _Dest) {
        int bytes;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLScroll**)(end));
    }
    
    /// <summary>
    /// Empty; slider entries need no destruction.
    /// </summary>
    internal static unsafe void DestroySliders(oglctl.COGLSlider** _First, oglctl.COGLSlider** _Last, NativeStandard.SliderAllocator* _Al) {
    }
    
    /// <summary>
    /// Writes *_Val into _Count slots starting at _First. Nothing is returned, and the allocator
    /// argument is unused.
    /// </summary>
    internal static unsafe void FillSlidersN(oglctl.COGLSlider** _First, uint _Count, oglctl.COGLSlider** _Val, NativeStandard.SliderAllocator* _Al) {
        oglctl.COGLSlider** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _First;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLSlider**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
    }
    
    /// <summary>
    /// Empty, like DestroySliders.
    /// </summary>
    internal static unsafe void DestroyChecks(oglctl.COGLCheck** _First, oglctl.COGLCheck** _Last, NativeStandard.CheckAllocator* _Al) {
    }
    
    /// <summary>
    /// Check version of FillSlidersN.
    /// </summary>
    internal static unsafe void FillChecksN(oglctl.COGLCheck** _First, uint _Count, oglctl.COGLCheck** _Val, NativeStandard.CheckAllocator* _Al) {
        oglctl.COGLCheck** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _First;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLCheck**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
    }
    
    /// <summary>
    /// Empty, like DestroySliders.
    /// </summary>
    internal static unsafe void DestroyOptions(oglctl.COGLOption** _First, oglctl.COGLOption** _Last, NativeStandard.OptionAllocator* _Al) {
    }
    
    /// <summary>
    /// Option version of FillSlidersN.
    /// </summary>
    internal static unsafe void FillOptionsN(oglctl.COGLOption** _First, uint _Count, oglctl.COGLOption** _Val, NativeStandard.OptionAllocator* _Al) {
        oglctl.COGLOption** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _First;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLOption**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
    }
    
    /// <summary>
    /// Empty, like DestroySliders.
    /// </summary>
    internal static unsafe void DestroyScrolls(oglctl.COGLScroll** _First, oglctl.COGLScroll** _Last, NativeStandard.ScrollAllocator* _Al) {
    }
    
    /// <summary>
    /// Scroll version of FillSlidersN.
    /// </summary>
    internal static unsafe void FillScrollsN(oglctl.COGLScroll** _First, uint _Count, oglctl.COGLScroll** _Val, NativeStandard.ScrollAllocator* _Al) {
        oglctl.COGLScroll** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _First;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLScroll**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
    }
    
    /// <summary>
    /// Copies the range into storage at _Ptr that holds no entries yet. For plain pointers that is
    /// the same memmove as CopySliders. It returns the end of the copied range; _this is unused.
    /// </summary>
    internal static unsafe oglctl.COGLSlider** SliderVectorUninitCopy(NativeStandard.SliderVector* _this, oglctl.COGLSlider** _First, oglctl.COGLSlider** _Last, oglctl.COGLSlider** _Ptr) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Ptr));
        if ((count > 0)) {
            memmove_s(((void*)(_Ptr)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLSlider**)(end));
    }
    
    /// <summary>
    /// Writes *_Val into every slot from _First up to _Last. The loop stops only on exact equality,
    /// so _Last must be reachable from _First in 4-byte steps.
    /// </summary>
    internal static unsafe void FillSliderRange(oglctl.COGLSlider** _First, oglctl.COGLSlider** _Last, oglctl.COGLSlider** _Val) {
        oglctl.COGLSlider** ptr;
        ptr = _First;
        if ((((int)(_First)) != ((int)(_Last)))) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                ptr = ((oglctl.COGLSlider**)(((int)(ptr) + 4)));
            }
            while ((((int)(ptr)) != ((int)(_Last))));
        }
    }
    
    /// <summary>
    /// Writes the range so that it ends at _Dest and returns its new start. This suits moving
    /// entries toward higher addresses, with memmove coping with the overlap. For example, 2
    /// entries with _Dest 0x2010 go to 0x2008 through 0x2010 and 0x2008 is returned.
    /// </summary>
    internal static unsafe oglctl.COGLSlider** CopySlidersBackward(oglctl.COGLSlider** _First, oglctl.COGLSlider** _Last, oglctl.COGLSlider** _Dest) {
        int bytes;
        oglctl.COGLSlider** start;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        // Start = _Dest minus the byte size of the range.
        start = ((oglctl.COGLSlider**)(((int)(_Dest) - bytes)));
        if ((count > 0)) {
            memmove_s(((void*)(start)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return start;
    }
    
    /// <summary>
    /// Check version of SliderVectorUninitCopy.
    /// </summary>
    internal static unsafe oglctl.COGLCheck** CheckVectorUninitCopy(NativeStandard.CheckVector* _this, oglctl.COGLCheck** _First, oglctl.COGLCheck** _Last, oglctl.COGLCheck** _Ptr) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Ptr));
        if ((count > 0)) {
            memmove_s(((void*)(_Ptr)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLCheck**)(end));
    }
    
    /// <summary>
    /// Check version of FillSliderRange, with the same reachability precondition.
    /// </summary>
    internal static unsafe void FillCheckRange(oglctl.COGLCheck** _First, oglctl.COGLCheck** _Last, oglctl.COGLCheck** _Val) {
        oglctl.COGLCheck** ptr;
        ptr = _First;
        if ((((int)(_First)) != ((int)(_Last)))) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                ptr = ((oglctl.COGLCheck**)(((int)(ptr) + 4)));
            }
            while ((((int)(ptr)) != ((int)(_Last))));
        }
    }
    
    /// <summary>
    /// Check version of CopySlidersBackward.
    /// </summary>
    internal static unsafe oglctl.COGLCheck** CopyChecksBackward(oglctl.COGLCheck** _First, oglctl.COGLCheck** _Last, oglctl.COGLCheck** _Dest) {
        int bytes;
        oglctl.COGLCheck** start;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        start = ((oglctl.COGLCheck**)(((int)(_Dest) - bytes)));
        if ((count > 0)) {
            memmove_s(((void*)(start)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return start;
    }
    
    /// <summary>
    /// Option version of SliderVectorUninitCopy.
    /// </summary>
    internal static unsafe oglctl.COGLOption** OptionVectorUninitCopy(NativeStandard.OptionVector* _this, oglctl.COGLOption** _First, oglctl.COGLOption** _Last, oglctl.COGLOption** _Ptr) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Ptr));
        if ((count > 0)) {
            memmove_s(((void*)(_Ptr)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLOption**)(end));
    }
    
    /// <summary>
    /// Option version of FillSliderRange.
    /// </summary>
    internal static unsafe void FillOptionRange(oglctl.COGLOption** _First, oglctl.COGLOption** _Last, oglctl.COGLOption** _Val) {
        oglctl.COGLOption** ptr;
        ptr = _First;
        if ((((int)(_First)) != ((int)(_Last)))) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                ptr = ((oglctl.COGLOption**)(((int)(ptr) + 4)));
            }
            while ((((int)(ptr)) != ((int)(_Last))));
        }
    }
    
    /// <summary>
    /// Option version of CopySlidersBackward.
    /// </summary>
    internal static unsafe oglctl.COGLOption** CopyOptionsBackward(oglctl.COGLOption** _First, oglctl.COGLOption** _Last, oglctl.COGLOption** _Dest) {
        int bytes;
        oglctl.COGLOption** start;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        start = ((oglctl.COGLOption**)(((int)(_Dest) - bytes)));
        if ((count > 0)) {
            memmove_s(((void*)(start)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return start;
    }
    
    /// <summary>
    /// Scroll version of SliderVectorUninitCopy.
    /// </summary>
    internal static unsafe oglctl.COGLScroll** ScrollVectorUninitCopy(NativeStandard.ScrollVector* _this, oglctl.COGLScroll** _First, oglctl.COGLScroll** _Last, oglctl.COGLScroll** _Ptr) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Ptr));
        if ((count > 0)) {
            memmove_s(((void*)(_Ptr)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLScroll**)(end));
    }
    
    /// <summary>
    /// Scroll version of FillSliderRange.
    /// </summary>
    internal static unsafe void FillScrollRange(oglctl.COGLScroll** _First, oglctl.COGLScroll** _Last, oglctl.COGLScroll** _Val) {
        oglctl.COGLScroll** ptr;
        ptr = _First;
        if ((((int)(_First)) != ((int)(_Last)))) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                ptr = ((oglctl.COGLScroll**)(((int)(ptr) + 4)));
            }
            while ((((int)(ptr)) != ((int)(_Last))));
        }
    }
    
    /// <summary>
    /// Scroll version of CopySlidersBackward. For example, 4 entries ending at 0x3020 start at
    /// 0x3010.
    /// </summary>
    internal static unsafe oglctl.COGLScroll** CopyScrollsBackward(oglctl.COGLScroll** _First, oglctl.COGLScroll** _Last, oglctl.COGLScroll** _Dest) {
        int bytes;
        oglctl.COGLScroll** start;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        start = ((oglctl.COGLScroll**)(((int)(_Dest) - bytes)));
        if ((count > 0)) {
            memmove_s(((void*)(start)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return start;
    }
    
    /// <summary>
    /// Returns the raw entry pointer stored at the start of _It.
    /// </summary>
    internal static unsafe oglctl.COGLSlider** UnwrapSliderIterator(oglctl.COGLSlider*** _It) {
        return ((oglctl.COGLSlider**)(*((int*)(_It))));
    }
    
    /// <summary>
    /// The random-access tag carries no data, so the result slot comes back untouched. Only its
    /// type matters, for picking the overload.
    /// </summary>
    internal static unsafe NativeStandard.random_access_iterator_tag* SliderIteratorCategory(NativeStandard.random_access_iterator_tag* _Result, oglctl.COGLSlider*** first, oglctl.COGLSlider*** last) {
        return _Result;
    }
    
    /// <summary>
    /// Returns an empty tag whose type marks the entries as plain pointers.
    /// </summary>
    internal static unsafe NativeStandard._Scalar_ptr_iterator_tag SliderPtrCategory(oglctl.COGLSlider*** first, oglctl.COGLSlider*** last) {
        return default(NativeStandard._Scalar_ptr_iterator_tag);
    }
    
    /// <summary>
    /// The three tag parameters only pick this overload. The copy is the same memmove as
    /// CopySliders.
    /// </summary>
    internal static unsafe oglctl.COGLSlider** CopySlidersTagged(oglctl.COGLSlider** _First, oglctl.COGLSlider** _Last, oglctl.COGLSlider** _Dest, NativeStandard.random_access_iterator_tag categoryTag, NativeStandard._Scalar_ptr_iterator_tag pointerTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLSlider**)(end));
    }
    
    /// <summary>
    /// Returns the raw check-entry pointer held in _It.
    /// </summary>
    internal static unsafe oglctl.COGLCheck** UnwrapCheckIterator(oglctl.COGLCheck*** _It) {
        return ((oglctl.COGLCheck**)(*((int*)(_It))));
    }
    
    /// <summary>
    /// Returns the tag slot unchanged.
    /// </summary>
    internal static unsafe NativeStandard.random_access_iterator_tag* CheckIteratorCategory(NativeStandard.random_access_iterator_tag* _Result, oglctl.COGLCheck*** first, oglctl.COGLCheck*** last) {
        return _Result;
    }
    
    /// <summary>
    /// Empty plain-pointer tag.
    /// </summary>
    internal static unsafe NativeStandard._Scalar_ptr_iterator_tag CheckPtrCategory(oglctl.COGLCheck*** first, oglctl.COGLCheck*** last) {
        return default(NativeStandard._Scalar_ptr_iterator_tag);
    }
    
    /// <summary>
    /// Tag-selected form of CopyChecks, with identical copying.
    /// </summary>
    internal static unsafe oglctl.COGLCheck** CopyChecksTagged(oglctl.COGLCheck** _First, oglctl.COGLCheck** _Last, oglctl.COGLCheck** _Dest, NativeStandard.random_access_iterator_tag categoryTag, NativeStandard._Scalar_ptr_iterator_tag pointerTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLCheck**)(end));
    }
    
    /// <summary>
    /// Returns the raw option-entry pointer held in _It.
    /// </summary>
    internal static unsafe oglctl.COGLOption** UnwrapOptionIterator(oglctl.COGLOption*** _It) {
        return ((oglctl.COGLOption**)(*((int*)(_It))));
    }
    
    /// <summary>
    /// Returns the tag slot unchanged.
    /// </summary>
    internal static unsafe NativeStandard.random_access_iterator_tag* OptionIteratorCategory(NativeStandard.random_access_iterator_tag* _Result, oglctl.COGLOption*** first, oglctl.COGLOption*** last) {
        return _Result;
    }
    
    /// <summary>
    /// Empty plain-pointer tag.
    /// </summary>
    internal static unsafe NativeStandard._Scalar_ptr_iterator_tag OptionPtrCategory(oglctl.COGLOption*** first, oglctl.COGLOption*** last) {
        return default(NativeStandard._Scalar_ptr_iterator_tag);
    }
    
    /// <summary>
    /// Tag-selected form of CopyOptions.
    /// </summary>
    internal static unsafe oglctl.COGLOption** CopyOptionsTagged(oglctl.COGLOption** _First, oglctl.COGLOption** _Last, oglctl.COGLOption** _Dest, NativeStandard.random_access_iterator_tag categoryTag, NativeStandard._Scalar_ptr_iterator_tag pointerTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLOption**)(end));
    }
    
    /// <summary>
    /// Returns the raw scroll-entry pointer held in _It.
    /// </summary>
    internal static unsafe oglctl.COGLScroll** UnwrapScrollIterator(oglctl.COGLScroll*** _It) {
        return ((oglctl.COGLScroll**)(*((int*)(_It))));
    }
    
    /// <summary>
    /// Returns the tag slot unchanged.
    /// </summary>
    internal static unsafe NativeStandard.random_access_iterator_tag* ScrollIteratorCategory(NativeStandard.random_access_iterator_tag* _Result, oglctl.COGLScroll*** first, oglctl.COGLScroll*** last) {
        return _Result;
    }
    
    /// <summary>
    /// Empty plain-pointer tag.
    /// </summary>
    internal static unsafe NativeStandard._Scalar_ptr_iterator_tag ScrollPtrCategory(oglctl.COGLScroll*** first, oglctl.COGLScroll*** last) {
        return default(NativeStandard._Scalar_ptr_iterator_tag);
    }
    
    /// <summary>
    /// Tag-selected form of CopyScrolls.
    /// </summary>
    internal static unsafe oglctl.COGLScroll** CopyScrollsTagged(oglctl.COGLScroll** _First, oglctl.COGLScroll** _Last, oglctl.COGLScroll** _Dest, NativeStandard.random_access_iterator_tag categoryTag, NativeStandard._Scalar_ptr_iterator_tag pointerTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLScroll**)(end));
    }
    
    /// <summary>
    /// Tagged form: still nothing to destroy for pointer entries.
    /// </summary>
    internal static unsafe void DestroySliders(oglctl.COGLSlider** _First, oglctl.COGLSlider** _Last, NativeStandard.SliderAllocator* _Al, NativeStandard._Scalar_ptr_iterator_tag pointerTag) {
    }
    
    /// <summary>
    /// Tagged form of FillSlidersN. The allocator and tags are unused.
    /// </summary>
    internal static unsafe void FillSlidersNTagged(oglctl.COGLSlider** _First, uint _Count, oglctl.COGLSlider** _Val, NativeStandard.SliderAllocator* allocator, NativeStandard._Scalar_ptr_iterator_tag pointerTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        oglctl.COGLSlider** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _First;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLSlider**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
    }
    
    /// <summary>
    /// Tagged empty destroy for check entries.
    /// </summary>
    internal static unsafe void DestroyChecks(oglctl.COGLCheck** _First, oglctl.COGLCheck** _Last, NativeStandard.CheckAllocator* _Al, NativeStandard._Scalar_ptr_iterator_tag pointerTag) {
    }
    
    /// <summary>
    /// Tagged form of FillChecksN.
    /// </summary>
    internal static unsafe void FillChecksNTagged(oglctl.COGLCheck** _First, uint _Count, oglctl.COGLCheck** _Val, NativeStandard.CheckAllocator* allocator, NativeStandard._Scalar_ptr_iterator_tag pointerTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        oglctl.COGLCheck** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _First;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLCheck**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
    }
    
    /// <summary>
    /// Tagged empty destroy for option entries.
    /// </summary>
    internal static unsafe void DestroyOptions(oglctl.COGLOption** _First, oglctl.COGLOption** _Last, NativeStandard.OptionAllocator* _Al, NativeStandard._Scalar_ptr_iterator_tag pointerTag) {
    }
    
    /// <summary>
    /// Tagged form of FillOptionsN.
    /// </summary>
    internal static unsafe void FillOptionsNTagged(oglctl.COGLOption** _First, uint _Count, oglctl.COGLOption** _Val, NativeStandard.OptionAllocator* allocator, NativeStandard._Scalar_ptr_iterator_tag pointerTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        oglctl.COGLOption** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _First;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLOption**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
    }
    
    /// <summary>
    /// Tagged empty destroy for scroll entries.
    /// </summary>
    internal static unsafe void DestroyScrolls(oglctl.COGLScroll** _First, oglctl.COGLScroll** _Last, NativeStandard.ScrollAllocator* _Al, NativeStandard._Scalar_ptr_iterator_tag pointerTag) {
    }
    
    /// <summary>
    /// Tagged form of FillScrollsN.
    /// </summary>
    internal static unsafe void FillScrollsNTagged(oglctl.COGLScroll** _First, uint _Count, oglctl.COGLScroll** _Val, NativeStandard.ScrollAllocator* allocator, NativeStandard._Scalar_ptr_iterator_tag pointerTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        oglctl.COGLScroll** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _First;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLScroll**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
    }
    
    /// <summary>
    /// Copies into fresh storage at _Dest and returns the end. The allocator argument is not used,
    /// since pointers need no construction.
    /// </summary>
    internal static unsafe oglctl.COGLSlider** UninitCopySliders(oglctl.COGLSlider** _First, oglctl.COGLSlider** _Last, oglctl.COGLSlider** _Dest, NativeStandard.SliderAllocator* _Al) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLSlider**)(end));
    }
    
    /// <summary>
    /// Like FillSliderRange, but it advances _First itself. There is no check beyond the equality
    /// test, so the same reachability precondition applies.
    /// </summary>
    internal static unsafe void FillSliderRangeUnchecked(oglctl.COGLSlider** _First, oglctl.COGLSlider** _Last, oglctl.COGLSlider** _Val) {
        if ((((int)(_First)) != ((int)(_Last)))) {
            do {
                *((int*)(_First)) = *((int*)(_Val));
                _First = ((oglctl.COGLSlider**)(((int)(_First) + 4)));
            }
            while ((((int)(_First)) != ((int)(_Last))));
        }
    }
    
    /// <summary>
    /// Returns an empty tag that selects the plain backward copy.
    /// </summary>
    internal static unsafe NativeStandard._Undefined_move_tag SliderMoveCategory(oglctl.COGLSlider*** iterator) {
        return default(NativeStandard._Undefined_move_tag);
    }
    
    /// <summary>
    /// Same backward copy as CopySlidersBackward, chosen through the move tag.
    /// </summary>
    internal static unsafe oglctl.COGLSlider** CopySlidersBackwardTagged(oglctl.COGLSlider** _First, oglctl.COGLSlider** _Last, oglctl.COGLSlider** _Dest, NativeStandard.random_access_iterator_tag _First_dest_cat, NativeStandard._Undefined_move_tag moveTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        oglctl.COGLSlider** start;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        start = ((oglctl.COGLSlider**)(((int)(_Dest) - bytes)));
        if ((count > 0)) {
            memmove_s(((void*)(start)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return start;
    }
    
    /// <summary>
    /// Check version of UninitCopySliders.
    /// </summary>
    internal static unsafe oglctl.COGLCheck** UninitCopyChecks(oglctl.COGLCheck** _First, oglctl.COGLCheck** _Last, oglctl.COGLCheck** _Dest, NativeStandard.CheckAllocator* _Al) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLCheck**)(end));
    }
    
    /// <summary>
    /// Check version of FillSliderRangeUnchecked.
    /// </summary>
    internal static unsafe void FillCheckRangeUnchecked(oglctl.COGLCheck** _First, oglctl.COGLCheck** _Last, oglctl.COGLCheck** _Val) {
        if ((((int)(_First)) != ((int)(_Last)))) {
            do {
                *((int*)(_First)) = *((int*)(_Val));
                _First = ((oglctl.COGLCheck**)(((int)(_First) + 4)));
            }
            while ((((int)(_First)) != ((int)(_Last))));
        }
    }
    
    /// <summary>
    /// Empty move tag for check pointers.
    /// </summary>
    internal static unsafe NativeStandard._Undefined_move_tag CheckMoveCategory(oglctl.COGLCheck*** iterator) {
        return default(NativeStandard._Undefined_move_tag);
    }
    
    /// <summary>
    /// Check version of CopySlidersBackwardTagged.
    /// </summary>
    internal static unsafe oglctl.COGLCheck** CopyChecksBackwardTagged(oglctl.COGLCheck** _First, oglctl.COGLCheck** _Last, oglctl.COGLCheck** _Dest, NativeStandard.random_access_iterator_tag _First_dest_cat, NativeStandard._Undefined_move_tag moveTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        oglctl.COGLCheck** start;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        start = ((oglctl.COGLCheck**)(((int)(_Dest) - bytes)));
        if ((count > 0)) {
            memmove_s(((void*)(start)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return start;
    }
    
    /// <summary>
    /// Option version of UninitCopySliders.
    /// </summary>
    internal static unsafe oglctl.COGLOption** UninitCopyOptions(oglctl.COGLOption** _First, oglctl.COGLOption** _Last, oglctl.COGLOption** _Dest, NativeStandard.OptionAllocator* _Al) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLOption**)(end));
    }
    
    /// <summary>
    /// Option version of FillSliderRangeUnchecked.
    /// </summary>
    internal static unsafe void FillOptionRangeUnchecked(oglctl.COGLOption** _First, oglctl.COGLOption** _Last, oglctl.COGLOption** _Val) {
        if ((((int)(_First)) != ((int)(_Last)))) {
            do {
                *((int*)(_First)) = *((int*)(_Val));
                _First = ((oglctl.COGLOption**)(((int)(_First) + 4)));
            }
            while ((((int)(_First)) != ((int)(_Last))));
        }
    }
    
    /// <summary>
    /// Empty move tag for option pointers.
    /// </summary>
    internal static unsafe NativeStandard._Undefined_move_tag OptionMoveCategory(oglctl.COGLOption*** iterator) {
        return default(NativeStandard._Undefined_move_tag);
    }
    
    /// <summary>
    /// Option version of CopySlidersBackwardTagged.
    /// </summary>
    internal static unsafe oglctl.COGLOption** CopyOptionsBackwardTagged(oglctl.COGLOption** _First, oglctl.COGLOption** _Last, oglctl.COGLOption** _Dest, NativeStandard.random_access_iterator_tag _First_dest_cat, NativeStandard._Undefined_move_tag moveTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        oglctl.COGLOption** start;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        start = ((oglctl.COGLOption**)(((int)(_Dest) - bytes)));
        if ((count > 0)) {
            memmove_s(((void*)(start)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return start;
    }
    
    /// <summary>
    /// Scroll version of UninitCopySliders.
    /// </summary>
    internal static unsafe oglctl.COGLScroll** UninitCopyScrolls(oglctl.COGLScroll** _First, oglctl.COGLScroll** _Last, oglctl.COGLScroll** _Dest, NativeStandard.ScrollAllocator* _Al) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLScroll**)(end));
    }
    
    /// <summary>
    /// Scroll version of FillSliderRangeUnchecked.
    /// </summary>
    internal static unsafe void FillScrollRangeUnchecked(oglctl.COGLScroll** _First, oglctl.COGLScroll** _Last, oglctl.COGLScroll** _Val) {
        if ((((int)(_First)) != ((int)(_Last)))) {
            do {
                *((int*)(_First)) = *((int*)(_Val));
                _First = ((oglctl.COGLScroll**)(((int)(_First) + 4)));
            }
            while ((((int)(_First)) != ((int)(_Last))));
        }
    }
    
    /// <summary>
    /// Empty move tag for scroll pointers.
    /// </summary>
    internal static unsafe NativeStandard._Undefined_move_tag ScrollMoveCategory(oglctl.COGLScroll*** iterator) {
        return default(NativeStandard._Undefined_move_tag);
    }
    
    /// <summary>
    /// Scroll version of CopySlidersBackwardTagged.
    /// </summary>
    internal static unsafe oglctl.COGLScroll** CopyScrollsBackwardTagged(oglctl.COGLScroll** _First, oglctl.COGLScroll** _Last, oglctl.COGLScroll** _Dest, NativeStandard.random_access_iterator_tag _First_dest_cat, NativeStandard._Undefined_move_tag moveTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        oglctl.COGLScroll** start;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        start = ((oglctl.COGLScroll**)(((int)(_Dest) - bytes)));
        if ((count > 0)) {
            memmove_s(((void*)(start)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return start;
    }
    
    /// <summary>
    /// Overload that ignores baseTag and returns the stored pointer.
    /// </summary>
    internal static unsafe oglctl.COGLSlider** UnwrapSliderIterator(oglctl.COGLSlider*** _It, NativeStandard._Unchanged_checked_iterator_base_type_tag baseTag) {
        return ((oglctl.COGLSlider**)(*((int*)(_It))));
    }
    
    /// <summary>
    /// Overload that ignores baseTag and returns the stored pointer.
    /// </summary>
    internal static unsafe oglctl.COGLCheck** UnwrapCheckIterator(oglctl.COGLCheck*** _It, NativeStandard._Unchanged_checked_iterator_base_type_tag baseTag) {
        return ((oglctl.COGLCheck**)(*((int*)(_It))));
    }
    
    /// <summary>
    /// Overload that ignores baseTag and returns the stored pointer.
    /// </summary>
    internal static unsafe oglctl.COGLOption** UnwrapOptionIterator(oglctl.COGLOption*** _It, NativeStandard._Unchanged_checked_iterator_base_type_tag baseTag) {
        return ((oglctl.COGLOption**)(*((int*)(_It))));
    }
    
    /// <summary>
    /// Overload that ignores baseTag and returns the stored pointer.
    /// </summary>
    internal static unsafe oglctl.COGLScroll** UnwrapScrollIterator(oglctl.COGLScroll*** _It, NativeStandard._Unchanged_checked_iterator_base_type_tag baseTag) {
        return ((oglctl.COGLScroll**)(*((int*)(_It))));
    }
    
    /// <summary>
    /// Count-driven fill with no return value. For example, _Count 3 writes slots 0, 1 and 2.
    /// </summary>
    internal static unsafe void FillSlidersCount(oglctl.COGLSlider** _First, uint _Count, oglctl.COGLSlider** _Val) {
        oglctl.COGLSlider** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _First;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLSlider**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
    }
    
    /// <summary>
    /// Check version of FillSlidersCount.
    /// </summary>
    internal static unsafe void FillChecksCount(oglctl.COGLCheck** _First, uint _Count, oglctl.COGLCheck** _Val) {
        oglctl.COGLCheck** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _First;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLCheck**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
    }
    
    /// <summary>
    /// Option version of FillSlidersCount.
    /// </summary>
    internal static unsafe void FillOptionsCount(oglctl.COGLOption** _First, uint _Count, oglctl.COGLOption** _Val) {
        oglctl.COGLOption** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _First;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLOption**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
    }
    
    /// <summary>
    /// Scroll version of FillSlidersCount.
    /// </summary>
    internal static unsafe void FillScrollsCount(oglctl.COGLScroll** _First, uint _Count, oglctl.COGLScroll** _Val) {
        oglctl.COGLScroll** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _First;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLScroll**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
    }
    
    /// <summary>
    /// Move-tag overload of UninitCopySliders, with the same memmove and returned end.
    /// </summary>
    internal static unsafe oglctl.COGLSlider** UninitCopySlidersTagged(oglctl.COGLSlider** _First, oglctl.COGLSlider** _Last, oglctl.COGLSlider** _Dest, NativeStandard.SliderAllocator* _Al, NativeStandard._Undefined_move_tag moveTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLSlider**)(end));
    }
    
    /// <summary>
    /// Scalar-tag overload of the backward copy. It returns the start of the written range.
    /// </summary>
    internal static unsafe oglctl.COGLSlider** CopySlidersBackwardScalar(oglctl.COGLSlider** _First, oglctl.COGLSlider** _Last, oglctl.COGLSlider** _Dest, NativeStandard.random_access_iterator_tag categoryTag, NativeStandard._Scalar_ptr_iterator_tag pointerTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        oglctl.COGLSlider** start;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        start = ((oglctl.COGLSlider**)(((int)(_Dest) - bytes)));
        if ((count > 0)) {
            memmove_s(((void*)(start)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return start;
    }
    
    /// <summary>
    /// Move-tag overload of UninitCopyChecks.
    /// </summary>
    internal static unsafe oglctl.COGLCheck** UninitCopyChecksTagged(oglctl.COGLCheck** _First, oglctl.COGLCheck** _Last, oglctl.COGLCheck** _Dest, NativeStandard.CheckAllocator* _Al, NativeStandard._Undefined_move_tag moveTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLCheck**)(end));
    }
    
    /// <summary>
    /// Scalar-tag overload of CopyChecksBackward.
    /// </summary>
    internal static unsafe oglctl.COGLCheck** CopyChecksBackwardScalar(oglctl.COGLCheck** _First, oglctl.COGLCheck** _Last, oglctl.COGLCheck** _Dest, NativeStandard.random_access_iterator_tag categoryTag, NativeStandard._Scalar_ptr_iterator_tag pointerTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        oglctl.COGLCheck** start;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        start = ((oglctl.COGLCheck**)(((int)(_Dest) - bytes)));
        if ((count > 0)) {
            memmove_s(((void*)(start)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return start;
    }
    
    /// <summary>
    /// Move-tag overload of UninitCopyOptions.
    /// </summary>
    internal static unsafe oglctl.COGLOption** UninitCopyOptionsTagged(oglctl.COGLOption** _First, oglctl.COGLOption** _Last, oglctl.COGLOption** _Dest, NativeStandard.OptionAllocator* _Al, NativeStandard._Undefined_move_tag moveTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLOption**)(end));
    }
    
    /// <summary>
    /// Scalar-tag overload of CopyOptionsBackward.
    /// </summary>
    internal static unsafe oglctl.COGLOption** CopyOptionsBackwardScalar(oglctl.COGLOption** _First, oglctl.COGLOption** _Last, oglctl.COGLOption** _Dest, NativeStandard.random_access_iterator_tag categoryTag, NativeStandard._Scalar_ptr_iterator_tag pointerTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        oglctl.COGLOption** start;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        start = ((oglctl.COGLOption**)(((int)(_Dest) - bytes)));
        if ((count > 0)) {
            memmove_s(((void*)(start)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return start;
    }
    
    /// <summary>
    /// Move-tag overload of UninitCopyScrolls.
    /// </summary>
    internal static unsafe oglctl.COGLScroll** UninitCopyScrollsTagged(oglctl.COGLScroll** _First, oglctl.COGLScroll** _Last, oglctl.COGLScroll** _Dest, NativeStandard.ScrollAllocator* _Al, NativeStandard._Undefined_move_tag moveTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLScroll**)(end));
    }
    
    /// <summary>
    /// Scalar-tag overload of CopyScrollsBackward.
    /// </summary>
    internal static unsafe oglctl.COGLScroll** CopyScrollsBackwardScalar(oglctl.COGLScroll** _First, oglctl.COGLScroll** _Last, oglctl.COGLScroll** _Dest, NativeStandard.random_access_iterator_tag categoryTag, NativeStandard._Scalar_ptr_iterator_tag pointerTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        oglctl.COGLScroll** start;
        int count = ((int)(_Last) - ((int)(_First))) >> 2;
        bytes = count * 4;
        start = ((oglctl.COGLScroll**)(((int)(_Dest) - bytes)));
        if ((count > 0)) {
            memmove_s(((void*)(start)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return start;
    }
    
    /// <summary>
    /// Returns the random-access tag slot unchanged.
    /// </summary>
    internal static unsafe NativeStandard.random_access_iterator_tag* SliderCategory(NativeStandard.random_access_iterator_tag* _Result, oglctl.COGLSlider*** iterator) {
        return _Result;
    }
    
    /// <summary>
    /// Five-argument checked fill. The tags only pick the overload; it writes _Count copies of
    /// *_Val.
    /// </summary>
    internal static unsafe void FillSlidersChecked(oglctl.COGLSlider** _First, uint _Count, oglctl.COGLSlider** _Val, NativeStandard.random_access_iterator_tag categoryTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        oglctl.COGLSlider** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _First;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLSlider**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
    }
    
    /// <summary>
    /// Returns the random-access tag slot unchanged.
    /// </summary>
    internal static unsafe NativeStandard.random_access_iterator_tag* CheckCategory(NativeStandard.random_access_iterator_tag* _Result, oglctl.COGLCheck*** iterator) {
        return _Result;
    }
    
    /// <summary>
    /// Check version of the five-argument checked fill.
    /// </summary>
    internal static unsafe void FillChecksChecked(oglctl.COGLCheck** _First, uint _Count, oglctl.COGLCheck** _Val, NativeStandard.random_access_iterator_tag categoryTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        oglctl.COGLCheck** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _First;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLCheck**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
    }
    
    /// <summary>
    /// Returns the random-access tag slot unchanged.
    /// </summary>
    internal static unsafe NativeStandard.random_access_iterator_tag* OptionCategory(NativeStandard.random_access_iterator_tag* _Result, oglctl.COGLOption*** iterator) {
        return _Result;
    }
    
    /// <summary>
    /// Option version of the five-argument checked fill.
    /// </summary>
    internal static unsafe void FillOptionsChecked(oglctl.COGLOption** _First, uint _Count, oglctl.COGLOption** _Val, NativeStandard.random_access_iterator_tag categoryTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        oglctl.COGLOption** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _First;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLOption**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
    }
    
    /// <summary>
    /// Returns the random-access tag slot unchanged.
    /// </summary>
    internal static unsafe NativeStandard.random_access_iterator_tag* ScrollCategory(NativeStandard.random_access_iterator_tag* _Result, oglctl.COGLScroll*** iterator) {
        return _Result;
    }
    
    /// <summary>
    /// Scroll version of the five-argument checked fill.
    /// </summary>
    internal static unsafe void FillScrollsChecked(oglctl.COGLScroll** _First, uint _Count, oglctl.COGLScroll** _Val, NativeStandard.random_access_iterator_tag categoryTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        oglctl.COGLScroll** ptr;
        uint remaining;
        remaining = _Count;
        ptr = _First;
        if ((0 < _Count)) {
            do {
                *((int*)(ptr)) = *((int*)(_Val));
                remaining = (remaining - 1);
                ptr = ((oglctl.COGLScroll**)(((int)(ptr) + 4)));
            }
            while ((remaining > 0));
        }
    }
    
    /// <summary>
    /// Allocator-taking copy into fresh storage. It copies with memmove and returns _Dest plus the
    /// range size.
    /// </summary>
    internal static unsafe oglctl.COGLSlider** UninitCopySlidersAlloc(oglctl.COGLSlider** _First, oglctl.COGLSlider** _Last, oglctl.COGLSlider** _Dest, NativeStandard.SliderAllocator* _Al) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLSlider**)(end));
    }
    
    /// <summary>
    /// Check version of UninitCopySlidersAlloc.
    /// </summary>
    internal static unsafe oglctl.COGLCheck** UninitCopyChecksAlloc(oglctl.COGLCheck** _First, oglctl.COGLCheck** _Last, oglctl.COGLCheck** _Dest, NativeStandard.CheckAllocator* _Al) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLCheck**)(end));
    }
    
    /// <summary>
    /// Option version of UninitCopySlidersAlloc.
    /// </summary>
    internal static unsafe oglctl.COGLOption** UninitCopyOptionsAlloc(oglctl.COGLOption** _First, oglctl.COGLOption** _Last, oglctl.COGLOption** _Dest, NativeStandard.OptionAllocator* _Al) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLOption**)(end));
    }
    
    /// <summary>
    /// Scroll version of UninitCopySlidersAlloc.
    /// </summary>
    internal static unsafe oglctl.COGLScroll** UninitCopyScrollsAlloc(oglctl.COGLScroll** _First, oglctl.COGLScroll** _Last, oglctl.COGLScroll** _Dest, NativeStandard.ScrollAllocator* _Al) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLScroll**)(end));
    }
    
    /// <summary>
    /// Four-argument fill that counts _Count down and advances _First itself, leaving the caller's
    /// values untouched.
    /// </summary>
    internal static unsafe void FillSlidersChecked(oglctl.COGLSlider** _First, uint _Count, oglctl.COGLSlider** _Val, NativeStandard._Range_checked_iterator_tag checkedTag) {
        if ((0 < _Count)) {
            do {
                *((int*)(_First)) = *((int*)(_Val));
                _Count = (_Count - 1);
                _First = ((oglctl.COGLSlider**)(((int)(_First) + 4)));
            }
            while ((_Count > 0));
        }
    }
    
    /// <summary>
    /// Check version of the four-argument fill.
    /// </summary>
    internal static unsafe void FillChecksChecked(oglctl.COGLCheck** _First, uint _Count, oglctl.COGLCheck** _Val, NativeStandard._Range_checked_iterator_tag checkedTag) {
        if ((0 < _Count)) {
            do {
                *((int*)(_First)) = *((int*)(_Val));
                _Count = (_Count - 1);
                _First = ((oglctl.COGLCheck**)(((int)(_First) + 4)));
            }
            while ((_Count > 0));
        }
    }
    
    /// <summary>
    /// Option version of the four-argument fill.
    /// </summary>
    internal static unsafe void FillOptionsChecked(oglctl.COGLOption** _First, uint _Count, oglctl.COGLOption** _Val, NativeStandard._Range_checked_iterator_tag checkedTag) {
        if ((0 < _Count)) {
            do {
                *((int*)(_First)) = *((int*)(_Val));
                _Count = (_Count - 1);
                _First = ((oglctl.COGLOption**)(((int)(_First) + 4)));
            }
            while ((_Count > 0));
        }
    }
    
    /// <summary>
    /// Scroll version of the four-argument fill.
    /// </summary>
    internal static unsafe void FillScrollsChecked(oglctl.COGLScroll** _First, uint _Count, oglctl.COGLScroll** _Val, NativeStandard._Range_checked_iterator_tag checkedTag) {
        if ((0 < _Count)) {
            do {
                *((int*)(_First)) = *((int*)(_Val));
                _Count = (_Count - 1);
                _First = ((oglctl.COGLScroll**)(((int)(_First) + 4)));
            }
            while ((_Count > 0));
        }
    }
    
    /// <summary>
    /// Scalar-tag copy into fresh storage. It behaves like UninitCopySliders.
    /// </summary>
    internal static unsafe oglctl.COGLSlider** UninitCopySlidersScalar(oglctl.COGLSlider** _First, oglctl.COGLSlider** _Last, oglctl.COGLSlider** _Dest, NativeStandard.SliderAllocator* allocator, NativeStandard._Scalar_ptr_iterator_tag pointerTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLSlider**)(end));
    }
    
    /// <summary>
    /// Check version of UninitCopySlidersScalar.
    /// </summary>
    internal static unsafe oglctl.COGLCheck** UninitCopyChecksScalar(oglctl.COGLCheck** _First, oglctl.COGLCheck** _Last, oglctl.COGLCheck** _Dest, NativeStandard.CheckAllocator* allocator, NativeStandard._Scalar_ptr_iterator_tag pointerTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLCheck**)(end));
    }
    
    /// <summary>
    /// Option version of UninitCopySlidersScalar.
    /// </summary>
    internal static unsafe oglctl.COGLOption** UninitCopyOptionsScalar(oglctl.COGLOption** _First, oglctl.COGLOption** _Last, oglctl.COGLOption** _Dest, NativeStandard.OptionAllocator* allocator, NativeStandard._Scalar_ptr_iterator_tag pointerTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLOption**)(end));
    }
    
    /// <summary>
    /// Scroll version of UninitCopySlidersScalar.
    /// </summary>
    internal static unsafe oglctl.COGLScroll** UninitCopyScrollsScalar(oglctl.COGLScroll** _First, oglctl.COGLScroll** _Last, oglctl.COGLScroll** _Dest, NativeStandard.ScrollAllocator* allocator, NativeStandard._Scalar_ptr_iterator_tag pointerTag, NativeStandard._Range_checked_iterator_tag checkedTag) {
        int bytes;
        uint count = (uint)((((int)(_Last)) - ((int)(_First))) >> 2);
        bytes = ((int)(count)) * 4;
        int end = bytes + ((int)(_Dest));
        if ((count > 0)) {
            memmove_s(((void*)(_Dest)), ((uint)(bytes)), ((void*)(_First)), ((uint)(bytes)));
        }
        return ((oglctl.COGLScroll**)(end));
    }
    
    /// <summary>
    /// _Time1 minus _Time2 in seconds as a double. For example, 1000 and 940 give 60.0.
    /// </summary>
    internal static double DiffTime(long _Time1, long _Time2) {
        return _difftime64(_Time1, _Time2);
    }
    
    /// <summary>
    /// Returns the current time in seconds since the epoch. When _Time is not null, the value is
    /// also stored there.
    /// </summary>
    internal static unsafe long GetTime(long* _Time) {
        return _time64(_Time);
    }
    
    /// <summary>
    /// Angle in radians between two float 3-vectors (x at 0, y at 4, z at 8). The vectors are not
    /// normalised, so the result is their angle only when both have unit length.
    /// </summary>
    internal static unsafe float AngleBetween(mvm._NV3* p, mvm._NV3* q) {
        // Identical vectors return exactly 0 and skip the dot product and acos.
        if ((((*((float*)(p)) == *((float*)(q))) && (*((float*)(((int)(p) + 4))) == *((float*)(((int)(q) + 4))))) && (*((float*)(((int)(p) + 8))) == *((float*)(((int)(q) + 8)))))) {
            return 0f;
        }
        // The dot product is summed in double and then rounded to float.
        float dot = ((float)(((double)(*((float*)(((int)(p) + 4)))) * (double)(*((float*)(((int)(q) + 4))))) + (double)(*((float*)(p))) * (double)(*((float*)(q))) + (double)(*((float*)(((int)(p) + 8)))) * (double)(*((float*)(((int)(q) + 8))))));
        // Rounding can push the dot of unit vectors just past 1, for example to 1.0000001, and
        // acos of anything outside -1 to 1 is NaN. Clamping keeps the result at 0 or π instead.
        if ((dot > 1)) {
            dot = 1f;
        }
        else if ((dot < -1)) {
            dot = -1f;
        }
        // Result lies from 0 to π. For example, (1,0,0) and (0,1,0) give dot 0 and about 1.5708.
        float angle = ((float)(System.Math.Acos(dot)));
        return angle;
    }
    
    /// <summary>
    /// Double version of AngleBetween, with components 8 bytes apart. The dot is rounded to float
    /// before clamping, so the angle still has float precision.
    /// </summary>
    internal static unsafe float AngleBetweenDouble(mvm._DNV3* p, mvm._DNV3* q) {
        // Identical vectors return 0 at once.
        if ((((*((double*)(p)) == *((double*)(q))) && (*((double*)(((int)(p) + 8))) == *((double*)(((int)(q) + 8))))) && (*((double*)(((int)(p) + 16))) == *((double*)(((int)(q) + 16)))))) {
            return 0f;
        }
        float dot = ((float)((*((double*)(((int)(p) + 8))) * *((double*)(((int)(q) + 8)))) + *((double*)(p)) * *((double*)(q)) + *((double*)(((int)(p) + 16))) * *((double*)(((int)(q) + 16)))));
        // The same clamp protects acos from rounding past -1 or 1.
        if ((dot > 1)) {
            dot = 1f;
        }
        else if ((dot < -1)) {
            dot = -1f;
        }
        float angle = ((float)(System.Math.Acos(dot)));
        return angle;
    }
    
    /// <summary>
    /// Tangent in radians, rounded to float.
    /// </summary>
    internal static float tanf(float _X) {
        return ((float)(System.Math.Tan(_X)));
    }
    
    /// <summary>
    /// Intersects the ray of a viewpoint with the plane z = 0. The position is read at 0, 8 and 16
    /// and the direction at 32, 40 and 48. The result is written as the homogeneous point (x, y, 0,
    /// 1).
    /// </summary>
    internal static unsafe void ViewpointXYIntersect(_VIEWPOINT* vp, mvm._DV3* xypos) {
        double f;
        // f is the ray distance at which z reaches 0. For position (1, 2, 10) and direction (0.5,
        // 0, -2), f = 5, giving x = 3.5 and y = 2. A direction with z = 0 gives an infinite or NaN
        // f.
        f = (-(*((double*)(((int)(vp) + 16))) / *((double*)(((int)(vp) + 48)))));
        *((double*)(xypos)) = (*((double*)(((int)(vp) + 32))) * f + *((double*)(vp)));
        *((double*)(((int)(xypos) + 8))) = (*((double*)(((int)(vp) + 40))) * f + *((double*)(((int)(vp) + 8))));
        *((double*)(((int)(xypos) + 16))) = 0;
        *((double*)(((int)(xypos) + 24))) = 1;
    }

    /// <summary>
    /// Entry point on a single-threaded apartment thread, which Windows Forms needs. It returns 1
    /// if another instance is running, -1 if the vjsimcon process cannot be started, and 0 after
    /// the main form closes.
    /// </summary>
    [System.STAThreadAttribute()]
    internal static int main(System.String[] args) {
        System.Diagnostics.Process process;
        raltelin.frmSplash splash;
        System.Runtime.Remoting.Channels.Tcp.TcpChannel channel;
        bool createdNew;
        // initiallyOwned is true. createdNew comes back false when the name already exists, which
        // means another instance created it.
        System.Threading.Mutex mutex = new System.Threading.Mutex(true, "VISJET3", out createdNew);
        // A second copy stops here after telling the user.
        if (!createdNew) {
            System.Windows.Forms.MessageBox.Show("Visjet 3 is already running.", "Visjet 3", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            return 1;
        }
        // Only the process name is checked. Any running vjsimcon process is reused, and a new one
        // is started only when none exists.
        if ((System.Diagnostics.Process.GetProcessesByName("vjsimcon").Length == 0)) {
            process = new System.Diagnostics.Process();
            try {
                // Mono reads vjsimcon.exe.config, and looks beside the program for libraries, only
                // through a path with '/' separators.
                process.StartInfo.FileName = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "vjsimcon.exe");
                // No command-line arguments are passed.
                process.StartInfo.Arguments = null;
                // CreateNoWindow only takes effect with UseShellExecute false, which is set below.
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                // Starts the file directly instead of through the shell, which the hidden,
                // windowless start above depends on.
                process.StartInfo.UseShellExecute = false;
                // Throws Win32Exception when the file cannot be started. That is handled below.
                process.Start();
            }
            catch (System.ComponentModel.Win32Exception win32Exception) {
                // Native error 2 is the Win32 file-not-found code and gets its own message. Other
                // start failures show the system's text.
                if ((win32Exception.NativeErrorCode == 2)) {
                    System.Windows.Forms.MessageBox.Show("Visjet Simulation Controller vjsimcon.exe not found.", "Simulation Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                else {
                    System.Windows.Forms.MessageBox.Show(win32Exception.Message, "Simulation Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                // The program ends here without registering remoting or showing any form.
                return -1;
            }
        }
        // The parameterless TcpChannel listens on no port, so it only lets this process make
        // outgoing remoting calls.
        channel = new System.Runtime.Remoting.Channels.Tcp.TcpChannel();
        // false registers the channel without requiring security.
        System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(channel, false);
        // Must run before the first window is created.
        System.Windows.Forms.Application.EnableVisualStyles();
        // Must also run before any window exists, or it throws InvalidOperationException.
        System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        splash = new raltelin.frmSplash();
        // Shown modeless with no owner, so the main form can be built while the splash is visible.
        splash.Show(((System.Windows.Forms.IWin32Window)(null)));
        // The splash form is handed to the main form. The message loop blocks here until the main
        // form closes.
        System.Windows.Forms.Application.Run(new raltelin.frmMain(splash));
        // Removes the channel once the interface has ended.
        System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(channel);
        // Keeps the mutex object reachable up to this point. Otherwise the garbage collector could
        // finalise it during the run and release the single-instance name.
        System.GC.KeepAlive(mutex);
        return 0;
    }
}
