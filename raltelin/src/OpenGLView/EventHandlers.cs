/*
 * Delegate types for picking (render, then hit results) and for mouse move and left-button events.
 */
using System.Runtime.InteropServices;

namespace OpenGLView
{
	public delegate void OnPickRenderEventHandler();

	/// <summary>
	/// U1 marshals the bool as one byte, not the default four-byte BOOL.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe delegate bool OnAfterPickEventHandler(int hits, uint* selectBuf);

	public delegate int OnMouseMoveEventHandler(int x, int y);

	public delegate void OnLeftButtonDownEventHandler(int x, int y);

	public delegate void OnLeftButtonUpEventHandler(int x, int y, [MarshalAs(UnmanagedType.U1)] bool moved);
}
