/*
 * Static registry of all live jobs, used by CommServer. It keeps a list in creation order for
 * index access and a hashtable keyed by PID for lookups. Jobs are created here with their events
 * wired before they start, and are removed when they terminate, finish or are killed. Loop must be
 * called repeatedly, because it is what notices that a conversion thread has set Complete.
 */
using System;
using System.Collections;

class SimProcs
{
    private static ArrayList m_processes = new ArrayList();
    private static Hashtable m_hashtable = new Hashtable();

    public static int GetCount()
    {
        return m_processes.Count;
    }
    public static SimProc GetProcess(int idx)
    {
        if (idx < 0 || idx >= m_processes.Count) return null;
        return (SimProc)m_processes[idx];
    }
    /// <summary>
    /// BeginSim runs before registration so the key is the real OS process id; if BeginSim throws,
    /// nothing is added.
    /// </summary>
    public static SimProc NewProcess(string path, PROC_TYPE type) // start simulation
    {
        SimProc p = new SimProc(path, type);
        p.OnTerminate += new ProcessTerminatedEventHandler(ProcTerminated);
        p.OnFinish += new ProcessFinishedEventHandler(ProcFinished);
        p.BeginSim();
        m_processes.Add(p);
        m_hashtable.Add(p.GetPID(), p);
        return p;
    }
    public static SimProc NewConvertThread(string path, PROC_TYPE type) // preform convert
    {
        SimProc p;
        int falsepid;
        Random rand = new Random();
        do {
            // Picks a value from 65536 to 131071 that is not already a key, since Hashtable.Add
            // throws on a duplicate key.
            falsepid = rand.Next(65536) + 65536;
        } while (m_hashtable.ContainsKey(falsepid) == true);

        p = new SimProc(path, type, falsepid);
        p.OnTerminate += new ProcessTerminatedEventHandler(ProcTerminated);
        p.OnFinish += new ProcessFinishedEventHandler(ProcFinished);
        p.BeginConvert();
        m_processes.Add(p);
        m_hashtable.Add(falsepid, p);
        return p;
    }
    public static void ProcTerminated(Object sender)
    {
        SimProc p = (SimProc)sender;
        Console.WriteLine(p.GetPID() + " terminated!");
        m_processes.Remove(p);
        m_hashtable.Remove(p.GetPID());
    }
    public static void ProcFinished(Object sender)
    {
        SimProc p = (SimProc)sender;
        Console.WriteLine(p.GetPID() + " finished.");
        m_processes.Remove(p);
        m_hashtable.Remove(p.GetPID());
    }
    /// <summary>
    /// The Hashtable indexer yields null for a missing key, which callers treat as an unknown or
    /// removed job.
    /// </summary>
    public static SimProc GetProcessByID(int pid)
    {
        return (SimProc)m_hashtable[pid];
    }
    public static void Kill(int pid)
    {
        SimProc p = (SimProc)m_hashtable[pid];
        if (p != null)
        {
            p.Kill();
            m_processes.Remove(p);
            m_hashtable.Remove(p.GetPID());
        }
    }
    public static void Loop()
    {
        // Iterates backwards because ProcFinished removes the current entry, which leaves lower
        // indexes unchanged.
        for (int i = m_processes.Count - 1; 0 <= i; i--)
        {
            SimProc p = (SimProc) m_processes[i];
            if (p.m_status == PROC_STATUS.CONVERTING && p.m_param.Complete == true)
            {
                p.m_status = PROC_STATUS.FINISHED;
                ProcFinished(p);
            }
        }
    }
}
