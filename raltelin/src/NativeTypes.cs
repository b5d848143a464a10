// Native types that the code reaches only through pointers; each is declared once, with the
// fields that the code names.
using System.Runtime.InteropServices;

namespace NativeStandard
{
    /// <summary>
    /// These empty structs only give pointer types a name. They have no fields, so nothing can be
    /// read through such a pointer from C#.
    /// </summary>
    struct StdString { }
    struct BlockHandle { }
    struct BranchHandle { }
    struct exception { }
    struct logic_error { }
    struct runtime_error { }
    struct _Iterator_base { }
    struct _Container_base { }
    struct SliderVector { }
    struct CheckVector { }
    struct OptionVector { }
    struct ScrollVector { }
    struct SliderIterator { }
    struct CheckIterator { }
    struct OptionIterator { }
    struct ScrollIterator { }
    struct SliderConstIterator { }
    struct CheckConstIterator { }
    struct OptionConstIterator { }
    struct ScrollConstIterator { }
    struct SliderBaseHolder { }
    struct CheckBaseHolder { }
    struct OptionBaseHolder { }
    struct ScrollBaseHolder { }
    struct SliderAllocatorResult { }
    struct CheckAllocatorResult { }
    struct OptionAllocatorResult { }
    struct ScrollAllocatorResult { }
    struct SliderAllocator { }
    struct CheckAllocator { }
    struct OptionAllocator { }
    struct ScrollAllocator { }
    struct random_access_iterator_tag { }
    struct _Scalar_ptr_iterator_tag { }
    struct _Range_checked_iterator_tag { }
    struct _Undefined_move_tag { }
    struct _Unchanged_checked_iterator_base_type_tag { }
}

namespace oglctl
{
    /// <summary>
    /// The Allocate members in Module1 return arrays of pointers to these control types.
    /// </summary>
    struct COGLSlider { }
    struct COGLCheck { }
    struct COGLOption { }
    struct COGLScroll { }
}

namespace CrtImplementationDetails
{
    struct LanguageSupport { }
    struct ObjectHandle { }
    struct ThisModule { }
    class Progress
    {
        /// <summary>
        /// Uninitialized is the enum's only named value, and it is 0.
        /// </summary>
        internal enum State { Uninitialized }
    }
}

namespace mvm
{
    struct _NV3 { }
    struct _DNV3 { }
    struct _DV3 { }
}

struct DeviceContext { }
struct WindowHandle { }
struct GLContext { }
struct GLUquadric { }
public struct Navigator { }
struct ContextHandle { }
struct _iobuf { }
struct tm { }
struct _LARGE_INTEGER { }
/// <summary>
/// The offsets follow the Win32 PIXELFORMATDESCRIPTOR, 40 bytes in all. Only the fields the code
/// names are declared, and the gaps keep each of them at its native position; a default-initialised
/// value has zeros in every gap.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 40)]
struct tagPIXELFORMATDESCRIPTOR
{
    [FieldOffset(0)] public ushort nSize;
    [FieldOffset(2)] public ushort nVersion;
    [FieldOffset(4)] public uint dwFlags;
    [FieldOffset(8)] public byte iPixelType;
    [FieldOffset(9)] public byte cColorBits;
    [FieldOffset(23)] public byte cDepthBits;
    [FieldOffset(26)] public byte iLayerType;
}
struct tagLOGFONTW { }
struct HFONT__ { }
struct _GLYPHMETRICSFLOAT { }
struct _s__ThrowInfo { }
struct _EXCEPTION_POINTERS { }
struct _VIEWPOINT { }

// A preset location; Module1 reads it at raw offsets.
[StructLayout(LayoutKind.Explicit, Size = 1356)]
public unsafe struct Location
{
    /// <summary>
    /// X and Y take the first eight bytes, and the two rotation-focus floats follow at 8 and 12.
    /// </summary>
    [FieldOffset(0)] public float X;
    [FieldOffset(4)] public float Y;
    [FieldOffset(8)] public float rot_focus_x;
    [FieldOffset(12)] public float rot_focus_y;
    /// <summary>
    /// Each of the three text fields is a 256-byte zero-terminated buffer. frmNewProj builds the
    /// list text from name, so a name that fills all 256 bytes has no terminator.
    /// </summary>
    [FieldOffset(16)] public fixed sbyte name[256];
    [FieldOffset(796)] public fixed sbyte texture[256];
    [FieldOffset(1052)] public fixed sbyte folder[256];
    /// <summary>
    /// The bytes from 272 to 795 and from 1308 to 1327 are not named here, and the single byte at
    /// 1328 ends before the struct's 1356 bytes.
    /// </summary>
    [FieldOffset(1328)] public byte internal_resize;
}

// A custom grid: vertex count, triangle count, then four buffers.
[StructLayout(LayoutKind.Sequential, Size = 24)]
public struct Grid { }

// One cell of the model grid, as grid.inp gives it.
public struct GridCell
{
    /// <summary>
    /// x and y are the cell's centre: JetNode.UpdateCellIndex counts a point as inside when it lies
    /// within half of dx and dy of them.
    /// </summary>
    public float x;
    public float y;
    public float dx;
    public float dy;
    /// <summary>
    /// JetNode skips cells whose depth is 0 or less as dry, and divides by depth only for the
    /// positive ones that remain.
    /// </summary>
    public float depth;
}
