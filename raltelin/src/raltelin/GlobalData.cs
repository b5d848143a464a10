/*
 * Holds process-wide static state shared by the rest of the program: the loaded locations and the
 * current one, the open scenario, the simulation flags, the outfall-picking and clip-plane
 * interaction state, and the high-resolution timer values. Dispose releases only the clip plane
 * buffer, and GetCurrentLocation returns the shared location pointer unchanged.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace raltelin {
internal class GlobalData : IDisposable
{
  /// <summary>
  /// Entries are pointer values boxed as IntPtr; Scenario.Load indexes this list by the project's
  /// location id and casts the entry back to Location*.
  /// </summary>
  public static ArrayList m_locations;
        public static unsafe Location* m_current_location;
        public static Scenario m_current_scenario;

        public static int VJtimestep;

        public static bool m_VJsimulating;
        public static bool m_DESAsimulating;

        public static bool m_pickingoutfallpos;
        public static Form m_mainform;
        public static ToolStripStatusLabel m_statuslabel;
        public static TreeNode m_pickingoutfall;
        public static TreeView m_tvoutfall;
        public static float m_viewdist;
        public static bool m_simrequired;

        public static bool m_pickingclipplanepos;
        public static bool m_clip;
        public static unsafe double* m_clipplane;
        public static unsafe double* m_clipcenter;
        public static bool m_movingclip;
        public static bool m_rotatingclip;

  //glTime related data:
  //high resolution timer,to avoid slow down of VJ time when
  //other program is running.
  public static long m_i64Frequency;
  public static long m_i64BeginCount;
  //jet animation time
  public static float m_jetanimbegintime;
  public static int m_jetidcount;


        /// <summary>
        /// Frees the static clip plane buffer through Module1.delete and nulls the field, so an
        /// instance call changes state seen by every user of GlobalData.
        /// </summary>
        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                Module1.delete((void*)(m_clipplane));
                m_clipplane = null;
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
  public static unsafe Location* GetCurrentLocation()
{
  return(m_current_location);
}

} // class GlobalData

} // namespace raltelin
