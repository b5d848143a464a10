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
			// Mono's X11 driver needs a caption for every window it creates.
			cp.Caption = "";
			cp.Parent = parentControl.Handle;
			// WS_CLIPSIBLINGS and WS_CLIPCHILDREN stop GDI painting of neighbouring windows from
			// drawing over the OpenGL surface.
			cp.Style = WS_CHILD | WS_VISIBLE | WS_CLIPSIBLINGS | WS_CLIPCHILDREN;
			// Mono's X11 driver takes every window it maps for a control's (Control.FromHandle), so
			// this window, which is not a control's, is left unmapped there.
			if (Type.GetType("Mono.Runtime") != null) cp.Style &= ~WS_VISIBLE;
			
			CreateHandle(cp);
			DeviceContext* hdc;
			// create opengl context
			hdc = Module1.GetDC((WindowHandle*)Handle.ToPointer());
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
			ptr = (Navigator*)(Module1.@new(888));
			bool constructed = false;
			Navigator* ptr2;
			// If constructing into the allocated block throws, the finally frees the raw
			// allocation so it does not leak; on success ownership passes to navigator.
			try
			{
				if (ptr != null)
				{
					ptr2 = Module1.ConstructNavigator(ptr);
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
					Module1.delete(ptr);
				}
			}
			navigator = ptr2;
			Module1.InitNavigator(navigator, (WindowHandle*)Handle.ToPointer(), m_hDC, m_hglrc);
			// The last argument packs the size as height in the high 16 bits and width in the
			// low 16, e.g. 600x400 gives (400 << 16) | 600; sizes above 65535 would spill into
			// the other half.
			Module1.HandleNavigatorInput(navigator, 5u, 0u, iHeight << 16 | iWidth);
		}

		
		/// <summary>
		/// Releases the device context, destroys and frees the navigator block, then the native
		/// window handle.
		/// </summary>
		protected virtual unsafe void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (m_hDC != null)
				{
					Module1.ReleaseDC((WindowHandle*)Handle.ToPointer(), m_hDC);
					m_hDC = null;
				}
				if (navigator != null)
				{
					Module1.DestroyNavigator(navigator);
					Module1.delete(navigator);
					navigator = null;
				}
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
			Module1.MoveNavigator(navigator, x, y, level);
		}
		public unsafe void ShiftTo(float x, float y)
		{
			Module1.MoveNavigator(navigator, x, y);
		}

		private void DestroyNativeWindow()
		{
			base.DestroyHandle();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected bool InitGL()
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
			return true;
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Chooses an RGBA, double-buffered pixel format with a depth buffer for the device
		/// context, then creates the GL context into m_hglrc and makes it current.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		private unsafe bool MySetPixelFormat(DeviceContext* hdc)
		{
			tagPIXELFORMATDESCRIPTOR pfd = new tagPIXELFORMATDESCRIPTOR();
			pfd.nSize = (ushort)sizeof(tagPIXELFORMATDESCRIPTOR);
			pfd.nVersion = 1;
			// PFD_DRAW_TO_WINDOW | PFD_SUPPORT_OPENGL | PFD_DOUBLEBUFFER
			pfd.dwFlags = 0x04 | 0x20 | 0x01;
			pfd.iPixelType = 0; // PFD_TYPE_RGBA
			pfd.cColorBits = 32;
			pfd.cDepthBits = 16;
			pfd.iLayerType = 0; // PFD_MAIN_PLANE
			int format = Module1.ChoosePixelFormat(hdc, &pfd);
			if (format == 0 || Module1.SetPixelFormat(hdc, format, &pfd) == 0)
			{
				return false;
			}
			m_hglrc = Module1.wglCreateContext(hdc);
			if (m_hglrc == null)
			{
				return false;
			}
			return Module1.wglMakeCurrent(hdc, m_hglrc) != 0;
		}

		private const int WM_MOUSEMOVE = 0x0200;
		private const int WM_LBUTTONDOWN = 0x0201;
		private const int WM_LBUTTONUP = 0x0202;

		private int m_downx, m_downy;

		/// <summary>
		/// Every message goes to the navigator first. A button release where the button went down
		/// is a click, which picks under the pointer when there is a device context.
		/// </summary>
		protected override unsafe void WndProc(ref Message m)
		{
			long lparam = (long)m.LParam;
			int x = (short)(lparam & 0xFFFF);
			int y = (short)((lparam >> 16) & 0xFFFF);
			Module1.HandleNavigatorInput(navigator, (uint)m.Msg, (uint)(long)m.WParam, (int)lparam);
			switch (m.Msg)
			{
				case WM_LBUTTONDOWN:
					m_downx = x;
					m_downy = y;
					if (OnLeftButtonDown != null) OnLeftButtonDown(x, y);
					break;
				case WM_LBUTTONUP:
					bool moved = x != m_downx || y != m_downy;
					if (OnLeftButtonUp != null) OnLeftButtonUp(x, y, moved);
					if (!moved && m_hDC != null) Pick(x, y);
					break;
				case WM_MOUSEMOVE:
					if (OnMouseMove != null) OnMouseMove(x, y);
					break;
			}
			base.WndProc(ref m);
		}

		/// <summary>
		/// Renders the pickable objects in GL selection mode through a small region around (x, y)
		/// and hands the hit records to OnAfterPick.
		/// </summary>
		private unsafe void Pick(int x, int y)
		{
			uint* selectBuf = stackalloc uint[512];
			int* viewport = stackalloc int[4];
			double* projection = stackalloc double[16];
			float* projectionf = stackalloc float[16];

			Module1.glGetIntegerv(0x0BA2u, viewport); // GL_VIEWPORT
			Module1.glGetDoublev(0x0BA7u, projection); // GL_PROJECTION_MATRIX
			for (int i = 0; i < 16; i++) projectionf[i] = (float)projection[i];
			Module1.glSelectBuffer(512, selectBuf);
			Module1.glRenderMode(0x1C02u); // GL_SELECT
			Module1.glInitNames();
			Module1.glMatrixMode(0x1701u); // GL_PROJECTION
			Module1.glPushMatrix();
			Module1.glLoadIdentity();
			Module1.gluPickMatrix(x, viewport[3] - y, 5.0, 5.0, viewport);
			Module1.glMultMatrixf(projectionf);
			Module1.glMatrixMode(0x1700u); // GL_MODELVIEW
			if (OnPickRender != null) OnPickRender();
			Module1.glMatrixMode(0x1701u);
			Module1.glPopMatrix();
			Module1.glMatrixMode(0x1700u);
			int hits = Module1.glRenderMode(0x1C00u); // GL_RENDER
			if (OnAfterPick != null) OnAfterPick(hits, selectBuf);
		}
	}
}
