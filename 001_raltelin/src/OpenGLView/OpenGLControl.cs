using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace OpenGLView
{
	public partial class OpenGLControl : NativeWindow, IDisposable
	{
		private const int WS_CHILD = 0x40000000;
		private const int WS_VISIBLE = 0x10000000;
		private const int WS_CLIPSIBLINGS = 0x04000000;
		private const int WS_CLIPCHILDREN = 0x02000000;

		public unsafe Navigator* navigator;

		/// <summary>
		/// Creates a child native window over the parent control's area, binds a device context to
		/// it, sets up OpenGL state and then builds the navigator that drives the view.
		/// </summary>
		public unsafe OpenGLControl(Control parentControl, int x, int y, int iWidth, int iHeight) : base()
		{
			// create window
			CreateParams cp = new CreateParams();
			cp.X = x;
			cp.Y = y;
			cp.Height = iHeight;
			cp.Width = iWidth;
			IntPtr s = (IntPtr)(parentControl.Handle);
			unsafe
			{
				cp.Parent = (System.IntPtr)s.ToPointer();
			}
			// WS_CLIPSIBLINGS and WS_CLIPCHILDREN stop GDI painting of neighbouring windows from
			// drawing over the OpenGL surface.
			cp.Style = WS_CHILD | WS_VISIBLE | WS_CLIPSIBLINGS | WS_CLIPCHILDREN;
			
			CreateHandle(cp);
			DeviceContext* hdc;
			// create opengl context
			IntPtr s_ptr = (IntPtr)Handle;
			unsafe
			{
				hdc = (DeviceContext*)Module1.GetDC((WindowHandle*)s_ptr.ToPointer());
			}
			m_hDC = hdc;
			// With no device context, the pixel format and GL state are skipped, but the navigator
			// is still created and handed the null context.
			if(hdc != null)
			{
				MySetPixelFormat(hdc);
				InitGL();
			}

			// create Navigator
			Navigator* ptr;
			unsafe
			{
				ptr = (Navigator*)(Module1.@new(888));
			}
			bool constructed = false;
			Navigator* ptr2;
			// If constructing into the allocated block throws, the finally frees the raw
			// allocation so it does not leak; on success ownership passes to navigator.
			try
			{
				if (ptr != null)
				{
					ptr2 = Module1.adx(ptr);
				}
				else
				{
					ptr2 = null;
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					unsafe
					{
						Module1.delete(ptr);
					}
				}
			}
			navigator = ptr2;
			IntPtr s_ptr2 = (IntPtr)Handle;
			unsafe
			{
				Module1.ady(navigator, (WindowHandle*)s_ptr2.ToPointer(), m_hDC, m_hglrc);
				// The last argument packs the size as height in the high 16 bits and width in the
				// low 16, e.g. 600x400 gives (400 << 16) | 600; sizes above 65535 would spill into
				// the other half.
				Module1.aec(navigator, 5u, 0u, iHeight << 16 | iWidth);
			}
		}

		
		/// <summary>
		/// Only the native window handle is released here; the navigator block and device context
		/// are not freed in this method.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.DestroyNativeWindow();
			}
		}

		public event OnPickRenderEventHandler OnPickRender;

		public event OnAfterPickEventHandler OnAfterPick;

		public event OnLeftButtonDownEventHandler OnLeftButtonDown;

		public event OnLeftButtonUpEventHandler OnLeftButtonUp;

		public event OnMouseMoveEventHandler OnMouseMove;

		public unsafe void SwapOpenGLBuffers()
		{
			Module1.SwapBuffers(this.m_hDC);
		}

		private unsafe DeviceContext* m_hDC;

		private unsafe GLContext* m_hglrc;

		public unsafe void ShiftTo(float x, float y, float level)
		{
			Module1.aeb(navigator, x, y, level);
		}
		public unsafe void ShiftTo(float x, float y)
		{
			Module1.aeb(navigator, x, y);
		}

		private void DestroyNativeWindow()
		{
			base.DestroyHandle();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected bool InitGL()
		{
			unsafe
			{
				// The GL state set here must be in place before the navigator renders, which is
				// why it runs ahead of the navigator setup.
				Module1.glShadeModel(7425u);
				Module1.glClearColor(0f, 0f, 0f, 0.5f);
				Module1.glClearDepth(1.0);
				Module1.glEnable(2929u);
				Module1.glDepthFunc(515u);
				Module1.glHint(3152u, 4354u);
				Module1.glEnable(3042u);
				Module1.glBlendFunc(770u, 771u);
				Module1.glLightModeli(2898u, 1);
			}
			return true;
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
