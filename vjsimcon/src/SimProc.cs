/*
 * Tracks one job, either a full run or a conversion only. A full run launches the external model
 * in the job folder, reads step numbers from its standard output and, on a zero exit code, starts
 * a background conversion thread. Both constructors read the cycle count and the steps per cycle
 * from efdc.template. Status moves from NONE to SIMULATING to CONVERTING, and SimProcs.Loop sets
 * FINISHED. Progress and time estimates come from the parsed step count and from the ConvertParam
 * counters that the conversion thread updates.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

class SimProc
{

    public event ProcessTerminatedEventHandler OnTerminate;
    public event ProcessFinishedEventHandler OnFinish;

    public string m_path;
    public int m_steps;
    public int m_cycles;
    public int m_steps_per_cycle;
    /// <summary>
    /// Reported as the PID while m_proc is null. For full runs it is the placeholder 65536 until
    /// the process starts; for conversion-only jobs it is a random unused value chosen by SimProcs.
    /// </summary>
    public int m_falsepid;
    public PROC_STATUS m_status;
    public PROC_TYPE m_type;
    public PROC_JOBTYPE m_jobtype;
    public Process m_proc;
    public DateTime m_starttime;
    public DateTime m_convertstarttime;
    public Thread m_convert;
    /// <summary>
    /// Shared with the conversion thread, which writes its counters and sets Complete, while this
    /// class and SimProcs.Loop read them.
    /// </summary>
    public ConvertParam m_param;

    /// <summary>
    /// Conversion-only constructor: it marks the job CONVERT and keeps the given PID. The template
    /// parsing below is identical to the other constructor.
    /// </summary>
    public SimProc(string path, PROC_TYPE type, int falsepid)
    {
        int size;
        int i, j;
        int idx;
        string[] lines;
        string[] tokens;
        string token;

        m_path = path;
        m_steps = 0;
        m_status = PROC_STATUS.NONE;
        m_type = type;
        m_proc = null;
        m_falsepid = falsepid;
        m_jobtype = PROC_JOBTYPE.CONVERT;

        lines = File.ReadAllLines(path + @"\efdc.template");
        size = lines.Length;
        idx = 0;
        if (0<size)
        {
            // Length is tested first so Substring(0, 10) never runs on a line of ten characters or
            // fewer. The search stops at the first line whose first ten characters, trimmed, read
            // "C7   NTC".
            while (lines[idx].Length <= 10 || lines[idx].Substring(0, 10).Trim() != "C7   NTC")
            {
                idx++;
                if (idx >= size) break;
            }
        }
        // The values sit on the line after the marker. Splitting on single spaces leaves empty
        // tokens for runs of spaces, and those are skipped below. For example "   10   8640" gives
        // 10 cycles and 8640 steps per cycle.
        tokens = lines[idx + 1].Split(' ');
        i = 0; j = 0;
        if (0 < tokens.Length)
        {
            do
            {
                token = tokens[j].Trim();
                if (String.IsNullOrEmpty(token) == false)
                {
                    if (i == 0)
                    {
                        m_cycles = Int32.Parse(token);
                    } else if (i == 1)
                    {
                        m_steps_per_cycle = Int32.Parse(token);
                    }
                    i++;
                    // Only the first two numbers are read; later tokens on the line are ignored.
                    if (i > 1) break;
                }
                j++;
            } while (j < tokens.Length);
        }
    }

    /// <summary>
    /// Constructor for a full run, which simulates and then converts; the parsing is the same as
    /// above.
    /// </summary>
    public SimProc(string path, PROC_TYPE type)
    {
        int size;
        int i, j;
        int idx;
        string[] lines;
        string[] tokens;
        string token;

        m_path = path;
        m_steps = 0;
        m_status = PROC_STATUS.NONE;
        m_type = type;
        m_proc = null;
        m_falsepid = 65536;
        m_jobtype = PROC_JOBTYPE.FULL;

        lines = File.ReadAllLines(path + @"\efdc.template");
        size = lines.Length;
        idx = 0;
        if (0<size)
        {
            while (lines[idx].Length <= 10 || lines[idx].Substring(0, 10).Trim() != "C7   NTC")
            {
                idx++;
                if (idx >= size) break;
            }
        }
        tokens = lines[idx + 1].Split(' ');
        i = 0; j = 0;
        if (0 < tokens.Length)
        {
            do
            {
                token = tokens[j].Trim();
                if (String.IsNullOrEmpty(token) == false)
                {
                    if (i == 0)
                    {
                        m_cycles = Int32.Parse(token);
                    } else if (i == 1)
                    {
                        m_steps_per_cycle = Int32.Parse(token);
                    }
                    i++;
                    if (i > 1) break;
                }
                j++;
            } while (j < tokens.Length);
        }
    }
    /// <summary>
    /// A nonzero exit code marks the job INTERRUPTED and raises OnTerminate, which removes it from
    /// SimProcs. A zero exit code starts the conversion directly from this handler.
    /// </summary>
    public void Sim_Exited(Object sender, EventArgs e)
    {
        if (m_proc.ExitCode != 0)
        {
            m_status = PROC_STATUS.INTERRUPTED;
            if (OnTerminate != null) OnTerminate(this);
            return;
        }
        BeginConvert();
        return;
    }
    public void Model_Output_Handler(Object sendingProcess, DataReceivedEventArgs outLine)
    {
        if (String.IsNullOrEmpty(outLine.Data) == false) {
            // Substring(4) skips the three characters " N=" and one more, so " N= 1200" yields
            // 1200.
            if (outLine.Data.StartsWith(" N=", StringComparison.Ordinal)) {
                m_steps = Int32.Parse(outLine.Data.Substring(4));
            }
         }
    }
    /// <summary>
    /// Full runs give 90% of the scale to simulating and 10% to converting. For example, 500 of
    /// 10·100 steps gives 0.45, and conversion at half done gives 0.95. Conversion-only jobs use
    /// the ConvertParam fraction directly. INTERRUPTED falls through to 0.
    /// </summary>
    public float GetFraction()
    {
        if (m_jobtype == PROC_JOBTYPE.FULL)
        {
            switch (m_status)
            {
                case PROC_STATUS.SIMULATING:
                    return ((float)m_steps / (float)(m_steps_per_cycle * m_cycles)) * 0.9f;
                case PROC_STATUS.CONVERTING:
                    return (m_param.GetFraction()) * 0.1f + 0.9f;
                case PROC_STATUS.NONE:
                    return 0f;
                case PROC_STATUS.FINISHED:
                    return 1f;
            }
        } else {
            switch (m_status)
            {
                case PROC_STATUS.CONVERTING:
                    return m_param.GetFraction();
                case PROC_STATUS.NONE:
                    return 0f;
                case PROC_STATUS.FINISHED:
                    return 1f;
            }
        }
        return 0f;
    }
    public void BeginSim()
    {
        m_proc = new Process();
        try
        {
            // The executable path is relative to the application folder, and the job folder is the
            // working directory. UseShellExecute must be false for standard output to be
            // redirected, and EnableRaisingEvents is needed for Exited to fire.
            m_proc.StartInfo.FileName = Application.StartupPath + @"\sys\efdc_desa_itf.exe";
            m_proc.StartInfo.WorkingDirectory = m_path;
            m_proc.StartInfo.CreateNoWindow = true;
            m_proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            m_proc.StartInfo.UseShellExecute = false;
            m_proc.StartInfo.RedirectStandardOutput = true;
            m_proc.EnableRaisingEvents = true;
            m_proc.Exited += new EventHandler(this.Sim_Exited);


            // Set our event handler to asynchronously read the model's output.
            m_proc.OutputDataReceived += new DataReceivedEventHandler(Model_Output_Handler); 
            m_proc.Start();
            m_starttime = DateTime.Now;

            // Start the asynchronous read of the model's output stream.
            m_proc.BeginOutputReadLine();

            m_status = PROC_STATUS.SIMULATING;

            // Removes the _sim.txt marker that the conversion writes when it ends, so the folder
            // carries no completion marker during the new run.
            File.Delete(m_path + @"\_sim.txt");
        }
        catch (Exception e)
        {
            Console.WriteLine(e.Message);
            // Rethrowing keeps SimProcs.NewProcess from registering a job that never started.
            throw;
        }
    }
    public void BeginConvert()
    {
            // Conversion expects 24 steps per cycle, so 10 cycles give TotalSteps 240.
            m_param = new ConvertParam(m_path, m_cycles * 24);

            m_convertstarttime = DateTime.Now;
            // Status and m_param are set before the thread starts, so progress queries and
            // SimProcs.Loop never see CONVERTING with a missing m_param.
            m_status = PROC_STATUS.CONVERTING;

            Thread thread = new Thread(new ParameterizedThreadStart(ConvertThread.Convert));
            m_convert = thread;
            thread.Start(m_param);
    }
    /// <summary>
    /// Returns -1 when no progress is measurable yet and 0 when no time has passed. While
    /// simulating, it extrapolates seconds per step over 1.1 times the total minus the steps done:
    /// 100 s for 500 of 1000 steps gives 0.2·600 = 120 s. While converting, it scales conversion
    /// time by weighted units left: 30 s for 100 of 400 gives 90 s. For full runs the m_steps test
    /// also gates the converting branch.
    /// </summary>
    public float EstimatedRemainingSeconds()
    {
        DateTime t = DateTime.Now;
        TimeSpan ts2;
        ConvertParam p;
        double cur_total;
        double est2;
        if (m_jobtype == PROC_JOBTYPE.FULL)
        {
            TimeSpan ts1 = t - m_starttime;
            if (ts1.TotalSeconds == 0.0) return 0f;
            if (m_steps == 0) return -1f;
            switch (m_status)
            {
                case PROC_STATUS.SIMULATING:
                    return (float)(ts1.TotalSeconds / (float)m_steps * ((float)(m_steps_per_cycle * m_cycles) * 1.1f - (float)m_steps));
                case PROC_STATUS.CONVERTING:
                    ts2 = t - m_convertstarttime;
                    if (ts2.TotalSeconds == 0.0) return 0f;
                    p = m_param;
                    if (p.GetFraction() == 0f) return -1f;
                    cur_total = p.GetTotalCount() - p.GetCount();
                    est2 = (ts2.TotalSeconds / (float)m_param.GetCount() * cur_total);
                    return (float)est2;
                case PROC_STATUS.NONE:
                    return 0f;
                case PROC_STATUS.FINISHED:
                    return 0f;
            }
        }
        else
        {
            switch (m_status)
            {
                case PROC_STATUS.CONVERTING:
                    ts2 = t - m_convertstarttime;
                    if (ts2.TotalSeconds == 0.0) return 0f;
                    p = m_param;
                    if (p.GetFraction() == 0f) return -1f;
                    cur_total = p.GetTotalCount() - p.GetCount();
                    est2 = (ts2.TotalSeconds / (float)m_param.GetCount() * cur_total);
                    return (float)est2;
                case PROC_STATUS.NONE:
                    return 0f;
                case PROC_STATUS.FINISHED:
                    return 0f;
            }
        }
        return 0f;
    }
    public int GetPID()
    {
        return m_proc == null ? this.m_falsepid : m_proc.Id;
    }
    public void Kill()
    {
        if (m_status == PROC_STATUS.SIMULATING
        ) {
            // Kills the model process, which makes its Exited handler run with a nonzero exit
            // code.
            m_proc.Kill();
        } else if (m_status == PROC_STATUS.CONVERTING) {
            // Aborts the conversion thread, so its output files may be left partly written. Any
            // other status does nothing.
            m_convert.Abort();
        }
    }
}
