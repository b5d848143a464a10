/*
 * Exposes the job registry to remote callers. As a MarshalByRefObject it is used through a proxy
 * from another application domain, and each method forwards to the static SimProcs registry. Jobs
 * are identified by the PID returned when they are created. Lookups for an unknown PID or index
 * return -1 instead of throwing.
 */
using System;

class CommServer : MarshalByRefObject
{
    public CommServer()
    {
    }
    /// <summary>
    /// Type codes map 0 to CUDA, 1 to MPI and 2 to NOOPTIMIZATION; any other value falls back to
    /// CUDA. The simulation is already started when the PID comes back.
    /// </summary>
    public int NewSimulation(string path, int type)
    {
        PROC_TYPE t;
        switch (type)
        {
            case 0:
                t = PROC_TYPE.CUDA;
                break;
            case 1:
                t = PROC_TYPE.MPI;
                break;
            case 2:
                t = PROC_TYPE.NOOPTIMIZATION;
                break;
            default:
                t = PROC_TYPE.CUDA;
                break;
        }
        SimProc p = SimProcs.NewProcess(path, t);
        return p.GetPID();
    }
    /// <summary>
    /// Same type mapping as NewSimulation, but only the conversion step runs, so the returned PID
    /// is a generated number of at least 65536 rather than an OS process id.
    /// </summary>
    public int NewConversion(string path, int type)
    {
        PROC_TYPE t;
        switch (type)
        {
            case 0:
                t = PROC_TYPE.CUDA;
                break;
            case 1:
                t = PROC_TYPE.MPI;
                break;
            case 2:
                t = PROC_TYPE.NOOPTIMIZATION;
                break;
            default:
                t = PROC_TYPE.CUDA;
                break;
        }
        SimProc p = SimProcs.NewConvertThread(path, t);
        return p.GetPID();
    }
    public int GetSimulationCount()
    {
        return SimProcs.GetCount();
    }
    /// <summary>
    /// Returns false once a job has finished, terminated or been killed, because SimProcs drops it
    /// from its table at that point.
    /// </summary>
    public bool IsAlive(int pid)
    {
        return SimProcs.GetProcessByID(pid) != null;
    }
    public void Kill(int pid)
    {
        SimProcs.Kill(pid);
    }
    /// <summary>
    /// The index is a position in creation order among live jobs, so it shifts as earlier jobs are
    /// removed.
    /// </summary>
    public int GetSimulationProcessID(int idx)
    {
        SimProc p;
        p = SimProcs.GetProcess(idx);
        return p == null ? -1 : p.GetPID();
    }
    public float GetProcessFraction(int pid)
    {
        SimProc p;
        p = SimProcs.GetProcessByID(pid);
        return p == null ? -1 : p.GetFraction();
    }
    /// <summary>
    /// A return of -1 is ambiguous: it means either an unknown PID or that no estimate is available
    /// yet.
    /// </summary>
    public float EstimatedRemainingSeconds(int pid)
    {
        SimProc p;
        p = SimProcs.GetProcessByID(pid);
        return p == null ? -1 : p.EstimatedRemainingSeconds();
    }
    public void Terminate()
    {
        Module1.solmenixterminate = true;
    }
}
